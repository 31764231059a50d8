// Stand-in for Infragistics NetAdvantage (Infragistics.Win): shared setting enums.
namespace Infragistics.Win
{
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, Office2007 }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, Never }
    public enum EditCheckStyle { Default, Standard, Flat }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
}
