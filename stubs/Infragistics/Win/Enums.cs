// Stand-in for Infragistics NetAdvantage (Infragistics.Win): shared setting enums.
namespace Infragistics.Win
{
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, Office2007 }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, Never }
    public enum EditCheckStyle { Default, Standard, Flat }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, WindowsVista, Office2007 }
    public enum SpinButtonDisplayStyle { None, OnLeft, OnRight }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
}
