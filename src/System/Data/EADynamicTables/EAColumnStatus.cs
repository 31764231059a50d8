/*
 * Change states for a column, fixed as int values 0 through 3.
 */
namespace System.Data.EADynamicTables
{
    public enum EAColumnStatus: int
    {
        UNCHANGED = 0,
        UPDATED = 1,
        INSERTED = 2,
        DELETED = 3
    }
}
