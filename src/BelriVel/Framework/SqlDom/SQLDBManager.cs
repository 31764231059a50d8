/*
 * Supplies SQL Server's password-change batch, which builds ALTER LOGIN from the bound values and
 * runs it as dynamic SQL.
 */
#region Using directives


#endregion

namespace BelriVel.Framework.SqlDom
{
    public class SQLDBManager : BaseDBManager
    {
        public override string ChangeUserPasswordStatementText
        {
            // QUOTENAME puts brackets around the login and single quotes around the password,
            // doubling any quote inside either value.
            get { return @"DECLARE @statement NVARCHAR(MAX) = N'ALTER LOGIN ' + QUOTENAME(@user) + N' WITH PASSWORD=N' + QUOTENAME(@newPassword, N''''); EXEC (@statement)"; }    
        }
    }
}
