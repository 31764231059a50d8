/*
 * Foreign key kinds; UNDEFINED is -1 and EXTERNAL_RELATION implicitly 1.
 */
namespace System.Data.EADynamicTables
{
    public enum EAFKeyType : short
    {
        UNDEFINED = -1,
        INTERNAL_RELATION = 0,
        EXTERNAL_RELATION
    }
}
