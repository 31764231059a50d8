/*
 * Carries the session, user, company and licence data passed between parts of the application, and
 * converts it to and from a single FwkInfoSystem XML element whose attributes hold the values.
 * SaveXML and LoadXML override the SOAP-based versions in MarshalByValueObject with this attribute
 * format, so the attribute-name constants are the whole contract between writer and reader. The
 * password is stored encoded by an encoder that is created on first use and keyed by the user
 * name. An authentication plug-in result is rebuilt through a plug-in that LoginSettings picks
 * from the authentication policy and licence settings. Constructor gives most values a default
 * before any XML is read.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;

using BelriVel.Framework.Serialization;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.AlrilixSystem
{
	/// <summary>
	/// Overview - Class which represent some information for the framework that are often used during the application.
	/// Serialization policies - Class use soap serialization policies.
	/// Language policies - This class does not contain any localizable descriptions.
	/// </summary>
		
	[Serializable]
	public class InfoSystem : MarshalByValueObject, IInfoSystem 
	{
		#region Fields
        /// <summary>
        /// Attribute names that SaveXML writes and LoadXML reads. Renaming one changes the stored
        /// format, so XML written before the change would no longer fill that value. Spellings such
        /// as CompanyDesctiption and USer must stay as they are to keep matching.
        /// </summary>
        private const string APPLICATIONACTIVATIONKEY = "ApplicationActivationKey";
		private const string APPLICATIONCODE = "ApplicationCode";
		private const string COMPANY = "Company";
		private const string COMPANY_DESCRIPTION = "CompanyDesctiption";
		private const string COMPANYACTIVATIONKEY = "CompanyActivationKey";
		/// <summary>
		/// Used as the element name, and in LoadXML also as a namespace prefix bound to
		/// urn:FwkInfoSystem.
		/// </summary>
		private const string FWK_INFOSYSTEM = "FwkInfoSystem";
		private const string LIC_CODE="LicCode";
		private const string LIC_DESCRIPTION="LicDescription";
		private const string MULTI_LICENSOR_ENABLED = "MultiLicensorEnabled";
		private const string PASSWORD = "Password";
		private const string SOLRADEXID = "SolraDexID";
        private const string SOLRADEXID_PWD = "SolraDexIDPwd";
		private const string USER = "USer";
		private const string USERID = "USerID";
		private const string WORKINGCULTURE = "WorkingCulture";
		private const string WORKINGDATE = "WorkingDate";
		private const string IDSESSION = "IDSession";
        private const string IDSESSION_PARENT = "IDSessionParent";
        private const string USERTYPE = "UserType";
        private const string PARENTUSERID = "ParentUserID";
        private const string PARENTUSERNAME = "ParentUserName";
        private const string ROOTUSERID = "RootUserID";
        private const string ROOTUSERNAME = "RootUserName";
        private const string GRANTOPTION = "GrantOption";
        private const string DESCRIPTION = "Description";
        private const string EMAIL = "EMail";
        private const string AUTHENTICATIONPLUGINRESULT = "AuthenticationPlugInResult";
        private const string AUTHENTICATION = "Authentication";

        /// <summary>
        /// Fixed value returned by FrameworkApplicationCode. It is separate from applicationCode,
        /// which comes from the XML.
        /// </summary>
        private const string frameworkApplicationCode = "FWK";
		private string applicationActivationKey;
		private string applicationCode;
        private string applicationPassword;
		/// <summary>
		/// NonSerialized, so after SOAP deserialization it is null and EncoderInstance builds a new
		/// encoder on first use.
		/// </summary>
		[NonSerialized] private EncoderEngine encoderInstance = null;
		private string companyActivationKey;
		private string companyDesctiption;
		private string companyName;
		private string licName;
		private string licDescription;
		/// <summary>
		/// Becomes true only when LoadXML finds an FwkInfoSystem element. A later load that finds
		/// none does not set it back to false.
		/// </summary>
		private bool loadedFromXML;
		private bool multiLicensorEnabled;
		private string solraDexID;
		private string solraDexIDPwd;
        private string userName;
        private Culture workingCulture;
        private DateTime workingDate;
        private string iDSession;
        private string iDSessionParent;
        private int userID;
        private UserType userType;
        /// <summary>
        /// Null means there is no parent user, which makes IsSubUser false. SaveXML writes null as
        /// an empty attribute, and LoadXML turns an empty attribute back into null.
        /// </summary>
        private int? parentUserID;
        private string parentUserName;
        private int? rootUserID;
        private string rootUserName;
        private GrantOption grantOption;
        private string description;
        private string email;
		#endregion

        #region Public Properties
        /// <summary>
        /// Returns the constant whatever ApplicationCode holds after loading.
        /// </summary>
        public string FrameworkApplicationCode
        {
            get
            {
                return frameworkApplicationCode;
            }
        }
        #endregion

        #region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
        public InfoSystem()
		{
            Constructor();
		} // End of InfoSystem

        /// <summary>
        /// Costruttore con stringa di inizializzazione delle proprietà.
        /// </summary>
        /// <param name="xml">Xml string used to initialize the object properties.</param>
        public InfoSystem(string xml)
        {
            // Defaults are set before loading so that values LoadXML may skip (UserType,
            // Authentication, an empty password) keep them. The base constructor that takes a
            // string is not called, so the base SOAP loader does not run here.
            Constructor();
            LoadXML(xml);
        }
        
        /// <summary>
        /// Called by both constructors. Strings start empty rather than null, the working date is
        /// the current local time, and the culture is the calling thread's. IDSession,
        /// IDSessionParent, the parent and root users, Description and EMail are left at their
        /// field defaults.
        /// </summary>
        private void Constructor()
        {
            // default initialization of private properties
            CompanyName = string.Empty;
            solraDexID = string.Empty;
            userName = string.Empty;
            licName = string.Empty;
            licDescription = string.Empty;
            companyDesctiption = string.Empty;
            applicationPassword = string.Empty;
            multiLicensorEnabled = false;
            workingDate = System.DateTime.Now;
            workingCulture = new Culture(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
            applicationCode = string.Empty;
            applicationActivationKey = string.Empty;
            companyActivationKey = string.Empty;
            // Undefined stays in place when LoadXML finds no Authentication attribute. Any plug-in
            // result is then restored through the application plug-in branch.
            Authentication = AuthenticationPolicy.Undefined;
            // Standard is kept when the XML has no UserType attribute.
            userType = UserType.Standard;
        }
        #endregion

		#region Public Properties

        /// <summary>
        /// Session identifiers are not set by Constructor, so they stay null until they are
        /// assigned or loaded.
        /// </summary>
        public string IDSession
        {
            get { return this.iDSession; }
            set { this.iDSession = value; }
        }
        public string IDSessionParent
        {
            get { return this.iDSessionParent; }
            set { this.iDSessionParent = value; }
        }
        #endregion

        #region Protected methods

		/// <summary>
		/// Load Value from Xml string.
		/// </summary>
		/// <param name="xmlString">Xml string used to initialize the object public fields.</param>
        public override void LoadXML(string xmlString)
		{
            // Xml reader initialization
            NameTable nt = new NameTable();

            // The reader parses the string as element content in a fragment context, so the input
            // does not need to be a full document with a declaration. The FwkInfoSystem prefix is
            // declared in that context.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
            nsmgr.AddNamespace(FWK_INFOSYSTEM, "urn:" + FWK_INFOSYSTEM);
            XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
            XmlTextReader xmlReader = new XmlTextReader(xmlString, XmlNodeType.Element, context);
            // Every element is visited, but values are taken only from elements named
            // FwkInfoSystem. With several such elements the last one wins; with none, the object
            // keeps its current values.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.Name == FWK_INFOSYSTEM)
                    {
                        // read element attributes
                        this.CompanyName = xmlReader.GetAttribute(COMPANY);
                        // UserName must be set before the password below, because decoding is
                        // keyed by it. A missing attribute sets null here, replacing the empty
                        // default.
                        this.UserName = xmlReader.GetAttribute(USER);
                        this.SolraDexID = xmlReader.GetAttribute(SOLRADEXID);
                        string strUserID = xmlReader.GetAttribute(USERID);
                        // Convert.ToInt32 turns a missing attribute (null) into 0 and throws
                        // FormatException on text that is not an integer.
                        this.UserID = Convert.ToInt32(strUserID);
                        string applicationPassword = xmlReader.GetAttribute(PASSWORD);
                        // An absent or empty attribute leaves ApplicationPassword at its previous
                        // value, which is empty after Constructor.
                        if (applicationPassword != null && applicationPassword.Length > 0)
                        {
                            // Reverses the EncodePwdCompany call in SaveXML. Both calls use the
                            // user name as the second argument, so the password is decoded with
                            // the UserName read from the same element it was saved with.
                            this.ApplicationPassword = EncoderInstance.DecodePwdCompany(applicationPassword, this.UserName);
                        }
                        this.CompanyDesctiption = xmlReader.GetAttribute(COMPANY_DESCRIPTION);
                        this.LicName = xmlReader.GetAttribute(LIC_CODE);
                        this.LicDescription = xmlReader.GetAttribute(LIC_DESCRIPTION);
                        string strMultiLicensorEnabled = xmlReader.GetAttribute(MULTI_LICENSOR_ENABLED);
                        // Convert.ToBoolean reads the True/False text written by bool.ToString in
                        // SaveXML without regard to case, and gives false for a missing attribute.
                        this.MultiLicensorEnabled = Convert.ToBoolean(strMultiLicensorEnabled);
                        string strWorkingDate = xmlReader.GetAttribute(WORKINGDATE);
                        long llDate = Convert.ToInt64(strWorkingDate);
                        // SaveXML stores UTC ticks, so the value is rebuilt with Kind Utc; a
                        // missing attribute gives 0 ticks, which is DateTime.MinValue. Example: a
                        // local WorkingDate one hour ahead of UTC is saved as ticks one hour
                        // smaller and comes back as that UTC instant, not as the original local
                        // value.
                        this.WorkingDate = new DateTime(llDate, DateTimeKind.Utc);
                        this.ApplicationCode = xmlReader.GetAttribute(APPLICATIONCODE);
                        string localWorkingCulture = xmlReader.GetAttribute(WORKINGCULTURE);
                        int lWorkingCulture = Convert.ToInt32(localWorkingCulture);
                        // An LCID of 0, which a missing attribute also produces, uses Culture's
                        // parameterless constructor instead of Culture(0).
                        if (lWorkingCulture != 0)
                        {
                            this.WorkingCulture = new Culture(lWorkingCulture);
                        }
                        else
                        {
                            this.WorkingCulture = new Culture();
                        }
                        this.CompanyActivationKey = xmlReader.GetAttribute(COMPANYACTIVATIONKEY);
                        this.ApplicationActivationKey = xmlReader.GetAttribute(APPLICATIONACTIVATIONKEY);
                        this.IDSession = xmlReader.GetAttribute(IDSESSION);
                        this.IDSessionParent = xmlReader.GetAttribute(IDSESSION_PARENT);
                        string strUserType = xmlReader.GetAttribute(USERTYPE);
                        // Only a non-empty value replaces the current user type. The text goes to
                        // EnumManager as an AlrilixInt, the counterpart of GetAlrilixIntFromValue
                        // in SaveXML.
                        if (!String.IsNullOrEmpty(strUserType))
                        {
                            AlrilixInt userTypeAlrilixInt = (AlrilixInt)Convert.ToInt32(strUserType);
                            this.userType = (UserType)EnumManager.GetValueFromAlrilixInt((AlrilixInt)strUserType, userType.GetType());
                        }
                        string strParentUserID = xmlReader.GetAttribute(PARENTUSERID);
                        // Empty and missing both map to null, matching SaveXML, which writes null
                        // as an empty attribute. IsSubUser depends on this value.
                        if (!String.IsNullOrEmpty(strParentUserID))
                        {
                            this.ParentUserID = Convert.ToInt32(strParentUserID);
                        }
                        else
                        {
                            this.ParentUserID = null;
                        }
                        string strParentUserName = xmlReader.GetAttribute(PARENTUSERNAME);
                        // An empty name also comes back as null, so an empty string does not
                        // survive a save and load.
                        if (!String.IsNullOrEmpty(strParentUserName))
                        {
                            this.ParentUserName = strParentUserName;
                        }
                        else
                        {
                            this.ParentUserName = null;
                        }
                        // Uses the same empty-to-null mapping as ParentUserID.
                        string strRootUserID = xmlReader.GetAttribute(ROOTUSERID);
                        if (!String.IsNullOrEmpty(strRootUserID))
                        {
                            this.RootUserID = Convert.ToInt32(strRootUserID);
                        }
                        else
                        {
                            this.RootUserID = null;
                        }
                        string strRootUserName = xmlReader.GetAttribute(ROOTUSERNAME);
                        if (!String.IsNullOrEmpty(strRootUserName))
                        {
                            this.RootUserName = strRootUserName;
                        }
                        else
                        {
                            this.RootUserName = null;
                        }
                        string strGrantOption = xmlReader.GetAttribute(GRANTOPTION);
                        // A missing or empty value gives GrantOption.None. Otherwise the integer
                        // is mapped back through EnumManager, mirroring GetIntFromValue in
                        // SaveXML.
                        if (!String.IsNullOrEmpty(strGrantOption))
                        {
                            int grantOption = Convert.ToInt32(strGrantOption);
                            this.Grant = (GrantOption)EnumManager.GetEnumValueFromValue(grantOption, typeof(GrantOption));
                        }
                        else
                        {
                            this.Grant = GrantOption.None;
                        }
                        this.Description = xmlReader.GetAttribute(DESCRIPTION);
                        this.EMail = xmlReader.GetAttribute(EMAIL);
                        
                        // Authentication
                        string localAuthentication = xmlReader.GetAttribute(AUTHENTICATION);
                        // SaveXML writes the enum name, which Enum.Parse reads back. An unknown
                        // name throws ArgumentException, and a missing attribute keeps the current
                        // policy.
                        if(!String.IsNullOrEmpty(localAuthentication))
                        {
                            this.Authentication = (AuthenticationPolicy)Enum.Parse(typeof(AuthenticationPolicy), localAuthentication);
                        }
                        string strAuthenticationPlugInResult = xmlReader.GetAttribute(AUTHENTICATIONPLUGINRESULT);
                        // Must run after Authentication, MultiLicensorEnabled and LicName are set
                        // above, because they choose the plug-in whose result type is built here.
                        // Integrated uses the integrated plug-in and every other policy uses the
                        // application plug-in; with multi-licensor enabled the plug-in is looked
                        // up for all licensors, otherwise for LicName.
                        if(!String.IsNullOrEmpty(strAuthenticationPlugInResult))
                        {
                            if (this.Authentication == AuthenticationPolicy.Integrated)
                            {
                                IIntegratedAuthenticationPlugIn integratedAuthenticationPlugIn = null;
                                if (this.MultiLicensorEnabled)
                                {
                                    integratedAuthenticationPlugIn = LoginSettings.GetIntegratedAuthenticationPlugInForAllLicensors();
                                }
                                else
                                {
                                    integratedAuthenticationPlugIn = LoginSettings.GetIntegratedAuthenticationPlugInForLicensor(this.LicName);
                                }
                                // If no plug-in is found, the result is not restored and
                                // AuthenticationPlugInResult keeps its previous value.
                                if (integratedAuthenticationPlugIn != null)
                                {
                                    // The result object is created from the type the plug-in
                                    // reports, with no connection or transaction. It then fills
                                    // itself from the text that SaveXML wrote with
                                    // ConvertToXmlString.
                                    IAuthenticationResult authenticationResult = (IAuthenticationResult) Factory.Factory.CreateInstance(integratedAuthenticationPlugIn.GetIAuthenticationResultType(), (Connection)null, (GenericTransaction)null);
                                    authenticationResult.InitializeFromXmlString(strAuthenticationPlugInResult);
                                    AuthenticationPlugInResult = authenticationResult;
                                }
                            }
                            else
                            {
                                IAuthenticationPlugIn authenticationPlugIn = null;
                                if (this.MultiLicensorEnabled)
                                {
                                    authenticationPlugIn = LoginSettings.GetApplicationAuthenticationPlugInForAllLicensors();
                                }
                                else
                                {
                                    authenticationPlugIn = LoginSettings.GetApplicationAuthenticationPlugInForLicensor(this.LicName);
                                }
                                if (authenticationPlugIn != null)
                                {
                                    IAuthenticationResult authenticationResult = (IAuthenticationResult)Factory.Factory.CreateInstance(authenticationPlugIn.GetIAuthenticationResultType(), (Connection)null, (GenericTransaction)null);
                                    authenticationResult.InitializeFromXmlString(strAuthenticationPlugInResult);
                                    AuthenticationPlugInResult = authenticationResult;
                                }
                            }
                        }
                        // Set only after an FwkInfoSystem element has been read without an
                        // exception.
                        this.LoadedFromXML = true;
                    } // End of if the element FwkInfoSystem
                } // End of if the node is an element
            } // End of while Read()
            xmlReader.Close();
			
		} // End of LoadXML
		#endregion

		#region Properties

        /// <summary>
        /// Virtual, like EncoderAssembly, so a subclass can choose another encoder. By default both
        /// come from EncoderEngineFactory and are read only when EncoderInstance first builds the
        /// encoder.
        /// </summary>
        protected virtual string EncoderTypeName
        {
            get
            {
                return EncoderEngineFactory.EncoderTypeName;
            }
        }

        protected virtual string EncoderAssembly
        {
           get
           {
               return EncoderEngineFactory.EncoderAssembly;
           }
        }

        /// <summary>
        /// Created lazily with a null check both outside and inside the lock, so concurrent first
        /// calls build a single encoder. The setter replaces it, and assigning null makes the next
        /// get build a new one.
        /// </summary>
        protected internal EncoderEngine EncoderInstance
        {
			get 
            {
                if (encoderInstance == null)
                {
                    lock(this)
                    {
                        if (encoderInstance == null)
                        {
                            encoderInstance = EncoderEngineFactory.CreateEncoderEngineInstance(EncoderTypeName, EncoderAssembly);
                        }
                    }
                }
                return encoderInstance; 
            }
            set 
            { 
                encoderInstance = value; 
            }
        }
	
        /// <summary>
        /// Property used to set and get the License Name
        /// </summary>
		public string LicName
		{
			// LoadXML sets this before the plug-in lookup, which uses it when MultiLicensorEnabled
			// is false.
			get { return this.licName; }
			set { this.licName = value; }
		}

        /// <summary>
        /// Property used to set and get the License Description
        /// </summary>
        public string LicDescription
		{
			get { return this.licDescription; }
			set { this.licDescription = value; }
		}

        /// <summary>
        /// Property used to set and get the Company name
        /// </summary>
		public string CompanyName
		{
			get { return this.companyName; }
			set { this.companyName = value; }
		}

        /// <summary>
        /// Property used to set and get the SolraDexID
        /// </summary>
		public string SolraDexID
		{
			get { return this.solraDexID; }
			set { this.solraDexID = value; }
		}

        /// <summary>
        /// Property used to set and get the SolraDexIDPwd
        /// </summary>
        public string SolraDexIDPwd
        {
            get { return this.solraDexIDPwd; }
            set { this.solraDexIDPwd = value; }
        }

        /// <summary>
        /// Property used to set and get the User name 
        /// </summary>
		public string UserName
		{
			get { return this.userName; }
			set { this.userName = value; }
		}

        /// <summary>
        /// Property used to set and get the User ID
        /// </summary>
        public int UserID
        {
            get { return this.userID; }
            set { this.userID = value; }
        }


        /// <summary>
        /// Property used to set and get the Company Description
        /// </summary>
        public string CompanyDesctiption
        {
            get { return this.companyDesctiption; }
            set { this.companyDesctiption = value; }
        }

        /// <summary>
        /// Proprety used to set and get the application password.
        /// </summary>
        public string ApplicationPassword
        {
            get { return this.applicationPassword; }
            set { this.applicationPassword = value; }
        }

        /// <summary>
        /// Property used to set and get if the license is multilicensor. 
        /// </summary>
        public bool MultiLicensorEnabled
        {
            // Decides in LoadXML whether the authentication plug-in is looked up for all licensors
            // or only for LicName.
            get { return this.multiLicensorEnabled; }
            set { this.multiLicensorEnabled = value; }
        }
		
		/// <summary>
        /// Property that contains the working date.
		/// </summary>
		public DateTime WorkingDate
		{
			// Constructor sets a local value and LoadXML a UTC one. SaveXML converts either to UTC
			// before storing its ticks.
			get { return this.workingDate; }
			set { this.workingDate = value; }
		}
	
        /// <summary>
		/// Property that contains the user Culture.
		/// </summary>
		[XmlIgnore()] 
			public Culture WorkingCulture
		{
			// XmlIgnore affects only XmlSerializer; SaveXML still writes this culture's LCID, so
			// the value must not be null when SaveXML runs.
			get { return this.workingCulture; }
			set { this.workingCulture = value; }
		}

        /// <summary>
        /// Property used to set and get the Application code
        /// </summary>
        public string ApplicationCode
        {
            get { return this.applicationCode; }
            set { this.applicationCode = value; }
        }

        /// <summary>
        /// Property used to set and get the CompanyActivationKey
        /// </summary>
        public string CompanyActivationKey
        {
            get { return this.companyActivationKey; }
            set { this.companyActivationKey = value; }
        }

        /// <summary>
        /// Property used to set and get the ApplicationActivationKey
        /// </summary>
        public string ApplicationActivationKey
        {
            get { return this.applicationActivationKey; }
            set { this.applicationActivationKey = value; }
        }

        /// <summary>
        /// Property useg to set and get the CurrentUserType
        /// </summary>
        public UserType CurrentUserType
        {
            // Reads and writes the same userType field that LoadXML sets directly.
            get { return this.userType; }
            set { this.userType = value; }
        }

        /// <summary>
        /// Property used to set and get the Parent User ID
        /// </summary>
        public int? ParentUserID
        {
            get { return this.parentUserID; }
            set { this.parentUserID = value; }
        }

        /// <summary>
        /// Property used to set and get the Parent User Name
        /// </summary>
        public string ParentUserName
        {
            get { return this.parentUserName; }
            set { this.parentUserName = value; }
        }

        /// <summary>
        /// Property used to set and get the Root User ID
        /// </summary>
        public int? RootUserID
        {
            get { return this.rootUserID; }
            set { this.rootUserID = value; }
        }

        /// <summary>
        /// Property used to set and get the Root User Name
        /// </summary>
        public string RootUserName
        {
            get { return this.rootUserName; }
            set { this.rootUserName = value; }
        }

        /// <summary>
        /// Property used to get the IsSubUser
        /// </summary>
        public bool IsSubUser
        {
            // True whenever a parent user id is present, whatever RootUserID holds.
            get { return ParentUserID != null; }
        }

        /// <summary>
        /// Property used to set and get the Grant
        /// </summary>
        public GrantOption Grant
        {
            get { return grantOption; }
            set { grantOption = value; }
        }

        /// <summary>
        /// Property used to set and get the Description
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Property used to set and get the EMail
        /// </summary>
        public string EMail
        {
            get { return this.email; }
            set { this.email = value; }
        }

        /// <summary>
        /// Property used to set and get the authentication plug-in result
        /// </summary>
        [XmlIgnore()]
        public IAuthenticationResult AuthenticationPlugInResult { get; set; }

        /// <summary>
        /// Property used to set and get the Authentication policy
        /// </summary>
        public AuthenticationPolicy Authentication { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Metodo per la serializzazione Xml delle proprietà dell'oggetto
        /// </summary>
        /// <returns>Xml string of the object properties.</returns>
        public override string  SaveXML()
        {
            // Writes one FwkInfoSystem element into a memory stream and reads it back as a string.
            // No XML declaration is produced because WriteStartDocument is never called.
            string xmlString;

            using (MemoryStream stream = new MemoryStream())
            {
                // The StreamReader below also uses Encoding.Default, so the bytes are read back
                // with the encoding they were written in.
                XmlTextWriter xmlWriter = new XmlTextWriter(stream, System.Text.Encoding.Default);

                // start the xml document
                xmlWriter.WriteStartElement(FWK_INFOSYSTEM);

                // write element attributes
                xmlWriter.WriteAttributeString(COMPANY, CompanyName);

                xmlWriter.WriteAttributeString(SOLRADEXID, SolraDexID);
                xmlWriter.WriteAttributeString(USER, UserName);
                xmlWriter.WriteAttributeString(USERID, UserID.ToString());

                // A null password leaves out the attribute, an empty one writes it empty, and any
                // other value is encoded with UserName. LoadXML treats an absent and an empty
                // attribute alike and keeps its current password.
                if (ApplicationPassword != null)
                {
                    if (ApplicationPassword.Length > 0)
                    {
                        string pwd = ApplicationPassword;
                        xmlWriter.WriteAttributeString(PASSWORD, this.EncoderInstance.EncodePwdCompany(pwd, UserName));
                    }
                    else
                    {
                        xmlWriter.WriteAttributeString(PASSWORD, string.Empty);
                    }
                }
                xmlWriter.WriteAttributeString(COMPANY_DESCRIPTION, CompanyDesctiption);
                xmlWriter.WriteAttributeString(LIC_CODE, LicName);
                xmlWriter.WriteAttributeString(LIC_DESCRIPTION, LicDescription);
                xmlWriter.WriteAttributeString(MULTI_LICENSOR_ENABLED, MultiLicensorEnabled.ToString());
                // Converted to UTC first so the stored ticks do not depend on the local time zone.
                // ToUniversalTime treats an Unspecified date as local.
                DateTime localWorkingDate = this.WorkingDate.ToUniversalTime();
                xmlWriter.WriteAttributeString(WORKINGDATE,localWorkingDate.Ticks.ToString());
                xmlWriter.WriteAttributeString(APPLICATIONCODE, ApplicationCode);
                // Stored as the LCID number, which LoadXML passes back to Culture; 0 there means
                // the default culture.
                xmlWriter.WriteAttributeString(WORKINGCULTURE, WorkingCulture.LCID.ToString());
                xmlWriter.WriteAttributeString(COMPANYACTIVATIONKEY, CompanyActivationKey);
                xmlWriter.WriteAttributeString(APPLICATIONACTIVATIONKEY, ApplicationActivationKey);
                xmlWriter.WriteAttributeString(IDSESSION, this.IDSession);
                xmlWriter.WriteAttributeString(IDSESSION_PARENT, this.IDSessionParent);
                // The user type passes through EnumManager as an AlrilixInt, which LoadXML
                // reverses with GetValueFromAlrilixInt.
                AlrilixInt userTypeAlrilixInt = (AlrilixInt)EnumManager.GetAlrilixIntFromValue(userType, userType.GetType());
                xmlWriter.WriteAttributeString(USERTYPE, userTypeAlrilixInt.ToString());
                // Null ids and names are written as empty attributes so that these attributes are
                // always present; LoadXML turns empty back into null.
                if (ParentUserID != null)
                {
                    xmlWriter.WriteAttributeString(PARENTUSERID, ParentUserID.Value.ToString());
                }
                else
                {
                    xmlWriter.WriteAttributeString(PARENTUSERID, string.Empty);
                }
                if (ParentUserName != null)
                {
                    xmlWriter.WriteAttributeString(PARENTUSERNAME, ParentUserName);
                }
                else
                {
                    xmlWriter.WriteAttributeString(PARENTUSERNAME, string.Empty);
                }
                if (RootUserID != null)
                {
                    xmlWriter.WriteAttributeString(ROOTUSERID, RootUserID.Value.ToString());
                }
                else
                {
                    xmlWriter.WriteAttributeString(ROOTUSERID, string.Empty);
                }
                if (RootUserName != null)
                {
                    xmlWriter.WriteAttributeString(ROOTUSERNAME, RootUserName);
                }
                else
                {
                    xmlWriter.WriteAttributeString(ROOTUSERNAME, string.Empty);
                }
                // EnumManager may return null here. An empty attribute is then written, which
                // LoadXML reads as GrantOption.None.
                int? grant = EnumManager.GetIntFromValue(Grant, Grant.GetType());
                if (grant != null)
                {
                    xmlWriter.WriteAttributeString(GRANTOPTION, grant.ToString());
                }
                else
                {
                    xmlWriter.WriteAttributeString(GRANTOPTION, string.Empty);
                }
                xmlWriter.WriteAttributeString(DESCRIPTION, Description);
                xmlWriter.WriteAttributeString(EMAIL, EMail);
                // Written as the enum name, the form Enum.Parse reads in LoadXML.
                xmlWriter.WriteAttributeString(AUTHENTICATION, Authentication.ToString());
                // Only this attribute is left out when empty. To rebuild it, LoadXML needs a
                // plug-in matching the policy and licence values written above.
                if (AuthenticationPlugInResult != null)
                {
                    xmlWriter.WriteAttributeString(AUTHENTICATIONPLUGINRESULT, AuthenticationPlugInResult.ConvertToXmlString());
                }
                // finish the document
                xmlWriter.WriteEndElement();
                // Pushes the writer's buffered output into the stream before it is read; without
                // this the string could miss the end of the element.
                xmlWriter.Flush();
                // After writing, the stream position is at the end, so the reader seeks back to 0
                // before ReadToEnd.
                StreamReader streamReader = new StreamReader(stream, System.Text.Encoding.Default);
                try
                {
                    // rewind to the start of the stream
                    streamReader.BaseStream.Seek(0, SeekOrigin.Begin);

                    // return the document
                    xmlString = streamReader.ReadToEnd();
                }
                finally
                {
                	if (streamReader != null)
                        ((IDisposable)streamReader).Dispose();
                }
                xmlWriter.Close();
            }
            
            return xmlString;
        }
        #endregion

        #region Protected members
        protected internal bool LoadedFromXML
        {
            get
            {
                return this.loadedFromXML;
            }
            set
            {
                this.loadedFromXML = value;
            }
        }

        #endregion
	}
}
