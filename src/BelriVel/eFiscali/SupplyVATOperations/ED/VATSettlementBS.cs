/*
 * Describes the database layout of a VAT settlement record: one table with its columns, and two
 * inner-joined lookup tables that supply the company name and the company group name. For each
 * column it sets the type, size, sign rule, default, key flag and Italian UI texts. The
 * constructor only records names and a description. The table and column descriptors are built
 * later by the two protected overrides, and ExternalEntitiesDefinition finds the table by the
 * alias that MasterEntitiesDefinition registered. Each public property calls
 * InternalMakeDefinition for a stage before returning its backing field, because those fields are
 * assigned only inside the overrides.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	using System;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.SqlDom;

	/// <summary>
	/// Entity definition whose primary key has seven columns: CompanyCode, VATYear,
	/// VATSettlementGroup, VATPeriodicity, ReferenceMonth, ReferenceQuarter and VATActivityCode.
	/// Every other column has KeyField set to false. Changing the key flag on any of these changes
	/// which rows count as the same settlement.
	/// </summary>
	[Serializable]
	public class VATSettlementED : EntityDefinition
	{

		/// <summary>
		/// Table view for the VATSettlement table, created in MasterEntitiesDefinition. Every local
		/// column descriptor is created from this view and added back to it.
		/// </summary>
		ITableDescriptorView _VATSettlement;
		/// <summary>
		/// The audit columns MadeDate, MadeUser, UpdateDate and UpdateUser are added as ordinary
		/// fields. They are also assigned to the table's role properties of the same names, so
		/// table-level code can find them by role rather than by alias.
		/// </summary>
		DateFieldDescriptor _VATSettlement_MadeDate;
		NumericFieldDescriptor _VATSettlement_MadeUser;
		DateFieldDescriptor _VATSettlement_UpdateDate;
		NumericFieldDescriptor _VATSettlement_UpdateUser;
		StringFieldDescriptor _VATSettlement_CompanyGroupCode;
		StringFieldDescriptor _VATSettlement_SourceApplName;
		BoolFieldDescriptor _VATSettlement_Subcontracting;
		EnumeratedFieldDescriptor _VATSettlement_SourceApplType;
		/// <summary>
		/// The amount descriptors that follow share one shape: Float type, 19 precision digits, 2
		/// decimal digits and a zero default. They differ only in whether AllowedSigns is All or
		/// Positive.
		/// </summary>
		NumericFieldDescriptor _VATSettlement_TotalPassiveOperationsAmount;
		NumericFieldDescriptor _VATSettlement_DeductedVATAmount;
		StringFieldDescriptor _VATSettlement_CompanyCode;
		NumericFieldDescriptor _VATSettlement_VATYear;
		BoolFieldDescriptor _VATSettlement_VATSettlementGroup;
		EnumeratedFieldDescriptor _VATSettlement_VATPeriodicity;
		NumericFieldDescriptor _VATSettlement_TotalActiveOperationsAmount;
		EnumeratedFieldDescriptor _VATSettlement_ReferenceMonth;
		EnumeratedFieldDescriptor _VATSettlement_ReferenceQuarter;
		StringFieldDescriptor _VATSettlement_VATActivityCode;
		NumericFieldDescriptor _VATSettlement_InterimVATCredit;
		NumericFieldDescriptor _VATSettlement_ChargeableVATAmount;
		NumericFieldDescriptor _VATSettlement_PaymentCarUEAmount;
		NumericFieldDescriptor _VATSettlement_PreviousPeriodDebitAmount;
		NumericFieldDescriptor _VATSettlement_TaxCreditsAmount;
		NumericFieldDescriptor _VATSettlement_QuarterlyDueInterestAmount;
		NumericFieldDescriptor _VATSettlement_TotalPaymentCarUEAmount;
		NumericFieldDescriptor _VATSettlement_DueDownPaymentAmount;
		NumericFieldDescriptor _VATSettlement_OnerousReview;
		NumericFieldDescriptor _VATSettlement_OtherTaxCreditChange;
		NumericFieldDescriptor _VATSettlement_OtherTaxDebitChange;
		NumericFieldDescriptor _VATSettlement_PrevYearCRDeductionPrevPeriod;
		NumericFieldDescriptor _VATSettlement_PrevYearCRDeductedPrevPeriod;
		NumericFieldDescriptor _VATSettlement_PrevYearCRDeductedPeriod;
		NumericFieldDescriptor _VATSettlement_PrevYearCRDeductionPeriod;
		NumericFieldDescriptor _VATSettlement_CreditTransferF24;
		NumericFieldDescriptor _VATSettlement_PreviousDebitCreditAmount;
		NumericFieldDescriptor _VATSettlement_DebitCreditAmount;
		NumericFieldDescriptor _VATSettlement_UndischargedVATPrevPeriod;
		NumericFieldDescriptor _VATSettlement_VATSplitPayment;
		NumericFieldDescriptor _VATSettlement_OverpaidVATPrevPeriod;
		/// <summary>
		/// Row version column, attached to the table as its TimeStampField as well as being added
		/// as a normal field.
		/// </summary>
		TimeStampFieldDescriptor _VATSettlement_Version;
		/// <summary>
		/// Join views and the single name column that each one brings in. They are set only in
		/// ExternalEntitiesDefinition, so their getters request later definition stages than the
		/// local columns do.
		/// </summary>
		IExternalTableDescriptorView _VATSettlement_Company;
		GenericFieldDescriptor _VATSettlement_Company_CompanyName;
		IExternalTableDescriptorView _VATSettlement_CompanyGroup;
		GenericFieldDescriptor _VATSettlement_CompanyGroup_CompanyGroupName;

		/// <summary>
		/// Passes the connection and info system to the base class and fills in identity and naming
		/// properties. No descriptor is built here, so every backing field is still null until the
		/// definition overrides have run.
		/// </summary>
		public VATSettlementED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
			// parametri di configurazione
			this.BaseName = "VATSettlement";
			// The namespace and the business, data-layer and dataset names are plain strings
			// holding fully qualified type names. The compiler does not check them, so renaming or
			// moving one of those classes without editing the matching string goes unnoticed at
			// build time.
			this.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			this.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATSettlementED";
			this.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATSettlementBS";
			this.DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDL";
			this.DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataSet";
			this.TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			// Descrizione dell'entità
			this.Description = "Liquidazione IVA";
			this.StaticData = false;
		}
	
		/// <summary>
		/// Each getter in this class follows the same two steps: call InternalMakeDefinition for a
		/// stage, then return the backing field. The table and its local columns request
		/// LocalFieldsDefinition, the join views request ExternalFieldsDefinition, and the joined
		/// name columns request ExternalEntities. Returning the field without that call could give
		/// null, because the field is assigned only inside the overrides.
		/// </summary>
		public ITableDescriptorView VATSettlement
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement;
  			}
		}
		
		/// <summary>
		/// MasterEntitiesDefinition reads this property back to link the column as the table's
		/// MadeDate. As a result, this getter and its InternalMakeDefinition call also run while
		/// the definition is still being built.
		/// </summary>
		public DateFieldDescriptor VATSettlement_MadeDate
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_MadeDate;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_MadeUser
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_MadeUser;
  			}
		}
		
		public DateFieldDescriptor VATSettlement_UpdateDate
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_UpdateDate;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_UpdateUser
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_UpdateUser;
  			}
		}
		
		/// <summary>
		/// Exposes the non-nullable 80-character code that the CompanyGroup join binds on. Under
		/// the inner join, a row whose code has no matching group record is absent from joined
		/// reads.
		/// </summary>
		public StringFieldDescriptor VATSettlement_CompanyGroupCode
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_CompanyGroupCode;
  			}
		}
		
		public StringFieldDescriptor VATSettlement_SourceApplName
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_SourceApplName;
  			}
		}
		
		public BoolFieldDescriptor VATSettlement_Subcontracting
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_Subcontracting;
  			}
		}
		public EnumeratedFieldDescriptor VATSettlement_SourceApplType
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_SourceApplType;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_TotalPassiveOperationsAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_TotalPassiveOperationsAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_DeductedVATAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_DeductedVATAmount;
  			}
		}
		
		/// <summary>
		/// Exposes a key column that, together with VATYear, forms the two-column bind of the
		/// Company join.
		/// </summary>
		public StringFieldDescriptor VATSettlement_CompanyCode
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_CompanyCode;
  			}
		}
		
		/// <summary>
		/// Exposes an Int key column with 10 precision digits and no decimals. It serves both as
		/// part of the primary key and as the second bind column of the Company join.
		/// </summary>
		public NumericFieldDescriptor VATSettlement_VATYear
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_VATYear;
  			}
		}
		
		/// <summary>
		/// Exposes a boolean key column. A group settlement and a single-company settlement for the
		/// same company and period can therefore coexist as two separate rows.
		/// </summary>
		public BoolFieldDescriptor VATSettlement_VATSettlementGroup
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_VATSettlementGroup;
  			}
		}
		/// <summary>
		/// Exposes a key column holding a SharedObjects VATPeriodicity value, with Monthly as its
		/// default.
		/// </summary>
		public EnumeratedFieldDescriptor VATSettlement_VATPeriodicity
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_VATPeriodicity;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_TotalActiveOperationsAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_TotalActiveOperationsAmount;
  			}
		}
		/// <summary>
		/// Exposes a key column typed by GenericMonth. Both the month and the quarter are key
		/// columns and both default to Undefined, so a row that fills in only one of them still has
		/// a complete key.
		/// </summary>
		public EnumeratedFieldDescriptor VATSettlement_ReferenceMonth
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_ReferenceMonth;
  			}
		}
		/// <summary>
		/// Exposes the quarter key column typed by GenericQuarter. It pairs with ReferenceMonth as
		/// described on that property.
		/// </summary>
		public EnumeratedFieldDescriptor VATSettlement_ReferenceQuarter
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_ReferenceQuarter;
  			}
		}
		
		/// <summary>
		/// Exposes the two-character key column whose description allows values from '01' to '99'.
		/// </summary>
		public StringFieldDescriptor VATSettlement_VATActivityCode
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_VATActivityCode;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_InterimVATCredit
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_InterimVATCredit;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_ChargeableVATAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_ChargeableVATAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_PaymentCarUEAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PaymentCarUEAmount;
  			}
		}
		
		/// <summary>
		/// The texts of this amount mention a ceiling of 25,82 euro. The descriptor itself sets
		/// only the sign rule, the precision and the scale.
		/// </summary>
		public NumericFieldDescriptor VATSettlement_PreviousPeriodDebitAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PreviousPeriodDebitAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_TaxCreditsAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_TaxCreditsAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_QuarterlyDueInterestAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_QuarterlyDueInterestAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_TotalPaymentCarUEAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_TotalPaymentCarUEAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_DueDownPaymentAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_DueDownPaymentAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_OnerousReview
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_OnerousReview;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_OtherTaxCreditChange
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_OtherTaxCreditChange;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_OtherTaxDebitChange
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_OtherTaxDebitChange;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_PrevYearCRDeductionPrevPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PrevYearCRDeductionPrevPeriod;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_PrevYearCRDeductedPrevPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PrevYearCRDeductedPrevPeriod;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_PrevYearCRDeductedPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PrevYearCRDeductedPeriod;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_PrevYearCRDeductionPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PrevYearCRDeductionPeriod;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_CreditTransferF24
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_CreditTransferF24;
  			}
		}
		
		/// <summary>
		/// Exposes the signed carry-over from the previous period. According to its description
		/// text, a positive value is a debit and a negative value is a credit.
		/// </summary>
		public NumericFieldDescriptor VATSettlement_PreviousDebitCreditAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_PreviousDebitCreditAmount;
  			}
		}
		
		/// <summary>
		/// Exposes the signed balance of the current period, using the same convention: for
		/// example, 1200.00 is a debit and -350.00 is a credit.
		/// </summary>
		public NumericFieldDescriptor VATSettlement_DebitCreditAmount
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_DebitCreditAmount;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_UndischargedVATPrevPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_UndischargedVATPrevPeriod;
  			}
		}
		
		/// <summary>
		/// Exposes the split-payment amount. According to its description, it may be 0 even when
		/// split payment applies, if the amount has already been taken out of the chargeable VAT.
		/// </summary>
		public NumericFieldDescriptor VATSettlement_VATSplitPayment
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_VATSplitPayment;
  			}
		}
		
		public NumericFieldDescriptor VATSettlement_OverpaidVATPrevPeriod
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_OverpaidVATPrevPeriod;
  			}
		}
		
		/// <summary>
		/// Exposes the row version descriptor. MasterEntitiesDefinition also assigns it to the
		/// table's TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor VATSettlement_Version
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.LocalFieldsDefinition);
  				return _VATSettlement_Version;
  			}
		}
		
		/// <summary>
		/// The join view is stored in ExternalEntitiesDefinition, so this getter requests
		/// ExternalFieldsDefinition rather than the local-fields stage.
		/// </summary>
		public IExternalTableDescriptorView VATSettlement_Company
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalFieldsDefinition);
  				return _VATSettlement_Company;
  			}
		}
		
		/// <summary>
		/// The joined name column uses the ExternalEntities stage. This differs from the stage
		/// requested by the getter of the view it belongs to.
		/// </summary>
		public GenericFieldDescriptor VATSettlement_Company_CompanyName
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
  				return _VATSettlement_Company_CompanyName;
  			}
		}
		
		/// <summary>
		/// Exposes the group join view, stored during ExternalEntitiesDefinition. Its getter
		/// requests the same stage as the Company view.
		/// </summary>
		public IExternalTableDescriptorView VATSettlement_CompanyGroup
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalFieldsDefinition);
  				return _VATSettlement_CompanyGroup;
  			}
		}
		
		/// <summary>
		/// Exposes the group name column read through the CompanyGroup join. It uses the
		/// ExternalEntities stage like the company name.
		/// </summary>
		public GenericFieldDescriptor VATSettlement_CompanyGroup_CompanyGroupName
		{
  			get
  			{
  				this.InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities);
  				return _VATSettlement_CompanyGroup_CompanyGroupName;
  			}
		}
		
		/// <summary>
		/// Builds the VATSettlement table and every local column on it. Each column goes through
		/// the same steps: the table creates a typed descriptor, the code sets the alias, the
		/// database name, three UI texts, nullability, the key flag and type-specific limits, and
		/// then AddField attaches it. In every case the alias equals the DB name. Other code looks
		/// columns up by alias: ExternalEntitiesDefinition uses VATSettlement, CompanyCode, VATYear
		/// and CompanyGroupCode as literal strings.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			#region VATSettlement

			// The table is created first because every CreateXxxField call below is made on this
			// view.
			_VATSettlement = this.CreateTable();

			// Other code depends on this alias. ExternalEntitiesDefinition reads
			// this.Tables["VATSettlement"] twice, and both joins set ForeignTableAlias to the same
			// text, so renaming it here requires the same edit in all of those places.
			_VATSettlement.Alias = "VATSettlement";
			_VATSettlement.DBName = "VATSettlement";
			_VATSettlement.Description = "Liquidazione IVA";

			// The table is registered with the entity before its columns exist. The columns are
			// then added to the table view itself, not to the entity.
			this.AddTable(_VATSettlement);

			// field ID: MadeDate
			_VATSettlement_MadeDate = _VATSettlement.CreateDateField();
			// Nullable non-key date column. Its three description IDs are set to null, so only the
			// literal Italian texts are set for the label, the status bar and the tooltip.
			_VATSettlement_MadeDate.Alias = "MadeDate";
			_VATSettlement_MadeDate.DBName = "MadeDate";
			_VATSettlement_MadeDate.LabelDescription = "Data di creazione";
			_VATSettlement_MadeDate.StatusBarDescription = "Data di creazione";
			_VATSettlement_MadeDate.ToolTipDescription = "Data di creazione";
			_VATSettlement_MadeDate.LabelDescriptionID = null;
			_VATSettlement_MadeDate.StatusbarDescriptionID = null;
			_VATSettlement_MadeDate.TooltipDescriptionID = null;
			_VATSettlement_MadeDate.Nullable = true;
			_VATSettlement_MadeDate.KeyField = false;
			_VATSettlement_MadeDate.UnboundField = false;

			_VATSettlement.AddField(_VATSettlement_MadeDate);
			
			// Links the column to the table's MadeDate role by reading it back through the public
			// property. That property calls InternalMakeDefinition again before it returns the
			// descriptor created above.
			_VATSettlement.MadeDate = this.VATSettlement_MadeDate;

			// field ID: MadeUser
			_VATSettlement_MadeUser = _VATSettlement.CreateNumericField();
			_VATSettlement_MadeUser.Alias = "MadeUser";
			_VATSettlement_MadeUser.DBName = "MadeUser";
			_VATSettlement_MadeUser.LabelDescription = "Utente di creazione";
			_VATSettlement_MadeUser.StatusBarDescription = "Utente di creazione";
			_VATSettlement_MadeUser.ToolTipDescription = "Utente di creazione";
			_VATSettlement_MadeUser.LabelDescriptionID = null;
			_VATSettlement_MadeUser.StatusbarDescriptionID = null;
			_VATSettlement_MadeUser.TooltipDescriptionID = null;
			_VATSettlement_MadeUser.Nullable = true;
			_VATSettlement_MadeUser.KeyField = false;
			_VATSettlement_MadeUser.UnboundField = false;
			// Int with 10 precision digits and 0 decimals, so a whole number such as 1234 fits but
			// there is no room for a fractional part. AllowedSigns.All leaves negative values
			// permitted, and Rounding is NotApply.
			_VATSettlement_MadeUser.Type = AlrilixDbTypes.Int;
			_VATSettlement_MadeUser.AllowedSigns = AllowedSigns.All;
			_VATSettlement_MadeUser.Rounding = Roundings.NotApply;
			_VATSettlement_MadeUser.PrecisionDigits = 10;
			_VATSettlement_MadeUser.DecimalDigits = 0;

			_VATSettlement.AddField(_VATSettlement_MadeUser);
			
			// Links the column to the table's MadeUser role through the property getter, in the
			// same way as MadeDate.
			_VATSettlement.MadeUser = this.VATSettlement_MadeUser;



			// field ID: UpdateDate
			_VATSettlement_UpdateDate = _VATSettlement.CreateDateField();
			_VATSettlement_UpdateDate.Alias = "UpdateDate";
			_VATSettlement_UpdateDate.DBName = "UpdateDate";
			_VATSettlement_UpdateDate.LabelDescription = "Data di modifica";
			_VATSettlement_UpdateDate.StatusBarDescription = "Data di modifica";
			_VATSettlement_UpdateDate.ToolTipDescription = "Data di modifica";
			_VATSettlement_UpdateDate.LabelDescriptionID = null;
			_VATSettlement_UpdateDate.StatusbarDescriptionID = null;
			_VATSettlement_UpdateDate.TooltipDescriptionID = null;
			// Configured like MadeDate. Both audit dates are nullable, so a row is valid with
			// neither one set.
			_VATSettlement_UpdateDate.Nullable = true;
			_VATSettlement_UpdateDate.KeyField = false;
			_VATSettlement_UpdateDate.UnboundField = false;

			_VATSettlement.AddField(_VATSettlement_UpdateDate);
			
			_VATSettlement.UpdateDate = this.VATSettlement_UpdateDate;

			// field ID: UpdateUser
			_VATSettlement_UpdateUser = _VATSettlement.CreateNumericField();
			_VATSettlement_UpdateUser.Alias = "UpdateUser";
			_VATSettlement_UpdateUser.DBName = "UpdateUser";
			_VATSettlement_UpdateUser.LabelDescription = "Utente di modifica";
			_VATSettlement_UpdateUser.StatusBarDescription = "Utente di modifica";
			_VATSettlement_UpdateUser.ToolTipDescription = "Utente di modifica";
			_VATSettlement_UpdateUser.LabelDescriptionID = null;
			_VATSettlement_UpdateUser.StatusbarDescriptionID = null;
			_VATSettlement_UpdateUser.TooltipDescriptionID = null;
			_VATSettlement_UpdateUser.Nullable = true;
			_VATSettlement_UpdateUser.KeyField = false;
			_VATSettlement_UpdateUser.UnboundField = false;
			// Given the same Int, 10-digit, no-decimal layout as MadeUser, so values in the two
			// user columns have the same range.
			_VATSettlement_UpdateUser.Type = AlrilixDbTypes.Int;
			_VATSettlement_UpdateUser.AllowedSigns = AllowedSigns.All;
			_VATSettlement_UpdateUser.Rounding = Roundings.NotApply;
			_VATSettlement_UpdateUser.PrecisionDigits = 10;
			_VATSettlement_UpdateUser.DecimalDigits = 0;

			_VATSettlement.AddField(_VATSettlement_UpdateUser);
			
			// Links the column to the UpdateUser role. This completes the four audit role links on
			// the table.
			_VATSettlement.UpdateUser = this.VATSettlement_UpdateUser;



			// The string columns here do not set the description IDs or UnboundField, so those
			// keep whatever defaults the descriptor starts with. This column is non-nullable and
			// holds up to 80 characters of AsAnsiAlfa text, and its alias is the bind name of the
			// CompanyGroup join.
			_VATSettlement_CompanyGroupCode = _VATSettlement.CreateStringField();
			_VATSettlement_CompanyGroupCode.Alias = "CompanyGroupCode";
			_VATSettlement_CompanyGroupCode.DBName = "CompanyGroupCode";
			_VATSettlement_CompanyGroupCode.LabelDescription = "Codice gruppo azienda";
			_VATSettlement_CompanyGroupCode.StatusBarDescription = "Codice gruppo azienda";
			_VATSettlement_CompanyGroupCode.ToolTipDescription = "Codice gruppo azienda";
			_VATSettlement_CompanyGroupCode.Nullable = false;
			_VATSettlement_CompanyGroupCode.KeyField = false;
			_VATSettlement_CompanyGroupCode.Length = 80;
			_VATSettlement_CompanyGroupCode.AllowedChars = AllowedChars.AsAnsiAlfa;
			_VATSettlement_CompanyGroupCode.ZeroFilled = false;
			_VATSettlement.AddField(_VATSettlement_CompanyGroupCode);
			
			// Up to 20 characters. This is the only nullable string column on the table, so a row
			// may omit it.
			_VATSettlement_SourceApplName = _VATSettlement.CreateStringField();
			_VATSettlement_SourceApplName.Alias = "SourceApplName";
			_VATSettlement_SourceApplName.DBName = "SourceApplName";
			_VATSettlement_SourceApplName.LabelDescription = "Nome dell\'applicativo esterno di provenienza";
			_VATSettlement_SourceApplName.StatusBarDescription = "Nome dell\'applicativo esterno di provenienza";
			_VATSettlement_SourceApplName.ToolTipDescription = "Nome dell\'applicativo esterno di provenienza";
			_VATSettlement_SourceApplName.Nullable = true;
			_VATSettlement_SourceApplName.KeyField = false;
			_VATSettlement_SourceApplName.Length = 20;
			_VATSettlement_SourceApplName.AllowedChars = AllowedChars.AsAnsiAlfa;
			_VATSettlement_SourceApplName.ZeroFilled = false;
			_VATSettlement.AddField(_VATSettlement_SourceApplName);
			
			// field ID: Subcontracting
			_VATSettlement_Subcontracting = _VATSettlement.CreateBoolField();
			// Non-nullable flag whose default is parsed from the string False, so a new row starts
			// with the flag off. Its status-bar and tooltip texts carry a VP1 prefix that the
			// label does not.
			_VATSettlement_Subcontracting.Alias = "Subcontracting";
			_VATSettlement_Subcontracting.DBName = "Subcontracting";
			_VATSettlement_Subcontracting.LabelDescription = "Subfornitura";
			_VATSettlement_Subcontracting.StatusBarDescription = "VP1 Subfornitura";
			_VATSettlement_Subcontracting.ToolTipDescription = "VP1 Subfornitura";
			_VATSettlement_Subcontracting.LabelDescriptionID = null;
			_VATSettlement_Subcontracting.StatusbarDescriptionID = null;
			_VATSettlement_Subcontracting.TooltipDescriptionID = null;
			_VATSettlement_Subcontracting.Nullable = false;
			_VATSettlement_Subcontracting.KeyField = false;
			_VATSettlement_Subcontracting.UnboundField = false;
			_VATSettlement_Subcontracting.DefaultValue = AlrilixBool.Parse("False");
			_VATSettlement.AddField(_VATSettlement_Subcontracting);

			// field ID: SourceApplType
			_VATSettlement_SourceApplType = _VATSettlement.CreateEnumeratedField();
			_VATSettlement_SourceApplType.Alias = "SourceApplType";
			_VATSettlement_SourceApplType.DBName = "SourceApplType";
			_VATSettlement_SourceApplType.LabelDescription = "Applicazione di provenienza";
			_VATSettlement_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
			_VATSettlement_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
			_VATSettlement_SourceApplType.LabelDescriptionID = null;
			_VATSettlement_SourceApplType.StatusbarDescriptionID = null;
			_VATSettlement_SourceApplType.TooltipDescriptionID = null;
			_VATSettlement_SourceApplType.Nullable = false;
			_VATSettlement_SourceApplType.KeyField = false;
			_VATSettlement_SourceApplType.UnboundField = false;
			// The type is taken from the SharedObjects SourceApplType enumeration. The column is
			// non-nullable, but unlike the other enumerated columns no DefaultValue is set here.
			_VATSettlement_SourceApplType.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType);
			_VATSettlement.AddField(_VATSettlement_SourceApplType);
			
			_VATSettlement_TotalPassiveOperationsAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_TotalPassiveOperationsAmount.Alias = "TotalPassiveOperationsAmount";
			_VATSettlement_TotalPassiveOperationsAmount.DBName = "TotalPassiveOperationsAmount";
			_VATSettlement_TotalPassiveOperationsAmount.LabelDescription = "Totale operazioni passive";
			_VATSettlement_TotalPassiveOperationsAmount.StatusBarDescription = "Totale operazioni passive (al netto dell’IVA)";
			_VATSettlement_TotalPassiveOperationsAmount.ToolTipDescription = "Totale operazioni passive (al netto dell’IVA)";
			_VATSettlement_TotalPassiveOperationsAmount.LabelDescriptionID = null;
			_VATSettlement_TotalPassiveOperationsAmount.StatusbarDescriptionID = null;
			_VATSettlement_TotalPassiveOperationsAmount.TooltipDescriptionID = null;
			_VATSettlement_TotalPassiveOperationsAmount.Nullable = false;
			_VATSettlement_TotalPassiveOperationsAmount.KeyField = false;
			_VATSettlement_TotalPassiveOperationsAmount.UnboundField = false;
			// The widest value allowed by 19 precision digits with 2 decimals has 17 integer
			// digits, for example 12345678901234567.89. The default string parses to zero.
			// AllowedSigns.All lets this total go negative.
			_VATSettlement_TotalPassiveOperationsAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_TotalPassiveOperationsAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_TotalPassiveOperationsAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_TotalPassiveOperationsAmount.Rounding = Roundings.NotApply;
			_VATSettlement_TotalPassiveOperationsAmount.PrecisionDigits = 19;
			_VATSettlement_TotalPassiveOperationsAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_TotalPassiveOperationsAmount);
			
			
			_VATSettlement_DeductedVATAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_DeductedVATAmount.Alias = "DeductedVATAmount";
			_VATSettlement_DeductedVATAmount.DBName = "DeductedVATAmount";
			_VATSettlement_DeductedVATAmount.LabelDescription = "IVA detratta";
			_VATSettlement_DeductedVATAmount.StatusBarDescription = "IVA detratta del periodo";
			_VATSettlement_DeductedVATAmount.ToolTipDescription = "IVA detratta del periodo";
			_VATSettlement_DeductedVATAmount.LabelDescriptionID = null;
			_VATSettlement_DeductedVATAmount.StatusbarDescriptionID = null;
			_VATSettlement_DeductedVATAmount.TooltipDescriptionID = null;
			_VATSettlement_DeductedVATAmount.Nullable = false;
			_VATSettlement_DeductedVATAmount.KeyField = false;
			_VATSettlement_DeductedVATAmount.UnboundField = false;
			_VATSettlement_DeductedVATAmount.Type = AlrilixDbTypes.Float;
			// Uses the same numeric layout as the passive total and also allows either sign.
			_VATSettlement_DeductedVATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_DeductedVATAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_DeductedVATAmount.Rounding = Roundings.NotApply;
			_VATSettlement_DeductedVATAmount.PrecisionDigits = 19;
			_VATSettlement_DeductedVATAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_DeductedVATAmount);
			
			
			_VATSettlement_CompanyCode = _VATSettlement.CreateStringField();
			_VATSettlement_CompanyCode.Alias = "CompanyCode";
			_VATSettlement_CompanyCode.DBName = "CompanyCode";
			_VATSettlement_CompanyCode.LabelDescription = "Codice azienda";
			_VATSettlement_CompanyCode.StatusBarDescription = "Codice azienda";
			_VATSettlement_CompanyCode.ToolTipDescription = "Codice azienda";
			_VATSettlement_CompanyCode.Nullable = false;
			// Key column, non-nullable and limited to 10 characters. Its alias is one of the two
			// bind names of the Company join.
			_VATSettlement_CompanyCode.KeyField = true;
			_VATSettlement_CompanyCode.Length = 10;
			_VATSettlement_CompanyCode.AllowedChars = AllowedChars.AsAnsiAlfa;
			_VATSettlement_CompanyCode.ZeroFilled = false;
			_VATSettlement.AddField(_VATSettlement_CompanyCode);
			
			// field ID: VATYear
			_VATSettlement_VATYear = _VATSettlement.CreateNumericField();
			_VATSettlement_VATYear.Alias = "VATYear";
			_VATSettlement_VATYear.DBName = "VATYear";
			_VATSettlement_VATYear.LabelDescription = "Anno";
			_VATSettlement_VATYear.StatusBarDescription = "Anno di riferimento della liquidazione IVA";
			_VATSettlement_VATYear.ToolTipDescription = "Anno di riferimento della liquidazione IVA";
			_VATSettlement_VATYear.LabelDescriptionID = null;
			_VATSettlement_VATYear.StatusbarDescriptionID = null;
			_VATSettlement_VATYear.TooltipDescriptionID = null;
			_VATSettlement_VATYear.Nullable = false;
			// Key column of type Int that allows any sign. It is both part of the primary key and
			// a bind column of the Company join, so a Company record is matched per company and
			// per year.
			_VATSettlement_VATYear.KeyField = true;
			_VATSettlement_VATYear.UnboundField = false;
			_VATSettlement_VATYear.Type = AlrilixDbTypes.Int;
			_VATSettlement_VATYear.AllowedSigns = AllowedSigns.All;
			_VATSettlement_VATYear.Rounding = Roundings.NotApply;
			_VATSettlement_VATYear.PrecisionDigits = 10;
			_VATSettlement_VATYear.DecimalDigits = 0;

			_VATSettlement.AddField(_VATSettlement_VATYear);
			
			// field ID: VATSettlementGroup
			_VATSettlement_VATSettlementGroup = _VATSettlement.CreateBoolField();
			_VATSettlement_VATSettlementGroup.Alias = "VATSettlementGroup";
			_VATSettlement_VATSettlementGroup.DBName = "VATSettlementGroup";
			_VATSettlement_VATSettlementGroup.LabelDescription = "Liquidazione del gruppo";
			_VATSettlement_VATSettlementGroup.StatusBarDescription = "Liquidazione del gruppo";
			_VATSettlement_VATSettlementGroup.ToolTipDescription = "Liquidazione del gruppo";
			_VATSettlement_VATSettlementGroup.LabelDescriptionID = null;
			_VATSettlement_VATSettlementGroup.StatusbarDescriptionID = null;
			_VATSettlement_VATSettlementGroup.TooltipDescriptionID = null;
			_VATSettlement_VATSettlementGroup.Nullable = false;
			// Boolean key column defaulting to False. A row flagged as a group settlement and an
			// unflagged row for the same company, year, period and activity are separate records.
			_VATSettlement_VATSettlementGroup.KeyField = true;
			_VATSettlement_VATSettlementGroup.UnboundField = false;
			_VATSettlement_VATSettlementGroup.DefaultValue = AlrilixBool.Parse("False");
			_VATSettlement.AddField(_VATSettlement_VATSettlementGroup);

			// field ID: VATPeriodicity
			_VATSettlement_VATPeriodicity = _VATSettlement.CreateEnumeratedField();
			_VATSettlement_VATPeriodicity.Alias = "VATPeriodicity";
			_VATSettlement_VATPeriodicity.DBName = "VATPeriodicity";
			_VATSettlement_VATPeriodicity.LabelDescription = "Periodicità IVA";
			_VATSettlement_VATPeriodicity.StatusBarDescription = "Periodicità IVA della liquidazione";
			_VATSettlement_VATPeriodicity.ToolTipDescription = "Periodicità IVA della liquidazione";
			_VATSettlement_VATPeriodicity.LabelDescriptionID = null;
			_VATSettlement_VATPeriodicity.StatusbarDescriptionID = null;
			_VATSettlement_VATPeriodicity.TooltipDescriptionID = null;
			_VATSettlement_VATPeriodicity.Nullable = false;
			_VATSettlement_VATPeriodicity.KeyField = true;
			_VATSettlement_VATPeriodicity.UnboundField = false;
			// Key column defaulting to Monthly, so a new row counts as monthly unless the caller
			// changes it.
			_VATSettlement_VATPeriodicity.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATPeriodicity);
			_VATSettlement_VATPeriodicity.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.VATPeriodicity.Monthly;
			_VATSettlement.AddField(_VATSettlement_VATPeriodicity);
			
			_VATSettlement_TotalActiveOperationsAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_TotalActiveOperationsAmount.Alias = "TotalActiveOperationsAmount";
			_VATSettlement_TotalActiveOperationsAmount.DBName = "TotalActiveOperationsAmount";
			_VATSettlement_TotalActiveOperationsAmount.LabelDescription = "Totale operazioni attive";
			_VATSettlement_TotalActiveOperationsAmount.StatusBarDescription = "Totale operazioni attive (al netto dell’IVA)";
			_VATSettlement_TotalActiveOperationsAmount.ToolTipDescription = "Totale operazioni attive (al netto dell’IVA)";
			_VATSettlement_TotalActiveOperationsAmount.LabelDescriptionID = null;
			_VATSettlement_TotalActiveOperationsAmount.StatusbarDescriptionID = null;
			_VATSettlement_TotalActiveOperationsAmount.TooltipDescriptionID = null;
			_VATSettlement_TotalActiveOperationsAmount.Nullable = false;
			_VATSettlement_TotalActiveOperationsAmount.KeyField = false;
			_VATSettlement_TotalActiveOperationsAmount.UnboundField = false;
			_VATSettlement_TotalActiveOperationsAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_TotalActiveOperationsAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_TotalActiveOperationsAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_TotalActiveOperationsAmount.Rounding = Roundings.NotApply;
			_VATSettlement_TotalActiveOperationsAmount.PrecisionDigits = 19;
			_VATSettlement_TotalActiveOperationsAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_TotalActiveOperationsAmount);
			
			// field ID: ReferenceMonth
			_VATSettlement_ReferenceMonth = _VATSettlement.CreateEnumeratedField();
			_VATSettlement_ReferenceMonth.Alias = "ReferenceMonth";
			_VATSettlement_ReferenceMonth.DBName = "ReferenceMonth";
			_VATSettlement_ReferenceMonth.LabelDescription = "Mese";
			_VATSettlement_ReferenceMonth.StatusBarDescription = "Mese di riferimento della liquidazione IVA";
			_VATSettlement_ReferenceMonth.ToolTipDescription = "Mese di riferimento della liquidazione IVA";
			_VATSettlement_ReferenceMonth.LabelDescriptionID = null;
			_VATSettlement_ReferenceMonth.StatusbarDescriptionID = null;
			_VATSettlement_ReferenceMonth.TooltipDescriptionID = null;
			_VATSettlement_ReferenceMonth.Nullable = false;
			_VATSettlement_ReferenceMonth.KeyField = true;
			_VATSettlement_ReferenceMonth.UnboundField = false;
			// Key column defaulting to Undefined. For example, a monthly row can carry a real
			// month with the quarter left Undefined, and its key is still complete.
			_VATSettlement_ReferenceMonth.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth);
			_VATSettlement_ReferenceMonth.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth.Undefined;
			_VATSettlement.AddField(_VATSettlement_ReferenceMonth);

			// field ID: ReferenceQuarter
			_VATSettlement_ReferenceQuarter = _VATSettlement.CreateEnumeratedField();
			_VATSettlement_ReferenceQuarter.Alias = "ReferenceQuarter";
			_VATSettlement_ReferenceQuarter.DBName = "ReferenceQuarter";
			_VATSettlement_ReferenceQuarter.LabelDescription = "Trimestre";
			_VATSettlement_ReferenceQuarter.StatusBarDescription = "Trimestre di riferimento della liquidazione IVA";
			_VATSettlement_ReferenceQuarter.ToolTipDescription = "Trimestre di riferimento della liquidazione IVA";
			_VATSettlement_ReferenceQuarter.LabelDescriptionID = null;
			_VATSettlement_ReferenceQuarter.StatusbarDescriptionID = null;
			_VATSettlement_ReferenceQuarter.TooltipDescriptionID = null;
			_VATSettlement_ReferenceQuarter.Nullable = false;
			_VATSettlement_ReferenceQuarter.KeyField = true;
			_VATSettlement_ReferenceQuarter.UnboundField = false;
			// Key column defaulting to Undefined. It mirrors ReferenceMonth so that a quarterly
			// row can leave the month Undefined.
			_VATSettlement_ReferenceQuarter.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter);
			_VATSettlement_ReferenceQuarter.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter.Undefined;
			_VATSettlement.AddField(_VATSettlement_ReferenceQuarter);
			
			_VATSettlement_VATActivityCode = _VATSettlement.CreateStringField();
			_VATSettlement_VATActivityCode.Alias = "VATActivityCode";
			_VATSettlement_VATActivityCode.DBName = "VATActivityCode";
			_VATSettlement_VATActivityCode.LabelDescription = "Attività IVA";
			_VATSettlement_VATActivityCode.StatusBarDescription = "Attività IVA (valori ammessi da \'01\' a \'99\')";
			_VATSettlement_VATActivityCode.ToolTipDescription = "Attività IVA (valori ammessi da \'01\' a \'99\')";
			_VATSettlement_VATActivityCode.Nullable = false;
			// The last key column: two characters, non-nullable, AsAnsiAlfa. A full key looks like
			// company code, 2024, False, Monthly, a month value, Undefined, '01'. ZeroFilled is
			// off, so no padding is requested from the descriptor for single digits.
			_VATSettlement_VATActivityCode.KeyField = true;
			_VATSettlement_VATActivityCode.Length = 2;
			_VATSettlement_VATActivityCode.AllowedChars = AllowedChars.AsAnsiAlfa;
			_VATSettlement_VATActivityCode.ZeroFilled = false;
			_VATSettlement.AddField(_VATSettlement_VATActivityCode);
			
			_VATSettlement_InterimVATCredit = _VATSettlement.CreateNumericField();
			_VATSettlement_InterimVATCredit.Alias = "InterimVATCredit";
			_VATSettlement_InterimVATCredit.DBName = "InterimVATCredit";
			// Signed amount: AllowedSigns.All lets it take either sign. Most of the credit-side
			// amounts further down are restricted to Positive.
			_VATSettlement_InterimVATCredit.LabelDescription = "Credito IVA infrann. art.38 bis trasf. in liq.";
			_VATSettlement_InterimVATCredit.StatusBarDescription = "Credito IVA infrann. art.38 bis trasf. in liq.";
			_VATSettlement_InterimVATCredit.ToolTipDescription = "Credito IVA infrann. art.38 bis trasf. in liq.";
			_VATSettlement_InterimVATCredit.LabelDescriptionID = null;
			_VATSettlement_InterimVATCredit.StatusbarDescriptionID = null;
			_VATSettlement_InterimVATCredit.TooltipDescriptionID = null;
			_VATSettlement_InterimVATCredit.Nullable = false;
			_VATSettlement_InterimVATCredit.KeyField = false;
			_VATSettlement_InterimVATCredit.UnboundField = false;
			_VATSettlement_InterimVATCredit.Type = AlrilixDbTypes.Float;
			_VATSettlement_InterimVATCredit.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_InterimVATCredit.AllowedSigns = AllowedSigns.All;
			_VATSettlement_InterimVATCredit.Rounding = Roundings.NotApply;
			_VATSettlement_InterimVATCredit.PrecisionDigits = 19;
			_VATSettlement_InterimVATCredit.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_InterimVATCredit);
			
			
			_VATSettlement_ChargeableVATAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_ChargeableVATAmount.Alias = "ChargeableVATAmount";
			_VATSettlement_ChargeableVATAmount.DBName = "ChargeableVATAmount";
			_VATSettlement_ChargeableVATAmount.LabelDescription = "IVA esigibile";
			_VATSettlement_ChargeableVATAmount.StatusBarDescription = "IVA esigibile del periodo";
			_VATSettlement_ChargeableVATAmount.ToolTipDescription = "IVA esigibile del periodo";
			_VATSettlement_ChargeableVATAmount.LabelDescriptionID = null;
			_VATSettlement_ChargeableVATAmount.StatusbarDescriptionID = null;
			_VATSettlement_ChargeableVATAmount.TooltipDescriptionID = null;
			_VATSettlement_ChargeableVATAmount.Nullable = false;
			_VATSettlement_ChargeableVATAmount.KeyField = false;
			_VATSettlement_ChargeableVATAmount.UnboundField = false;
			// Signed amount with the common layout of 19 precision digits and 2 decimals.
			_VATSettlement_ChargeableVATAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_ChargeableVATAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_ChargeableVATAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_ChargeableVATAmount.Rounding = Roundings.NotApply;
			_VATSettlement_ChargeableVATAmount.PrecisionDigits = 19;
			_VATSettlement_ChargeableVATAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_ChargeableVATAmount);
			
			
			_VATSettlement_PaymentCarUEAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_PaymentCarUEAmount.Alias = "PaymentCarUEAmount";
			_VATSettlement_PaymentCarUEAmount.DBName = "PaymentCarUEAmount";
			_VATSettlement_PaymentCarUEAmount.LabelDescription = "Versamenti auto UE";
			_VATSettlement_PaymentCarUEAmount.StatusBarDescription = "Versamenti auto UE";
			_VATSettlement_PaymentCarUEAmount.ToolTipDescription = "Versamenti auto UE";
			_VATSettlement_PaymentCarUEAmount.LabelDescriptionID = null;
			_VATSettlement_PaymentCarUEAmount.StatusbarDescriptionID = null;
			_VATSettlement_PaymentCarUEAmount.TooltipDescriptionID = null;
			_VATSettlement_PaymentCarUEAmount.Nullable = false;
			_VATSettlement_PaymentCarUEAmount.KeyField = false;
			_VATSettlement_PaymentCarUEAmount.UnboundField = false;
			_VATSettlement_PaymentCarUEAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_PaymentCarUEAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// The first amount restricted to AllowedSigns.Positive. The carry-over and balance
			// columns further down use All instead, because their sign carries meaning.
			_VATSettlement_PaymentCarUEAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PaymentCarUEAmount.Rounding = Roundings.NotApply;
			_VATSettlement_PaymentCarUEAmount.PrecisionDigits = 19;
			_VATSettlement_PaymentCarUEAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PaymentCarUEAmount);
			
			_VATSettlement_PreviousPeriodDebitAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_PreviousPeriodDebitAmount.Alias = "PreviousPeriodDebitAmount";
			_VATSettlement_PreviousPeriodDebitAmount.DBName = "PreviousPeriodDebitAmount";
			// Positive-only amount with a zero default. The 25,82 ceiling quoted in its texts is
			// not configured on this descriptor.
			_VATSettlement_PreviousPeriodDebitAmount.LabelDescription = "Debito per. prec. non sup. 25,82 euro";
			_VATSettlement_PreviousPeriodDebitAmount.StatusBarDescription = "Debito periodo precedente non superiore a 25,82 euro";
			_VATSettlement_PreviousPeriodDebitAmount.ToolTipDescription = "Debito periodo precedente non superiore a 25,82 euro";
			_VATSettlement_PreviousPeriodDebitAmount.LabelDescriptionID = null;
			_VATSettlement_PreviousPeriodDebitAmount.StatusbarDescriptionID = null;
			_VATSettlement_PreviousPeriodDebitAmount.TooltipDescriptionID = null;
			_VATSettlement_PreviousPeriodDebitAmount.Nullable = false;
			_VATSettlement_PreviousPeriodDebitAmount.KeyField = false;
			_VATSettlement_PreviousPeriodDebitAmount.UnboundField = false;
			_VATSettlement_PreviousPeriodDebitAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_PreviousPeriodDebitAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PreviousPeriodDebitAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PreviousPeriodDebitAmount.Rounding = Roundings.NotApply;
			_VATSettlement_PreviousPeriodDebitAmount.PrecisionDigits = 19;
			_VATSettlement_PreviousPeriodDebitAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PreviousPeriodDebitAmount);
			
			_VATSettlement_TaxCreditsAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_TaxCreditsAmount.Alias = "TaxCreditsAmount";
			_VATSettlement_TaxCreditsAmount.DBName = "TaxCreditsAmount";
			_VATSettlement_TaxCreditsAmount.LabelDescription = "Crediti d’imposta";
			_VATSettlement_TaxCreditsAmount.StatusBarDescription = "Crediti d’imposta";
			_VATSettlement_TaxCreditsAmount.ToolTipDescription = "Crediti d’imposta";
			_VATSettlement_TaxCreditsAmount.LabelDescriptionID = null;
			_VATSettlement_TaxCreditsAmount.StatusbarDescriptionID = null;
			_VATSettlement_TaxCreditsAmount.TooltipDescriptionID = null;
			_VATSettlement_TaxCreditsAmount.Nullable = false;
			_VATSettlement_TaxCreditsAmount.KeyField = false;
			_VATSettlement_TaxCreditsAmount.UnboundField = false;
			_VATSettlement_TaxCreditsAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_TaxCreditsAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// Positive-only amount; a credit is recorded here as a non-negative figure rather than
			// as a negative one.
			_VATSettlement_TaxCreditsAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_TaxCreditsAmount.Rounding = Roundings.NotApply;
			_VATSettlement_TaxCreditsAmount.PrecisionDigits = 19;
			_VATSettlement_TaxCreditsAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_TaxCreditsAmount);
			
			_VATSettlement_QuarterlyDueInterestAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_QuarterlyDueInterestAmount.Alias = "QuarterlyDueInterestAmount";
			_VATSettlement_QuarterlyDueInterestAmount.DBName = "QuarterlyDueInterestAmount";
			_VATSettlement_QuarterlyDueInterestAmount.LabelDescription = "Interessi dovuti per liquidazioni trimestrali";
			_VATSettlement_QuarterlyDueInterestAmount.StatusBarDescription = "Interessi dovuti per liquidazioni trimestrali";
			_VATSettlement_QuarterlyDueInterestAmount.ToolTipDescription = "Interessi dovuti per liquidazioni trimestrali";
			_VATSettlement_QuarterlyDueInterestAmount.LabelDescriptionID = null;
			_VATSettlement_QuarterlyDueInterestAmount.StatusbarDescriptionID = null;
			_VATSettlement_QuarterlyDueInterestAmount.TooltipDescriptionID = null;
			_VATSettlement_QuarterlyDueInterestAmount.Nullable = false;
			_VATSettlement_QuarterlyDueInterestAmount.KeyField = false;
			_VATSettlement_QuarterlyDueInterestAmount.UnboundField = false;
			_VATSettlement_QuarterlyDueInterestAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_QuarterlyDueInterestAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// Positive-only interest amount with the common 19-digit, 2-decimal layout.
			_VATSettlement_QuarterlyDueInterestAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_QuarterlyDueInterestAmount.Rounding = Roundings.NotApply;
			_VATSettlement_QuarterlyDueInterestAmount.PrecisionDigits = 19;
			_VATSettlement_QuarterlyDueInterestAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_QuarterlyDueInterestAmount);
			
			_VATSettlement_TotalPaymentCarUEAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_TotalPaymentCarUEAmount.Alias = "TotalPaymentCarUEAmount";
			_VATSettlement_TotalPaymentCarUEAmount.DBName = "TotalPaymentCarUEAmount";
			// Its label, status-bar and tooltip texts are identical to those of
			// PaymentCarUEAmount, so only the alias and the DB name distinguish the two columns.
			_VATSettlement_TotalPaymentCarUEAmount.LabelDescription = "Versamenti auto UE";
			_VATSettlement_TotalPaymentCarUEAmount.StatusBarDescription = "Versamenti auto UE";
			_VATSettlement_TotalPaymentCarUEAmount.ToolTipDescription = "Versamenti auto UE";
			_VATSettlement_TotalPaymentCarUEAmount.LabelDescriptionID = null;
			_VATSettlement_TotalPaymentCarUEAmount.StatusbarDescriptionID = null;
			_VATSettlement_TotalPaymentCarUEAmount.TooltipDescriptionID = null;
			_VATSettlement_TotalPaymentCarUEAmount.Nullable = false;
			_VATSettlement_TotalPaymentCarUEAmount.KeyField = false;
			_VATSettlement_TotalPaymentCarUEAmount.UnboundField = false;
			_VATSettlement_TotalPaymentCarUEAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_TotalPaymentCarUEAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_TotalPaymentCarUEAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_TotalPaymentCarUEAmount.Rounding = Roundings.NotApply;
			_VATSettlement_TotalPaymentCarUEAmount.PrecisionDigits = 19;
			_VATSettlement_TotalPaymentCarUEAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_TotalPaymentCarUEAmount);
			
			_VATSettlement_DueDownPaymentAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_DueDownPaymentAmount.Alias = "DueDownPaymentAmount";
			_VATSettlement_DueDownPaymentAmount.DBName = "DueDownPaymentAmount";
			_VATSettlement_DueDownPaymentAmount.LabelDescription = "Acconto dovuto";
			_VATSettlement_DueDownPaymentAmount.StatusBarDescription = "Acconto dovuto";
			_VATSettlement_DueDownPaymentAmount.ToolTipDescription = "Acconto dovuto";
			_VATSettlement_DueDownPaymentAmount.LabelDescriptionID = null;
			_VATSettlement_DueDownPaymentAmount.StatusbarDescriptionID = null;
			_VATSettlement_DueDownPaymentAmount.TooltipDescriptionID = null;
			_VATSettlement_DueDownPaymentAmount.Nullable = false;
			_VATSettlement_DueDownPaymentAmount.KeyField = false;
			_VATSettlement_DueDownPaymentAmount.UnboundField = false;
			_VATSettlement_DueDownPaymentAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_DueDownPaymentAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// Positive-only down-payment amount with a zero default.
			_VATSettlement_DueDownPaymentAmount.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_DueDownPaymentAmount.Rounding = Roundings.NotApply;
			_VATSettlement_DueDownPaymentAmount.PrecisionDigits = 19;
			_VATSettlement_DueDownPaymentAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_DueDownPaymentAmount);
			
			_VATSettlement_OnerousReview = _VATSettlement.CreateNumericField();
			_VATSettlement_OnerousReview.Alias = "OnerousReview";
			_VATSettlement_OnerousReview.DBName = "OnerousReview";
			_VATSettlement_OnerousReview.LabelDescription = "Variazioni dovute a ravvedimento";
			_VATSettlement_OnerousReview.StatusBarDescription = "Variazioni dovute a ravvedimento";
			_VATSettlement_OnerousReview.ToolTipDescription = "Variazioni dovute a ravvedimento";
			_VATSettlement_OnerousReview.LabelDescriptionID = null;
			_VATSettlement_OnerousReview.StatusbarDescriptionID = null;
			_VATSettlement_OnerousReview.TooltipDescriptionID = null;
			_VATSettlement_OnerousReview.Nullable = false;
			_VATSettlement_OnerousReview.KeyField = false;
			_VATSettlement_OnerousReview.UnboundField = false;
			_VATSettlement_OnerousReview.Type = AlrilixDbTypes.Float;
			_VATSettlement_OnerousReview.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// Positive-only amount of the common layout.
			_VATSettlement_OnerousReview.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_OnerousReview.Rounding = Roundings.NotApply;
			_VATSettlement_OnerousReview.PrecisionDigits = 19;
			_VATSettlement_OnerousReview.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_OnerousReview);
			
			_VATSettlement_OtherTaxCreditChange = _VATSettlement.CreateNumericField();
			_VATSettlement_OtherTaxCreditChange.Alias = "OtherTaxCreditChange";
			_VATSettlement_OtherTaxCreditChange.DBName = "OtherTaxCreditChange";
			// Credit-side and debit-side variations are stored in two separate positive-only
			// columns. The direction is given by which column holds the value, not by its sign.
			_VATSettlement_OtherTaxCreditChange.LabelDescription = "Variazioni di imposta a credito";
			_VATSettlement_OtherTaxCreditChange.StatusBarDescription = "Variazioni di imposta a credito";
			_VATSettlement_OtherTaxCreditChange.ToolTipDescription = "Variazioni di imposta a credito";
			_VATSettlement_OtherTaxCreditChange.LabelDescriptionID = null;
			_VATSettlement_OtherTaxCreditChange.StatusbarDescriptionID = null;
			_VATSettlement_OtherTaxCreditChange.TooltipDescriptionID = null;
			_VATSettlement_OtherTaxCreditChange.Nullable = false;
			_VATSettlement_OtherTaxCreditChange.KeyField = false;
			_VATSettlement_OtherTaxCreditChange.UnboundField = false;
			_VATSettlement_OtherTaxCreditChange.Type = AlrilixDbTypes.Float;
			_VATSettlement_OtherTaxCreditChange.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_OtherTaxCreditChange.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_OtherTaxCreditChange.Rounding = Roundings.NotApply;
			_VATSettlement_OtherTaxCreditChange.PrecisionDigits = 19;
			_VATSettlement_OtherTaxCreditChange.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_OtherTaxCreditChange);
			
			_VATSettlement_OtherTaxDebitChange = _VATSettlement.CreateNumericField();
			_VATSettlement_OtherTaxDebitChange.Alias = "OtherTaxDebitChange";
			_VATSettlement_OtherTaxDebitChange.DBName = "OtherTaxDebitChange";
			// Debit-side counterpart of OtherTaxCreditChange, also restricted to Positive.
			_VATSettlement_OtherTaxDebitChange.LabelDescription = "Variazioni di imposta a debito";
			_VATSettlement_OtherTaxDebitChange.StatusBarDescription = "Variazioni di imposta a debito";
			_VATSettlement_OtherTaxDebitChange.ToolTipDescription = "Variazioni di imposta a debito";
			_VATSettlement_OtherTaxDebitChange.LabelDescriptionID = null;
			_VATSettlement_OtherTaxDebitChange.StatusbarDescriptionID = null;
			_VATSettlement_OtherTaxDebitChange.TooltipDescriptionID = null;
			_VATSettlement_OtherTaxDebitChange.Nullable = false;
			_VATSettlement_OtherTaxDebitChange.KeyField = false;
			_VATSettlement_OtherTaxDebitChange.UnboundField = false;
			_VATSettlement_OtherTaxDebitChange.Type = AlrilixDbTypes.Float;
			_VATSettlement_OtherTaxDebitChange.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_OtherTaxDebitChange.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_OtherTaxDebitChange.Rounding = Roundings.NotApply;
			_VATSettlement_OtherTaxDebitChange.PrecisionDigits = 19;
			_VATSettlement_OtherTaxDebitChange.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_OtherTaxDebitChange);
			
			_VATSettlement_PrevYearCRDeductionPrevPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_PrevYearCRDeductionPrevPeriod.Alias = "PrevYearCRDeductionPrevPeriod";
			_VATSettlement_PrevYearCRDeductionPrevPeriod.DBName = "PrevYearCRDeductionPrevPeriod";
			// The first of four positive-only columns. Their texts separate amounts still to be
			// deducted ("in detrazione") from amounts already deducted ("detratto"), each for the
			// previous periods or the current period.
			_VATSettlement_PrevYearCRDeductionPrevPeriod.LabelDescription = "in detrazione nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductionPrevPeriod.StatusBarDescription = "in detrazione nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductionPrevPeriod.ToolTipDescription = "in detrazione nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductionPrevPeriod.LabelDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.StatusbarDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.TooltipDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.Nullable = false;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.KeyField = false;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.UnboundField = false;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PrevYearCRDeductionPrevPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.PrecisionDigits = 19;
			_VATSettlement_PrevYearCRDeductionPrevPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PrevYearCRDeductionPrevPeriod);
			
			_VATSettlement_PrevYearCRDeductedPrevPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_PrevYearCRDeductedPrevPeriod.Alias = "PrevYearCRDeductedPrevPeriod";
			_VATSettlement_PrevYearCRDeductedPrevPeriod.DBName = "PrevYearCRDeductedPrevPeriod";
			// Already-deducted amount for previous periods; it is the counterpart of
			// PrevYearCRDeductionPrevPeriod.
			_VATSettlement_PrevYearCRDeductedPrevPeriod.LabelDescription = "detratto nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductedPrevPeriod.StatusBarDescription = "detratto nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductedPrevPeriod.ToolTipDescription = "detratto nei periodi precedenti";
			_VATSettlement_PrevYearCRDeductedPrevPeriod.LabelDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.StatusbarDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.TooltipDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.Nullable = false;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.KeyField = false;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.UnboundField = false;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PrevYearCRDeductedPrevPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.PrecisionDigits = 19;
			_VATSettlement_PrevYearCRDeductedPrevPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PrevYearCRDeductedPrevPeriod);
			
			_VATSettlement_PrevYearCRDeductedPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_PrevYearCRDeductedPeriod.Alias = "PrevYearCRDeductedPeriod";
			_VATSettlement_PrevYearCRDeductedPeriod.DBName = "PrevYearCRDeductedPeriod";
			// Already-deducted amount for the current period. It is declared and added before the
			// still-to-deduct current-period column.
			_VATSettlement_PrevYearCRDeductedPeriod.LabelDescription = "detratto nel periodo";
			_VATSettlement_PrevYearCRDeductedPeriod.StatusBarDescription = "detratto nel periodo";
			_VATSettlement_PrevYearCRDeductedPeriod.ToolTipDescription = "detratto nel periodo";
			_VATSettlement_PrevYearCRDeductedPeriod.LabelDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPeriod.StatusbarDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPeriod.TooltipDescriptionID = null;
			_VATSettlement_PrevYearCRDeductedPeriod.Nullable = false;
			_VATSettlement_PrevYearCRDeductedPeriod.KeyField = false;
			_VATSettlement_PrevYearCRDeductedPeriod.UnboundField = false;
			_VATSettlement_PrevYearCRDeductedPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_PrevYearCRDeductedPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PrevYearCRDeductedPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PrevYearCRDeductedPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_PrevYearCRDeductedPeriod.PrecisionDigits = 19;
			_VATSettlement_PrevYearCRDeductedPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PrevYearCRDeductedPeriod);
			
			_VATSettlement_PrevYearCRDeductionPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_PrevYearCRDeductionPeriod.Alias = "PrevYearCRDeductionPeriod";
			_VATSettlement_PrevYearCRDeductionPeriod.DBName = "PrevYearCRDeductionPeriod";
			// Still-to-deduct amount for the current period, completing the four-column set.
			_VATSettlement_PrevYearCRDeductionPeriod.LabelDescription = "in detrazione nel periodo";
			_VATSettlement_PrevYearCRDeductionPeriod.StatusBarDescription = "in detrazione nel periodo";
			_VATSettlement_PrevYearCRDeductionPeriod.ToolTipDescription = "in detrazione nel periodo";
			_VATSettlement_PrevYearCRDeductionPeriod.LabelDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPeriod.StatusbarDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPeriod.TooltipDescriptionID = null;
			_VATSettlement_PrevYearCRDeductionPeriod.Nullable = false;
			_VATSettlement_PrevYearCRDeductionPeriod.KeyField = false;
			_VATSettlement_PrevYearCRDeductionPeriod.UnboundField = false;
			_VATSettlement_PrevYearCRDeductionPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_PrevYearCRDeductionPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PrevYearCRDeductionPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_PrevYearCRDeductionPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_PrevYearCRDeductionPeriod.PrecisionDigits = 19;
			_VATSettlement_PrevYearCRDeductionPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PrevYearCRDeductionPeriod);
			
			_VATSettlement_CreditTransferF24 = _VATSettlement.CreateNumericField();
			_VATSettlement_CreditTransferF24.Alias = "CreditTransferF24";
			_VATSettlement_CreditTransferF24.DBName = "CreditTransferF24";
			// Positive-only amount with the common layout.
			_VATSettlement_CreditTransferF24.LabelDescription = "Credito trasferito in F24 da liquidazione";
			_VATSettlement_CreditTransferF24.StatusBarDescription = "Credito trasferito in F24 da liquidazione";
			_VATSettlement_CreditTransferF24.ToolTipDescription = "Credito trasferito in F24 da liquidazione";
			_VATSettlement_CreditTransferF24.LabelDescriptionID = null;
			_VATSettlement_CreditTransferF24.StatusbarDescriptionID = null;
			_VATSettlement_CreditTransferF24.TooltipDescriptionID = null;
			_VATSettlement_CreditTransferF24.Nullable = false;
			_VATSettlement_CreditTransferF24.KeyField = false;
			_VATSettlement_CreditTransferF24.UnboundField = false;
			_VATSettlement_CreditTransferF24.Type = AlrilixDbTypes.Float;
			_VATSettlement_CreditTransferF24.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_CreditTransferF24.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_CreditTransferF24.Rounding = Roundings.NotApply;
			_VATSettlement_CreditTransferF24.PrecisionDigits = 19;
			_VATSettlement_CreditTransferF24.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_CreditTransferF24);
			
			_VATSettlement_PreviousDebitCreditAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_PreviousDebitCreditAmount.Alias = "PreviousDebitCreditAmount";
			_VATSettlement_PreviousDebitCreditAmount.DBName = "PreviousDebitCreditAmount";
			_VATSettlement_PreviousDebitCreditAmount.LabelDescription = "Debito/credito da periodo precedente";
			// AllowedSigns.All is needed here because the sign carries the meaning. For example,
			// 80.00 is a debit carried from the previous period and -80.00 is a credit.
			_VATSettlement_PreviousDebitCreditAmount.StatusBarDescription = "Debito/credito da periodo precedente (debito se positivo, credito se negativo)";
			_VATSettlement_PreviousDebitCreditAmount.ToolTipDescription = "Debito/credito da periodo precedente (debito se positivo, credito se negativo)";
			_VATSettlement_PreviousDebitCreditAmount.LabelDescriptionID = null;
			_VATSettlement_PreviousDebitCreditAmount.StatusbarDescriptionID = null;
			_VATSettlement_PreviousDebitCreditAmount.TooltipDescriptionID = null;
			_VATSettlement_PreviousDebitCreditAmount.Nullable = false;
			_VATSettlement_PreviousDebitCreditAmount.KeyField = false;
			_VATSettlement_PreviousDebitCreditAmount.UnboundField = false;
			_VATSettlement_PreviousDebitCreditAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_PreviousDebitCreditAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_PreviousDebitCreditAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_PreviousDebitCreditAmount.Rounding = Roundings.NotApply;
			_VATSettlement_PreviousDebitCreditAmount.PrecisionDigits = 19;
			_VATSettlement_PreviousDebitCreditAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_PreviousDebitCreditAmount);
			
			_VATSettlement_DebitCreditAmount = _VATSettlement.CreateNumericField();
			_VATSettlement_DebitCreditAmount.Alias = "DebitCreditAmount";
			_VATSettlement_DebitCreditAmount.DBName = "DebitCreditAmount";
			_VATSettlement_DebitCreditAmount.LabelDescription = "Debito/credito del periodo";
			// Signed current-period balance. For example, chargeable VAT of 1000.00 against
			// deducted VAT of 1400.00 would be stored as -400.00, a credit.
			_VATSettlement_DebitCreditAmount.StatusBarDescription = "Debito/credito del periodo (debito se positivo, credito se negativo)";
			_VATSettlement_DebitCreditAmount.ToolTipDescription = "Debito/credito del periodo (debito se positivo, credito se negativo)";
			_VATSettlement_DebitCreditAmount.LabelDescriptionID = null;
			_VATSettlement_DebitCreditAmount.StatusbarDescriptionID = null;
			_VATSettlement_DebitCreditAmount.TooltipDescriptionID = null;
			_VATSettlement_DebitCreditAmount.Nullable = false;
			_VATSettlement_DebitCreditAmount.KeyField = false;
			_VATSettlement_DebitCreditAmount.UnboundField = false;
			_VATSettlement_DebitCreditAmount.Type = AlrilixDbTypes.Float;
			_VATSettlement_DebitCreditAmount.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_DebitCreditAmount.AllowedSigns = AllowedSigns.All;
			_VATSettlement_DebitCreditAmount.Rounding = Roundings.NotApply;
			_VATSettlement_DebitCreditAmount.PrecisionDigits = 19;
			_VATSettlement_DebitCreditAmount.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_DebitCreditAmount);
			
			_VATSettlement_UndischargedVATPrevPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_UndischargedVATPrevPeriod.Alias = "UndischargedVATPrevPeriod";
			_VATSettlement_UndischargedVATPrevPeriod.DBName = "UndischargedVATPrevPeriod";
			_VATSettlement_UndischargedVATPrevPeriod.LabelDescription = "IVA non versata da periodi precedenti";
			_VATSettlement_UndischargedVATPrevPeriod.StatusBarDescription = "IVA non versata da periodi precedenti";
			_VATSettlement_UndischargedVATPrevPeriod.ToolTipDescription = "IVA non versata da periodi precedenti";
			_VATSettlement_UndischargedVATPrevPeriod.LabelDescriptionID = null;
			_VATSettlement_UndischargedVATPrevPeriod.StatusbarDescriptionID = null;
			_VATSettlement_UndischargedVATPrevPeriod.TooltipDescriptionID = null;
			_VATSettlement_UndischargedVATPrevPeriod.Nullable = false;
			_VATSettlement_UndischargedVATPrevPeriod.KeyField = false;
			_VATSettlement_UndischargedVATPrevPeriod.UnboundField = false;
			_VATSettlement_UndischargedVATPrevPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_UndischargedVATPrevPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			// Positive-only amount of the common layout.
			_VATSettlement_UndischargedVATPrevPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_UndischargedVATPrevPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_UndischargedVATPrevPeriod.PrecisionDigits = 19;
			_VATSettlement_UndischargedVATPrevPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_UndischargedVATPrevPeriod);
			
			_VATSettlement_VATSplitPayment = _VATSettlement.CreateNumericField();
			_VATSettlement_VATSplitPayment.Alias = "VATSplitPayment";
			_VATSettlement_VATSplitPayment.DBName = "VATSplitPayment";
			_VATSettlement_VATSplitPayment.LabelDescription = "IVA Split Payment";
			// Signed amount, unlike the positive-only columns around it. Its description allows 0
			// even when split payment is handled.
			_VATSettlement_VATSplitPayment.StatusBarDescription = "IVA Split Payment dell\'attività indicata (potrebbe essere a 0 anche se gestita nel caso sia già stata detratta dall'iva esigibile)";
			_VATSettlement_VATSplitPayment.ToolTipDescription = "IVA Split Payment dell\'attività indicata (potrebbe essere a 0 anche se gestita nel caso sia già stata detratta dall'iva esigibile)";
			_VATSettlement_VATSplitPayment.LabelDescriptionID = null;
			_VATSettlement_VATSplitPayment.StatusbarDescriptionID = null;
			_VATSettlement_VATSplitPayment.TooltipDescriptionID = null;
			_VATSettlement_VATSplitPayment.Nullable = false;
			_VATSettlement_VATSplitPayment.KeyField = false;
			_VATSettlement_VATSplitPayment.UnboundField = false;
			_VATSettlement_VATSplitPayment.Type = AlrilixDbTypes.Float;
			_VATSettlement_VATSplitPayment.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_VATSplitPayment.AllowedSigns = AllowedSigns.All;
			_VATSettlement_VATSplitPayment.Rounding = Roundings.NotApply;
			_VATSettlement_VATSplitPayment.PrecisionDigits = 19;
			_VATSettlement_VATSplitPayment.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_VATSplitPayment);
			
			_VATSettlement_OverpaidVATPrevPeriod = _VATSettlement.CreateNumericField();
			_VATSettlement_OverpaidVATPrevPeriod.Alias = "OverpaidVATPrevPeriod";
			_VATSettlement_OverpaidVATPrevPeriod.DBName = "OverpaidVATPrevPeriod";
			_VATSettlement_OverpaidVATPrevPeriod.LabelDescription = "IVA versata in eccesso da periodi precedenti";
			// Positive-only amount; the status-bar and tooltip texts differ from the label only in
			// spacing.
			_VATSettlement_OverpaidVATPrevPeriod.StatusBarDescription = "IVA versata in eccesso  da periodi precedenti";
			_VATSettlement_OverpaidVATPrevPeriod.ToolTipDescription = "IVA versata in eccesso  da periodi precedenti";
			_VATSettlement_OverpaidVATPrevPeriod.LabelDescriptionID = null;
			_VATSettlement_OverpaidVATPrevPeriod.StatusbarDescriptionID = null;
			_VATSettlement_OverpaidVATPrevPeriod.TooltipDescriptionID = null;
			_VATSettlement_OverpaidVATPrevPeriod.Nullable = false;
			_VATSettlement_OverpaidVATPrevPeriod.KeyField = false;
			_VATSettlement_OverpaidVATPrevPeriod.UnboundField = false;
			_VATSettlement_OverpaidVATPrevPeriod.Type = AlrilixDbTypes.Float;
			_VATSettlement_OverpaidVATPrevPeriod.DefaultValue = AlrilixDecimal.Parse("0,00000000");
			_VATSettlement_OverpaidVATPrevPeriod.AllowedSigns = AllowedSigns.Positive;
			_VATSettlement_OverpaidVATPrevPeriod.Rounding = Roundings.NotApply;
			_VATSettlement_OverpaidVATPrevPeriod.PrecisionDigits = 19;
			_VATSettlement_OverpaidVATPrevPeriod.DecimalDigits = 2;

			_VATSettlement.AddField(_VATSettlement_OverpaidVATPrevPeriod);
			
			// field ID: Version
			_VATSettlement_Version = _VATSettlement.CreateTimeStampField();
			// The version column is nullable and not a key. No other settings are made beyond its
			// alias and DB name.
			_VATSettlement_Version.Alias = "Version";
			_VATSettlement_Version.DBName = "Version";
			_VATSettlement_Version.Nullable = true;
			_VATSettlement_Version.KeyField = false;

			_VATSettlement.AddField(_VATSettlement_Version);

			// Attaches the column as the table's TimeStampField through the property getter, the
			// same way the audit columns are linked.
			_VATSettlement.TimeStampField = this.VATSettlement_Version;
 
			#endregion

		}
		
		/// <summary>
		/// Adds two inner-joined lookup views to the VATSettlement table. Each is built in the same
		/// order: create it from the source table, set the aliases, business name and relation
		/// type, derive the DB name and substitute statement, attach it to the table, bind the key
		/// columns, and add the one name column it exposes. The table is read back from this.Tables
		/// by alias, so this step depends on MasterEntitiesDefinition having registered it.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{

			// Local variable reused for both joins; the typed backing fields keep each view after
			// the variable moves on to the next one.
			IExternalTableDescriptorView externalForeignTable;

			#region Relazioni di VATSettlement

			// Looks the table up by the alias set in MasterEntitiesDefinition; a different alias
			// there would make this lookup miss.
			ITableDescriptorView sourceTable = this.Tables["VATSettlement"];

			//***** Company
			externalForeignTable = sourceTable.CreateExternalTable();

			// Stored before it is configured. Since this is the same object reference, the
			// settings made below are still seen through the VATSettlement_Company property.
			_VATSettlement_Company = externalForeignTable;

			externalForeignTable.Alias = "Company";
			externalForeignTable.LocalAlias = "Company";
			// The related business class is named by a string. This one is in the module's own
			// namespace, while the group join names a business class under SharedObjects.
			externalForeignTable.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			externalForeignTable.ForeignTableAlias = "VATSettlement";
			// An inner join keeps only settlement rows that have a matching Company record for the
			// bound columns.
			externalForeignTable.RelationType = RelationsType.InnerJoin;

			// Both values come from base-class helpers that take the view as input. They are
			// therefore requested after the aliases, business name and relation type have been set
			// on it.
			externalForeignTable.DBName = this.GetExternalTableDBName(externalForeignTable);
			externalForeignTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalForeignTable);

			sourceTable.AddExternalTable(externalForeignTable);

			// Two binds make the join match on company and year together: for example, a
			// settlement for company code A1 in 2023 joins only the Company record for A1 in 2023.
			// The bind names must match local aliases defined in MasterEntitiesDefinition.
			externalForeignTable.ExternalBinds.Add("CompanyCode", this.GetExternalField(externalForeignTable, "CompanyCode"));
			externalForeignTable.ExternalBinds.Add("VATYear", this.GetExternalField(externalForeignTable, "VATYear"));

			// The only column read from the Company side. It is stored in a backing field so that
			// its getter can return it.
			_VATSettlement_Company_CompanyName = this.CreateExternalField(externalForeignTable, "CompanyName");
			externalForeignTable.AddField(_VATSettlement_Company_CompanyName);

			//***** CompanyGroup
			sourceTable = this.Tables["VATSettlement"];

			// Second join, built in the same order as the Company join but against the group
			// business class named below.
			externalForeignTable = sourceTable.CreateExternalTable();

			_VATSettlement_CompanyGroup = externalForeignTable;

			externalForeignTable.Alias = "CompanyGroup";
			externalForeignTable.LocalAlias = "CompanyGroup";
			externalForeignTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
			externalForeignTable.ForeignTableAlias = "VATSettlement";
			// Inner join, so a settlement row without a matching group record drops out of reads
			// that include this join.
			externalForeignTable.RelationType = RelationsType.InnerJoin;

			externalForeignTable.DBName = this.GetExternalTableDBName(externalForeignTable);
			externalForeignTable.SubstituteStatement = this.GetExternalTableSubstituteStatement(externalForeignTable);

			sourceTable.AddExternalTable(externalForeignTable);

			// Single-column bind on the non-nullable CompanyGroupCode; the year does not take
			// part, unlike the Company join.
			externalForeignTable.ExternalBinds.Add("CompanyGroupCode", this.GetExternalField(externalForeignTable, "CompanyGroupCode"));

			// The only column read from the group side, kept in a backing field and added to the
			// join view.
			_VATSettlement_CompanyGroup_CompanyGroupName = this.CreateExternalField(externalForeignTable, "CompanyGroupName");
			externalForeignTable.AddField(_VATSettlement_CompanyGroup_CompanyGroupName);


			#endregion
			
		}
	
	}
}
