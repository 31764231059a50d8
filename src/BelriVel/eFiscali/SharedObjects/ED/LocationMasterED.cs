/*
 * Describes the LocationMaster entity: its one table, the nine columns and a lookup of the company
 * name. The constructor only records names: base name, namespaces, and the entity, business,
 * data-layer and dataset type names. Descriptors are built in two stages. MasterEntitiesDefinition
 * creates the table and columns, and ExternalEntitiesDefinition adds the company lookup. Each
 * public property calls InternalMakeDefinition with the stage that builds its descriptor, then
 * returns the backing field, so callers should read through the properties rather than the fields.
 * CompanyCode plus LocationCode form the key, and the audit and version columns are also assigned
 * to the table's matching role properties.
 */
using System;
using System.Data.SqlClient;
using System.Security.Permissions;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.ED {
    /// <summary>
    /// The class is serializable, but every descriptor field carries NonSerialized, so none of the
    /// table or column descriptors are part of the serialized form.
    /// </summary>
    [global::System.Serializable()]
    public class LocationMasterED : EntityDefinition {
        /// <summary>
        /// Table descriptor created in MasterEntitiesDefinition; every column descriptor below is
        /// created from it and added to it.
        /// </summary>
        [NonSerialized()]
        private ITableDescriptorView _LocationMaster;
        [NonSerialized()]
        private StringFieldDescriptor _LocationMaster_CompanyCode;
        [NonSerialized()]
        private StringFieldDescriptor _LocationMaster_LocationCode;
        [NonSerialized()]
        private StringFieldDescriptor _LocationMaster_LocationName;
        [NonSerialized()]
        private DatetimeFieldDescriptor _LocationMaster_MadeDate;
        [NonSerialized()]
        private NumericFieldDescriptor _LocationMaster_MadeUser;
        [NonSerialized()]
        private DatetimeFieldDescriptor _LocationMaster_UpdateDate;
        [NonSerialized()]
        private NumericFieldDescriptor _LocationMaster_UpdateUser;
        [NonSerialized()]
        private EnumeratedFieldDescriptor _LocationMaster_LocationTypeIndicator;
        [NonSerialized()]
        private TimeStampFieldDescriptor _LocationMaster_Version;
        /// <summary>
        /// Lookup descriptor for the company joined on CompanyCode, built in the external stage
        /// rather than the master stage.
        /// </summary>
        [NonSerialized()]
        private IExternalTableDescriptorView _LocationMaster_CompanyMaster;
        /// <summary>
        /// The only looked-up column, held as a GenericFieldDescriptor because it comes from
        /// CreateExternalField, not from a typed create method.
        /// </summary>
        [NonSerialized()]
        private GenericFieldDescriptor _LocationMaster_CompanyMaster_CompanyName;
        /// <summary>
        /// Costructor.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public LocationMasterED(Connection connection, InfoSystem infoSystem) 
                    : 
                base(connection, infoSystem) {
            // The constructor builds no descriptors; it only sets the names and flags that
            // identify this entity and the companion types.
            this.BaseName = "LocationMaster";
            this.BaseNamespace = "BelriVel.eFiscali.SharedObjects";
            // These are fully qualified type names held as strings, so renaming or moving any of
            // those classes requires updating the matching string here.
            this.EntityName = "BelriVel.eFiscali.SharedObjects.ED.LocationMasterED";
            this.BusinessName = "BelriVel.eFiscali.SharedObjects.BS.LocationMasterBS";
            this.DataLayerName = "BelriVel.eFiscali.SharedObjects.DL.LocationMasterDL";
            this.DataSetName = "BelriVel.eFiscali.SharedObjects.DL.LocationMasterDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SharedObjects.Objects";
            this.Description = "LocationMaster";
            // StaticData is set to false for this entity.
            this.StaticData = false;
        }
        
        public ITableDescriptorView LocationMaster {
            get {
                // Calls InternalMakeDefinition for the master stage before returning the field,
                // since the field is only assigned when MasterEntitiesDefinition runs. The other
                // master-stage properties below follow the same pattern.
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster;
            }
        }
        
        public StringFieldDescriptor LocationMaster_CompanyCode {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_CompanyCode;
            }
        }
        
        public StringFieldDescriptor LocationMaster_LocationCode {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_LocationCode;
            }
        }
        
        public StringFieldDescriptor LocationMaster_LocationName {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_LocationName;
            }
        }
        
        public DatetimeFieldDescriptor LocationMaster_MadeDate {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_MadeDate;
            }
        }
        
        public NumericFieldDescriptor LocationMaster_MadeUser {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_MadeUser;
            }
        }
        
        public DatetimeFieldDescriptor LocationMaster_UpdateDate {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_UpdateDate;
            }
        }
        
        public NumericFieldDescriptor LocationMaster_UpdateUser {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_UpdateUser;
            }
        }
        
        public EnumeratedFieldDescriptor LocationMaster_LocationTypeIndicator {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_LocationTypeIndicator;
            }
        }
        
        public TimeStampFieldDescriptor LocationMaster_Version {
            get {
                InternalMakeDefinition(EntityDefinitionStatus.MasterEntities);
                return _LocationMaster_Version;
            }
        }
        
        public IExternalTableDescriptorView LocationMaster_CompanyMaster {
            get {
                // Requests the external stage instead of the master stage, because this descriptor
                // is assigned only in ExternalEntitiesDefinition.
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
                return _LocationMaster_CompanyMaster;
            }
        }
        
        public GenericFieldDescriptor LocationMaster_CompanyMaster_CompanyName {
            get {
                // Also uses the external stage; asking for the master stage here would return the
                // field before the lookup assigns it.
                InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
                return _LocationMaster_CompanyMaster_CompanyName;
            }
        }
        
        /// <summary>
        /// Creates the table, adds it to the entity, then builds each column in the same order:
        /// create from the table, set metadata, set type-specific attributes, and add it to the
        /// table.
        /// </summary>
        protected override void MasterEntitiesDefinition() {
            _LocationMaster = CreateTable();
            _LocationMaster.Alias = "LocationMaster";
            _LocationMaster.DBName = "LocationMaster";
            _LocationMaster.Description = "Sedi";
            // The table is added under the alias LocationMaster; ExternalEntitiesDefinition later
            // finds it by that alias through Tables.
            this.AddTable(_LocationMaster);
            
            // LocationsMaster_CompanyCode
            _LocationMaster_CompanyCode = _LocationMaster.CreateStringField();
            
            // Metadata
            _LocationMaster_CompanyCode.Alias = "CompanyCode";
            _LocationMaster_CompanyCode.DBName = "CompanyCode";
            _LocationMaster_CompanyCode.LabelDescription = "Codice azienda";
            _LocationMaster_CompanyCode.StatusBarDescription = "Codice azienda";
            _LocationMaster_CompanyCode.ToolTipDescription = "Codice azienda";
            _LocationMaster_CompanyCode.Nullable = false;
            // With LocationCode below also marked KeyField, a location is identified by the pair
            // of company code and location code. For example, company "A1" can have a location
            // "01", and company "B2" can have its own "01".
            _LocationMaster_CompanyCode.KeyField = true;
            
            // Attributes
            _LocationMaster_CompanyCode.Length = 10;
            _LocationMaster_CompanyCode.AllowedChars = AllowedChars.AlphaBlankNumeric;
            _LocationMaster_CompanyCode.ZeroFilled = false;
            
            // Fields assignment
            _LocationMaster.AddField(_LocationMaster_CompanyCode);
            
            // LocationMaster_LocationCode
            _LocationMaster_LocationCode = _LocationMaster.CreateStringField();
            
            // Metadata
            _LocationMaster_LocationCode.Alias = "LocationCode";
            _LocationMaster_LocationCode.DBName = "LocationCode";
            _LocationMaster_LocationCode.LabelDescription = "Codice sede";
            _LocationMaster_LocationCode.StatusBarDescription = "Codice sede";
            _LocationMaster_LocationCode.ToolTipDescription = "Codice sede";
            _LocationMaster_LocationCode.Nullable = false;
            _LocationMaster_LocationCode.KeyField = true;
            
            // Attributes
            _LocationMaster_LocationCode.Length = 10;
            _LocationMaster_LocationCode.AllowedChars = AllowedChars.AlphaBlankNumeric;
            _LocationMaster_LocationCode.ZeroFilled = false;
            
            // Fields assignment
            _LocationMaster.AddField(_LocationMaster_LocationCode);
            
            // LocationsMaster_LocationName
            _LocationMaster_LocationName = _LocationMaster.CreateStringField();
            
            // Metadata
            _LocationMaster_LocationName.Alias = "LocationName";
            _LocationMaster_LocationName.DBName = "LocationName";
            _LocationMaster_LocationName.LabelDescription = "Descrizione sede";
            _LocationMaster_LocationName.StatusBarDescription = "Descrizione sede";
            _LocationMaster_LocationName.ToolTipDescription = "Descrizione sede";
            // LocationName is required but is not part of the key; it allows up to 255 characters,
            // the same character set as the codes, and no zero fill.
            _LocationMaster_LocationName.Nullable = false;
            _LocationMaster_LocationName.KeyField = false;
            
            // Attributes
            _LocationMaster_LocationName.Length = 255;
            _LocationMaster_LocationName.AllowedChars = AllowedChars.AlphaBlankNumeric;
            _LocationMaster_LocationName.ZeroFilled = false;
            
            // Fields assignment
            _LocationMaster.AddField(_LocationMaster_LocationName);
            
            // LocationsMaster_MadeDate.
            _LocationMaster_MadeDate = _LocationMaster.CreateDatetimeField();
            
            // Metadata.
            _LocationMaster_MadeDate.Alias = "MadeDate";
            _LocationMaster_MadeDate.DBName = "MadeDate";
            _LocationMaster_MadeDate.LabelDescription = "Data di creazione";
            _LocationMaster_MadeDate.StatusBarDescription = "Data di creazione";
            _LocationMaster_MadeDate.ToolTipDescription = "Data di creazione";
            // The three description IDs are set to null, while the plain label, status-bar and
            // tooltip texts above are given directly.
            _LocationMaster_MadeDate.LabelDescriptionID = null;
            _LocationMaster_MadeDate.StatusbarDescriptionID = null;
            _LocationMaster_MadeDate.TooltipDescriptionID = null;
            // The four audit columns are nullable and not keys, unlike the three fields before
            // them.
            _LocationMaster_MadeDate.Nullable = true;
            _LocationMaster_MadeDate.KeyField = false;
            _LocationMaster_MadeDate.UnboundField = false;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_MadeDate);
            // Besides being added as a column, the descriptor is assigned to the table's MadeDate
            // role. The three audit fields below get the same treatment with MadeUser, UpdateDate
            // and UpdateUser.
            _LocationMaster.MadeDate = _LocationMaster_MadeDate;
            
            // LocationsMaster_MadeUser.
            _LocationMaster_MadeUser = _LocationMaster.CreateNumericField();
            
            // Metadata.
            _LocationMaster_MadeUser.Alias = "MadeUser";
            _LocationMaster_MadeUser.DBName = "MadeUser";
            _LocationMaster_MadeUser.LabelDescription = "Utente di creazione";
            _LocationMaster_MadeUser.StatusBarDescription = "Utente di creazione";
            _LocationMaster_MadeUser.ToolTipDescription = "Utente di creazione";
            _LocationMaster_MadeUser.LabelDescriptionID = null;
            _LocationMaster_MadeUser.StatusbarDescriptionID = null;
            _LocationMaster_MadeUser.TooltipDescriptionID = null;
            _LocationMaster_MadeUser.Nullable = true;
            _LocationMaster_MadeUser.KeyField = false;
            _LocationMaster_MadeUser.UnboundField = false;
            
            // Attributes.
            _LocationMaster_MadeUser.Type = AlrilixDbTypes.Integer;
            // Both signs are allowed, and Roundings.Actual is the rounding mode.
            _LocationMaster_MadeUser.AllowedSigns = AllowedSigns.PositiveNegativeInfinity;
            _LocationMaster_MadeUser.Rounding = Roundings.Actual;
            _LocationMaster_MadeUser.PrecisionDigits = 10;
            _LocationMaster_MadeUser.DecimalDigits = 0;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_MadeUser);
            _LocationMaster.MadeUser = _LocationMaster_MadeUser;
            
            // LocationsMaster_UpdateDate.
            _LocationMaster_UpdateDate = _LocationMaster.CreateDatetimeField();
            
            // Metadata.
            _LocationMaster_UpdateDate.Alias = "UpdateDate";
            _LocationMaster_UpdateDate.DBName = "UpdateDate";
            _LocationMaster_UpdateDate.LabelDescription = "Data di modifica";
            _LocationMaster_UpdateDate.StatusBarDescription = "Data di modifica";
            _LocationMaster_UpdateDate.ToolTipDescription = "Data di modifica";
            _LocationMaster_UpdateDate.LabelDescriptionID = null;
            _LocationMaster_UpdateDate.StatusbarDescriptionID = null;
            _LocationMaster_UpdateDate.TooltipDescriptionID = null;
            _LocationMaster_UpdateDate.Nullable = true;
            _LocationMaster_UpdateDate.KeyField = false;
            _LocationMaster_UpdateDate.UnboundField = false;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_UpdateDate);
            _LocationMaster.UpdateDate = _LocationMaster_UpdateDate;
            
            // LocationsMaster_UpdateUser.
            _LocationMaster_UpdateUser = _LocationMaster.CreateNumericField();
            
            // Metadata.
            _LocationMaster_UpdateUser.Alias = "UpdateUser";
            _LocationMaster_UpdateUser.DBName = "UpdateUser";
            _LocationMaster_UpdateUser.LabelDescription = "Utente di modifica";
            _LocationMaster_UpdateUser.StatusBarDescription = "Utente di modifica";
            _LocationMaster_UpdateUser.ToolTipDescription = "Utente di modifica";
            _LocationMaster_UpdateUser.LabelDescriptionID = null;
            _LocationMaster_UpdateUser.StatusbarDescriptionID = null;
            _LocationMaster_UpdateUser.TooltipDescriptionID = null;
            _LocationMaster_UpdateUser.Nullable = true;
            _LocationMaster_UpdateUser.KeyField = false;
            _LocationMaster_UpdateUser.UnboundField = false;
            
            // Attributes.
            _LocationMaster_UpdateUser.Type = AlrilixDbTypes.Integer;
            _LocationMaster_UpdateUser.AllowedSigns = AllowedSigns.PositiveNegativeInfinity;
            _LocationMaster_UpdateUser.Rounding = Roundings.Actual;
            _LocationMaster_UpdateUser.PrecisionDigits = 10;
            _LocationMaster_UpdateUser.DecimalDigits = 0;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_UpdateUser);
            _LocationMaster.UpdateUser = _LocationMaster_UpdateUser;
            
            // LocationsMaster_Enumerated.
            _LocationMaster_LocationTypeIndicator = _LocationMaster.CreateEnumeratedField();
            
            // Metadata.
            _LocationMaster_LocationTypeIndicator.Alias = "LocationTypeIndicator";
            _LocationMaster_LocationTypeIndicator.DBName = "LocationTypeIndicator";
            _LocationMaster_LocationTypeIndicator.LabelDescription = "Tipo Sede";
            _LocationMaster_LocationTypeIndicator.StatusBarDescription = "Tipo Sede";
            _LocationMaster_LocationTypeIndicator.ToolTipDescription = "Tipo Sede";
            _LocationMaster_LocationTypeIndicator.LabelDescriptionID = null;
            _LocationMaster_LocationTypeIndicator.StatusbarDescriptionID = null;
            _LocationMaster_LocationTypeIndicator.TooltipDescriptionID = null;
            // The location type is required; a new row starts at LocationIndicatorType.Principale
            // unless another value is given.
            _LocationMaster_LocationTypeIndicator.Nullable = false;
            _LocationMaster_LocationTypeIndicator.KeyField = false;
            _LocationMaster_LocationTypeIndicator.UnboundField = false;
            
            // Attributes.
            _LocationMaster_LocationTypeIndicator.EnumeratedType = typeof(LocationIndicatorType);
            _LocationMaster_LocationTypeIndicator.DefaultValue = LocationIndicatorType.Principale;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_LocationTypeIndicator);
            
            // LocationMaster_Version.
            _LocationMaster_Version = _LocationMaster.CreateTimeStampField();
            
            // Metadata.
            _LocationMaster_Version.Alias = "Version";
            _LocationMaster_Version.DBName = "Version";
            // The version column gets no descriptions or attributes, only its alias, database
            // name, nullability and key flag.
            _LocationMaster_Version.Nullable = true;
            _LocationMaster_Version.KeyField = false;
            
            // Fields assignment.
            _LocationMaster.AddField(_LocationMaster_Version);
            // Registered as the table's TimeStampField as well as a column, the same way the audit
            // fields are registered in their roles.
            _LocationMaster.TimeStampField = _LocationMaster_Version;
        }
        
        /// <summary>
        /// Builds the one lookup: the company name taken from the company master business, joined
        /// on CompanyCode.
        /// </summary>
        protected override void ExternalEntitiesDefinition() {
            ITableDescriptorView externalParentTable;
            IExternalTableDescriptorView externalTable;
            
            // LocationMaster_CompanyMaster.
            externalParentTable = this.Tables["LocationMaster"];
            externalTable = externalParentTable.CreateExternalTable();
            this._LocationMaster_CompanyMaster = externalTable;
            externalTable.Alias = "CompanyMaster";
            externalTable.LocalAlias = "CompanyMaster";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";
            externalTable.ForeignTableAlias = "LocationMaster";
            // Under inner-join semantics, a location whose CompanyCode has no matching company row
            // drops out of the joined result.
            externalTable.RelationType = RelationsType.InnerJoin;
            // Both helpers receive the descriptor after its aliases, business name and join type
            // are set, so these calls must stay below those assignments.
            externalTable.DBName = GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
            externalParentTable.AddExternalTable(externalTable);
            // A single bind key, CompanyCode, links each location to its company; it is added
            // after the lookup is registered on the parent table.
            externalTable.ExternalBinds.Add("CompanyCode", GetExternalField(externalTable, "CompanyCode"));
            // CompanyName is the only field taken from the joined company; it is stored so the
            // LocationMaster_CompanyMaster_CompanyName property can return it.
            this._LocationMaster_CompanyMaster_CompanyName = CreateExternalField(externalTable, "CompanyName");
            externalTable.AddField(_LocationMaster_CompanyMaster_CompanyName);
        }
    }
}
