/*
 * Manages one account situation record for a balance sheet model and its child rows, areas and
 * headings. Most public properties read and write the master row through
 * AccountSituationCEE_MasterRow. OnMappingFieldChanged reacts to user edits: it normalises
 * situation codes, derives the accounting period and dates from the activity, and rewrites the
 * description. It compares against the previousActivityCode and previousAccountingPeriod
 * snapshots, which ReadInternal, DefaultValueForActivityCode and
 * SetValueForAccountingPeriodAndDate refresh. SaveInternal recalculates balances through
 * CalculateBalances and its helper passes before the base save, then re-saves the related
 * INSituation record. Other methods build heading and balance rows from the model, clone the
 * situation into an XBRL-linked copy and write the XBRL instance file.
 */
namespace BelriVel.eFiscali.XBRL.BS
{
    #region Using directives

    using System;
    using System.Text;
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.BusinessObjects;

    using BelriVel.Framework.Divisa;
    using BelriVel.Framework.BaseTypes;
    using System.IO;
    using System.Xml;
    using BelriVel.eFiscali.XBRL.DL;
    using BelriVel.eFiscali.XBRL.ED;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.Objects;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

    using BelriVel.eFiscali.Exceptions;
    using BelriVel.PdfReport;
    using BelriVel.eFiscali.XBRL.Objects;
    #endregion

    /// <summary>
    /// <para xml:lang="it">Classe di business della AccountSituationCEE.</para>
    /// <para xml:lang="en">AccountSituationCEE business class.</para>
    /// </summary>
    [Serializable]
    public class AccountSituationCEEBS : BusinessObject<AccountSituationCEEDL, AccountSituationCEEDataSet, AccountSituationCEEED>
    {
        /// <summary>
        /// Nome della business.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS";

        /// <summary>
        /// <para xml:lang="it">Costruttore di default.</para>
        /// <para xml:lang="en">Default constructor</para>
        /// </summary>
        protected internal AccountSituationCEEBS() { }

        /// <summary>
        /// <para xml:lang="it">Istanzia un oggetto senza campi validati.</para>
        /// <para xml:lang="en">Constructor.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        public AccountSituationCEEBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        /// <summary>
        /// <para xml:lang="it">Istanzia un oggetto senza campi validati.</para>
        /// <para xml:lang="en">Constructor.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        public AccountSituationCEEBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        /// <summary>
        /// <para xml:lang="it">Istanzia la business object della classe, valorizzanto la chiave dell'oggetto.</para>
        /// <para xml:lang="en">Istance the object setting th key of the object.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        /// <param name="keys">
        /// <para xml:lang="it">Chiave della business data, da passare per poter leggere l'oggetto nel construttore.</para>
        /// <para xml:lang="en">business data key, to read the object in the constructor.</para>
        /// </param>
        public AccountSituationCEEBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }

        /// <summary>
        /// <para xml:lang="it">Istanzia la business specifico per la connessione, le informazioni di sistema e la divisa passati.</para>
        /// <para xml:lang="en">Istantiate the object with connection, system information and divisa passed.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        /// <param name="infoDivisa"><para xml:lang="it">Informazioni di divisa</para><para xml:lang="en">Divisa information</para></param>
        /// <param name="transaction"><para xml:lang="it">Transazione</para><para xml:lang="en">Transaction</para></param>
        public AccountSituationCEEBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }

        /// <summary>
        /// <para xml:lang="it">Istanzia la business specifico per la connessione, le informazioni di sistema e la divisa passati.</para>
        /// <para xml:lang="en">Istantiate the object with connection, system information and divisa passed.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        /// <param name="infoDivisa"><para xml:lang="it">Informazioni di divisa</para><para xml:lang="en">Divisa information</para></param>
        /// <param name="transaction"><para xml:lang="it">Transazione</para><para xml:lang="en">Transaction</para></param>
        /// <param name="masterCollection"><para xml:lang="it">Raccolta master dell'oggetto, se paassato l'oggetto è figlio dell'oggetto master specificato</para><para xml:lang="en">Master object collection of data, if passed the element is a child of the specified master.</para></param>
        public AccountSituationCEEBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        /// <summary>
        /// <para xml:lang="it">Istanzia la business object specifico per la connessione, le informazioni di sistema e la divisa passati.</para>
        /// <para xml:lang="en">Istantiate the object with connection, system information and divisa passed.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        /// <param name="infoDivisa"><para xml:lang="it">Informazioni di divisa</para><para xml:lang="en">Divisa information</para></param>
        /// <param name="transaction"><para xml:lang="it">Transazione</para><para xml:lang="en">Transaction</para></param>
        /// <param name="keys">
        /// <para xml:lang="it">Chiave della business data, da passare per poter leggere l'oggetto nel construttore.</para>
        /// <para xml:lang="en">business data key, to read the object in the constructor.</para>
        /// </param>
        public AccountSituationCEEBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }


        #region MasterRef
       ///<summary>
       /// <para xml:lang="it">Classe per definire il master in relazioni di tipo 1toN</para>
       /// <para xml:lang="en">Class to define the master in the 1toN relation.</para>
       ///</summary>
       public new class Master : AccountSituationCEEs
       {
            /// <summary>
            /// <para xml:lang="it">Costruttore di default.</para>
            /// <para xml:lang="en">Default constructor</para>
            /// </summary>
            public Master()
                : base()
            {
            }

       }
        /// <summary>
        /// <para xml:lang="it">Collezione delle istanze AccountSituationCEE ad essa collegata.</para>
        /// <para xml:lang="en">AccountSituationCEE instance collection.</para>
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [MappingElement("AccountSituationCEE", true)]
        public AccountSituationCEEs AccountSituationCEEs { get; set; }

        /// <summary>
        /// <para xml:lang="it">Proprietà riferita all'attributo utilizzato per la generazione delle chiavi del datarow, se questo non è stato istanziato ritorna nulla.</para>
        /// <para xml:lang="en">Property referring to the attribute used for generating the keys of the datarow, if this is not instantiated return null.</para>
        /// </summary>
        protected virtual AccountSituationCEE AccountSituationCEE_MasterRow
        {
            get
            {
                // MasterRow comes from the framework base class and is cast here to the generated
                // AccountSituationCEE row. The mapped properties below test this value for null,
                // so it decides whether the object has a loaded master record. Reads throw while
                // it is null, and writes are ignored.
                return ((AccountSituationCEE)MasterRow);
            }
        }
        #endregion

        #region ValorePrecedenteSituazioneContabile

        /// <summary>
        /// <para xml:lang="it">Codice compagnia.</para>
        /// <para xml:lang="en">Company code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "CompanyCode")]
        public String CompanyCode
        {
            get
            {
                // Reading a mapped field before a master row exists raises AlrilixException with
                // FIELD_MAPPING_NO_LOADED and the class name; no default is returned. The other
                // scalar properties of this class repeat the same guard, so their getters are only
                // usable after New or a successful Read. NewInternal calls base.NewInternal before
                // assigning any field.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.CompanyCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                // Unlike the getter, the setter drops the value silently when no master row is
                // loaded. A caller that assigns a field on an empty object gets no error and no
                // effect. Check CurrentKey or call New first if the assignment must stick.
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.CompanyCode = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Codice del gruppo di compagnie.</para>
        /// <para xml:lang="en">Company group code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "CompanyGroupCode")]
        public String CompanyGroupCode
        {
            get
            {
                // The company group code goes into the keys this class builds for balance sheet
                // models, previous situations, heading rows and XBRL copies. If it is wrong, those
                // reads miss, and the checks that depend on them (model flags, linked XBRL models,
                // previous amounts) skip without raising an error.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.CompanyGroupCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.CompanyGroupCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Indicatore di intestazione definitiva.</para>
        /// <para xml:lang="en">Definitive Heading Flag</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "DefinitiveHeadingFlag")]
        public AlrilixBool DefinitiveHeadingFlag
        {
            get
            {
                // CreateHeading refuses to rebuild headings while this flag is set.
                // CreateXBRLAccountSituation clears it on a new copy so headings can be generated,
                // then restores the source situation's value just before saving the copy.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.DefinitiveHeadingFlag;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.DefinitiveHeadingFlag = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Indicatore di situazione definitiva.</para>
        /// <para xml:lang="en">Definitive Situation Flag</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "DefinitiveSituationFlag")]
        public AlrilixBool DefinitiveSituationFlag
        {
            get
            {
                // A set definitive-situation flag blocks both CreateHeading and CreateBalanceRows,
                // so a finalised situation keeps its existing heading and balance rows.
                // CalculateBalances does not test it and still recomputes amounts when called.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.DefinitiveSituationFlag;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.DefinitiveSituationFlag = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Codice sede associata al saldo.</para>
        /// <para xml:lang="en">Location code for which is linked the balance.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "LocationCode")]
        public String LocationCode
        {
            get
            {
                // The location code is copied unchanged onto XBRL copies by
                // CreateXBRLAccountSituation. MultipleLocation, not this field, tells whether the
                // company has more than one location.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.LocationCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.LocationCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Data inserimento.</para>
        /// <para xml:lang="en">Made date</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                // The insertion date and user below are plain pass-through fields. This class
                // never assigns them, and XBRL copies do not copy them from the source.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.MadeDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.MadeDate = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Utente inserimento.</para>
        /// <para xml:lang="en">Made user</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.MadeUser;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.MadeUser = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Memo.</para>
        /// <para xml:lang="en">Note.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "Note")]
        public String Note
        {
            get
            {
                // The note text is copied unchanged from the source onto each XBRL copy in
                // CreateXBRLAccountSituation.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.Note;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.Note = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Indicatore che occorre presentare la situazione XBRL secondo lo standard Basilea2.</para>
        /// <para xml:lang="en">Indicator that XBRL situation to be reported according to Basel2 standard.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "TrueBasilea2Flag")]
        public AlrilixBool TrueBasilea2Flag
        {
            get
            {
                // CreateXBRLAccountSituation forces this flag to false on a copy, whatever the
                // source situation holds.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.TrueBasilea2Flag;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.TrueBasilea2Flag = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Indica che per il documento xbrl devono essere immessi dati papicifi inerenti alle dichiarazioni fiscali.</para>
        /// <para xml:lang="en">Indicator for the Xbrl document that specific data needs to be entered about tax returns.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "TrueIncomeTaxReturnFlag")]
        public AlrilixBool TrueIncomeTaxReturnFlag
        {
            get
            {
                // CreateXBRLAccountSituation also forces this flag to false on copies, whatever
                // the source holds.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.TrueIncomeTaxReturnFlag;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.TrueIncomeTaxReturnFlag = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Data di aggiornamento.</para>
        /// <para xml:lang="en">Update date.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.UpdateDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.UpdateDate = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Utente di aggiornamento.</para>
        /// <para xml:lang="en">Updade user.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.UpdateUser;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.UpdateUser = value;
            }
        }
        #endregion      

        #region SituazioneContabile
        /// <summary>
        /// <para xml:lang="it">Codice modello di stato patrimoniale CEE.</para>
        /// <para xml:lang="en">CEE balance sheet model code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "BalanceSheetModelCode")]
        public String BalanceSheetModelCode
        {
            get
            {
                // Changing the model code through the mapping layer makes OnMappingFieldChanged
                // call SetDefaultHeadingRows, which reloads the model and resets the heading
                // column defaults. The model code, together with the group code, also selects
                // which item definitions CreateBalanceRows, CalculateBalances and its helper
                // passes iterate over.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.BalanceSheetModelCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.BalanceSheetModelCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Codice situazione contabile</para>
        /// <para xml:lang="en">Situation Code</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "AccountSituationCode")]
        public String AccountSituationCode
        {
            get
            {
                // When this code is edited, OnMappingFieldChanged passes a non-empty value through
                // the data layer's FillSituationCode and writes the result back. The stored code
                // is therefore the normalised form, not the raw input. A null or empty value is
                // left as it is.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Codice attività.</para>
        /// <para xml:lang="en">Activity code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "ActivityCode")]
        public String ActivityCode
        {
            get
            {
                // Clearing the activity in OnMappingFieldChanged resets the accounting period,
                // both period dates, the complete description and the situation description.
                // Changing it to a different code loads that activity's default accounting period
                // and dates through SetValueForAccountingPeriodAndDate.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.ActivityCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.ActivityCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Data iniziale.</para>
        /// <para xml:lang="en">Start date</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "StartDate")]
        public AlrilixDate StartDate
        {
            get
            {
                // GetSituationYear falls back to the year of this date when AccountingPeriod is
                // null. GetSituationStartDate renders it with the dd-MM-yyyy pattern. Editing it
                // through the mapping layer rewrites AccountSituationDescription.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.StartDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.StartDate = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Data finale.</para>
        /// <para xml:lang="en">Final date</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "FinalDate")]
        public AlrilixDate FinalDate
        {
            get
            {
                // CreateHeading requires a non-null final date. CreateHeadingRows passes it to the
                // heading decoder as the historical reference date.
                // ComposeAccountSituationDescription compares it with the activity's period end to
                // choose a description form.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.FinalDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.FinalDate = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Descrizione situazione contabile.</para>
        /// <para xml:lang="en">Situation description.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "AccountSituationDescription")]
        public String AccountSituationDescription
        {
            get
            {
                // ComposeAccountSituationDescription normally writes this field. An activity
                // change regenerates it only when it is empty. A change of accounting period or of
                // either date always overwrites it, so a typed description survives only activity
                // changes.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationDescription;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationDescription = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Codice della situazione contabile XBRL.</para>
        /// <para xml:lang="en">XBRL situation code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "XBRLAccountSituationCode")]
        public string XBRLAccountSituationCode
        {
            get
            {
                // CustomValidateField rejects a value equal to PreviousXBRLAccountSituationCode
                // unless the value is the string "0" or the other code is empty.
                // OnMappingFieldChanged clears this code when BalanceSheetCodeXBRLLinked changes
                // to null, to an XBRL model, or to an invalid period.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.XBRLAccountSituationCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.XBRLAccountSituationCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Codice della situazione contabile XBRL precedente.</para>
        /// <para xml:lang="en">Previous XBRL situation code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "PreviousXBRLAccountSituationCode")]
        public string PreviousXBRLAccountSituationCode
        {
            get
            {
                // This is the mirror of XBRLAccountSituationCode. It is validated against it in
                // both directions, cleared together with it, and given a fresh progressive number
                // first in CreateXbrlAccountSituationCodes.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.PreviousXBRLAccountSituationCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.PreviousXBRLAccountSituationCode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Codice della situazione contabile precedente.</para>
        /// <para xml:lang="en">Previous situation code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "PreviousAccountSituationCode")]
        public string PreviousAccountSituationCode
        {
            get
            {
                // This names another situation under the same company, group and model.
                // SetPreviousTotalAmounts, CreateXbrlInstance and
                // GetAllPreviousSituationCEERowsAmounts read that situation to get previous-period
                // figures. Validation rejects it when it equals AccountSituationCode.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.PreviousAccountSituationCode;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.PreviousAccountSituationCode = value;
            }
            
        }

        /// <summary>
        /// <para xml:lang="it">Codice del modello di stato patrimoniale XBRL collegato.</para>
        /// <para xml:lang="en">Linked XBRL balance sheet model/</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "BalanceSheetCodeXBRLLinked")]
        public string BalanceSheetCodeXBRLLinked
        {
            get
            {
                // CustomValidateField checks this value in two steps. When the referenced model
                // exists, it must have BalanceSheetXBRLFlag set, and the situation's own model
                // must list it through HasXbrlModelLinked. It is also the model under which
                // CreateXbrlBalance creates XBRL copies.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.BalanceSheetCodeXBRLLinked;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.BalanceSheetCodeXBRLLinked = value;
            }
        }

                /// <summary>
        /// <para xml:lang="it">Indicatore di situazione importata.</para>
        /// <para xml:lang="en">Imported situation flag.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "ImportedSituationFlag")]
        public AlrilixBool ImportedSituationFlag
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.ImportedSituationFlag;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.ImportedSituationFlag = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Relation in 1:N con AccountSituationCEERows, tabella dei dati delle somme contabili per le voci dello Stato patrimoniale</para>
        /// <para xml:lang="en">Relation 1:N con AccountSituationCEERows, Balance accounts for balance sheet items datatable</para>
        /// </summary>
        [MappingElement("AccountSituationCEERows")]
        public AccountSituationCEERowss AccountSituationCEERowss
        {
            get
            {
                // The child collections return null instead of throwing when no master row is
                // loaded. Code that iterates them should test for null first, as
                // SetPreviousTotalAmounts does.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationCEERowss;
                else
                    return null;
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationCEERowss = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Relation in 1:N con AccountSituationCEEArea, tabella di collegamento per le aree di conto della situazione CEE</para>
        /// <para xml:lang="en">Relation 1:N con AccountSituationCEEArea, Link area datatable for CEE balance situation</para>
        /// </summary>
        [MappingElement("AccountSituationCEEArea")]
        public AccountSituationCEEAreas AccountSituationCEEAreas
        {
            get
            {
                // CreateXBRLAccountSituation copies the areas one by one onto each new XBRL copy,
                // rekeyed to the copy's model and situation code.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationCEEAreas;
                else
                    return null;
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationCEEAreas = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Relation in 1:N con AccountSituationCEEHeading, tabella per la definizione delle intestazioni della situazione contabile</para>
        /// <para xml:lang="en">Relation 1:N con AccountSituationCEEHeading, Header datatable for accounting situation</para>
        /// </summary>
        [MappingElement("AccountSituationCEEHeading")]
        public AccountSituationCEEHeadings AccountSituationCEEHeadings
        {
            get
            {
                // CreateHeading rebuilds the headings from scratch: it deletes the existing items
                // before CreateHeadingRows appends new ones from the model's heading template.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationCEEHeadings;
                else
                    return null;
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationCEEHeadings = value;
            }
        }
        #endregion

        #region Additional Field Mapping

        /// <summary>
        /// <para xml:lang="it">Esercizio.</para>
        /// <para xml:lang="en">Accounting period.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "AccountingPeriod")]
        public AlrilixInt AccountingPeriod
        {
            get
            {
                // A null value here means no accounting period is selected. GetSituationYear then
                // uses StartDate. ComposeAccountSituationDescription skips its activity lookup and
                // IsXBRLValidAccountPeriod returns true without a lookup.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountingPeriod;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountingPeriod = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Descrizione del gruppo di compagnie.</para>
        /// <para xml:lang="en">The description of the company group.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "CompanyGroup_CompanyGroupName")]
        public String CompanyGroup_CompanyGroupName
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.CompanyGroup_CompanyGroupName;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.CompanyGroup_CompanyGroupName = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Descrizione del modello di stato patrimoniale. </para>
        /// <para xml:lang="en">Balance sheet model description.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "BalanceSheetModel_BalanceSheetModelDescription")]
        public String BalanceSheetModel_BalanceSheetModelDescription
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.BalanceSheetModel_BalanceSheetModelDescription;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.BalanceSheetModel_BalanceSheetModelDescription = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Ragione sociale della compagnia.</para>
        /// <para xml:lang="en">The description of the company.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "CompanyMaster_CompanyName")]
        public String CompanyMaster_CompanyName
        {
            get
            {
                // NewInternal fills this field from the company master record looked up by company
                // name. It is not taken from the company group record.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.CompanyMaster_CompanyName;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.CompanyMaster_CompanyName = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Descrizione breve del codice attività.</para>
        /// <para xml:lang="en">The short description code of activities.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "AccountActivity_ActivityDescription")]
        public String AccountActivity_ActivityDescription
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountActivity_ActivityDescription;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountActivity_ActivityDescription = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Condizione di guida esercizio.</para>
        /// <para xml:lang="en">Accounting year driving condition</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodCondition")]
        public AccountingPeriodCondition? ActivityAccountingPeriod_AccountingPeriodCondition
        {
            get
            {
                // The condition is nullable. SetValueForAccountingPeriodAndDate fills it from the
                // activity's period condition, and FormatAccountingPeriodCompleteDescription
                // appends it after the period dates. IsXBRLValidAccountPeriod reads the condition
                // again from the activity rather than from this field.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodCondition;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodCondition = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Data di chiusura dell'esercizio.</para>
        /// <para xml:lang="en">Date of the closing of the year.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodFinalDate")]
        public AlrilixDate ActivityAccountingPeriod_AccountingPeriodFinalDate
        {
            get
            {
                // The period start and end dates come from the activity.
                // FormatAccountingPeriodCompleteDescription produces text only when both render as
                // non-empty, so clearing either one empties the complete description.
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodFinalDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodFinalDate = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Data di apertura dell'esercizio.</para>
        /// <para xml:lang="en">Date of the opening of the year.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodStartDate")]
        public AlrilixDate ActivityAccountingPeriod_AccountingPeriodStartDate
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodStartDate;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.ActivityAccountingPeriod_AccountingPeriodStartDate = value;
            }
        }


        /// <summary>
        /// <para xml:lang="it">Descrizione del modello di stato patrimoniale.</para>
        /// <para xml:lang="en">Balance sheet model description.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "BalanceSheetModelXBRL_BalanceSheetModelDescription")]
        public String BalanceSheetModelXBRL_BalanceSheetModelDescription
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.BalanceSheetModelXBRL_BalanceSheetModelDescription;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.BalanceSheetModelXBRL_BalanceSheetModelDescription = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Descrizione della situazione contabile precedente.</para>
        /// <para xml:lang="en">The description previous situation code.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "AccountSituationCEEPrev_AccountSituationDescription")]
        public String AccountSituationCEEPrev_AccountSituationDescription
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.AccountSituationCEEPrev_AccountSituationDescription;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.AccountSituationCEEPrev_AccountSituationDescription = value;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Descrizione della sede.</para>
        /// <para xml:lang="en">The description of location.</para>
        /// </summary>
        [MappingField("AccountSituationCEE", "LocationMaster_LocationName")]
        public String LocationMaster_LocationName
        {
            get
            {
                if (AccountSituationCEE_MasterRow != null)
                    return AccountSituationCEE_MasterRow.LocationMaster_LocationName;
                else
                    throw new AlrilixException(SystemErrors.FIELD_MAPPING_NO_LOADED, "AccountSituationCEEBS");
            }
            set
            {
                if (AccountSituationCEE_MasterRow != null)
                    AccountSituationCEE_MasterRow.LocationMaster_LocationName = value;
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// <para xml:lang="it">Proprietà che indica se impostare l'attività contabile di default.</para>
        /// <para xml:lang="en">Property that sets whether to set the default account activity.</para>
        /// </summary>
        public bool EnableDefaultAccountActivity
        {
            get { return enableDefaultAccountActivity; }
            set { enableDefaultAccountActivity = value; }
        }
        /// <summary>
        /// Defaults to true. When set to false, DefaultValueForActivityCode leaves ActivityCode
        /// empty on new objects, and the period, dates and description stay unset until an activity
        /// is chosen.
        /// </summary>
        private bool enableDefaultAccountActivity = true;

        /// <summary>
        /// <para xml:lang="it">Proprietà booleana che rappresenta l'esistenza di un riferimento alla situazione CEE di ritorno</para>
        /// <para xml:lang="en">Boolean property representing the existence of a reference to the CEE situation return.</para>
        /// </summary>
        public bool IsEmpty
        {
            // Counts the AccountSituationCEEs collection property, not the master row or its child
            // rows. A count of zero or less means empty.
            get { return (this.AccountSituationCEEs.Count <= 0); }
        }

        /// <summary>
        /// <para xml:lang="it">Proprietà che imposta o legge il valore che dice se deve essere valorizzata la colonna PreviousTotalAmount</para>
        /// <para xml:lang="en">Property that sets or reads the value that says if the column PreviousTotalAmount must be value.</para>
        /// </summary>
        public bool ReadPreviousTotalAmount
        {
            get { return readPreviousTotalAmount; }
            set { readPreviousTotalAmount = value; }
        }
        /// <summary>
        /// Defaults to true. ReadInternal checks it after each successful read to decide whether to
        /// call SetPreviousTotalAmounts. That call reads a second situation when a previous code is
        /// set, so turning the flag off avoids that extra read.
        /// </summary>
        private bool readPreviousTotalAmount = true;

        /// <summary>
        /// <para xml:lang="it">Proprietà che imposta o legge l'indicatore se calcolare i saldi al momento del salvataggio.</para>
        /// <para xml:lang="en">Property that sets or reads the flag whether to calculate the balances at during the save in the tables.</para>
        /// </summary>
        public bool EnableCalculateBalances
        {
            get { return enableCalculateBalances; }
            set { enableCalculateBalances = value; }
        }
        /// <summary>
        /// Defaults to true. SaveInternal recomputes balances before saving only when this flag is
        /// set. CreateXbrlBalanceWithPreviousSituation turns it off on the previous situation it
        /// re-saves, so that save stores the previous amounts as they were read.
        /// </summary>
        private bool enableCalculateBalances = true;

        /// <summary>
        /// <para xml:lang="it">Descrizione completa dell'esercizio.</para>
        /// <para xml:lang="en">Full description of the accounting year.</para>
        /// </summary>
        public String AccountingPeriodCompleteDescription
        {
            get 
            {
                // The getter rebuilds the text on every read from the current period dates and
                // condition and overwrites whatever the setter stored. An assigned value is
                // visible only until the next read.
                formattedAccountingPeriodCompleteDescription = FormatAccountingPeriodCompleteDescription();
                return formattedAccountingPeriodCompleteDescription; 
            }
            set { formattedAccountingPeriodCompleteDescription = value; }
        }
        private string formattedAccountingPeriodCompleteDescription = string.Empty;
        #endregion

        #region Metodi pubblici

        /// <summary>
        /// <para xml:lang="it">Proprietà esercizio.</para>
        /// <para xml:lang="en">Year accounting.</para>
        /// </summary>
        /// <returns>return</returns>
        public AlrilixInt GetSituationYear()
        {
            AlrilixInt situationYear = AlrilixInt.Null;
            // The accounting period, when set, wins over the calendar year of StartDate. For
            // example, a stored period of 7 returns 7 even if StartDate lies in a different year.
            // CreateXbrlInstance uses the result as the name of the output subfolder.
            if (this.AccountingPeriod.IsNull)
            {
                situationYear = this.StartDate.Year;
            }
            else
                situationYear = this.AccountingPeriod;

            return situationYear;
        }

        /// <summary>
        /// <para xml:lang="it">Proprietà data iniziale in formato stringa.</para>
        /// <para xml:lang="en">The initial value of the date in the string format.</para>
        /// </summary>
        /// <returns>return</returns>
        public string GetSituationStartDate()
        {
            // Uses the dd-MM-yyyy pattern with dashes, unlike ComposeAccountSituationDescription,
            // which formats dates as dd/MM/yyyy.
            string startDate = this.StartDate.ToString("dd-MM-yyyy");
            return startDate;
        }

        /// <summary>
        /// <para xml:lang="it">Procedura di inizializzazione dei campi automatici della business fiscale, vedi documentazione di Eppi-Framework del metodo Initialize.</para>
        /// <para xml:lang="en">Initialize procedure for the fiscal's automatic fields of the business, see Eppi_Framework documentation for Initialize method.</para>
        /// </summary>
        /// <param name="connection"><para xml:lang="it">Connessione</para><para xml:lang="en">Connection</para></param>
        /// <param name="infoSystem"><para xml:lang="it">Informazioni di sistema</para><para xml:lang="en">infoSystem</para></param>
        /// <param name="infoDivisa"><para xml:lang="it">Informazioni di divisa</para><para xml:lang="en">Divisa information</para></param>
        /// <param name="transaction"><para xml:lang="it">Transazione</para><para xml:lang="en">Transaction</para></param>
        protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            // No situation-specific initialisation is added. The override only forwards to the
            // base, so the base behaviour applies unchanged.
            base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
        }

        /// <summary>
        /// <para xml:lang="it">Query che si occupa di impostare le chiavi, in modo incrementativo.</para>
        /// <para xml:lang="en">Query that deals with setting the keys, in an incremental way.</para>
        /// </summary>
        /// <param name="warningToIgnore"><para xml:lang="it">Lista di tutti i warning da ignorare.</para><para xml:lang="en">List of all warnings to ignore.</para></param>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
        	// The base call runs first. The assignments below go through mapped setters, which do
        	// nothing while no master row is loaded.
        	base.NewInternal(ref warningToIgnore);
            //Read the company by CompanyMaster table and not from the CompanyGroup table
            // Only to evaluate the CompanyName

            CompanyMasterBS companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            // The company master record is looked up with InfoSystem's CompanyName as the key's
            // CompanyCode. CompanyCode and the company name are filled only when that read finds a
            // record; otherwise they keep their initial values.
            CompanyMasterKey companyMasterKey = new CompanyMasterKey();
            companyMasterKey.CompanyCode = this.InfoSystemInstance.CompanyName;
            companyMasterBS.Read(companyMasterKey);
            if (companyMasterBS.CurrentKey != null)
            {
                this.CompanyCode = companyMasterBS.CompanyCode;
                this.CompanyMaster_CompanyName = companyMasterBS.CompanyName;
            }

            // The group code comes from CompanyMasterBS.GetCurrentCompanyGroupCode, whether or not
            // the company read above succeeded.
            this.CompanyGroupCode = CompanyMasterBS.GetCurrentCompanyGroupCode(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            // The default activity is chosen last because DefaultValueForActivityCode counts and
            // reads activities by the CompanyCode set just above. It then derives the accounting
            // period, the dates and the description from that activity.
            DefaultValueForActivityCode();
            
        }

        /// <summary>
        /// <para xml:lang="it">Procedura di verifica dei campi datarows, vedi documentazione di Eppi-Framework del metodo Validate.</para>
        /// <para xml:lang="en">Procedure that verifies the fields datarows, see Eppi_Framework documentation for Validate method.</para>
        /// </summary>
        /// <param name="fieldAlias"><para xml:lang="it">Alias del campo.</para><para xml:lang="en">Field alias.</para></param>
        /// <param name="row"><para xml:lang="it">Datarow di appartenenza del campo.</para><para xml:lang="en">Row of the field.</para></param>
        /// <param name="tableAlias"><para xml:lang="it">Alias della tabella di appartenenza del campo.</para><para xml:lang="en">Table alias of the field.</para></param>
        /// <param name="warningToIgnore"><para xml:lang="it">Lista dei warning ignorati.</para><para xml:lang="en">List of ignored warning.</para></param>
        /// <param name="fieldValue"><para xml:lang="it">Valore del campo.</para><para xml:lang="en">Field's value.</para></param>

        protected override void CustomValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue)
        {
            // Base validation runs first. The checks below collect their errors in
            // baseExceptionList and throw them together at the end, so one field change can report
            // several problems at once.
            base.CustomValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, fieldValue);

            BelriVel.eFiscali.Exceptions.ApplicationException applicationException = null;
            BalanceSheetModelKey balanceSheetModelKey;
            BalanceSheetModelBS balanceSheetModelBS;
            BalanceSheetModelBS balanceSheetModelBSXBRL;
            BaseExceptionList baseExceptionList = new BaseExceptionList();

            // Only fields of the master AccountSituationCEE table are checked here. Fields of
            // child tables get only the base validation.
            if (String.Compare(tableAlias, DocumentAlrilixDataSet.AccountSituationCEE.TableName) == 0)
            {
                // Two reads are involved. First, the model named by the new value must be flagged
                // as an XBRL model. Then the situation's own model must declare that XBRL model as
                // linked. If the first read finds nothing, no error is raised here, and the second
                // check is skipped as well.
                if(String.Compare(fieldAlias, DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetCodeXBRLLinkedColumn.ColumnName) == 0 && fieldValue != null)
                {
                    // Se il codice della balxbrl è preso dalla BalanceSheetModelHold
                    balanceSheetModelKey = new BalanceSheetModelKey();
                    balanceSheetModelBSXBRL = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                    balanceSheetModelKey.CompanyGroupCode = this.CompanyGroupCode;
                    balanceSheetModelKey.BalanceSheetModelCode = (string)fieldValue;
                    balanceSheetModelBSXBRL.Read(balanceSheetModelKey);
                    if (balanceSheetModelBSXBRL.CurrentKey != null)
                    {
                        // An existing model with a false XBRL flag is reported with the rejected
                        // code and the group code as message arguments. The link check below still
                        // runs, so both errors can be reported together.
                        if (balanceSheetModelBSXBRL.BalanceSheetXBRLFlag.IsFalse)
                        {
                            applicationException = new BalanceSheetModelException(ApplicationErrors.BALANCE_SHEET_MODEL_NO_XBRL_MODEL, new String[] { System.Convert.ToString(fieldValue), CompanyGroupCode });
                            baseExceptionList.Add(applicationException);
                        }
                        // The same key object is reused, now pointing at the situation's own
                        // model, read through a fresh business object.
                        balanceSheetModelKey.CompanyGroupCode = this.CompanyGroupCode;
                        balanceSheetModelKey.BalanceSheetModelCode = this.BalanceSheetModelCode;
                        balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        balanceSheetModelBS.Read(balanceSheetModelKey);
                        if (balanceSheetModelBS.CurrentKey != null)
                        {
                            // HasXbrlModelLinked is asked whether the new XBRL code is among the
                            // links of the situation's model. A false result is reported with both
                            // model codes.
                            if (balanceSheetModelBS.HasXbrlModelLinked((string)fieldValue) == false)
                            {
                                applicationException = new XbrlBalanceModelCodeNotLinkedException(this.BalanceSheetModelCode, (string)fieldValue);
                                baseExceptionList.Add(applicationException);
                            }
                        }
                    }
                }

                // A previous situation code equal to the current situation code is rejected. The
                // check is skipped while either value is null, so an empty pair passes.
                if (string.Compare(fieldAlias, DocumentAlrilixDataSet.AccountSituationCEE.PreviousAccountSituationCodeColumn.ColumnName) == 0 && fieldValue != null && this.AccountSituationCode != null && this.AccountSituationCode.Equals(fieldValue))
                {
                    applicationException = new Code1MustBeDifferentFromCode2Exception(DocumentAlrilixDataSet.AccountSituationCEE.PreviousAccountSituationCodeColumn.Caption, DocumentAlrilixDataSet.AccountSituationCEE.AccountSituationCodeColumn.Caption);
                    baseExceptionList.Add(applicationException);
                }
                // For the XBRL pair, the literal string "0" and an empty counterpart are exempt
                // from the equality check. For example, both codes "0" pass, while both codes "12"
                // fail. The exemption lets two codes still waiting for numbers from
                // CreateXbrlAccountSituationCodes coexist.
                if (String.Compare(fieldAlias, DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.ColumnName) == 0 && fieldValue != null && !fieldValue.Equals("0") && !String.IsNullOrEmpty(this.PreviousXBRLAccountSituationCode) && this.PreviousXBRLAccountSituationCode.Equals(fieldValue))
                {
                    applicationException = new Code1MustBeDifferentFromCode2Exception(DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.Caption, DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.Caption);
                    baseExceptionList.Add(applicationException);
                }
                // This is the mirror check for the previous XBRL code. Both directions report the
                // same two column captions in the same order, so the message reads the same
                // whichever field was edited.
                if (string.Compare(fieldAlias, DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.ColumnName) == 0 && fieldValue != null && !fieldValue.Equals("0") && !String.IsNullOrEmpty(this.XBRLAccountSituationCode) && this.XBRLAccountSituationCode.Equals(fieldValue))
                {
                    applicationException = new Code1MustBeDifferentFromCode2Exception(DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.Caption, DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.Caption);
                    baseExceptionList.Add(applicationException);
                }
            }
            if (baseExceptionList.Count > 0)
            {
                // Throwing the list itself hands the caller every collected validation error in
                // one exception. No list is thrown when no check failed.
                throw baseExceptionList;
            }

        
        }

        // Metodo che si occupa della lettura del Master della Business
        // gestisce la lettura dello storico per le validità
        /// <summary>
        /// <para xml:lang="it">Metodo che si occupa della lettura del Master della Business, gestisce la lettura dello storico per le validità.</para>
        /// <para xml:lang="en">Method that deals with the Master reading of business, manage the reading of the history for vality.</para>
        /// </summary>
        /// <param name="key"><para xml:lang="it">Chiave univoca.</para><para xml:lang="en">Unique key.</para></param>
        /// <param name="readOnlyValidDate"><para xml:lang="it">Imposta a true se la lettura è limitata ala data di validità.</para><para xml:lang="en">Set the property to true if the read is limited to the date validity.</para></param>
        /// <param name="warningToIgnore"><para xml:lang="it">Eccezioni/messaggi di informazione da ignorare.</para><para xml:lang="en">Informative messages/exceptions to ignore.</para></param>
        protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            // After the base read, CurrentKey is non-null only when a record was found. On a miss,
            // the snapshots, previous totals and heading defaults below are all skipped.
            base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

            if (this.CurrentKey != null)
            {
                // Storing the loaded activity code and accounting period lets
                // OnMappingFieldChanged tell a real change from a re-assignment of the same value.
                // Without this, the first edit after a read would be compared against the field
                // initialisers instead of the loaded values.
                previousActivityCode = this.ActivityCode;
                previousAccountingPeriod = this.AccountingPeriod;
                // Filling previous totals reads another situation when a previous code is set.
                // ReadPreviousTotalAmount lets bulk readers skip that cost.
                if (readPreviousTotalAmount)
                {
                    this.SetPreviousTotalAmounts();
                }

                // The heading column defaults are refreshed from the current model, so heading
                // rows added later pick up the model's fonts, sizes and alignment.
                SetDefaultHeadingRows();                
            }
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che si occupa di impostare il saldo precedente.</para>
        /// <para xml:lang="en">Method that deals with setting balance of the previous.</para>
        /// </summary>
        public void SetPreviousTotalAmounts()
        {
            // Nothing is done when the situation has no balance rows or the child collection is
            // null. Existing previous values then stay as they are.
            if (this.AccountSituationCEERowss != null && this.AccountSituationCEERowss.Count > 0)
            {

                // A previous code equal to the situation's own code is treated like no previous
                // code, and the else branch zeroes the previous amounts. String != compares by
                // value here.
                if (this.PreviousAccountSituationCode != null && this.PreviousAccountSituationCode != this.AccountSituationCode)
                {
                    // The previous situation is opened with the same connection and transaction
                    // and keyed by this situation's company, group and model plus the previous
                    // code. A previous situation under a different model is therefore never found.
                    AccountSituationCEEBS accountSituationCEEBSPRE = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                    AccountSituationCEEKey keyPRE = new AccountSituationCEEKey();
                    keyPRE.CompanyCode = this.CompanyCode;
                    keyPRE.CompanyGroupCode = this.CompanyGroupCode;
                    keyPRE.BalanceSheetModelCode = this.BalanceSheetModelCode;
                    keyPRE.AccountSituationCode = this.PreviousAccountSituationCode;
                    accountSituationCEEBSPRE.Read(keyPRE);
                    // If the previous situation does not exist, the previous amounts are left
                    // untouched rather than zeroed. Stale figures from an earlier read can
                    // therefore remain.
                    if (accountSituationCEEBSPRE.CurrentKey != null)
                    {
                        foreach (AccountSituationCEERows accountSituationCEERows in this.AccountSituationCEERowss)
                        {
                            // Rows are matched by balance sheet item code through a linear scan of
                            // the previous situation's rows. An item missing there keeps its
                            // current previous values.
                            AccountSituationCEERows accountSituationCEERowsPRE = accountSituationCEEBSPRE.GetAccountSituationCEERows(accountSituationCEERows.BalanceSheetItemCode);
                            if (accountSituationCEERowsPRE != null)
                            {
                                // PreviousTotalAmount takes the previous row's TotalAmount.
                                // PreviousRoundedUnitTotalAmount takes its
                                // BalanceSheetCEERoundedUnitAccount, so the two previous figures
                                // come from different columns.
                                accountSituationCEERows.PreviousTotalAmount = accountSituationCEERowsPRE.TotalAmount;
                                accountSituationCEERows.PreviousRoundedUnitTotalAmount = accountSituationCEERowsPRE.BalanceSheetCEERoundedUnitAccount;
                                // Only the first footnote's CurrentText becomes PreviousText. A
                                // row without footnotes keeps its existing PreviousText.
                                if (accountSituationCEERowsPRE.AccountSituationCEEFootnotes.Count > 0)
                                {
                                    accountSituationCEERows.PreviousText = accountSituationCEERowsPRE.AccountSituationCEEFootnotes[0].CurrentText;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // This branch sets only the two amounts to zero and leaves PreviousText
                    // unchanged.
                    foreach (AccountSituationCEERows accountSituationCEERows in this.AccountSituationCEERowss)
                    {
                        accountSituationCEERows.PreviousTotalAmount = 0;
                        accountSituationCEERows.PreviousRoundedUnitTotalAmount = 0;
                        

                    }
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Procedura di salvataggio dei campi datarows, vedi documentazione di Eppi-Framework del metodo Save.</para>
        /// <para xml:lang="en">Saving procedure for the field datarows, see Eppi_Framework documentation for Save method.</para>
        /// </summary>
        /// <param name="warningToIgnore"><para xml:lang="it">Lista dei warnings da ignorare.</para><para xml:lang="en">List of warning to ignore.</para></param>
        /// <param name="fromSaveAndNew"><para xml:lang="it">Indica se viene salvato da Salva e Nuovo.</para><para xml:lang="en">Indicates if is saved from 'Save and New' procedure or not.</para></param>
        protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            ReportResultManager repResMgr;
            // Balances are recalculated before base.SaveInternal so that the stored rows hold the
            // computed totals. The ReportResultManager created here is never returned, so squaring
            // and formula messages are lost on save. Exceptions thrown by CalculateBalances still
            // stop the save.
            if (this.EnableCalculateBalances)
            {
                repResMgr = new ReportResultManager();
                CalculateBalances(repResMgr);
            }
            base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
            // After the situation is persisted, the INSituation record linked to it by situation
            // code, model, group and company is looked up and saved again, using the same
            // connection and transaction.
            INSituationBS inSituationBS = (INSituationBS)BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            // The search is tried first with the last argument false and, when it returns 0, again
            // with true. A result of 0 after both tries means there is no related record, and
            // nothing more happens.
            AlrilixInt progrSituationCode = inSituationBS.SearchSituationProgrByAccountSituationCode(this.AccountSituationCode, this.BalanceSheetModelCode, this.CompanyGroupCode, this.CompanyCode, false);
            if (progrSituationCode == 0)
            {
                progrSituationCode = inSituationBS.SearchSituationProgrByAccountSituationCode(this.AccountSituationCode, this.BalanceSheetModelCode, this.CompanyGroupCode, this.CompanyCode, true);
            }
            if (progrSituationCode != 0)
            {
                INSituationKey inSituationKey = new INSituationKey(progrSituationCode);
                inSituationBS.Read(inSituationKey);
                // The related record is saved only when the read by progressive number finds it.
                if (inSituationBS.CurrentKey != null)
                {
                    inSituationBS.Save();
                }
            }
            
        }

        /// <summary>
        /// <para xml:lang="it">Metodo di supporto alla aggiornamento nel caso di lancio di script di caricamento che non salvano fisicamente..</para>
        /// <para xml:lang="en">Support method updating in case of instant script that do not save</para>
        /// </summary>
        public void UpdateWithoutPersistence()
        {
            // Validates the whole document, then recalculates balances in memory without calling
            // Save. Messages collected in the local ReportResultManager are dropped, and
            // exceptions from either step reach the caller.
            this.ValidateDocument();
            ReportResultManager repResMgr = new ReportResultManager();
            CalculateBalances(repResMgr);
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che viene chiamato quando si verifica un cambiamento nel campo di mapping.</para>
        /// <para xml:lang="en">Method that is called when there is a change in the field of mapping.</para>
        /// </summary>
        /// <param name="e"><para xml:lang="it">Argomenti dell'evento.</para><para xml:lang="en">Event arguments.</para></param>
        protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
        {
            // Dispatches on the table of the changed row. Master fields drive code normalisation
            // and period derivation, balance rows reset their amounts when the item code changes,
            // and heading rows are restyled when their type changes.
            base.OnMappingFieldChanged(e);

            if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.TableName) == 0)
            {
                AccountSituationCEE accountSituationCEE = (AccountSituationCEE)e.Row;
                if (accountSituationCEE != null)
                {
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.AccountSituationCodeColumn.ColumnName) == 0)
                    {
                        // A non-empty situation code is normalised through the data layer's
                        // FillSituationCode and written back. An empty or null value is left as
                        // entered.
                        if (!string.IsNullOrEmpty(this.AccountSituationCode))
                        {
                            this.AccountSituationCode = this.BusinessObjectDataLayerInstance.FillSituationCode(this.AccountSituationCode);
                        }
                    }
                    // The previous, XBRL and previous XBRL codes get the same normalisation in
                    // this block and the two that follow.
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.PreviousAccountSituationCodeColumn.ColumnName) == 0)
                    {
                        if (!string.IsNullOrEmpty(this.PreviousAccountSituationCode))
                        {
                            this.PreviousAccountSituationCode = this.BusinessObjectDataLayerInstance.FillSituationCode(this.PreviousAccountSituationCode);
                        }
                    }
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.ColumnName) == 0)
                    {
                        if (!string.IsNullOrEmpty(this.XBRLAccountSituationCode))
                        {
                            this.XBRLAccountSituationCode = this.BusinessObjectDataLayerInstance.FillSituationCode(this.XBRLAccountSituationCode);
                        }
                        
                    }
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.ColumnName) == 0)
                    {
                        if (!string.IsNullOrEmpty(this.PreviousXBRLAccountSituationCode))
                        {
                            this.PreviousXBRLAccountSituationCode = this.BusinessObjectDataLayerInstance.FillSituationCode(this.PreviousXBRLAccountSituationCode);
                        }
                    }
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.ActivityCodeColumn.ColumnName) == 0)
                    {
                        // A cleared activity invalidates everything derived from it. The period,
                        // both period dates, the complete description and the situation
                        // description are reset to empty values.
                        if (this.ActivityCode == null)
                        {
                            this.AccountingPeriod = AlrilixInt.Null;
                            this.ActivityAccountingPeriod_AccountingPeriodStartDate = AlrilixDate.Null;
                            this.ActivityAccountingPeriod_AccountingPeriodFinalDate = AlrilixDate.Null;
                            this.AccountingPeriodCompleteDescription = FormatAccountingPeriodCompleteDescription();
                            this.AccountSituationDescription = null;
                        }
                        else if (!this.ActivityCode.Equals(previousActivityCode))
                        {
                            // A different activity loads its default accounting period and dates.
                            // The description is regenerated only if it is currently empty, so a
                            // typed description survives an activity change.
                            SetValueForAccountingPeriodAndDate(true);
                            if (String.IsNullOrEmpty(this.AccountSituationDescription))
                            ComposeAccountSituationDescription();
                        }
                    }
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.AccountingPeriodColumn.ColumnName) == 0)
                    {
                        // Comparing with AlrilixInt.Null detects a cleared period. That clears the
                        // derived dates, the complete text and the situation description, but
                        // leaves StartDate and FinalDate as they are.
                        if (this.AccountingPeriod == AlrilixInt.Null)
                        {
                            this.ActivityAccountingPeriod_AccountingPeriodFinalDate = AlrilixDate.Null;
                            this.ActivityAccountingPeriod_AccountingPeriodStartDate = AlrilixDate.Null;
                            this.AccountingPeriodCompleteDescription = FormatAccountingPeriodCompleteDescription();
                            this.AccountSituationDescription = null;
                        }
                        else
                        {
                            // previousAccountingPeriod holds the value from the last read or edit.
                            // Only a real change reloads the dates from the activity, using the
                            // typed period rather than the activity's default, and then rebuilds
                            // the description.
                            AlrilixInt prevPeriod = this.AccountingPeriod;
                            if (!prevPeriod.Equals(previousAccountingPeriod))
                            {
                                SetValueForAccountingPeriodAndDate(false);
                                ComposeAccountSituationDescription();
                            }
                        }
                    }
                    // Editing either situation date regenerates the description unconditionally
                    // and discards any text typed earlier.
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.StartDateColumn.ColumnName) == 0 ||
                        e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.FinalDateColumn.ColumnName) == 0)
                    {
                        ComposeAccountSituationDescription();
                    }

                    // The snapshots are refreshed after every master-row change, so the next event
                    // compares against the values current at the end of this one.
                    previousActivityCode = this.ActivityCode;
                    previousAccountingPeriod = this.AccountingPeriod;

                    // Se viene modificato il modello XBRL, elimino il codice XBRL della situazione
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetCodeXBRLLinkedColumn.ColumnName) == 0)
                    {
                        // Both XBRL situation codes are cleared when the linked XBRL model is
                        // removed, when the situation's own model is itself flagged as XBRL, or
                        // when IsXBRLValidAccountPeriod returns false, for example for an
                        // Esercizio_Nuovo period.
                        if ((this.BalanceSheetCodeXBRLLinked == null) ||
                            (this.IsBalanceSheetXBRLFlagTrue()) ||
                            (this.IsXBRLValidAccountPeriod() == false))
                        {
                            this.XBRLAccountSituationCode = null;
                            this.PreviousXBRLAccountSituationCode = null;                               
                        }
                    }

                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetModelCodeColumn.ColumnName) == 0)
                    {
                        // Changing the model reloads the heading column defaults from the newly
                        // selected model.
                        SetDefaultHeadingRows();
                    }
                }
            }
            else if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEERows.TableName) == 0)
            {
                AccountSituationCEERows accountSituationCEERows = (AccountSituationCEERows)e.Row;
                if (accountSituationCEERows != null)
                {
                    // When a balance row's item code changes, rows with the same LineNumber get
                    // their account and adjustment amounts zeroed, so figures entered for the old
                    // item do not carry over to the new one.
                    if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEERows.BalanceSheetItemCodeColumn.ColumnName) == 0)
                    {
                        for (int i = 0; i < this.AccountSituationCEERowss.Count; i++)
                        {
                            if (this.AccountSituationCEEs[0].AccountSituationCEERowss[i].LineNumber.Equals(accountSituationCEERows.LineNumber))
                            {
                                this.AccountSituationCEERowss[i].BalanceSheetCEEAccount = (AlrilixDecimal)0;
                                this.AccountSituationCEERowss[i].AdjustmentAmount = (AlrilixDecimal)0;
                            }
                        }                        
                    }
                }
            }
            else if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEEHeading.TableName) == 0)
            {
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.AccountSituationCEEHeading.HeadingTypeIndicatorColumn.ColumnName) == 0)
                {
                    // Only a change of the heading type triggers restyling. Other heading fields
                    // are left to the base handling.
                    SetHeadingRowsFormat((AccountSituationCEEHeading)(e.Row));
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per formattare il campo del periodo completo</para>
        /// <para xml:lang="en">Method to format the field of the full period.</para>
        /// </summary>
        /// <returns>return</returns>
        private string FormatAccountingPeriodCompleteDescription()
        {
            // Returns empty unless both period dates render as non-empty text. Otherwise it builds
            // the Italian text "Dal <start> al <final> - <condition>".
            string accountingPeriodCompleteDescription = String.Empty;
            AlrilixDate startDate = this.ActivityAccountingPeriod_AccountingPeriodStartDate;
            if (!String.IsNullOrEmpty(startDate.ToString()))
            {
                AlrilixDate finalDate = this.ActivityAccountingPeriod_AccountingPeriodFinalDate;
                if (!String.IsNullOrEmpty(finalDate.ToString()))
                {
                    // A null condition renders as an empty string, because ToString on a nullable
                    // without a value gives "". The text then ends with " - ".
                    accountingPeriodCompleteDescription = "Dal " + ActivityAccountingPeriod_AccountingPeriodStartDate.ToString() + " al " + ActivityAccountingPeriod_AccountingPeriodFinalDate.ToString() + " - " + ActivityAccountingPeriod_AccountingPeriodCondition.ToString();
                }
            }
            return accountingPeriodCompleteDescription;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che imposta il valore delle date per l'esercizio, se si vuole settare l'ultimo periodo o quello corrente.</para>
        /// <para xml:lang="en">Method that sets the value of the dates for the year, if want to set the last period or the current.</para>
        /// </summary>
        /// <param name="getDefaultAccPeriod"><para xml:lang="it">Indica se prendere l'esercizio inserito o il default.</para><para xml:lang="en">Indicates whether to take the year added or default.</para></param>
        private void SetValueForAccountingPeriodAndDate(bool getDefaultAccPeriod)
        {
            // Reads the activity by company and activity code. When the activity is not found,
            // nothing changes, including previousAccountingPeriod.
            int accountingPeriod = 0;
            DateTime date = DateTime.Now;
            AccountActivityBS accountActivityBS;
            AccountActivityKey key = new AccountActivityKey();
            
            accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance(typeof(AccountActivityBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            key.CompanyCode = this.CompanyCode;
            key.ActivityCode = this.ActivityCode;
            accountActivityBS.Read(key);
            if (accountActivityBS.CurrentKey != null)
            {
                // With true, the activity's default period is used. With false, the period already
                // on the situation is kept and only its dates and condition are reloaded.
                if (getDefaultAccPeriod)
                {
                    accountingPeriod = accountActivityBS.GetDefaultAccountingPeriod();
                }
                else
                {
                    accountingPeriod = (int)this.AccountingPeriod;
                }
                // A period of 0 or less clears the period, both period dates and the complete
                // text. StartDate and FinalDate are left as they were.
                if (accountingPeriod > 0)
                {
                    this.AccountingPeriod = accountingPeriod;
                    // The date is applied only when this call returns false. StartDate and the
                    // period start field both receive the same value, so the situation covers the
                    // activity's period from its start.
                    if (!accountActivityBS.GetAccountingPeriodStartOrFinalDate(accountingPeriod, true, out date))
                    {
                        this.StartDate = (AlrilixDate)date;
                        this.ActivityAccountingPeriod_AccountingPeriodStartDate = (AlrilixDate)date;
                    }
                    // The final date follows the same rule: FinalDate and the period final field
                    // both take the activity's period end when the call returns false.
                    if (!accountActivityBS.GetAccountingPeriodStartOrFinalDate(accountingPeriod, false, out date))
                    {
                        this.FinalDate = (AlrilixDate)date;
                        this.ActivityAccountingPeriod_AccountingPeriodFinalDate = (AlrilixDate)date;
                    }
                    AccountingPeriodCondition condition;
                    // The condition is copied only when the lookup returns false. Otherwise the
                    // field keeps its previous value.
                    if (!accountActivityBS.GetAccountingPeriodCondition(accountingPeriod, out condition))
                    {
                        this.ActivityAccountingPeriod_AccountingPeriodCondition = (AccountingPeriodCondition?)condition;
                    }
                    // The complete text is rebuilt after the dates and condition are updated, so
                    // it shows the new values.
                    this.AccountingPeriodCompleteDescription = FormatAccountingPeriodCompleteDescription();
                }
                else
                {
                    this.AccountingPeriod = AlrilixInt.Null;
                    this.ActivityAccountingPeriod_AccountingPeriodStartDate = AlrilixDate.Null;
                    this.ActivityAccountingPeriod_AccountingPeriodFinalDate = AlrilixDate.Null;
                    this.AccountingPeriodCompleteDescription = FormatAccountingPeriodCompleteDescription();
                }
                // Recording the period here makes later comparisons in OnMappingFieldChanged treat
                // it as unchanged, so the dates are not derived a second time.
                previousAccountingPeriod = AccountingPeriod;
            }
        }
        /// <summary>
        /// <para xml:lang="it">Proprietà che indica il valore precedente del codice dell'esercizio.</para>
        /// <para xml:lang="en">Property that indicates the previous value of the year code.</para>
        /// </summary>
        private AlrilixInt previousAccountingPeriod = AlrilixInt.Null;
        /// <summary>
        /// <para xml:lang="it">Proprietà che indica il precedente codice dell'attività.</para>
        /// <para xml:lang="en">Property that indicates the previous code of the activity.</para>
        /// </summary>
        private String previousActivityCode = string.Empty;


        /// <summary>
        /// <para xml:lang="it">Metodo che imposta il codice attività di default, se non viene passato nessun codice.</para>
        /// <para xml:lang="en">Method that sets the activity code to default, if any code is not passed.</para>
        /// </summary>
        private void DefaultValueForActivityCode()
        {
            // Only a situation without an activity gets a default, and only when
            // EnableDefaultAccountActivity allows it.
            if (this.ActivityCode == null)
            {
                if (this.enableDefaultAccountActivity)
                {
                    int count = 0;
                    string activityCode = string.Empty;
                    AccountActivityBS accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance(typeof(AccountActivityBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);

                    // Counting first avoids asking for a first code when the company has no
                    // activities.
                    count = accountActivityBS.CountActivityCodesByCompanyCodes(this.CompanyCode);
                    if (count > 0)
                    {
                        activityCode = accountActivityBS.GetFirstActivityCode(this.CompanyCode);
                        // An empty string from GetFirstActivityCode leaves the activity unset, and
                        // the period and description stay empty.
                        if (!activityCode.Equals(string.Empty))
                        {
                            AccountActivityKey key = new AccountActivityKey();
                            key.CompanyCode = this.CompanyCode;
                            key.ActivityCode = activityCode;
                            // The activity is read by key, so ActivityCode and its description are
                            // taken from the stored record.
                            accountActivityBS.Read(key);
                            this.ActivityCode = accountActivityBS.ActivityCode;
                            this.AccountActivity_ActivityDescription = accountActivityBS.ActivityDescription;
                            // The snapshot is set before the period is derived, so a later
                            // comparison in OnMappingFieldChanged treats this activity as
                            // unchanged.
                            previousActivityCode = this.ActivityCode;

                            // The default period and dates are loaded and the description
                            // composed. This mirrors an interactive activity change, except that
                            // the description is built here even if one already exists.
                            SetValueForAccountingPeriodAndDate(true);
                            ComposeAccountSituationDescription();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che serve a saspere se il modello XBRL è stato definito.</para>
        /// <para xml:lang="en">Method that is used to know if the XBRL model is set.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool IsBalanceSheetXBRLFlagTrue()
        {
            // Returns false when the situation's model cannot be read, so a missing model counts
            // as not XBRL.
            bool balaceSheetXBRLFlag = false;
            BalanceSheetModelKey balanceSheetModelKey = new BalanceSheetModelKey();
            balanceSheetModelKey.CompanyGroupCode = this.CompanyGroupCode;
            balanceSheetModelKey.BalanceSheetModelCode = this.BalanceSheetModelCode;
            BalanceSheetModelBS balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            balanceSheetModelBS.Read(balanceSheetModelKey);
            if (balanceSheetModelBS.CurrentKey != null)
            {
                balaceSheetXBRLFlag = balanceSheetModelBS.BalanceSheetXBRLFlag.IsTrue;
            }

            return balaceSheetXBRLFlag;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che ritorna la collection AccountSituationCEERowss per la riga, dopo che è stato specificato il codice della voce.</para>
        /// <para xml:lang="en">Method that returns the collection AccountSituationCEERowss for the row, after the code has specified.</para>
        /// </summary>
        /// <param name="balanceSheetItemCode"><para xml:lang="it">Codice voce bilancio.</para><para xml:lang="en">Balance sheet item code.</para></param>
        /// <returns>return</returns>
        private AccountSituationCEERows GetAccountSituationCEERows(string balanceSheetItemCode)
        {
            // Linear scan that returns the first row whose item code equals the argument, compared
            // with string ==, or null when there is none or the collection is empty.
            AccountSituationCEERows accountSituationCEERows = null;
            if (this.AccountSituationCEERowss.Count > 0)
            {
                foreach(AccountSituationCEERows accountSituationCEERowsTmp in this.AccountSituationCEERowss)
                {
                    if (accountSituationCEERowsTmp.BalanceSheetItemCode == balanceSheetItemCode)
                    {
                        accountSituationCEERows = accountSituationCEERowsTmp;
                        break;
                    }
                }
            }

            return accountSituationCEERows;            
        }

        /// <summary>
        /// <para xml:lang="it">Valore dell'importo arrotondato in raporto alla voce di bilancio per le AccountSituaitonCEERows della Business object.</para>
        /// <para xml:lang="en">Value the rounded amounts relative to the balance sheet item for AccountSituaitonCEERows of the object.</para>
        /// </summary>
        /// <param name="balanceSheetItemCode"><para xml:lang="it">Codice voce bilancio.</para><para xml:lang="en">Balance sheet item code.</para></param>
        /// <returns>return</returns>
        private AlrilixDecimal GetBalanceSheetCEERoundedUnitAccount(string balanceSheetItemCode)
        {
            // Returns 0 both when no row matches and when the matching row holds 0, so a caller
            // cannot tell the two apart.
            AlrilixDecimal balanceSheetCEERoundedUnitAccount = 0;
            if (this.AccountSituationCEERowss.Count > 0)
            {
                foreach (AccountSituationCEERows accountSituationCEERowsTmp in this.AccountSituationCEERowss)
                {
                    if (accountSituationCEERowsTmp.BalanceSheetItemCode == balanceSheetItemCode)
                    {
                        balanceSheetCEERoundedUnitAccount = accountSituationCEERowsTmp.BalanceSheetCEERoundedUnitAccount;
                        break;
                    }
                }
            }
            return balanceSheetCEERoundedUnitAccount;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che serve a vedere se esiste la situazione contabile CEE.</para>
        /// <para xml:lang="en">Method used to see if the CEE situation accountant exists.</para>
        /// </summary>
        /// <param name="companyGroupCode"><para xml:lang="it">Codice del gruppo di aziende.</para><para xml:lang="en">Company group code.</para></param>
        /// <param name="balanceSheetModelCode"><para xml:lang="it">Codice del modello di stato patrimoniale.</para><para xml:lang="en">Code of financial statement template.</para></param>
        /// <param name="companyCode"><para xml:lang="it">Codice dell'azienda.</para><para xml:lang="en">Company code.</para></param>
        /// <param name="accountSituationCode"><para xml:lang="it">Codice della situazione contabile.</para><para xml:lang="en">Situation code.</para></param>
        /// <returns>return</returns>
        public bool ExistAccountSituationCee(string companyGroupCode, string balanceSheetModelCode, string companyCode, string accountSituationCode)
        {
            // A separate instance is created with a null transaction and read at the
            // MasterNoExternals deserialization level. Existence means the read produced a
            // non-null CurrentKey.
            AccountSituationCEEBS accountSituationCEE = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            AccountSituationCEEKey accountSituationCEEKey = new AccountSituationCEEKey();
            accountSituationCEEKey.CompanyGroupCode = companyGroupCode;
            accountSituationCEEKey.CompanyCode = companyCode;
            accountSituationCEEKey.BalanceSheetModelCode = balanceSheetModelCode;
            accountSituationCEEKey.AccountSituationCode = accountSituationCode;
            accountSituationCEE.Read(accountSituationCEEKey, Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);
            return accountSituationCEE.CurrentKey != null;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che serve a definire la situazione contabile nel formato testo numerico.</para>
        /// <para xml:lang="en">Method used to set the accounting situation in the numeric text format.</para>
        /// </summary>
        /// <param name="situationCode"><para xml:lang="it">Codice della situazione.</para><para xml:lang="en">Situation code.</para></param>
        /// <returns>return</returns>
        public string FillSituationCode(string situationCode)
        {
            // Public wrapper over the data-layer normalisation that OnMappingFieldChanged applies
            // to the four situation code fields.
            return this.BusinessObjectDataLayerInstance.FillSituationCode(situationCode);
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che compone la descrizione sulla situazione contabile, dove "\r\n" accapo.</para>
        /// <para xml:lang="en">Method that contributes to the description of the accounting situation where "\r \n" return.</para>
        /// </summary>
        public void ComposeAccountSituationDescription()
        {
            // Builds an Italian description from the situation dates. It uses a short "Esercizio"
            // form when the situation matches the activity's accounting period, and a "Periodo"
            // form otherwise. Lines are separated by CR LF.
            String accountSituationDescription = String.Empty;
            String format = "dd/MM/yyyy";
            AccountActivityBS accountActivityBS;
            AccountActivityKey key = new AccountActivityKey();
            DateTime startDateEsercizio = DateTime.Now;
            DateTime finalDateEsercizio = DateTime.Now;

            // The period lookup is tried only when both an accounting period and an activity are
            // present. Otherwise the generic "Periodo dal ... al ..." text is used.
            if (!AccountingPeriod.IsNull && !String.IsNullOrEmpty(this.ActivityCode))
            {

                accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance(typeof(AccountActivityBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                key.CompanyCode = this.CompanyCode;
                key.ActivityCode = this.ActivityCode;
                accountActivityBS.Read(key);
                if (accountActivityBS.CurrentKey != null)
                {
                    // The short forms apply only when both date lookups return false and the
                    // situation's StartDate equals the period start returned by the activity. Any
                    // mismatch in the start date falls through to the generic text.
                    if (!accountActivityBS.GetAccountingPeriodStartOrFinalDate((int)this.AccountingPeriod, true, out startDateEsercizio) &&
                        !accountActivityBS.GetAccountingPeriodStartOrFinalDate((int)this.AccountingPeriod, false, out finalDateEsercizio) &&
                        startDateEsercizio.Equals((DateTime)this.StartDate))
                    {
                        // For example, a situation covering exactly the activity period, with
                        // start and end in the same calendar year, gives "Esercizio " plus that
                        // year. A matching period that spans two years gives "Esercizio al " plus
                        // the final date. A matching start with a different end gives "Periodo
                        // fino" with a line break before "al".
                        if (finalDateEsercizio.Equals((DateTime)this.FinalDate))
                        {
                            if (this.StartDate.Year.Equals(this.FinalDate.Year))
                            {
                                accountSituationDescription = "Esercizio " + this.FinalDate.Year.ToString();
                            }
                            else
                            {
                                accountSituationDescription = "Esercizio al " + FormatDate(this.FinalDate, format);
                            }
                        }
                        else
                        {
                            accountSituationDescription = "Periodo fino \r\nal " + FormatDate(this.FinalDate, format);
                        }
                    }
                }
            }

            // The fallback text names both situation dates in dd/MM/yyyy form, separated by a CR
            // LF line break.
            if (String.IsNullOrEmpty(accountSituationDescription))
            {
                accountSituationDescription = "Periodo dal " + FormatDate(this.StartDate, format) + "\r\nal " + FormatDate(this.FinalDate, format);
            }

            this.AccountSituationDescription = accountSituationDescription;
        }

        /// <summary>
        /// Formats an AlrilixDate by converting it to AlrilixDateTime and applying the given
        /// pattern.
        /// </summary>
        private string FormatDate(AlrilixDate date, string formatDate)
        {
            return ((AlrilixDateTime)date).ToString(formatDate);
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che restituisce se esiste solo un area di conto.</para>
        /// <para xml:lang="en">Method that returns if there is only one area counting.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool ThereIsOnlyOneAccountArea()
        {
            // Delegates to AccountAreaBS for the situation's company, using the current connection
            // and transaction.
            AccountAreaBS accountAreaBS = (AccountAreaBS)BusinessObjectFactory.CreateInstance(typeof(AccountAreaBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            return accountAreaBS.ThereIsOnlyOneAccountArea(this.CompanyCode);
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per validare il periodo contabile che sia diverso da NuovaEsercizio.</para>
        /// <para xml:lang="en">Method to validate the accounting period that is different from new exercises.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool IsXBRLValidAccountPeriod()
        {
            // Starts false and becomes true in two cases. Either no period or no activity is set,
            // or the activity is found, its period condition is read (the call returns false) and
            // the condition is not Esercizio_Nuovo.
            bool xBRLValidAccountPeriod = false;
            AccountingPeriodCondition condition;
            AccountActivityBS accountActivityBS;
            AccountActivityKey key = new AccountActivityKey();

            if (this.AccountingPeriod != AlrilixInt.Null && !String.IsNullOrEmpty(this.ActivityCode))
            {

                // This activity read uses a null transaction, unlike the one in
                // SetValueForAccountingPeriodAndDate.
                accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance(typeof(AccountActivityBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
                key.CompanyCode = this.CompanyCode;
                key.ActivityCode = this.ActivityCode;
                accountActivityBS.Read(key);
                if (accountActivityBS.CurrentKey != null && !accountActivityBS.GetAccountingPeriodCondition((int)this.AccountingPeriod, out condition) && condition != AccountingPeriodCondition.Esercizio_Nuovo)
                {
                    xBRLValidAccountPeriod = true;
                }
            }
            else
            {
                xBRLValidAccountPeriod = true;
            }

            return xBRLValidAccountPeriod;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per rivaredere se la compagnia ha pìiu di una sede.</para>
        /// <para xml:lang="en">Method to see if the company has more than one office.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool MultipleLocation()
        {

            // Delegates to LocationMasterBS.HasMultipleLocation for the situation's company, with
            // no transaction, and unwraps the AlrilixBool result with IsTrue.
            LocationMasterBS locationMasterBS = (LocationMasterBS)BusinessObjectFactory.CreateInstance(typeof(LocationMasterBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

            return locationMasterBS.HasMultipleLocation(CompanyCode).IsTrue;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per calcolare il risultato economico ipotetico. CI-CR</para>
        /// <para xml:lang="en">Method for calculating the hypothetical economic result. CI-CR.</para>
        /// </summary>
        /// <returns>return</returns>
        public decimal CalculateEconomicResultHypothetical()
        {

            decimal economicResultHypothetical = 0;

            return economicResultHypothetical;
        }

        /// <summary>
        /// <para xml:lang="it">Procedura per calcolare i saldi.</para>
        /// <para xml:lang="en">Procedure for calculating the balances.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool RetriveBalances()
        {
            // Runs CalculateBalances with a fresh ReportResultManager and returns only its success
            // flag. Collected log entries are not exposed.
            bool result = true;
            ReportResultManager repResMgr = new ReportResultManager();
            result = this.CalculateBalances(repResMgr);

            return result;
        }

        
        /// <summary>
        /// <para xml:lang="it">Procedura per creare l'intestazione.</para>
        /// <para xml:lang="en">Procedure for the formation of the heading.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool CreateHeading()
        {
            bool returnValue = false;
            // Headings are rebuilt only when neither definitive flag is set and all four key parts
            // (situation, model, company and group) are present. Otherwise false is returned and
            // nothing changes.
            if (!this.DefinitiveHeadingFlag && !this.DefinitiveSituationFlag && !String.IsNullOrEmpty(this.AccountSituationCode) &&
                    !String.IsNullOrEmpty(this.BalanceSheetModelCode) && !String.IsNullOrEmpty(this.CompanyCode) && !String.IsNullOrEmpty(this.CompanyGroupCode))
            {

                {
                    // A null FinalDate also blocks the rebuild, because CreateHeadingRows would
                    // otherwise need a reference date.
                    if (!this.FinalDate.IsNull)
                    {
                        // The existing headings are deleted before new ones are generated, so the
                        // method replaces them rather than merging.
                        this.AccountSituationCEEHeadings.DeleteAllItems();
                        returnValue = this.CreateHeadingRows();
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the situation's model by group and model code with automatic decoding and field
        /// and row validation switched off. The caller checks CurrentKey afterwards.
        /// </summary>
        private void ReadBalanceSheetModel(BalanceSheetModelBS balanceSheetModelBS)
        {
            BalanceSheetModelKey key = new BalanceSheetModelKey();
            key.CompanyGroupCode = this.CompanyGroupCode;
            key.BalanceSheetModelCode = this.BalanceSheetModelCode;
            balanceSheetModelBS.AutoDecodField = false;
            balanceSheetModelBS.AutoValidateField = false;
            balanceSheetModelBS.AutoValidateRow = false;
            balanceSheetModelBS.Read(key);
        }

        /// <summary>
        /// <para xml:lang="it">Procedura per impostare il codice del bilancio collegato.</para>
        /// <para xml:lang="en">Procedure to setup the code of the linked balance sheet.</para>
        /// </summary>
        public void LinkedItemBalanceCode()
        {
            // Runs only for a situation whose own model code is set and whose model is flagged as
            // XBRL.
            if (this.BalanceSheetModelCode != null && this.IsBalanceSheetXBRLFlagTrue())
            {
                // Read the BalanceSheetModel to read the Hold code
                BalanceSheetModelBS balanceSheetModelBS = null;
                balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                ReadBalanceSheetModel(balanceSheetModelBS);
                if (balanceSheetModelBS.CurrentKey != null)
                {
                    String taxonomyLink = balanceSheetModelBS.TaxonomyLink;
                    String taxonomyEntry = balanceSheetModelBS.ModelTaxonomyLink;
                    // TaxonomyFiles resolves the taxonomy from the model's TaxonomyLink and
                    // ModelTaxonomyLink. CheckTaxonomyFielsExistence runs before the primary XSD
                    // is loaded.
                    TaxonomyFiles taxonomyFiles = TaxonomyFiles.GetTaxonomyFiles(taxonomyLink, taxonomyEntry);
                    AccountSituationCEEBSParams paramCEE = new AccountSituationCEEBSParams();
                    XbrlInstanceFile xbrlInstance = new XbrlInstanceFile(ConnectionInstance, InfoSystemInstance, this, paramCEE);
                    XmlDocument xmlDocument = null;
                    XmlNodeList xmlNodeList = null;
                    XmlNode xmlNode = null;
                    xbrlInstance.CheckTaxonomyFielsExistence(taxonomyFiles);
                    xmlDocument = new XmlDocument();
                    // Setting XmlResolver to null stops XmlDocument from fetching external
                    // entities or DTDs while loading the taxonomy schema.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(taxonomyFiles.PrimaryXsdFile);
                    // Every node named "element" in the schema is visited, and its attribute named
                    // by taxonomyFiles.ItemCode is read.
                    xmlNodeList = xmlDocument.GetElementsByTagName("element");
                    for (int intCounter = 0; intCounter < xmlNodeList.Count; intCounter++)
                    {
                        xmlNode = xmlNodeList[intCounter].Attributes.GetNamedItem(taxonomyFiles.ItemCode);
                        if (!String.IsNullOrEmpty(xmlNode.Value))
                        {
                            String xmlItemBalanceCode = xmlNode.Value;
                        }
                    }
                }
            }
        }
 
        /// <summary>
        /// <para xml:lang="it">Metodo che permette di creare la riga delle intestazioni.</para>
        /// <para xml:lang="en">Method that lets you create a line of titles.</para>
        /// </summary>
        /// <returns>return</returns>
        public bool CreateHeadingRows()
        {
            // Groups the model's heading template entries into output lines. Consecutive entries
            // with the same heading type and heading line number are concatenated into one text. A
            // new heading row is emitted whenever either value changes, and once more after the
            // loop.
            bool returnValue = false;
            bool creationHeading = false;
            AlrilixDate referenceDate = AlrilixDate.Null;
            BalanceSheetModelBS balanceSheetModelBS = null;
            BalanceSheetModelBS balanceSheetModelBSIterator = null;
            HeadingTypeIndicator headingTypeIndicator = HeadingTypeIndicator.IntestazionePrimaPagina;
            int headingLineNumberOld = 0;
            int lineNumber = 0;
            String lineCode = String.Empty;
            String valueFieldBalanceSheet = String.Empty;
            String headingRowsLabel = String.Empty;
            String fieldLabel = String.Empty;
            bool setIntestazioneRow = true;
            object fieldValue = null;

            HeadingElementsDecoder headingElementsDecoder;

            // Without a final date, the reference date is today's date; otherwise it is the
            // situation's FinalDate. The decoder receives it as HistoricalReferenceDate together
            // with the company code.
            if (String.IsNullOrEmpty(this.FinalDate.ToString()))
            { 
                DateTime date = System.DateTime.Now;
                referenceDate.Assign((short)date.Year, (short)DateTime.Now.Month, (short)DateTime.Now.Day);
            }
            else
            {
                referenceDate = this.FinalDate;
            }

            headingElementsDecoder = new HeadingElementsDecoder(ConnectionInstance, this.InfoSystemInstance);
            headingElementsDecoder.CompanyCode = this.CompanyCode;
            headingElementsDecoder.HistoricalReferenceDate = referenceDate;

            balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            BalanceSheetModelKey key = new BalanceSheetModelKey();
            key.CompanyGroupCode = this.CompanyGroupCode;
            key.BalanceSheetModelCode = this.BalanceSheetModelCode;
            balanceSheetModelBS.AutoDecodField = false;
            balanceSheetModelBS.AutoValidateField = false;
            balanceSheetModelBS.AutoValidateRow = false;
            balanceSheetModelBS.Read(key);

            // This connection and the iterator are closed on the success path and in the catch
            // block. On failure the exception is rethrown after cleanup, and the heading rows
            // already added stay in the collection.
            Connection connectionIterator = new Connection(ConnectionInstance);
            try
            {
                //Apro una connessione per poter creare un cursore senza interferire su quello dell'oggetto principale
                // visto che le business non supportano cursori gestiti siamo costretti a crearci una connessione a parte
                // solo per poterci leggere la tabella dei conti per le righe di item CEE.
                connectionIterator.Open();

                balanceSheetModelBSIterator = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, connectionIterator, this.InfoSystemInstance, null);
                balanceSheetModelBSIterator.OpenBalanceSheetModelHeadingIterator(this.BalanceSheetModelCode, this.CompanyGroupCode);
                BalanceSheetModelHeading balanceSheetModelHeading = null;
                while (balanceSheetModelBSIterator.MoveNextBalanceSheetModelHeading() == true)
                {
                    balanceSheetModelHeading = balanceSheetModelBSIterator.CurrentBalanceSheetModelHeading;
                    creationHeading = true;
                    // setIntestazioneRow is true only for the first entry read. It takes that
                    // entry's type and line number as the current group and starts lineNumber at
                    // 1.
                    if (setIntestazioneRow)
                    {
                        headingTypeIndicator = balanceSheetModelHeading.HeadingTypeIndicator;
                        headingLineNumberOld = balanceSheetModelHeading.HeadingLineNumber;
                        lineNumber = 1;
                        fieldLabel = String.Empty;
                        headingRowsLabel = String.Empty;
                        valueFieldBalanceSheet = String.Empty;
                        lineCode = String.Empty;
                        setIntestazioneRow = false;
                    }

                    if (balanceSheetModelHeading.HeadingLineNumber != headingLineNumberOld || balanceSheetModelHeading.HeadingTypeIndicator != headingTypeIndicator)
                    {
                        AccountSituationCEEHeading accountSituationCEEHeadingTmp = this.AccountSituationCEEHeadings.NewItem();
                        accountSituationCEEHeadingTmp.CompanyGroupCode = this.CompanyGroupCode;
                        accountSituationCEEHeadingTmp.BalanceSheetModelCode = this.BalanceSheetModelCode;
                        accountSituationCEEHeadingTmp.CompanyCode = this.CompanyCode;
                        accountSituationCEEHeadingTmp.CompanyGroupCode = this.CompanyGroupCode;
                        accountSituationCEEHeadingTmp.AccountSituationCode = this.AccountSituationCode;
                        accountSituationCEEHeadingTmp.LineNumber = lineNumber;
                        accountSituationCEEHeadingTmp.HeadingTypeIndicator = headingTypeIndicator;
                        accountSituationCEEHeadingTmp.HeadingLineNumber = headingLineNumberOld;
                        // Only leading and trailing spaces are trimmed. Padding between values
                        // inside the line is kept.
                        accountSituationCEEHeadingTmp.LineDescription = headingRowsLabel.Trim();
                        this.AccountSituationCEEHeadings.Add(accountSituationCEEHeadingTmp);

                        lineNumber++;
                        headingTypeIndicator = balanceSheetModelHeading.HeadingTypeIndicator;
                        headingLineNumberOld = balanceSheetModelHeading.HeadingLineNumber;
                        fieldLabel = String.Empty;
                        lineCode = String.Empty;
                        valueFieldBalanceSheet = String.Empty;
                        headingRowsLabel = String.Empty;
                    }

                    // An entry with both table and field codes contributes a decoded value next to
                    // its label. An entry missing either contributes only its literal label,
                    // repeated RepetitionNumber times.
                    if (!String.IsNullOrEmpty(balanceSheetModelHeading.TableCode) && !String.IsNullOrEmpty(balanceSheetModelHeading.FieldCode))
                    {
                        fieldValue = headingElementsDecoder.GetValue(balanceSheetModelHeading.TableCode, balanceSheetModelHeading.FieldCode, this);
                        if (fieldValue != null)
                        {
                            // Boolean values are detected by their string forms "True" and "False"
                            // and replaced with "Si" and "No".
                            if (fieldValue.ToString() == Boolean.TrueString || fieldValue.ToString() == Boolean.FalseString)
                            {
                                if (fieldValue.ToString() == Boolean.TrueString)
                                {
                                    fieldValue = "Si";
                                }
                                else { fieldValue = "No"; }
                            }
                        }

                        if (fieldValue != null)
                        {
                            valueFieldBalanceSheet = fieldValue.ToString();
                            // The value is cut to FieldCharacterNumber characters. For example,
                            // width 5 and value "ABCDEFG" give "ABCDE".
                            if (valueFieldBalanceSheet.Length > balanceSheetModelHeading.FieldCharacterNumber)
                            {
                                valueFieldBalanceSheet = valueFieldBalanceSheet.Substring(0, balanceSheetModelHeading.FieldCharacterNumber);
                            }
                            // With compression, trailing spaces are removed instead of padding
                            // being added further down.
                            if (balanceSheetModelHeading.CompressionFlag == true)
                            {
                                valueFieldBalanceSheet = valueFieldBalanceSheet.TrimEnd();
                            }
                        }
                        else
                        {
                            valueFieldBalanceSheet = String.Empty;
                            if (balanceSheetModelHeading.CompressionFlag == true)
                            {
                                valueFieldBalanceSheet = valueFieldBalanceSheet.TrimEnd();
                            }
                        }

                        // The field label is appended with one separating space, unless the line
                        // is still empty or already ends in a space.
                        fieldLabel = balanceSheetModelHeading.FieldLabel.ToString();
                        if (fieldLabel.Length > 0)
                        {
                            if (String.IsNullOrEmpty(headingRowsLabel) || headingRowsLabel.EndsWith(" "))
                            {
                                headingRowsLabel = headingRowsLabel + fieldLabel;
                            }
                            else
                            {
                                headingRowsLabel = headingRowsLabel + " " + fieldLabel;
                            }
                        }
                        // Without compression, the value is padded to its fixed width. For
                        // example, "AB" with width 5 becomes "AB" followed by three spaces, so
                        // values line up across lines.
                        if (balanceSheetModelHeading.CompressionFlag == false)
                        {
                            if (valueFieldBalanceSheet.Length < balanceSheetModelHeading.FieldCharacterNumber)
                                valueFieldBalanceSheet = valueFieldBalanceSheet.PadRight(balanceSheetModelHeading.FieldCharacterNumber);
                        }
                        // A non-empty value is appended after a space. An empty compressed value
                        // adds nothing.
                        if (valueFieldBalanceSheet.Length > 0)
                        {
                            headingRowsLabel = headingRowsLabel + " " + valueFieldBalanceSheet;
                        }

                    }
                    else
                    {
                        fieldLabel = balanceSheetModelHeading.FieldLabel;
                        // For example, label "-" with RepetitionNumber 3 yields "---". A
                        // RepetitionNumber of 0 or 1 leaves the label once. The result is appended
                        // after a space.
                        for (int intCounter = 1; intCounter < balanceSheetModelHeading.RepetitionNumber; intCounter++)
                        {
                            fieldLabel = fieldLabel + balanceSheetModelHeading.FieldLabel;
                        }
                        headingRowsLabel = headingRowsLabel + " " + fieldLabel;
                    }

                }
                balanceSheetModelBSIterator.CloseBalanceSheetModelHeading();
                connectionIterator.Close();
                connectionIterator.Dispose();
            }
            catch(System.Exception)
            {
                if (balanceSheetModelBSIterator != null)
                {
                    balanceSheetModelBSIterator.CloseBalanceSheetModelHeading();
                }
                if (connectionIterator != null)
                {
                    connectionIterator.Close();
                    connectionIterator.Dispose();
                }
                throw;
            }

            // creationHeading records that at least one template entry was read. Without it, no
            // trailing heading is emitted, so an empty template produces no headings at all.
            if (creationHeading)
            {
                AccountSituationCEEHeading accountSituationCEEHeadingTmp = this.AccountSituationCEEHeadings.NewItem();
                accountSituationCEEHeadingTmp.CompanyGroupCode = this.CompanyGroupCode;
                accountSituationCEEHeadingTmp.BalanceSheetModelCode = this.BalanceSheetModelCode;
                accountSituationCEEHeadingTmp.CompanyCode = this.CompanyCode;
                accountSituationCEEHeadingTmp.CompanyGroupCode = this.CompanyGroupCode;
                accountSituationCEEHeadingTmp.AccountSituationCode = this.AccountSituationCode;
                accountSituationCEEHeadingTmp.LineNumber = lineNumber;
                accountSituationCEEHeadingTmp.HeadingTypeIndicator = headingTypeIndicator;
                accountSituationCEEHeadingTmp.HeadingLineNumber = headingLineNumberOld;
                accountSituationCEEHeadingTmp.LineDescription = headingRowsLabel.Trim();
                this.AccountSituationCEEHeadings.Add(accountSituationCEEHeadingTmp);

            }

            return returnValue;
        }

        /// <summary>
        /// <para xml:lang="it">Procedura per formattare le righe di intestazione.</para>
        /// <para xml:lang="en">Procedure for formatting title lines.</para>
        /// </summary>
        /// <param name="aSCHItem"><para xml:lang="it">Situazione CEE per il formato.</para><para xml:lang="en">Situation CEE for format.</para></param>
        private void SetHeadingRowsFormat(AccountSituationCEEHeading aSCHItem)
        {
            // Reads the model again on every call, with decoding and validation off, and copies
            // style attributes onto the given heading item according to its type.
            BalanceSheetModelBS balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            BalanceSheetModelKey key = new BalanceSheetModelKey();
            key.CompanyGroupCode = this.CompanyGroupCode;
            key.BalanceSheetModelCode = this.BalanceSheetModelCode;
            balanceSheetModelBS.AutoDecodField = false;
            balanceSheetModelBS.AutoValidateField = false;
            balanceSheetModelBS.AutoValidateRow = false;
            balanceSheetModelBS.Read(key);
            // Items of type IntestazioneAltrePagine, and items whose type is 0, take the model's
            // heading style. The two footnote types take the footer style. Items of other types
            // keep their current style.
            if (aSCHItem.HeadingTypeIndicator == HeadingTypeIndicator.IntestazioneAltrePagine || aSCHItem.HeadingTypeIndicator == 0)
            {
                aSCHItem.BoldLettersFlag = balanceSheetModelBS.HeadingBoldLettersFlag;
                aSCHItem.ItalicsFlag = balanceSheetModelBS.HeadingItalicsFlag;
                aSCHItem.UnderlinedFlag = balanceSheetModelBS.HeadingUnderlinedFlag;
                aSCHItem.CharacterType = balanceSheetModelBS.HeadingCharacterType;
                aSCHItem.CharacterDimension = balanceSheetModelBS.HeadingCharacterDimension;
                // The heading alignment is cast to FootAlignmentIndicator, the enum type of the
                // row's AlignmentIndicator. The footer alignment below is assigned without a cast.
                aSCHItem.AlignmentIndicator = (FootAlignmentIndicator)balanceSheetModelBS.HeadingAlignmentIndicator;
                aSCHItem.CharacterType = balanceSheetModelBS.HeadingCharacterType;
            }
            if (aSCHItem.HeadingTypeIndicator == HeadingTypeIndicator.NotePiedeAltrePagine || aSCHItem.HeadingTypeIndicator == HeadingTypeIndicator.NotePiedeUltimaPagina)
            {
                aSCHItem.BoldLettersFlag = balanceSheetModelBS.FootBoldLettersFlag;
                aSCHItem.ItalicsFlag = balanceSheetModelBS.FootItalicsFlag;
                aSCHItem.UnderlinedFlag = balanceSheetModelBS.FootUnderlinedFlag;
                aSCHItem.CharacterType = balanceSheetModelBS.FootCharacterType;
                aSCHItem.CharacterDimension = balanceSheetModelBS.FootCharacterDimension;
                aSCHItem.AlignmentIndicator = balanceSheetModelBS.FootAlignmentIndicator;
                aSCHItem.CharacterType = balanceSheetModelBS.FootCharacterType;
            }
        }

        /// <summary>
        /// <para xml:lang="it">Procedura per impostare le righe di intestazione di default.</para>
        /// <para xml:lang="en">Procedure for setting the heading lines to default.</para>
        /// </summary>
        private void SetDefaultHeadingRows()
        {
            // Skipped when there is no model code. If the model cannot be read, the previous
            // defaults remain.
            if (!String.IsNullOrEmpty(this.BalanceSheetModelCode))
            {
                BalanceSheetModelBS balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                BalanceSheetModelKey key = new BalanceSheetModelKey();
                key.CompanyGroupCode = this.CompanyGroupCode;
                key.BalanceSheetModelCode = this.BalanceSheetModelCode;
                balanceSheetModelBS.AutoDecodField = false;
                balanceSheetModelBS.AutoValidateField = false;
                balanceSheetModelBS.AutoValidateRow = false;
                balanceSheetModelBS.Read(key);

                if (balanceSheetModelBS.CurrentKey != null)
                {

                    // These are DataColumn.DefaultValue settings on the heading table of this
                    // object's dataset. They affect heading rows created afterwards, not existing
                    // ones, and remain until the next model change or read resets them.
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.BoldLettersFlagColumn.DefaultValue = balanceSheetModelBS.HeadingBoldLettersFlag;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.ItalicsFlagColumn.DefaultValue = balanceSheetModelBS.HeadingItalicsFlag;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.UnderlinedFlagColumn.DefaultValue = balanceSheetModelBS.HeadingUnderlinedFlag;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.CharacterTypeColumn.DefaultValue = balanceSheetModelBS.HeadingCharacterType;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.CharacterDimensionColumn.DefaultValue = balanceSheetModelBS.HeadingCharacterDimension;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.AlignmentIndicatorColumn.DefaultValue = (FootAlignmentIndicator)balanceSheetModelBS.HeadingAlignmentIndicator;
                    DocumentAlrilixDataSet.AccountSituationCEEHeading.CharacterTypeColumn.DefaultValue = balanceSheetModelBS.HeadingCharacterType;
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Procedura per creare le righe del bilancio vuote.</para>
        /// <para xml:lang="en">Procedure for creating the lines of the white budget.</para>
        /// </summary>
        /// <param name="resetPreviousRows"><para xml:lang="it">Imposta se mantenere le righe precedentemente inserite.</para><para xml:lang="en">Sets whether to retain the previously entered lines.</para></param>
        public void CreateBalanceRows(bool resetPreviousRows)
        {
            // Rows are generated only when all four key parts are present and the situation is not
            // definitive. Otherwise the call returns without touching the rows.
            if (!String.IsNullOrEmpty(this.BalanceSheetModelCode) && !String.IsNullOrEmpty(this.AccountSituationCode) &&
                !String.IsNullOrEmpty(this.CompanyCode) && !String.IsNullOrEmpty(this.CompanyGroupCode) && !this.DefinitiveSituationFlag)
            {
                Connection connectionItr = null;
                ItemBalanceSheetBS itemBalanceSheetBS = null;
                try
                {
                    // Apro la connessione per il cursore adposta
                    connectionItr = new Connection(ConnectionInstance);
                    connectionItr.Open();

                    // The item iterator runs on its own connection with no transaction. A second
                    // ItemBalanceSheetBS on the main connection receives each current item while
                    // the loop advances.
                    itemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, connectionItr, this.InfoSystemInstance, null);

                    
                    // With resetPreviousRows, the existing rows are deleted and one row is added
                    // for every model item. Without it, existing rows are kept and a new row is
                    // added only when IndexOf on the collection returns a negative index.
                    if (resetPreviousRows)
                    {
                        // Cancello tutte le righe esistenti
                        this.AccountSituationCEERowss.DeleteAllItems();
                    }
                    
                    // Instanzio la bs per la scrittura dei record
                    ItemBalanceSheetBS tmpItemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null); 
                    // AutoDecodField is switched on for this object. Decoding and validation are
                    // switched off for both item business objects.
                    this.AutoDecodField = true;
                    tmpItemBalanceSheetBS.AutoDecodField = false;
                    tmpItemBalanceSheetBS.AutoValidateField = false;
                    tmpItemBalanceSheetBS.AutoValidateRow = false;

                    itemBalanceSheetBS.AutoDecodField = false;
                    itemBalanceSheetBS.AutoValidateField = false;
                    itemBalanceSheetBS.AutoValidateRow = false;
                    AccountSituationCEERows accountSituationCEERows = null;
                    ItemBalanceSheetsByKey itemBalanceSheetsByKey = new ItemBalanceSheetsByKey();
                    itemBalanceSheetsByKey.CompanyGroupCode = this.CompanyGroupCode;
                    itemBalanceSheetsByKey.BalanceSheetModelCode = this.BalanceSheetModelCode;
                    // Items are read in item-code order, so new rows follow that order.
                    IIteratorOrderBy orderbyItb = new BelriVel.eFiscali.XBRL.DL.ItemBalanceOrderyByCodeItem();                    
                    itemBalanceSheetBS.OpenItemSheet(itemBalanceSheetsByKey, orderbyItb);
                    // Mapping-change handling is disabled on the receiving object, so copying each
                    // item into it does not run its field-change reactions.
                    tmpItemBalanceSheetBS.EnableOnMappingFieldChanged = false;
                    while (itemBalanceSheetBS.MoveNext())
                    {
                        itemBalanceSheetBS.CurrentItemBalanceSheet(tmpItemBalanceSheetBS);
                        accountSituationCEERows = this.AccountSituationCEERowss.NewItem();
                        // Only the item code is set on each new row; the amounts keep their column
                        // defaults until CalculateBalances or user input fills them.
                        accountSituationCEERows.BalanceSheetItemCode = tmpItemBalanceSheetBS.BalanceSheetItemCode;
                        
                        if (!resetPreviousRows)
                        {
                            if (this.AccountSituationCEERowss.IndexOf(accountSituationCEERows) < 0)
                            {
                                this.AccountSituationCEERowss.Add(accountSituationCEERows);
                            }
                        }
                        else
                        {
                            this.AccountSituationCEERowss.Add(accountSituationCEERows);
                        }
                    }
                    itemBalanceSheetBS.CloseItemBalanceSheet();
                    connectionItr.Close();
                    connectionItr.Dispose();

                }
                catch (Exception)
                {
                    // On failure, the item cursor is closed and the iterator connection released
                    // before rethrowing. Rows added before the failure stay in the collection.
                    itemBalanceSheetBS.CloseItemBalanceSheet();
                    if (connectionItr != null)
                    {
                        connectionItr.Close();
                        connectionItr.Dispose();
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Procedura che crea il bilancio XBRL.</para>
        /// <para xml:lang="en">Procedure that creat the XBRL balance.</para>
        /// </summary>
        /// <param name="repResMgr"><para xml:lang="it">Il risultato dell'operaizone.</para><para xml:lang="en">Result of the operaizone.</para></param>
        /// <param name="xbrlAccountSituationDescription"><para xml:lang="it">Descrizione della situazione XBRL.</para><para xml:lang="en">XBRL description of the situation.</para></param>
        /// <param name="previousXbrlAccountSituationDescription"><para xml:lang="it">Descrizione precedente all'esecuzione della situazione XBRL.</para><para xml:lang="en">Description prior to the implementation of the XBRL situation.</para></param>
        public void CreateXbrlBalance(ReportResultManager repResMgr, String xbrlAccountSituationDescription, String previousXbrlAccountSituationDescription)
        {
            // Failures are reported through repResMgr instead of being thrown: a missing code or
            // description, missing previous data, or any exception raised while copying.
            try
            {
                // The required inputs are checked before anything is deleted. ExceptionCount
                // includes entries already in repResMgr, so errors left by earlier steps also stop
                // the copy.
                if (String.IsNullOrEmpty(this.XBRLAccountSituationCode))
                {
                    repResMgr.Add(new XbrlSituationCodeCannotBeNullException());
                }

                if (String.IsNullOrEmpty(xbrlAccountSituationDescription))
                {
                    repResMgr.Add(new XbrlSituationDescriptionCannotBeNullException());
                }

                if (repResMgr.ExceptionCount <= 0)
                {
                    // Controlla se la situazione XBRL esiste già

                    if (this.ExistAccountSituationCee(this.CompanyGroupCode, this.BalanceSheetCodeXBRLLinked, this.CompanyCode, this.XBRLAccountSituationCode))
                    {
                        // Cancellazione della situazione XBRL 
                        AccountSituationCEEKey keyXBRL = new AccountSituationCEEKey();
                        // An existing XBRL copy under the linked model and the XBRL code is
                        // deleted first, so the copy is rebuilt rather than updated.
                        keyXBRL.CompanyGroupCode = this.CompanyGroupCode;
                        keyXBRL.BalanceSheetModelCode = this.BalanceSheetCodeXBRLLinked;
                        keyXBRL.CompanyCode = this.CompanyCode;
                        keyXBRL.AccountSituationCode = this.XBRLAccountSituationCode;
                        this.Delete(keyXBRL);
                    }

                    // With a previous situation, the previous XBRL code and its description become
                    // mandatory, and the previous situation is copied too. Without one, a single
                    // XBRL copy with no previous link is created.
                    if (this.PreviousAccountSituationCode != null)
                    {
                        if (string.IsNullOrEmpty(this.PreviousXBRLAccountSituationCode))
                        {
                            repResMgr.Add(new XbrlPreviousSituationCodeCannotBeNullException());
                        }

                        if (string.IsNullOrEmpty(previousXbrlAccountSituationDescription))
                        {
                            repResMgr.Add(new XbrlPreviousSituationDescriptionCannotBeNullException());
                        }

                        if (repResMgr.ExceptionCount <= 0)
                        {
                            CreateXbrlBalanceWithPreviousSituation(xbrlAccountSituationDescription, previousXbrlAccountSituationDescription);
                        }
                    }
                    else
                    {
                        // The code of the saved copy is written back as this situation's XBRL
                        // code.
                        this.XBRLAccountSituationCode = this.CreateXBRLAccountSituation(this, this.XBRLAccountSituationCode, xbrlAccountSituationDescription, this.BalanceSheetCodeXBRLLinked, null);
                    }
                }
            }
            catch (Exception e)
            {
                repResMgr.Add(e);
            }
        }

        private void CreateXbrlBalanceWithPreviousSituation(string xbrlAccountSituationDescription, string previousXbrlAccountSituationDescription)
        {
            // The previous situation is handled only when both the previous XBRL code and its
            // description are non-null. Otherwise only the current copy is created, linked to
            // whatever PreviousXBRLAccountSituationCode holds.
            if (this.PreviousXBRLAccountSituationCode != null && previousXbrlAccountSituationDescription != null)
            {
                // The previous situation is read under this situation's model, not under the
                // linked XBRL model, and with no transaction.
                AccountSituationCEEBS xbrlAccountSituationCEEBSPrevious = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
                AccountSituationCEEKey xbrlAccountSituationCEEKeyPrevious = new AccountSituationCEEKey();
                xbrlAccountSituationCEEKeyPrevious.CompanyGroupCode = this.CompanyGroupCode;
                xbrlAccountSituationCEEKeyPrevious.BalanceSheetModelCode = this.BalanceSheetModelCode;
                xbrlAccountSituationCEEKeyPrevious.CompanyCode = this.CompanyCode;
                xbrlAccountSituationCEEKeyPrevious.AccountSituationCode = this.PreviousAccountSituationCode;
                xbrlAccountSituationCEEBSPrevious.Read(xbrlAccountSituationCEEKeyPrevious);
                // If the previous situation does not yet record this previous XBRL code, it is
                // pointed at that code and at the linked XBRL model, then saved with balance
                // recalculation off so its amounts are stored as read.
                if (string.IsNullOrEmpty(xbrlAccountSituationCEEBSPrevious.XBRLAccountSituationCode) ||
                    !xbrlAccountSituationCEEBSPrevious.XBRLAccountSituationCode.Equals(this.PreviousXBRLAccountSituationCode))
                {
                    // corregge situazione normale
                    xbrlAccountSituationCEEBSPrevious.XBRLAccountSituationCode = this.PreviousXBRLAccountSituationCode;
                    xbrlAccountSituationCEEBSPrevious.BalanceSheetCodeXBRLLinked = this.BalanceSheetCodeXBRLLinked;
                    xbrlAccountSituationCEEBSPrevious.EnableCalculateBalances = false;
                    xbrlAccountSituationCEEBSPrevious.Save();
                }
                // Situazione precedente
                if (!this.ExistAccountSituationCee(this.CompanyGroupCode, this.BalanceSheetCodeXBRLLinked, this.CompanyCode, this.PreviousXBRLAccountSituationCode))
                {
                    // A previous XBRL copy is created from the previous situation only when none
                    // exists yet under the linked model. An existing copy is reused unchanged.
                    this.PreviousXBRLAccountSituationCode = this.CreateXBRLAccountSituation(xbrlAccountSituationCEEBSPrevious, this.PreviousXBRLAccountSituationCode, previousXbrlAccountSituationDescription, this.BalanceSheetCodeXBRLLinked, null);
                }
            }
            // The current copy links to the previous XBRL code as its
            // PreviousAccountSituationCode, so the XBRL pair mirrors the original pair of
            // situations.
            this.XBRLAccountSituationCode = this.CreateXBRLAccountSituation(this, this.XBRLAccountSituationCode, xbrlAccountSituationDescription, this.BalanceSheetCodeXBRLLinked, this.PreviousXBRLAccountSituationCode);
        }

        private String CreateXBRLAccountSituation(AccountSituationCEEBS accountSituationCEEBSOriginal, String newAccountSituationCode, String newAccountSituationDescription, String newBalanceSheetModelCode, String newPreviousAccountSituationCode)
        {
            // Builds a new situation from the source with a replaced model, code, description and
            // previous code. It copies the areas and the computed rows, generates headings, saves
            // the result and returns its code. It uses no transaction.
            AccountSituationCEEBS accountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            // Decoding and row validation are switched off on the copy. AutoValidateField is not
            // changed here.
            accountSituationCEEBS.AutoDecodField = false;
            accountSituationCEEBS.AutoValidateRow = false;
            // The assignments after New overwrite any defaults with the source's company, group,
            // activity, location, period and dates.
            accountSituationCEEBS.New();
            accountSituationCEEBS.CompanyGroupCode = accountSituationCEEBSOriginal.CompanyGroupCode;
            // The copy's model is the one supplied by the caller. The callers in this class pass
            // BalanceSheetCodeXBRLLinked.
            accountSituationCEEBS.BalanceSheetModelCode = newBalanceSheetModelCode;
            accountSituationCEEBS.CompanyCode = accountSituationCEEBSOriginal.CompanyCode;
            accountSituationCEEBS.AccountSituationCode = newAccountSituationCode;
            accountSituationCEEBS.PreviousAccountSituationCode = newPreviousAccountSituationCode;
            accountSituationCEEBS.ActivityCode = accountSituationCEEBSOriginal.ActivityCode;
            accountSituationCEEBS.LocationCode = accountSituationCEEBSOriginal.LocationCode;
            // Period, dates and description are assigned after ActivityCode, so any values derived
            // from the activity change are replaced by the source's.
            accountSituationCEEBS.AccountingPeriod = accountSituationCEEBSOriginal.AccountingPeriod;
            accountSituationCEEBS.StartDate = accountSituationCEEBSOriginal.StartDate;
            accountSituationCEEBS.FinalDate = accountSituationCEEBSOriginal.FinalDate;
            accountSituationCEEBS.AccountSituationDescription = newAccountSituationDescription;
            // Quando si esegue una copia non si manda la spunta della flag
            accountSituationCEEBS.TrueIncomeTaxReturnFlag = false;
            // Quando si esegue una copia non si manda la spunta della flag
            accountSituationCEEBS.TrueBasilea2Flag = false;
            accountSituationCEEBS.Note = accountSituationCEEBSOriginal.Note;
            AccountSituationCEEArea accountSituationCEEAreaTmp = null;
            // Each area of the source is duplicated under the copy's group, model, company and
            // situation code.
            foreach (AccountSituationCEEArea accountSituationCEEArea in accountSituationCEEBSOriginal.AccountSituationCEEAreas)
            {
                accountSituationCEEAreaTmp = accountSituationCEEBS.AccountSituationCEEAreas.NewItem();
                accountSituationCEEAreaTmp.CompanyGroupCode = accountSituationCEEBSOriginal.CompanyGroupCode;
                accountSituationCEEAreaTmp.BalanceSheetModelCode = newBalanceSheetModelCode;
                accountSituationCEEAreaTmp.CompanyCode = accountSituationCEEBSOriginal.CompanyCode;
                accountSituationCEEAreaTmp.AccountSituationCode = accountSituationCEEBS.AccountSituationCode;
                accountSituationCEEAreaTmp.AreaCode = accountSituationCEEArea.AreaCode;
                accountSituationCEEBS.AccountSituationCEEAreas.Add(accountSituationCEEAreaTmp);

            }

            // Rows are built from a data-layer query on the source's key, not copied from the
            // source's in-memory rows.
            this.CreateXBRLAccountSituationRow(accountSituationCEEBS, accountSituationCEEBSOriginal);

            // Both definitive flags are cleared so that CreateHeading passes its guard, then
            // restored from the source before the copy is saved.
            accountSituationCEEBS.DefinitiveHeadingFlag = false;
            accountSituationCEEBS.DefinitiveSituationFlag = false;
            accountSituationCEEBS.CreateHeading();
            accountSituationCEEBS.DefinitiveSituationFlag = accountSituationCEEBSOriginal.DefinitiveSituationFlag;
            accountSituationCEEBS.DefinitiveHeadingFlag = accountSituationCEEBSOriginal.DefinitiveHeadingFlag;
            accountSituationCEEBS.Save();
            return accountSituationCEEBS.AccountSituationCode;
        }

        private void CreateXBRLAccountSituationRow(AccountSituationCEEBS accountSituationCEEBS, AccountSituationCEEBS accountSituationCEEBSOriginal)
        {
            Connection connection = null;
            AccountSituationCEERows accountSituationCEERows = null;
            AlrilixDataReader alrilixDataReader = null;
            try
            {
                // A dedicated connection is opened for the reader. The finally block releases the
                // reader and the connection whether the loop completes or throws.
                connection = new Connection(ConnectionInstance);
                connection.Open();
                // The iterator is queried with the source's company, model, group, linked XBRL
                // model and situation code. The two needed columns are located by name once,
                // before the loop.
                alrilixDataReader = this.BusinessObjectDataLayerInstance.GetAccountSituationCEEIterator(connection, accountSituationCEEBSOriginal.CompanyCode, accountSituationCEEBSOriginal.BalanceSheetModelCode, accountSituationCEEBSOriginal.CompanyGroupCode, accountSituationCEEBSOriginal.BalanceSheetCodeXBRLLinked, accountSituationCEEBSOriginal.AccountSituationCode);
                int ColOrdBalanceSheetItemCode = alrilixDataReader.GetOrdinal("BalanceSheetItemCode");
                int ColOrdBalanceSheetCEERoundedUnitAccount = alrilixDataReader.GetOrdinal("BalanceSheetCEERoundedUnitAccount");
                int lineNumber = 0;

                while (alrilixDataReader.Read())
                {
                    accountSituationCEERows = accountSituationCEEBS.AccountSituationCEERowss.NewItem();
                    accountSituationCEERows.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
                    accountSituationCEERows.BalanceSheetModelCode = accountSituationCEEBS.BalanceSheetModelCode;
                    accountSituationCEERows.CompanyCode = accountSituationCEEBS.CompanyCode;
                    accountSituationCEERows.AccountSituationCode = accountSituationCEEBS.AccountSituationCode;
                    // Line numbers start at 1 and follow the reader's order.
                    lineNumber++;
                    accountSituationCEERows.LineNumber = lineNumber;
                    accountSituationCEERows.BalanceSheetItemCode = alrilixDataReader.GetString(ColOrdBalanceSheetItemCode);
                    // The source's rounded amount becomes both the copy's account amount and its
                    // rounded amount, with an adjustment of 0. For example, a source value of 1234
                    // gives 1234, 0 and 1234. When the column is null, the account amount keeps
                    // its default and that default is copied into the rounded field.
                    if (alrilixDataReader.GetAlrilixDecimal(ColOrdBalanceSheetCEERoundedUnitAccount) != (AlrilixDecimal)null)
                    {
                        accountSituationCEERows.BalanceSheetCEEAccount = alrilixDataReader.GetDecimal(ColOrdBalanceSheetCEERoundedUnitAccount);
                    }
                    accountSituationCEERows.AdjustmentAmount = 0;
                    accountSituationCEERows.BalanceSheetCEERoundedUnitAccount = accountSituationCEERows.BalanceSheetCEEAccount;

                    accountSituationCEEBS.AccountSituationCEERowss.Add(accountSituationCEERows);
                }
            }
            finally
            {
                if (alrilixDataReader != null)
                {
                    alrilixDataReader.Close();
                    alrilixDataReader.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }
        
        /// <summary>
        /// <para xml:lang="it">Procedura di calcolo dei saldi.</para>
        /// <para xml:lang="en">Procedure for calculating the balances</para>
        /// </summary>
        /// <param name="repResMgr"><para xml:lang="it">Il risultato dell'operazione.</para><para xml:lang="en">The result of the operation.</para></param>
        /// <returns></returns>
        public bool CalculateBalances(ReportResultManager repResMgr)
        {
            // With no balance rows, the calculation is skipped and false is returned, with nothing
            // logged.
            if (this.AccountSituationCEERowss.Count <= 0)
            {
                return false;
            }
            // The calculation runs in phases. It sums elementary non-formula rows by section, adds
            // adjustment formula rows for clones, writes the result items, totals non-elementary
            // items, evaluates formula items, then logs squaring figures and subtracts the
            // cost/revenue totals from the profit-and-loss item.
            bool returnValue = true;
            String mask = "0.00";
            AccountSituationCEERowsRow drItemBalanceRow = null;
            ApplicationLog applicationLog = null;
            AlrilixDecimal totAttiv = 0;
            AlrilixDecimal totAttivAdjust = 0;
            AlrilixDecimal totalAttivRounded = 0;            
            AlrilixDecimal totPassiv = 0;
            AlrilixDecimal totPassivAdjust = 0;
            AlrilixDecimal totPassivRounded = 0;
            AlrilixDecimal diffAttivPassiv = 0;
            AlrilixDecimal diffAttivPassivAdjust = 0;
            AlrilixDecimal diffAttivPassivRounded = 0;
            AlrilixDecimal diffAttivPassivRoundedUnit = 0;
            AlrilixDecimal profitRounded = 0;
            AlrilixDecimal loss = 0;
            AlrilixDecimal lossAdjust = 0;
            AlrilixDecimal lossRounded = 0;
            AlrilixDecimal negativeLossRounded = 0;
            AlrilixDecimal costamm = 0;
            AlrilixDecimal costammRounded = 0;
            AlrilixDecimal balAmortiz = 0;

            AlrilixDecimal arrotondamentoTmp = 0;
            // arrotondamentoTmp rounds to scale 0. Assigning a sum to it and reading it back
            // produces the unit-rounded figures. For example, 1234.49 becomes 1234 and 1234.6
            // becomes 1235.
            arrotondamentoTmp.SetRules(Precisions.VALUE21, Scales.VALUE0, Roundings.ArithmeticRound);
            BelriVel.Framework.BaseTypes.AlrilixDecimal balanceSheetItemCEEAccount = 0;

            // The first pass reads the items selected by ElementaryNoFormulaItems for this model
            // and group, ordered by level number.
            ElementaryNoFormulaItems elementaryNoFormulaItems = new ElementaryNoFormulaItems();
            elementaryNoFormulaItems.BalanceSheetModelCode = this.BalanceSheetModelCode;
            elementaryNoFormulaItems.CompanyGroupCode = this.CompanyGroupCode;
            IIteratorOrderBy orderByClauseItem = new BelriVel.eFiscali.XBRL.DL.ItemBalanceOrderyByLevelNumber() ;

            Connection alrilixConnectionBalance = null;
            Connection alrilixConnectionBalance2 = null;
            ItemBalanceSheetBS balanceSheetBSIt = null;
            ItemBalanceSheetBS balanceSheetBS = null;
            try
            {
                // Two extra connections are opened from the current one. The first carries the
                // item iterator cursor, the second the receiving business object and the
                // data-layer queries. Both are closed on success and in the outer catch before
                // rethrowing.
                alrilixConnectionBalance = new Connection(ConnectionInstance);
                alrilixConnectionBalance2 = new Connection(ConnectionInstance);
                alrilixConnectionBalance.Open();
                balanceSheetBSIt = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, alrilixConnectionBalance, this.InfoSystemInstance, null);
                alrilixConnectionBalance2.Open();
                balanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, alrilixConnectionBalance2, this.InfoSystemInstance, null);
                balanceSheetBS.AutoDecodField = false;
                balanceSheetBS.AutoValidateField = false;
                balanceSheetBS.AutoValidateRow = false;
                balanceSheetBS.EnableOnMappingFieldChanged = false;

                try
                {

                    balanceSheetBSIt.OpenItemSheet(elementaryNoFormulaItems, orderByClauseItem);
                    while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                    {
                        balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                        // Items without a matching balance row in this situation are ignored.
                        drItemBalanceRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                        if (drItemBalanceRow != null)
                        {
                            // For example, Attivita rows of 1000 and 250.40 give totAttiv 1250.40,
                            // and Passivita rows totalling 1200 give totPassiv 1200. Costi_Ricavi
                            // rows add their account to costamm, their adjustment to balAmortiz
                            // and their rounded value to balanceSheetItemCEEAccount.
                            switch (balanceSheetBS.SectionType)
                            {
                                case SectionType.Attivita:
                                    totAttiv = totAttiv + drItemBalanceRow.BalanceSheetCEEAccount;
                                    totAttivAdjust = totAttivAdjust + drItemBalanceRow.AdjustmentAmount;
                                    totalAttivRounded = totalAttivRounded + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount;
                                    break;
                                case SectionType.Passivita:
                                    totPassiv = totPassiv + drItemBalanceRow.BalanceSheetCEEAccount;
                                    totPassivAdjust = totPassivAdjust + drItemBalanceRow.AdjustmentAmount;
                                    totPassivRounded = totPassivRounded + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount;
                                    break;
                                case SectionType.Costi_Ricavi:
                                    costamm = costamm + drItemBalanceRow.BalanceSheetCEEAccount;
                                    balAmortiz = balAmortiz + drItemBalanceRow.AdjustmentAmount;
                                    balanceSheetItemCEEAccount = balanceSheetItemCEEAccount + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount; ;
                                    break;
                            }
                        }
                    }
                    balanceSheetBSIt.CloseItemBalanceSheet();
                }
                catch (Exception e)
                {
                    // This pass rethrows after closing the cursor, so a failure here reaches the
                    // outer catch, which closes both connections.
                    balanceSheetBSIt.CloseItemBalanceSheet();
                    returnValue = false;
                    throw e;
                }

                // The clone test runs on the second connection, for this situation's own key.
                bool isClone = this.BusinessObjectDataLayerInstance.IsAccountSituazionXBRLClone(alrilixConnectionBalance2, this.CompanyCode, this.BalanceSheetModelCode, this.CompanyGroupCode, this.AccountSituationCode);
                // For clone situations, adjustment formula rows tagged [AR_SP] add to the
                // Passivita totals, and rows tagged [AR_PR] or [AR_ON] add to the cost/revenue
                // totals, before the results are derived.
                if (isClone)
                {
                    ElementaryFormulaItemsAdjustement elementaryFormulaItemsAdjustement = new ElementaryFormulaItemsAdjustement();
                    elementaryFormulaItemsAdjustement.BalanceSheetModelCode = this.BalanceSheetModelCode;
                    elementaryFormulaItemsAdjustement.CompanyGroupCode = this.CompanyGroupCode;

                    try
                    {
                        balanceSheetBSIt.OpenItemSheet(elementaryFormulaItemsAdjustement, orderByClauseItem);
                        while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                        {
                            balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                            drItemBalanceRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                            if (drItemBalanceRow != null)
                            {
                                switch (balanceSheetBS.FormulaField)
                                {
                                    case "[AR_SP]":
                                        totPassiv = totPassiv + drItemBalanceRow.BalanceSheetCEEAccount;
                                        totPassivRounded = totPassivRounded + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount;
                                        break;
                                    case "[AR_PR]":
                                        costamm = costamm + drItemBalanceRow.BalanceSheetCEEAccount;
                                        balanceSheetItemCEEAccount = balanceSheetItemCEEAccount + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount;
                                        break;
                                    case "[AR_ON]":
                                        costamm = costamm + drItemBalanceRow.BalanceSheetCEEAccount;
                                        balanceSheetItemCEEAccount = balanceSheetItemCEEAccount + drItemBalanceRow.BalanceSheetCEERoundedUnitAccount;
                                        break;
                                }
                            }
                        }
                        balanceSheetBSIt.CloseItemBalanceSheet();
                    }
                    catch
                    {
                        // A failure in this pass sets the result to false without rethrowing.
                        // Later passes still run, but the steps gated on returnValue below are
                        // skipped.
                        balanceSheetBSIt.CloseItemBalanceSheet();
                        returnValue = false;
                    }
                }             

                // For example, totAttiv 1250.40 and totPassiv 1200 with no adjustments give
                // diffAttivPassiv 50.40, rounded to 50. If the rounded Attivita and Passivita
                // totals are 1250 and 1199, diffAttivPassivRounded is 51, and profitRounded is 51
                // - 50 = 1, the rounding residue.
                diffAttivPassiv = totAttiv - totPassiv;
                diffAttivPassivAdjust = totAttivAdjust - totPassivAdjust;
                // Correzione problema arrotondamento
                diffAttivPassivRounded = totalAttivRounded - totPassivRounded;
                arrotondamentoTmp.Assign(diffAttivPassiv + diffAttivPassivAdjust);
                diffAttivPassivRoundedUnit = arrotondamentoTmp;
                profitRounded = diffAttivPassivRounded - diffAttivPassivRoundedUnit;

                // costammRounded is costamm plus balAmortiz rounded to units, and loss is that
                // minus the sum of rounded cost/revenue rows. For example, 300.6 rounds to 301,
                // and rows summing 299 give loss 2, stored in lossRounded. A negative residue goes
                // to negativeLossRounded instead.
                arrotondamentoTmp.Assign(costamm + balAmortiz);
                costammRounded = arrotondamentoTmp;
                loss = costammRounded - balanceSheetItemCEEAccount;
                if (loss < 0)
                {
                    negativeLossRounded = loss;
                }
                else
                {
                    lossRounded = loss;
                }

                // Clone situations use ElementaryFormulaItemsProfit, and other situations
                // ElementaryFormulaItemsAdjustementProfit, to select the rows that receive the
                // results.
                if (isClone)
                {
                    ElementaryFormulaItemsProfit elementaryFormulaItemsProfit = new ElementaryFormulaItemsProfit();
                    elementaryFormulaItemsProfit.BalanceSheetModelCode = this.BalanceSheetModelCode;
                    elementaryFormulaItemsProfit.CompanyGroupCode = this.CompanyGroupCode;
                    balanceSheetBSIt.OpenItemSheet(elementaryFormulaItemsProfit, orderByClauseItem);
                }
                else
                {
                    ElementaryFormulaItemsAdjustementProfit elementaryFormulaItemsAdjustementProfit = new ElementaryFormulaItemsAdjustementProfit();
                    elementaryFormulaItemsAdjustementProfit.BalanceSheetModelCode = this.BalanceSheetModelCode;
                    elementaryFormulaItemsAdjustementProfit.CompanyGroupCode = this.CompanyGroupCode;
                    balanceSheetBSIt.OpenItemSheet(elementaryFormulaItemsAdjustementProfit, orderByClauseItem);
                }
                try
                {
                    while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                    {
                        balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                        drItemBalanceRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                        if (drItemBalanceRow != null)
                        {
                            // [RE_SP] receives the Attivita-minus-Passivita difference, its
                            // adjustment and its unit rounding, and [RE_CE] receives the
                            // cost/revenue totals. [AR_SP], [AR_PR] and [AR_ON] get zero amounts
                            // and only a rounding residue in their rounded field.
                            switch (balanceSheetBS.FormulaField)
                            {
                                case "[RE_SP]":
                                    drItemBalanceRow.BalanceSheetCEEAccount = diffAttivPassiv;
                                    drItemBalanceRow.AdjustmentAmount = diffAttivPassivAdjust;
                                    drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = diffAttivPassivRoundedUnit;
                                    break;
                                case "[AR_SP]":
                                    drItemBalanceRow.BalanceSheetCEEAccount = 0;
                                    drItemBalanceRow.AdjustmentAmount = 0;
                                    drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = profitRounded;
                                    break;
                                case "[RE_CE]":
                                    drItemBalanceRow.BalanceSheetCEEAccount = costamm;
                                    drItemBalanceRow.AdjustmentAmount = balAmortiz;
                                    drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = costammRounded;
                                    break;
                                case "[AR_PR]":
                                    drItemBalanceRow.BalanceSheetCEEAccount = 0;
                                    drItemBalanceRow.AdjustmentAmount = 0;
                                    drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = lossRounded;
                                    break;
                                case "[AR_ON]":
                                    drItemBalanceRow.BalanceSheetCEEAccount = 0;
                                    drItemBalanceRow.AdjustmentAmount = 0;
                                    drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = negativeLossRounded;
                                    break;
                            }
                        }
                    }
                    balanceSheetBSIt.CloseItemBalanceSheet();
                }
                catch
                {
                    balanceSheetBSIt.CloseItemBalanceSheet();
                    returnValue = false;
                }


                // Non-elementary totals are computed only if the earlier passes succeeded. Formula
                // items are evaluated only after the totals, and only if totalling succeeded.
                if (returnValue)
                {
                    // Esegue calcolo del totale delle voci che non sono elementari
                    // iterando da fondo a cima in modo da effettuare i totali progrssivi
                    returnValue = this.CalculateTotalValueForLowerLevel(balanceSheetBSIt, balanceSheetBS);
                }

                if (returnValue)
                {
                    // Calcola il saldo delle voci formula lavorandole prima quelle alla fine e poi sempre andando verso la testa
                    returnValue = this.CalculateFormulaItems(balanceSheetBSIt, balanceSheetBS, repResMgr);
                }

                if (returnValue)
                {
                    // Esegue il controllo di quadratura del piano dei conti verificando che il totale del dare sia uguale al avere (verifca voci eleemntari, no formule)
                    AlrilixDecimal totDA = (AlrilixDecimal)0;
                    // totDA compares the balance sheet result with the cost/revenue result. For
                    // example, diffAttivPassiv 50.40 against costamm 50 leaves 0.40, which is
                    // logged with two decimals by Squaring_PC_PLLog. Equal results log nothing.
                    // The two scale-2 figures below are always reported.
                    AlrilixDecimal totDARoundedCalculated = (AlrilixDecimal)0;
                    totDARoundedCalculated.SetRules(Precisions.VALUE21, Scales.VALUE2, Roundings.ArithmeticRound);
                    AlrilixDecimal totAVRoundedCalculated = (AlrilixDecimal)0;
                    totAVRoundedCalculated.SetRules(Precisions.VALUE21, Scales.VALUE2, Roundings.ArithmeticRound);
                    totDA = diffAttivPassiv + diffAttivPassivAdjust - lossAdjust - costamm - balAmortiz;
                   
                    totDARoundedCalculated.Assign(diffAttivPassiv + diffAttivPassivAdjust);
                    totAVRoundedCalculated.Assign(costamm + balAmortiz);
                    if (totDA != 0)
                    {
                        //Esegue controllo quadratura conto economico
                        applicationLog = new Squaring_PC_PLLog(((decimal)totDA).ToString(mask));
                        repResMgr.Add(applicationLog);
                    }

                    // AccountingPCLog and AccountingPLLog are added in every run that reaches this
                    // block, carrying the scale-2 rounded totals formatted with the 0.00 mask.
                    Decimal totDARounded = (Decimal)totDARoundedCalculated;
                    applicationLog = new AccountingPCLog(((decimal)totDARounded).ToString(mask));
                    repResMgr.Add(applicationLog);
                    
                    if (lossAdjust != 0)
                    {
                        Decimal lossAdjustt = (Decimal)lossAdjust;
                        applicationLog = new HypotheticalAccountingPeriodIncomeLog(lossAdjustt.ToString(mask));
                        repResMgr.Add(applicationLog);
                    }
                    
                    Decimal totDAROund = (Decimal)totAVRoundedCalculated;
                    applicationLog = new AccountingPLLog(((decimal)totDAROund).ToString(mask));
                    repResMgr.Add(applicationLog);
                    // The profit-and-loss item is looked up first through this situation's code
                    // and, when that returns null, through the model and group. Its row has the
                    // cost/revenue totals subtracted from all three amounts. For example, a row
                    // holding 0 with costamm 50.40 ends at -50.40.
                    String adjustmenCode = this.BusinessObjectDataLayerInstance.GetProfitAndLossItemAccount(alrilixConnectionBalance2, null, this.AccountSituationCode);
                    if (adjustmenCode != null)
                    {
                        drItemBalanceRow = GetAccountSituationCEERowByItemBalanceSheet(adjustmenCode);
                        if (drItemBalanceRow != null)
                        {
                            drItemBalanceRow.BalanceSheetCEEAccount = drItemBalanceRow.BalanceSheetCEEAccount - costamm;
                            drItemBalanceRow.AdjustmentAmount = drItemBalanceRow.AdjustmentAmount - balAmortiz;
                            drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = drItemBalanceRow.BalanceSheetCEERoundedUnitAccount - balanceSheetItemCEEAccount;
                            
                        }
                    }
                    else
                    {
                        adjustmenCode = this.BusinessObjectDataLayerInstance.GetProfitAndLossItem(alrilixConnectionBalance2, null, this.BalanceSheetModelCode, this.CompanyGroupCode);
                        drItemBalanceRow = GetAccountSituationCEERowByItemBalanceSheet(adjustmenCode);
                        if (drItemBalanceRow != null)
                        {
                            drItemBalanceRow.BalanceSheetCEEAccount = drItemBalanceRow.BalanceSheetCEEAccount - costamm;
                            drItemBalanceRow.AdjustmentAmount = drItemBalanceRow.AdjustmentAmount - balAmortiz;
                            drItemBalanceRow.BalanceSheetCEERoundedUnitAccount = drItemBalanceRow.BalanceSheetCEERoundedUnitAccount - balanceSheetItemCEEAccount;
                        }
                    }
                }
              
                    

                // The previous-situation amounts are refreshed at the end of every calculation
                // that reaches this point, even when returnValue is false.
                this.SetPreviousTotalAmounts();

                alrilixConnectionBalance2.Close();
                alrilixConnectionBalance2.Dispose();
                alrilixConnectionBalance.Close();
                alrilixConnectionBalance.Dispose();
            }
            catch (Exception)
            {
                if (alrilixConnectionBalance != null)
                {
                    alrilixConnectionBalance.Close();
                    alrilixConnectionBalance.Dispose();
                }
                if (alrilixConnectionBalance2 != null)
                {
                    alrilixConnectionBalance2.Close();
                    alrilixConnectionBalance2.Dispose();
                }

                throw;
            }

            return returnValue;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per calcolare il valore totale dei livelli inferiori.</para>
        /// <para xml:lang="en">Method for calculating the total value of the lower levels.</para>
        /// </summary>
        /// <param name="balanceSheetBSIt"><para xml:lang="it">Contro ItemBalanceSheetIt, passato per evitare conflitto tra transazioni</para><para xml:lang="en">Back the ItemBalanceSheetIt, that is passes to avoid a conflict management transaction</para></param>
        /// <param name="balanceSheetBS"><para xml:lang="it">Contro ItemBalanceSheet in corso</para><para xml:lang="en">Back in progress the ItemBalanceSheet</para></param>
        /// <returns>return</returns>
        private bool CalculateTotalValueForLowerLevel(ItemBalanceSheetBS balanceSheetBSIt, ItemBalanceSheetBS balanceSheetBS)
        {
            
            // Makes two passes over the item iterator. The first zeroes every non-elementary row.
            // The second walks elementary non-formula items grouped by parent and adds each
            // group's sums into the parent's row.
            bool returnValue = true;
            AccountSituationCEERowsRow accountSituationCEERowsRow = null;
            AlrilixDecimal balAmortiz = 0;
            AlrilixDecimal balAmortizAdjust = 0;
            AlrilixDecimal totAttivo = 0;
            String lastGetParentItemCode = null;
            AlrilixDecimal arrotondamentoTmp = 0;
            arrotondamentoTmp.SetRules(Precisions.VALUE21, Scales.VALUE0, Roundings.ArithmeticRound);
            
            // Operazioni per calcolo saldo voci non elementari

            // Lavoro prima le voci di più basso livello
            IIteratorOrderBy orderByClauseItem = new BelriVel.eFiscali.XBRL.DL.ItemBalanceOrderyByLevelNumber();

            try
            {
                // Zeroing first means totals are rebuilt from the children instead of adding onto
                // values left by an earlier calculation.
                balanceSheetBSIt.OpenItemSheet(new NoElementaryItems() {
                    BalanceSheetModelCode = BalanceSheetModelCode,
                    CompanyGroupCode = CompanyGroupCode
                }, orderByClauseItem);
                while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                {
                    balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        accountSituationCEERowsRow.BalanceSheetCEEAccount = 0;
                        accountSituationCEERowsRow.AdjustmentAmount = 0;
                        accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = 0;
                    }
                }
                balanceSheetBSIt.CloseItemBalanceSheet();
            }
            catch
            {
                // A failure in either pass closes the cursor and returns false. The exception is
                // not rethrown.
                balanceSheetBSIt.CloseItemBalanceSheet();
                returnValue = false;
            }

            // Get the item which has the font linked with the Conto Economico
            String itemNoElementCodeCE = balanceSheetBS.SearchBalanceItemCodeByFormula(this.CompanyGroupCode, this.BalanceSheetModelCode, "[RE_CE]");
            
            // The first two characters of the item carrying the [RE_CE] formula become the prefix
            // compared below. A code shorter than two characters is kept whole.
            if (!String.IsNullOrEmpty(itemNoElementCodeCE) && itemNoElementCodeCE.Length >= 2)
            {
                itemNoElementCodeCE = itemNoElementCodeCE.Substring(0, 2);
            }

            try
            {
                balanceSheetBSIt.OpenItemSheet(new ElementaryNoFormulaWithParent() {
                    BalanceSheetModelCode = BalanceSheetModelCode,
                    CompanyGroupCode = CompanyGroupCode
                }, orderByClauseItem);
                while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                {
                    String prefixCode;
                    balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                    // The running sums are flushed into the previous parent's row and reset
                    // whenever the parent changes. Children of one parent are therefore added
                    // together only while they arrive one after another.
                    if (lastGetParentItemCode != null && lastGetParentItemCode != balanceSheetBS.ParentItemCode)
                    {
                        accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(lastGetParentItemCode);
                        if (accountSituationCEERowsRow != null)
                        {
                            accountSituationCEERowsRow.BalanceSheetCEEAccount = accountSituationCEERowsRow.BalanceSheetCEEAccount + balAmortiz;
                            accountSituationCEERowsRow.AdjustmentAmount = accountSituationCEERowsRow.AdjustmentAmount + balAmortizAdjust;
                            accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount + totAttivo;
                        }
                        balAmortiz = 0;
                        balAmortizAdjust = 0;
                        totAttivo = 0;
                        lastGetParentItemCode = balanceSheetBS.ParentItemCode;
                    }
                    // lastGetParentItemCode is updated only for items that have a row in this
                    // situation.
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        lastGetParentItemCode = balanceSheetBS.ParentItemCode;
                        prefixCode = balanceSheetBS.BalanceSheetItemCode.Substring(0, 2);
                        // For models other than METCEE, items outside the [RE_CE] prefix always
                        // count. Items inside it count when deeper than level 3 with a formula or
                        // a parent deeper than level 3, or when at level 3 or shallower without a
                        // formula. For METCEE, every item except EE0022 counts.
                        if ((balanceSheetBS.BalanceSheetModelCode != "METCEE"
                            && (prefixCode != itemNoElementCodeCE
                               || (prefixCode == itemNoElementCodeCE && balanceSheetBS.LevelNumber > 3 && balanceSheetBS.FormulaField != null)
                               || (prefixCode == itemNoElementCodeCE && balanceSheetBS.LevelNumber > 3 && balanceSheetBS.FormulaField == null && balanceSheetBS.ItemBalanceSheetParent_LevelNumber > 3)
                               || (prefixCode == itemNoElementCodeCE && balanceSheetBS.LevelNumber <= 3 && balanceSheetBS.FormulaField == null)))
                            || (balanceSheetBS.BalanceSheetModelCode == "METCEE" && balanceSheetBS.BalanceSheetItemCode != "EE0022"))
                        {
                            balAmortiz = balAmortiz + accountSituationCEERowsRow.BalanceSheetCEEAccount;
                            balAmortizAdjust = balAmortizAdjust + accountSituationCEERowsRow.AdjustmentAmount;

                            // Elementary items without a formula are re-rounded: account plus
                            // adjustment, rounded to units, is stored in the row's rounded field
                            // and added to the parent. For example, 100.4 plus 0.3 gives 101.
                            // Other items contribute their stored rounded value.
                            if (balanceSheetBS.ElementaryItemFlag.IsTrue && String.IsNullOrEmpty(balanceSheetBS.FormulaField))
                            {
                                arrotondamentoTmp.Assign(accountSituationCEERowsRow.BalanceSheetCEEAccount + accountSituationCEERowsRow.AdjustmentAmount);
                                totAttivo = totAttivo + arrotondamentoTmp;

                                accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = arrotondamentoTmp;
                            }
                            else
                            {
                                totAttivo = totAttivo + accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount;
                            }

                        }
                    }
                }
                // The last parent group is flushed after the loop, because no further parent
                // change will trigger it.
                if (lastGetParentItemCode != null)
                {
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(lastGetParentItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        accountSituationCEERowsRow.BalanceSheetCEEAccount = accountSituationCEERowsRow.BalanceSheetCEEAccount + balAmortiz;
                        accountSituationCEERowsRow.AdjustmentAmount = accountSituationCEERowsRow.AdjustmentAmount + balAmortizAdjust;
                        accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount + totAttivo;
                    }
                }
                balanceSheetBSIt.CloseItemBalanceSheet();
            }
            catch
            {
                balanceSheetBSIt.CloseItemBalanceSheet();
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per calcolare la formula degli oggetti.</para>
        /// <para xml:lang="en">Method to calculate the formula objects.</para>
        /// </summary>
        /// <param name="balanceSheetBSIt"><para xml:lang="it">Contro ItemBalanceSheetIt, passato per evitare conflitto tra transazioni</para><para xml:lang="en">Back the ItemBalanceSheetIt, that is passes to avoid a conflict management transaction</para></param>
        /// <param name="balanceSheetBS"><para xml:lang="it">Contro ItemBalanceSheet in corso</para><para xml:lang="en">Back in progress the ItemBalanceSheet</para></param>
        /// <param name="repResMgr"><para xml:lang="it">Il risultato da restituire</para><para xml:lang="en">The result to return</para></param>
        /// <returns>return</returns>
        private bool CalculateFormulaItems(ItemBalanceSheetBS balanceSheetBSIt, ItemBalanceSheetBS balanceSheetBS, ReportResultManager repResMgr)
        {

            
            // Makes three passes over the items selected by ElementaryFormulaWithParent. The first
            // zeroes their rows, the second adds each parent group's sums into the parent row, and
            // the third evaluates each item's formula and overwrites its row with the result.
            bool returnValue = true;
            AccountSituationCEERowsRow accountSituationCEERowsRow = null;

            AlrilixException applicationException = null;
            AlrilixDecimal balanceAmount = (AlrilixDecimal)0;
            AlrilixDecimal balanceAmountAdjust = (AlrilixDecimal)0;
            AlrilixDecimal balanceAmountRounded = (AlrilixDecimal)0;
            String lastGeParentItemCode = null;
            AlrilixDecimal arrotondamentoTmpU = (AlrilixDecimal)0;
            arrotondamentoTmpU.SetRules(Precisions.VALUE21, Scales.VALUE0, Roundings.ArithmeticRound);

            IIteratorOrderBy orderByClauseItem = new BelriVel.eFiscali.XBRL.DL.ItemBalanceOrderyByLevelNumber();

            try
            {
                balanceSheetBSIt.OpenItemSheet(new ElementaryFormulaWithParent() {
                    BalanceSheetModelCode = BalanceSheetModelCode,
                    CompanyGroupCode = CompanyGroupCode
                }, orderByClauseItem);
                while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                {
                    balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        accountSituationCEERowsRow.BalanceSheetCEEAccount = 0;
                        accountSituationCEERowsRow.AdjustmentAmount = 0;
                        accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = 0;
                    }
                }
                balanceSheetBSIt.CloseItemBalanceSheet();
            }
            catch
            {
                balanceSheetBSIt.CloseItemBalanceSheet();
                returnValue = false;
            }

            try
            {
                balanceSheetBSIt.OpenItemSheet(new ElementaryFormulaWithParent() {
                    BalanceSheetModelCode = BalanceSheetModelCode,
                    CompanyGroupCode = CompanyGroupCode
                }, orderByClauseItem);
                while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                {
                    balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                    // Grouping works as in CalculateTotalValueForLowerLevel: sums are flushed when
                    // the parent changes and once after the loop. No inclusion rule applies here.
                    if(lastGeParentItemCode != null && lastGeParentItemCode != balanceSheetBS.ParentItemCode)
                    {
                        accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(lastGeParentItemCode);
                        if (accountSituationCEERowsRow != null)
                        {
                            accountSituationCEERowsRow.BalanceSheetCEEAccount += balanceAmount;
                            accountSituationCEERowsRow.AdjustmentAmount += balanceAmountAdjust;
                            accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount += balanceAmountRounded;
                        }
                        balanceAmount = 0;
                        balanceAmountAdjust = 0;
                        balanceAmountRounded = 0;
                        lastGeParentItemCode = balanceSheetBS.ParentItemCode;
                    }
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        lastGeParentItemCode = balanceSheetBS.ParentItemCode;
                        balanceAmount += accountSituationCEERowsRow.BalanceSheetCEEAccount;
                        balanceAmountAdjust += accountSituationCEERowsRow.AdjustmentAmount;

                        // Elementary items without a formula contribute account plus adjustment
                        // rounded to units. Other items contribute their stored rounded value.
                        if (balanceSheetBS.ElementaryItemFlag.IsTrue && String.IsNullOrEmpty(balanceSheetBS.FormulaField))
                        {
                            arrotondamentoTmpU.Assign(accountSituationCEERowsRow.BalanceSheetCEEAccount + accountSituationCEERowsRow.AdjustmentAmount);
                            balanceAmountRounded += arrotondamentoTmpU;
                        }
                        else
                        {
                            balanceAmountRounded += accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount;
                        }
                    }
                }
                if (lastGeParentItemCode != null)
                {
                    accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(lastGeParentItemCode);
                    if (accountSituationCEERowsRow != null)
                    {
                        accountSituationCEERowsRow.BalanceSheetCEEAccount += balanceAmount;
                        accountSituationCEERowsRow.AdjustmentAmount += balanceAmountAdjust;
                        accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount += balanceAmountRounded;
                    }
                }
                balanceSheetBSIt.CloseItemBalanceSheet();
            }
            catch
            {
                balanceSheetBSIt.CloseItemBalanceSheet();
                returnValue = false;
            }

            ItemAccount itemAccount = null;
            string formulaResult = null;
            try
            {
                balanceSheetBSIt.OpenItemSheet(new ElementaryFormulaWithParent() {
                    BalanceSheetModelCode = BalanceSheetModelCode,
                    CompanyGroupCode = CompanyGroupCode
                }, orderByClauseItem);
                while (balanceSheetBSIt.MoveNextItemBalanceSheet())
                {
                    balanceSheetBSIt.CurrentItemBalanceSheet(balanceSheetBS);
                    if (balanceSheetBS.FormulaField != null)
                    {
                        // EvaluateFormula returns an ItemAccount and sets formulaResult. An empty
                        // string means success, and any other text is reported as the error
                        // detail.
                        itemAccount = balanceSheetBSIt.EvaluateFormula(balanceSheetBS.FormulaField, ref formulaResult, this);
                        if (formulaResult == string.Empty)
                        {
                            accountSituationCEERowsRow = GetAccountSituationCEERowByItemBalanceSheet(balanceSheetBS.BalanceSheetItemCode);
                            if (accountSituationCEERowsRow != null)
                            {
                                accountSituationCEERowsRow.BalanceSheetCEEAccount = itemAccount.BalanceSheetCEEAccount;
                                accountSituationCEERowsRow.AdjustmentAmount = itemAccount.AdjustmentAmount;
                                accountSituationCEERowsRow.BalanceSheetCEERoundedUnitAccount = itemAccount.BalanceSheetCEERoundedUnitAccount;
                            }
                            else
                            {
                                // A formula whose item has no row in this situation is reported
                                // and marks the whole calculation as failed. The loop still
                                // continues with the remaining items.
                                returnValue = false;
                                applicationException = new FormulaNotFoundInBalanceSheetItemException(balanceSheetBS.FormulaField);
                                repResMgr.Add(applicationException);
                            }
                        }
                        else
                        {
                            returnValue = false;
                            // The message arguments are the trimmed formula, and the item code
                            // joined with the formula's result text.
                            applicationException = new ItemBalanceSheetException(ApplicationErrors.ITEM_BALANCE_SHEET_FORMULA_WORKED_WITH_ERROR, new String[] { balanceSheetBS.FormulaField.Trim(), balanceSheetBS.BalanceSheetItemCode + " " + formulaResult });
                            repResMgr.Add(applicationException);
                        }
                    }
                    else
                    {
                        // An item selected as a formula item whose FormulaField is null is also
                        // reported, and the calculation fails.
                        returnValue = false;
                        applicationException = new BalanceItemSheetFormulaWithNoFormulaException(balanceSheetBS.BalanceSheetItemCode);
                        repResMgr.Add(applicationException);
                    }
                }
                balanceSheetBSIt.CloseItemBalanceSheet();
            }
            catch
            {
                balanceSheetBSIt.CloseItemBalanceSheet();
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per ottenere la riga AccountSituationCEERows dato l'oggetto di stato patrimoniale.</para>
        /// <para xml:lang="en">Method to obtain the AccountSituationCEERows line date the object of financial position.</para>
        /// </summary>
        /// <param name="itemBalanceSheet"><para xml:lang="it">Oggetto di stato patrimoniale.</para><para xml:lang="en">Object of balance sheet.</para></param>
        /// <returns>return</returns>
        public AccountSituationCEERows GetAccountSituationCEERowByItemBalanceSheet2(String itemBalanceSheet)
        {
            // Linear search over the collection that returns the first row with an equal item
            // code, or null. It returns the collection item type, not the DataRow type returned by
            // the lookup below.
            foreach (AccountSituationCEERows accountSituationCEERowsTmp in this.AccountSituationCEERowss)
            {
                if (accountSituationCEERowsTmp.BalanceSheetItemCode == itemBalanceSheet)
                {
                    return accountSituationCEERowsTmp;
                }
            }

            return null;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per ottenere la riga AccountSituationCEERows dato l'oggetto di stato patrimoniale.</para>
        /// <para xml:lang="en">Method to obtain the AccountSituationCEERows line date the object of financial position.</para>
        /// </summary>
        /// <param name="itemBalanceSheet"><para xml:lang="it">Oggetto di stato patrimoniale.</para><para xml:lang="en">Object of balance sheet.</para></param>
        /// <returns>return</returns>
        public AccountSituationCEERowsRow GetAccountSituationCEERowByItemBalanceSheet(String itemBalanceSheet)
        {
            AccountSituationCEERowsRow accountSituationCEERowsRow = null;
            DataRow[] datarows = null;
            String filtro = null;
            // The filter is a DataTable.Select expression. Single quotes are doubled so the code
            // stays inside the quoted literal, and null is treated as an empty code. For example,
            // O'A becomes BalanceSheetItemCode = 'O''A'.
            filtro = DocumentAlrilixDataSet.AccountSituationCEERows.BalanceSheetItemCodeColumn.ColumnName + " = '" + (itemBalanceSheet ?? string.Empty).Replace("'", "''") + "'";
            datarows = DocumentAlrilixDataSet.AccountSituationCEERows.Select(filtro);
            // Only the first match is returned when several rows share the code. Select without a
            // row-state argument skips rows marked as deleted.
            if (datarows.Length > 0)
            {
                accountSituationCEERowsRow = (AccountSituationCEERowsRow)datarows[0];
            }
            return accountSituationCEERowsRow;
        }

        private AccountSituationCEEHeadingRow GetAccountSituationCEEHeadingRowByKey(HeadingTypeIndicator headingTypeIndicator, int headingLineNumber)
        {
            AccountSituationCEEHeadingRow accountSituationCEEHeadingRow = null;
            DataRow[] datarows = null;
            String filtro = null;
            // Filters by heading line number and the enum's integer value, for example
            // HeadingLineNumber = 2 and HeadingTypeIndicator = 1, and returns the first match or
            // null.
            filtro = DocumentAlrilixDataSet.AccountSituationCEEHeading.HeadingLineNumberColumn.ColumnName + " = " + headingLineNumber +
                    " and " + DocumentAlrilixDataSet.AccountSituationCEEHeading.HeadingTypeIndicatorColumn.ColumnName + " = " + (int)headingTypeIndicator;
            datarows = DocumentAlrilixDataSet.AccountSituationCEEHeading.Select(filtro);
            if (datarows.Length > 0)
            {
                accountSituationCEEHeadingRow = (AccountSituationCEEHeadingRow)datarows[0];
            }
            return accountSituationCEEHeadingRow;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per ottenere il valore della computazione per la collezione di balance sheet.</para>
        /// <para xml:lang="en">Method for getting the value of the computation for the collection of balance sheet.</para>
        /// </summary>
        /// <param name="ItemAccount"><para xml:lang="it">Oggetto ItemAccount</para><para xml:lang="en">ItemAccount Object</para></param>
        public void GetAccountSituationValue(ItemAccount ItemAccount)
        {
            AccountSituationCEERowsRow dv = null;
            // Fills the ItemAccount's three amounts from the row for its item code. With a null
            // code or no matching row, the ItemAccount is left unchanged.
            if (ItemAccount.ItemBalanceSheet != null)
            {
                dv = GetAccountSituationCEERowByItemBalanceSheet(ItemAccount.ItemBalanceSheet);
                if (dv != null)
                {
                    ItemAccount.BalanceSheetCEEAccount = dv.BalanceSheetCEEAccount;
                    ItemAccount.AdjustmentAmount = dv.AdjustmentAmount;
                    ItemAccount.BalanceSheetCEERoundedUnitAccount = dv.BalanceSheetCEERoundedUnitAccount;
                }
            }
        }


        /// <summary>
        /// <para xml:lang="it">Metodo per eseguire la creazione dell'istanza del bilancio XBRL.</para>
        /// <para xml:lang="en">Method for performing the creation of the instance of XBRL balance.</para>
        /// </summary>
        /// <param name="repResMgr"><para xml:lang="it">Il risultato dell'operazione.</para><para xml:lang="en">The result of the operation.</para></param>
        /// <param name="paramCEE"><para xml:lang="it">Parametri per il control della creazione.</para><para xml:lang="en">Parameters for the creation control.</para></param>
        public void CreateXbrlInstance(ReportResultManager repResMgr, AccountSituationCEEBSParams paramCEE)
        {
            ApplicationLog applicationLog = null;
            string xbrlInstanceFileName = null;
            string pathXmlZipFile = null;
            // The same moment provides the file name prefix (yyyyMMddHHmmss) and the creation
            // timestamp passed to the instance builder.
            DateTime date = System.DateTime.Now;
            string timePrefix = date.ToString("yyyyMMddHHmmss");
            string creationTimestamp = date.ToString("yyyy-MM-dd HH:mm:ss");
            XmlDocument LogXmlDoc = new XmlDocument();

            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            pathXmlZipFile = applicationConfigurations.GetPathXbrlInstance();
            AlrilixInt year = this.GetSituationYear();
            // Files go under the configured XBRL instance path, in a subfolder named after
            // GetSituationYear that is created when missing.
            pathXmlZipFile = Path.Combine(pathXmlZipFile, year.ToString());

            if (!Directory.Exists(pathXmlZipFile))
            {
                Directory.CreateDirectory(pathXmlZipFile);
            }            

            // TaxonomyFiles builds the file name from the company, the situation code and the time
            // prefix, and the result is placed inside the year folder.
            xbrlInstanceFileName = TaxonomyFiles.GetXbrlInstanceFileName(this.CompanyCode, this.AccountSituationCode, timePrefix);
            xbrlInstanceFileName = Path.Combine(pathXmlZipFile, xbrlInstanceFileName);


            XbrlInstanceFile xbrlInstance = new XbrlInstanceFile(this.ConnectionInstance, this.InfoSystemInstance, this, paramCEE);
            AccountSituationCEEBS previoesBS = null;
            // When a previous situation exists under the same model, it is handed to the instance
            // builder, and the builder's own INSituationBS is also assigned as the previous one.
            if (this.PreviousAccountSituationCode != null)
            {
                previoesBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
                AccountSituationCEEKey key = new AccountSituationCEEKey();
                key.AccountSituationCode = this.PreviousAccountSituationCode;
                key.CompanyCode = this.CompanyCode;
                key.CompanyGroupCode = this.CompanyGroupCode;
                key.BalanceSheetModelCode = this.BalanceSheetModelCode;
                previoesBS.Read(key);
                if (previoesBS.CurrentKey != null)
                {
                    xbrlInstance.PreviousSituationCeeBs = previoesBS;
                    xbrlInstance.PreviousINSituationBS = xbrlInstance.INSituationBS;
                }
            }

            xbrlInstance.CreateXbrlInstance(xbrlInstanceFileName, creationTimestamp);
                
            // Success is reported as a CreatedXbrlInstanceLog carrying the full path. Exceptions
            // from building the file propagate to the caller.
            applicationLog = new CreatedXbrlInstanceLog(xbrlInstanceFileName);
            repResMgr.Add(applicationLog);

            // When URL execution is enabled but no URL is configured, a NoUrlXbrlLog entry is
            // added. The URL itself is opened by OpenValidator, not here.
            if (applicationConfigurations.GetExecuteXbrlUrl().IsTrue)
            {
                if (String.IsNullOrEmpty(applicationConfigurations.GetXbrlUrl()))
                {
                    applicationLog = new NoUrlXbrlLog();
                    repResMgr.Add(applicationLog);
                }

            }
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per aprire il validator</para>
        /// <para xml:lang="en">Method to open the validator</para>
        /// </summary>
        public void OpenValidator()
        {
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            // A process is started for the configured URL only when the execute flag is true and a
            // URL is set.
            if (applicationConfigurations.GetExecuteXbrlUrl().IsTrue && !string.IsNullOrEmpty(applicationConfigurations.GetXbrlUrl()))
            {
                System.Diagnostics.Process.Start(applicationConfigurations.GetXbrlUrl());
            }
        }

        /// <summary>
        /// <para xml:lang="it">Restituisce gli importi delle righe della situazione precedente.</para>
        /// <para xml:lang="en">Returns the row amounts of the previous situation.</para>
        /// </summary>
        /// <returns>return</returns>
        public List<SituationCEERowsAmount> GetAllPreviousSituationCEERowsAmounts()
        {
            // Returns an empty list when there is no previous code. Otherwise it returns the
            // previous situation's stored rows under the same company, group and model.
            List<SituationCEERowsAmount> situationCEERowsAmount = new List<SituationCEERowsAmount>();
            SituationCEERowsSelection situationCEERowsSelection = new SituationCEERowsSelection();

            if (this.PreviousAccountSituationCode != null)
            {
                AccountSituationCEEKey keyPRE = new AccountSituationCEEKey();
                keyPRE.AccountSituationCode = this.PreviousAccountSituationCode;
                keyPRE.BalanceSheetModelCode = this.BalanceSheetModelCode;
                keyPRE.CompanyGroupCode = this.CompanyGroupCode;
                keyPRE.CompanyCode = this.CompanyCode;

                situationCEERowsAmount = this.GetAllSituationCEERowsAmounts(keyPRE);
            }


            return situationCEERowsAmount;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per ottenere tutte le righe delle somme della situazione.</para>
        /// <para xml:lang="en"> Method for obtaining all of the situation row amounts.</para>
        /// </summary>
        /// <param name="key"><para xml:lang="it">Chiave di accesso della situazione</para><para xml:lang="en">Access key of the situation.</para></param>
        /// <returns>return</returns>
        public List<SituationCEERowsAmount> GetAllSituationCEERowsAmounts(AccountSituationCEEKey key)
        {
            // Reads the stored rows from the database through the data layer, not from the
            // in-memory dataset, so unsaved edits are not included.
            List<SituationCEERowsAmount> situationCEERowsAmount = new List<SituationCEERowsAmount>();
            /* ----------------------------------------------------------
             * Costruisco i parametri da inviare alla procedura
             * ---------------------------------------------------------- */
            IIteratorStatementParameters iteratorSelectOrderExposureStatementParameters = new
                    SituationCEERowsSelectAmounts(new SituationCEERowsSelection
                    {
                        AccountSituationCode = key.AccountSituationCode,
                        BalanceSheetModelCode = key.BalanceSheetModelCode,
                        CompanyGroupCode = key.CompanyGroupCode,
                        CompanyCode = key.CompanyCode
                    });
            {
                /* ----------------------------------------------------------
                 * Definizione delle variabili.
                 * ---------------------------------------------------------- */
                DataAccessIteratorObject dataAccessObjectIterator = null;
                {
                    // A dedicated connection is opened for the iterator. It is closed after the
                    // loop on success. On failure, the iterator and the connection are closed
                    // before rethrowing.
                    Connection connessioneIter = new Connection(ConnectionInstance);
                    try
                    {
                        connessioneIter.Open();
                        dataAccessObjectIterator = BusinessObjectDataLayerInstance.OpenAccountSituationCEERows(connessioneIter, iteratorSelectOrderExposureStatementParameters);

                        SituationCEERowsAmount situationCEERowsAmountTmp = null;
                        while (dataAccessObjectIterator.MoveNext())
                        {

                            AlrilixDataReader alrilixDataReader = dataAccessObjectIterator.Current;
                            // Each database row becomes a SituationCEERowsAmount built from its
                            // item code and carrying its key fields and three amounts.
                            situationCEERowsAmountTmp = new SituationCEERowsAmount((String)alrilixDataReader["BalanceSheetItemCode"]);
                            situationCEERowsAmountTmp.AccountSituationCode = (String)alrilixDataReader["AccountSituationCode"];
                            situationCEERowsAmountTmp.BalanceSheetModelCode = (String)alrilixDataReader["BalanceSheetModelCode"];
                            situationCEERowsAmountTmp.CompanyCode = (String)alrilixDataReader["CompanyCode"];
                            situationCEERowsAmountTmp.CompanyGroupCode = (String)alrilixDataReader["CompanyGroupCode"];
                            situationCEERowsAmountTmp.BalanceSheetCEEAccount = (AlrilixDecimal)alrilixDataReader["BalanceSheetCEEAccount"];
                            situationCEERowsAmountTmp.AdjustmentAmount = (AlrilixDecimal)alrilixDataReader["AdjustmentAmount"];
                            situationCEERowsAmountTmp.BalanceSheetCEERoundedUnitAccount = (AlrilixDecimal)alrilixDataReader["BalanceSheetCEERoundedUnitAccount"];
                           
                            situationCEERowsAmount.Add(situationCEERowsAmountTmp);
                        }

                        connessioneIter.Close();
                        connessioneIter.Dispose();


                    }
                    catch (Exception)
                    {
                        if (dataAccessObjectIterator != null)
                        {
                            dataAccessObjectIterator.Close();
                        }
                        if (connessioneIter != null)
                        {
                            connessioneIter.Close();
                            connessioneIter.Dispose();
                        }
                        throw;
                    }
                   
                    return situationCEERowsAmount;
                }
            }
        }

        /// <summary>
        /// <para xml:lang="it">Rimuove tutti i dati della situazione contabile</para>
        /// <para xml:lang="en">Removes all data of the account situation</para>
        /// </summary>
        /// <param name="parameters">
        /// <para xml:lang="it">Parametri della BusinessObject.</para>
        /// <para xml:lang="en">BusinessObject parameters.</para>
        /// </param>
        public void RemoveAll(RemoveAllCompanyAccountSituationCeeParams parameters)
        {
            // Delegates to the data layer with this object's connection, system information and
            // transaction.
            BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameters);
        }

        /// <summary>
        /// <para xml:lang="it">Restituisce l'ultimo codice numerico di situazione</para>
        /// <para xml:lang="en">Returns the last numeric code for situation</para>
        /// </summary>
        /// <returns>
        /// <para xml:lang="it">ultimo codice numerico di situazione</para>
        /// <para xml:lang="en">last numeric code for situation</para>
        /// </returns>
        public string GetLastNumericSituationCode()
        {
            // The last numeric code is looked up for this object's group, model and company within
            // the current transaction.
            string situationCode = this.BusinessObjectDataLayerInstance.GetLastNumericSituationCode(this.ConnectionInstance, this.TransactionInstance, this.CompanyGroupCode, this.BalanceSheetModelCode, this.CompanyCode);
            return situationCode;
        }

        /// <summary>
        /// <para xml:lang="it">Metodo che verifica se il se la situaizone XBRL presenta una situazione XBRL clone</para>
        /// <para xml:lang="en">Method that verifies whether the situation presents a clone XBRL XBRL situation</para>
        /// </summary>
        /// <returns>return</returns>
        public bool ExistsAccountSituazionXBRLClone()
        {
            // Asks about the XBRL copy's key, the linked model and the XBRL code.
            // CalculateBalances asks the same data-layer question for the situation's own key.
            return this.BusinessObjectDataLayerInstance.IsAccountSituazionXBRLClone(this.ConnectionInstance, this.CompanyCode, this.BalanceSheetCodeXBRLLinked, this.CompanyGroupCode, this.XBRLAccountSituationCode);
        }

        /// <summary>
        /// <para xml:lang="it">Metodo per creare i codici sistuazione XBRL.</para>
        /// <para xml:lang="en">Method to create the codes XBRL.</para>
        /// </summary>
        public void CreateXbrlAccountSituationCodes()
        {
            // The flag is shared by reference between the two calls, so when both codes are "0"
            // and the last progressive number is 41 for both calls, the previous XBRL code becomes
            // 42 and the current one 43. The pair does not collide.
            bool nextLastProgressiveNumber = false;
            if (!string.IsNullOrEmpty(this.PreviousXBRLAccountSituationCode))
            {
                this.PreviousXBRLAccountSituationCode = this.GetNextNumericSituationCode(this.PreviousXBRLAccountSituationCode, this.CompanyGroupCode, this.BalanceSheetCodeXBRLLinked, this.CompanyCode, ref nextLastProgressiveNumber);
            }
            if (!string.IsNullOrEmpty(this.XBRLAccountSituationCode))
            {
                this.XBRLAccountSituationCode = this.GetNextNumericSituationCode(this.XBRLAccountSituationCode, this.CompanyGroupCode, this.BalanceSheetCodeXBRLLinked, this.CompanyCode, ref nextLastProgressiveNumber);
            }
        }

        private string GetNextNumericSituationCode(string situationCode, string companyGroupCode, string balanceSheetModelCode, string companyCode, ref bool nextLastProgressiveNumber)
        {
            int alfa = 0;
            // Non-numeric codes are returned unchanged. Numeric codes are normalised with
            // FillSituationCode, and a numeric 0 is first replaced by the next progressive number.
            if (this.BusinessObjectDataLayerInstance.IsNumericInt32(situationCode, out alfa))
            {
                if (alfa == 0)
                {
                    // The progressive number is taken for the given group, model and company. It
                    // is bumped by one more when an earlier call in the same pair has already used
                    // the next number.
                    alfa = BusinessObjectDataLayerInstance.GetLastProgressiveNumber(this.ConnectionInstance, this.TransactionInstance, companyGroupCode, balanceSheetModelCode, companyCode) + 1;
                    if (nextLastProgressiveNumber)
                    {
                        alfa++;
                    }
                    nextLastProgressiveNumber = true;
                    situationCode = alfa.ToString();
                }
                situationCode = BusinessObjectDataLayerInstance.FillSituationCode(situationCode);
            }
            return situationCode;
        }

        #endregion
    }
}
