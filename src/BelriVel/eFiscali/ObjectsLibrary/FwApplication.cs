/*
 * Two plain data holders. One is a key carrying only an application code. The other is an
 * application record with code, description, database name, activation key and version. There is
 * no validation, and every field is null until it is assigned.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public class FwApplicationKey
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }

    /// <summary>
    /// The Code property matches the value carried by FwApplicationKey.
    /// </summary>
    public class FwApplication
    {
        private string code;
        private string description;
        private string dbName;
        private string activationKey;
        private string applicationVersion;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string DbName
        {
            get { return dbName; }
            set { dbName = value; }
        }

        public string ActivationKey
        {
            get { return activationKey; }
            set { activationKey = value; }
        }

        public string ApplicationVersion
        {
            get { return applicationVersion; }
            set { applicationVersion = value; }
        }
    }
}
