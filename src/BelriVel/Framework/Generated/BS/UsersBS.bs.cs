/*
 * Wraps the FW_Users table as a business object whose credential columns are held decoded in
 * memory and encoded only for the duration of a save. ReadInternal decodes Code, Password, DBUser
 * and DBPassword after the base read. SaveInternal encodes them, calls the base save, then decodes
 * them again in a finally block, with both directions going through UsersLicensorsDL. Typed
 * properties such as Code and Password read and write the master row that the base class exposes,
 * and throw when it is missing. FlashUsersPassword acts according to the server mode that Dispatch
 * reports, and a field-level validation hook rejects one specific Code value.
 */
namespace BelriVel.Framework.Generated.BS {
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Generated.DL;
    using BelriVel.Framework.DataProvider;
    using System;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Generated.ED;
    using System.Web.Services;
    using BelriVel.Framework.Configuration;
    using BelriVel.Framework.Generated.Objects;
    using BelriVel.Framework.Messages;
    
    
    /// <summary>
///Questa classe rappresenta un'implementazione della BO UsersPP
///</summary>
/// <classmetadata isReadOnly="false" modulePattern="System/Misc/ToDoCode"/>
    [Serializable()]
    public class UsersBS : BusinessObject<UsersDL, UsersDataSet, UsersED> {
        
        /// <summary>
        /// Backing store for the FW_Userss property; nothing else in the class reads or writes it,
        /// so it holds only what is assigned through that property.
        /// </summary>
        private FW_Userss _FW_Userss;

        #region Test
        /// <summary>
        /// Questa proprietà serve come test di confronto Reference
        /// </summary>
        public bool Test {
            get {
                // True only when the document's dataset and the dataset owning the master
                // collection's underlying DataTable are the very same instance; an equal but
                // separate copy gives false. The casts require MasterCollection to implement
                // IBaseElementRowsDataTable and its AssociatedDataTable to be a DataTable,
                // otherwise InvalidCastException is thrown.
                return System.Object.ReferenceEquals(this.DocumentData, ((System.Data.DataTable)((IBaseElementRowsDataTable)this.MasterCollection).AssociatedDataTable).DataSet);
            }
        }
        #endregion
        
        #region Override OnChangingDocument
        /// <summary>
        /// Questo metodo permette di gestire la sostituzione di un nuovo DS
        /// </summary>
        protected override void OnChangingDocument(UsersDataSet newEDS) {
            // Only forwards to the base implementation; no credential decoding is applied here, so
            // a dataset swapped in through this path keeps the values it carries.
            base.OnChangingDocument(newEDS);
        }
        #endregion
        
        #region Override NewInternal
        /// <summary>
        /// Questo metodo viene richiamato prima di creare un nuovo DataSet
        /// </summary>
        /// <remarks>Metodo di Override</remarks>
        public override void NewInternal(ref WarningMessageLogList warningToIngore) {
            // Only forwards to the base; a newly created document gets no credential processing
            // until it is saved.
            base.NewInternal(ref warningToIngore);
        }
        #endregion
        
        #region Override ReadInternal
        /// <summary>
        /// Questo metodo viene chiamato dai Read e decritta le tabelle
        /// </summary>
        protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIngore) {
            // The base read must run first so the dataset is filled before its rows are decoded;
            // decoding then happens in place on the document's own dataset.
            base.ReadInternal(key, readOnlyValidDate, ref warningToIngore);
            UsersDataSet eds = this.DocumentAlrilixDataSet;
            // A read that leaves no dataset simply skips decoding.
            if ((eds != null)) {
                int rowCount = eds.FW_Users.Rows.Count;
                // The row count is taken once; the loop only rewrites field values and never adds
                // or removes rows, so the count stays valid.
                for (int index = 0; (index < rowCount); index = (index + 1)) {
                    string code = eds.FW_Users[index].Code;
                    string password = eds.FW_Users[index].Password;
                    string dbUser = eds.FW_Users[index].DBUser;
                    string dbPassword = eds.FW_Users[index].DBPassword;
                    // Decoding runs only when Password, DBUser and DBPassword are all non-null and
                    // non-empty; Code is not tested. For example, a row with Password set but
                    // DBUser empty keeps all four fields, Code included, exactly as read.
                    if (((password != null) 
                                && ((dbUser != null) 
                                && ((dbPassword != null) 
                                && ((password != string.Empty) 
                                && ((dbUser != string.Empty) 
                                && (dbPassword != string.Empty))))))) {
                        // decript TB
                        BelriVel.Framework.Generated.DL.UsersLicensorsDL.DeCodeInfos(this.ConnectionInstance, this.InfoSystemInstance, ref code, ref password, ref dbUser, ref dbPassword);
                        // The four ref arguments come back from DeCodeInfos decoded and are
                        // written back to the row, so after a read the properties below expose the
                        // decoded values.
                        eds.FW_Users[index].Code = code;
                        eds.FW_Users[index].Password = password;
                        eds.FW_Users[index].DBUser = dbUser;
                        eds.FW_Users[index].DBPassword = dbPassword;
                    }
                }
            }
        }
        #endregion
        
        #region Override SaveInternal
        /// <summary>
        /// Metodo che fa il salvataggio: critta le tabelle, salva e le decritta di nuovo.
        /// </summary>
        protected override void SaveInternal(ref WarningMessageLogList warningToIngore, bool fromSaveAndNew) {
            #region Encript TB
            // Encoding pass: each row that is not deleted has its four credential fields passed
            // through CodeInfos and overwritten with the result before the base save runs. Unlike
            // the read path there is no emptiness test, so null or empty values are passed to
            // CodeInfos as well.
            UsersDataSet eds = this.DocumentAlrilixDataSet;
            if ((eds != null)) {
                int rowCount = eds.FW_Users.Rows.Count;
                for (int index = 0; (index < rowCount); index = (index + 1)) {
                    // Deleted rows are skipped because reading the current field values of a
                    // DataRow in Deleted state throws DeletedRowInaccessibleException; their
                    // values are left as they are.
                    if ((eds.FW_Users[index].RowState != System.Data.DataRowState.Deleted)) {
                        string code = eds.FW_Users[index].Code;
                        string password = eds.FW_Users[index].Password;
                        string dbUser = eds.FW_Users[index].DBUser;
                        string dbPassword = eds.FW_Users[index].DBPassword;
                        BelriVel.Framework.Generated.DL.UsersLicensorsDL.CodeInfos(this.ConnectionInstance, this.InfoSystemInstance, ref code, ref password, ref dbUser, ref dbPassword);
                        eds.FW_Users[index].Code = code;
                        eds.FW_Users[index].Password = password;
                        eds.FW_Users[index].DBUser = dbUser;
                        eds.FW_Users[index].DBPassword = dbPassword;
                    }
                }
            }
            #endregion
            // The base save runs inside try so that the finally block below decodes the rows
            // whether the save succeeds or throws, leaving the in-memory document in decoded form
            // either way; any exception still propagates afterwards.
            try {
            base.SaveInternal(ref warningToIngore, fromSaveAndNew);
            }
            finally {
            #region Decript TB
            // The property is read again instead of reusing the earlier reference, so decoding
            // acts on whichever dataset the document holds after the base save.
            eds = this.DocumentAlrilixDataSet;
            if ((eds != null)) {
                int rowCount = eds.FW_Users.Rows.Count;
                for (int index = 0; (index < rowCount); index = (index + 1)) {
                    // Uses the same Deleted test as the encoding pass, so it visits the same kind
                    // of rows that were encoded before the save.
                    if ((eds.FW_Users[index].RowState != System.Data.DataRowState.Deleted)) {
                        string code = eds.FW_Users[index].Code;
                        string password = eds.FW_Users[index].Password;
                        string dbUser = eds.FW_Users[index].DBUser;
                        string dbPassword = eds.FW_Users[index].DBPassword;
                        // Unlike ReadInternal, there is no non-empty check here, mirroring the
                        // encoding pass so that each row encoded above is decoded once.
                        BelriVel.Framework.Generated.DL.UsersLicensorsDL.DeCodeInfos(this.ConnectionInstance, this.InfoSystemInstance, ref code, ref password, ref dbUser, ref dbPassword);
                        eds.FW_Users[index].Code = code;
                        eds.FW_Users[index].Password = password;
                        eds.FW_Users[index].DBUser = dbUser;
                        eds.FW_Users[index].DBPassword = dbPassword;
                    }
                }
            }
            #endregion
            }
        }
        #endregion
        
        #region FlashUsersPassword
        public void FlashUsersPassword() {
            // Dispatch picks the server mode from this business type, this instance and its full
            // type name. Only Remote and WebServices are handled. Remote forwards to the remote
            // object's overload with this object's connection and system settings, WebServices
            // reports NotImplementedException through ThrowError, and any other mode leaves the
            // switch without doing anything.
            ServerModes usedServer = BelriVel.Framework.Configuration.Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            switch (usedServer) {
                // RemoteObject is cast to UsersBS, so it must be of that type, or the cast throws
                // InvalidCastException.
                case ServerModes.Remote:
                    ((UsersBS)(this.RemoteObject)).FlashUsersPassword(this.ConnectionInstance, this.InfoSystemInstance);
                    break;
                case ServerModes.WebServices:
                    // The error is routed through ThrowError rather than a plain throw; the break
                    // after it runs only if ThrowError returns.
                    ThrowError(new NotImplementedException("FlashUsersPassword"), null);
                    break;
            }
        }
        #endregion

        #region FlashUsersPassword
        /// <summary>
        /// Web-method entry point: builds a Connection from the bare connection identifier and
        /// hands off to the Connection overload below.
        /// </summary>
        [System.Web.Services.WebMethod()]
        public void FlashUsersPassword(BaseConnectionID connectionID, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            Connection connection = new Connection(connectionID);
            this.FlashUsersPassword(connection, infoSystem);
        }

        #endregion

        #region FlashUsersPassword
        /// <summary>
        /// Creates a fresh UsersBS through BusinessObjectFactory by its full type name, bound to
        /// the given connection and system settings. It then runs the parameterless
        /// FlashUsersPassword on that new instance rather than on this one, so this object's own
        /// document is not touched. The cast throws InvalidCastException if the factory returns
        /// another type.
        /// </summary>
        public void FlashUsersPassword(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) {
            UsersBS business = ((UsersBS)(BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(UsersBS).FullName, connection, infoSystem, null)));
            business.FlashUsersPassword();
        }

        #endregion

        #region Override CustomValidateField
        /// <summary>
        /// Questo metodo valida il valore di un campo
        /// </summary>
        protected override void CustomValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue) {
            // Base validation runs first, so its failures surface before the extra check below.
            base.CustomValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, fieldValue);
            // Rejects a Code whose string form equals one fixed literal by throwing
            // AlrilixException with ValidationFailed. The comparison is exact and case-sensitive,
            // so other casings pass. ToString is reached only for the Code field because of the
            // short-circuit test, and there fieldValue must be non-null.
            if (((fieldAlias == "Code") 
                        && (fieldValue.ToString() == "pippo"))) {
                throw new AlrilixException(SystemErrors.ValidationFailed);
            }
        }
        #endregion

        #region  Costruttori
        /// <summary>
        /// <para>Costruttore di default: <b>da non usare l'utilizzo è riservato al framework.</b></para>
        /// </summary>
        protected internal UsersBS() {
        }
        
        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        public UsersBS(Connection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }

        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        public UsersBS(BaseConnection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }
        
        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        public UsersBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : 
                base(connection, infoSystem, keys) {
        }
        
        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        /// <param name="infoDivisa">Impostazioni di divisa</param>
        public UsersBS(Connection connection, InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction) : 
                base(connection, infoSystem, infoDivisa, transaction) {
        }
        
        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        /// <param name="infoDivisa">Impostazioni di divisa</param>
        /// <param name="masterCollection">Master da utilizzare</param>
        public UsersBS(Connection connection, InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction, IBaseElementRows masterCollection) : 
                base(connection, infoSystem, infoDivisa, transaction, masterCollection) {
        }
        
        /// <param name="infoSystem">Impostazioni di sistema per la business</param>
        /// <param name="infoDivisa">Impostazioni di divisa</param>
        public UsersBS(Connection connection, InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction, BaseBusinessKey keys) : 
                base(connection, infoSystem, infoDivisa, transaction, keys) {
        }
        #endregion  

        #region  Gestione Buffer doppia associazione
        #region Properties

        /// <summary>
        /// Mapped to FW_Users through MappingElement with a second argument of true; the getter and
        /// setter only pass through the private field and perform no master-row check.
        /// </summary>
        [MappingElement("FW_Users", true)]
        public FW_Userss FW_Userss {
            get {
                return this._FW_Userss;
            }
            set {
                this._FW_Userss = value;
            }
        }
        
        /// <summary>
        /// Collezione
        /// </summary>
        /// <remarks>collezione</remarks>
	protected virtual FW_Users FW_Users_MasterRow {
            get {
                // Casts the base MasterRow to the typed FW_Users row. A null master row yields
                // null, which the properties below test for, while a row of another type makes the
                // cast throw InvalidCastException.
                return ((FW_Users)(this.MasterRow));
            }
        }
        #endregion

        #region Membri
        /// <summary>
        /// Questo metodo ti permette di ritornare il nome della classe
        /// </summary>	 
	public static string BusinessName {
            get {
                // Must match typeof(UsersBS).FullName, the same string used by the factory call in
                // FlashUsersPassword; because it is a literal, renaming or moving the class
                // requires updating it by hand.
                return "BelriVel.Framework.Generated.BS.UsersBS";
            }
        }
        #region FW_Users: Code
        /// <summary>
        /// The scalar properties share one pattern: the getter throws AlrilixException with
        /// MasterRowNotExists, naming UsersBS, when there is no master row, while the setter
        /// silently does nothing in that case. Values come straight from the row, so after
        /// ReadInternal Code holds the decoded form.
        /// </summary>
        [MappingField("FW_Users", @"Code")]
        public string Code {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.Code;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.Code = value;
                }
            }
        }
        #endregion

        #region FW_Users: DBUser
        [MappingField("FW_Users", @"DBUser")]
        public string DBUser {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.DBUser;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.DBUser = value;
                }
            }
        }
        #endregion

        #region FW_Users: DBPassword
        /// <summary>
        /// Holds the decoded value between a read and a save; only while SaveInternal's base save
        /// runs does the row carry the encoded form.
        /// </summary>
        [MappingField("FW_Users", @"DBPassword")]
        public string DBPassword {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.DBPassword;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.DBPassword = value;
                }
            }
        }
        #endregion

        #region FW_Users: Description
        /// <summary>
        /// Description, like EMail below, is not part of the encode and decode passes, so it
        /// reaches storage exactly as set.
        /// </summary>
        [MappingField("FW_Users", @"Description")]
        public string Description {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.Description;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.Description = value;
                }
            }
        }
        #endregion

        #region FW_Users: EMail
        [MappingField("FW_Users", @"EMail")]
        public string EMail {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.EMail;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.EMail = value;
                }
            }
        }
        #endregion

        #region FW_Users: Password
        /// <summary>
        /// Like DBPassword, this is decoded in memory and encoded only around the base save.
        /// </summary>
        [MappingField("FW_Users", @"Password")]
        public string Password {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.Password;
                }
                else {
                    throw new AlrilixException(SystemErrors.MasterRowNotExists, new string[] { nameof(UsersBS) });
                }
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.Password = value;
                }
            }
        }
        #endregion
        #region FW_UsersCompanies
        /// <summary>
        /// Unlike the scalar properties, a missing master row makes the getter return null instead
        /// of throwing, and the setter is ignored in that case.
        /// </summary>
        [MappingElement("FW_UsersCompanies")]
        public FW_UsersCompaniess FW_UsersCompaniess {
            get {
                if ((this.FW_Users_MasterRow != null)) {
                    return this.FW_Users_MasterRow.FW_UsersCompaniess;
                }
                return null;
            }
            set {
                if ((this.FW_Users_MasterRow != null)) {
                    this.FW_Users_MasterRow.FW_UsersCompaniess = value;
                }
            }
        }
        #endregion
        #endregion
        #region Definizione della classe che puo essere usata al posto di FW_Users
        
        /// <summary>
        /// <para>Forza il tipo di dato <b>FW_Users</b> a tipo <b>Master</b></para>
        /// <para>Utilizzare questa o la sua internaclasse quando dovete scrivere:</para>
        /// <para>Master.NomeRiga.NomeCampo</para>
        /// </summary>
        public class Master : FW_Userss {
            
            /// <summary>
            /// Parameterless constructor; Master adds no members of its own, so it behaves exactly
            /// as FW_Userss.
            /// </summary>
            public Master() {
            }
        }
        #endregion
        #endregion
    }
}
