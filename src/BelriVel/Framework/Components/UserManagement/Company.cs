/*
 * Serializable company entity carrying a code, description, activation key and a lazily loaded
 * list of linked applications. All of it is persisted through CompanyBR on the connection the
 * object holds. Save, Read and Delete each pass that connection and the current code to CompanyBR,
 * which opens and closes it per call. Code must therefore be set before Read or Delete.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.BR;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Components.UserManagement
{
    [Serializable]
    public class Company
    {
        private GenericConnection connection;
        private string code;
        
        private string description;
        private string activationKey;
        private List<Application> applications;

        [DataMember]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        [DataMember]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        [DataMember]
        public string ActivationKey
        {
            get { return activationKey; }
            set { activationKey = value; }
        }

        /// <summary>
        /// On the first get, or after being set to null, loads the linked applications for the
        /// current code from the database and caches them. Later gets return the cached list even
        /// if the code has changed.
        /// </summary>
        public List<Application> LinkedApplications
        {
            get
            {
                if (applications == null)
                {
                    applications = CompanyBR.GetCompanyApplications(connection, code);
                }
                return applications;
            }
            set {
                applications = value;
            }
        }
        /// <summary>
        /// Wraps the session's framework connection in a SystemConnection and hands it to the
        /// connection constructor.
        /// </summary>
        public Company(SessionInfo sessionInfo): this(new SystemConnection(sessionInfo.FrameworkConnectionManager.Connection))
        {
        }

        public Company(GenericConnection systemConnection)
        {
            this.connection = systemConnection;
        }
        public Company(string server, string database, string user, string password)
        {
            connection = new GenericConnection(server, database, user, password);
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
            CompanyBR.Save(connection, this);
        }

        public void Read()
        {
            CompanyBR.Read(connection, code, this);
            
        }

        public void Delete()
        {
            CompanyBR.Delete(connection, code);
        }

        
    }
}
