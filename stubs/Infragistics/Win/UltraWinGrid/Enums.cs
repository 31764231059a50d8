// Stand-in for Infragistics NetAdvantage (Infragistics.Win.UltraWinGrid): grid setting enums.
namespace Infragistics.Win.UltraWinGrid
{
    [System.Flags]
    public enum UltraGridState { None = 0, Row = 1, Cell = 2, InEdit = 4, FirstRowInGrid = 8, LastRowInGrid = 16, FirstCellInRow = 32, LastCellInRow = 64 }
    public enum AllowRowSummaries { Default, True, False, BasedOnDataType, Single }
    public enum CardStyle { MergedLabels, StandardLabels, VariableHeight, Compressed }
    public enum ViewStyle { Standard, SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowGroupMoving { Default, NotAllowed, WithinBand }
    public enum AllowGroupSwapping { Default, NotAllowed, WithinBand }
    public enum AllowAddNew { Default, Yes, No, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateTime, TextBox, RegularEdit, EmbeddableEditorWithButton }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum NewColumnLoadStyle { Show, Hide }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Contains }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, ToggleCellSel, NextRow, PrevRow }
}
