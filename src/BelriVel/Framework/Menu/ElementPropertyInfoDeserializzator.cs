/*
 * Reads menu lookup data from the system database and the login service, keeping each full list in
 * a field after its first load. Class lists come from FW_META_CLASS filtered by a class_type code,
 * and the user list comes from FW_Users. Both queries run as callbacks handed to
 * ExecuteOffTransaction and read through the internal system connection. Application and company
 * lists come from an ILogin instance as parallel code and description collections. The
 * per-business methods narrow a full class list to the UI names that relationsImplementation links
 * to that business.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.LayersRelations;
using BelriVel.Framework.Serialization;



namespace BelriVel.Framework.Menu
{
    public class ElementPropertyInfoDeserializzator : SerializatorBase
    {
        private Connection connection;
        private InfoSystem infoSystem;

        private Dictionary<string, string> applicationList;
        private Dictionary<string, string> companyList;
        private Dictionary<Int32, string> userList;
        private Dictionary<string, string> businessListCache;
        private Dictionary<string, string> formListCache;
        private Dictionary<string, string> processListCache;
        private RelationsImplementation relationsImplementation;

        public ElementPropertyInfoDeserializzator(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // The relations object is obtained for the internal system connection, the same
            // connection the queries below read from.
            this.relationsImplementation = RelationsImplementation.Instance(connection.InternalSystemConnection, infoSystem);
        }

        private Dictionary<String, String> LoadClassList(Int32 code)
        {
            // The code reaches InternalLoadClassList as the first element of args through
            // ExecuteOffTransaction, and the object the callback returns is cast back to the
            // dictionary it built.
            return (Dictionary<String, String>)ExecuteOffTransaction(connection, infoSystem, InternalLoadClassList, code);
        }

        private Object InternalLoadClassList(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Dictionary<String, String> classList = new Dictionary<String, String>();

            // If no argument is given or it is not an Int32, the query is skipped and an empty
            // dictionary is returned.
            if (args.Length > 0 && args[0] is Int32)
            {
                Int32 class_Type = (Int32)args[0];

                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField("FW_META_CLASS", "cod_class");
                select.SelectsList.AddField("FW_META_CLASS", "des_class");

                select.FromsList.AddElement("FW_META_CLASS");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "class_type", CompareOperators.Equal, class_Type);



                foreach (AlrilixDataReader reader in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
                {
                    // Concatenating with string.Empty turns each column value into a string, and a
                    // repeated cod_class makes Add throw.
                    classList.Add(string.Empty + reader["cod_class"], string.Empty + reader["des_class"]);
                }
            }

            return classList;
        }

        private Dictionary<string, string> LoadApplicationList()
        {
            

            ILogin login = LoginFactory.CreateILoginInstance();

            StringCollection applicationCodeCollection;
            StringCollection applicationDescriptionCollection;
            login.GetApplicationCollection(infoSystem.UserName, infoSystem.ApplicationPassword,
                infoSystem.LicName, out applicationCodeCollection, out applicationDescriptionCollection);

            Dictionary<String, String> list = new Dictionary<String, String>();

            // Codes and descriptions are paired by position, so the i-th code maps to the i-th
            // description; the loop length comes from the code collection alone, and a repeated
            // code makes Add throw.
            for (Int32 i = 0; i < applicationCodeCollection.Count; i++)
            {
                list.Add(applicationCodeCollection[i], applicationDescriptionCollection[i]);
            }

            return list;
        }

        private Dictionary<string, string> LoadCompanyList()
        {
            ILogin login = LoginFactory.CreateILoginInstance();

            StringCollection companyCodeCollection;
            StringCollection companyDescriptionCollection;
            // Unlike the application lookup, this call also passes the current application code,
            // so the companies returned depend on the application named in infoSystem.
            login.GetCompanyCollection(infoSystem.UserName, infoSystem.ApplicationPassword,
                        infoSystem.LicName, infoSystem.ApplicationCode,
                        out companyCodeCollection, out companyDescriptionCollection);

            Dictionary<String, String> list = new Dictionary<String, String>();

            for (Int32 i = 0; i < companyCodeCollection.Count; i++)
            {
                list.Add(companyCodeCollection[i], companyDescriptionCollection[i]);
            }

            return list;
        }

        private Dictionary<Int32, String> LoadUserList()
        {
            // No arguments are passed, because InternalLoadUserList does not read args.
            return (Dictionary<Int32, String>)ExecuteOffTransaction(connection, infoSystem, InternalLoadUserList);
        }

        private Object InternalLoadUserList(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Dictionary<Int32, String> list = new Dictionary<Int32, String>();

            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("FW_Users", "UserID");
            select.SelectsList.AddField("FW_Users", "Code");
            select.FromsList.AddElement("FW_Users");

            foreach (AlrilixDataReader reader in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                // UserID is cast to AlrilixInt and then to Int32 to form the key, and a repeated
                // UserID makes Add throw.
                list.Add((Int32)(AlrilixInt)reader["UserID"], string.Empty + reader["Code"]);
            }

            return list;
        }

        public Dictionary<String, String> GetApplicationList()
        {
            // Loads on the first call and keeps the result; if the load throws, the field stays
            // null and the next call tries again. The getters below follow the same pattern.
            return (applicationList == null) ? (applicationList = LoadApplicationList()) : applicationList;
        }

        public Dictionary<String, String> GetCompanyList()
        {
            return (companyList == null) ? (companyList = LoadCompanyList()) : companyList;
        }

        public Dictionary<Int32, String> GetUserList()
        {
            return (userList == null) ? (userList = LoadUserList()) : userList;
        }

        public Dictionary<string, string> GetBusinessList()
        {
            // Each class-list getter passes its own fixed class_type code to LoadClassList and
            // caches its result in a separate field.
            return (businessListCache == null) ? (businessListCache = LoadClassList(3)) : businessListCache;
        }

        public Dictionary<string, string> GetAllFormList()
        {
            return (formListCache == null) ? (formListCache = LoadClassList(8)) : formListCache;
        }

        public Dictionary<string, string> GetAllProcessList()
        {
            return (processListCache == null) ? (processListCache = LoadClassList(9)) : processListCache;
        }

        public Dictionary<string, string> GetAllFormList(string businessName)
        {
            // Keeps only the names linked to the business that also exist in the full list, in the
            // order the relations return them. For example, if the business links A and B and the
            // full list holds only A, the result is A with its description. A name linked twice
            // makes Add throw.
            Dictionary<string, string> fullList = GetAllFormList();
            Dictionary<string, string> list = new Dictionary<string, string>();

            foreach (UIInformation ui in relationsImplementation.GetUINamesFromBSFString(businessName))
            {
                if (fullList.ContainsKey(ui.UIName))
                {
                    list.Add(ui.UIName, fullList[ui.UIName]);
                }
            }
            return list;
        }

        public Dictionary<string, string> GetAllProcessList(string businessName)
        {
            // Filters the same way as the form version, but against the full process list.
            Dictionary<string, string> fullList = GetAllProcessList();
            Dictionary<string, string> list = new Dictionary<string, string>();

            foreach (UIInformation ui in relationsImplementation.GetUINamesFromBSFString(businessName))
            {
                if (fullList.ContainsKey(ui.UIName))
                {
                    list.Add(ui.UIName, fullList[ui.UIName]);
                }
            }
            return list;
        }

        public string GetBusinessOfForms(string formId)
        {
            // Looks up the business of a form id through the relations object on every call, with
            // no caching here.
            return relationsImplementation.ObjectsRelations.GetBSFNameFromUI(formId);
        }
    }
}
