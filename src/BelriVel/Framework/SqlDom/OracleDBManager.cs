#region Using directives


#endregion

namespace BelriVel.Framework.SqlDom
{
    public class OracleDBManager : BaseDBManager
    {
        public override string ChangeUserPasswordStatementText
        {
            // Composite format text: {0} takes the user name and {1} the new password.
            get { return @"ALTER USER {0} IDENTIFIED BY {1}"; }    
        }
    }
}
