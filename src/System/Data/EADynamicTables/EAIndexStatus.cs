/*
 * Change states for an index, as int values 0 to 2.
 */
namespace System.Data.EADynamicTables
{
    public enum EAIndexStatus:int
    {
        UNCHANGED = 0,
        UPDATED = 1,
        INSERTED = 2
    }
}
