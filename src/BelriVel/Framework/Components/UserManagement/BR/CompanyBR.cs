/*
 * Business-rule layer for companies. Public Read, Delete and Save open the connection around a
 * CompanyDL call and close it afterwards. InnerSave upserts the company by code, rewrites its
 * company-application links, then saves every linked application through ApplicationBR.InnerSave.
 * One company save therefore also rewrites each linked application's own company links.
 * GetCompanyApplications turns stored link codes into Application objects.
 */
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.DL;
using System.Data.Common;
using System.Data;

namespace BelriVel.Framework.Components.UserManagement.BR
{
    public static class CompanyBR
    {
        public static void Read(GenericConnection connection, string code, Company business)
        {
            connection.Open();
            CompanyDL.GetCompanyByCode(connection, code, business);
            connection.Close();
        }
        

        public static int Delete(GenericConnection connection, string code)
        {
            connection.Open();
            int i = CompanyDL.DeleteCompanyByCode(connection, code);
            connection.Close();
            return i;

        }
        public static int Save(GenericConnection connection, Company business)
        {
            connection.Open();
            int i = InnerSave(connection, business);
            connection.Close();
            return i;

        }
        internal static int InnerSave(GenericConnection connection, Company business)
        {
            int i = -1;

            if (!CompanyDL.Exists(connection, business.Code))
            {
                i = CompanyDL.InsertNewCompany(connection, business);
            }
            else
            {
                i = CompanyDL.UpdateCompany(connection, business);
            }
            CompanyDL.DeleteCompanyApplications(connection, business.Code);
            // LinkedApplications loads from the database at this point if it was never set, so in
            // that case both the links and the cascade below use the stored list.
            CompanyDL.InsertCompanyApplications(connection, business.LinkedApplications, business.Code);
            foreach (Application app in business.LinkedApplications)
            {
                ApplicationBR.InnerSave(connection, app);
            }

            return i;
        }
        internal static List<Application> GetCompanyApplications(GenericConnection connection, string code)
        {
            // Opens the connection only when it is not already open, but closes it unconditionally
            // before returning, so a caller that needs it afterwards must reopen it.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            List<Application> list = new List<Application>();
            List<string> codes = CompanyDL.GetApplicationCodesByCompany(connection, code);
            foreach (string c in codes)
            {
                Application app = new Application(connection);
                
                app.Code = c;
                app.Read();
                list.Add(app);
            }
            connection.Close();
            return list;
        }
    }
}
