/*
 * Defines the licensor and user business objects, which keep their own connections and hand every
 * load, save, delete and existence check to the rule classes LicensorBR, UserLicensorBR and
 * UserBR. A User holds two connections. The session connection serves user and licensor records,
 * parent lookups and the licensor list. The framework connection serves companies, applications
 * and the second step of Save and Delete. Related objects and lists are fetched on first access
 * and cached in fields. The infosEncrypted flag records whether code, password, dbUser and
 * dbPassword currently hold encoded values; reads set it, and the encrypt and decrypt methods
 * switch it.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Components.UserManagement.BR;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using System.Runtime.Serialization;
using BelriVel.Framework.Authentication;

namespace BelriVel.Framework.Components.UserManagement
{
    #region LICENSOR

    /// <summary>
    /// Only the four properties carry DataMember; the connection field has none and stays outside
    /// that member set.
    /// </summary>
    [Serializable]
    public class Licensor
    {
        [DataMemberAttribute]
        public string Code{get; set;}
        [DataMemberAttribute]
        public string Description { get; set; }
        [DataMemberAttribute]
        public string ServerName { get; set; }
        [DataMemberAttribute]
        public string DbSystemName { get; set; }

        private GenericConnection connection;

        /// <summary>
        /// The chained constructor runs first and stores a SystemConnection built over the
        /// framework connection. Code is then taken from the session's LicName, so Read can follow
        /// directly.
        /// </summary>
        public Licensor(SessionInfo sessionInfo)
            : this(new SystemConnection(sessionInfo.FrameworkConnectionManager.Connection))
        {
            this.Code = sessionInfo.System.LicName;
        }

        /// <summary>
        /// Keeps the caller's connection object, so OpenConnection and CloseConnection act on that
        /// same instance.
        /// </summary>
        public Licensor(GenericConnection sessionConnection)
        {
             connection = sessionConnection;
        }

        public Licensor(string server, string database, string user, string password)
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

        /// <summary>
        /// Persists the current property values through LicensorBR on this licensor's connection.
        /// </summary>
        public void Save()
        {
            LicensorBR.Save(connection, this);
        }

        /// <summary>
        /// Fills this instance from the record keyed by Code, so Code must be set before calling.
        /// </summary>
        public void Read()
        {
            LicensorBR.Read(connection, Code, this);
        }

        public void Delete()
        {
            LicensorBR.Delete(connection, Code);
        }

        public void Exist()
        {
            LicensorBR.Exists(connection, Code);
        }
    }

    #endregion

    #region USER LICENSOR

    public class UserLicensor
    {
    }

    #endregion

    #region USER

    [Serializable]
    public class User
    {
        #region Costruttori e inizializzazioni della classe
        /// <summary>
        /// Framework side: companies, applications, and the second step of Save and Delete.
        /// </summary>
        private GenericConnection frameworkConnection;
        /// <summary>
        /// Session side: user and licensor reads, Exists, the parent user, the default licensor and
        /// the licensor list.
        /// </summary>
        private GenericConnection sessionConnection;

        /// <summary>
        /// Cached related objects. A null value or an empty Code makes the matching getter reload.
        /// </summary>
        internal Licensor defaultLicensor;
        internal User parentUser;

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
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public string OriginalPassword
        {
            get { return originalPassword; }
            set { originalPassword = value; }
        }
        public string DbUser
        {
            get { return dbUser; }
            set { dbUser = value; }
        }
        public string DbPassword
        {
            get { return dbPassword; }
            set { dbPassword = value; }
        }
        public string EMail
        {
            get { return eMail; }
            set { eMail = value; }
        }

        public AlrilixInt UserId
        {
            get { return userID; }
            internal set { userID = value; }
        }
        public AlrilixInt ParentUserID
        {
            get { return parentUserID; }
            set { parentUserID = value; }
        }
        public User ParentUser
        {
            get
            {
                // A cached parent without a code counts as not loaded. With a null parentUserID
                // the result is null and no query runs. Otherwise a new User sharing both
                // connections is read by ID.
                if (parentUser==null || string.IsNullOrEmpty(parentUser.code))
                {
                    if (parentUserID.IsNull)
                    {
                        return null;
                    }
                    parentUser = new User(frameworkConnection, sessionConnection);
                    UserLicensorBR.Read(sessionConnection, parentUserID, parentUser);
                }
                return parentUser;
            }
            set
            {
                parentUser = value;
                // Keeps the ID in step with the object, so a later reload fetches the same parent.
                // The value must not be null, since its UserId is read.
                parentUserID = value.UserId;
            }
        }
        public Licensor DefaultLicensor
        {
            get
            {
                if (defaultLicensor == null || string.IsNullOrEmpty(defaultLicensor.Code))
                {
                    // With an empty defaultLicensorCode nothing is read and null is returned.
                    if (string.IsNullOrEmpty(defaultLicensorCode))
                    {
                        return null;
                    }
                    defaultLicensor = new Licensor(sessionConnection);
                    LicensorBR.Read(sessionConnection, defaultLicensorCode, defaultLicensor);
                }
                return defaultLicensor;
            }
            set
            {
                defaultLicensor = value;
                // Stores the code too, so the lazy getter can reload the same licensor.
                defaultLicensorCode = value.Code;
            }
        }
        public AlrilixSystem.GrantOption GrantOption
        {
            get { return grantOption; }
            set { grantOption = value; }
        }
        public bool AllowMultiLicensor
        {
            get { return allowMultiLicensor; }
            set { allowMultiLicensor = value; }
        }
        public List<Company> Companies
        {
            get
            {
                // Loaded once by code from the framework connection. Setting null through the
                // setter forces a reload on the next access.
                if (companies == null)
                {
                    companies = UserBR.GetUserCompanies(frameworkConnection, code);
                }
                return companies;
            }
            set { companies = value; }
        }
        public List<Application> Applications
        {
            get
            {
                if (applications == null)
                {
                    applications = UserBR.GetUserApplications(frameworkConnection, code);
                }
                return applications;
            }
            set { applications = value; }
        }
        public List<Licensor> UserLicensors
        {
            get
            {
                if (licensors == null)
                {
                    // Takes allowMultiLicensor as it stands at first access. There is no setter,
                    // so later changes to that flag do not refresh the cached list.
                    licensors = UserBR.GetUserLicensors(sessionConnection, code, allowMultiLicensor);
                }
                return licensors;
            }
        }
        /// <summary>
        /// Every Read overload sets this to true, so values just read are treated as encoded until
        /// DecryptInformations runs.
        /// </summary>
        internal bool infosEncrypted = false;

        public void OpenConnection()
        {
            frameworkConnection.Open();
            sessionConnection.Open();
        }

        public void CloseConnection()
        {
            frameworkConnection.Close();
            sessionConnection.Close();
        }

        internal void SetUserID(int userid)
        {
            // The int converts to AlrilixInt through the internal UserId setter.
            this.UserId = userid;
        }

        public User(SessionInfo sessionInfo)
            : this(new SystemConnection(sessionInfo.FrameworkConnectionManager.Connection),
                   new SessionConnection(sessionInfo.ConnectionManager.Connection))
        {
        }
        #endregion

        /// <summary>
        /// Unlike the other strings, code has no initializer and stays null until it is set or
        /// read.
        /// </summary>
        private string code;
        private string description = string.Empty;
        private string password = string.Empty;
        private string originalPassword = string.Empty;
        private string dbUser = string.Empty;
        private string dbPassword = string.Empty;
        private string eMail = string.Empty;
        private AlrilixInt userID = AlrilixInt.Null;
        internal string defaultLicensorCode = string.Empty;
        private AlrilixInt parentUserID = AlrilixInt.Null;
        private AlrilixSystem.GrantOption grantOption;
        private bool allowMultiLicensor = false;
        private List<Company> companies;
        private List<Application> applications;
        private List<Licensor> licensors;
             
        public User(GenericConnection myconnection)
        {
            frameworkConnection = myconnection;
            // Builds a separate connection object from the same connection string, so the two
            // connections open and close independently.
            sessionConnection = new GenericConnection(myconnection.ConnectionString);
        }

        public User(string server, string database, string user, string password)
        {
            frameworkConnection = new GenericConnection(server, database, user, password);
            sessionConnection = new GenericConnection(frameworkConnection.ConnectionString);
        }

        public User(GenericConnection fwkConnection, GenericConnection sConnection)
        {
             frameworkConnection = fwkConnection;
             sessionConnection = sConnection;
        }

        #region Metodi pubblici della classe

        public void Read()
        {
            UserLicensorBR.Read(sessionConnection, code, this);
            infosEncrypted = true;
        }

        public int Read(string mycode)
        {
            int retVal = UserLicensorBR.Read(sessionConnection, mycode, this);
            infosEncrypted = true;
            return retVal;
        }

        public int Read(int userId)
        {
            // The cast selects the ID-based Read overload instead of the string one.
            int retVal = UserLicensorBR.Read(sessionConnection, (AlrilixInt)userId, this);
            infosEncrypted = true;
            return retVal;
        }

        public bool Exists(string myCode)
        {
            return UserLicensorBR.Exists(sessionConnection, myCode);
        }

        public bool Exists(int userId)
        {
            return UserLicensorBR.Exists(sessionConnection, userId);
        }

        public void ReadComplete()
        {
            ReadComplete(Code);
        }

        public void ReadComplete(string mycode)
        {
            // The read must come first, because the company and application queries below use the
            // code field it fills rather than mycode. Applications come from
            // InnerGetUserApplications, not the GetUserApplications call behind the lazy property.
            UserLicensorBR.Read(sessionConnection, mycode, this);
            companies = UserBR.GetUserCompanies(frameworkConnection, code);
            applications = UserBR.InnerGetUserApplications(frameworkConnection, code);
            infosEncrypted = true;
        }

        public int Delete()
        {
            int retVal = -1;
            // The session-side delete runs first. The framework delete runs only when it returned
            // more than zero. Otherwise that result (for example 0) is returned and the framework
            // side is left untouched.
            retVal= UserLicensorBR.Delete(sessionConnection, code);
            if (retVal > 0)
            {
                retVal = UserBR.Delete(frameworkConnection, code);
            }
            return retVal;
        }

        public int Save()
        {
            // Same order as Delete: the framework save runs only after a session save that
            // returned more than zero.
            int retVal = UserLicensorBR.Save(sessionConnection, this);
            if (retVal>0)
            {
                return UserBR.Save(frameworkConnection, this);
            }
            return retVal;
        }

        public void EncryptInformations()
        {
            EncryptInformations(false);
        }

        public void EncryptInformations(bool forceEncrypt)
        {
            //Criptaggio
            if (!infosEncrypted || forceEncrypt)
            {
                EncodeWr.EncoderEngine.CodeInfos(ref code, ref password, ref dbUser, ref dbPassword);
                infosEncrypted = true;
            }
        }

        public void DecryptInformations()
        {
            //Decriptaggio
            if (infosEncrypted)
            {
                EncodeWr.EncoderEngine.DeCodeInfos(ref code, ref password, ref dbUser, ref dbPassword);
                infosEncrypted = false;
            }
        }
      
        public User NewChildUser()
        {
            // Users with the Verifier grant option get null instead of a child.
            if (GrantOption != AlrilixSystem.GrantOption.Verifier)
            {
                User newUser = new User(frameworkConnection, sessionConnection);
                newUser.ParentUserID = this.UserId;
                string tmpCode = this.code;
                string tmpPassword = this.password;
                string tmpDbUser = this.dbUser;
                string tmpDbPassword = this.dbPassword;
                // Only local copies are decoded, so this user's fields keep their encoded form.
                // DeCodeInfos takes all four values by reference, but only dbUser and dbPassword
                // are copied. The child's code stays null and its password stays empty.
                if (infosEncrypted)
                {
                    EncodeWr.EncoderEngine.DeCodeInfos(ref tmpCode, ref tmpPassword, ref tmpDbUser, ref tmpDbPassword);
                }
                newUser.DbUser = tmpDbUser;
                newUser.DbPassword = tmpDbPassword;
                return newUser;
            }
            return null;
        }
        #endregion
    }

    #endregion
}
