#region Using directives


#endregion

namespace BelriVel.Framework.SqlDom
{
    public class SQLDBManager : BaseDBManager
    {
        public override string ChangeUserPasswordStatementText
        {
            // Composite format text: {0} goes inside brackets as the login name and {1} inside an
            // N'' Unicode literal as the password.
            get { return @"ALTER LOGIN [{0}] WITH PASSWORD=N'{1}'"; }    
        }
    }
}
