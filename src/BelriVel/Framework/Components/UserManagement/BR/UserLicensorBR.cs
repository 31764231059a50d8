/*
 * Business-rule layer for users scoped by licensor. Each UserLicensorDL call is wrapped in an open
 * and close of the connection, except in the listing method. Users can be read by code or by an
 * AlrilixInt identifier. Save chooses between insert and update from the identifier. It refuses to
 * insert a user whose code is already taken, closing the connection before throwing.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.DL;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.Framework.Components.UserManagement.BR
{
    public static class UserLicensorBR
    {
        public static int  Read(GenericConnection connection, string userCode,  User business)
        {
            int i = -1;
            connection.Open();
            i = UserLicensorDL.GetUserByCode(connection, userCode, business);
            connection.Close();
            return i;
        }

        public static int Read(GenericConnection connection, AlrilixInt userID,  User business)
        {
            int i = -1;
            connection.Open();
            i = UserLicensorDL.GetUserByID(connection, userID, business);
            connection.Close();
            return i;
        }

        public static int Delete(GenericConnection connection, string code)
        {
            connection.Open();
            int i = UserLicensorDL.DeleteUser(connection, code);
            connection.Close();
            return i;
        }

        public static int Save(GenericConnection connection, User business)
        {
            int i = -1;
            connection.Open();
            // A null identifier means a new user, whose code must be unused. With an identifier, a
            // matching row is updated; otherwise the user is inserted as new, again only if its
            // code is free. Example: UserId is set but no row has that ID, and Code is already
            // stored for another user, so the exception is thrown instead of an insert.
            if (business.UserId.IsNull)
            {
                if (UserLicensorDL.Exists(connection, business.Code))
                {
                    connection.Close();
                    throw new Exception("User Code already used, change user code");
                }

                i = UserLicensorDL.InsertNewUser(connection, business);
            }
            else
            {
                if (UserLicensorDL.Exists(connection, business.UserId))
                {
                    i = UserLicensorDL.UpdateUser(connection, business);
                }
                else
                {
                    if (UserLicensorDL.Exists(connection, business.Code))
                    {
                        connection.Close();
                        throw new Exception("User Code already used, change user code");
                    }


                    i = UserLicensorDL.InsertNewUser(connection, business);
                }
            }
            connection.Close();
            return i;
        }
        public static bool Exists( GenericConnection connection, string userCode)
        {
            connection.Open();
            bool res = UserLicensorDL.Exists(connection, userCode);
            connection.Close();
            return res;
        }
        public static bool Exists( GenericConnection connection, int userID)
        {
            connection.Open();
            // The int identifier is cast to AlrilixInt to reach the identifier overload of
            // UserLicensorDL.Exists.
            bool res = UserLicensorDL.Exists(connection, (AlrilixInt)userID);
            connection.Close();
            return res;
        }

        /// <summary>
        /// Does not open or close the connection; the caller manages it.
        /// </summary>
        public static List<User> GetAllUserByCodeLicensors(GenericConnection connection, string LicensorCode)
        {
            return UserLicensorDL.GetAllUserByCodeLicensors(connection, LicensorCode); 

        }
    }
}
