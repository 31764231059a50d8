/*
 * Carries a user name and a new password as named parameters of a GenericStatement; the
 * constructor stores them and the properties read them back as strings.
 */
#region Using directives

using System.Data.SqlClient;

#endregion

namespace BelriVel.Framework.SqlDom
{
    public class ChangeUserPasswordStatement : GenericStatement
    {
        #region // Public Properties //

        public string User
        {
            get
            {
                // Concatenating with string.Empty turns a null parameter value into an empty
                // string instead of throwing.
                return string.Empty + Parameters[UserParameterName].Value;
            }
        }

        public string NewPassword
        {
            get
            {
                return string.Empty + Parameters[NewPasswordParameterName].Value;
            }
        }

        public static string UserParameterName
        {
            get
            {
                return "@user";
            }
        }

        public static string NewPasswordParameterName
        {
            get
            {
                return "@newPassword";
            }
        }
        #endregion

        #region // Constructors //

        public ChangeUserPasswordStatement(string user, string newPassword)
        {
            // Both parameters are always added here, so the User and NewPassword lookups find
            // their keys.
            SetParameterValue(UserParameterName, user);
            SetParameterValue(NewPasswordParameterName, newPassword);
        }

        #endregion
    }
}
