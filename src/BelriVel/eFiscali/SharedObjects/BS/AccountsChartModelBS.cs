/*
 * Wraps the single AccountsChartModel master row of a business object as typed properties and adds
 * model-specific behaviour around it. Every field property reads or writes the row exposed by
 * AccountsChartModel_MasterRow. Getters throw when no master row is present, and setters then do
 * nothing. NewInternal lets the base initialise the new record, then reads the matching company
 * group through a CompanyGroupBS that shares this object's connection, info system and
 * transaction, and copies the group's name into the row. CustomValidateRow rejects a null company
 * group code or model code before base validation runs, and RemoveAll hands a company-group filter
 * straight to the data layer.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;


using BelriVel.Framework.Messages;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.ComponentModel;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;


namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    /// Business object for one accounts chart model, built on the generic base with the DL data
    /// layer, the data set and the ED type given as generic arguments; it adds typed access to the
    /// master row and a few overrides.
    /// </summary>
    [Serializable]
    public class AccountsChartModelBS : BusinessObject<AccountsChartModelDL, AccountsChartModelDataSet, AccountsChartModelED>
    {
        /// <summary>
        /// Empty subclass of Objects.AccountsChartModels. It declares no constructor, so it can
        /// only be created through its implicit parameterless constructor, which calls the
        /// protected parameterless constructor of the collection.
        /// </summary>
        public class Master : Objects.AccountsChartModels {}

        /// <summary>
        /// Fully qualified name of this class, kept as a constant string. It does not change on its
        /// own if the class is renamed or moved.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS";

        /// <summary>
        /// Backing store for the AccountsChartModels property. Only that property's setter assigns
        /// it here, so it stays null until something sets it.
        /// </summary>
        private AccountsChartModels _AccountsChartModels;

        #region Rows public
        /// <summary>
        /// Mapped to the AccountsChartModel element and marked non-bindable and non-browsable
        /// through the ComponentModel attributes. Unlike the field properties below, it does not go
        /// through the master row.
        /// </summary>
        [MappingElement("AccountsChartModel", true)]
        [Bindable(false)]
        [Browsable(false)]
        public AccountsChartModels AccountsChartModels
        {
            get { return _AccountsChartModels; }
            set { _AccountsChartModels = value; }
        }

        /// <summary>
        /// Typed view of the base MasterRow: a null MasterRow gives null, while a row of another
        /// type makes the cast throw InvalidCastException. Every field property below goes through
        /// this member, so an override redirects all of them.
        /// </summary>
        protected virtual AccountsChartModel AccountsChartModel_MasterRow
        {
            get { return (AccountsChartModel)MasterRow; }
        }
        #endregion

        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore)
        {
            // Fetches the entity definition from the database on every validation call, using this
            // object's info system, connection and transaction. Here it is used only for the field
            // labels in the error messages.
            EntityDefinition baseEntity = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance, ConnectionInstance, TransactionInstance, EntityDefinitionStatus.FromDB);
            FieldDescriptorList baseEntityKeyFields = baseEntity.Tables[0].KeyFieldList;  // dato che il primo elemento corrisponde alla chiave;
            // The key values are read through this class's properties, meaning from the master row
            // rather than from the row argument, and that getter throws AlrilixException if no
            // master row exists. Only null is rejected, so an empty string passes. With both
            // CompanyGroupCode and ModelCode null, only the company group message is raised,
            // because it is checked first.
            if (CompanyGroupCode == null)
            {
                // The message takes the field's LabelDescription from the key field list, so the
                // user sees the configured label instead of the property name.
                string errorMessage = string.Format("Il campo '{0}' non può essere nullo", baseEntityKeyFields["CompanyGroupCode"].LabelDescription);
                // A plain Exception is thrown, not a warning, so validation stops here and nothing
                // is added to warningToIngore.
                throw new Exception(errorMessage);
            }
            if (ModelCode == null)
            {
                string errorMessage = string.Format("Il campo '{0}' non può essere nullo", baseEntityKeyFields["ModelCode"].LabelDescription);
                throw new Exception(errorMessage);
            }
            // Base validation runs only after both key checks pass, and it receives the same
            // warning list by reference so it can add to it.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
        }

        /// <summary>
        /// Deletes through the data layer with this object's connection, info system and
        /// transaction, so the delete joins the transaction the object was built with. The filter
        /// is whatever removeParams carries, which is only CompanyGroupCode.
        /// </summary>
        public void RemoveAll(RemoveAllAccountsChartModelParams removeParams)
        {
            BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
        }

        /// <summary>
        /// The base call runs first, so the company group lookup below sees whatever
        /// CompanyGroupCode the base initialisation left on the master row.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);
            // inizializzo la ragione sociale del gruppo
            CompanyGroupBS companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, ConnectionInstance, InfoSystemInstance, TransactionInstance);
            CompanyGroupKey companyGroupKey = new CompanyGroupKey();
            // The key is filled from the new row's current company group code.
            companyGroupKey.CompanyGroupCode = CompanyGroupCode;
            companyGroupBS.Read(companyGroupKey);
            // A null CurrentKey after Read means no group was found. The name is then left as the
            // base initialisation set it, and no error is raised.
            if (companyGroupBS.CurrentKey != null)
            {
                this.CompanyGroup_CompanyGroupName = companyGroupBS.CompanyGroupName;
            }
        }

        #region Fields
        [MappingField("AccountsChartModel", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                // Casting to object forces a reference null check, so any == operator defined on
                // AccountsChartModel is not used.
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.MadeDate;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            // Every field property setter does nothing when there is no master row. A value
            // assigned before a row exists is dropped silently instead of raising the getter's
            // exception.
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.MadeDate = value;
            }
        }

        [MappingField("AccountsChartModel", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.MadeUser;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.MadeUser = value;
            }
        }

        [MappingField("AccountsChartModel", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.CompanyGroupCode;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.CompanyGroupCode = value;
            }
        }

        [MappingField("AccountsChartModel", "ModelCode")]
        public string ModelCode
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.ModelCode;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.ModelCode = value;
            }
        }

        [MappingField("AccountsChartModel", "ModelName")]
        public string ModelName
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.ModelName;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.ModelName = value;
            }
        }

        [MappingField("AccountsChartModel", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.UpdateDate;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.UpdateDate = value;
            }
        }

        [MappingField("AccountsChartModel", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.UpdateUser;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.UpdateUser = value;
            }
        }

        [MappingField("AccountsChartModel", "BalancedAccountsChartModelFlag")]
        public AlrilixBool BalancedAccountsChartModelFlag
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.BalancedAccountsChartModelFlag;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.BalancedAccountsChartModelFlag = value;
            }
        }

        [MappingField("AccountsChartModel", "Level1CharacterNumber")]
        public AlrilixInt Level1CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level1CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level1CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "Level2CharacterNumber")]
        public AlrilixInt Level2CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level2CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level2CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "Level3CharacterNumber")]
        public AlrilixInt Level3CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level3CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level3CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "Level4CharacterNumber")]
        public AlrilixInt Level4CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level4CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level4CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "Level5CharacterNumber")]
        public AlrilixInt Level5CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level5CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level5CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "Level6CharacterNumber")]
        public AlrilixInt Level6CharacterNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level6CharacterNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level6CharacterNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "MaxLevelsNumber")]
        public AlrilixInt MaxLevelsNumber
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.MaxLevelsNumber;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.MaxLevelsNumber = value;
            }
        }

        [MappingField("AccountsChartModel", "AccountSeparationType")]
        public AccountSeparationType AccountSeparationType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.AccountSeparationType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.AccountSeparationType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level1CharacterType")]
        public LevelCharacterType Level1CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level1CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level1CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level2CharacterType")]
        public LevelCharacterType Level2CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level2CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level2CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level3CharacterType")]
        public LevelCharacterType Level3CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level3CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level3CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level4CharacterType")]
        public LevelCharacterType Level4CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level4CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level4CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level5CharacterType")]
        public LevelCharacterType Level5CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level5CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level5CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "Level6CharacterType")]
        public LevelCharacterType Level6CharacterType
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.Level6CharacterType;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.Level6CharacterType = value;
            }
        }

        [MappingField("AccountsChartModel", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    return AccountsChartModel_MasterRow.CompanyGroup_CompanyGroupName;
                throw new AlrilixException(SystemErrors.MasterRowNotAvailable, new string[] { "AccountsChartModelBS" });
            }
            set
            {
                if ((object)AccountsChartModel_MasterRow != null)
                    AccountsChartModel_MasterRow.CompanyGroup_CompanyGroupName = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless constructor visible only to this assembly and to subclasses. It passes no
        /// connection or info system to the base.
        /// </summary>
        protected internal AccountsChartModelBS() { }

        /// <summary>
        /// Each public constructor only forwards its arguments to the matching base constructor;
        /// this class adds no setup of its own.
        /// </summary>
        public AccountsChartModelBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        /// <summary>
        /// Accepts a BaseConnection instead of a Connection and otherwise matches the previous
        /// overload.
        /// </summary>
        public AccountsChartModelBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public AccountsChartModelBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

        /// <summary>
        /// The transaction given here is the one NewInternal, CustomValidateRow and RemoveAll later
        /// pass on as TransactionInstance.
        /// </summary>
        public AccountsChartModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }

        /// <summary>
        /// masterCollection goes to the base unchanged, and the base decides how it becomes
        /// MasterRow.
        /// </summary>
        public AccountsChartModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        /// <summary>
        /// keys goes to the base together with the currency info and the transaction.
        /// </summary>
        public AccountsChartModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }
        #endregion
    }
}
