/*
 * Business-rule layer for applications. The public methods open the shared connection, delegate to
 * ApplicationDL and close it again. The internal Inner variants run on a connection the caller has
 * already opened, so they can be chained inside a larger save. Saving is an upsert on the
 * application code, followed by a full rewrite of the application's company links. The two list
 * methods turn stored link codes into fully loaded Company or User objects, with one lookup per
 * code.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.DL;

namespace BelriVel.Framework.Components.UserManagement.BR
{
    public static  class ApplicationBR
    {
        public static void Read(GenericConnection connection, string code, Application applications)
        {
            connection.Open();
            ApplicationDL.GetApplicationByCode(connection, code, applications);
            connection.Close();

        }
        /// <summary>
        /// Performs the same lookup as Read but leaves the connection state to the caller, for use
        /// while another save or read already holds it open.
        /// </summary>
        internal static void InnerRead(GenericConnection connection, string code, Application applications)
        {
            ApplicationDL.GetApplicationByCode(connection, code, applications);
        }

        public static int Delete(GenericConnection connection, string code)
        {
            connection.Open();
            int i = ApplicationDL.DeleteApplicationByCode(connection, code);
            connection.Close();
            return i;
        }
        public static int Save(GenericConnection connection, Application applications)
        {
            connection.Open();
            int i =  InnerSave(connection, applications);
            connection.Close();
            return i;
        }

        /// <summary>
        /// Collects the company codes linked to the application, then loads each into a new Company
        /// bound to the same connection. Two linked codes give a two-element list in the order the
        /// codes were returned.
        /// </summary>
        public static List<Company> GetApplicationCompanies(GenericConnection connection, string code)
        {
            
            List<Company> list = new List<Company>();
            List<string> codes = ApplicationDL.GetCompanyCodesByApplication(connection, code);
            foreach (string c in codes)
            {
                Company comp = new Company(connection);
                CompanyDL.GetCompanyByCode(connection, c, comp);
                list.Add(comp);
            }
            return list;
        }

        public static List<User> GetApplciationUsers(GenericConnection connection, string code)
        {
            List<User> us = new List<User>();
            List<string> codes = ApplicationDL.getUsersbyApplication(connection, code);
            foreach (string item in codes)
            {
                User u = new User(connection);
                UserDL.GetUserByCode(connection, item, u);
                us.Add(u);
            }
            return us;

           
        }
        internal static int InnerSave(GenericConnection connection, Application application)
        {
            int i = -1;
            if (ApplicationDL.Exists(connection, application.Code))
            {
                i =  ApplicationDL.UpdateApplication(connection, application);
            }
            else
            {
                i = ApplicationDL.InsertNewApplication(connection, application);
            }
            // Company links are replaced wholesale: every row for this code is deleted before the
            // current list is inserted, so stale or duplicate links do not accumulate.
            ApplicationDL.DeleteApplicationCompanies(connection, application.Code);
            ApplicationDL.InsertApplicationCompanies(connection, application.Companies(), application.Code);
            return i;
        }
    }
}
