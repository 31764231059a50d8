/*
 * Describes a two-table entity to the framework. VATData is a header table keyed by company code,
 * year and document progressive. VATDataRows is a detail table that repeats that key and adds a
 * row counter. The constructor records the names of the companion business, data-layer and
 * data-set types. The protected overrides build the table and field descriptors, attach lookup
 * tables that pull names and flags from other business objects, and join header to rows on the
 * three shared key columns. Every public getter calls InternalMakeDefinition with a status before
 * returning its descriptor. The lookups are created from the stored table descriptors, so the
 * header and detail tables must already exist when ExternalEntitiesDefinition runs.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	#region VATDataED definition implementation
	/// <summary>
	/// Dati fatture
	/// </summary>
	[System.Serializable]
	public class VATDataED : EntityDefinition
	{
		#region Private variables
		/// <summary>
		/// Descriptor for the header table, followed by one descriptor per header column. Each
		/// stays null until MasterEntitiesDefinition assigns it. The public getters return these
		/// very references, so every caller shares the same descriptor objects.
		/// </summary>
		private ITableDescriptorView _VATData;
			private StringFieldDescriptor _VATData_CompanyCode;
			private NumericFieldDescriptor _VATData_VATYear;
			private NumericFieldDescriptor _VATData_DocCumulative;
			private DatetimeFieldDescriptor _VATData_MadeDate;
			private NumericFieldDescriptor _VATData_MadeUser;
			private DatetimeFieldDescriptor _VATData_UpdateDate;
			private NumericFieldDescriptor _VATData_UpdateUser;
			private StringFieldDescriptor _VATData_CompanyGroupCode;
			private StringFieldDescriptor _VATData_CustSupplCode;
			private DateFieldDescriptor _VATData_DocumentDate;
			private StringFieldDescriptor _VATData_LocationCode;
			private StringFieldDescriptor _VATData_ModelCode;
			private StringFieldDescriptor _VATData_ProtocolNumber;
			private StringFieldDescriptor _VATData_SourceApplName;
			private StringFieldDescriptor _VATData_RecordingNumber;
			private EnumeratedFieldDescriptor _VATData_CustSupplType;
			private StringFieldDescriptor _VATData_DocumentNumber;
			private StringFieldDescriptor _VATData_ReasonCode;
			private DateFieldDescriptor _VATData_RecordingDate;
			private EnumeratedFieldDescriptor _VATData_SourceApplType;
			private DateFieldDescriptor _VATData_VATDate;
			private StringFieldDescriptor _VATData_VATRegisterId;
			private BoolFieldDescriptor _VATData_ImportedFlag;
			private NumericFieldDescriptor _VATData_TotalDoc;
			private NumericFieldDescriptor _VATData_TotalVATAmount;
			private NumericFieldDescriptor _VATData_TotalVATTaxable;
			private BoolFieldDescriptor _VATData_SummaryDocument;
			private TimeStampFieldDescriptor _VATData_Version;
		/// <summary>
		/// Descriptor for the detail table and its columns, assigned only in
		/// PrimaryEntitiesDefinition. The detail repeats the header's three key columns and adds
		/// DocCumulativeRow, which tells apart the rows that belong to one document.
		/// </summary>
		private ITableDescriptorView _VATDataRows;
			private StringFieldDescriptor _VATDataRows_CompanyCode;
			private NumericFieldDescriptor _VATDataRows_VATYear;
			private NumericFieldDescriptor _VATDataRows_DocCumulativeRow;
			private NumericFieldDescriptor _VATDataRows_DocCumulative;
			private DatetimeFieldDescriptor _VATDataRows_MadeDate;
			private DatetimeFieldDescriptor _VATDataRows_UpdateDate;
			private NumericFieldDescriptor _VATDataRows_MadeUser;
			private NumericFieldDescriptor _VATDataRows_UpdateUser;
			private StringFieldDescriptor _VATDataRows_VATCode;
			private NumericFieldDescriptor _VATDataRows_VATTaxable;
			private NumericFieldDescriptor _VATDataRows_VATAmount;
			private StringFieldDescriptor _VATDataRows_CompanyGroupCode;
			private EnumeratedFieldDescriptor _VATDataRows_SourceApplType;
			private EnumeratedFieldDescriptor _VATDataRows_ReverseChargeType;
			private EnumeratedFieldDescriptor _VATDataRows_OperationType;
			private TimeStampFieldDescriptor _VATDataRows_Version;
		/// <summary>
		/// Lookup table descriptors, each followed by the columns it brings in. All are assigned
		/// only in ExternalEntitiesDefinition. A lookup and its fields are stored separately so the
		/// getters can hand out either one.
		/// </summary>
		private IExternalTableDescriptorView _VATData_AccountingRsn;
			private GenericFieldDescriptor _VATData_AccountingRsn_ReasonName;
			private GenericFieldDescriptor _VATData_AccountingRsn_ReverseCharge;
			private GenericFieldDescriptor _VATData_AccountingRsn_SelfInvoice;
			private GenericFieldDescriptor _VATData_AccountingRsn_VariationNote;
		private IExternalTableDescriptorView _VATData_CustomerSupplier;
			private GenericFieldDescriptor _VATData_CustomerSupplier_C3SubjectType;
			private GenericFieldDescriptor _VATData_CustomerSupplier_CompanyName;
			private GenericFieldDescriptor _VATData_CustomerSupplier_FiscalCode;
		private IExternalTableDescriptorView _VATData_Company;
			private GenericFieldDescriptor _VATData_Company_CompanyName;
		private IExternalTableDescriptorView _VATData_Location;
			private GenericFieldDescriptor _VATData_Location_LocationName;
		private IExternalTableDescriptorView _VATData_VATRegister;
			private GenericFieldDescriptor _VATData_VATRegister_VATRegisterType;
		/// <summary>
		/// This is the single lookup created on the detail table instead of the header. Its name
		/// ends in VATCodeCode because that is its LocalAlias, while its Alias is VATCode.
		/// </summary>
		private IExternalTableDescriptorView _VATDataRows_VATCodeCode;
			private GenericFieldDescriptor _VATDataRows_VATCodeCode_VATName;
		#endregion Private variables

		#region Constructor
		/// <summary>
		/// VATData ED costructor.
		/// </summary>
		public VATDataED(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection,infoSystem)
		{
			// BaseName, BaseNamespace and the fully qualified names below identify this entity and
			// its companion types to the base class. All of them are plain strings, so renaming or
			// moving any of those types needs a matching edit here, and the compiler will not flag
			// a mismatch.
			this.BaseName = "VATData";
			this.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			this.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATDataED";
			// The business, data-layer and data-set classes named here are never referenced as
			// types in this class. Only their names travel, through the base class properties set
			// in this constructor.
			this.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATDataBS";
			this.DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATDataDL";
			this.DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATDataDataSet";
			this.TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			// This entity Description repeats BaseName. The header table gets its own longer
			// Description when MasterEntitiesDefinition builds it.
			this.Description = @"VATData";
			// StaticData is passed to the base class as false. Nothing else in this class reads
			// the flag.
			this.StaticData = false;
		}
		#endregion

		#region Properties
		#region Tavole
		/// <summary>
		/// Returns the header table descriptor after calling InternalMakeDefinition at the
		/// In_definition level. MasterEntitiesDefinition itself goes through this getter for every
		/// CreateXField and AddField call on the header. Each of those calls therefore re-enters
		/// InternalMakeDefinition while the definition is being built.
		/// </summary>
		public ITableDescriptorView VATData
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData;
			}
		}
		/// <summary>
		/// Detail table getter. Unlike the header getter, it asks InternalMakeDefinition for the
		/// In_use level. PrimaryEntitiesDefinition reaches the detail table through this getter for
		/// each field it creates and adds.
		/// </summary>
		public ITableDescriptorView VATDataRows
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows;
			}
		}
		#endregion Tavole

		#region Campi
		/// <summary>
		/// First of the three header key columns: a non-null string of up to 10 characters. The
		/// customer/supplier, company, location and VAT-register lookups all bind to it, and the
		/// relation to the detail rows matches on it.
		/// </summary>
		public StringFieldDescriptor VATData_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CompanyCode;
			}
		}
		/// <summary>
		/// Second header key column. It is an integer with 4 precision digits and no decimals, so
		/// the largest value it can hold is 9999. It is bound by every lookup on the header and is
		/// matched by the header-to-rows relation.
		/// </summary>
		public NumericFieldDescriptor VATData_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_VATYear;
			}
		}
		/// <summary>
		/// Third header key column and the last of the relation keys. It has up to 10 integer
		/// digits, is restricted to positive signs and defaults to 0 when a new header row is
		/// created.
		/// </summary>
		public NumericFieldDescriptor VATData_DocCumulative
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_DocCumulative;
			}
		}
		/// <summary>
		/// Nullable creation timestamp. MasterEntitiesDefinition registers it as the header table's
		/// MadeDate, next to MadeUser, UpdateDate and UpdateUser.
		/// </summary>
		public DatetimeFieldDescriptor VATData_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_MadeDate;
			}
		}
		/// <summary>
		/// Nullable integer for the creating user, registered as the header table's MadeUser. It
		/// allows up to 10 digits.
		/// </summary>
		public NumericFieldDescriptor VATData_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_MadeUser;
			}
		}
		/// <summary>
		/// Nullable modification timestamp, registered as the header table's UpdateDate.
		/// </summary>
		public DatetimeFieldDescriptor VATData_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_UpdateDate;
			}
		}
		/// <summary>
		/// Nullable integer for the modifying user, registered as the header table's UpdateUser. It
		/// allows up to 10 digits.
		/// </summary>
		public NumericFieldDescriptor VATData_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_UpdateUser;
			}
		}
		/// <summary>
		/// Non-key string of up to 80 characters. Among the header lookups, only AccountingRsn
		/// binds to it. The detail rows carry a column of the same name, which binds the VAT code
		/// lookup.
		/// </summary>
		public StringFieldDescriptor VATData_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Non-null string of up to 13 characters. It is one of the five columns binding the
		/// customer/supplier lookup, together with CustSupplType.
		/// </summary>
		public StringFieldDescriptor VATData_CustSupplCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CustSupplCode;
			}
		}
		/// <summary>
		/// Date-only, non-null document date. It is separate from RecordingDate and VATDate, which
		/// are declared the same way.
		/// </summary>
		public DateFieldDescriptor VATData_DocumentDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_DocumentDate;
			}
		}
		/// <summary>
		/// Non-null string of up to 10 characters. It binds the location lookup, together with
		/// CompanyCode and VATYear.
		/// </summary>
		public StringFieldDescriptor VATData_LocationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_LocationCode;
			}
		}
		/// <summary>
		/// Nullable string of up to 10 characters. It is still one of the five columns binding the
		/// AccountingRsn lookup.
		/// </summary>
		public StringFieldDescriptor VATData_ModelCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_ModelCode;
			}
		}
		/// <summary>
		/// Nullable string of up to 30 characters. No lookup or relation in this class uses it.
		/// </summary>
		public StringFieldDescriptor VATData_ProtocolNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_ProtocolNumber;
			}
		}
		/// <summary>
		/// Nullable free-text string of up to 20 characters. It is distinct from SourceApplType,
		/// which is an enumeration and takes part in several lookups.
		/// </summary>
		public StringFieldDescriptor VATData_SourceApplName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_SourceApplName;
			}
		}
		/// <summary>
		/// Non-null string of up to 10 characters. Its default is the text "0", not a number.
		/// </summary>
		public StringFieldDescriptor VATData_RecordingNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_RecordingNumber;
			}
		}
		/// <summary>
		/// Enumerated column typed by the shared CustSupplType enumeration, defaulting to Cliente.
		/// Together with CustSupplCode it selects the customer/supplier lookup row.
		/// </summary>
		public EnumeratedFieldDescriptor VATData_CustSupplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CustSupplType;
			}
		}
		/// <summary>
		/// Non-null string of up to 30 characters, the same length as ProtocolNumber.
		/// </summary>
		public StringFieldDescriptor VATData_DocumentNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_DocumentNumber;
			}
		}
		/// <summary>
		/// Non-null string of up to 5 characters. It is the last of the five AccountingRsn lookup
		/// binds.
		/// </summary>
		public StringFieldDescriptor VATData_ReasonCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_ReasonCode;
			}
		}
		/// <summary>
		/// Date-only, non-null recording date.
		/// </summary>
		public DateFieldDescriptor VATData_RecordingDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_RecordingDate;
			}
		}
		/// <summary>
		/// Enumerated column defaulting to Standard. Three of the five header lookups bind it:
		/// AccountingRsn, CustomerSupplier and VATRegister. The Company and Location lookups do
		/// not.
		/// </summary>
		public EnumeratedFieldDescriptor VATData_SourceApplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_SourceApplType;
			}
		}
		/// <summary>
		/// Date-only, non-null date, declared like DocumentDate and RecordingDate.
		/// </summary>
		public DateFieldDescriptor VATData_VATDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_VATDate;
			}
		}
		/// <summary>
		/// Non-null string of up to 10 characters. It is the fourth bind of the VAT register
		/// lookup, after CompanyCode, VATYear and SourceApplType.
		/// </summary>
		public StringFieldDescriptor VATData_VATRegisterId
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_VATRegisterId;
			}
		}
		/// <summary>
		/// Non-null boolean that starts as false on new rows.
		/// </summary>
		public BoolFieldDescriptor VATData_ImportedFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_ImportedFlag;
			}
		}
		/// <summary>
		/// Non-null decimal with 19 precision digits, 2 of them after the point, defaulting to
		/// zero. This class stores the header totals as their own columns and does not compute them
		/// from the detail rows.
		/// </summary>
		public NumericFieldDescriptor VATData_TotalDoc
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_TotalDoc;
			}
		}
		/// <summary>
		/// Header VAT total. It has the same decimal shape as TotalDoc and defaults to zero.
		/// </summary>
		public NumericFieldDescriptor VATData_TotalVATAmount
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_TotalVATAmount;
			}
		}
		/// <summary>
		/// Header taxable total. It has the same decimal shape as TotalDoc and defaults to zero.
		/// </summary>
		public NumericFieldDescriptor VATData_TotalVATTaxable
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_TotalVATTaxable;
			}
		}
		/// <summary>
		/// Non-null boolean flag that defaults to false.
		/// </summary>
		public BoolFieldDescriptor VATData_SummaryDocument
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_SummaryDocument;
			}
		}
		/// <summary>
		/// Nullable timestamp column, registered as the header table's TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor VATData_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_Version;
			}
		}
		/// <summary>
		/// Detail getters from here on pass In_use to InternalMakeDefinition, as the detail table
		/// getter does. This is the first detail key column and carries the same company code as
		/// the parent header.
		/// </summary>
		public StringFieldDescriptor VATDataRows_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_CompanyCode;
			}
		}
		/// <summary>
		/// Second detail key column. It is a 4-digit integer matching the header's VATYear.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_VATYear;
			}
		}
		/// <summary>
		/// Row counter within one document. It is a positive integer of up to 10 digits and part of
		/// the detail key. Unlike the header DocCumulative it has no default value, so each new row
		/// needs one assigned.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_DocCumulativeRow
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_DocCumulativeRow;
			}
		}
		/// <summary>
		/// Detail copy of the header's document progressive. It is a key column with no default,
		/// and the relation matches it to the header's DocCumulative.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_DocCumulative
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_DocCumulative;
			}
		}
		/// <summary>
		/// Nullable creation timestamp, registered as the detail table's MadeDate.
		/// </summary>
		public DatetimeFieldDescriptor VATDataRows_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_MadeDate;
			}
		}
		/// <summary>
		/// Nullable modification timestamp, registered as the detail table's UpdateDate.
		/// </summary>
		public DatetimeFieldDescriptor VATDataRows_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_UpdateDate;
			}
		}
		/// <summary>
		/// Nullable creating-user number, registered as the detail table's MadeUser.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_MadeUser;
			}
		}
		/// <summary>
		/// Nullable modifying-user number, registered as the detail table's UpdateUser.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_UpdateUser;
			}
		}
		/// <summary>
		/// Non-null string of up to 5 characters. It feeds the VAT code lookup under the bind key
		/// VATCode.
		/// </summary>
		public StringFieldDescriptor VATDataRows_VATCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_VATCode;
			}
		}
		/// <summary>
		/// Row taxable amount: a non-null decimal with 19 precision digits and 2 decimals,
		/// defaulting to zero.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_VATTaxable
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_VATTaxable;
			}
		}
		/// <summary>
		/// Row VAT amount, with the same decimal shape and zero default as VATTaxable.
		/// </summary>
		public NumericFieldDescriptor VATDataRows_VATAmount
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_VATAmount;
			}
		}
		/// <summary>
		/// String of up to 80 characters repeated on each detail row. It is the first bind of the
		/// VAT code lookup, so that lookup does not have to reach the header's value.
		/// </summary>
		public StringFieldDescriptor VATDataRows_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Detail copy of the source application enumeration, defaulting to Standard. It is bound
		/// by the VAT code lookup.
		/// </summary>
		public EnumeratedFieldDescriptor VATDataRows_SourceApplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_SourceApplType;
			}
		}
		/// <summary>
		/// Enumerated column typed by ReverseChargeType, defaulting to Da_causale.
		/// </summary>
		public EnumeratedFieldDescriptor VATDataRows_ReverseChargeType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_ReverseChargeType;
			}
		}
		/// <summary>
		/// Enumerated column typed by VATDataOperationType, defaulting to Non_definito.
		/// </summary>
		public EnumeratedFieldDescriptor VATDataRows_OperationType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_OperationType;
			}
		}
		/// <summary>
		/// Nullable timestamp column, registered as the detail table's TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor VATDataRows_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_Version;
			}
		}
		#endregion Campi

		#region Tavole esterne
		/// <summary>
		/// Lookup getters pass In_internal_use to InternalMakeDefinition. The getters for the
		/// fields a header lookup brings in pass In_definition instead. This lookup reads from the
		/// AccountingRsnBS business object.
		/// </summary>
		public IExternalTableDescriptorView VATData_AccountingRsn
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATData_AccountingRsn;
			}
		}
		/// <summary>
		/// Reason name taken from the AccountingRsn lookup row that matches the five bound header
		/// columns.
		/// </summary>
		public GenericFieldDescriptor VATData_AccountingRsn_ReasonName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_AccountingRsn_ReasonName;
			}
		}
		/// <summary>
		/// Reverse charge value from the AccountingRsn lookup. Its type comes from the external
		/// field, so it is a GenericFieldDescriptor here.
		/// </summary>
		public GenericFieldDescriptor VATData_AccountingRsn_ReverseCharge
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_AccountingRsn_ReverseCharge;
			}
		}
		/// <summary>
		/// Self-invoice value from the AccountingRsn lookup, exposed as a generic descriptor.
		/// </summary>
		public GenericFieldDescriptor VATData_AccountingRsn_SelfInvoice
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_AccountingRsn_SelfInvoice;
			}
		}
		/// <summary>
		/// Variation-note value from the AccountingRsn lookup, exposed as a generic descriptor.
		/// </summary>
		public GenericFieldDescriptor VATData_AccountingRsn_VariationNote
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_AccountingRsn_VariationNote;
			}
		}
		/// <summary>
		/// Customer/supplier lookup, the one header lookup built with LEFTOUT instead of IN.
		/// </summary>
		public IExternalTableDescriptorView VATData_CustomerSupplier
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATData_CustomerSupplier;
			}
		}
		/// <summary>
		/// Subject type from the customer/supplier lookup.
		/// </summary>
		public GenericFieldDescriptor VATData_CustomerSupplier_C3SubjectType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CustomerSupplier_C3SubjectType;
			}
		}
		/// <summary>
		/// Company name from the customer/supplier lookup. It is a separate descriptor from the
		/// Company lookup's CompanyName.
		/// </summary>
		public GenericFieldDescriptor VATData_CustomerSupplier_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CustomerSupplier_CompanyName;
			}
		}
		/// <summary>
		/// Fiscal code from the customer/supplier lookup.
		/// </summary>
		public GenericFieldDescriptor VATData_CustomerSupplier_FiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_CustomerSupplier_FiscalCode;
			}
		}
		/// <summary>
		/// Company lookup, bound on only CompanyCode and VATYear.
		/// </summary>
		public IExternalTableDescriptorView VATData_Company
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATData_Company;
			}
		}
		/// <summary>
		/// Company name from the Company lookup.
		/// </summary>
		public GenericFieldDescriptor VATData_Company_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_Company_CompanyName;
			}
		}
		/// <summary>
		/// Location lookup, bound on CompanyCode, VATYear and LocationCode.
		/// </summary>
		public IExternalTableDescriptorView VATData_Location
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATData_Location;
			}
		}
		/// <summary>
		/// Location name from the Location lookup.
		/// </summary>
		public GenericFieldDescriptor VATData_Location_LocationName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_Location_LocationName;
			}
		}
		/// <summary>
		/// VAT register lookup, bound on four header columns.
		/// </summary>
		public IExternalTableDescriptorView VATData_VATRegister
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATData_VATRegister;
			}
		}
		/// <summary>
		/// Register type from the VAT register lookup.
		/// </summary>
		public GenericFieldDescriptor VATData_VATRegister_VATRegisterType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_definition);
				return _VATData_VATRegister_VATRegisterType;
			}
		}
		/// <summary>
		/// VAT code lookup on the detail table, requested at the In_internal_use level like the
		/// header lookups.
		/// </summary>
		public IExternalTableDescriptorView VATDataRows_VATCodeCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_internal_use);
				return _VATDataRows_VATCodeCode;
			}
		}
		/// <summary>
		/// VAT name from the detail-table lookup. Unlike the header lookup fields, its getter
		/// passes In_use, the same level as the other detail getters.
		/// </summary>
		public GenericFieldDescriptor VATDataRows_VATCodeCode_VATName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.In_use);
				return _VATDataRows_VATCodeCode_VATName;
			}
		}
		#endregion Tavole esterne
		#endregion Properties

		#region Private methods
		/// <summary>
		/// Definizione layer di dati
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			#region VATData
			// The table must be stored in _VATData before any field is created. Every following
			// CreateXField and AddField call goes through the VATData getter, which returns this
			// field.
			this._VATData = CreateTable();
				_VATData.Alias = @"VATData";
				_VATData.DBName = @"VATData";
				_VATData.Description = @"Dati fatture";
				// The table is added to the entity before it has any fields. The fields are
				// attached afterwards through VATData.AddField, one at a time.
				AddTable(this._VATData);
				// Each column follows the same sequence: create it from the table, set Alias and
				// DBName, set the three display texts, set the constraints, then AddField. A
				// descriptor that is configured but never passed to AddField is not part of the
				// table's field set.
				this._VATData_CompanyCode = VATData.CreateStringField();
				this._VATData_CompanyCode.Alias = @"CompanyCode";
				this._VATData_CompanyCode.DBName = @"CompanyCode";
				this._VATData_CompanyCode.LabelDescription = @"Codice azienda";
				this._VATData_CompanyCode.StatusBarDescription = @"Codice azienda";
				this._VATData_CompanyCode.ToolTipDescription = @"Codice azienda";
				this._VATData_CompanyCode.Nullable = false;
				// KeyField with Nullable false marks the first key column. The detail table
				// declares its CompanyCode column with the same length and flags, so the relation
				// compares columns of matching shape.
				this._VATData_CompanyCode.KeyField = true;
				this._VATData_CompanyCode.Length = 10;
				this._VATData_CompanyCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_CompanyCode.ZeroFilled = false;
				VATData.AddField(this._VATData_CompanyCode);
				// The three description IDs are explicitly null on this and the other numeric,
				// date and enumerated columns. The string columns in this table leave them unset.
				this._VATData_VATYear = VATData.CreateNumericField();
				this._VATData_VATYear.Alias = @"VATYear";
				this._VATData_VATYear.DBName = @"VATYear";
				this._VATData_VATYear.LabelDescription = @"Anno";
				this._VATData_VATYear.StatusBarDescription = @"Anno";
				this._VATData_VATYear.ToolTipDescription = @"Anno";
				this._VATData_VATYear.LabelDescriptionID = null;
				this._VATData_VATYear.StatusbarDescriptionID = null;
				this._VATData_VATYear.TooltipDescriptionID = null;
				this._VATData_VATYear.Nullable = false;
				this._VATData_VATYear.KeyField = true;
				this._VATData_VATYear.UnboundField = false;
				this._VATData_VATYear.Type = AlrilixDbTypes.AlrilixInt;
				this._VATData_VATYear.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_VATYear.Rounding = Roundings.Standard;
				// PrecisionDigits 4 with DecimalDigits 0 caps the year at four digits, so 9999
				// fits and 10000 does not.
				this._VATData_VATYear.PrecisionDigits = 4;
				this._VATData_VATYear.DecimalDigits = 0;
				VATData.AddField(this._VATData_VATYear);
				// Document progressive, the third key column. Header rows are identified by the
				// combination of CompanyCode, VATYear and DocCumulative.
				this._VATData_DocCumulative = VATData.CreateNumericField();
				this._VATData_DocCumulative.Alias = @"DocCumulative";
				this._VATData_DocCumulative.DBName = @"DocCumulative";
				this._VATData_DocCumulative.LabelDescription = @"Progressivo documento";
				this._VATData_DocCumulative.StatusBarDescription = @"Progressivo documento";
				this._VATData_DocCumulative.ToolTipDescription = @"Progressivo documento";
				this._VATData_DocCumulative.LabelDescriptionID = null;
				this._VATData_DocCumulative.StatusbarDescriptionID = null;
				this._VATData_DocCumulative.TooltipDescriptionID = null;
				this._VATData_DocCumulative.Nullable = false;
				this._VATData_DocCumulative.KeyField = true;
				this._VATData_DocCumulative.UnboundField = false;
				this._VATData_DocCumulative.Type = AlrilixDbTypes.AlrilixInt;
				// New header rows get 0 here, parsed from text into the framework's integer type.
				// AllowedSigns is set to Positive on the next step.
				this._VATData_DocCumulative.DefaultValue = AlrilixInt.Parse(@"0");
				this._VATData_DocCumulative.AllowedSigns = AllowedSigns.Positive;
				this._VATData_DocCumulative.Rounding = Roundings.Standard;
				this._VATData_DocCumulative.PrecisionDigits = 10;
				this._VATData_DocCumulative.DecimalDigits = 0;
				VATData.AddField(this._VATData_DocCumulative);
				// Audit columns follow. Each is nullable, added to the table, and then also
				// assigned to the matching table property: MadeDate, MadeUser, UpdateDate or
				// UpdateUser.
				this._VATData_MadeDate = VATData.CreateDatetimeField();
				this._VATData_MadeDate.Alias = @"MadeDate";
				this._VATData_MadeDate.DBName = @"MadeDate";
				this._VATData_MadeDate.LabelDescription = @"Data di creazione";
				this._VATData_MadeDate.StatusBarDescription = @"Data di creazione";
				this._VATData_MadeDate.ToolTipDescription = @"Data di creazione";
				this._VATData_MadeDate.LabelDescriptionID = null;
				this._VATData_MadeDate.StatusbarDescriptionID = null;
				this._VATData_MadeDate.TooltipDescriptionID = null;
				this._VATData_MadeDate.Nullable = true;
				this._VATData_MadeDate.KeyField = false;
				this._VATData_MadeDate.UnboundField = false;
				VATData.AddField(this._VATData_MadeDate);
				// Registering the descriptor on the table property is a separate step from
				// AddField. The column belongs to the field set through AddField and is also named
				// here as the table's creation date.
				VATData.MadeDate = this._VATData_MadeDate as DateFieldDescriptor;
				this._VATData_MadeUser = VATData.CreateNumericField();
				this._VATData_MadeUser.Alias = @"MadeUser";
				this._VATData_MadeUser.DBName = @"MadeUser";
				this._VATData_MadeUser.LabelDescription = @"Utente di creazione";
				this._VATData_MadeUser.StatusBarDescription = @"Utente di creazione";
				this._VATData_MadeUser.ToolTipDescription = @"Utente di creazione";
				this._VATData_MadeUser.LabelDescriptionID = null;
				this._VATData_MadeUser.StatusbarDescriptionID = null;
				this._VATData_MadeUser.TooltipDescriptionID = null;
				this._VATData_MadeUser.Nullable = true;
				this._VATData_MadeUser.KeyField = false;
				this._VATData_MadeUser.UnboundField = false;
				this._VATData_MadeUser.Type = AlrilixDbTypes.AlrilixInt;
				this._VATData_MadeUser.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_MadeUser.Rounding = Roundings.Standard;
				this._VATData_MadeUser.PrecisionDigits = 10;
				this._VATData_MadeUser.DecimalDigits = 0;
				VATData.AddField(this._VATData_MadeUser);
				// MadeUser is registered only after AddField, the same order used for the three
				// other audit columns.
				VATData.MadeUser = this._VATData_MadeUser as NumericFieldDescriptor;
				this._VATData_UpdateDate = VATData.CreateDatetimeField();
				this._VATData_UpdateDate.Alias = @"UpdateDate";
				this._VATData_UpdateDate.DBName = @"UpdateDate";
				this._VATData_UpdateDate.LabelDescription = @"Data di modifica";
				this._VATData_UpdateDate.StatusBarDescription = @"Data di modifica";
				this._VATData_UpdateDate.ToolTipDescription = @"Data di modifica";
				this._VATData_UpdateDate.LabelDescriptionID = null;
				this._VATData_UpdateDate.StatusbarDescriptionID = null;
				this._VATData_UpdateDate.TooltipDescriptionID = null;
				this._VATData_UpdateDate.Nullable = true;
				this._VATData_UpdateDate.KeyField = false;
				this._VATData_UpdateDate.UnboundField = false;
				VATData.AddField(this._VATData_UpdateDate);
				VATData.UpdateDate = this._VATData_UpdateDate as DateFieldDescriptor;
				this._VATData_UpdateUser = VATData.CreateNumericField();
				this._VATData_UpdateUser.Alias = @"UpdateUser";
				this._VATData_UpdateUser.DBName = @"UpdateUser";
				this._VATData_UpdateUser.LabelDescription = @"Utente di modifica";
				this._VATData_UpdateUser.StatusBarDescription = @"Utente di modifica";
				this._VATData_UpdateUser.ToolTipDescription = @"Utente di modifica";
				this._VATData_UpdateUser.LabelDescriptionID = null;
				this._VATData_UpdateUser.StatusbarDescriptionID = null;
				this._VATData_UpdateUser.TooltipDescriptionID = null;
				this._VATData_UpdateUser.Nullable = true;
				this._VATData_UpdateUser.KeyField = false;
				this._VATData_UpdateUser.UnboundField = false;
				this._VATData_UpdateUser.Type = AlrilixDbTypes.AlrilixInt;
				this._VATData_UpdateUser.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_UpdateUser.Rounding = Roundings.Standard;
				this._VATData_UpdateUser.PrecisionDigits = 10;
				this._VATData_UpdateUser.DecimalDigits = 0;
				VATData.AddField(this._VATData_UpdateUser);
				VATData.UpdateUser = this._VATData_UpdateUser as NumericFieldDescriptor;
				// CompanyGroupCode is the longest string key-like column here at 80 characters. It
				// is not part of the header key, yet the AccountingRsn lookup binds to it.
				this._VATData_CompanyGroupCode = VATData.CreateStringField();
				this._VATData_CompanyGroupCode.Alias = @"CompanyGroupCode";
				this._VATData_CompanyGroupCode.DBName = @"CompanyGroupCode";
				this._VATData_CompanyGroupCode.LabelDescription = @"Gruppo aziende";
				this._VATData_CompanyGroupCode.StatusBarDescription = @"Gruppo aziende con archivi comuni";
				this._VATData_CompanyGroupCode.ToolTipDescription = @"Gruppo aziende con archivi comuni";
				this._VATData_CompanyGroupCode.Nullable = false;
				this._VATData_CompanyGroupCode.KeyField = false;
				this._VATData_CompanyGroupCode.Length = 80;
				this._VATData_CompanyGroupCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_CompanyGroupCode.ZeroFilled = false;
				VATData.AddField(this._VATData_CompanyGroupCode);
				// 13 characters is the widest of the code columns. CustSupplCode pairs with
				// CustSupplType to select a customer/supplier lookup row.
				this._VATData_CustSupplCode = VATData.CreateStringField();
				this._VATData_CustSupplCode.Alias = @"CustSupplCode";
				this._VATData_CustSupplCode.DBName = @"CustSupplCode";
				this._VATData_CustSupplCode.LabelDescription = @"Codice cli/for";
				this._VATData_CustSupplCode.StatusBarDescription = @"Codice cli/for";
				this._VATData_CustSupplCode.ToolTipDescription = @"Codice cli/for";
				this._VATData_CustSupplCode.Nullable = false;
				this._VATData_CustSupplCode.KeyField = false;
				this._VATData_CustSupplCode.Length = 13;
				this._VATData_CustSupplCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_CustSupplCode.ZeroFilled = false;
				VATData.AddField(this._VATData_CustSupplCode);
				this._VATData_DocumentDate = VATData.CreateDateField();
				this._VATData_DocumentDate.Alias = @"DocumentDate";
				this._VATData_DocumentDate.DBName = @"DocumentDate";
				this._VATData_DocumentDate.LabelDescription = @"Data documento";
				this._VATData_DocumentDate.StatusBarDescription = @"Data documento";
				this._VATData_DocumentDate.ToolTipDescription = @"Data documento";
				this._VATData_DocumentDate.LabelDescriptionID = null;
				this._VATData_DocumentDate.StatusbarDescriptionID = null;
				this._VATData_DocumentDate.TooltipDescriptionID = null;
				this._VATData_DocumentDate.Nullable = false;
				this._VATData_DocumentDate.KeyField = false;
				this._VATData_DocumentDate.UnboundField = false;
				VATData.AddField(this._VATData_DocumentDate);
				this._VATData_LocationCode = VATData.CreateStringField();
				this._VATData_LocationCode.Alias = @"LocationCode";
				this._VATData_LocationCode.DBName = @"LocationCode";
				this._VATData_LocationCode.LabelDescription = @"Codice sede";
				this._VATData_LocationCode.StatusBarDescription = @"Codice sede";
				this._VATData_LocationCode.ToolTipDescription = @"Codice sede";
				this._VATData_LocationCode.Nullable = false;
				this._VATData_LocationCode.KeyField = false;
				this._VATData_LocationCode.Length = 10;
				this._VATData_LocationCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_LocationCode.ZeroFilled = false;
				VATData.AddField(this._VATData_LocationCode);
				// ModelCode is one of the few nullable business columns on the header, with
				// ProtocolNumber and SourceApplName.
				this._VATData_ModelCode = VATData.CreateStringField();
				this._VATData_ModelCode.Alias = @"ModelCode";
				this._VATData_ModelCode.DBName = @"ModelCode";
				this._VATData_ModelCode.LabelDescription = @"Modello piano conti";
				this._VATData_ModelCode.StatusBarDescription = @"Modello piano conti";
				this._VATData_ModelCode.ToolTipDescription = @"Modello piano conti";
				this._VATData_ModelCode.Nullable = true;
				this._VATData_ModelCode.KeyField = false;
				this._VATData_ModelCode.Length = 10;
				this._VATData_ModelCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_ModelCode.ZeroFilled = false;
				VATData.AddField(this._VATData_ModelCode);
				this._VATData_ProtocolNumber = VATData.CreateStringField();
				this._VATData_ProtocolNumber.Alias = @"ProtocolNumber";
				this._VATData_ProtocolNumber.DBName = @"ProtocolNumber";
				this._VATData_ProtocolNumber.LabelDescription = @"Numero protocollo";
				this._VATData_ProtocolNumber.StatusBarDescription = @"Numero protocollo";
				this._VATData_ProtocolNumber.ToolTipDescription = @"Numero protocollo";
				this._VATData_ProtocolNumber.Nullable = true;
				this._VATData_ProtocolNumber.KeyField = false;
				this._VATData_ProtocolNumber.Length = 30;
				this._VATData_ProtocolNumber.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_ProtocolNumber.ZeroFilled = false;
				VATData.AddField(this._VATData_ProtocolNumber);
				this._VATData_SourceApplName = VATData.CreateStringField();
				this._VATData_SourceApplName.Alias = @"SourceApplName";
				this._VATData_SourceApplName.DBName = @"SourceApplName";
				this._VATData_SourceApplName.LabelDescription = @"Nome applicazione provenienza";
				this._VATData_SourceApplName.StatusBarDescription = @"Nome dell'applicativo esterno di provenienza";
				this._VATData_SourceApplName.ToolTipDescription = @"Nome dell'applicativo esterno di provenienza";
				this._VATData_SourceApplName.Nullable = true;
				this._VATData_SourceApplName.KeyField = false;
				this._VATData_SourceApplName.Length = 20;
				this._VATData_SourceApplName.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_SourceApplName.ZeroFilled = false;
				VATData.AddField(this._VATData_SourceApplName);
				// RecordingNumber is stored as text, although it is a number by name.
				this._VATData_RecordingNumber = VATData.CreateStringField();
				this._VATData_RecordingNumber.Alias = @"RecordingNumber";
				this._VATData_RecordingNumber.DBName = @"RecordingNumber";
				this._VATData_RecordingNumber.LabelDescription = @"Numero registrazione";
				this._VATData_RecordingNumber.StatusBarDescription = @"Numero registrazione";
				this._VATData_RecordingNumber.ToolTipDescription = @"Numero registrazione";
				this._VATData_RecordingNumber.Nullable = false;
				this._VATData_RecordingNumber.KeyField = false;
				this._VATData_RecordingNumber.Length = 10;
				this._VATData_RecordingNumber.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_RecordingNumber.ZeroFilled = false;
				// The default is the one-character string "0", consistent with the column being a
				// string field.
				this._VATData_RecordingNumber.DefaultValue = @"0";
				VATData.AddField(this._VATData_RecordingNumber);
				// Enumerated columns name the enum type through EnumeratedType and take a default
				// member of that same enum.
				this._VATData_CustSupplType = VATData.CreateEnumeratedField();
				this._VATData_CustSupplType.Alias = @"CustSupplType";
				this._VATData_CustSupplType.DBName = @"CustSupplType";
				this._VATData_CustSupplType.LabelDescription = @"Tipo cli/for";
				this._VATData_CustSupplType.StatusBarDescription = @"Tipo cli/for";
				this._VATData_CustSupplType.ToolTipDescription = @"Tipo cli/for";
				this._VATData_CustSupplType.LabelDescriptionID = null;
				this._VATData_CustSupplType.StatusbarDescriptionID = null;
				this._VATData_CustSupplType.TooltipDescriptionID = null;
				this._VATData_CustSupplType.Nullable = false;
				this._VATData_CustSupplType.KeyField = false;
				this._VATData_CustSupplType.UnboundField = false;
				this._VATData_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType);
				// New header rows start as Cliente unless the caller sets another CustSupplType.
				this._VATData_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente;
				VATData.AddField(this._VATData_CustSupplType);
				this._VATData_DocumentNumber = VATData.CreateStringField();
				this._VATData_DocumentNumber.Alias = @"DocumentNumber";
				this._VATData_DocumentNumber.DBName = @"DocumentNumber";
				this._VATData_DocumentNumber.LabelDescription = @"Numero documento";
				this._VATData_DocumentNumber.StatusBarDescription = @"Numero documento";
				this._VATData_DocumentNumber.ToolTipDescription = @"Numero documento";
				this._VATData_DocumentNumber.Nullable = false;
				this._VATData_DocumentNumber.KeyField = false;
				this._VATData_DocumentNumber.Length = 30;
				this._VATData_DocumentNumber.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_DocumentNumber.ZeroFilled = false;
				VATData.AddField(this._VATData_DocumentNumber);
				this._VATData_ReasonCode = VATData.CreateStringField();
				this._VATData_ReasonCode.Alias = @"ReasonCode";
				this._VATData_ReasonCode.DBName = @"ReasonCode";
				this._VATData_ReasonCode.LabelDescription = @"Codice causale";
				this._VATData_ReasonCode.StatusBarDescription = @"Codice causale";
				this._VATData_ReasonCode.ToolTipDescription = @"Codice causale";
				this._VATData_ReasonCode.Nullable = false;
				this._VATData_ReasonCode.KeyField = false;
				this._VATData_ReasonCode.Length = 5;
				this._VATData_ReasonCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_ReasonCode.ZeroFilled = false;
				VATData.AddField(this._VATData_ReasonCode);
				this._VATData_RecordingDate = VATData.CreateDateField();
				this._VATData_RecordingDate.Alias = @"RecordingDate";
				this._VATData_RecordingDate.DBName = @"RecordingDate";
				this._VATData_RecordingDate.LabelDescription = @"Data registrazione";
				this._VATData_RecordingDate.StatusBarDescription = @"Data registrazione";
				this._VATData_RecordingDate.ToolTipDescription = @"Data registrazione";
				this._VATData_RecordingDate.LabelDescriptionID = null;
				this._VATData_RecordingDate.StatusbarDescriptionID = null;
				this._VATData_RecordingDate.TooltipDescriptionID = null;
				this._VATData_RecordingDate.Nullable = false;
				this._VATData_RecordingDate.KeyField = false;
				this._VATData_RecordingDate.UnboundField = false;
				VATData.AddField(this._VATData_RecordingDate);
				// The header's SourceApplType is the source of three lookup binds: AccountingRsn,
				// CustomerSupplier and VATRegister.
				this._VATData_SourceApplType = VATData.CreateEnumeratedField();
				this._VATData_SourceApplType.Alias = @"SourceApplType";
				this._VATData_SourceApplType.DBName = @"SourceApplType";
				this._VATData_SourceApplType.LabelDescription = @"Applicazione di provenienza";
				this._VATData_SourceApplType.StatusBarDescription = @"Applicazione di provenienza dati";
				this._VATData_SourceApplType.ToolTipDescription = @"Applicazione di provenienza dati";
				this._VATData_SourceApplType.LabelDescriptionID = null;
				this._VATData_SourceApplType.StatusbarDescriptionID = null;
				this._VATData_SourceApplType.TooltipDescriptionID = null;
				this._VATData_SourceApplType.Nullable = false;
				this._VATData_SourceApplType.KeyField = false;
				this._VATData_SourceApplType.UnboundField = false;
				this._VATData_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
				// New header rows default to SourceApplType.Standard. The detail rows use the same
				// default for their own copy of the column.
				this._VATData_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Standard;
				VATData.AddField(this._VATData_SourceApplType);
				this._VATData_VATDate = VATData.CreateDateField();
				this._VATData_VATDate.Alias = @"VATDate";
				this._VATData_VATDate.DBName = @"VATDate";
				this._VATData_VATDate.LabelDescription = @"Data competenza IVA";
				this._VATData_VATDate.StatusBarDescription = @"Data competenza IVA";
				this._VATData_VATDate.ToolTipDescription = @"Data competenza IVA";
				this._VATData_VATDate.LabelDescriptionID = null;
				this._VATData_VATDate.StatusbarDescriptionID = null;
				this._VATData_VATDate.TooltipDescriptionID = null;
				this._VATData_VATDate.Nullable = false;
				this._VATData_VATDate.KeyField = false;
				this._VATData_VATDate.UnboundField = false;
				VATData.AddField(this._VATData_VATDate);
				this._VATData_VATRegisterId = VATData.CreateStringField();
				this._VATData_VATRegisterId.Alias = @"VATRegisterId";
				this._VATData_VATRegisterId.DBName = @"VATRegisterId";
				this._VATData_VATRegisterId.LabelDescription = @"Registro IVA";
				this._VATData_VATRegisterId.StatusBarDescription = @"Registro IVA";
				this._VATData_VATRegisterId.ToolTipDescription = @"Registro IVA";
				this._VATData_VATRegisterId.Nullable = false;
				this._VATData_VATRegisterId.KeyField = false;
				this._VATData_VATRegisterId.Length = 10;
				this._VATData_VATRegisterId.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATData_VATRegisterId.ZeroFilled = false;
				VATData.AddField(this._VATData_VATRegisterId);
				// Boolean columns default through a parse of the text False into the framework's
				// boolean type.
				this._VATData_ImportedFlag = VATData.CreateBoolField();
				this._VATData_ImportedFlag.Alias = @"ImportedFlag";
				this._VATData_ImportedFlag.DBName = @"ImportedFlag";
				this._VATData_ImportedFlag.LabelDescription = @"Registrazione importata";
				this._VATData_ImportedFlag.StatusBarDescription = @"Registrazione importata";
				this._VATData_ImportedFlag.ToolTipDescription = @"Registrazione importata";
				this._VATData_ImportedFlag.LabelDescriptionID = null;
				this._VATData_ImportedFlag.StatusbarDescriptionID = null;
				this._VATData_ImportedFlag.TooltipDescriptionID = null;
				this._VATData_ImportedFlag.Nullable = false;
				this._VATData_ImportedFlag.KeyField = false;
				this._VATData_ImportedFlag.UnboundField = false;
				this._VATData_ImportedFlag.DefaultValue = AlrilixBool.Parse(@"False");
				VATData.AddField(this._VATData_ImportedFlag);
				// TotalDoc, TotalVATAmount and TotalVATTaxable share one layout: decimal type,
				// zero default, 19 precision digits and 2 decimals.
				this._VATData_TotalDoc = VATData.CreateNumericField();
				this._VATData_TotalDoc.Alias = @"TotalDoc";
				this._VATData_TotalDoc.DBName = @"TotalDoc";
				this._VATData_TotalDoc.LabelDescription = @"Totale documento";
				this._VATData_TotalDoc.StatusBarDescription = @"Totale documento";
				this._VATData_TotalDoc.ToolTipDescription = @"Totale documento";
				this._VATData_TotalDoc.LabelDescriptionID = null;
				this._VATData_TotalDoc.StatusbarDescriptionID = null;
				this._VATData_TotalDoc.TooltipDescriptionID = null;
				this._VATData_TotalDoc.Nullable = false;
				this._VATData_TotalDoc.KeyField = false;
				this._VATData_TotalDoc.UnboundField = false;
				this._VATData_TotalDoc.Type = AlrilixDbTypes.AlrilixDecimal;
				// The default is parsed from a text zero written with a comma separator and eight
				// decimals. The stored scale is still the 2 decimals set below.
				this._VATData_TotalDoc.DefaultValue = AlrilixDecimal.Parse(@"0,00000000");
				this._VATData_TotalDoc.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_TotalDoc.Rounding = Roundings.Standard;
				// 19 precision digits with 2 decimals leaves 17 digits before the point. A value
				// such as 12345.678 has to be brought to two decimals under Roundings.Standard.
				this._VATData_TotalDoc.PrecisionDigits = 19;
				this._VATData_TotalDoc.DecimalDigits = 2;
				VATData.AddField(this._VATData_TotalDoc);
				this._VATData_TotalVATAmount = VATData.CreateNumericField();
				this._VATData_TotalVATAmount.Alias = @"TotalVATAmount";
				this._VATData_TotalVATAmount.DBName = @"TotalVATAmount";
				this._VATData_TotalVATAmount.LabelDescription = @"Totale IVA";
				this._VATData_TotalVATAmount.StatusBarDescription = @"Totale IVA";
				this._VATData_TotalVATAmount.ToolTipDescription = @"Totale IVA";
				this._VATData_TotalVATAmount.LabelDescriptionID = null;
				this._VATData_TotalVATAmount.StatusbarDescriptionID = null;
				this._VATData_TotalVATAmount.TooltipDescriptionID = null;
				this._VATData_TotalVATAmount.Nullable = false;
				this._VATData_TotalVATAmount.KeyField = false;
				this._VATData_TotalVATAmount.UnboundField = false;
				this._VATData_TotalVATAmount.Type = AlrilixDbTypes.AlrilixDecimal;
				this._VATData_TotalVATAmount.DefaultValue = AlrilixDecimal.Parse(@"0,00000000");
				this._VATData_TotalVATAmount.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_TotalVATAmount.Rounding = Roundings.Standard;
				this._VATData_TotalVATAmount.PrecisionDigits = 19;
				this._VATData_TotalVATAmount.DecimalDigits = 2;
				VATData.AddField(this._VATData_TotalVATAmount);
				this._VATData_TotalVATTaxable = VATData.CreateNumericField();
				this._VATData_TotalVATTaxable.Alias = @"TotalVATTaxable";
				this._VATData_TotalVATTaxable.DBName = @"TotalVATTaxable";
				this._VATData_TotalVATTaxable.LabelDescription = @"Totale imponibile";
				this._VATData_TotalVATTaxable.StatusBarDescription = @"Totale imponibile";
				this._VATData_TotalVATTaxable.ToolTipDescription = @"Totale imponibile";
				this._VATData_TotalVATTaxable.LabelDescriptionID = null;
				this._VATData_TotalVATTaxable.StatusbarDescriptionID = null;
				this._VATData_TotalVATTaxable.TooltipDescriptionID = null;
				this._VATData_TotalVATTaxable.Nullable = false;
				this._VATData_TotalVATTaxable.KeyField = false;
				this._VATData_TotalVATTaxable.UnboundField = false;
				this._VATData_TotalVATTaxable.Type = AlrilixDbTypes.AlrilixDecimal;
				this._VATData_TotalVATTaxable.DefaultValue = AlrilixDecimal.Parse(@"0,00000000");
				this._VATData_TotalVATTaxable.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATData_TotalVATTaxable.Rounding = Roundings.Standard;
				this._VATData_TotalVATTaxable.PrecisionDigits = 19;
				this._VATData_TotalVATTaxable.DecimalDigits = 2;
				VATData.AddField(this._VATData_TotalVATTaxable);
				// Flag marking a summary document, defaulting to false like ImportedFlag.
				this._VATData_SummaryDocument = VATData.CreateBoolField();
				this._VATData_SummaryDocument.Alias = @"SummaryDocument";
				this._VATData_SummaryDocument.DBName = @"SummaryDocument";
				this._VATData_SummaryDocument.LabelDescription = @"Documento riepilogativo";
				this._VATData_SummaryDocument.StatusBarDescription = @"Indica se è un documento riepilogativo (art.6, DPR 695/1996)";
				this._VATData_SummaryDocument.ToolTipDescription = @"Indica se è un documento riepilogativo (art.6, DPR 695/1996)";
				this._VATData_SummaryDocument.LabelDescriptionID = null;
				this._VATData_SummaryDocument.StatusbarDescriptionID = null;
				this._VATData_SummaryDocument.TooltipDescriptionID = null;
				this._VATData_SummaryDocument.Nullable = false;
				this._VATData_SummaryDocument.KeyField = false;
				this._VATData_SummaryDocument.UnboundField = false;
				this._VATData_SummaryDocument.DefaultValue = AlrilixBool.Parse(@"False");
				VATData.AddField(this._VATData_SummaryDocument);
				// The Version column has no display texts and no type settings, only nullability
				// and the key flag.
				this._VATData_Version = VATData.CreateTimeStampField();
				this._VATData_Version.Alias = @"Version";
				this._VATData_Version.DBName = @"Version";
				this._VATData_Version.Nullable = true;
				this._VATData_Version.KeyField = false;
				VATData.AddField(this._VATData_Version);
				// Version becomes the header table's TimeStampField, in the same way the detail
				// table registers its own Version.
				VATData.TimeStampField = this._VATData_Version as TimeStampFieldDescriptor;
			#endregion VATData
		}

		/// <summary>
		/// Definizione layer di esecuzione
		/// </summary>
		protected override void PrimaryEntitiesDefinition()
		{
			#region VATDataRows
			// As in the header definition, the descriptor is stored before any field is created.
			// Each later field call goes through the VATDataRows getter, which reads this field.
			this._VATDataRows = CreateTable();
				_VATDataRows.Alias = @"VATDataRows";
				_VATDataRows.DBName = @"VATDataRows";
				_VATDataRows.Description = @"Dati fatture - dettaglio";
				// The detail table is added to the entity empty and receives its fields through
				// AddField afterwards.
				AddTable(this._VATDataRows);
				// First detail key column. It has the same length and flags as the header
				// CompanyCode, which it matches in the relation.
				this._VATDataRows_CompanyCode = VATDataRows.CreateStringField();
				this._VATDataRows_CompanyCode.Alias = @"CompanyCode";
				this._VATDataRows_CompanyCode.DBName = @"CompanyCode";
				this._VATDataRows_CompanyCode.LabelDescription = @"Codice azienda";
				this._VATDataRows_CompanyCode.StatusBarDescription = @"Codice azienda";
				this._VATDataRows_CompanyCode.ToolTipDescription = @"Codice azienda";
				this._VATDataRows_CompanyCode.Nullable = false;
				this._VATDataRows_CompanyCode.KeyField = true;
				this._VATDataRows_CompanyCode.Length = 10;
				this._VATDataRows_CompanyCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATDataRows_CompanyCode.ZeroFilled = false;
				VATDataRows.AddField(this._VATDataRows_CompanyCode);
				// Detail year, a key column with the same four-digit shape as the header year.
				this._VATDataRows_VATYear = VATDataRows.CreateNumericField();
				this._VATDataRows_VATYear.Alias = @"VATYear";
				this._VATDataRows_VATYear.DBName = @"VATYear";
				this._VATDataRows_VATYear.LabelDescription = @"Anno";
				this._VATDataRows_VATYear.StatusBarDescription = @"Anno";
				this._VATDataRows_VATYear.ToolTipDescription = @"Anno";
				this._VATDataRows_VATYear.LabelDescriptionID = null;
				this._VATDataRows_VATYear.StatusbarDescriptionID = null;
				this._VATDataRows_VATYear.TooltipDescriptionID = null;
				this._VATDataRows_VATYear.Nullable = false;
				this._VATDataRows_VATYear.KeyField = true;
				this._VATDataRows_VATYear.UnboundField = false;
				this._VATDataRows_VATYear.Type = AlrilixDbTypes.AlrilixInt;
				this._VATDataRows_VATYear.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATDataRows_VATYear.Rounding = Roundings.Standard;
				this._VATDataRows_VATYear.PrecisionDigits = 4;
				this._VATDataRows_VATYear.DecimalDigits = 0;
				VATDataRows.AddField(this._VATDataRows_VATYear);
				// DocCumulativeRow is added before DocCumulative, so in field order the row number
				// comes ahead of the document progressive it belongs to. Both are key columns with
				// positive signs only.
				this._VATDataRows_DocCumulativeRow = VATDataRows.CreateNumericField();
				this._VATDataRows_DocCumulativeRow.Alias = @"DocCumulativeRow";
				this._VATDataRows_DocCumulativeRow.DBName = @"DocCumulativeRow";
				this._VATDataRows_DocCumulativeRow.LabelDescription = @"Riga del documento";
				this._VATDataRows_DocCumulativeRow.StatusBarDescription = @"Riga del documento";
				this._VATDataRows_DocCumulativeRow.ToolTipDescription = @"Riga del documento";
				this._VATDataRows_DocCumulativeRow.LabelDescriptionID = null;
				this._VATDataRows_DocCumulativeRow.StatusbarDescriptionID = null;
				this._VATDataRows_DocCumulativeRow.TooltipDescriptionID = null;
				this._VATDataRows_DocCumulativeRow.Nullable = false;
				this._VATDataRows_DocCumulativeRow.KeyField = true;
				this._VATDataRows_DocCumulativeRow.UnboundField = false;
				this._VATDataRows_DocCumulativeRow.Type = AlrilixDbTypes.AlrilixInt;
				this._VATDataRows_DocCumulativeRow.AllowedSigns = AllowedSigns.Positive;
				this._VATDataRows_DocCumulativeRow.Rounding = Roundings.Standard;
				this._VATDataRows_DocCumulativeRow.PrecisionDigits = 10;
				this._VATDataRows_DocCumulativeRow.DecimalDigits = 0;
				VATDataRows.AddField(this._VATDataRows_DocCumulativeRow);
				// DocCumulative carries the parent header's progressive. It is the third of the
				// relation's child keys.
				this._VATDataRows_DocCumulative = VATDataRows.CreateNumericField();
				this._VATDataRows_DocCumulative.Alias = @"DocCumulative";
				this._VATDataRows_DocCumulative.DBName = @"DocCumulative";
				this._VATDataRows_DocCumulative.LabelDescription = @"Progressivo documento";
				this._VATDataRows_DocCumulative.StatusBarDescription = @"Progressivo documento";
				this._VATDataRows_DocCumulative.ToolTipDescription = @"Progressivo documento";
				this._VATDataRows_DocCumulative.LabelDescriptionID = null;
				this._VATDataRows_DocCumulative.StatusbarDescriptionID = null;
				this._VATDataRows_DocCumulative.TooltipDescriptionID = null;
				this._VATDataRows_DocCumulative.Nullable = false;
				this._VATDataRows_DocCumulative.KeyField = true;
				this._VATDataRows_DocCumulative.UnboundField = false;
				this._VATDataRows_DocCumulative.Type = AlrilixDbTypes.AlrilixInt;
				this._VATDataRows_DocCumulative.AllowedSigns = AllowedSigns.Positive;
				this._VATDataRows_DocCumulative.Rounding = Roundings.Standard;
				this._VATDataRows_DocCumulative.PrecisionDigits = 10;
				this._VATDataRows_DocCumulative.DecimalDigits = 0;
				VATDataRows.AddField(this._VATDataRows_DocCumulative);
				// The detail audit columns mirror the header ones, but UpdateDate is added before
				// MadeUser here.
				this._VATDataRows_MadeDate = VATDataRows.CreateDatetimeField();
				this._VATDataRows_MadeDate.Alias = @"MadeDate";
				this._VATDataRows_MadeDate.DBName = @"MadeDate";
				this._VATDataRows_MadeDate.LabelDescription = @"Data di creazione";
				this._VATDataRows_MadeDate.StatusBarDescription = @"Data di creazione";
				this._VATDataRows_MadeDate.ToolTipDescription = @"Data di creazione";
				this._VATDataRows_MadeDate.LabelDescriptionID = null;
				this._VATDataRows_MadeDate.StatusbarDescriptionID = null;
				this._VATDataRows_MadeDate.TooltipDescriptionID = null;
				this._VATDataRows_MadeDate.Nullable = true;
				this._VATDataRows_MadeDate.KeyField = false;
				this._VATDataRows_MadeDate.UnboundField = false;
				VATDataRows.AddField(this._VATDataRows_MadeDate);
				VATDataRows.MadeDate = this._VATDataRows_MadeDate as DateFieldDescriptor;
				this._VATDataRows_UpdateDate = VATDataRows.CreateDatetimeField();
				this._VATDataRows_UpdateDate.Alias = @"UpdateDate";
				this._VATDataRows_UpdateDate.DBName = @"UpdateDate";
				this._VATDataRows_UpdateDate.LabelDescription = @"Data di modifica";
				this._VATDataRows_UpdateDate.StatusBarDescription = @"Data di modifica";
				this._VATDataRows_UpdateDate.ToolTipDescription = @"Data di modifica";
				this._VATDataRows_UpdateDate.LabelDescriptionID = null;
				this._VATDataRows_UpdateDate.StatusbarDescriptionID = null;
				this._VATDataRows_UpdateDate.TooltipDescriptionID = null;
				this._VATDataRows_UpdateDate.Nullable = true;
				this._VATDataRows_UpdateDate.KeyField = false;
				this._VATDataRows_UpdateDate.UnboundField = false;
				VATDataRows.AddField(this._VATDataRows_UpdateDate);
				VATDataRows.UpdateDate = this._VATDataRows_UpdateDate as DateFieldDescriptor;
				this._VATDataRows_MadeUser = VATDataRows.CreateNumericField();
				this._VATDataRows_MadeUser.Alias = @"MadeUser";
				this._VATDataRows_MadeUser.DBName = @"MadeUser";
				this._VATDataRows_MadeUser.LabelDescription = @"Utente di creazione";
				this._VATDataRows_MadeUser.StatusBarDescription = @"Utente di creazione";
				this._VATDataRows_MadeUser.ToolTipDescription = @"Utente di creazione";
				this._VATDataRows_MadeUser.LabelDescriptionID = null;
				this._VATDataRows_MadeUser.StatusbarDescriptionID = null;
				this._VATDataRows_MadeUser.TooltipDescriptionID = null;
				this._VATDataRows_MadeUser.Nullable = true;
				this._VATDataRows_MadeUser.KeyField = false;
				this._VATDataRows_MadeUser.UnboundField = false;
				this._VATDataRows_MadeUser.Type = AlrilixDbTypes.AlrilixInt;
				this._VATDataRows_MadeUser.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATDataRows_MadeUser.Rounding = Roundings.Standard;
				this._VATDataRows_MadeUser.PrecisionDigits = 10;
				this._VATDataRows_MadeUser.DecimalDigits = 0;
				VATDataRows.AddField(this._VATDataRows_MadeUser);
				VATDataRows.MadeUser = this._VATDataRows_MadeUser as NumericFieldDescriptor;
				this._VATDataRows_UpdateUser = VATDataRows.CreateNumericField();
				this._VATDataRows_UpdateUser.Alias = @"UpdateUser";
				this._VATDataRows_UpdateUser.DBName = @"UpdateUser";
				this._VATDataRows_UpdateUser.LabelDescription = @"Utente di modifica";
				this._VATDataRows_UpdateUser.StatusBarDescription = @"Utente di modifica";
				this._VATDataRows_UpdateUser.ToolTipDescription = @"Utente di modifica";
				this._VATDataRows_UpdateUser.LabelDescriptionID = null;
				this._VATDataRows_UpdateUser.StatusbarDescriptionID = null;
				this._VATDataRows_UpdateUser.TooltipDescriptionID = null;
				this._VATDataRows_UpdateUser.Nullable = true;
				this._VATDataRows_UpdateUser.KeyField = false;
				this._VATDataRows_UpdateUser.UnboundField = false;
				this._VATDataRows_UpdateUser.Type = AlrilixDbTypes.AlrilixInt;
				this._VATDataRows_UpdateUser.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATDataRows_UpdateUser.Rounding = Roundings.Standard;
				this._VATDataRows_UpdateUser.PrecisionDigits = 10;
				this._VATDataRows_UpdateUser.DecimalDigits = 0;
				VATDataRows.AddField(this._VATDataRows_UpdateUser);
				VATDataRows.UpdateUser = this._VATDataRows_UpdateUser as NumericFieldDescriptor;
				// VATCode has no lookup of its own on the header. It feeds only the detail-table
				// VAT code lookup.
				this._VATDataRows_VATCode = VATDataRows.CreateStringField();
				this._VATDataRows_VATCode.Alias = @"VATCode";
				this._VATDataRows_VATCode.DBName = @"VATCode";
				this._VATDataRows_VATCode.LabelDescription = @"Codice IVA";
				this._VATDataRows_VATCode.StatusBarDescription = @"Codice IVA";
				this._VATDataRows_VATCode.ToolTipDescription = @"Codice IVA";
				this._VATDataRows_VATCode.Nullable = false;
				this._VATDataRows_VATCode.KeyField = false;
				this._VATDataRows_VATCode.Length = 5;
				this._VATDataRows_VATCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATDataRows_VATCode.ZeroFilled = false;
				VATDataRows.AddField(this._VATDataRows_VATCode);
				// Row amounts use the same 19-precision, 2-decimal layout as the header totals,
				// with a zero default.
				this._VATDataRows_VATTaxable = VATDataRows.CreateNumericField();
				this._VATDataRows_VATTaxable.Alias = @"VATTaxable";
				this._VATDataRows_VATTaxable.DBName = @"VATTaxable";
				this._VATDataRows_VATTaxable.LabelDescription = @"Importo imponibile";
				this._VATDataRows_VATTaxable.StatusBarDescription = @"Importo imponibile";
				this._VATDataRows_VATTaxable.ToolTipDescription = @"Importo imponibile";
				this._VATDataRows_VATTaxable.LabelDescriptionID = null;
				this._VATDataRows_VATTaxable.StatusbarDescriptionID = null;
				this._VATDataRows_VATTaxable.TooltipDescriptionID = null;
				this._VATDataRows_VATTaxable.Nullable = false;
				this._VATDataRows_VATTaxable.KeyField = false;
				this._VATDataRows_VATTaxable.UnboundField = false;
				this._VATDataRows_VATTaxable.Type = AlrilixDbTypes.AlrilixDecimal;
				this._VATDataRows_VATTaxable.DefaultValue = AlrilixDecimal.Parse(@"0,00000000");
				this._VATDataRows_VATTaxable.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATDataRows_VATTaxable.Rounding = Roundings.Standard;
				this._VATDataRows_VATTaxable.PrecisionDigits = 19;
				this._VATDataRows_VATTaxable.DecimalDigits = 2;
				VATDataRows.AddField(this._VATDataRows_VATTaxable);
				this._VATDataRows_VATAmount = VATDataRows.CreateNumericField();
				this._VATDataRows_VATAmount.Alias = @"VATAmount";
				this._VATDataRows_VATAmount.DBName = @"VATAmount";
				this._VATDataRows_VATAmount.LabelDescription = @"Importo IVA";
				this._VATDataRows_VATAmount.StatusBarDescription = @"Importo IVA";
				this._VATDataRows_VATAmount.ToolTipDescription = @"Importo IVA";
				this._VATDataRows_VATAmount.LabelDescriptionID = null;
				this._VATDataRows_VATAmount.StatusbarDescriptionID = null;
				this._VATDataRows_VATAmount.TooltipDescriptionID = null;
				this._VATDataRows_VATAmount.Nullable = false;
				this._VATDataRows_VATAmount.KeyField = false;
				this._VATDataRows_VATAmount.UnboundField = false;
				this._VATDataRows_VATAmount.Type = AlrilixDbTypes.AlrilixDecimal;
				this._VATDataRows_VATAmount.DefaultValue = AlrilixDecimal.Parse(@"0,00000000");
				this._VATDataRows_VATAmount.AllowedSigns = AllowedSigns.BackSNumeric;
				this._VATDataRows_VATAmount.Rounding = Roundings.Standard;
				this._VATDataRows_VATAmount.PrecisionDigits = 19;
				this._VATDataRows_VATAmount.DecimalDigits = 2;
				VATDataRows.AddField(this._VATDataRows_VATAmount);
				// The detail carries its own CompanyGroupCode so that the VAT code lookup can bind
				// it from the row itself.
				this._VATDataRows_CompanyGroupCode = VATDataRows.CreateStringField();
				this._VATDataRows_CompanyGroupCode.Alias = @"CompanyGroupCode";
				this._VATDataRows_CompanyGroupCode.DBName = @"CompanyGroupCode";
				this._VATDataRows_CompanyGroupCode.LabelDescription = @"Gruppo aziende";
				this._VATDataRows_CompanyGroupCode.StatusBarDescription = @"Gruppo aziende con archivi comuni";
				this._VATDataRows_CompanyGroupCode.ToolTipDescription = @"Gruppo aziende con archivi comuni";
				this._VATDataRows_CompanyGroupCode.Nullable = false;
				this._VATDataRows_CompanyGroupCode.KeyField = false;
				this._VATDataRows_CompanyGroupCode.Length = 80;
				this._VATDataRows_CompanyGroupCode.AllowedChars = AllowedChars.BackSAlphaNumeric;
				this._VATDataRows_CompanyGroupCode.ZeroFilled = false;
				VATDataRows.AddField(this._VATDataRows_CompanyGroupCode);
				// A separate copy of the source application type on each row, bound by the VAT
				// code lookup.
				this._VATDataRows_SourceApplType = VATDataRows.CreateEnumeratedField();
				this._VATDataRows_SourceApplType.Alias = @"SourceApplType";
				this._VATDataRows_SourceApplType.DBName = @"SourceApplType";
				this._VATDataRows_SourceApplType.LabelDescription = @"Applicazione di provenienza";
				this._VATDataRows_SourceApplType.StatusBarDescription = @"Applicazione di provenienza dati";
				this._VATDataRows_SourceApplType.ToolTipDescription = @"Applicazione di provenienza dati";
				this._VATDataRows_SourceApplType.LabelDescriptionID = null;
				this._VATDataRows_SourceApplType.StatusbarDescriptionID = null;
				this._VATDataRows_SourceApplType.TooltipDescriptionID = null;
				this._VATDataRows_SourceApplType.Nullable = false;
				this._VATDataRows_SourceApplType.KeyField = false;
				this._VATDataRows_SourceApplType.UnboundField = false;
				this._VATDataRows_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
				this._VATDataRows_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Standard;
				VATDataRows.AddField(this._VATDataRows_SourceApplType);
				// The reverse charge type defaults to Da_causale on new rows.
				this._VATDataRows_ReverseChargeType = VATDataRows.CreateEnumeratedField();
				this._VATDataRows_ReverseChargeType.Alias = @"ReverseChargeType";
				this._VATDataRows_ReverseChargeType.DBName = @"ReverseChargeType";
				this._VATDataRows_ReverseChargeType.LabelDescription = @"Reverse charge";
				this._VATDataRows_ReverseChargeType.StatusBarDescription = @"Reverse charge";
				this._VATDataRows_ReverseChargeType.ToolTipDescription = @"Reverse charge";
				this._VATDataRows_ReverseChargeType.LabelDescriptionID = null;
				this._VATDataRows_ReverseChargeType.StatusbarDescriptionID = null;
				this._VATDataRows_ReverseChargeType.TooltipDescriptionID = null;
				this._VATDataRows_ReverseChargeType.Nullable = false;
				this._VATDataRows_ReverseChargeType.KeyField = false;
				this._VATDataRows_ReverseChargeType.UnboundField = false;
				this._VATDataRows_ReverseChargeType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType);
				this._VATDataRows_ReverseChargeType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType.Da_causale;
				VATDataRows.AddField(this._VATDataRows_ReverseChargeType);
				// The operation type defaults to Non_definito on new rows. Its tooltip text
				// differs from the label and status bar texts.
				this._VATDataRows_OperationType = VATDataRows.CreateEnumeratedField();
				this._VATDataRows_OperationType.Alias = @"OperationType";
				this._VATDataRows_OperationType.DBName = @"OperationType";
				this._VATDataRows_OperationType.LabelDescription = @"Oggetto operazione";
				this._VATDataRows_OperationType.StatusBarDescription = @"Oggetto operazione";
				this._VATDataRows_OperationType.ToolTipDescription = @"Oggetto operazione per le fatture intra comunitarie";
				this._VATDataRows_OperationType.LabelDescriptionID = null;
				this._VATDataRows_OperationType.StatusbarDescriptionID = null;
				this._VATDataRows_OperationType.TooltipDescriptionID = null;
				this._VATDataRows_OperationType.Nullable = false;
				this._VATDataRows_OperationType.KeyField = false;
				this._VATDataRows_OperationType.UnboundField = false;
				this._VATDataRows_OperationType.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType);
				this._VATDataRows_OperationType.DefaultValue = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType.Non_definito;
				VATDataRows.AddField(this._VATDataRows_OperationType);
				// The detail Version column is set up like the header one and is registered as the
				// detail table's TimeStampField below.
				this._VATDataRows_Version = VATDataRows.CreateTimeStampField();
				this._VATDataRows_Version.Alias = @"Version";
				this._VATDataRows_Version.DBName = @"Version";
				this._VATDataRows_Version.Nullable = true;
				this._VATDataRows_Version.KeyField = false;
				VATDataRows.AddField(this._VATDataRows_Version);
				VATDataRows.TimeStampField = this._VATDataRows_Version as TimeStampFieldDescriptor;
			#endregion VATDataRows
		}

		/// <summary>
		/// Definizione tavole esterne
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			#region VATData_AccountingRsn
			// Each lookup below follows the same sequence: create it from a stored table field,
			// store it, set aliases, business name, foreign alias and relation type, derive DBName
			// and SubstituteStatement, add it to the table, then add the binds and the fields it
			// brings in.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdataaccountingrsn = null;
			// The lookup is created from _VATData directly, not through the getter.
			// MasterEntitiesDefinition must already have run, or this call would be made on a null
			// reference.
			tablevatdataaccountingrsn = _VATData.CreateExternalTable();
				_VATData_AccountingRsn = tablevatdataaccountingrsn;
				tablevatdataaccountingrsn.Alias = @"AccountingRsn";
				tablevatdataaccountingrsn.LocalAlias = @"AccountingRsn";
				tablevatdataaccountingrsn.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";
				// ForeignTableAlias repeats the header table's Alias. Changing the header Alias
				// without changing this string would leave the two out of step.
				tablevatdataaccountingrsn.ForeignTableAlias = @"VATData";
				tablevatdataaccountingrsn.RelationType = BelriVel.Framework.SqlDom.RelationsType.IN;
				// DBName and SubstituteStatement are derived only after the aliases, business name
				// and relation type are set. Whatever these helpers read from the descriptor is
				// therefore already filled in.
				tablevatdataaccountingrsn.DBName = GetExternalTableDBName(tablevatdataaccountingrsn);
				tablevatdataaccountingrsn.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdataaccountingrsn);
			// The lookup is attached to the header before its binds and fields are added. The
			// descriptor added here is the same object the following calls keep filling in.
			_VATData.AddExternalTable(tablevatdataaccountingrsn);
				// The five binds pair a bind key with the lookup field of the same name. A header
				// with ModelCode M and ReasonCode R, for example, is matched on those values
				// together with its CompanyGroupCode, VATYear and SourceApplType.
				tablevatdataaccountingrsn.ExternalBinds.Add(@"CompanyGroupCode",GetExternalField(tablevatdataaccountingrsn, @"CompanyGroupCode"));
				tablevatdataaccountingrsn.ExternalBinds.Add(@"ModelCode",GetExternalField(tablevatdataaccountingrsn, @"ModelCode"));
				tablevatdataaccountingrsn.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdataaccountingrsn, @"VATYear"));
				tablevatdataaccountingrsn.ExternalBinds.Add(@"SourceApplType",GetExternalField(tablevatdataaccountingrsn, @"SourceApplType"));
				tablevatdataaccountingrsn.ExternalBinds.Add(@"ReasonCode",GetExternalField(tablevatdataaccountingrsn, @"ReasonCode"));
				// Each imported column is created from the lookup by name, stored for its getter,
				// and added to the lookup's field set. The four fields here are ReasonName,
				// ReverseCharge, SelfInvoice and VariationNote.
				this._VATData_AccountingRsn_ReasonName = CreateExternalField(tablevatdataaccountingrsn, @"ReasonName");
				tablevatdataaccountingrsn.AddField(this._VATData_AccountingRsn_ReasonName);
				this._VATData_AccountingRsn_ReverseCharge = CreateExternalField(tablevatdataaccountingrsn, @"ReverseCharge");
				tablevatdataaccountingrsn.AddField(this._VATData_AccountingRsn_ReverseCharge);
				this._VATData_AccountingRsn_SelfInvoice = CreateExternalField(tablevatdataaccountingrsn, @"SelfInvoice");
				tablevatdataaccountingrsn.AddField(this._VATData_AccountingRsn_SelfInvoice);
				this._VATData_AccountingRsn_VariationNote = CreateExternalField(tablevatdataaccountingrsn, @"VariationNote");
				tablevatdataaccountingrsn.AddField(this._VATData_AccountingRsn_VariationNote);
			#endregion VATData_AccountingRsn

			#region VATData_CustomerSupplier
			// The customer/supplier lookup is also created from the stored header descriptor, so
			// it depends on the same build order as AccountingRsn.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdatacustomersupplier = null;
			tablevatdatacustomersupplier = _VATData.CreateExternalTable();
				_VATData_CustomerSupplier = tablevatdatacustomersupplier;
				tablevatdatacustomersupplier.Alias = @"CustomerSupplier";
				tablevatdatacustomersupplier.LocalAlias = @"CustomerSupplier";
				tablevatdatacustomersupplier.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
				tablevatdatacustomersupplier.ForeignTableAlias = @"VATData";
				// LEFTOUT here differs from the IN used by the AccountingRsn, Company, Location
				// and VATRegister lookups on the header.
				tablevatdatacustomersupplier.RelationType = BelriVel.Framework.SqlDom.RelationsType.LEFTOUT;
				tablevatdatacustomersupplier.DBName = GetExternalTableDBName(tablevatdatacustomersupplier);
				tablevatdatacustomersupplier.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdatacustomersupplier);
			_VATData.AddExternalTable(tablevatdatacustomersupplier);
				// This lookup binds CompanyCode, not CompanyGroupCode, plus year, source
				// application and both customer/supplier columns: five binds in all.
				tablevatdatacustomersupplier.ExternalBinds.Add(@"CompanyCode",GetExternalField(tablevatdatacustomersupplier, @"CompanyCode"));
				tablevatdatacustomersupplier.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdatacustomersupplier, @"VATYear"));
				tablevatdatacustomersupplier.ExternalBinds.Add(@"SourceApplType",GetExternalField(tablevatdatacustomersupplier, @"SourceApplType"));
				tablevatdatacustomersupplier.ExternalBinds.Add(@"CustSupplType",GetExternalField(tablevatdatacustomersupplier, @"CustSupplType"));
				tablevatdatacustomersupplier.ExternalBinds.Add(@"CustSupplCode",GetExternalField(tablevatdatacustomersupplier, @"CustSupplCode"));
				// Three fields come from this lookup: subject type, company name and fiscal code,
				// each stored for its own getter.
				this._VATData_CustomerSupplier_C3SubjectType = CreateExternalField(tablevatdatacustomersupplier, @"C3SubjectType");
				tablevatdatacustomersupplier.AddField(this._VATData_CustomerSupplier_C3SubjectType);
				this._VATData_CustomerSupplier_CompanyName = CreateExternalField(tablevatdatacustomersupplier, @"CompanyName");
				tablevatdatacustomersupplier.AddField(this._VATData_CustomerSupplier_CompanyName);
				this._VATData_CustomerSupplier_FiscalCode = CreateExternalField(tablevatdatacustomersupplier, @"FiscalCode");
				tablevatdatacustomersupplier.AddField(this._VATData_CustomerSupplier_FiscalCode);
			#endregion VATData_CustomerSupplier

			#region VATData_Company
			// The company lookup has the fewest binds of any lookup here, only CompanyCode and
			// VATYear.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdatacompany = null;
			tablevatdatacompany = _VATData.CreateExternalTable();
				_VATData_Company = tablevatdatacompany;
				tablevatdatacompany.Alias = @"Company";
				tablevatdatacompany.LocalAlias = @"Company";
				tablevatdatacompany.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
				tablevatdatacompany.ForeignTableAlias = @"VATData";
				tablevatdatacompany.RelationType = BelriVel.Framework.SqlDom.RelationsType.IN;
				tablevatdatacompany.DBName = GetExternalTableDBName(tablevatdatacompany);
				tablevatdatacompany.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdatacompany);
			_VATData.AddExternalTable(tablevatdatacompany);
				tablevatdatacompany.ExternalBinds.Add(@"CompanyCode",GetExternalField(tablevatdatacompany, @"CompanyCode"));
				tablevatdatacompany.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdatacompany, @"VATYear"));
				// CompanyName from this lookup is held apart from the customer/supplier
				// CompanyName, even though both have the same external field name.
				this._VATData_Company_CompanyName = CreateExternalField(tablevatdatacompany, @"CompanyName");
				tablevatdatacompany.AddField(this._VATData_Company_CompanyName);
			#endregion VATData_Company

			#region VATData_Location
			// The location lookup uses IN and binds the location code together with company and
			// year.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdatalocation = null;
			tablevatdatalocation = _VATData.CreateExternalTable();
				_VATData_Location = tablevatdatalocation;
				tablevatdatalocation.Alias = @"Location";
				tablevatdatalocation.LocalAlias = @"Location";
				tablevatdatalocation.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";
				tablevatdatalocation.ForeignTableAlias = @"VATData";
				tablevatdatalocation.RelationType = BelriVel.Framework.SqlDom.RelationsType.IN;
				tablevatdatalocation.DBName = GetExternalTableDBName(tablevatdatalocation);
				tablevatdatalocation.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdatalocation);
			_VATData.AddExternalTable(tablevatdatalocation);
				// Three binds: CompanyCode, VATYear and LocationCode. Each bind key is the same
				// name as the external field it is paired with.
				tablevatdatalocation.ExternalBinds.Add(@"CompanyCode",GetExternalField(tablevatdatalocation, @"CompanyCode"));
				tablevatdatalocation.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdatalocation, @"VATYear"));
				tablevatdatalocation.ExternalBinds.Add(@"LocationCode",GetExternalField(tablevatdatalocation, @"LocationCode"));
				this._VATData_Location_LocationName = CreateExternalField(tablevatdatalocation, @"LocationName");
				tablevatdatalocation.AddField(this._VATData_Location_LocationName);
			#endregion VATData_Location

			#region VATData_VATRegister
			// The VAT register lookup uses IN, like AccountingRsn, Company and Location.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdatavatregister = null;
			tablevatdatavatregister = _VATData.CreateExternalTable();
				_VATData_VATRegister = tablevatdatavatregister;
				tablevatdatavatregister.Alias = @"VATRegister";
				tablevatdatavatregister.LocalAlias = @"VATRegister";
				tablevatdatavatregister.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
				tablevatdatavatregister.ForeignTableAlias = @"VATData";
				tablevatdatavatregister.RelationType = BelriVel.Framework.SqlDom.RelationsType.IN;
				tablevatdatavatregister.DBName = GetExternalTableDBName(tablevatdatavatregister);
				tablevatdatavatregister.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdatavatregister);
			_VATData.AddExternalTable(tablevatdatavatregister);
				// Four binds select the register row: CompanyCode, VATYear, SourceApplType and
				// VATRegisterId.
				tablevatdatavatregister.ExternalBinds.Add(@"CompanyCode",GetExternalField(tablevatdatavatregister, @"CompanyCode"));
				tablevatdatavatregister.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdatavatregister, @"VATYear"));
				tablevatdatavatregister.ExternalBinds.Add(@"SourceApplType",GetExternalField(tablevatdatavatregister, @"SourceApplType"));
				tablevatdatavatregister.ExternalBinds.Add(@"VATRegisterId",GetExternalField(tablevatdatavatregister, @"VATRegisterId"));
				// VATRegisterType is the only field this lookup brings in.
				this._VATData_VATRegister_VATRegisterType = CreateExternalField(tablevatdatavatregister, @"VATRegisterType");
				tablevatdatavatregister.AddField(this._VATData_VATRegister_VATRegisterType);
			#endregion VATData_VATRegister

			#region VATDataRows_VATCodeCode
			// This lookup is created from _VATDataRows, so PrimaryEntitiesDefinition must have run
			// before this point.
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView tablevatdatarowsvatcode = null;
			tablevatdatarowsvatcode = _VATDataRows.CreateExternalTable();
				_VATDataRows_VATCodeCode = tablevatdatarowsvatcode;
				// Alias VATCode and LocalAlias VATCodeCode differ here, while every header lookup
				// uses one value for both. The getter names follow the LocalAlias.
				tablevatdatarowsvatcode.Alias = @"VATCode";
				tablevatdatarowsvatcode.LocalAlias = @"VATCodeCode";
				tablevatdatarowsvatcode.ExternalBusinessName = @"BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
				// The foreign alias is the detail table's Alias, not the header's.
				tablevatdatarowsvatcode.ForeignTableAlias = @"VATDataRows";
				// Like the customer/supplier lookup, this one uses LEFTOUT instead of IN.
				tablevatdatarowsvatcode.RelationType = BelriVel.Framework.SqlDom.RelationsType.LEFTOUT;
				tablevatdatarowsvatcode.DBName = GetExternalTableDBName(tablevatdatarowsvatcode);
				tablevatdatarowsvatcode.SubstituteStatement =  GetExternalTableSubstituteStatement(tablevatdatarowsvatcode);
			_VATDataRows.AddExternalTable(tablevatdatarowsvatcode);
				// The first three binds take company group, year and source application from the
				// detail row itself.
				tablevatdatarowsvatcode.ExternalBinds.Add(@"CompanyGroupCode",GetExternalField(tablevatdatarowsvatcode, @"CompanyGroupCode"));
				tablevatdatarowsvatcode.ExternalBinds.Add(@"VATYear",GetExternalField(tablevatdatarowsvatcode, @"VATYear"));
				tablevatdatarowsvatcode.ExternalBinds.Add(@"SourceApplType",GetExternalField(tablevatdatarowsvatcode, @"SourceApplType"));
				// This is the only bind whose key, VATCode, differs from the external field name
				// passed to GetExternalField, VATCodeCode, which repeats this lookup's LocalAlias.
				tablevatdatarowsvatcode.ExternalBinds.Add(@"VATCode",GetExternalField(tablevatdatarowsvatcode, @"VATCodeCode"));
				// VATName is the single field this lookup exposes, read through a getter at the
				// In_use level.
				this._VATDataRows_VATCodeCode_VATName = CreateExternalField(tablevatdatarowsvatcode, @"VATName");
				tablevatdatarowsvatcode.AddField(this._VATDataRows_VATCodeCode_VATName);
			#endregion VATDataRows_VATCodeCode
		}

		/// <summary>
		/// Definizione relazioni
		/// </summary>
		protected override void RelationEntitiesDefinition()
		{
			// The parent and child key arrays are parallel: the same index in each names one pair
			// of matching columns.
			string[] m_ParentKeys;
			string[] m_ChildKeys;
			string m_Table;
			string m_TableChild;
			// The table names are Alias strings and must match those set in the master and primary
			// definitions.
			m_Table = @"VATData";

			m_TableChild = @"VATDataRows";
			// Three pairs cover the header's full key. DocCumulativeRow is left out because it
			// tells apart the rows of one header.
			m_ParentKeys = new string[3];
			m_ChildKeys = new string[3];
			// Pairs by index: CompanyCode to CompanyCode, VATYear to VATYear, DocCumulative to
			// DocCumulative. A header with key (C, Y, 7) relates to detail rows (C, Y, 7, 1), (C,
			// Y, 7, 2) and so on.
			m_ParentKeys[0] = @"CompanyCode";
			m_ChildKeys[0] = @"CompanyCode";
			m_ParentKeys[1] = @"VATYear";
			m_ChildKeys[1] = @"VATYear";
			m_ParentKeys[2] = @"DocCumulative";
			m_ChildKeys[2] = @"DocCumulative";
			// CreateRelation receives the aliases and key lists. Its Description names the
			// relation after both tables.
			IRelationDescriptorView tableRelation = CreateRelation(m_Table,m_TableChild,m_ParentKeys,m_ChildKeys); tableRelation.Description = @"VATData_VATDataRows";
			// The relation uses IN, the same RelationsType value several header lookups use.
			tableRelation.Type = RelationsType.IN;
			// Until AddRelation runs, the descriptor is built but not registered with the entity.
			this.AddRelation(tableRelation);
		}
		#endregion Private methods
	}
	#endregion VATDataED definition implementation
}
