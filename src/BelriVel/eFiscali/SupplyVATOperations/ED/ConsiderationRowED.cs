/*
 * Defines, for the framework, the shape of a stored ConsiderationRow record: the table, its 31
 * columns with their types, sizes, keys and defaults, and four lookup tables that each add a name
 * column. The constructor records the names of the matching business, data-layer and dataset
 * types. MasterEntitiesDefinition then builds the table and every column, and links the audit and
 * timestamp columns into the table. ExternalEntitiesDefinition afterwards finds that table by its
 * alias and attaches the Company, Location, AccountingRsn and VATCode lookups. Every public
 * property calls InternalMakeDefinition with a required status before it returns its backing
 * field, and those fields are assigned only inside the two overrides, so callers must read
 * descriptors through the properties and never through the fields.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	#region ConsiderationRowED

	/// <summary>
	/// Definition class of the entity ConsiderationRow
	/// </summary>
	[Serializable()]
	public class ConsiderationRowED: BelriVel.Framework.BaseBusiness.EntityDefinition
	{
		/// <summary>
		/// Root table descriptor. Every column descriptor below is created by this table's factory
		/// methods and added back to it, and the table itself is registered with the entity through
		/// AddTable before any column exists.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _ConsiderationRow;
		/// <summary>
		/// Column descriptors, each assigned exactly once in MasterEntitiesDefinition and null
		/// until then. Only four are configured as key fields: CompanyCode, VATYear, DocCumulative
		/// and DocCumulativeRow.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_VATYear;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_DocumentNumber;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_ProtocolNumber;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _ConsiderationRow_RecordingDate;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_RecordingNumber;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_ReasonCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_LocationCode;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _ConsiderationRow_VATDate;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_VATRegisterId;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_VATTaxable;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_VATAmount;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_VATCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_CompanyGroupCode;
		/// <summary>
		/// DocCumulative and DocCumulativeRow complete the four-column key together with
		/// CompanyCode and VATYear, so two rows of one document differ only in DocCumulativeRow.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_DocCumulative;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_DocCumulativeRow;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _ConsiderationRow_MadeDate;
		/// <summary>
		/// MadeUser and UpdateUser are integer columns, unlike the string code columns, and they
		/// are linked into the table's audit properties together with MadeDate and UpdateDate.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_ModelCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_SourceApplName;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _ConsiderationRow_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _ConsiderationRow_SourceApplType;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _ConsiderationRow_NonDeductVATPerc;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _ConsiderationRow_PreviousYearsChange;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _ConsiderationRow_CustSupplType;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_CustSupplCode;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _ConsiderationRow_DebitCredit;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _ConsiderationRow_SalePoint;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _ConsiderationRow_DocumentDate;
		/// <summary>
		/// Timestamp column, handed to the table as its TimeStampField once it has been added.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _ConsiderationRow_Version;
		/// <summary>
		/// Lookup descriptors come in pairs: an external table view and the one name column it
		/// contributes. Both members of each pair are assigned in ExternalEntitiesDefinition and
		/// not in the column setup.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _ConsiderationRow_Company;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _ConsiderationRow_Company_CompanyName;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _ConsiderationRow_Location;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _ConsiderationRow_Location_LocationName;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _ConsiderationRow_AccountingRsn;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _ConsiderationRow_AccountingRsn_ReasonName;
		/// <summary>
		/// Named after the lookup's LocalAlias, VATCodeCode, while the lookup's Alias is VATCode,
		/// so this name does not follow the same rule as the other three lookups.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _ConsiderationRow_VATCodeCode;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _ConsiderationRow_VATCodeCode_VATName;
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection to the database</param>
		/// <param name="infoSystem">Connection parameters</param>
		public ConsiderationRowED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{	
			// BaseNamespace is the common prefix of every qualified type name set below. Only the
			// ED, BS, DL and Objects segments differ, so renaming the entity or moving its
			// namespace means editing all of these strings together.
			BaseName = "ConsiderationRow";
			BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.ConsiderationRowED";
			// The business, data-layer and dataset types are named here only as plain strings. The
			// compiler does not check them against real types, so a misspelling goes unnoticed at
			// build time.
			BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.ConsiderationRowBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.ConsiderationRowDL";
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.ConsiderationRowDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			// Description is the entity's name and not a readable sentence, unlike the Italian
			// text that the table and column descriptors receive.
			Description = "ConsiderationRow";
			// StaticData is explicitly false for this entity.
			StaticData = false;

		}


		/// <summary>
		/// Table ConsiderationRow accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView ConsiderationRow
		{
			get
			{
				// _ConsiderationRow is filled only by MasterEntitiesDefinition, so this call, made
				// before the return, is what keeps callers from receiving null. Within the setup
				// code the property is read right after the field is assigned, and that order must
				// stay in place.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_CompanyCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_CompanyCode
		{
			get
			{
				// Every column accessor uses the same guard with DescriptorsMade. The setup method
				// reaches each column through its accessor right after assigning the backing
				// field, so these accessors are also called while the definition is still being
				// built.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_CompanyCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATYear accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_VATYear
		{
			get
			{
				// VATYear is a key column and a bind column for all four lookups built in
				// ExternalEntitiesDefinition. Renaming it therefore touches every one of those
				// binds.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATYear;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_DocumentNumber accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_DocumentNumber
		{
			get
			{
				// DocumentNumber is nullable and not a key, so a row's identity never depends on
				// it. The row is found through CompanyCode, VATYear, DocCumulative and
				// DocCumulativeRow.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_DocumentNumber;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_ProtocolNumber accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_ProtocolNumber
		{
			get
			{
				// ProtocolNumber has the same size and rules as DocumentNumber: nullable, 20
				// alphanumeric characters, not zero-filled.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_ProtocolNumber;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_RecordingDate accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor ConsiderationRow_RecordingDate
		{
			get
			{
				// RecordingDate is a non-null date. DocumentDate, by contrast, is configured as
				// nullable.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_RecordingDate;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_RecordingNumber accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_RecordingNumber
		{
			get
			{
				// RecordingNumber is a required string of up to 10 characters, not a numeric
				// column, so values compare as text.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_RecordingNumber;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_ReasonCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_ReasonCode
		{
			get
			{
				// ReasonCode is one of the five bind columns of the AccountingRsn lookup, so
				// changing its size affects that lookup as well.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_ReasonCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_LocationCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_LocationCode
		{
			get
			{
				// LocationCode binds the Location lookup together with CompanyCode and VATYear.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_LocationCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATDate accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor ConsiderationRow_VATDate
		{
			get
			{
				// VATDate is a required date, configured the same way as RecordingDate.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATDate;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATRegisterId accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_VATRegisterId
		{
			get
			{
				// VATRegisterId is stored as a 10-character string and takes part in no lookup
				// defined here.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATRegisterId;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATTaxable accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_VATTaxable
		{
			get
			{
				// VATTaxable returns the decimal descriptor with 19 digits of precision and 6
				// decimals. VATAmount, just below, has the same shape.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATTaxable;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATAmount accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_VATAmount
		{
			get
			{
				// Because AllowedSigns is Both, the descriptor returned for VATAmount accepts
				// negative as well as positive amounts.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATAmount;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_VATCode
		{
			get
			{
				// The value of this local column reaches the VATCode lookup through the bind that
				// names it VATCode. The lookup itself is exposed under the name VATCodeCode.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_CompanyGroupCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_CompanyGroupCode
		{
			get
			{
				// CompanyGroupCode, 80 characters long, binds the AccountingRsn and VATCode
				// lookups. The Company and Location lookups bind on CompanyCode instead.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_CompanyGroupCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_DocCumulative accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_DocCumulative
		{
			get
			{
				// DocCumulative is an integer key column with 10 digits and no decimals.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_DocCumulative;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_DocCumulativeRow accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_DocCumulativeRow
		{
			get
			{
				// DocCumulativeRow is the last key column, which separates rows that share the
				// same document progressive.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_DocCumulativeRow;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_MadeDate accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor ConsiderationRow_MadeDate
		{
			get
			{
				// MadeDate is also linked into the table as its MadeDate audit column.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_MadeDate;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_MadeUser accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_MadeUser
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// MadeUser is also linked into the table as its MadeUser audit column.
				return _ConsiderationRow_MadeUser;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_ModelCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_ModelCode
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// ModelCode is required and binds the AccountingRsn lookup.
				return _ConsiderationRow_ModelCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_SourceApplName accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_SourceApplName
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// SourceApplName is optional text, up to 20 characters.
				return _ConsiderationRow_SourceApplName;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_UpdateDate accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor ConsiderationRow_UpdateDate
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// UpdateDate is also linked into the table as its UpdateDate audit column.
				return _ConsiderationRow_UpdateDate;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_UpdateUser accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_UpdateUser
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// UpdateUser is also linked into the table as its UpdateUser audit column.
				return _ConsiderationRow_UpdateUser;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_SourceApplType accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor ConsiderationRow_SourceApplType
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// SourceApplType is a non-nullable enumerated column that defaults to Clients. It
				// also binds the AccountingRsn and VATCode lookups.
				return _ConsiderationRow_SourceApplType;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_NonDeductVATPerc accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor ConsiderationRow_NonDeductVATPerc
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// NonDeductVATPerc is limited to the range 0 through 100, with 3 decimals, and
				// defaults to zero.
				return _ConsiderationRow_NonDeductVATPerc;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_PreviousYearsChange accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor ConsiderationRow_PreviousYearsChange
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// PreviousYearsChange is a required flag whose default parses from the text False.
				return _ConsiderationRow_PreviousYearsChange;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_CustSupplType accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor ConsiderationRow_CustSupplType
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// CustSupplType is the only enumerated column declared with a nullable enum type,
				// which matches its Nullable setting.
				return _ConsiderationRow_CustSupplType;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_CustSupplCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_CustSupplCode
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// CustSupplCode is optional and 13 characters long, which makes it the only code
				// column of that size.
				return _ConsiderationRow_CustSupplCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_DebitCredit accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor ConsiderationRow_DebitCredit
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// DebitCredit is required and defaults to Debit.
				return _ConsiderationRow_DebitCredit;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_SalePoint accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor ConsiderationRow_SalePoint
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// SalePoint is optional and holds up to 10 alphanumeric characters.
				return _ConsiderationRow_SalePoint;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_DocumentDate accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor ConsiderationRow_DocumentDate
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// DocumentDate is nullable, unlike RecordingDate and VATDate.
				return _ConsiderationRow_DocumentDate;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_Version accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor ConsiderationRow_Version
		{
			get
			{
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				// Version is the table's timestamp column.
				return _ConsiderationRow_Version;
			}
		}
		/// <summary>
		/// External table ConsiderationRow_Company accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView ConsiderationRow_Company
		{
			get
			{
				// External table accessors request ExternalReferencingBuilt instead of
				// DescriptorsMade, which matches where their backing fields are assigned: in
				// ExternalEntitiesDefinition, not in the column setup.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalReferencingBuilt);
				return _ConsiderationRow_Company;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_Company_CompanyName accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor ConsiderationRow_Company_CompanyName
		{
			get
			{
				// Returns the CompanyName column that ExternalEntitiesDefinition creates for the
				// Company lookup and adds to it.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_Company_CompanyName;
			}
		}
		/// <summary>
		/// External table ConsiderationRow_Location accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView ConsiderationRow_Location
		{
			get
			{
				// The Location view is bound on three local columns, one more than the Company
				// view.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalReferencingBuilt);
				return _ConsiderationRow_Location;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_Location_LocationName accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor ConsiderationRow_Location_LocationName
		{
			get
			{
				// Returns the LocationName column contributed by the Location lookup.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_Location_LocationName;
			}
		}
		/// <summary>
		/// External table ConsiderationRow_AccountingRsn accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView ConsiderationRow_AccountingRsn
		{
			get
			{
				// AccountingRsn is the lookup with the most bind columns: five.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalReferencingBuilt);
				return _ConsiderationRow_AccountingRsn;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_AccountingRsn_ReasonName accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor ConsiderationRow_AccountingRsn_ReasonName
		{
			get
			{
				// Returns the ReasonName column contributed by the AccountingRsn lookup.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_AccountingRsn_ReasonName;
			}
		}
		/// <summary>
		/// External table ConsiderationRow_VATCodeCode accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView ConsiderationRow_VATCodeCode
		{
			get
			{
				// The view returned here has Alias VATCode but LocalAlias VATCodeCode, and the
				// property name follows the LocalAlias.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalReferencingBuilt);
				return _ConsiderationRow_VATCodeCode;
			}
		}
		/// <summary>
		/// Field ConsiderationRow_VATCodeCode_VATName accessor
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor ConsiderationRow_VATCodeCode_VATName
		{
			get
			{
				// Returns the VATName column contributed by the VATCode lookup.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.DescriptorsMade);
				return _ConsiderationRow_VATCodeCode_VATName;
			}
		}


		/// <summary>
		/// Builds the table and every column in one pass. Each column follows a fixed order: assign
		/// the backing field from the table's Create factory for its type, configure it through the
		/// public accessor, then call AddField. The assignment must come first because the accessor
		/// returns that field, and a column left out of AddField is not part of the table.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// The table is created and registered before any column, because every column below is
			// made through this table's factory methods.
			_ConsiderationRow = CreateTable();
			// Alias and DBName are both ConsiderationRow. ExternalEntitiesDefinition finds the
			// table again with Tables["ConsiderationRow"], so renaming the table here requires
			// changing that lookup key too.
			ConsiderationRow.Alias = "ConsiderationRow";
			ConsiderationRow.DBName = "ConsiderationRow";
			ConsiderationRow.Description = "Righe di dettaglio per Corrispettivi";
			AddTable(_ConsiderationRow);
			_ConsiderationRow_CompanyCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_CompanyCode.Alias = "CompanyCode";
			ConsiderationRow_CompanyCode.DBName = "CompanyCode";
			ConsiderationRow_CompanyCode.LabelDescription = "Codice azienda";
			ConsiderationRow_CompanyCode.StatusBarDescription = "Codice azienda";
			ConsiderationRow_CompanyCode.ToolTipDescription = "Codice azienda";
			// CompanyCode is required, a key column, and 10 alphanumeric characters long without
			// zero filling. It binds both the Company and the Location lookups.
			ConsiderationRow_CompanyCode.Nullable = false;
			// Of the 31 columns, only this one and VATYear, DocCumulative and DocCumulativeRow are
			// set as key fields.
			ConsiderationRow_CompanyCode.KeyField = true;
			ConsiderationRow_CompanyCode.Length = 10;
			ConsiderationRow_CompanyCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_CompanyCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_CompanyCode);
			_ConsiderationRow_VATYear = ConsiderationRow.CreateNumericField();
			ConsiderationRow_VATYear.Alias = "VATYear";
			ConsiderationRow_VATYear.DBName = "VATYear";
			ConsiderationRow_VATYear.LabelDescription = "Anno";
			ConsiderationRow_VATYear.StatusBarDescription = "Anno";
			ConsiderationRow_VATYear.ToolTipDescription = "Anno";
			// Numeric, date, enumerated and bool columns explicitly set the three description ID
			// properties to null. String columns do not set them at all.
			ConsiderationRow_VATYear.LabelDescriptionID = null;
			ConsiderationRow_VATYear.StatusbarDescriptionID = null;
			ConsiderationRow_VATYear.TooltipDescriptionID = null;
			ConsiderationRow_VATYear.Nullable = false;
			ConsiderationRow_VATYear.KeyField = true;
			ConsiderationRow_VATYear.UnboundField = false;
			// VATYear is stored as an integer type with 4 precision digits and no decimals, so
			// 9999 is the largest value that fits.
			ConsiderationRow_VATYear.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixIntegerType;
			// AllowedSigns is Both here, so the descriptor does not reject a negative year.
			ConsiderationRow_VATYear.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_VATYear.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_VATYear.PrecisionDigits = 4;
			ConsiderationRow_VATYear.DecimalDigits = 0;
			ConsiderationRow.AddField(_ConsiderationRow_VATYear);
			_ConsiderationRow_DocumentNumber = ConsiderationRow.CreateStringField();
			ConsiderationRow_DocumentNumber.Alias = "DocumentNumber";
			ConsiderationRow_DocumentNumber.DBName = "DocumentNumber";
			ConsiderationRow_DocumentNumber.LabelDescription = "Numero documento";
			ConsiderationRow_DocumentNumber.StatusBarDescription = "Numero documento";
			ConsiderationRow_DocumentNumber.ToolTipDescription = "Numero documento";
			// DocumentNumber is nullable and not a key, so rows can exist without a document
			// number.
			ConsiderationRow_DocumentNumber.Nullable = true;
			ConsiderationRow_DocumentNumber.KeyField = false;
			ConsiderationRow_DocumentNumber.Length = 20;
			ConsiderationRow_DocumentNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_DocumentNumber.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_DocumentNumber);
			_ConsiderationRow_ProtocolNumber = ConsiderationRow.CreateStringField();
			ConsiderationRow_ProtocolNumber.Alias = "ProtocolNumber";
			ConsiderationRow_ProtocolNumber.DBName = "ProtocolNumber";
			ConsiderationRow_ProtocolNumber.LabelDescription = "Numero protocollo";
			ConsiderationRow_ProtocolNumber.StatusBarDescription = "Numero protocollo";
			ConsiderationRow_ProtocolNumber.ToolTipDescription = "Numero protocollo";
			// ProtocolNumber mirrors DocumentNumber: nullable, 20 characters long, not a key.
			ConsiderationRow_ProtocolNumber.Nullable = true;
			ConsiderationRow_ProtocolNumber.KeyField = false;
			ConsiderationRow_ProtocolNumber.Length = 20;
			ConsiderationRow_ProtocolNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_ProtocolNumber.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_ProtocolNumber);
			_ConsiderationRow_RecordingDate = ConsiderationRow.CreateDatetimeField();
			ConsiderationRow_RecordingDate.Alias = "RecordingDate";
			ConsiderationRow_RecordingDate.DBName = "RecordingDate";
			ConsiderationRow_RecordingDate.LabelDescription = "Data registrazione";
			ConsiderationRow_RecordingDate.StatusBarDescription = "Data registrazione";
			ConsiderationRow_RecordingDate.ToolTipDescription = "Data registrazione";
			ConsiderationRow_RecordingDate.LabelDescriptionID = null;
			ConsiderationRow_RecordingDate.StatusbarDescriptionID = null;
			ConsiderationRow_RecordingDate.TooltipDescriptionID = null;
			// RecordingDate is required, while MadeDate, UpdateDate and DocumentDate below are
			// nullable.
			ConsiderationRow_RecordingDate.Nullable = false;
			ConsiderationRow_RecordingDate.KeyField = false;
			ConsiderationRow_RecordingDate.UnboundField = false;
			ConsiderationRow.AddField(_ConsiderationRow_RecordingDate);
			_ConsiderationRow_RecordingNumber = ConsiderationRow.CreateStringField();
			ConsiderationRow_RecordingNumber.Alias = "RecordingNumber";
			ConsiderationRow_RecordingNumber.DBName = "RecordingNumber";
			ConsiderationRow_RecordingNumber.LabelDescription = "Numero registrazione";
			ConsiderationRow_RecordingNumber.StatusBarDescription = "Numero registrazione";
			ConsiderationRow_RecordingNumber.ToolTipDescription = "Numero registrazione";
			// RecordingNumber is a required string of 10 alphanumeric characters, so values
			// compare and sort as text and not as numbers.
			ConsiderationRow_RecordingNumber.Nullable = false;
			ConsiderationRow_RecordingNumber.KeyField = false;
			ConsiderationRow_RecordingNumber.Length = 10;
			ConsiderationRow_RecordingNumber.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_RecordingNumber.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_RecordingNumber);
			_ConsiderationRow_ReasonCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_ReasonCode.Alias = "ReasonCode";
			ConsiderationRow_ReasonCode.DBName = "ReasonCode";
			ConsiderationRow_ReasonCode.LabelDescription = "Codice causale";
			ConsiderationRow_ReasonCode.StatusBarDescription = "Codice causale";
			ConsiderationRow_ReasonCode.ToolTipDescription = "Codice causale";
			// ReasonCode is limited to 5 characters and must be present. It is one of the bind
			// columns of the AccountingRsn lookup.
			ConsiderationRow_ReasonCode.Nullable = false;
			ConsiderationRow_ReasonCode.KeyField = false;
			ConsiderationRow_ReasonCode.Length = 5;
			ConsiderationRow_ReasonCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_ReasonCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_ReasonCode);
			_ConsiderationRow_LocationCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_LocationCode.Alias = "LocationCode";
			ConsiderationRow_LocationCode.DBName = "LocationCode";
			ConsiderationRow_LocationCode.LabelDescription = "Codice sede";
			ConsiderationRow_LocationCode.StatusBarDescription = "Codice sede";
			ConsiderationRow_LocationCode.ToolTipDescription = "Codice sede";
			// LocationCode is required, 10 characters long, and binds the Location lookup along
			// with CompanyCode and VATYear.
			ConsiderationRow_LocationCode.Nullable = false;
			ConsiderationRow_LocationCode.KeyField = false;
			ConsiderationRow_LocationCode.Length = 10;
			ConsiderationRow_LocationCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_LocationCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_LocationCode);
			_ConsiderationRow_VATDate = ConsiderationRow.CreateDatetimeField();
			ConsiderationRow_VATDate.Alias = "VATDate";
			ConsiderationRow_VATDate.DBName = "VATDate";
			ConsiderationRow_VATDate.LabelDescription = "Data competenza IVA";
			ConsiderationRow_VATDate.StatusBarDescription = "Data competenza IVA";
			ConsiderationRow_VATDate.ToolTipDescription = "Data competenza IVA";
			ConsiderationRow_VATDate.LabelDescriptionID = null;
			ConsiderationRow_VATDate.StatusbarDescriptionID = null;
			ConsiderationRow_VATDate.TooltipDescriptionID = null;
			// VATDate is required and configured the same way as RecordingDate.
			ConsiderationRow_VATDate.Nullable = false;
			ConsiderationRow_VATDate.KeyField = false;
			ConsiderationRow_VATDate.UnboundField = false;
			ConsiderationRow.AddField(_ConsiderationRow_VATDate);
			_ConsiderationRow_VATRegisterId = ConsiderationRow.CreateStringField();
			ConsiderationRow_VATRegisterId.Alias = "VATRegisterId";
			ConsiderationRow_VATRegisterId.DBName = "VATRegisterId";
			ConsiderationRow_VATRegisterId.LabelDescription = "Registro IVA";
			ConsiderationRow_VATRegisterId.StatusBarDescription = "Registro IVA";
			ConsiderationRow_VATRegisterId.ToolTipDescription = "Registro IVA";
			// VATRegisterId is a required 10-character string.
			ConsiderationRow_VATRegisterId.Nullable = false;
			ConsiderationRow_VATRegisterId.KeyField = false;
			ConsiderationRow_VATRegisterId.Length = 10;
			ConsiderationRow_VATRegisterId.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_VATRegisterId.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_VATRegisterId);
			_ConsiderationRow_VATTaxable = ConsiderationRow.CreateNumericField();
			ConsiderationRow_VATTaxable.Alias = "VATTaxable";
			ConsiderationRow_VATTaxable.DBName = "VATTaxable";
			ConsiderationRow_VATTaxable.LabelDescription = "Importo imponibile";
			ConsiderationRow_VATTaxable.StatusBarDescription = "Importo imponibile";
			ConsiderationRow_VATTaxable.ToolTipDescription = "Importo imponibile";
			ConsiderationRow_VATTaxable.LabelDescriptionID = null;
			ConsiderationRow_VATTaxable.StatusbarDescriptionID = null;
			ConsiderationRow_VATTaxable.TooltipDescriptionID = null;
			ConsiderationRow_VATTaxable.Nullable = false;
			ConsiderationRow_VATTaxable.KeyField = false;
			ConsiderationRow_VATTaxable.UnboundField = false;
			// VATTaxable uses the decimal type with 19 precision digits and 6 decimals, which
			// leaves 13 digits before the point. For example, 1234567890123.123456 fits exactly,
			// and one more integer digit would not.
			ConsiderationRow_VATTaxable.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixDecimalType;
			ConsiderationRow_VATTaxable.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_VATTaxable.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_VATTaxable.PrecisionDigits = 19;
			ConsiderationRow_VATTaxable.DecimalDigits = 6;
			ConsiderationRow.AddField(_ConsiderationRow_VATTaxable);
			// VATAmount repeats the size, sign and rounding settings of VATTaxable, so both
			// amounts share the same range.
			_ConsiderationRow_VATAmount = ConsiderationRow.CreateNumericField();
			ConsiderationRow_VATAmount.Alias = "VATAmount";
			ConsiderationRow_VATAmount.DBName = "VATAmount";
			ConsiderationRow_VATAmount.LabelDescription = "Importo IVA";
			ConsiderationRow_VATAmount.StatusBarDescription = "Importo IVA";
			ConsiderationRow_VATAmount.ToolTipDescription = "Importo IVA";
			ConsiderationRow_VATAmount.LabelDescriptionID = null;
			ConsiderationRow_VATAmount.StatusbarDescriptionID = null;
			ConsiderationRow_VATAmount.TooltipDescriptionID = null;
			ConsiderationRow_VATAmount.Nullable = false;
			ConsiderationRow_VATAmount.KeyField = false;
			ConsiderationRow_VATAmount.UnboundField = false;
			ConsiderationRow_VATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixDecimalType;
			// With AllowedSigns set to Both, negative tax amounts are accepted by the descriptor.
			ConsiderationRow_VATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_VATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_VATAmount.PrecisionDigits = 19;
			ConsiderationRow_VATAmount.DecimalDigits = 6;
			ConsiderationRow.AddField(_ConsiderationRow_VATAmount);
			_ConsiderationRow_VATCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_VATCode.Alias = "VATCode";
			ConsiderationRow_VATCode.DBName = "VATCode";
			ConsiderationRow_VATCode.LabelDescription = "Codice IVA";
			ConsiderationRow_VATCode.StatusBarDescription = "Codice IVA";
			ConsiderationRow_VATCode.ToolTipDescription = "Codice IVA";
			ConsiderationRow_VATCode.Nullable = false;
			ConsiderationRow_VATCode.KeyField = false;
			// VATCode is limited to 5 characters. Its value feeds the VATCode lookup through a
			// bind.
			ConsiderationRow_VATCode.Length = 5;
			ConsiderationRow_VATCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_VATCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_VATCode);
			_ConsiderationRow_CompanyGroupCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_CompanyGroupCode.Alias = "CompanyGroupCode";
			ConsiderationRow_CompanyGroupCode.DBName = "CompanyGroupCode";
			ConsiderationRow_CompanyGroupCode.LabelDescription = "Gruppo aziende";
			ConsiderationRow_CompanyGroupCode.StatusBarDescription = "Gruppo aziende con archivi comuni";
			ConsiderationRow_CompanyGroupCode.ToolTipDescription = "Gruppo aziende con archivi comuni";
			ConsiderationRow_CompanyGroupCode.Nullable = false;
			ConsiderationRow_CompanyGroupCode.KeyField = false;
			// CompanyGroupCode is the longest string column, at 80 characters, and is required. It
			// binds the AccountingRsn and VATCode lookups.
			ConsiderationRow_CompanyGroupCode.Length = 80;
			ConsiderationRow_CompanyGroupCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_CompanyGroupCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_CompanyGroupCode);
			_ConsiderationRow_DocCumulative = ConsiderationRow.CreateNumericField();
			ConsiderationRow_DocCumulative.Alias = "DocCumulative";
			ConsiderationRow_DocCumulative.DBName = "DocCumulative";
			ConsiderationRow_DocCumulative.LabelDescription = "Progressivo documento";
			ConsiderationRow_DocCumulative.StatusBarDescription = "Progressivo documento";
			ConsiderationRow_DocCumulative.ToolTipDescription = "Progressivo documento";
			ConsiderationRow_DocCumulative.LabelDescriptionID = null;
			ConsiderationRow_DocCumulative.StatusbarDescriptionID = null;
			ConsiderationRow_DocCumulative.TooltipDescriptionID = null;
			ConsiderationRow_DocCumulative.Nullable = false;
			// DocCumulative is a required key column holding a 10-digit integer with no decimals.
			ConsiderationRow_DocCumulative.KeyField = true;
			ConsiderationRow_DocCumulative.UnboundField = false;
			ConsiderationRow_DocCumulative.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixIntegerType;
			ConsiderationRow_DocCumulative.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_DocCumulative.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_DocCumulative.PrecisionDigits = 10;
			ConsiderationRow_DocCumulative.DecimalDigits = 0;
			ConsiderationRow.AddField(_ConsiderationRow_DocCumulative);
			_ConsiderationRow_DocCumulativeRow = ConsiderationRow.CreateNumericField();
			ConsiderationRow_DocCumulativeRow.Alias = "DocCumulativeRow";
			ConsiderationRow_DocCumulativeRow.DBName = "DocCumulativeRow";
			ConsiderationRow_DocCumulativeRow.LabelDescription = "Riga del documento";
			ConsiderationRow_DocCumulativeRow.StatusBarDescription = "Riga del documento";
			ConsiderationRow_DocCumulativeRow.ToolTipDescription = "Riga del documento";
			ConsiderationRow_DocCumulativeRow.LabelDescriptionID = null;
			ConsiderationRow_DocCumulativeRow.StatusbarDescriptionID = null;
			ConsiderationRow_DocCumulativeRow.TooltipDescriptionID = null;
			ConsiderationRow_DocCumulativeRow.Nullable = false;
			// DocCumulativeRow is the fourth key column. Two rows that share CompanyCode, VATYear
			// and DocCumulative must differ here.
			ConsiderationRow_DocCumulativeRow.KeyField = true;
			ConsiderationRow_DocCumulativeRow.UnboundField = false;
			ConsiderationRow_DocCumulativeRow.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixIntegerType;
			ConsiderationRow_DocCumulativeRow.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_DocCumulativeRow.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_DocCumulativeRow.PrecisionDigits = 10;
			ConsiderationRow_DocCumulativeRow.DecimalDigits = 0;
			ConsiderationRow.AddField(_ConsiderationRow_DocCumulativeRow);
			_ConsiderationRow_MadeDate = ConsiderationRow.CreateDatetimeField();
			ConsiderationRow_MadeDate.Alias = "MadeDate";
			ConsiderationRow_MadeDate.DBName = "MadeDate";
			ConsiderationRow_MadeDate.LabelDescription = "Data di creazione";
			ConsiderationRow_MadeDate.StatusBarDescription = "Data di creazione";
			ConsiderationRow_MadeDate.ToolTipDescription = "Data di creazione";
			ConsiderationRow_MadeDate.LabelDescriptionID = null;
			ConsiderationRow_MadeDate.StatusbarDescriptionID = null;
			ConsiderationRow_MadeDate.TooltipDescriptionID = null;
			// MadeDate is nullable, so a row can be stored before its creation date is filled in.
			ConsiderationRow_MadeDate.Nullable = true;
			ConsiderationRow_MadeDate.KeyField = false;
			ConsiderationRow_MadeDate.UnboundField = false;
			ConsiderationRow.AddField(_ConsiderationRow_MadeDate);
			// The table's MadeDate audit slot is set only after AddField, so it points at a column
			// that already belongs to the table.
			ConsiderationRow.MadeDate = ConsiderationRow_MadeDate;
			_ConsiderationRow_MadeUser = ConsiderationRow.CreateNumericField();
			ConsiderationRow_MadeUser.Alias = "MadeUser";
			ConsiderationRow_MadeUser.DBName = "MadeUser";
			ConsiderationRow_MadeUser.LabelDescription = "Utente di creazione";
			ConsiderationRow_MadeUser.StatusBarDescription = "Utente di creazione";
			ConsiderationRow_MadeUser.ToolTipDescription = "Utente di creazione";
			ConsiderationRow_MadeUser.LabelDescriptionID = null;
			ConsiderationRow_MadeUser.StatusbarDescriptionID = null;
			ConsiderationRow_MadeUser.TooltipDescriptionID = null;
			// MadeUser is a nullable integer with 10 digits and no decimals.
			ConsiderationRow_MadeUser.Nullable = true;
			ConsiderationRow_MadeUser.KeyField = false;
			ConsiderationRow_MadeUser.UnboundField = false;
			ConsiderationRow_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixIntegerType;
			ConsiderationRow_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_MadeUser.PrecisionDigits = 10;
			ConsiderationRow_MadeUser.DecimalDigits = 0;
			ConsiderationRow.AddField(_ConsiderationRow_MadeUser);
			// The table's MadeUser audit slot is linked after this column has been added.
			ConsiderationRow.MadeUser = ConsiderationRow_MadeUser;
			_ConsiderationRow_ModelCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_ModelCode.Alias = "ModelCode";
			ConsiderationRow_ModelCode.DBName = "ModelCode";
			ConsiderationRow_ModelCode.LabelDescription = "Modello piano conti";
			ConsiderationRow_ModelCode.StatusBarDescription = "Modello piano conti";
			ConsiderationRow_ModelCode.ToolTipDescription = "Modello piano conti";
			// ModelCode is required and binds the AccountingRsn lookup, so rows without it cannot
			// supply a value for that bind.
			ConsiderationRow_ModelCode.Nullable = false;
			ConsiderationRow_ModelCode.KeyField = false;
			ConsiderationRow_ModelCode.Length = 10;
			ConsiderationRow_ModelCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_ModelCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_ModelCode);
			_ConsiderationRow_SourceApplName = ConsiderationRow.CreateStringField();
			ConsiderationRow_SourceApplName.Alias = "SourceApplName";
			ConsiderationRow_SourceApplName.DBName = "SourceApplName";
			ConsiderationRow_SourceApplName.LabelDescription = "Nome applicazione provenienza";
			ConsiderationRow_SourceApplName.StatusBarDescription = "Nome dell\'applicativo esterno di provenienza";
			ConsiderationRow_SourceApplName.ToolTipDescription = "Nome dell\'applicativo esterno di provenienza";
			// SourceApplName is optional, up to 20 characters.
			ConsiderationRow_SourceApplName.Nullable = true;
			ConsiderationRow_SourceApplName.KeyField = false;
			ConsiderationRow_SourceApplName.Length = 20;
			ConsiderationRow_SourceApplName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_SourceApplName.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_SourceApplName);
			_ConsiderationRow_UpdateDate = ConsiderationRow.CreateDatetimeField();
			ConsiderationRow_UpdateDate.Alias = "UpdateDate";
			ConsiderationRow_UpdateDate.DBName = "UpdateDate";
			ConsiderationRow_UpdateDate.LabelDescription = "Data di modifica";
			ConsiderationRow_UpdateDate.StatusBarDescription = "Data di modifica";
			ConsiderationRow_UpdateDate.ToolTipDescription = "Data di modifica";
			ConsiderationRow_UpdateDate.LabelDescriptionID = null;
			ConsiderationRow_UpdateDate.StatusbarDescriptionID = null;
			ConsiderationRow_UpdateDate.TooltipDescriptionID = null;
			// UpdateDate is nullable, like MadeDate.
			ConsiderationRow_UpdateDate.Nullable = true;
			ConsiderationRow_UpdateDate.KeyField = false;
			ConsiderationRow_UpdateDate.UnboundField = false;
			ConsiderationRow.AddField(_ConsiderationRow_UpdateDate);
			// The table's UpdateDate audit slot is linked after this column has been added.
			ConsiderationRow.UpdateDate = ConsiderationRow_UpdateDate;
			_ConsiderationRow_UpdateUser = ConsiderationRow.CreateNumericField();
			ConsiderationRow_UpdateUser.Alias = "UpdateUser";
			ConsiderationRow_UpdateUser.DBName = "UpdateUser";
			ConsiderationRow_UpdateUser.LabelDescription = "Utente di modifica";
			ConsiderationRow_UpdateUser.StatusBarDescription = "Utente di modifica";
			ConsiderationRow_UpdateUser.ToolTipDescription = "Utente di modifica";
			ConsiderationRow_UpdateUser.LabelDescriptionID = null;
			ConsiderationRow_UpdateUser.StatusbarDescriptionID = null;
			ConsiderationRow_UpdateUser.TooltipDescriptionID = null;
			// UpdateUser has the same nullable integer shape as MadeUser.
			ConsiderationRow_UpdateUser.Nullable = true;
			ConsiderationRow_UpdateUser.KeyField = false;
			ConsiderationRow_UpdateUser.UnboundField = false;
			ConsiderationRow_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixIntegerType;
			ConsiderationRow_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
			ConsiderationRow_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_UpdateUser.PrecisionDigits = 10;
			ConsiderationRow_UpdateUser.DecimalDigits = 0;
			ConsiderationRow.AddField(_ConsiderationRow_UpdateUser);
			// The table's UpdateUser audit slot is linked after this column has been added. All
			// four audit slots follow the same add-then-link order.
			ConsiderationRow.UpdateUser = ConsiderationRow_UpdateUser;
			_ConsiderationRow_SourceApplType = ConsiderationRow.CreateEnumeratedField();
			ConsiderationRow_SourceApplType.Alias = "SourceApplType";
			ConsiderationRow_SourceApplType.DBName = "SourceApplType";
			ConsiderationRow_SourceApplType.LabelDescription = "Applicazione di provenienza";
			ConsiderationRow_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
			ConsiderationRow_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
			ConsiderationRow_SourceApplType.LabelDescriptionID = null;
			ConsiderationRow_SourceApplType.StatusbarDescriptionID = null;
			ConsiderationRow_SourceApplType.TooltipDescriptionID = null;
			ConsiderationRow_SourceApplType.Nullable = false;
			ConsiderationRow_SourceApplType.KeyField = false;
			ConsiderationRow_SourceApplType.UnboundField = false;
			// SourceApplType is a non-nullable enum column that defaults to Clients when no value
			// is given. It also binds the AccountingRsn and VATCode lookups.
			ConsiderationRow_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
			ConsiderationRow_SourceApplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Clients;
			ConsiderationRow.AddField(_ConsiderationRow_SourceApplType);
			_ConsiderationRow_NonDeductVATPerc = ConsiderationRow.CreateNumericField();
			ConsiderationRow_NonDeductVATPerc.Alias = "NonDeductVATPerc";
			ConsiderationRow_NonDeductVATPerc.DBName = "NonDeductVATPerc";
			ConsiderationRow_NonDeductVATPerc.LabelDescription = "Percentuale indetraibile";
			ConsiderationRow_NonDeductVATPerc.StatusBarDescription = "Percentuale indetraibile";
			ConsiderationRow_NonDeductVATPerc.ToolTipDescription = "Percentuale indetraibile";
			ConsiderationRow_NonDeductVATPerc.LabelDescriptionID = null;
			ConsiderationRow_NonDeductVATPerc.StatusbarDescriptionID = null;
			ConsiderationRow_NonDeductVATPerc.TooltipDescriptionID = null;
			ConsiderationRow_NonDeductVATPerc.Nullable = false;
			ConsiderationRow_NonDeductVATPerc.KeyField = false;
			ConsiderationRow_NonDeductVATPerc.UnboundField = false;
			ConsiderationRow_NonDeductVATPerc.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.AlrilixDecimalType;
			// The default text parses to zero, so a new row starts with no non-deductible share.
			ConsiderationRow_NonDeductVATPerc.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			// Only positive signs are allowed, and MinValue 0 and MaxValue 100 bound the value.
			// With 6 precision digits and 3 decimals, 3 integer digits remain, so 100.000 is both
			// the limit and the largest value that fits, and 12.5 is held as 12.500.
			ConsiderationRow_NonDeductVATPerc.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positives;
			ConsiderationRow_NonDeductVATPerc.MaxValue = 100m;
			ConsiderationRow_NonDeductVATPerc.MinValue = 0m;
			ConsiderationRow_NonDeductVATPerc.Rounding = BelriVel.Framework.BaseTypes.Roundings.Normal;
			ConsiderationRow_NonDeductVATPerc.PrecisionDigits = 6;
			ConsiderationRow_NonDeductVATPerc.DecimalDigits = 3;
			ConsiderationRow.AddField(_ConsiderationRow_NonDeductVATPerc);
			_ConsiderationRow_PreviousYearsChange = ConsiderationRow.CreateBoolField();
			ConsiderationRow_PreviousYearsChange.Alias = "PreviousYearsChange";
			ConsiderationRow_PreviousYearsChange.DBName = "PreviousYearsChange";
			ConsiderationRow_PreviousYearsChange.LabelDescription = "Variazione anni precedenti";
			ConsiderationRow_PreviousYearsChange.StatusBarDescription = "Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti";
			ConsiderationRow_PreviousYearsChange.ToolTipDescription = "Indica se si tratta di variazione relativa a documenti emessi negli anni precedenti";
			ConsiderationRow_PreviousYearsChange.LabelDescriptionID = null;
			ConsiderationRow_PreviousYearsChange.StatusbarDescriptionID = null;
			ConsiderationRow_PreviousYearsChange.TooltipDescriptionID = null;
			ConsiderationRow_PreviousYearsChange.Nullable = false;
			ConsiderationRow_PreviousYearsChange.KeyField = false;
			ConsiderationRow_PreviousYearsChange.UnboundField = false;
			// PreviousYearsChange is required and defaults to the value parsed from False.
			ConsiderationRow_PreviousYearsChange.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			ConsiderationRow.AddField(_ConsiderationRow_PreviousYearsChange);
			_ConsiderationRow_CustSupplType = ConsiderationRow.CreateEnumeratedField();
			ConsiderationRow_CustSupplType.Alias = "CustSupplType";
			ConsiderationRow_CustSupplType.DBName = "CustSupplType";
			ConsiderationRow_CustSupplType.LabelDescription = "Tipo cli/for";
			ConsiderationRow_CustSupplType.StatusBarDescription = "Tipo cli/for";
			ConsiderationRow_CustSupplType.ToolTipDescription = "Tipo cli/for";
			ConsiderationRow_CustSupplType.LabelDescriptionID = null;
			ConsiderationRow_CustSupplType.StatusbarDescriptionID = null;
			ConsiderationRow_CustSupplType.TooltipDescriptionID = null;
			// CustSupplType is nullable, and its EnumeratedType is the nullable form of the enum
			// to match. Its default is still Custom.
			ConsiderationRow_CustSupplType.Nullable = true;
			ConsiderationRow_CustSupplType.KeyField = false;
			ConsiderationRow_CustSupplType.UnboundField = false;
			ConsiderationRow_CustSupplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?);
			ConsiderationRow_CustSupplType.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Custom;
			ConsiderationRow.AddField(_ConsiderationRow_CustSupplType);
			_ConsiderationRow_CustSupplCode = ConsiderationRow.CreateStringField();
			ConsiderationRow_CustSupplCode.Alias = "CustSupplCode";
			ConsiderationRow_CustSupplCode.DBName = "CustSupplCode";
			ConsiderationRow_CustSupplCode.LabelDescription = "Codice cli/for";
			ConsiderationRow_CustSupplCode.StatusBarDescription = "Codice cli/for";
			ConsiderationRow_CustSupplCode.ToolTipDescription = "Codice cli/for";
			ConsiderationRow_CustSupplCode.Nullable = true;
			ConsiderationRow_CustSupplCode.KeyField = false;
			// CustSupplCode is optional and 13 characters long.
			ConsiderationRow_CustSupplCode.Length = 13;
			ConsiderationRow_CustSupplCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_CustSupplCode.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_CustSupplCode);
			_ConsiderationRow_DebitCredit = ConsiderationRow.CreateEnumeratedField();
			ConsiderationRow_DebitCredit.Alias = "DebitCredit";
			ConsiderationRow_DebitCredit.DBName = "DebitCredit";
			ConsiderationRow_DebitCredit.LabelDescription = "Segno";
			ConsiderationRow_DebitCredit.StatusBarDescription = "Segno";
			ConsiderationRow_DebitCredit.ToolTipDescription = "Segno";
			ConsiderationRow_DebitCredit.LabelDescriptionID = null;
			ConsiderationRow_DebitCredit.StatusbarDescriptionID = null;
			ConsiderationRow_DebitCredit.TooltipDescriptionID = null;
			// DebitCredit is required and defaults to Debit.
			ConsiderationRow_DebitCredit.Nullable = false;
			ConsiderationRow_DebitCredit.KeyField = false;
			ConsiderationRow_DebitCredit.UnboundField = false;
			ConsiderationRow_DebitCredit.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit);
			ConsiderationRow_DebitCredit.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.DebitCredit.Debit;
			ConsiderationRow.AddField(_ConsiderationRow_DebitCredit);
			_ConsiderationRow_SalePoint = ConsiderationRow.CreateStringField();
			ConsiderationRow_SalePoint.Alias = "SalePoint";
			ConsiderationRow_SalePoint.DBName = "SalePoint";
			ConsiderationRow_SalePoint.LabelDescription = "Punto vendita";
			ConsiderationRow_SalePoint.StatusBarDescription = "Punto vendita";
			ConsiderationRow_SalePoint.ToolTipDescription = "Punto vendita";
			ConsiderationRow_SalePoint.Nullable = true;
			ConsiderationRow_SalePoint.KeyField = false;
			// SalePoint is an optional 10-character code.
			ConsiderationRow_SalePoint.Length = 10;
			ConsiderationRow_SalePoint.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.AlphaNumeric;
			ConsiderationRow_SalePoint.ZeroFilled = false;
			ConsiderationRow.AddField(_ConsiderationRow_SalePoint);
			_ConsiderationRow_DocumentDate = ConsiderationRow.CreateDatetimeField();
			ConsiderationRow_DocumentDate.Alias = "DocumentDate";
			ConsiderationRow_DocumentDate.DBName = "DocumentDate";
			ConsiderationRow_DocumentDate.LabelDescription = "Data documento";
			ConsiderationRow_DocumentDate.StatusBarDescription = "Data documento";
			ConsiderationRow_DocumentDate.ToolTipDescription = "Data documento";
			ConsiderationRow_DocumentDate.LabelDescriptionID = null;
			ConsiderationRow_DocumentDate.StatusbarDescriptionID = null;
			ConsiderationRow_DocumentDate.TooltipDescriptionID = null;
			// DocumentDate is nullable, unlike RecordingDate and VATDate.
			ConsiderationRow_DocumentDate.Nullable = true;
			ConsiderationRow_DocumentDate.KeyField = false;
			ConsiderationRow_DocumentDate.UnboundField = false;
			ConsiderationRow.AddField(_ConsiderationRow_DocumentDate);
			// Version is created with the timestamp factory and carries no descriptions or size.
			_ConsiderationRow_Version = ConsiderationRow.CreateTimeStampField();
			ConsiderationRow_Version.Alias = "Version";
			ConsiderationRow_Version.DBName = "Version";
			ConsiderationRow_Version.Nullable = true;
			ConsiderationRow_Version.KeyField = false;
			ConsiderationRow.AddField(_ConsiderationRow_Version);
			// The table's TimeStampField is set only after Version has been added, as with the
			// audit columns.
			ConsiderationRow.TimeStampField = ConsiderationRow_Version;
		}


		/// <summary>
		/// Runs after the column setup, since it looks the ConsiderationRow table up by name and
		/// binds to its columns. It builds four one-to-one lookups in the same sequence: fetch the
		/// table, create the external table, store it in its backing field, name it, point it at
		/// the business class and back at ConsiderationRow, derive its DB name and substitute
		/// statement, register it, add its binds, then create and add its single name column.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView descExtTab;
			// The key ConsiderationRow must match the name given to the table in
			// MasterEntitiesDefinition, or this lookup fails before any external table is built.
			BelriVel.Framework.BusinessDescriptors.ITableDescriptorView descEntTab = Tables["ConsiderationRow"];
			descExtTab = descEntTab.CreateExternalTable();
			// The backing field is assigned straight away, so the accessor can return this view
			// once the method has finished.
			_ConsiderationRow_Company = descExtTab;
			descExtTab.Alias = "Company";
			descExtTab.LocalAlias = "Company";
			// The external entity is named only by its business class string, so the compiler does
			// not check it.
			descExtTab.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			// ForeignTableAlias names the ConsiderationRow table, which is the local side of the
			// relation.
			descExtTab.ForeignTableAlias = "ConsiderationRow";
			descExtTab.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToOne;
			// DBName and SubstituteStatement are obtained from the descriptor after its alias,
			// business name and relation type are set. Moving these calls above those assignments
			// would pass them a descriptor that is only partly configured.
			descExtTab.DBName = GetExternalTableDBName(descExtTab);
			descExtTab.SubstituteStatement = GetExternalTableSubstituteStatement(descExtTab);
			// The view is registered with the table before its binds and field are added.
			descEntTab.AddExternalTable(descExtTab);
			// Each bind pairs a name with a field returned by GetExternalField. The Company lookup
			// binds on CompanyCode and VATYear, so a row is matched on those two values.
			descExtTab.ExternalBinds.Add("CompanyCode", GetExternalField(descExtTab, "CompanyCode"));
			descExtTab.ExternalBinds.Add("VATYear", GetExternalField(descExtTab, "VATYear"));
			// The lookup adds one column, CompanyName, created from this view and added to it.
			_ConsiderationRow_Company_CompanyName = CreateExternalField(descExtTab, "CompanyName");
			descExtTab.AddField(_ConsiderationRow_Company_CompanyName);
			// The same table is looked up again for each lookup. Each lookup gets a new external
			// table from CreateExternalTable, and descExtTab is reassigned to it.
			descEntTab = Tables["ConsiderationRow"];
			descExtTab = descEntTab.CreateExternalTable();
			_ConsiderationRow_Location = descExtTab;
			descExtTab.Alias = "Location";
			descExtTab.LocalAlias = "Location";
			descExtTab.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";
			descExtTab.ForeignTableAlias = "ConsiderationRow";
			descExtTab.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToOne;
			descExtTab.DBName = GetExternalTableDBName(descExtTab);
			descExtTab.SubstituteStatement = GetExternalTableSubstituteStatement(descExtTab);
			descEntTab.AddExternalTable(descExtTab);
			descExtTab.ExternalBinds.Add("CompanyCode", GetExternalField(descExtTab, "CompanyCode"));
			// Location binds on CompanyCode, LocationCode and VATYear, one column more than
			// Company, because the location code is needed alongside the company.
			descExtTab.ExternalBinds.Add("LocationCode", GetExternalField(descExtTab, "LocationCode"));
			descExtTab.ExternalBinds.Add("VATYear", GetExternalField(descExtTab, "VATYear"));
			// The lookup's single added column is LocationName.
			_ConsiderationRow_Location_LocationName = CreateExternalField(descExtTab, "LocationName");
			descExtTab.AddField(_ConsiderationRow_Location_LocationName);
			descEntTab = Tables["ConsiderationRow"];
			descExtTab = descEntTab.CreateExternalTable();
			_ConsiderationRow_AccountingRsn = descExtTab;
			descExtTab.Alias = "AccountingRsn";
			descExtTab.LocalAlias = "AccountingRsn";
			descExtTab.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";
			descExtTab.ForeignTableAlias = "ConsiderationRow";
			descExtTab.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToOne;
			descExtTab.DBName = GetExternalTableDBName(descExtTab);
			descExtTab.SubstituteStatement = GetExternalTableSubstituteStatement(descExtTab);
			descEntTab.AddExternalTable(descExtTab);
			// AccountingRsn binds on five columns: CompanyGroupCode, ModelCode, ReasonCode,
			// VATYear and SourceApplType. It uses the company group rather than the company code.
			descExtTab.ExternalBinds.Add("CompanyGroupCode", GetExternalField(descExtTab, "CompanyGroupCode"));
			descExtTab.ExternalBinds.Add("ModelCode", GetExternalField(descExtTab, "ModelCode"));
			descExtTab.ExternalBinds.Add("ReasonCode", GetExternalField(descExtTab, "ReasonCode"));
			descExtTab.ExternalBinds.Add("VATYear", GetExternalField(descExtTab, "VATYear"));
			// SourceApplType is required locally and defaults to Clients, so this bind receives a
			// value even when the caller never sets one.
			descExtTab.ExternalBinds.Add("SourceApplType", GetExternalField(descExtTab, "SourceApplType"));
			// The lookup's single added column is ReasonName.
			_ConsiderationRow_AccountingRsn_ReasonName = CreateExternalField(descExtTab, "ReasonName");
			descExtTab.AddField(_ConsiderationRow_AccountingRsn_ReasonName);
			descEntTab = Tables["ConsiderationRow"];
			descExtTab = descEntTab.CreateExternalTable();
			_ConsiderationRow_VATCodeCode = descExtTab;
			// Alias is VATCode, but LocalAlias is VATCodeCode, which differs from the local column
			// also named VATCode. The accessor and backing field follow the LocalAlias.
			descExtTab.Alias = "VATCode";
			descExtTab.LocalAlias = "VATCodeCode";
			descExtTab.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
			descExtTab.ForeignTableAlias = "ConsiderationRow";
			descExtTab.RelationType = BelriVel.Framework.SqlDom.RelationsType.OneToOne;
			descExtTab.DBName = GetExternalTableDBName(descExtTab);
			descExtTab.SubstituteStatement = GetExternalTableSubstituteStatement(descExtTab);
			descEntTab.AddExternalTable(descExtTab);
			// VATCode binds on CompanyGroupCode, VATYear, the VAT code and SourceApplType, the
			// same grouping columns as AccountingRsn without ModelCode.
			descExtTab.ExternalBinds.Add("CompanyGroupCode", GetExternalField(descExtTab, "CompanyGroupCode"));
			descExtTab.ExternalBinds.Add("VATYear", GetExternalField(descExtTab, "VATYear"));
			// Unlike the other binds, the bind name VATCode and the field name passed to
			// GetExternalField, VATCodeCode, differ. The field name matches this lookup's
			// LocalAlias and not the local column's alias.
			descExtTab.ExternalBinds.Add("VATCode", GetExternalField(descExtTab, "VATCodeCode"));
			descExtTab.ExternalBinds.Add("SourceApplType", GetExternalField(descExtTab, "SourceApplType"));
			// The lookup's single added column is VATName. After this, all four lookups and their
			// name columns are in place.
			_ConsiderationRow_VATCodeCode_VATName = CreateExternalField(descExtTab, "VATName");
			descExtTab.AddField(_ConsiderationRow_VATCodeCode_VATName);
		}
	}

	#endregion
}
