/*
 * SystemConnection maps the generic connection settings to the system database fields (server,
 * DBSystemName, user and password) and adds a LicensorCode value. Constructors that start from an
 * ID, a layer or nothing set LicensorCode to the default constant, while the XML-based ones do not
 * set it themselves. SaveToXmlWriter and LoadFromXmlReader extend the base XML handling with one
 * LicensorCode attribute.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Cryptography;
using BelriVel.Framework;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.GenericDataProvider;
using System.Data.Common;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;


namespace BelriVel.Framework.Connections
{
    /// <summary>
    /// Connessione al Data Base di sistema.
    /// </summary>
    [Serializable]
    public class SystemConnection : BaseConnection
    {

        /// <summary>
        /// Value that the non-XML constructors give to LicensorCode.
        /// </summary>
        private const string DEFAULT_LICENSOR_CODE = "DEFAULTCODE";
        /// <summary>
        /// Attribute name used both to write and to read LicensorCode, so the two directions stay
        /// in step.
        /// </summary>
        private const string LICENSORCODE = "LicensorCode";

        #region Campi privati

        #endregion

        #region Metodi privati

        

        private void SetDefaultLicensorCode()
        {
            this.LicensorCode = DEFAULT_LICENSOR_CODE;
        }

        #endregion

        #region Costruttori

        /// <summary>
        /// Definisce una Connessione basata sui loro parametri
        /// </summary>
        /// <param name="connectionID">connection identifier</param>
        public SystemConnection(BaseConnectionID connectionID)
            : base(connectionID)
        {
            this.SetDefaultLicensorCode();
        }

        /// <summary>
        /// Definisce una Connessione basata sui parametri del database di sistema
        /// </summary>
        public SystemConnection()
        {
            this.SetDefaultLicensorCode();
        }

        public SystemConnection(Configuration.DataBaseLayer databaseLayerToUse, OleDBProvider oleDbProvider)
            : base(databaseLayerToUse, oleDbProvider)
        {
            this.SetDefaultLicensorCode();
        }

        /// <summary>
        /// Definizione di una connessione impostata sulla stringa Xml passata
        /// </summary>
        /// <param name="xmlString">Stringa Xml che definisce la connessione</param>
        public SystemConnection(string xmlString)
            : base(xmlString)
        {
        }

        /// <summary>
        /// Accetta come parametro una connessione definita precedentemente.
        /// </summary>
        /// <param name="baseConnection">Connessione esistente (non può essere null).</param>
        public SystemConnection(BaseConnection baseConnection)
        {
            if (baseConnection == null)
                throw new ArgumentNullException();
            // Unlike the ID and layer constructors, this one does not apply the default
            // LicensorCode before loading the source's XML.
            this.LoadXML(baseConnection.SaveXML());
        }

        public SystemConnection(DataBaseLayer dbLayer)
            : base(dbLayer)
        {
            this.SetDefaultLicensorCode();
        }

        #region Serializzazione
        /// <summary>
        /// Adds nothing to the base; LicensorCode is not read here.
        /// </summary>
        protected SystemConnection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #endregion

        #region Proprietà Pubbliche

        public override string ServerName
        {
            // Server, database, user and password all map to the system fields; Connection
            // inherits these except DataBaseName, which it redirects to the company database.
            get { return this.ServerConnectionName; }
            set { this.ServerConnectionName = value; }
        }

        public override string DataBaseName
        {
            get
            {
                return this.DBSystemName;
            }
            set
            {
                this.DBSystemName = value;
            }
        }

        public override string UserName
        {
            get
            {
                return this.UserConnection;
            }
            set
            {
                this.UserConnection = value;
            }
        }

        public override string Password
        {
            get
            {
                return this.PwdConnection;
            }
            set
            {
                this.PwdConnection = value;
            }
        }

		/// <summary>
		/// Null is allowed and is written out as an empty attribute.
		/// </summary>
		public string LicensorCode { get; set; }

        #endregion

        #region Proprietà Pubbliche non browsabili

        #endregion

        #region Proprietà Protette

        #endregion

        #region Proprietà Protette non browsabili

        #endregion

        #region Proprietà Private

        #endregion

        #region Proprietà Private non browsabili

        #endregion

        #region Metodi Pubblici

        public override object Clone()
        {
            // Copies through the source's XML, like the BaseConnection constructor above.
            return new SystemConnection((BaseConnection)this);
        }
        #endregion

        #region Metodi Pubblici non browsabili

        #endregion

        #region Metodi Protetti

        protected internal override void SaveToXmlWriter(XmlTextWriter xmlWrite, bool fullSerialize)
        {
            base.SaveToXmlWriter(xmlWrite, fullSerialize);
            // A null code is written as an empty string, so after a write and read it comes back
            // as an empty string rather than null.
            xmlWrite.WriteAttributeString(SystemConnection.LICENSORCODE, (this.LicensorCode ?? string.Empty));
        }

        protected internal override void LoadFromXmlReader(XmlTextReader xmlRead)
        {
            base.LoadFromXmlReader(xmlRead);
            // XmlReader.GetAttribute returns null when the attribute is absent, so XML without
            // LicensorCode leaves the property null, not the default constant.
            this.LicensorCode = xmlRead.GetAttribute(SystemConnection.LICENSORCODE);
        }

        #endregion

        #region Metodi Protetti non browsabili

        #endregion

        #region Metodi Privati

        #endregion

        #region Metodi Privati non browsabili

        #endregion

        #region Metodi Pubblici Statici

        #endregion

    }
}
