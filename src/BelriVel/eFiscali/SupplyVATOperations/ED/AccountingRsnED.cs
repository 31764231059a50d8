/*
 * Describes one database table and the lookups attached to it. The table's key combines a company
 * group code, a model code, a reason code, a year and a source application type. The constructor
 * only records names as strings. The table and its column descriptors are built later by the two
 * overridden definition methods: MasterEntitiesDefinition builds the local table and its columns,
 * and ExternalEntitiesDefinition builds two joined tables, finding the local table through the
 * Tables registration the first method made, so the master definition has to have run before the
 * external one. Every public property calls InternalMakeDefinition with a stage and then returns a
 * private field, and those fields are assigned nowhere but in the two definition methods.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
  /// <summary>
  /// The class is serializable, so every non-static field, including each descriptor field below,
  /// is part of its serialized state unless marked NonSerialized. Any field added to this class
  /// must therefore hold a serializable type.
  /// </summary>
  [Serializable]
    public class AccountingRsnED : EntityDefinition
    {
  
            /// <summary>
            /// This is the root descriptor of the local table. MasterEntitiesDefinition assigns it
            /// and registers it with AddTable, and every column descriptor below is created from it
            /// through the AccountingRsn property.
            /// </summary>
            private ITableDescriptorView _AccountingRsn;
            /// <summary>
            /// These backing fields for the column descriptors are declared in the order
            /// MasterEntitiesDefinition creates and adds them. Each one stays null until that
            /// method assigns it, which is why callers read them through the properties and not
            /// directly.
            /// </summary>
            private DatetimeFieldDescriptor _AccountingRsn_MadeDate;
            private NumericFieldDescriptor _AccountingRsn_MadeUser;
            /// <summary>
            /// The first of the three string key columns, together with ModelCode and ReasonCode.
            /// Its length is 80, against 10 for ModelCode and 5 for ReasonCode.
            /// </summary>
            private StringFieldDescriptor _AccountingRsn_CompanyGroupCode;
            private StringFieldDescriptor _AccountingRsn_ModelCode;
            private StringFieldDescriptor _AccountingRsn_ReasonCode;
            private StringFieldDescriptor _AccountingRsn_ReasonName;
            private DatetimeFieldDescriptor _AccountingRsn_UpdateDate;
            private NumericFieldDescriptor _AccountingRsn_UpdateUser;
            /// <summary>
            /// This is the only numeric key column. Its precision is four digits with no decimals.
            /// </summary>
            private NumericFieldDescriptor _AccountingRsn_VATYear;
            /// <summary>
            /// The boolean flag columns start here. Each gets a default parsed from the text "True"
            /// or "False" when the definition is built.
            /// </summary>
            private BoolFieldDescriptor _AccountingRsn_InConsideration;
            /// <summary>
            /// The enumerated columns each name their enum type through EnumeratedType.
            /// SourceApplType is the only one of them that is part of the key.
            /// </summary>
            private EnumeratedFieldDescriptor _AccountingRsn_ValueOperation;
            private EnumeratedFieldDescriptor _AccountingRsn_CounterOperation;
            private EnumeratedFieldDescriptor _AccountingRsn_SourceApplType;
            private BoolFieldDescriptor _AccountingRsn_InBlackList;
            private BoolFieldDescriptor _AccountingRsn_InVATAttachment;
            private BoolFieldDescriptor _AccountingRsn_InC3;
            private BoolFieldDescriptor _AccountingRsn_VariationNote;
            private BoolFieldDescriptor _AccountingRsn_SelfInvoice;
            private BoolFieldDescriptor _AccountingRsn_InVATData;
            private BoolFieldDescriptor _AccountingRsn_ReverseCharge;
            private BoolFieldDescriptor _AccountingRsn_VATReverseCharge;
            private BoolFieldDescriptor _AccountingRsn_VATSelfInvoice;
            private EnumeratedFieldDescriptor _AccountingRsn_VATDocumentType;
            private BoolFieldDescriptor _AccountingRsn_VATVariationNote;
            private EnumeratedFieldDescriptor _AccountingRsn_ChargeabilityTax;
            /// <summary>
            /// The timestamp descriptor becomes the table's TimeStampField. No other column takes
            /// that role.
            /// </summary>
            private TimeStampFieldDescriptor _AccountingRsn_Version;
            /// <summary>
            /// These four fields are the two joined tables and the one column read from each.
            /// ExternalEntitiesDefinition assigns all four, and their getters request external
            /// stages, not the Tables stage.
            /// </summary>
            private IExternalTableDescriptorView _AccountingRsn_CompanyGroup;
            private GenericFieldDescriptor _AccountingRsn_CompanyGroup_CompanyGroupName;
            private IExternalTableDescriptorView _AccountingRsn_AccountsChartModel;
            private GenericFieldDescriptor _AccountingRsn_AccountsChartModel_ModelName;
		    
			/// <summary>
			/// Entity definition "AccountingRsn" constructor.
			/// </summary>
			public AccountingRsnED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
			{
				// BaseName and BaseNamespace name this entity. The strings that follow are full
				// type names of the related business, data-layer and dataset classes, written as
				// plain text, so the compiler never checks them; renaming or moving any of those
				// classes requires the matching string here to be edited by hand.
				BaseName = "AccountingRsn";
				BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
				EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.AccountingRsnED";
				BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";
				DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.AccountingRsnDL";
				DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.AccountingRsnDataSet";
				TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
				Description = "AccountingRsn";
				// StaticData is set to false explicitly. The constructor creates no descriptors;
				// those exist only after the definition methods run.
				StaticData = false;
			}
		
		  
			/// <summary>
			/// Table "AccountingRsn"
			/// </summary>
            public ITableDescriptorView AccountingRsn 
            {
			    get
			    {
				    // The getter asks the base class for the Tables stage before reading the
				    // field. _AccountingRsn is assigned only inside MasterEntitiesDefinition, so
				    // if that method has not run by the time InternalMakeDefinition returns, the
				    // property returns null.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_MadeDate"
			/// </summary>
            public DatetimeFieldDescriptor AccountingRsn_MadeDate
            {
			    get
			    {
				    // Every local column getter follows the same two steps: request the Tables
				    // stage, then return the backing field. All of these descriptors are assigned
				    // in MasterEntitiesDefinition, the method behind that stage.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_MadeDate;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_MadeUser"
			/// </summary>
            public NumericFieldDescriptor AccountingRsn_MadeUser
            {
			    get
			    {
				    // The table view also gets this descriptor through its MadeUser slot, but that
				    // slot is filled only after the getter here has been used inside
				    // MasterEntitiesDefinition.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_MadeUser;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_CompanyGroupCode"
			/// </summary>
            public StringFieldDescriptor AccountingRsn_CompanyGroupCode
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_CompanyGroupCode;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ModelCode"
			/// </summary>
            public StringFieldDescriptor AccountingRsn_ModelCode
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ModelCode;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ReasonCode"
			/// </summary>
            public StringFieldDescriptor AccountingRsn_ReasonCode
            {
			    get
			    {
				    // ReasonCode is one of the five key columns. Reading it before the Tables
				    // stage would give null, like every column getter here.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ReasonCode;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ReasonName"
			/// </summary>
            public StringFieldDescriptor AccountingRsn_ReasonName
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ReasonName;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_UpdateDate"
			/// </summary>
            public DatetimeFieldDescriptor AccountingRsn_UpdateDate
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_UpdateDate;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_UpdateUser"
			/// </summary>
            public NumericFieldDescriptor AccountingRsn_UpdateUser
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_UpdateUser;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VATYear"
			/// </summary>
            public NumericFieldDescriptor AccountingRsn_VATYear
            {
			    get
			    {
				    // VATYear is the integer member of the key. Its descriptor is fully
				    // configured, including precision, before it is added to the table.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VATYear;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_InConsideration"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_InConsideration
            {
			    get
			    {
				    // The getters for the boolean flags expose descriptors whose DefaultValue was
				    // already parsed during MasterEntitiesDefinition, so reading the default here
				    // needs no further parsing.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_InConsideration;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ValueOperation"
			/// </summary>
            public EnumeratedFieldDescriptor AccountingRsn_ValueOperation
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ValueOperation;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_CounterOperation"
			/// </summary>
            public EnumeratedFieldDescriptor AccountingRsn_CounterOperation
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_CounterOperation;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_SourceApplType"
			/// </summary>
            public EnumeratedFieldDescriptor AccountingRsn_SourceApplType
            {
			    get
			    {
				    // SourceApplType is returned like any other column, even though it is both a
				    // key column and the only key column that carries a default value.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_SourceApplType;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_InBlackList"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_InBlackList
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_InBlackList;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_InVATAttachment"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_InVATAttachment
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_InVATAttachment;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_InC3"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_InC3
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_InC3;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VariationNote"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_VariationNote
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VariationNote;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_SelfInvoice"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_SelfInvoice
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_SelfInvoice;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_InVATData"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_InVATData
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_InVATData;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ReverseCharge"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_ReverseCharge
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ReverseCharge;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VATReverseCharge"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_VATReverseCharge
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VATReverseCharge;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VATSelfInvoice"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_VATSelfInvoice
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VATSelfInvoice;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VATDocumentType"
			/// </summary>
            public EnumeratedFieldDescriptor AccountingRsn_VATDocumentType
            {
			    get
			    {
				    // This getter returns the enumerated descriptor whose EnumeratedType and
				    // DefaultValue were set together in MasterEntitiesDefinition.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VATDocumentType;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_VATVariationNote"
			/// </summary>
            public BoolFieldDescriptor AccountingRsn_VATVariationNote
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_VATVariationNote;
			    }
            }

			/// <summary>
			/// Field "AccountingRsn_ChargeabilityTax"
			/// </summary>
            public EnumeratedFieldDescriptor AccountingRsn_ChargeabilityTax
            {
			    get
			    {
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_ChargeabilityTax;
			    }
            }
		
			/// <summary>
			/// Field "AccountingRsn_Version"
			/// </summary>
            public TimeStampFieldDescriptor AccountingRsn_Version
            {
			    get
			    {
				    // The timestamp descriptor is also reachable through the table's
				    // TimeStampField once MasterEntitiesDefinition has assigned it.
				    InternalMakeDefinition(EntityDefinitionStatus.Tables);
				    return _AccountingRsn_Version;
			    }
            }
        		
			/// <summary>
			/// External table "AccountingRsn_CompanyGroup"
			/// </summary>
            public IExternalTableDescriptorView AccountingRsn_CompanyGroup
            {
			    get
			    {
				    // Joined-table getters request the ExternalTables stage, while the
				    // joined-column getters below request ExternalEntities. Both kinds of
				    // descriptor are assigned only in ExternalEntitiesDefinition, so each property
				    // returns null unless that method has run by the time InternalMakeDefinition
				    // returns.
				    InternalMakeDefinition(EntityDefinitionStatus.ExternalTables);
				    return _AccountingRsn_CompanyGroup;
			    }
            }

			/// <summary>
			/// External field "AccountingRsn_CompanyGroup_CompanyGroupName"
			/// </summary>
            public GenericFieldDescriptor AccountingRsn_CompanyGroup_CompanyGroupName
            {
			    get
			    {
				    // Unlike the table getters, this one requests the ExternalEntities stage. The
				    // descriptor is created by CreateExternalField only after the join bind has
				    // been added to its external table.
				    InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				    return _AccountingRsn_CompanyGroup_CompanyGroupName;
			    }
            }
        		
			/// <summary>
			/// External table "AccountingRsn_AccountsChartModel"
			/// </summary>
            public IExternalTableDescriptorView AccountingRsn_AccountsChartModel
            {
			    get
			    {
				    // This is the second joined table. It hangs off the same local table as
				    // CompanyGroup but is bound on two columns instead of one.
				    InternalMakeDefinition(EntityDefinitionStatus.ExternalTables);
				    return _AccountingRsn_AccountsChartModel;
			    }
            }

			/// <summary>
			/// External field "AccountingRsn_AccountsChartModel_ModelName"
			/// </summary>
            public GenericFieldDescriptor AccountingRsn_AccountsChartModel_ModelName
            {
			    get
			    {
				    // Like the other joined column, this requests the ExternalEntities stage.
				    // ModelName is the only column this joined table adds.
				    InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
				    return _AccountingRsn_AccountsChartModel_ModelName;
			    }
            }
		
            
         


			/// <summary>
			/// The "MasterEntitiesDefinition" definition.
			/// </summary>
			protected override void MasterEntitiesDefinition()
			{
				        //Table"AccountingRsn"
					    _AccountingRsn = CreateTable();
					    // Alias and DBName are both "AccountingRsn", and
					    // ExternalEntitiesDefinition looks the table up in Tables with that same
					    // string. Keep all three in step if the name ever changes.
					    _AccountingRsn.Alias = "AccountingRsn";
					    _AccountingRsn.DBName = "AccountingRsn";
                        // Description is display text in Italian. Nothing shown here uses it for a
                        // lookup.
                        _AccountingRsn.Description = "Causali contabili";
                    
					    // Registering the table makes it reachable through Tables, which
					    // ExternalEntitiesDefinition depends on. Every field call that follows
					    // reaches the table through the public AccountingRsn property, so each one
					    // re-enters InternalMakeDefinition(Tables) while this method is still
					    // running.
					    AddTable(_AccountingRsn);


					    //Field "AccountingRsn_MadeDate"
                        this._AccountingRsn_MadeDate = AccountingRsn.CreateDatetimeField();
					    // Every column defined in this method uses the same string for Alias and
					    // DBName. ExternalEntitiesDefinition refers to the columns it binds by
					    // that shared string.
					    _AccountingRsn_MadeDate.Alias = "MadeDate";
					    _AccountingRsn_MadeDate.DBName = "MadeDate";
                        _AccountingRsn_MadeDate.LabelDescription = "Data di creazione";
                        _AccountingRsn_MadeDate.StatusBarDescription = "Data di creazione";
                        _AccountingRsn_MadeDate.ToolTipDescription = "Data di creazione";
                        // The three description IDs are cleared to null for this column. The
                        // string columns further down never set them, so those keep whatever
                        // default the descriptor type gives.
                        _AccountingRsn_MadeDate.LabelDescriptionID = null;
                        _AccountingRsn_MadeDate.StatusbarDescriptionID = null;
                        _AccountingRsn_MadeDate.TooltipDescriptionID = null;
                        // Only the four audit columns, MadeDate, MadeUser, UpdateDate and
                        // UpdateUser, plus the Version timestamp are nullable. Every key column,
                        // flag and enum is declared non-nullable.
                        _AccountingRsn_MadeDate.Nullable = true;
					    _AccountingRsn_MadeDate.KeyField = false;
					    _AccountingRsn_MadeDate.UnboundField = false;
					    AccountingRsn.AddField(_AccountingRsn_MadeDate);
						// Besides being added as an ordinary column, the descriptor is stored in
						// the table's MadeDate slot, so code that holds only the table view can
						// find the creation-date column without knowing its alias. MadeUser,
						// UpdateDate and UpdateUser get the same treatment, and Version is stored
						// as TimeStampField; no other column is given a slot.
						AccountingRsn.MadeDate = _AccountingRsn_MadeDate;

					    //Field "AccountingRsn_MadeUser"
                        this._AccountingRsn_MadeUser = AccountingRsn.CreateNumericField();
					    _AccountingRsn_MadeUser.Alias = "MadeUser";
					    _AccountingRsn_MadeUser.DBName = "MadeUser";
                        _AccountingRsn_MadeUser.LabelDescription = "Utente di creazione";
                        _AccountingRsn_MadeUser.StatusBarDescription = "Utente di creazione";
                        _AccountingRsn_MadeUser.ToolTipDescription = "Utente di creazione";
                        _AccountingRsn_MadeUser.LabelDescriptionID = null;
                        _AccountingRsn_MadeUser.StatusbarDescriptionID = null;
                        _AccountingRsn_MadeUser.TooltipDescriptionID = null;
                        _AccountingRsn_MadeUser.Nullable = true;
					    _AccountingRsn_MadeUser.KeyField = false;
					    _AccountingRsn_MadeUser.UnboundField = false;
					    // The type is Int, only integer signs are allowed, and there are zero
					    // decimal digits. PrecisionDigits 10 limits the value to at most ten
					    // digits.
					    _AccountingRsn_MadeUser.Type = AlrilixDbTypes.Int;
					    _AccountingRsn_MadeUser.AllowedSigns = AllowedSigns.Integer;
					    _AccountingRsn_MadeUser.Rounding = Roundings.NearUpper;
					    _AccountingRsn_MadeUser.PrecisionDigits = (int)10;
					    _AccountingRsn_MadeUser.DecimalDigits = (int)0;

					    AccountingRsn.AddField(_AccountingRsn_MadeUser);
						// Unlike MadeDate, the slot is filled through the public
						// AccountingRsn_MadeUser property instead of the backing field. That
						// property calls InternalMakeDefinition(Tables) once more before returning
						// the descriptor assigned just above.
						AccountingRsn.MadeUser = AccountingRsn_MadeUser;

					    //Field "AccountingRsn_CompanyGroupCode"
                        this._AccountingRsn_CompanyGroupCode = AccountingRsn.CreateStringField();
					    _AccountingRsn_CompanyGroupCode.Alias = "CompanyGroupCode";
					    _AccountingRsn_CompanyGroupCode.DBName = "CompanyGroupCode";
                        _AccountingRsn_CompanyGroupCode.LabelDescription = "Gruppo di aziende";
                        _AccountingRsn_CompanyGroupCode.StatusBarDescription = "Gruppo di aziende";
                        _AccountingRsn_CompanyGroupCode.ToolTipDescription = "Gruppo di aziende";
                        _AccountingRsn_CompanyGroupCode.Nullable = false;
					    // This is the first of the five key columns; the others are ModelCode,
					    // ReasonCode, VATYear and SourceApplType. All five are non-nullable. The
					    // string key columns set Length, AllowedChars and ZeroFilled instead of
					    // the description IDs and UnboundField.
					    _AccountingRsn_CompanyGroupCode.KeyField = true;
					    // Both joined tables bind on this column: CompanyGroup binds on it alone,
					    // and AccountsChartModel binds on it together with ModelCode.
					    _AccountingRsn_CompanyGroupCode.Length = 80;
					    _AccountingRsn_CompanyGroupCode.AllowedChars = AllowedChars.AlphaNumericUpper;
					    _AccountingRsn_CompanyGroupCode.ZeroFilled = false;

					    // Key columns are only added to the table; none of them is stored in a
					    // named table slot the way the audit columns are.
					    AccountingRsn.AddField(_AccountingRsn_CompanyGroupCode);

					    //Field "AccountingRsn_ModelCode"
                        this._AccountingRsn_ModelCode = AccountingRsn.CreateStringField();
					    _AccountingRsn_ModelCode.Alias = "ModelCode";
					    _AccountingRsn_ModelCode.DBName = "ModelCode";
                        _AccountingRsn_ModelCode.LabelDescription = "Codice modello";
                        _AccountingRsn_ModelCode.StatusBarDescription = "Codice modello";
                        _AccountingRsn_ModelCode.ToolTipDescription = "Codice modello";
                        _AccountingRsn_ModelCode.Nullable = false;
					    _AccountingRsn_ModelCode.KeyField = true;
					    // ModelCode is 10 characters long and upper-case alphanumeric, like the
					    // other string codes. It is the second half of the pair that binds to
					    // AccountsChartModel.
					    _AccountingRsn_ModelCode.Length = 10;
					    _AccountingRsn_ModelCode.AllowedChars = AllowedChars.AlphaNumericUpper;
					    _AccountingRsn_ModelCode.ZeroFilled = false;

					    AccountingRsn.AddField(_AccountingRsn_ModelCode);

					    //Field "AccountingRsn_ReasonCode"
                        this._AccountingRsn_ReasonCode = AccountingRsn.CreateStringField();
					    _AccountingRsn_ReasonCode.Alias = "ReasonCode";
					    _AccountingRsn_ReasonCode.DBName = "ReasonCode";
                        _AccountingRsn_ReasonCode.LabelDescription = "Codice causale";
                        _AccountingRsn_ReasonCode.StatusBarDescription = "Codice causale";
                        _AccountingRsn_ReasonCode.ToolTipDescription = "Codice causale";
                        _AccountingRsn_ReasonCode.Nullable = false;
					    // ReasonCode is the shortest key string, at 5 characters. Unlike the other
					    // two string keys, no joined table binds on it.
					    _AccountingRsn_ReasonCode.KeyField = true;
					    _AccountingRsn_ReasonCode.Length = 5;
					    _AccountingRsn_ReasonCode.AllowedChars = AllowedChars.AlphaNumericUpper;
					    _AccountingRsn_ReasonCode.ZeroFilled = false;

					    AccountingRsn.AddField(_AccountingRsn_ReasonCode);

					    //Field "AccountingRsn_ReasonName"
                        this._AccountingRsn_ReasonName = AccountingRsn.CreateStringField();
					    _AccountingRsn_ReasonName.Alias = "ReasonName";
					    _AccountingRsn_ReasonName.DBName = "ReasonName";
                        _AccountingRsn_ReasonName.LabelDescription = "Descrizione causale";
                        _AccountingRsn_ReasonName.StatusBarDescription = "Descrizione causale";
                        _AccountingRsn_ReasonName.ToolTipDescription = "Descrizione causale";
                        // ReasonName is required but not part of the key, so two rows can share a
                        // name as long as their key columns differ. It allows 50 characters under
                        // the same AllowedChars rule as the codes.
                        _AccountingRsn_ReasonName.Nullable = false;
					    _AccountingRsn_ReasonName.KeyField = false;
					    _AccountingRsn_ReasonName.Length = 50;
					    _AccountingRsn_ReasonName.AllowedChars = AllowedChars.AlphaNumericUpper;
					    _AccountingRsn_ReasonName.ZeroFilled = false;

					    AccountingRsn.AddField(_AccountingRsn_ReasonName);

					    //Field "AccountingRsn_UpdateDate"
                        this._AccountingRsn_UpdateDate = AccountingRsn.CreateDatetimeField();
					    _AccountingRsn_UpdateDate.Alias = "UpdateDate";
					    _AccountingRsn_UpdateDate.DBName = "UpdateDate";
                        _AccountingRsn_UpdateDate.LabelDescription = "Data di modifica";
                        _AccountingRsn_UpdateDate.StatusBarDescription = "Data di modifica";
                        _AccountingRsn_UpdateDate.ToolTipDescription = "Data di modifica";
                        _AccountingRsn_UpdateDate.LabelDescriptionID = null;
                        _AccountingRsn_UpdateDate.StatusbarDescriptionID = null;
                        _AccountingRsn_UpdateDate.TooltipDescriptionID = null;
                        _AccountingRsn_UpdateDate.Nullable = true;
					    _AccountingRsn_UpdateDate.KeyField = false;
					    _AccountingRsn_UpdateDate.UnboundField = false;
					    AccountingRsn.AddField(_AccountingRsn_UpdateDate);
						// UpdateDate fills the table's UpdateDate slot directly from the backing
						// field, the same way MadeDate does.
						AccountingRsn.UpdateDate = _AccountingRsn_UpdateDate;

					    //Field "AccountingRsn_UpdateUser"
                        this._AccountingRsn_UpdateUser = AccountingRsn.CreateNumericField();
					    _AccountingRsn_UpdateUser.Alias = "UpdateUser";
					    _AccountingRsn_UpdateUser.DBName = "UpdateUser";
                        _AccountingRsn_UpdateUser.LabelDescription = "Utente di modifica";
                        _AccountingRsn_UpdateUser.StatusBarDescription = "Utente di modifica";
                        _AccountingRsn_UpdateUser.ToolTipDescription = "Utente di modifica";
                        _AccountingRsn_UpdateUser.LabelDescriptionID = null;
                        _AccountingRsn_UpdateUser.StatusbarDescriptionID = null;
                        _AccountingRsn_UpdateUser.TooltipDescriptionID = null;
                        _AccountingRsn_UpdateUser.Nullable = true;
					    _AccountingRsn_UpdateUser.KeyField = false;
					    _AccountingRsn_UpdateUser.UnboundField = false;
					    _AccountingRsn_UpdateUser.Type = AlrilixDbTypes.Int;
					    _AccountingRsn_UpdateUser.AllowedSigns = AllowedSigns.Integer;
					    _AccountingRsn_UpdateUser.Rounding = Roundings.NearUpper;
					    _AccountingRsn_UpdateUser.PrecisionDigits = (int)10;
					    _AccountingRsn_UpdateUser.DecimalDigits = (int)0;

					    AccountingRsn.AddField(_AccountingRsn_UpdateUser);
						// Like MadeUser, this slot is filled through the public property, which
						// re-enters InternalMakeDefinition(Tables) while this method is still
						// running.
						AccountingRsn.UpdateUser = AccountingRsn_UpdateUser;

					    //Field "AccountingRsn_VATYear"
                        this._AccountingRsn_VATYear = AccountingRsn.CreateNumericField();
					    _AccountingRsn_VATYear.Alias = "VATYear";
					    _AccountingRsn_VATYear.DBName = "VATYear";
                        _AccountingRsn_VATYear.LabelDescription = "Anno";
                        _AccountingRsn_VATYear.StatusBarDescription = "Anno";
                        _AccountingRsn_VATYear.ToolTipDescription = "Anno";
                        _AccountingRsn_VATYear.LabelDescriptionID = null;
                        _AccountingRsn_VATYear.StatusbarDescriptionID = null;
                        _AccountingRsn_VATYear.TooltipDescriptionID = null;
                        _AccountingRsn_VATYear.Nullable = false;
					    // VATYear is an integer key column with four precision digits and no
					    // decimals. For example, 9999 fits within the digit count, while 10000
					    // needs five digits and exceeds it.
					    _AccountingRsn_VATYear.KeyField = true;
					    _AccountingRsn_VATYear.UnboundField = false;
					    _AccountingRsn_VATYear.Type = AlrilixDbTypes.Int;
					    _AccountingRsn_VATYear.AllowedSigns = AllowedSigns.Integer;
					    _AccountingRsn_VATYear.Rounding = Roundings.NearUpper;
					    // Compared with the audit user columns, only the precision differs (4
					    // here, 10 there). Type, signs, rounding and zero decimals are identical.
					    _AccountingRsn_VATYear.PrecisionDigits = (int)4;
					    _AccountingRsn_VATYear.DecimalDigits = (int)0;

					    AccountingRsn.AddField(_AccountingRsn_VATYear);

					    //Field "AccountingRsn_InConsideration"
                        this._AccountingRsn_InConsideration = AccountingRsn.CreateBoolField();
					    _AccountingRsn_InConsideration.Alias = "InConsideration";
					    _AccountingRsn_InConsideration.DBName = "InConsideration";
                        _AccountingRsn_InConsideration.LabelDescription = "Considera sui corrispettivi";
                        _AccountingRsn_InConsideration.StatusBarDescription = "Considera sui corrispettivi";
                        _AccountingRsn_InConsideration.ToolTipDescription = "Considera sui corrispettivi";
                        _AccountingRsn_InConsideration.LabelDescriptionID = null;
                        _AccountingRsn_InConsideration.StatusbarDescriptionID = null;
                        _AccountingRsn_InConsideration.TooltipDescriptionID = null;
                        _AccountingRsn_InConsideration.Nullable = false;
					    _AccountingRsn_InConsideration.KeyField = false;
					    _AccountingRsn_InConsideration.UnboundField = false;
					    // The default is built by parsing the text "True" into the framework's
					    // boolean type when this method runs. InBlackList, InVATAttachment, InC3
					    // and InVATData default the same way, while VariationNote, SelfInvoice,
					    // ReverseCharge, VATReverseCharge, VATSelfInvoice and VATVariationNote
					    // parse "False".
					    _AccountingRsn_InConsideration.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");

					    AccountingRsn.AddField(_AccountingRsn_InConsideration);

					    //Field "AccountingRsn_ValueOperation"
                        this._AccountingRsn_ValueOperation = AccountingRsn.CreateEnumeratedField();
					    _AccountingRsn_ValueOperation.Alias = "ValueOperation";
					    _AccountingRsn_ValueOperation.DBName = "ValueOperation";
                        _AccountingRsn_ValueOperation.LabelDescription = "Operazione su importi";
                        _AccountingRsn_ValueOperation.StatusBarDescription = "Operazione effettuata sugli importi";
                        _AccountingRsn_ValueOperation.ToolTipDescription = "Operazione effettuata sugli importi";
                        _AccountingRsn_ValueOperation.LabelDescriptionID = null;
                        _AccountingRsn_ValueOperation.StatusbarDescriptionID = null;
                        _AccountingRsn_ValueOperation.TooltipDescriptionID = null;
                        _AccountingRsn_ValueOperation.Nullable = false;
					    _AccountingRsn_ValueOperation.KeyField = false;
					    _AccountingRsn_ValueOperation.UnboundField = false;
					    // EnumeratedType fixes which enum the column holds, and the DefaultValue
					    // on the next line is a member of that same enum. If the type changes, the
					    // default has to change with it, or the default would no longer belong to
					    // the declared enum.
					    _AccountingRsn_ValueOperation.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation);
					    _AccountingRsn_ValueOperation.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation.Incrementa;

					    AccountingRsn.AddField(_AccountingRsn_ValueOperation);

					    //Field "AccountingRsn_CounterOperation"
                        this._AccountingRsn_CounterOperation = AccountingRsn.CreateEnumeratedField();
					    _AccountingRsn_CounterOperation.Alias = "CounterOperation";
					    _AccountingRsn_CounterOperation.DBName = "CounterOperation";
                        _AccountingRsn_CounterOperation.LabelDescription = "Operazione su contatori";
                        _AccountingRsn_CounterOperation.StatusBarDescription = "Operazione effettuata sui contatori (es. Numero documenti emessi)";
                        _AccountingRsn_CounterOperation.ToolTipDescription = "Operazione effettuata sui contatori (es. Numero documenti emessi)";
                        _AccountingRsn_CounterOperation.LabelDescriptionID = null;
                        _AccountingRsn_CounterOperation.StatusbarDescriptionID = null;
                        _AccountingRsn_CounterOperation.TooltipDescriptionID = null;
                        _AccountingRsn_CounterOperation.Nullable = false;
					    _AccountingRsn_CounterOperation.KeyField = false;
					    _AccountingRsn_CounterOperation.UnboundField = false;
					    // CounterOperation uses its own enum type, separate from ValueOperation's,
					    // even though both defaults are members named Incrementa. The two columns
					    // cannot share one enum value.
					    _AccountingRsn_CounterOperation.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CounterOperation);
					    _AccountingRsn_CounterOperation.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.CounterOperation.Incrementa;

					    AccountingRsn.AddField(_AccountingRsn_CounterOperation);

					    //Field "AccountingRsn_SourceApplType"
                        this._AccountingRsn_SourceApplType = AccountingRsn.CreateEnumeratedField();
					    _AccountingRsn_SourceApplType.Alias = "SourceApplType";
					    _AccountingRsn_SourceApplType.DBName = "SourceApplType";
                        _AccountingRsn_SourceApplType.LabelDescription = "Applicazione di provenienza";
                        _AccountingRsn_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
                        _AccountingRsn_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
                        _AccountingRsn_SourceApplType.LabelDescriptionID = null;
                        _AccountingRsn_SourceApplType.StatusbarDescriptionID = null;
                        _AccountingRsn_SourceApplType.TooltipDescriptionID = null;
                        _AccountingRsn_SourceApplType.Nullable = false;
					    // SourceApplType is the only key column that is enumerated and the only
					    // key column with a default. Its enum comes from a shared namespace, while
					    // the other enums here come from this module's Enumerations namespace.
					    _AccountingRsn_SourceApplType.KeyField = true;
					    _AccountingRsn_SourceApplType.UnboundField = false;
					    _AccountingRsn_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
					    _AccountingRsn_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.eFiscali;

					    AccountingRsn.AddField(_AccountingRsn_SourceApplType);

					    //Field "AccountingRsn_InBlackList"
                        this._AccountingRsn_InBlackList = AccountingRsn.CreateBoolField();
					    _AccountingRsn_InBlackList.Alias = "InBlackList";
					    _AccountingRsn_InBlackList.DBName = "InBlackList";
                        _AccountingRsn_InBlackList.LabelDescription = "Considera in Black list";
                        _AccountingRsn_InBlackList.StatusBarDescription = "Considera in Black list";
                        _AccountingRsn_InBlackList.ToolTipDescription = "Considera in Black list";
                        _AccountingRsn_InBlackList.LabelDescriptionID = null;
                        _AccountingRsn_InBlackList.StatusbarDescriptionID = null;
                        _AccountingRsn_InBlackList.TooltipDescriptionID = null;
                        _AccountingRsn_InBlackList.Nullable = false;
					    _AccountingRsn_InBlackList.KeyField = false;
					    _AccountingRsn_InBlackList.UnboundField = false;
					    // InBlackList defaults to true, as do the other "consider in" flags:
					    // InConsideration, InVATAttachment, InC3 and InVATData.
					    _AccountingRsn_InBlackList.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");

					    AccountingRsn.AddField(_AccountingRsn_InBlackList);

					    //Field "AccountingRsn_InVATAttachment"
                        this._AccountingRsn_InVATAttachment = AccountingRsn.CreateBoolField();
					    _AccountingRsn_InVATAttachment.Alias = "InVATAttachment";
					    _AccountingRsn_InVATAttachment.DBName = "InVATAttachment";
                        _AccountingRsn_InVATAttachment.LabelDescription = "Considera in Elenchi cli/for";
                        _AccountingRsn_InVATAttachment.StatusBarDescription = "Considera in Elenchi cli/for";
                        _AccountingRsn_InVATAttachment.ToolTipDescription = "Considera in Elenchi cli/for";
                        _AccountingRsn_InVATAttachment.LabelDescriptionID = null;
                        _AccountingRsn_InVATAttachment.StatusbarDescriptionID = null;
                        _AccountingRsn_InVATAttachment.TooltipDescriptionID = null;
                        _AccountingRsn_InVATAttachment.Nullable = false;
					    _AccountingRsn_InVATAttachment.KeyField = false;
					    _AccountingRsn_InVATAttachment.UnboundField = false;
					    // InVATAttachment is configured exactly like InBlackList: non-nullable,
					    // not a key, bound, and defaulting to true.
					    _AccountingRsn_InVATAttachment.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");

					    AccountingRsn.AddField(_AccountingRsn_InVATAttachment);

					    //Field "AccountingRsn_InC3"
                        this._AccountingRsn_InC3 = AccountingRsn.CreateBoolField();
					    _AccountingRsn_InC3.Alias = "InC3";
					    _AccountingRsn_InC3.DBName = "InC3";
                        _AccountingRsn_InC3.LabelDescription = "Considera in Com. 3000 euro";
                        _AccountingRsn_InC3.StatusBarDescription = "Considera in Com. 3000 euro";
                        _AccountingRsn_InC3.ToolTipDescription = "Considera in Com. 3000 euro";
                        _AccountingRsn_InC3.LabelDescriptionID = null;
                        _AccountingRsn_InC3.StatusbarDescriptionID = null;
                        _AccountingRsn_InC3.TooltipDescriptionID = null;
                        _AccountingRsn_InC3.Nullable = false;
					    _AccountingRsn_InC3.KeyField = false;
					    _AccountingRsn_InC3.UnboundField = false;
					    // InC3 follows the same pattern. Its label text mentions a 3000 euro
					    // threshold, but nothing in this method enforces any amount.
					    _AccountingRsn_InC3.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");

					    AccountingRsn.AddField(_AccountingRsn_InC3);

					    //Field "AccountingRsn_VariationNote"
                        this._AccountingRsn_VariationNote = AccountingRsn.CreateBoolField();
					    _AccountingRsn_VariationNote.Alias = "VariationNote";
					    _AccountingRsn_VariationNote.DBName = "VariationNote";
                        _AccountingRsn_VariationNote.LabelDescription = "Nota di variazione";
                        _AccountingRsn_VariationNote.StatusBarDescription = "Nota di variazione";
                        _AccountingRsn_VariationNote.ToolTipDescription = "Nota di variazione";
                        _AccountingRsn_VariationNote.LabelDescriptionID = null;
                        _AccountingRsn_VariationNote.StatusbarDescriptionID = null;
                        _AccountingRsn_VariationNote.TooltipDescriptionID = null;
                        _AccountingRsn_VariationNote.Nullable = false;
					    _AccountingRsn_VariationNote.KeyField = false;
					    _AccountingRsn_VariationNote.UnboundField = false;
					    // VariationNote is the first of the flags that default to false.
					    // VATVariationNote is a separate column with its own default.
					    _AccountingRsn_VariationNote.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_VariationNote);

					    //Field "AccountingRsn_SelfInvoice"
                        this._AccountingRsn_SelfInvoice = AccountingRsn.CreateBoolField();
					    _AccountingRsn_SelfInvoice.Alias = "SelfInvoice";
					    _AccountingRsn_SelfInvoice.DBName = "SelfInvoice";
                        _AccountingRsn_SelfInvoice.LabelDescription = "Autofattura";
                        _AccountingRsn_SelfInvoice.StatusBarDescription = "Autofattura";
                        _AccountingRsn_SelfInvoice.ToolTipDescription = "Autofattura";
                        _AccountingRsn_SelfInvoice.LabelDescriptionID = null;
                        _AccountingRsn_SelfInvoice.StatusbarDescriptionID = null;
                        _AccountingRsn_SelfInvoice.TooltipDescriptionID = null;
                        _AccountingRsn_SelfInvoice.Nullable = false;
					    _AccountingRsn_SelfInvoice.KeyField = false;
					    _AccountingRsn_SelfInvoice.UnboundField = false;
					    // SelfInvoice and VATSelfInvoice carry the same label text but have
					    // different aliases and DBNames, so they are stored as two independent
					    // columns.
					    _AccountingRsn_SelfInvoice.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_SelfInvoice);

					    //Field "AccountingRsn_InVATData"
                        this._AccountingRsn_InVATData = AccountingRsn.CreateBoolField();
					    _AccountingRsn_InVATData.Alias = "InVATData";
					    _AccountingRsn_InVATData.DBName = "InVATData";
                        _AccountingRsn_InVATData.LabelDescription = "Considera in comun. Dati fatture";
                        _AccountingRsn_InVATData.StatusBarDescription = "Considera in comun. Dati fatture";
                        _AccountingRsn_InVATData.ToolTipDescription = "Indica se le registrazioni con la causale contabile in oggetto devono essere portate in comunicazione Dati fatture";
                        _AccountingRsn_InVATData.LabelDescriptionID = null;
                        _AccountingRsn_InVATData.StatusbarDescriptionID = null;
                        _AccountingRsn_InVATData.TooltipDescriptionID = null;
                        _AccountingRsn_InVATData.Nullable = false;
					    _AccountingRsn_InVATData.KeyField = false;
					    _AccountingRsn_InVATData.UnboundField = false;
					    // InVATData is the one flag whose tooltip is longer than its label and
					    // status-bar text. Its default is true.
					    _AccountingRsn_InVATData.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");

					    AccountingRsn.AddField(_AccountingRsn_InVATData);

					    //Field "AccountingRsn_ReverseCharge"
                        this._AccountingRsn_ReverseCharge = AccountingRsn.CreateBoolField();
					    _AccountingRsn_ReverseCharge.Alias = "ReverseCharge";
					    _AccountingRsn_ReverseCharge.DBName = "ReverseCharge";
                        _AccountingRsn_ReverseCharge.LabelDescription = "Reverse charge";
                        _AccountingRsn_ReverseCharge.StatusBarDescription = "Reverse charge";
                        _AccountingRsn_ReverseCharge.ToolTipDescription = "Reverse charge";
                        _AccountingRsn_ReverseCharge.LabelDescriptionID = null;
                        _AccountingRsn_ReverseCharge.StatusbarDescriptionID = null;
                        _AccountingRsn_ReverseCharge.TooltipDescriptionID = null;
                        _AccountingRsn_ReverseCharge.Nullable = false;
					    _AccountingRsn_ReverseCharge.KeyField = false;
					    _AccountingRsn_ReverseCharge.UnboundField = false;
					    // ReverseCharge and VATReverseCharge also share a label. They are two
					    // columns, and setting one does not affect the other.
					    _AccountingRsn_ReverseCharge.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_ReverseCharge);

					    //Field "AccountingRsn_VATReverseCharge"
                        this._AccountingRsn_VATReverseCharge = AccountingRsn.CreateBoolField();
					    _AccountingRsn_VATReverseCharge.Alias = "VATReverseCharge";
					    _AccountingRsn_VATReverseCharge.DBName = "VATReverseCharge";
                        _AccountingRsn_VATReverseCharge.LabelDescription = "Reverse charge";
                        _AccountingRsn_VATReverseCharge.StatusBarDescription = "Indica se la causale contabile è di tipo Reverse charge";
                        _AccountingRsn_VATReverseCharge.ToolTipDescription = "Indica se la causale contabile è di tipo Reverse charge";
                        _AccountingRsn_VATReverseCharge.LabelDescriptionID = null;
                        _AccountingRsn_VATReverseCharge.StatusbarDescriptionID = null;
                        _AccountingRsn_VATReverseCharge.TooltipDescriptionID = null;
                        _AccountingRsn_VATReverseCharge.Nullable = false;
					    _AccountingRsn_VATReverseCharge.KeyField = false;
					    _AccountingRsn_VATReverseCharge.UnboundField = false;
					    // VATReverseCharge differs from ReverseCharge only in its alias, DBName
					    // and the longer status-bar and tooltip text. The default is false for
					    // both.
					    _AccountingRsn_VATReverseCharge.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_VATReverseCharge);

					    //Field "AccountingRsn_VATSelfInvoice"
                        this._AccountingRsn_VATSelfInvoice = AccountingRsn.CreateBoolField();
					    _AccountingRsn_VATSelfInvoice.Alias = "VATSelfInvoice";
					    _AccountingRsn_VATSelfInvoice.DBName = "VATSelfInvoice";
                        _AccountingRsn_VATSelfInvoice.LabelDescription = "Autofattura";
                        _AccountingRsn_VATSelfInvoice.StatusBarDescription = "Indica se la causale contabile è un'autofattura";
                        _AccountingRsn_VATSelfInvoice.ToolTipDescription = "Indica se la causale contabile è un'autofattura";
                        _AccountingRsn_VATSelfInvoice.LabelDescriptionID = null;
                        _AccountingRsn_VATSelfInvoice.StatusbarDescriptionID = null;
                        _AccountingRsn_VATSelfInvoice.TooltipDescriptionID = null;
                        _AccountingRsn_VATSelfInvoice.Nullable = false;
					    _AccountingRsn_VATSelfInvoice.KeyField = false;
					    _AccountingRsn_VATSelfInvoice.UnboundField = false;
					    // VATSelfInvoice defaults to false, the same as SelfInvoice.
					    _AccountingRsn_VATSelfInvoice.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_VATSelfInvoice);

					    //Field "AccountingRsn_VATDocumentType"
                        this._AccountingRsn_VATDocumentType = AccountingRsn.CreateEnumeratedField();
					    _AccountingRsn_VATDocumentType.Alias = "VATDocumentType";
					    _AccountingRsn_VATDocumentType.DBName = "VATDocumentType";
                        _AccountingRsn_VATDocumentType.LabelDescription = "Tipo documento";
                        _AccountingRsn_VATDocumentType.StatusBarDescription = "Indica il tipo documento da riportare in comunicazione Dati fatture";
                        _AccountingRsn_VATDocumentType.ToolTipDescription = "Indica il tipo documento da riportare in comunicazione Dati fatture";
                        _AccountingRsn_VATDocumentType.LabelDescriptionID = null;
                        _AccountingRsn_VATDocumentType.StatusbarDescriptionID = null;
                        _AccountingRsn_VATDocumentType.TooltipDescriptionID = null;
                        _AccountingRsn_VATDocumentType.Nullable = false;
					    _AccountingRsn_VATDocumentType.KeyField = false;
					    _AccountingRsn_VATDocumentType.UnboundField = false;
					    _AccountingRsn_VATDocumentType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataDocumentType);
					    // The default document type is the enum member named Non_definito, which
					    // belongs to the same enum as the EnumeratedType set above.
					    _AccountingRsn_VATDocumentType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataDocumentType.Non_definito;

					    AccountingRsn.AddField(_AccountingRsn_VATDocumentType);

					    //Field "AccountingRsn_VATVariationNote"
                        this._AccountingRsn_VATVariationNote = AccountingRsn.CreateBoolField();
					    _AccountingRsn_VATVariationNote.Alias = "VATVariationNote";
					    _AccountingRsn_VATVariationNote.DBName = "VATVariationNote";
                        _AccountingRsn_VATVariationNote.LabelDescription = "Nota di variazione intra comunitaria";
                        _AccountingRsn_VATVariationNote.StatusBarDescription = "Indica se la causale è una nota di variazione intra comunitaria";
                        _AccountingRsn_VATVariationNote.ToolTipDescription = "Indica se la causale è una nota di variazione intra comunitaria";
                        _AccountingRsn_VATVariationNote.LabelDescriptionID = null;
                        _AccountingRsn_VATVariationNote.StatusbarDescriptionID = null;
                        _AccountingRsn_VATVariationNote.TooltipDescriptionID = null;
                        _AccountingRsn_VATVariationNote.Nullable = false;
					    _AccountingRsn_VATVariationNote.KeyField = false;
					    _AccountingRsn_VATVariationNote.UnboundField = false;
					    // VATVariationNote is the last boolean flag. Like the other VAT-prefixed
					    // flags, it defaults to false.
					    _AccountingRsn_VATVariationNote.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");

					    AccountingRsn.AddField(_AccountingRsn_VATVariationNote);

					    //Field "AccountingRsn_ChargeabilityTax"
                        this._AccountingRsn_ChargeabilityTax = AccountingRsn.CreateEnumeratedField();
					    _AccountingRsn_ChargeabilityTax.Alias = "ChargeabilityTax";
					    _AccountingRsn_ChargeabilityTax.DBName = "ChargeabilityTax";
                        _AccountingRsn_ChargeabilityTax.LabelDescription = "Esigibilità IVA";
                        _AccountingRsn_ChargeabilityTax.StatusBarDescription = "Indica il tipo di esigibilità IVA";
                        _AccountingRsn_ChargeabilityTax.ToolTipDescription = "Indica il tipo di esigibilità IVA";
                        _AccountingRsn_ChargeabilityTax.LabelDescriptionID = null;
                        _AccountingRsn_ChargeabilityTax.StatusbarDescriptionID = null;
                        _AccountingRsn_ChargeabilityTax.TooltipDescriptionID = null;
                        _AccountingRsn_ChargeabilityTax.Nullable = false;
					    _AccountingRsn_ChargeabilityTax.KeyField = false;
					    _AccountingRsn_ChargeabilityTax.UnboundField = false;
					    _AccountingRsn_ChargeabilityTax.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType);
					    // The default is the enum member Immediata of ChargeabilityTaxType, the
					    // same type assigned to EnumeratedType just above.
					    _AccountingRsn_ChargeabilityTax.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType.Immediata;

					    AccountingRsn.AddField(_AccountingRsn_ChargeabilityTax);

					    //Field - TimeStamp
					    _AccountingRsn_Version = AccountingRsn.CreateTimeStampField();
					    // The timestamp column sets no descriptions, IDs or UnboundField. It is
					    // nullable and not a key.
					    _AccountingRsn_Version.Alias = "Version";
					    _AccountingRsn_Version.DBName = "Version";
					    _AccountingRsn_Version.Nullable = true;
					    _AccountingRsn_Version.KeyField = false;
					    AccountingRsn.AddField(_AccountingRsn_Version);
					    // The descriptor is stored as the table's TimeStampField through the
					    // public AccountingRsn_Version property, which again passes through
					    // InternalMakeDefinition(Tables) before returning the field assigned
					    // above.
					    AccountingRsn.TimeStampField = AccountingRsn_Version;
			}
		
			/// <summary>
			/// The "ExternalEntitiesDefinition" definition.
			/// </summary>
			protected override void ExternalEntitiesDefinition()
			{
		        //Table"AccountingRsn"
                ITableDescriptorView externalTable = Tables["AccountingRsn"];

				//CompanyGroup
				this._AccountingRsn_CompanyGroup = externalTable.CreateExternalTable();
				// Alias and LocalAlias are both "CompanyGroup", and the getter for the joined
				// column takes its name from this external table.
				_AccountingRsn_CompanyGroup.Alias = "CompanyGroup";
				_AccountingRsn_CompanyGroup.LocalAlias = "CompanyGroup";
				// ExternalBusinessName is a full type name written as plain text, so the compiler
				// does not check it. Renaming or moving that business class requires this string
				// to be edited.
				_AccountingRsn_CompanyGroup.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
                // ForeignTableAlias names the local table by the same alias
                // MasterEntitiesDefinition gave it. That is the alias under which the table was
                // looked up at the start of this method.
                _AccountingRsn_CompanyGroup.ForeignTableAlias = "AccountingRsn";
                // The relation is marked Inner for both joined tables.
                _AccountingRsn_CompanyGroup.RelationType = RelationsType.Inner;
				// DBName and SubstituteStatement are computed by base helpers that receive this
				// descriptor. They run only after its aliases, business name, foreign alias and
				// relation are set, so anything those helpers read from the descriptor has already
				// been filled in.
				_AccountingRsn_CompanyGroup.DBName = this.GetExternalTableDBName(_AccountingRsn_CompanyGroup);
				_AccountingRsn_CompanyGroup.SubstituteStatement = this.GetExternalTableSubstituteStatement(_AccountingRsn_CompanyGroup);
				// The external table is attached to the local table before its binds and fields
				// are added, and the same descriptor object keeps being modified after it is
				// attached.
				externalTable.AddExternalTable(_AccountingRsn_CompanyGroup);
				// The local CompanyGroupCode key column is bound to the external field of the same
				// name, which GetExternalField resolves. This is the only bind this external table
				// gets.
				_AccountingRsn_CompanyGroup.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_AccountingRsn_CompanyGroup, "CompanyGroupCode"));
				// CompanyGroupName is the single column taken from the joined table. It is created
				// for that table and then added to it, and the public property exposes it after
				// the ExternalEntities stage.
				_AccountingRsn_CompanyGroup_CompanyGroupName = CreateExternalField(_AccountingRsn_CompanyGroup, "CompanyGroupName");
				_AccountingRsn_CompanyGroup.AddField(_AccountingRsn_CompanyGroup_CompanyGroupName);

				
				//Table"AccountingRsn"
				externalTable = this.Tables["AccountingRsn"];

				//AccountsChartModel
				this._AccountingRsn_AccountsChartModel = externalTable.CreateExternalTable();
				// The local table is looked up again under the same key, so the second external
				// table hangs off AccountingRsn as well. The steps that follow repeat the company
				// group setup in the same order.
				_AccountingRsn_AccountsChartModel.Alias = "AccountsChartModel";
				_AccountingRsn_AccountsChartModel.LocalAlias = "AccountsChartModel";
				// This business type name is also plain text that the compiler never checks.
				_AccountingRsn_AccountsChartModel.ExternalBusinessName = @"BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS";
                _AccountingRsn_AccountsChartModel.ForeignTableAlias = "AccountingRsn";
                _AccountingRsn_AccountsChartModel.RelationType = RelationsType.Inner;
				// Just as for CompanyGroup, the helpers run only after the aliases, business name,
				// foreign alias and relation are set.
				_AccountingRsn_AccountsChartModel.DBName = this.GetExternalTableDBName(_AccountingRsn_AccountsChartModel);
				_AccountingRsn_AccountsChartModel.SubstituteStatement = this.GetExternalTableSubstituteStatement(_AccountingRsn_AccountsChartModel);
				externalTable.AddExternalTable(_AccountingRsn_AccountsChartModel);
				// Two binds are added, CompanyGroupCode and then ModelCode, and both are local key
				// columns. A row therefore matches on the pair: for example, group A with model M1
				// and group B with model M1 are two different matches even though the model code
				// is the same.
				_AccountingRsn_AccountsChartModel.ExternalBinds.Add("CompanyGroupCode", GetExternalField(_AccountingRsn_AccountsChartModel, "CompanyGroupCode"));
				_AccountingRsn_AccountsChartModel.ExternalBinds.Add("ModelCode", GetExternalField(_AccountingRsn_AccountsChartModel, "ModelCode"));
				// ModelName is the one column read from this joined table. It is added to the
				// external table after both binds are in place, and the property for it requests
				// the ExternalEntities stage.
				_AccountingRsn_AccountsChartModel_ModelName = CreateExternalField(_AccountingRsn_AccountsChartModel, "ModelName");
				_AccountingRsn_AccountsChartModel.AddField(_AccountingRsn_AccountsChartModel_ModelName);

			}
		  
		
    }
}




#pragma warning restore 1591
