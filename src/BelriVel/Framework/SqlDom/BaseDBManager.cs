/*
 * Base class whose overridable password-change statement text defaults to an empty string.
 */
#region Using directives


#endregion

namespace BelriVel.Framework.SqlDom
{
    public class BaseDBManager
    {
        public virtual string ChangeUserPasswordStatementText
        {
            get { return string.Empty; }
        }
    }
}
