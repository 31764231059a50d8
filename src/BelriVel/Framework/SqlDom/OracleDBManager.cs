/*
 * Supplies Oracle's password-change statement: a PL/SQL block that builds ALTER USER from the
 * bound user and new-password values and runs it.
 */
#region Using directives


#endregion

namespace BelriVel.Framework.SqlDom
{
    public class OracleDBManager : BaseDBManager
    {
        public override string ChangeUserPasswordStatementText
        {
            // ENQUOTE_NAME wraps both values in double quotes; FALSE stops it uppercasing the
            // password, so its case is kept.
            get { return @"BEGIN EXECUTE IMMEDIATE 'ALTER USER ' || DBMS_ASSERT.ENQUOTE_NAME(@user) || ' IDENTIFIED BY ' || DBMS_ASSERT.ENQUOTE_NAME(@newPassword, FALSE); END;"; }    
        }
    }
}
