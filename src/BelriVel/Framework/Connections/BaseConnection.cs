using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using System.IO;
using System.Threading;
using System.Data.OleDb;

using BelriVel.Framework.Configuration;
using BelriVel.Framework.Interfaces;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Connections
{
    /// <summary>
    /// BaseConnection is an implementation of a Connection Class Object that is able to call Members functions
    /// in order to Open, Close and SaveXml it representation. It use the objects EncoderEngine, and KeyInformation. 
    /// </summary>
    /// <example>
    /// <code>
    /// BaseConnection objBaseConnection = new BaseConnection();
    /// objBaseConnection.Open();
    /// objBaseConnection.Close();
    /// objBaseConnection.SaveXML();
    /// </code>
    /// </example>
    [Serializable()]
    public class BaseConnection : GenericConnection, IEXml, System.Runtime.Serialization.ISerializable, ICloneable, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Used For SaveXML and ReadXML.
        /// </summary>
        protected const string CONNECTIONELEMENT = "ConnectionElement";
        /// <summary>
        /// Used for Save and Load the IDSession.
        /// </summary>
        public const string IDSESSION = "IDSession";
        /// <summary>
        /// Used for Save and Load the DbSessionName.
        /// </summary>
        private const string DBSESSIONNAME = "DbSessionName";
        /// <summary>
        /// Used for Save and Load the DbCompanyName.
        /// </summary>
        private const string DBCOMPANYNAME = "DbCompanyName";
        /// <summary>
        /// Used for Save and Load the DbSystemName.
        /// </summary>
        private const string DBSYSTEMNAME = "DbSystemName";
        /// <summary>
        /// Used for Save and Load the SessionServerName.
        /// </summary>
        private const string SESSIONSERVERNAME = "SessionServerName";
        /// <summary>
        /// Used for Save and Load the ServerConnectionName.
        /// </summary>
        private const string SERVERCONNECTIONNAME = "ServerConnectionName";
        /// <summary>
        /// Used for Save and Load the UserSession.
        /// </summary>
        private const string USERSESSION = "UserSession";
        /// <summary>
        /// Used for Save and Load the UserConnection.
        /// </summary>
        private const string USERCONNECTION = "UserConnection";
        /// <summary>
        /// Used for Save and Load the PwdSession.
        /// </summary>
        private const string PWDSESSION = "PwdSession";
        /// <summary>
        /// Used for Save and Load the PwdConnection.
        /// </summary>
        private const string PWDCONNECTION = "PwdConnection";
        /// <summary>
        /// Used for Save and Load INFO
        /// </summary>
        private const string USEONLYIDSESSION = "UseOnlyIdSession";
        /// <summary>
        /// Used for Save and Load INFO
        /// </summary>
        private const string TIMEOUT = "TimeOut";
        /// <summary>
        /// Used for Save and Load conection reTry.
        /// </summary>
        private const string CONNECTIONRETRY = "ConnectionReTry";
        /// <summary>
        /// TRUE string
        /// </summary>
        private const string TRUE_STRING = "True";
        /// <summary>
        /// FALSE string
        /// </summary>
        private const string FALSE_STRING = "False";
        /// <summary>
        /// URN Used for Load the ElementXML
        /// </summary>
        protected const string URN = "urn:";

        /// <summary>
        /// Used for Save and Load the info of the connection object type.
        /// </summary>
        private const string TYPEOBJ = "TypeObj";

        #region DataBaseLayerAndOleDbProviderType

        /// <summary>
        /// Used for Save and Load the DatabaseLayer.
        /// </summary>
        private const string DBLAYER = "DBLayer";
        /// <summary>
        /// Used for Save and Load the OleDbProviderType.
        /// </summary>
        private const string OLEDBPROVIDERTYPE = "OleDbProviderType";
        /// <summary>
        /// Used for Save and Load the ActiveOleDbProvider.
        /// </summary>
        private const string ACTIVEOLEDBPROVIDER = "ActiveOleDbProvider";

        #endregion
        #region Private Data

        private string idSession;
        [NonSerialized][XmlIgnore]private string dbSessionName;
        [NonSerialized][XmlIgnore]private string dbCompanyName;
        [NonSerialized][XmlIgnore]private string dbSystemName;
        [NonSerialized][XmlIgnore]private string sessionServerName;
        [NonSerialized][XmlIgnore]private string serverConnectionName;
        [NonSerialized][XmlIgnore]private string userSession;
        [NonSerialized][XmlIgnore]private string pwdSession;
        [NonSerialized][XmlIgnore]private string userConnection;
        [NonSerialized][XmlIgnore]private string pwdConnection;
        private bool useOnlyIDSession;

        [NonSerialized][XmlIgnore]private ulong connectionCounter;
        [NonSerialized][XmlIgnore]private ulong overflowConnectionCounter;
        [NonSerialized][XmlIgnore]private int connectionReTry;

        [NonSerialized][XmlIgnore]private bool disposed = false;

        [NonSerialized][XmlIgnore]private EncoderEngine encoderInstance;

        [NonSerialized][XmlIgnore]private BaseConnectionID baseConnectionID;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new BaseConnection Type Object with the differents memeber initialized as DataBase Enpty string values,
        /// UseOnlyIDSession = false, EncoderEngineType="BelriVel.Framework.EncodeWr.BaseEncoderEngine" and ConnectionReTry = SystemSettings.ConnectionRetry.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs, Current instance not setted.</exception>
        public BaseConnection() : base()
        {
            Constructor();
        }

        /// <summary>
        /// Creates a new BaseConnection with the specified database layer type
        /// </summary>
        /// <param name="dbLayer">The database layer type to be used</param>
        public BaseConnection(DataBaseLayer dbLayer)
            : base(dbLayer)
        {
            Constructor();
        }

        /// <summary>
        /// Creates a new BaseConnection with the specified database layer type and the OLE-DB provider type to be used
        /// </summary>
        /// <param name="databaseLayerToUse">The database layer type to be used</param>
        /// <param name="oleDbProvider">The OLE-DB provider type to be used</param>
        public BaseConnection(DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider)
            : base(databaseLayerToUse, oleDbProvider)
        {
            Constructor();
        }

        /// <summary>
        /// Creates a new BaseConnection Type Object with the differents memeber initialized by the xmlString
        /// parameter values.
        /// </summary>
        /// <param name="xmlString">Xml String Representation of BaseConnection Object for load all memebers with this values.</param>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection(objBaseConnection.SaveXML());
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when xmlString is null. An ArgumentNullException is thrown in xmlString is null.</exception>
        /// <exception cref="AlrilixException">Thrown when a application error occurs, Current instance not setted.</exception>
        public BaseConnection(string xmlString)
        {
            if (xmlString == null)
            { throw new ArgumentNullException(); }

            Constructor();

            LoadXML(xmlString);

            SetConnectionString = this.ConnectionString;
        }

        /// <summary>
        /// Overloaded. Initializes a new instance  with a supplied BaseConnectionID instance.
        /// </summary>
        /// <param name="connectionID"> BaseConnectionID instance parameter.</param>
        public BaseConnection(BaseConnectionID connectionID)
        {
            Constructor();

            this.baseConnectionID = connectionID;
            this.IDSession = connectionID.IDSession;
            this.UseOnlyIDSession = true;
        }

        /// <summary>
        /// Creates a new BaseConnection Type Object with the differents memeber initialized by the baseConnection
        /// parameter values.
        /// </summary>
        /// <param name="baseConnection">BaseConnection Object for load all memebers with this values.</param>
        /// <exception cref="ArgumentNullException">Thrown when baseConnection is null. An ArgumentNullException is thrown in baseConnection is null.</exception>
        /// <exception cref="AlrilixException">Thrown when a application error occurs, Current instance not setted.</exception>
        public BaseConnection(BaseConnection baseConnection)
        {
            if (baseConnection == null)
            { throw new ArgumentNullException(); }

            Constructor();
            LoadXML(baseConnection.SaveXML());
        }

        private void Constructor()
        {
            idSession = String.Empty;
            dbSessionName = String.Empty;
            dbCompanyName = String.Empty;
            dbSystemName = String.Empty;
            sessionServerName = String.Empty;
            serverConnectionName = String.Empty;
            userSession = String.Empty;
            pwdSession = String.Empty;
            userConnection = String.Empty;
            pwdConnection = String.Empty;
            connectionReTry = SystemSettings.ConnectionRetry;

            this.baseConnectionID = new BaseConnectionID();
            this.baseConnectionID.IDSession = String.Empty;

            if (this.FullSerialize)
            {
                useOnlyIDSession = false;
            }
            else
            {
                useOnlyIDSession = true;
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the BaseConnection and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><B>true</B> to release both managed and unmanaged resources; <B>false</B> to release only unmanaged resources. </param>
        protected override void Dispose(bool disposing)
        {
			if(!this.disposed)
			{
				if(disposing)
				{
					//Verificamos si la conexión estuviera abierta
					this.BreakConnection();	
					GC.SuppressFinalize(this);
				}

				base.Dispose(disposing);
				this.disposed = true;
			}
        }
        /// <summary>
        /// Destructor for the BaseConnection class.
        /// </summary>
        ~BaseConnection()
        {
            this.Dispose(false);
        }

        #endregion
        #region Protected Properties

        /// <summary>
        /// EncoderTypeName. Property that return the encoder engine that'd be used for all BaseConnection in all references in the project.
        /// </summary>
        [XmlIgnore()]
        protected virtual string EncoderTypeName
        {
            get
            {
                return EncoderEngineFactory.EncoderTypeName;
            }
        }

        /// <summary>
        /// BaseAssembly. Property that return its the assembly directory that'd be used for all BaseConnection in all references in the project.
        /// </summary>
        [XmlIgnore()]
        protected virtual string EncoderAssembly
        {
            get
            {
                return EncoderEngineFactory.EncoderAssembly;
            }
        }

        /// <summary>
        /// EncoderInstance. Property that contain that Object that inherited from the IEncoderEngine,really it's used in all BaseConnection in all references in tje project.
        /// </summary>
        [XmlIgnore()]
        protected internal EncoderEngine EncoderInstance
        {
            get
            {
                //Lo que hacemos es que si esta a nulo incializamos el primero.

                if (this.encoderInstance == null)
                {
                    lock (this)
                    {
                        this.encoderInstance = EncoderEngineFactory.CreateEncoderEngineInstance(this.EncoderTypeName, this.EncoderAssembly);
                    }
                }
                return this.encoderInstance;
            }

            set
            {
                this.encoderInstance = value;
            }
        }

        /// <summary>
        /// ConnectionID を取得する。
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore]
        public BaseConnectionID ConnectionID
        {
            get
            {
                return this.baseConnectionID;
            }
        }

        /// <summary>
        /// IDSession Memeber is the ID for Identificate the Connection that the system create.
        /// </summary>
        public virtual string IDSession
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.idSession;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.idSession = value;
                if (this.baseConnectionID == null)
                {
                    this.baseConnectionID = new BaseConnectionID();
                }
                this.baseConnectionID.IDSession = value;
            }
        }

        /// <summary>
        /// DBSessionName Memeber is the Database Catalog Tecnical Name where is the Conecction and its Password can be for first time localized.
        /// </summary>
        [XmlIgnore()]
        protected string DBSessionName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.dbSessionName;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.dbSessionName = value;
            }
        }

        /// <summary>
        /// DBCompanyName Memeber is the Database Catalog Tecnical Name where is the Conecction and its Password can be for second time localized.
        /// </summary>
        [XmlIgnore()]
        protected string DBCompanyName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.dbCompanyName;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.dbCompanyName = value;
            }
        }

        /// <summary>
        /// DBSystemName Memeber is the Database Catalog Tecnical Name where is the Conecction and its Password can be for tercer time localized.
        /// </summary>
        [XmlIgnore()]
        protected string DBSystemName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.dbSystemName;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.dbSystemName = value;
            }
        }

        /// <summary>
        /// SessionServerName Memeber is the Ip Address, domain name or machine network name of SessionServer, where is the
        /// Conecction and its Password can be localized and the connection can be opened.
        /// </summary>
        [XmlIgnore()]
        protected string SessionServerName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.sessionServerName;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.sessionServerName = value;
            }
        }

        /// <summary>
        /// ServerConnectionName Memeber is the Ip Address, domain name or machine network name of Sql Server, where the
        /// Conecction can be opened.
        /// </summary>
        /// <example>
        /// Exmaple of machine name : SqlServerMachine.
        /// </example>
        [XmlIgnore()]
        protected string ServerConnectionName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.serverConnectionName;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.serverConnectionName = value;
            }
        }

        /// <summary>
        /// UserSession Memeber is the User System Cofigured in the SessionServer,
        /// is necessary because Only is allowed the access to a User System that its registered in the SessionServer.
        /// </summary>
        [XmlIgnore()]
        protected string UserSession
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.userSession;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.userSession = value;
            }
        }

        /// <summary>
        /// PwdSession Memeber is the Password of the User Session Configured in the SessionServer.
        /// </summary>
        [XmlIgnore()]

        protected string PwdSession
        {

            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.pwdSession;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.pwdSession = value;
            }
        }

        /// <summary>
        /// UserConnection Memeber is the User System Configured in the SqlServerConnection,
        /// is necessary because Only is allowed the access to a User System that its registered in the SqlServerConnection.
        /// </summary>
        [XmlIgnore()]
        protected string UserConnection
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.userConnection;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.userConnection = value;
            }
        }

        /// <summary>
        /// PwdConnection Memeber is the Password of the User Connection configured in the SqlServerConnection.
        /// </summary>
        [XmlIgnore()]
        protected string PwdConnection
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.pwdConnection;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.pwdConnection = value;
            }
        }

        /// <summary>
        /// Overloaded. UseOnlyIDSessionField Memeber is only know the value that return the UseOnlyIDSession Memeber.
        /// </summary>
        [XmlIgnore()]
        protected internal bool UseOnlyIDSessionField
        {
            get
            {
                return this.useOnlyIDSession;
            }
        }

        /// <summary>
        /// Overloaded. UseOnlyIDSession Memeber says the BaseConnection that'll be used only the memeber IDSession instead the other memebers 
        /// for open or close the connection.
        /// </summary>
        [XmlIgnore()]
        public bool UseOnlyIDSession
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }

                return this.useOnlyIDSession && this.IDSession != null && this.IDSession.Length > 0;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                this.useOnlyIDSession = value;
            }
        }

        /// <summary>
        /// ConnectionReTry Memeber say how much ConnectionRety will be made when occur some exceptions for reconect the connection automaticaly.
        /// If the value is 0 not will be made any ConnectionRetry.
        /// </summary>
        [XmlIgnore()]
        public int ConnectionReTry
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.connectionReTry;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                if (value >= 0)
                { this.connectionReTry = value; }
            }
        }

        /// <summary>
        /// FullSerialize Property, return true when the connection mode is is a SessionServer, o None.
        /// </summary>
        [XmlIgnore()]
        protected bool FullSerialize
        {
            get
            {
                if (SystemSettings.ServerMode != ServerModes.None)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        /// <summary>
        /// SaveXML. Obtain all memeber of Object in a string XML definition. If FullSerialize is true all members will be save in other case
        /// only save the memeber IDSession.
        /// </summary>
        /// <returns>Return las definicion en XML del Objeto.</returns>
        public string SaveXML()
        {
            return this.SaveXML(this.FullSerialize);
        }

        /// <summary>
        /// SaveXML. Obtain all memeber of Object in a string XML definition.
        /// </summary>
        /// <param name="fullSerialize">if true all members will be serialized,
        /// in other case only serialized the IDSession.</param>
        /// <returns>SaveXML. Return the XML Definition of Object.</returns>
        /// <exception cref="AlrilixException">Thrown when a application error occurs. Object Disposed or Current instance not setted.</exception>
        public virtual string SaveXML(bool fullSerialize)
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            string strReturn = String.Empty;

            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, System.Text.Encoding.Default);
                xmlTextWriter.WriteStartElement(CONNECTIONELEMENT);
                SaveToXmlWriter(xmlTextWriter, fullSerialize);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.Flush();
                using (StreamReader streamReader = new StreamReader(memoryStream, System.Text.Encoding.Default))
                {
                    streamReader.BaseStream.Seek(0, SeekOrigin.Begin);
                    strReturn = streamReader.ReadToEnd();
                }
                xmlTextWriter.Close();
            }
            return strReturn;
        }

        protected internal virtual void SaveToXmlWriter(XmlTextWriter xmlWrite, bool fullSerialize)
        {
            xmlWrite.WriteAttributeString(IDSESSION, IDSession);
            if (fullSerialize)
            {
                xmlWrite.WriteAttributeString(DBSESSIONNAME, DBSessionName);
                xmlWrite.WriteAttributeString(DBCOMPANYNAME, DBCompanyName);
                xmlWrite.WriteAttributeString(DBSYSTEMNAME, DBSystemName);
                xmlWrite.WriteAttributeString(SESSIONSERVERNAME, SessionServerName);
                xmlWrite.WriteAttributeString(SERVERCONNECTIONNAME, ServerConnectionName);
                xmlWrite.WriteAttributeString(USERSESSION, UserSession);
                xmlWrite.WriteAttributeString(USERCONNECTION, UserConnection);
                string pwd;
                if (PwdSession != null)
                {
                    if (PwdSession.Length > 0)
                    {
                        pwd = PwdSession;
                        xmlWrite.WriteAttributeString(PWDSESSION, EncoderInstance.EncodePwdSession(pwd, UserSession));
                    }
                    else
                    { xmlWrite.WriteAttributeString(PWDSESSION, String.Empty); }
                }

                if (PwdConnection != null)
                {
                    if (pwdConnection.Length > 0)
                    {
                        pwd = PwdConnection;
                        xmlWrite.WriteAttributeString(PWDCONNECTION, EncoderInstance.EncodePwdCompany(pwd, UserConnection));
                    }
                    else
                    { xmlWrite.WriteAttributeString(PWDCONNECTION, String.Empty); }
                }

                if (UseOnlyIDSession)
                { xmlWrite.WriteAttributeString(USEONLYIDSESSION, TRUE_STRING); }
                else
                { xmlWrite.WriteAttributeString(USEONLYIDSESSION, FALSE_STRING); }

                xmlWrite.WriteAttributeString(TIMEOUT, Convert.ToString(this.DefaultCommandTimeout));
                xmlWrite.WriteAttributeString(CONNECTIONRETRY, Convert.ToString(ConnectionReTry, 10));

                //DataBaseLayer
                xmlWrite.WriteAttributeString(DBLAYER, Convert.ToInt32(this.DBLayer).ToString());

                //OleDbProviderType
                xmlWrite.WriteAttributeString(OLEDBPROVIDERTYPE, Convert.ToInt32(this.OleDbProviderType).ToString());

                //ActiveOleDbProvider
                xmlWrite.WriteAttributeString(ACTIVEOLEDBPROVIDER, this.ActiveOleDbProvider);
            }
            else
            {
                xmlWrite.WriteAttributeString(USEONLYIDSESSION, TRUE_STRING);
            }
        }

        #region ISerializable Members
        /// <summary>
        /// Allows BaseConnection instances to serialize themselves (a remotable 
        /// object by inheritance instance). This interface is a SecurityPermission.
        /// </summary>
        /// <param name="info">SerializationInfo to populate with data</param>
        /// <param name="context">StreamingContext for this serialization. The specified context must have either 
        /// SerializationFormatter or Remoting flag; otherwise, throws an NotSupportedException.</param>
        /// <exception cref="SerializationException">The exception is the class for exceptions that occur while streaming 
        /// object data is being serialized or deserialized during formatting.</exception>
        /// <exception cref="System.Security.SecurityException">The user does not have sufficient permission to call this method.</exception>
        /// <exception cref="ArgumentNullException"> An argument, serialization info, is null.</exception>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]

        void ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            if (info == null)
            { throw new ArgumentNullException(); }
            Serialize(info, context);
        }

        /// <summary>
        /// Serialization for BaseConnection Objects.
        /// </summary>
        /// <param name="info">SerializationInfo to populate with data.</param>
        /// <param name="context">StreamingContext for this serialization.</param>
        /// <exception cref="SerializationException">The exception is the class for exceptions that occur while streaming object data is being serialized or deserialized during formatting.</exception>
        protected virtual void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(CONNECTIONELEMENT, this.SaveXML());

            System.Type type = this.GetType();
            info.AddValue(TYPEOBJ, type);
        }

        /// <summary>
        /// Connection Objects contructor. This constructor is necessary for retrive the info serialized and recreate/clone an instance.
        /// </summary>
        /// <param name="info">El objeto SerializationInformation que han de cargarse. </param>
        /// <param name="context">El flujo de origen o de destino para esta serialización.El contexto debe satisfacer lo siguiente condiciones:
        /// 1) Context.State : WellKnownObjectMode || SerializationFormatter ||File || Persistence || Remoting.
        /// 2) Context.Context : Que establece el serializador actual que ha de utilizar el contexto actual. Null means "serializer decide".
        /// 3) Context.Additional : Information Application specific to used on the constructor Please review StreamingContext for more details.
        /// The context has to be one of the previous values to be valid.</param>
        /// <exception cref="SerializationException">The exception is the class for exceptions that occur while streaming object data is being serialized or deserialized during formatting.</exception>
        protected internal BaseConnection(SerializationInfo info, StreamingContext context)
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            LoadXML(info.GetString(CONNECTIONELEMENT));
        }
        #endregion
        #region XMLDataDocument Support Protocol

        /// <summary>
        /// LoadXML. Load the Object with the definition in the string parameter. This method needs be significally
        /// for use the BaseConnection Object in a XMLDataDocument WEB Service DataSet.
        /// </summary>
        /// <param name="xmlString">Xml Definition to load in object.</param>
        /// <exception cref="ArgumentNullException">Thrown when xmlString is null. An ArgumentNullException is thrown in xmlString is null.</exception>
        /// <exception cref="AlrilixException">Thrown when a application error occurs. Object Disposed or Current instance not setted.</exception>
        public virtual void LoadXML(string xmlString)
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            if (xmlString == null)
            { throw new ArgumentNullException(); }
            
            //Hacemos una llamada a la funcion de carga del xml  que
            //sobrecargue si es necesario

            //Con esto nos cuidamos del root insertado y permite usar el objeto
            //dentro de un DataSetXML
            NameTable nt = new NameTable();
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
            nsmgr.AddNamespace(CONNECTIONELEMENT, URN + CONNECTIONELEMENT);

            XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
            XmlTextReader xmlRead = new XmlTextReader(xmlString, XmlNodeType.Element, context);
            xmlRead.XmlResolver = null;

            bool flag = true;

            while (xmlRead.Read() && flag)
            {
                XmlNodeType xmlNT = xmlRead.NodeType;

                if (xmlNT == XmlNodeType.Element && xmlRead.Name.Equals(CONNECTIONELEMENT))
                {
                    LoadFromXmlReader(xmlRead);
                    flag = false;
                }
            }

            //Recuperemos las informaciones de las claves
            //caso useOnlyIDSession = false
            if (!this.UseOnlyIDSession)
            {
                if (this.State == ConnectionState.Closed || this.State == ConnectionState.Broken)
                {
                    this.SetConnectionString = this.ConnectionString;
                }
            }

            this.BreakConnection();

        }

        protected internal virtual void LoadFromXmlReader(XmlTextReader xmlRead)
        {
            if (xmlRead.GetAttribute(USEONLYIDSESSION).ToLower() == FALSE_STRING.ToLower())
            { this.UseOnlyIDSession = false; }
            else
            { this.UseOnlyIDSession = true; }

            this.IDSession = xmlRead.GetAttribute(IDSESSION);

            if (!this.UseOnlyIDSession)
            {
                this.DBSessionName = xmlRead.GetAttribute(DBSESSIONNAME);
                this.DBCompanyName = xmlRead.GetAttribute(DBCOMPANYNAME);
                this.DBSystemName = xmlRead.GetAttribute(DBSYSTEMNAME);
                this.SessionServerName = xmlRead.GetAttribute(SESSIONSERVERNAME);
                this.ServerConnectionName = xmlRead.GetAttribute(SERVERCONNECTIONNAME);
                this.UserSession = xmlRead.GetAttribute(USERSESSION);
                this.UserConnection = xmlRead.GetAttribute(USERCONNECTION);
                string pwd = xmlRead.GetAttribute(PWDSESSION);
                if (pwd != null && pwd.Length > 0)
                { this.PwdSession = EncoderInstance.DecodePwdSession(pwd, this.UserSession); }
                pwd = xmlRead.GetAttribute(PWDCONNECTION);
                if (pwd != null && pwd.Length > 0)
                { this.PwdConnection = EncoderInstance.DecodePwdCompany(pwd, this.UserConnection); }
                this.DefaultCommandTimeout = Convert.ToInt32(xmlRead.GetAttribute(TIMEOUT), 10);
                ConnectionReTry = Convert.ToInt32(xmlRead.GetAttribute(CONNECTIONRETRY), 10);

                //DataBaseLayer
                string attributeValue = xmlRead.GetAttribute(DBLAYER);
                DataBaseLayer dbLayer;
                if (!string.IsNullOrEmpty(attributeValue))
                {
                    dbLayer = (DataBaseLayer)Convert.ToInt32(attributeValue, 10);
                }
                else
                {
                    dbLayer = LoginSettings.DatabaseLayer;
                }

                //OleDbProviderType
                attributeValue = xmlRead.GetAttribute(OLEDBPROVIDERTYPE);
                OleDBProvider oleDbProvider;
                if (!string.IsNullOrEmpty(attributeValue))
                {
                    oleDbProvider = (OleDBProvider)Convert.ToInt32(attributeValue, 10);
                }
                else
                {
                    oleDbProvider = LoginSettings.OleDbProviderType;
                }

                //ActiveOleDbProvider
                attributeValue = xmlRead.GetAttribute(ACTIVEOLEDBPROVIDER);

                //Force Provide Type
                this.ForceSettings(dbLayer, oleDbProvider, attributeValue);
            }
            else
            {
                this.DBSessionName = LoginSettings.DatabaseSessionName;
                this.SessionServerName = LoginSettings.ServerSession;
                this.UserSession = LoginSettings.AnonymousUser;
                this.PwdSession = LoginSettings.AnonymousPassword;

                this.ForceSettings(LoginSettings.DatabaseLayer, LoginSettings.OleDbProviderType, LoginSettings.ProviderName);
            }
        }
        #endregion
        #region Connection Properties

        /// <summary>
        /// ServerName. Name of the server used to build the connection string. The base implementation returns an empty string.
        /// </summary>
        [XmlIgnore()]
        public virtual string ServerName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return String.Empty;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
            }
        }

        /// <summary>
        /// DataBaseName. Name of the database used to build the connection string. The base implementation returns an empty string.
        /// </summary>
        [XmlIgnore()]
        public virtual string DataBaseName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return String.Empty;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
            }
        }

        /// <summary>
        /// UserName. User used to build the connection string. The base implementation returns an empty string.
        /// </summary>
        [XmlIgnore()]
        public virtual string UserName
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return String.Empty;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
            }
        }

        /// <summary>
        /// Password. Password used to build the connection string. The base implementation returns an empty string.
        /// </summary>
        [XmlIgnore()]
        public virtual string Password
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return String.Empty;
            }

            set
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
            }
        }

        /// <summary>
        /// TimeOut. Returns the connection timeout.
        /// </summary>
        [XmlIgnore()]
        public virtual int TimeOut
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                return this.ConnectionTimeout;
            }
        }

        /// <summary>
        /// ConnectionString. Builds the connection string from ServerName, DataBaseName, UserName, Password and the connection timeout.
        /// </summary>
        [XmlIgnore()]
        public override string ConnectionString
        {
            get
            {
                if (this.disposed)
                {
                    throw new ObjectDisposedException(this.GetType().FullName);
                }
                string connectionString = this.CreateConnectionString(this.ServerName, this.DataBaseName, this.UserName, this.Password, this.ConnectionTimeout);
                return connectionString;
            }
        }

        #endregion
        #region Connection Counter and Connection Logic

        /// <summary>
        /// IncreseConnectionCounter. Increment internal counter Object for make the connection an share the connection between instances of Connection Objects.
        /// </summary>
        /// <exception cref="AlrilixException">Thrown when a app application error occurs,OverFlower connection counter.</exception>
        private void IncreseConnectionCounter()
        {
            //controlamos el modo de gestion de las conexiones por la configuracion del servidor
            //si estamos en modo none es decir que el objeto esta llamado desde un cliente 
            //directamente pues no actualizamos ni el contador interno

            if (SystemSettings.ConnectionMode == ConnectionModes.NonPooling)
            {
                if (this.connectionCounter < ulong.MaxValue)
                { this.connectionCounter++; }
                else
                {
                    try
                    { this.overflowConnectionCounter++; }
                    catch (Exception E)
                    { throw new AlrilixException(SystemErrors.OVERFLOW_UP_CONNECTION_COUNTER, E); }
                    this.connectionCounter = 0;
                }
            }
            else
            { this.connectionCounter = 1; }
        }

        /// <summary>
        /// DecreaseConnectionCounter. Decrement the internal counter Object for make the disconnection.
        /// </summary>
        /// <exception cref="AlrilixException">Thrown when a application error occurs,OverFlower connection counter.</exception>
        private void DecreaseConnectionCounter()
        {
            //controlamos el modo de gestion de las conexiones por la configuracion del servidor
            //si estamos en modo none es decir que el objeto esta llamado desde un cliente 
            //directamente pues no actualizamos ni el contador
            if (SystemSettings.ConnectionMode == ConnectionModes.NonPooling)
            {
                //miramos a ver si estamos arriba
                if (this.connectionCounter > 0)
                {
                    //estamos arriba disminuimos normilitos
                    this.connectionCounter--;
                }
                else
                {
                    //estamos abajo no podemos permitir que descienda 
                    try
                    {
                        //seguimos bajando para poder controlar las conexiones y errores que hemos de cerrar
                        //la conexión de una determinada manera
                        this.overflowConnectionCounter = checked(this.overflowConnectionCounter - 1);
                    }
                    catch (Exception E)
                    {
                        throw new AlrilixException(SystemErrors.OVERFLOW_DOWN_CONNECTION_COUNTER, E);
                    }
                    this.connectionCounter = ulong.MaxValue;
                }
            }
        }
       
        /// <summary>
        /// Open. This member open or called the other method for open the database connection for SqlCLient or Oledb Type Connections is works.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// objBaseConnection.Open();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        public override void Open()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            //Si por alguna circunstancia trabajamos contra el motor de ADO.NET 
            OpenConnection();
        }

        /// <summary>
        /// OpenConnection. This member open or called the other method for open the connection for SqlCLient or Oledb Type Connections is works.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// objBaseConnection.Open();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        private void OpenConnection()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }

            //cerramos En la base de datos todo lo que sea asincrono
            Monitor.Enter(this);
            //comprobamos que no se podria a lguna instancia reutilizadora dejado a medio
            //uso

            if (this.connectionCounter > 0)
            {
                if (this.State == ConnectionState.Closed ||
                    this.State == ConnectionState.Broken)
                {
                    this.connectionCounter = 0;
                    this.overflowConnectionCounter = 0;
                    Monitor.Exit(this);
                    throw new AlrilixException(DataBaseErrors.UNASPECTED_CLOSED_CONNECTION);
                }
            }

            try
            {
                //En la base de datos todo lo que sea asincrono
                //comprobamo si la cantidad de conexiones    es   null
                //si es así abrimos snetencias
                if (this.connectionCounter == 0)
                {
                    this.TryToOpenConnection();
                }
                else
                {
                    //incrementamos el contador
                    if (SystemSettings.ConnectionMode == ConnectionModes.NonPooling)
                    { this.IncreseConnectionCounter(); }
                }
            }
            catch (Exception E)
            { throw new AlrilixException(DataBaseErrors.CONNECTIONERROR, E); }
            finally
            { Monitor.Exit(this); }
        }

        /// <summary>
        /// TryToOpenConnection. Need for the Open member to call.  This member is the concret application for Connect the database.
        /// </summary>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        protected virtual void TryToOpenConnection()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            //Queremos que se produzcan varios intentos de conexión
            int retry = 0;
            bool retryBool = true;
            //Loop de intento
            while (retryBool)
            {
                //desactivamos el bool del loop
                retryBool = false;
                //datos de conexión
                try
                {
                    if (this.UseOnlyIDSession && this.IDSession != null && this.IDSession.Length > 0)
                    {
                        //Comprobamos si han sido establecidos si no establecemos los valores por defecto
                        //que seran anonimous ya que a partir de este momento no funcionaran sin password   

                        if (this.DBSessionName.Length == 0)
                        {
                            if (this.DBSessionName == null || this.DBSessionName.Length == 0)
                            { this.DBSessionName = LoginSettings.DatabaseSessionName; }
                            if (this.SessionServerName == null || this.SessionServerName.Length == 0)
                            { this.SessionServerName = LoginSettings.ServerSession; }
                            if (this.UserSession == null || this.UserSession.Length == 0)
                            { this.UserSession = LoginSettings.AnonymousUser; }
                            if (this.PwdSession == null || this.PwdSession.Length == 0)
                            { this.PwdSession = LoginSettings.AnonymousPassword; }
                        }

                        IConnectionManager connMgt = LoginFactory.CreateIConnectionManagerInstance();
                        string xmlConn, xmlRoles, xmlPol;

                        connMgt.GetSessionInfo(this.IDSession, this.SessionServerName, this.DBSessionName, this.UserSession, this.PwdSession,
                            this, null, null, out xmlConn, out xmlRoles, out xmlPol);

                        this.LoadXML(xmlConn);
                    }
                    this.SetConnectionString = this.ConnectionString;

                    base.Open();
                }
                catch (AlrilixException E)
                {
                    if (E.DataBaseError == DataBaseErrors.ERROR_CONNECTING_SERVER)
                    {
                        if (retry < this.ConnectionReTry)
                        {
                            //Nos aseguramos que realizaremos al menos
                            //un lazo mas de intento de conexión
                            retryBool = true;
                            retry++;
                        }
                        else
                        { throw E; }
                    }
                    else
                    { throw E; }
                }
            }

            //increncmentamos el contador
            IncreseConnectionCounter();
        }

        /// <summary>
        /// CloseConnection. This member close or call the other member for count the connection and lock the database connection for SqlCLient or Oledb Type Connections is works.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// objBaseConnection.Close();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        private void CloseConnection()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            //cerramos En la base de datos todo lo que sea asincrono
            Monitor.Enter(this);
            try
            {
                //controlamos el modo de gestion de las conexiones por la configuracion del servidor
                if (SystemSettings.ConnectionMode == ConnectionModes.NonPooling)
                {
                    //miramos si estamos abiertos y el cantador es 1 y cerramos
                    if (this.State == ConnectionState.Open && this.connectionCounter == 1)
                    { base.Close(); }
                    //descrmentamos el contador
                    DecreaseConnectionCounter();
                }
            }
            finally
            { Monitor.Exit(this); }
        }

        /// <summary>
        /// Close. This member open or called the other method for close the database connection for SqlCLient or Oledb Type Connections is works.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// objBaseConnection.Close();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        public override void Close()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            //Si por alguna circunstancia trabajamos contra el motor de ADO.NET 
            CloseConnection();
        }

        /// <summary>
        /// BreakConnection. This member break the database connection for SqlCLient or Oledb Type Connections is works. this function need
        /// privileges for access to the system.
        /// </summary>
        /// <example>
        /// <code>
        /// BaseConnection objBaseConnection = new BaseConnection();
        /// objBaseConnection.BreakConnection();
        /// </code>
        /// </example>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        public virtual void BreakConnection()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException(this.GetType().FullName);
            }
            
            //cerramos
            Monitor.Enter(this);
            //preguntamos si!!! se cierra la conexión
            if (this.State == ConnectionState.Open)
            { base.Close(); }

            this.connectionCounter = 0;
            this.overflowConnectionCounter = 0;

            Monitor.Exit(this);
        }

        #endregion
        #region Conversors

        /// <summary>
        /// ToString. Overloaded. Return los en formato  XML los datos del objeto.
        /// </summary>
        /// <returns> Return XML representation of the BaseConnection Object. Identic that SaveXML().</returns>
        public override string ToString()
        {
            return this.SaveXML();
        }

        /// <summary>
        /// Overloaded. Convert the BaseConnection Type Object into the string XML Definition Object.
        /// </summary>
        /// <param name="conn">BaseConnection Object.</param>
        /// <returns>Return the XML Definition of the BaseConnection Object. Identic that SaveXML().</returns>
        public static explicit operator string(BaseConnection conn)
        {
            return conn.SaveXML();
        }

        #endregion
        #region ICloneable Members

        /// <summary>
        /// Create an exact copy of this BaseConnection Object type.
        /// </summary>
        /// <returns>This method return an copy of this instance.</returns>
        /// <exception cref="AlrilixException">Thrown when a application error occurs, Current instance not setted.BaseConnection(baseConnection: &lt;BaseConnection) TargetInvocationException.</exception>
        public virtual object Clone()
        {
            BaseConnection clonedBaseConnection = new BaseConnection(this);
            return clonedBaseConnection;
        }
        #endregion
        #region IXmlSerializable Members

        /// <summary>
        /// BaseConnection versatility.
        /// </summary>
        private static object lockingObject = new object();
        /// <summary>
        /// BaseConnection static Schema, use for read the BaseConnection Object in a WEB Service DataSet XmlDataXml, because for Serialize a 
        /// .NET Class or wrote into XMLSchemaSets the BaseConnection Object is necessary the use the class inherited of IoXmlSerializable.
        /// </summary>
        private static System.Xml.Schema.XmlSchema xmlSchema;

        /// <summary>
        /// BaseConnection Schema. Return the statics deserialized information about the BaseConnection Object , use for read the Object in a WEB Service 
        /// DataSet XmlDataXml, because for Serialize a 
        /// .NET Class or wrote into XMLSchemaSets the BaseConnection Object is necessary the use the class inherited of IoXmlSerializable.
        /// </summary>
        public static System.Xml.Schema.XmlSchema Schema
        {
            get
            {
                if (xmlSchema == null)
                {
                    Monitor.Enter(lockingObject);
                    try
                    {
                        if (xmlSchema == null)
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(System.Xml.Schema.XmlSchema));
                            StringBuilder sb = new StringBuilder();

                            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                            sb.Append("<xsd:schema id=\"BaseConnection\" targetNamespace=\"http://Belrivel/Framework/Connections/Connections.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://Belrivel/Framework/Connections/Connections.org/\">");
                            sb.Append("<xsd:element name=\"Connection\" type=\"addr:Connection\"></xsd:element>");
                            sb.Append("<xsd:complexType name=\"Connection\">");
                            sb.Append("<xsd:sequence>");
                            sb.Append("<xsd:element name=\"UseOnlyIDSession\" type=\"xsd:boolean\"></xsd:element>");
                            sb.Append("<xsd:element name=\"IDSession\" type=\"xsd:string\"></xsd:element>");
                            sb.Append("</xsd:sequence>");
                            sb.Append("</xsd:complexType>");
                            sb.Append("</xsd:schema>");

                            xmlSchema = (System.Xml.Schema.XmlSchema)serializer.Deserialize(new StringReader(sb.ToString()));
                        }
                    }
                    finally
                    {
                        Monitor.Exit(lockingObject);
                    }
                }

                return xmlSchema;
            }
        }

        /// <summary>
        /// Return a information in xml Schema type of the Object Xml Serialized.
        /// </summary>
        /// <param name="xs">XmlSchemaSet Type Object Xml Serialized, the info will be added to this Object.</param>
        /// <returns> XmlQualitifiedName with the name of the XmlSchemaSet serialized.</returns>
        public static XmlQualifiedName GetSchemaStatic(System.Xml.Schema.XmlSchemaSet xs)
        {
            //向xs添加Schema
            xs.Add(Schema);
            return new XmlQualifiedName("BaseConnection", "http://Belrivel/Framework/Connections/Connections.org/");
        }

        /// <summary>
        /// Return a information in xml Schema type of the Object Xml Serialized through the IoXmlSerializable Implemented Object.
        /// </summary>
        /// <returns> XmlSchema Static property of this Class .</returns>
        System.Xml.Schema.XmlSchema System.Xml.Serialization.IXmlSerializable.GetSchema()
        {
            return Schema;//返回静态XS.Schema
        }

        /// <summary>
        /// Load in object the info be serailized in the XmlTextReader Type Object.
        /// </summary>
        /// <param name="reader">XmlTextReader Type Object for new instance.</param>
        void System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader reader)
        {
            string xml = reader.ReadElementString();
            this.Constructor();
            LoadXML(xml);
        }

        /// <summary>
        /// Wrote into XmlTextWriter Type Object the object info with this format. This methid is necessary for Serialize . 
        /// </summary>
        /// <param name="writer">XmlTextWriter Type Object for wrote the object info.d.</param>
        void System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.SaveXML(false));
        }
        #endregion
        #region IEXml Members
        /// <summary>
        /// Return the Xml Element of this object Definition. XmlElement. The type of value into a XmlElement in BaseConnection Object is a String XML of the 
        /// definition of a BaseConnection Object. The Get method return a XmlElement Object with the Definition of the Connection Object. With the Set
        /// Method you can Load the BaseConnecion object that has the XML defition specific in the XmlElement Object.
        /// </summary>
        public System.Xml.XmlElement XmlElement
        {
            get
            {
                XmlElement xmlConnectionElement = null;
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.LoadXml(this.SaveXML(false));

                xmlConnectionElement = XmlDoc.DocumentElement;
                return xmlConnectionElement;
            }
            set
            {
                this.LoadXML(value.InnerXml);
            }
        }
        #endregion

        #region FASTER DATABASE ACCESS PROVIDERS 29-04-2004
        #region BelriVel.Framework.DataProvider

        /// <summary>
        /// CreateAlrilixCommand. Return a instance of  a Statement (AlrilixCommand) using this BaseConnection Object is possible for excecute it with the AlrilixProvider (ADO.NET).
        /// </summary>
        /// <returns>Return a instance of  a Statement (AlrilixCommand) using this connectionObject.</returns>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        public AlrilixCommand CreateAlrilixCommand()
        {
            return new AlrilixCommand(this);
        }

        /// <summary>
        /// CreateAlrilixDbCommand. Return a instance of  a Statement (AlrilixCommand) using this BaseConnection Object is possible for excecute it with the AlrilixProvider (ADO.NET).
        /// </summary>
        /// <returns>Return a instance of  a Statement (AlrilixCommand) using this connectionObject.</returns>
        /// <exception cref="AlrilixException">Thrown when a application error occurs.</exception>
        public AlrilixDbCommand CreateAlrilixDbCommand()
        {
            return new AlrilixDbCommand(this);
        }

        #endregion

        #region BelriVel.Framework.GenericDataProvider

        /// <summary>
        /// Creates a new GenericCommand that is a wrapper on top of the DbCommand that is
        /// appropriate for the System.Data.Common.DbConnection given
        /// </summary>
        public GenericCommand CreateGenericCommand()
        {
            return new GenericCommand(this);
        }

        #endregion

        #endregion


    }
}
