/*
 * Holds one process-wide set of menu lookup data, built from the first connection and info system
 * passed to InitializeInstance. The private constructor reads the environment variables and the
 * business list at once. For each business key it then stores the deserializer's per-business form
 * and process lists in uiList and formList. The getters hand back these stored objects, while
 * user, company and application lists come from the deserializer, which loads each on first
 * request. Instance stays null until InitializeInstance has run.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Environment;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.LayersRelations;

namespace BelriVel.Framework.Menu
{
    public class ElementPropertyInfoCache
    {
        public static ElementPropertyInfoCache Instance { get; private set; }

        /// <summary>
        /// Creates the instance under syncRoot only when none exists, so later calls with another
        /// connection or info system are ignored and the first data stays.
        /// </summary>
        public static void InitializeInstance(Connection connection, InfoSystem infoSystem)
        {
            lock (syncRoot)
            {
                if (Instance == null)
                {
                    Instance = new ElementPropertyInfoCache(connection, infoSystem);
                }
            }
        }

        public static object syncRoot = new Object();

        private Connection connection;
        private InfoSystem infoSystem;

        private EnvironmentGroupVariableList environmentListCache;
        private ElementPropertyInfoDeserializzator deserializzator;
        private Dictionary<string, string> businessList;
        private Dictionary<string, Dictionary<string, string>> uiList;
        private Dictionary<string, Dictionary<string, string>> formList;

        private ElementPropertyInfoCache(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            deserializzator = new ElementPropertyInfoDeserializzator(connection, infoSystem);
            environmentListCache = EnvironmentManager.Instance.GetVariables((GenericConnection)connection, infoSystem);
            businessList = deserializzator.GetBusinessList();
            uiList = new Dictionary<string, Dictionary<string, string>>();
            formList = new Dictionary<string, Dictionary<string, string>>();

            // Every business key gets an entry in both dictionaries, so a key found in
            // businessList is also present in uiList and formList.
            foreach (string key in businessList.Keys)
            {
                uiList.Add(key, deserializzator.GetAllFormList(key));
                formList.Add(key, deserializzator.GetAllProcessList(key));
            }
        }

        public EnvironmentGroupVariableList GetEnvironmentList()
        {
            return environmentListCache;
        }

        /// <summary>
        /// The returned dictionaries are the cached objects themselves, so a change made by one
        /// caller is seen by every later caller.
        /// </summary>
        public Dictionary<string, string> GetBusinessList()
        {
            return businessList;
        }

        public Dictionary<string, Dictionary<string, string>> GetUiList()
        {
            return uiList;
        }

        public Dictionary<string, Dictionary<string, string>> GetFormList()
        {
            return formList;
        }

        public Dictionary<Int32, String> GetUserList()
        {
            return deserializzator.GetUserList();
        }

        public Dictionary<String, String> GetCompanyList()
        {
            return deserializzator.GetCompanyList();
        }

        public Dictionary<string, string> GetApplicationList()
        {
            return deserializzator.GetApplicationList();
        }

        public Dictionary<String, String> GetManagerUIList(string businessName)
        {
            // A business with no entry yields a new empty dictionary that is not stored, so adding
            // to it leaves the cache unchanged.
            return uiList.ContainsKey(businessName) ? uiList[businessName] : new Dictionary<string, string>();
        }

        public Dictionary<string, string> GetProcessUIList(string businessName)
        {
            return formList.ContainsKey(businessName) ? formList[businessName] : new Dictionary<string, string>();
        }

        public Dictionary<string, string> GetBusinessUIList(string businessName)
        {
            // Copies the manager list first so the cached dictionary is not modified, then appends
            // the process entries; if the same id is in both lists, Add throws ArgumentException.
            Dictionary<string, string> result = new Dictionary<string, string>(GetManagerUIList(businessName));
            Dictionary<string, string> processList = GetProcessUIList(businessName);

            foreach (string id in processList.Keys)
            {
                result.Add(id, processList[id]);
            }

            return result;
        }
        public string GetBusinessOfForms(string formId)
        {
            return deserializzator.GetBusinessOfForms(formId);
        }
    }
}
