/*
 * Table source kinds; DIRECT_CONNECTION and STORED_PROCEDURE take implicit values 1 and 2.
 */
namespace System.Data.EADynamicTables
{
    public enum EAdTableType : short
    {
        UNDEFINED = -1,
        VTABLE = 0,
        DIRECT_CONNECTION,
        STORED_PROCEDURE
    }
}
