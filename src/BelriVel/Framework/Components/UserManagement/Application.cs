using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.BR;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Components.UserManagement
{
    [Serializable]
    public class Application
    {
        private GenericConnection connection;
        private List<Company> companies;

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DbName { get; set; }

        [DataMember]
        public string DbOwner { get; set; }

        [DataMember]
        public string ActivationKey { get; set; }

        [DataMember]
        public string ApplicationVersion { get; set; }

        [DataMember]
        public string ApplicationType { get; set; }

        [DataMember]
        public string ECompanyCodeLink { get; set; }

        public Application(SessionInfo sessionInfo) : this(new SystemConnection(sessionInfo.FrameworkConnectionManager.Connection))
        {
        }

        public Application(GenericConnection systemConnection)
        {
            this.connection = systemConnection;
        }

        /// <summary>
        /// Aziende collegate all'applicazione.
        /// </summary>
        public List<Company> Companies()
        {
            if (companies == null)
            {
                companies = ApplicationBR.GetApplicationCompanies(connection, Code);
            }
            return companies;
        }

        public void OpenConnection()
        {
            connection.Open();
        }

        public void CloseConnection()
        {
            connection.Close();
        }

        public void Save()
        {
            ApplicationBR.Save(connection, this);
        }

        public void Read()
        {
            ApplicationBR.Read(connection, Code, this);
        }

        public void Delete()
        {
            ApplicationBR.Delete(connection, Code);
        }
    }

    [Serializable]
    public class ApplicationsCollection : Collection<Application>
    {
    }
}
