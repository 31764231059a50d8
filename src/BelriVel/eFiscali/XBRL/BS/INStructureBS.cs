namespace BelriVel.eFiscali.XBRL.BS
{
    using System;
    using BelriVel.eFiscali.XBRL.DL;
    using BelriVel.eFiscali.XBRL.ED;
    using BelriVel.eFiscali.XBRL.Objects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Divisa;
    using System.ComponentModel;
	

    /// <summary>
    /// The <see cref="BelriVel.eFiscali.XBRL.BS.INStructureBS"/> object includes the Master and Child data of a Business Object.<br />
    /// INStructureBS
    /// </summary>
    [Serializable()]
    public class INStructureBS : BusinessObject<INStructureDL, INStructureDataSet, INStructureED>
    {
        /// <summary>
        /// Constant which specifies the fully qualified name of this BusinessLayer object.
        /// </summary>
        public new const string BusinessName = "BelriVel.eFiscali.XBRL.BS.INStructureBS";


        /// <summary>
        /// INStructures
        /// </summary>
        private INStructures _INStructures;


        /// <summary>
        /// Protected standard constructor
        /// </summary>
        protected internal INStructureBS()
            :base()
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.Connection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        public INStructureBS(Connection connection, InfoSystem infoSystem)
            :base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.BaseConnection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        public INStructureBS(BaseConnection connection, InfoSystem infoSystem)
            :base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.Connection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        /// <param name="keys">An <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> reference object.</param>
        public INStructureBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            :base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.Connection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        /// <param name="infoDivisa">An <see cref="BelriVel.Framework.Divisa.InfoDivisa"/> reference object.</param>
        /// <param name="transaction">An <see cref="BelriVel.Framework.GenericDataProvider.GenericTransaction"/> reference object.</param>
        public INStructureBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            :base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.Connection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        /// <param name="infoDivisa">An <see cref="BelriVel.Framework.Divisa.InfoDivisa"/> reference object.</param>
        /// <param name="transaction">An <see cref="BelriVel.Framework.GenericDataProvider.GenericTransaction"/> reference object.</param>
        /// <param name="masterCollection">An <see cref="BelriVel.Framework.BusinessObjects.IBaseElementRows"/> reference object.</param>
        public INStructureBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            :base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        /// <summary>
        /// Overloaded public constructor.
        /// </summary>
        /// <param name="connection">An <see cref="BelriVel.Framework.Connections.Connection"/> reference object.</param>
        /// <param name="infoSystem">An <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> reference object.</param>
        /// <param name="infoDivisa">An <see cref="BelriVel.Framework.Divisa.InfoDivisa"/> reference object.</param>
        /// <param name="transaction">An <see cref="BelriVel.Framework.GenericDataProvider.GenericTransaction"/> reference object.</param>
        /// <param name="keys">An <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> reference object.</param>
        public INStructureBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            :base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        [System.ComponentModel.Browsable(false)]
        [MappingElement("INStructure", true)]
        [System.ComponentModel.Bindable(false)]
        public INStructures INStructures {
            get {
                return this._INStructures;
            }
            set {
                this._INStructures = value;
            }
        }

        protected virtual INStructure INStructure_MasterRow {
            get {
                return ((INStructure)(this.MasterRow));
            }
        }

        /// <summary>
        /// Date of record creation<br />
        /// Data creazione record
        /// </summary>
        [MappingField("INStructure", "MadeDate")]
        public AlrilixDateTime MadeDate {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.MadeDate;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.MadeDate = value;
                }
            }
        }

        /// <summary>
        /// User that made the record,.<br />
        /// Utente che ha creato il record
        /// </summary>
        [MappingField("INStructure", "MadeUser")]
        public AlrilixInt MadeUser {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.MadeUser;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.MadeUser = value;
                }
            }
        }

        /// <summary>
        /// Structure identifier code<br />
        /// Codice identificativo struttura di bilancio
        /// </summary>
        [MappingField("INStructure", "StructureCode")]
        public string StructureCode {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.StructureCode;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.StructureCode = value;
                }
            }
        }

        /// <summary>
        /// Description<br />
        /// Descrizione codice
        /// </summary>
        [MappingField("INStructure", "StructureDescription")]
        public string StructureDescription {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.StructureDescription;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.StructureDescription = value;
                }
            }
        }

        /// <summary>
        /// Structure notes.<br />
        /// Note sulla struttura.
        /// </summary>
        [MappingField("INStructure", "StructureNotes")]
        public string StructureNotes {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.StructureNotes;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.StructureNotes = value;
                }
            }
        }

        /// <summary>
        /// Identific. code for tassonomy<br />
        /// Codice identificativo Tassonomia
        /// </summary>
        [MappingField("INStructure", "TaxonomyCode")]
        public string TaxonomyCode {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.TaxonomyCode;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.TaxonomyCode = value;
                }
            }
        }

        /// <summary>
        /// Date of last change<br />
        /// Data ultima modifica
        /// </summary>
        [MappingField("INStructure", "UpdateDate")]
        public AlrilixDateTime UpdateDate {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.UpdateDate;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.UpdateDate = value;
                }
            }
        }

        /// <summary>
        /// User that made the last change<br />
        /// Utente che ha effettuato l'ultima modifica
        /// </summary>
        [MappingField("INStructure", "UpdateUser")]
        public AlrilixInt UpdateUser {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.UpdateUser;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.UpdateUser = value;
                }
            }
        }

        /// <summary>
        /// Structure type.<br />
        /// Tipo di struttura.
        /// </summary>
        [MappingField("INStructure", "StructureType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.INStructureType StructureType {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.StructureType;
                }
                throw new AlrilixException(SystemErrors.ErrorIncorrectMasterRow, new string[1] {
                                "INStructureBS"});
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.StructureType = value;
                }
            }
        }

        [MappingElement("INStructureRows")]
        public INStructureRowss INStructureRowss {
            get {
                if ((this.INStructure_MasterRow != null)) {
                    return this.INStructure_MasterRow.INStructureRowss;
                }
                return null;
            }
            set {
                if ((this.INStructure_MasterRow != null)) {
                    this.INStructure_MasterRow.INStructureRowss = value;
                }
            }
        }

        /// <summary>
        /// Master
        /// </summary>
        public class Master : BelriVel.eFiscali.XBRL.Objects.INStructures
        {
        }
		
    }
}
