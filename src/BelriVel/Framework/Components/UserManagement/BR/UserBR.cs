/*
 * Loads, saves and deletes users along with the company and application codes linked to each user,
 * by pairing connection and transaction handling with calls into UserDL. Save and Delete open the
 * connection, run their data-layer calls and close it again. The two Read overloads also dispose
 * the caller's connection through a using block. The list getters reuse a connection that is
 * already open, so they can run inside a larger session. Otherwise they open the connection and
 * close it around the lookup.
 */
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Authentication;

namespace BelriVel.Framework.Components.UserManagement.BR
{
    public static class UserBR
    {
        /// <summary>
        /// The result is whatever GetUserByCode returns, and business is filled in place. The using
        /// block disposes the supplied connection on return or on an exception, so the caller
        /// cannot use it again afterwards.
        /// </summary>
        public static int Read(GenericConnection connection, string userCode, User business)
        {
            int i = -1;
            using (connection)
            {
                connection.Open();
                i = UserDL.GetUserByCode(connection, userCode, business);
                connection.Close();
            }
            return i;
        }

        /// <summary>
        /// Fills business by ID. Like the code overload, this disposes the supplied connection, and
        /// it returns nothing to show whether a row was found.
        /// </summary>
        public static void Read(GenericConnection connection, AlrilixInt userID, User business)
        {
            using (connection)
            {
                connection.Open();
                UserDL.GetUserByID(connection, userID, business);
                connection.Close();
            }
        }

        /// <summary>
        /// The user row and its company and application links are removed inside one transaction,
        /// so a failure in any of the three rolls back all of them before the exception is
        /// rethrown. Only the count from DeleteUser is returned.
        /// </summary>
        public static int Delete(GenericConnection connection, string code)
        {
            connection.Open();
            int i;
            GenericTransaction transaction = connection.BeginGenericTransaction();
            try
            {
                i = UserDL.DeleteUser(connection, code, transaction);
                UserDL.DeleteUserCompanies(connection, code, transaction);
                UserDL.DeleteUserApplications(connection, code, transaction);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            connection.Close();
            return i;
        }

        /// <summary>
        /// The insert or update runs before the transaction starts, so it is not part of the
        /// rollback. The link tables are then rebuilt by deleting the existing rows and inserting
        /// business.Companies and business.Applications. An empty list therefore leaves the user
        /// with no links.
        /// </summary>
        public static int Save(GenericConnection connection, User business)
        {
            int i = -1;
            connection.Open();

            if (!UserDL.Exists(connection, business.UserId))
            {
                i = UserDL.InsertNewUser(connection, business);
            }
            else
            {
                i = UserDL.UpdateUser(connection, business);
            }
            GenericTransaction transaction = connection.BeginGenericTransaction();
            try
            {
                UserDL.DeleteUserCompanies(connection, business.Code, transaction);
                UserDL.InsertUserCompanies(connection, business.Companies, business.Code, transaction);
                UserDL.DeleteUserApplications(connection, business.Code, transaction);
                UserDL.InsertUserApplications(connection, business.Applications, business.Code, transaction);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            connection.Close();
            return i;
        }

        /// <summary>
        /// Reuses an open connection and leaves it open, so a caller's session stays usable.
        /// </summary>
        public static List<Company> GetUserCompanies(GenericConnection connection, string code)
        {
            if (connection.State == System.Data.ConnectionState.Open)
            {
                return InnerGetUserCompanies(connection, code);
            }
            connection.Open();
            List<Company> companies = InnerGetUserCompanies(connection, code);
            connection.Close();
            return companies;
        }

        
        /// <summary>
        /// Each linked code costs one GetCompanyByCode call. For example, a user with two company
        /// codes yields two Company objects, in the order UserDL returns the codes.
        /// </summary>
        internal static List<Company> InnerGetUserCompanies(GenericConnection connection, string code)
        {
            List<Company> list = new List<Company>();
            List<string> codes = UserDL.GetCompanyCodesByUser(connection, code);
            foreach (string c in codes)
            {
                Company comp = new Company(connection);
                CompanyDL.GetCompanyByCode(connection, c, comp);
                list.Add(comp);
            }
            return list;
        }

        public static List<Application> GetUserApplications(GenericConnection connection, string code)
        {
            if (connection.State == System.Data.ConnectionState.Open)
            {
                return InnerGetUserApplications(connection, code);
            }
            connection.Open();
            List<Application> applications = InnerGetUserApplications(connection, code);
            connection.Close();
            return applications;
        }

        
        internal static List<Application> InnerGetUserApplications(GenericConnection connection, string code)
        {
            List<Application> list = new List<Application>();
            List<string> codes = UserDL.GetApplicationCodesByUser(connection, code);
            foreach (string c in codes)
            {
                // Code is set before InnerRead so the object carries its key even if the read
                // fills nothing else.
                Application comp = new Application(connection);

                comp.Code = c;
                ApplicationBR.InnerRead(connection, comp.Code, comp);

                list.Add(comp);
            }
            return list;
        }


        /// <summary>
        /// When multiple licensors are allowed, code is ignored and every licensor is returned.
        /// Otherwise the list holds exactly one Licensor read by that code.
        /// </summary>
        internal static List<Licensor> GetUserLicensors(GenericConnection sessionConnection, string code ,bool allowMultiLicensor)
        {
            if (allowMultiLicensor)
            {
                
                return LicensorBR.GetAllLicensors(sessionConnection);
            }
            Licensor l = new Licensor(sessionConnection);
            LicensorBR.Read(sessionConnection, code, l);
            List<Licensor> list = new List<Licensor>();
            list.Add(l);
            return list;
        }
    }
}
