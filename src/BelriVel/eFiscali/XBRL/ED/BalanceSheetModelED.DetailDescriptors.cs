/*
 * Exposes the field and table descriptors of a balance sheet model definition as read-only
 * properties: level rows, linked XBRL model rows and lookups into external tables. Every getter
 * follows one pattern. It first calls InternalMakeDefinition with an EntityDefinitionStatus value,
 * then returns its backing field, so no descriptor is handed out before that call has been made.
 * Three status values appear: DescriptorsInstanced for plain fields, ExternalEntitiesResolved for
 * the external table views, and VirtualDescriptorAdded for the company group name.
 */
namespace BelriVel.eFiscali.XBRL.ED
{
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;


    public partial class BalanceSheetModelED : EntityDefinition
    {
        
        /// <summary>
        /// The InternalMakeDefinition call must stay before the return, because the backing field
        /// is returned exactly as it stands after that call.
        /// </summary>
        public StringFieldDescriptor BalanceSheetModelLevels_LevelDescription
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_LevelDescription;
            }
        }
        
        /// <summary>
        /// Level number is a numeric descriptor, fetched through the same call-then-return pattern
        /// with DescriptorsInstanced.
        /// </summary>
        public NumericFieldDescriptor BalanceSheetModelLevels_LevelNumber
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_LevelNumber;
            }
        }
        
        /// <summary>
        /// Creation date of a level row, typed as DatetimeFieldDescriptor like the update date
        /// further down.
        /// </summary>
        public DatetimeFieldDescriptor BalanceSheetModelLevels_MadeDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_MadeDate;
            }
        }
        
        /// <summary>
        /// The page jump and underlined flags are both BoolFieldDescriptor values. Each getter
        /// makes its own InternalMakeDefinition call, so reading both flags issues two calls.
        /// </summary>
        public BoolFieldDescriptor BalanceSheetModelLevels_PageJumpFlag
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_PageJumpFlag;
            }
        }
        
        public BoolFieldDescriptor BalanceSheetModelLevels_UnderlinedFlag
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_UnderlinedFlag;
            }
        }
        
        /// <summary>
        /// Update date of a level row, paired with MadeDate and requested at the same
        /// DescriptorsInstanced status.
        /// </summary>
        public DatetimeFieldDescriptor BalanceSheetModelLevels_UpdateDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_UpdateDate;
            }
        }
        
        /// <summary>
        /// MadeUser and UpdateUser are typed as numeric descriptors, unlike the datetime MadeDate
        /// and UpdateDate beside them.
        /// </summary>
        public NumericFieldDescriptor BalanceSheetModelLevels_MadeUser
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_MadeUser;
            }
        }
        
        public NumericFieldDescriptor BalanceSheetModelLevels_UpdateUser
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_UpdateUser;
            }
        }
        
        /// <summary>
        /// The level type indicator is an EnumeratedFieldDescriptor rather than a string or numeric
        /// descriptor.
        /// </summary>
        public EnumeratedFieldDescriptor BalanceSheetModelLevels_LevelTypeIndicator
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_LevelTypeIndicator;
            }
        }
        
        /// <summary>
        /// Version uses TimeStampFieldDescriptor, a separate type from the DatetimeFieldDescriptor
        /// used for the made and update dates.
        /// </summary>
        public TimeStampFieldDescriptor BalanceSheetModelLevels_Version
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelLevels_Version;
            }
        }
        
        /// <summary>
        /// Returns the linked XBRL model table as an ITableDescriptorView. The properties after it
        /// with the same prefix are its fields, and each is reached through its own getter with
        /// DescriptorsInstanced.
        /// </summary>
        public ITableDescriptorView BalanceSheetLinkedXBRLModel
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel;
            }
        }
        
        /// <summary>
        /// The linked XBRL balance sheet code is a string descriptor, as are the model code and
        /// company group code that follow.
        /// </summary>
        public StringFieldDescriptor BalanceSheetLinkedXBRLModel_BalanceSheetCodeXBRLLinked
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_BalanceSheetCodeXBRLLinked;
            }
        }
        
        public StringFieldDescriptor BalanceSheetLinkedXBRLModel_BalanceSheetModelCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_BalanceSheetModelCode;
            }
        }
        
        public StringFieldDescriptor BalanceSheetLinkedXBRLModel_CompanyGroupCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_CompanyGroupCode;
            }
        }
        
        /// <summary>
        /// The audit fields of the linked model repeat the level pattern: datetime descriptors for
        /// dates, numeric descriptors for users and a timestamp descriptor for Version.
        /// </summary>
        public DatetimeFieldDescriptor BalanceSheetLinkedXBRLModel_MadeDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_MadeDate;
            }
        }
        
        public NumericFieldDescriptor BalanceSheetLinkedXBRLModel_MadeUser
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_MadeUser;
            }
        }
        
        public DatetimeFieldDescriptor BalanceSheetLinkedXBRLModel_UpdateDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_UpdateDate;
            }
        }
        
        public NumericFieldDescriptor BalanceSheetLinkedXBRLModel_UpdateUser
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_UpdateUser;
            }
        }
        
        public TimeStampFieldDescriptor BalanceSheetLinkedXBRLModel_Version
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_Version;
            }
        }
        
        /// <summary>
        /// External table views request ExternalEntitiesResolved rather than DescriptorsInstanced
        /// before returning their field.
        /// </summary>
        public IExternalTableDescriptorView BalanceSheetModel_CompanyGroup
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesResolved);
                return this._BalanceSheetModel_CompanyGroup;
            }
        }
        
        /// <summary>
        /// This is the only getter here that requests VirtualDescriptorAdded, and it returns a
        /// GenericFieldDescriptor instead of a field-specific descriptor type.
        /// </summary>
        public GenericFieldDescriptor BalanceSheetModel_CompanyGroup_CompanyGroupName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.VirtualDescriptorAdded);
                return this._BalanceSheetModel_CompanyGroup_CompanyGroupName;
            }
        }
        
        /// <summary>
        /// Heading lookup into the field structure table, requested at ExternalEntitiesResolved
        /// like the other IExternalTableDescriptorView properties.
        /// </summary>
        public IExternalTableDescriptorView BalanceSheetModelHeading_FieldStructureHeading
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesResolved);
                return this._BalanceSheetModelHeading_FieldStructureHeading;
            }
        }
        
        /// <summary>
        /// Field description reached through the heading lookup. It is returned as a
        /// GenericFieldDescriptor after a call with DescriptorsInstanced, the same status the plain
        /// fields use.
        /// </summary>
        public GenericFieldDescriptor BalanceSheetModelHeading_FieldStructureHeading_FieldDescription
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetModelHeading_FieldStructureHeading_FieldDescription;
            }
        }
        
        /// <summary>
        /// Link from the linked XBRL model rows to the balance sheet model, exposed as an external
        /// table view at ExternalEntitiesResolved.
        /// </summary>
        public IExternalTableDescriptorView BalanceSheetLinkedXBRLModel_BalanceSheetModel
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntitiesResolved);
                return this._BalanceSheetLinkedXBRLModel_BalanceSheetModel;
            }
        }
        
        /// <summary>
        /// Balance sheet model description reached through that link, returned as a
        /// GenericFieldDescriptor after a DescriptorsInstanced call.
        /// </summary>
        public GenericFieldDescriptor BalanceSheetLinkedXBRLModel_BalanceSheetModel_BalanceSheetModelDescription
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.DescriptorsInstanced);
                return this._BalanceSheetLinkedXBRLModel_BalanceSheetModel_BalanceSheetModelDescription;
            }
        }
    }
}
