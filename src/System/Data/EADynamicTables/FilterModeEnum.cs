/*
 * Filter modes, numbered implicitly from zero in declared order.
 */
namespace System.Data.EADynamicTables
{
    public enum FilterModeEnum
    {
        STANDARD_FILTER,
        CREATE_TEMP_TABLE_FILTER,
        CREATE_TEMP_VIEW_FILTER
    }
}
