/*
 * Defines a typed data set that holds one table, VATSettlement, together with a typed row class
 * and typed row- and column-change event arguments built on the framework's Alrilix types.
 * InitClass builds the table through the virtual CreateVATSettlement factory, adds it to Tables,
 * and fixes the data set name and XML namespace. InitVars re-reads the cached table field from
 * Tables so the field points at the table actually held. The CreateAlrilixDataTable overloads
 * produce a table only for the name VATSettlement. The row's column properties each read and write
 * one column of the parent table: most map a DB null to a null value of their type, and enum
 * columns are converted through EnumManager.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region Typed EntityDataSet
		


	///<summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[XmlSchemaProvider("GetVATSettlementDataSetSchema")]
	[XmlRoot("VATSettlementDataSet")]
	[DesignerCategoryAttribute("code")]
	public class VATSettlementDataSet : EntityDataSet 
	{
		
		/// <summary>
		/// Cached reference to the one table. InitClass, InitVars or the setter assign it. It stays
		/// null if none of them has run, or if InitVars finds no table named VATSettlement.
		/// </summary>
		private VATSettlementDataTable _VATSettlement;




		/// <summary>
		/// Default Contructor.
		/// </summary>
		public VATSettlementDataSet() : 
			base("VATSettlementDataSet")
		{
		}
		
        /// <summary>
        /// Hands an existing DataSet to the base constructor. The typed field is filled only
        /// through InitClass, InitVars or the setter, so whether it is set after this call depends
        /// on the base invoking one of them.
        /// </summary>
        public VATSettlementDataSet(DataSet ds) : base(ds) {}

		/// <summary>
		/// Serialization constructor used when a serialized instance is rebuilt. It is protected so
		/// that only the runtime and derived classes reach it.
		/// </summary>
		protected VATSettlementDataSet(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}

		/// <summary>
		/// The InitClass override passes its createTableWithInitClass flag on to
		/// CreateVATSettlement(bool), which hands it to the table's constructor.
		/// </summary>
		public VATSettlementDataSet(bool initRelations, bool createTableWithInitClass) : 
			base("VATSettlementDataSet", initRelations, createTableWithInitClass)
		{
		}

		public VATSettlementDataSet(bool initRelations) : 
			base("VATSettlementDataSet", initRelations)
		{
		}

		/// <summary>
		/// The protected constructors take a class name so a derived data set can register under
		/// its own name. InitClass still sets DataSetName to VATSettlementDataSet unless it is
		/// overridden.
		/// </summary>
		protected VATSettlementDataSet(string className) : 
			base(className)
		{
		}

		protected VATSettlementDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
			base(className, initRelations, createTableWithInitClass)
		{
		}

		protected VATSettlementDataSet(string className, bool initRelations) : 
			base(className, initRelations)
		{
		}

		/// <summary>
		/// Typed view of the base Entity. The cast throws InvalidCastException if Entity holds an
		/// object of another type.
		/// </summary>
		public VATSettlementED ActualEntity
		{
			get
			{
				return (VATSettlementED) base.Entity;
			}
		}
		
		/// <summary>
		/// The setter replaces only the cached field, not the entry in Tables, so the two can point
		/// at different tables until InitVars runs again.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public VATSettlementDataTable VATSettlement
		{
			get
			{
				return this._VATSettlement;
			}
			set
			{
				this._VATSettlement = value;
			}
		}






		/// <summary>
		/// Defines no relations beyond those the base builds.
		/// </summary>
		public override void InitRelations() 
		{
			base.InitRelations();
		}


		/// <summary>
		/// Runs after the base so that the lookup sees Tables as the base left it. A missing table
		/// leaves the field null and skips the table's InitVars. A table under that name that is
		/// not a VATSettlementDataTable makes the cast throw. The table's own InitVars runs only
		/// when initTable is true.
		/// </summary>
		protected override void InitVars(bool initTable)
		{
			base.InitVars(initTable);
			this._VATSettlement = ((VATSettlementDataTable)(base.Tables["VATSettlement"]));
			if ((initTable && (this._VATSettlement != null)))
			{
				this._VATSettlement.InitVars();
			}
		}

		/// <summary>
		/// The table is created and added before the name and namespace are set. If Tables already
		/// holds a table named VATSettlement, DataTableCollection.Add throws
		/// DuplicateNameException, so this must run once per instance.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{
			base.InitClass(createTableWithInitClass);
			this._VATSettlement = this.CreateVATSettlement(createTableWithInitClass);
			base.Tables.Add(this._VATSettlement);
			this.DataSetName = "VATSettlementDataSet";
			this.Namespace = "http://www.belrivel.com/VATSettlementDataSet.xsd";
		}
		
		/// <summary>
		/// Name-based factory override. Only a name that compares equal to VATSettlement yields a
		/// table; any other name returns null, so callers must check for null. A null tableName
		/// throws NullReferenceException at CompareTo.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable rtable = null;
			if ((tableName.CompareTo("VATSettlement") == 0))
			{
				rtable = this.CreateVATSettlement();
			}

			return rtable;
		}

		/// <summary>
		/// Same choice, keyed on the source table's name, with the new table built from dt. A null
		/// dt throws before any table is made.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable rtable = null;

			if ((dt.TableName.CompareTo("VATSettlement") == 0))
			{
				rtable = this.CreateVATSettlement(dt);
			}

			return rtable;
		}


		/// <summary>
		/// The three factories are virtual so a derived data set can return a subclass of
		/// VATSettlementDataTable. InitClass and both CreateAlrilixDataTable overloads create the
		/// table only through them.
		/// </summary>
		public virtual VATSettlementDataTable CreateVATSettlement() 
		{
			return new VATSettlementDataTable(); 
		}

		public virtual VATSettlementDataTable CreateVATSettlement(bool createTableWithInitClass) 
		{
			return new VATSettlementDataTable(createTableWithInitClass); 
		}
		
		public virtual VATSettlementDataTable CreateVATSettlement(DataTable dt) 
		{
			return new VATSettlementDataTable(dt); 
		}


	}
	#endregion

	#region Typed Rows
	///<summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable]
	public class VATSettlementRow : AlrilixDataRow 
	{
		
		/// <summary>
		/// Parent table, cast and stored once at construction so that column lookups do not cast
		/// Table on every access.
		/// </summary>
		private VATSettlementDataTable _parentTable;
		
		/// <summary>
		/// The table supplies the DataRowBuilder. The cast throws if the row is built for a table
		/// that is not a VATSettlementDataTable.
		/// </summary>
		protected internal VATSettlementRow(DataRowBuilder rb) : 
			base(rb)
		{
			this._parentTable = ((VATSettlementDataTable)(base.Table));
		}
		
		public virtual VATSettlementDataTable VATSettlementTable
		{
			get
			{
				return this._parentTable;
			}
		}
		
		public AlrilixDate MadeDate
		{
			get
			{
                // Each nullable getter checks IsNull first, because casting DBNull.Value from
                // object to AlrilixDate would throw InvalidCastException. A DB null cell therefore
                // reads as AlrilixDate.Null.
                if (this.IsNull(VATSettlementTable.MadeDateColumn))
                    return AlrilixDate.Null;

				return (AlrilixDate) this[VATSettlementTable.MadeDateColumn];
			}
			set
			{
				// Setters pass the value straight to the DataRow indexer, which applies the
				// column's type checks and raises the table's column-change events.
				this[VATSettlementTable.MadeDateColumn] = value;
			}
		}
		
		public AlrilixInt MadeUser
		{
			get
			{
                if (this.IsNull(VATSettlementTable.MadeUserColumn))
                    return AlrilixInt.Null;
	
				return (AlrilixInt) this[VATSettlementTable.MadeUserColumn];
			}
			set
			{
				this[VATSettlementTable.MadeUserColumn] = value;
			}
		}
		
		public AlrilixDate UpdateDate
		{
			get
			{
                if (this.IsNull(VATSettlementTable.UpdateDateColumn))
                    return AlrilixDate.Null;
				
				return (AlrilixDate) this[VATSettlementTable.UpdateDateColumn];
			}
			set
			{
				this[VATSettlementTable.UpdateDateColumn] = value;
			}
		}
		
		public AlrilixInt UpdateUser
		{
			get
			{
                if (this.IsNull(VATSettlementTable.UpdateUserColumn))
                    return AlrilixInt.Null;
					
				return (AlrilixInt) this[VATSettlementTable.UpdateUserColumn];
			}
			set
			{
				this[VATSettlementTable.UpdateUserColumn] = value;
			}
		}

		public string CompanyGroupCode
		{
			get
			{
				// String columns turn a DB null cell into a plain null reference rather than an
				// empty string.
				if ( this.IsNull(VATSettlementTable.CompanyGroupCodeColumn) )
					return null;

				return (string) this[VATSettlementTable.CompanyGroupCodeColumn];
			}
			set
			{
				this[VATSettlementTable.CompanyGroupCodeColumn] = value;
			}
		}

		public string SourceApplName
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.SourceApplNameColumn) )
					return null;

				return (string) this[VATSettlementTable.SourceApplNameColumn];
			}
			set
			{
				this[VATSettlementTable.SourceApplNameColumn] = value;
			}
		}

		public AlrilixBool Subcontracting
		{
			get
			{
                // Boolean and decimal getters return null cast to their type, unlike the named
                // Null members the date and int getters use.
                if (this.IsNull(VATSettlementTable.SubcontractingColumn))
                    return (AlrilixBool) null;
	
				return (AlrilixBool) this[VATSettlementTable.SubcontractingColumn];
			}
			set
			{
				this[VATSettlementTable.SubcontractingColumn] = value;
			}
		}

		public SourceApplType SourceApplType
		{
			get
			{
                // Enum getters skip the IsNull check and pass the raw cell, possibly DBNull.Value,
                // to EnumManager.GetEnumValueFromValue. A null cell therefore yields whatever that
                // method returns for DBNull. The setter stores the enum value itself and leaves
                // any conversion to the column.
                return (SourceApplType) EnumManager.GetEnumValueFromValue(this[VATSettlementTable.SourceApplTypeColumn], typeof(SourceApplType));
			}
			set
			{
				this[VATSettlementTable.SourceApplTypeColumn] = value;
			}
		}

		public AlrilixDecimal TotalPassiveOperationsAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.TotalPassiveOperationsAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.TotalPassiveOperationsAmountColumn];
			}
			set
			{
				this[VATSettlementTable.TotalPassiveOperationsAmountColumn] = value;
			}
		}

		public AlrilixDecimal DeductedVATAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.DeductedVATAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.DeductedVATAmountColumn];
			}
			set
			{
				this[VATSettlementTable.DeductedVATAmountColumn] = value;
			}
		}

		public string CompanyCode
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.CompanyCodeColumn) )
					return null;

				return (string) this[VATSettlementTable.CompanyCodeColumn];
			}
			set
			{
				this[VATSettlementTable.CompanyCodeColumn] = value;
			}
		}

		public AlrilixInt VATYear
		{
			get
			{
                if (this.IsNull(VATSettlementTable.VATYearColumn))
                    return AlrilixInt.Null;
	
				return (AlrilixInt) this[VATSettlementTable.VATYearColumn];
			}
			set
			{
				this[VATSettlementTable.VATYearColumn] = value;
			}
		}

		public AlrilixBool VATSettlementGroup
		{
			get
			{
                if (this.IsNull(VATSettlementTable.VATSettlementGroupColumn))
                    return (AlrilixBool) null;
	
				return (AlrilixBool) this[VATSettlementTable.VATSettlementGroupColumn];
			}
			set
			{
				this[VATSettlementTable.VATSettlementGroupColumn] = value;
			}
		}

		public VATPeriodicity VATPeriodicity
		{
			get
			{
                // Same enum conversion as SourceApplType, with no null check.
                return (VATPeriodicity) EnumManager.GetEnumValueFromValue(this[VATSettlementTable.VATPeriodicityColumn], typeof(VATPeriodicity));
			}
			set
			{
				this[VATSettlementTable.VATPeriodicityColumn] = value;
			}
		}

		public AlrilixDecimal TotalActiveOperationsAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.TotalActiveOperationsAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.TotalActiveOperationsAmountColumn];
			}
			set
			{
				this[VATSettlementTable.TotalActiveOperationsAmountColumn] = value;
			}
		}

		public GenericMonth ReferenceMonth
		{
			get
			{
                // Month and quarter are separate enum columns, both read through EnumManager
                // without a null check. A row that fills only one of them still passes the other's
                // DBNull to the converter when it is read.
                return (GenericMonth) EnumManager.GetEnumValueFromValue(this[VATSettlementTable.ReferenceMonthColumn], typeof(GenericMonth));
			}
			set
			{
				this[VATSettlementTable.ReferenceMonthColumn] = value;
			}
		}

		public GenericQuarter ReferenceQuarter
		{
			get
			{
                // Quarter counterpart of ReferenceMonth, read through the same EnumManager call.
                return (GenericQuarter) EnumManager.GetEnumValueFromValue(this[VATSettlementTable.ReferenceQuarterColumn], typeof(GenericQuarter));
			}
			set
			{
				this[VATSettlementTable.ReferenceQuarterColumn] = value;
			}
		}

		public string VATActivityCode
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.VATActivityCodeColumn) )
					return null;

				return (string) this[VATSettlementTable.VATActivityCodeColumn];
			}
			set
			{
				this[VATSettlementTable.VATActivityCodeColumn] = value;
			}
		}

		public AlrilixDecimal InterimVATCredit
		{
			get
			{
                if (this.IsNull(VATSettlementTable.InterimVATCreditColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.InterimVATCreditColumn];
			}
			set
			{
				this[VATSettlementTable.InterimVATCreditColumn] = value;
			}
		}

		public AlrilixDecimal ChargeableVATAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.ChargeableVATAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.ChargeableVATAmountColumn];
			}
			set
			{
				this[VATSettlementTable.ChargeableVATAmountColumn] = value;
			}
		}

		public AlrilixDecimal PaymentCarUEAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.PaymentCarUEAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.PaymentCarUEAmountColumn];
			}
			set
			{
				this[VATSettlementTable.PaymentCarUEAmountColumn] = value;
			}
		}

		public AlrilixDecimal PreviousPeriodDebitAmount
		{
			get
			{
				// Same null handling as the other decimal columns: a DB null cell comes back as
				// null cast to AlrilixDecimal.
				if ( this.IsNull(VATSettlementTable.PreviousPeriodDebitAmountColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.PreviousPeriodDebitAmountColumn];
			}
			set
			{
				this[VATSettlementTable.PreviousPeriodDebitAmountColumn] = value;
			}
		}

		public AlrilixDecimal TaxCreditsAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.TaxCreditsAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.TaxCreditsAmountColumn];
			}
			set
			{
				this[VATSettlementTable.TaxCreditsAmountColumn] = value;
			}
		}

		public AlrilixDecimal QuarterlyDueInterestAmount
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.QuarterlyDueInterestAmountColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.QuarterlyDueInterestAmountColumn];
			}
			set
			{
				this[VATSettlementTable.QuarterlyDueInterestAmountColumn] = value;
			}
		}

		public AlrilixDecimal TotalPaymentCarUEAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.TotalPaymentCarUEAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.TotalPaymentCarUEAmountColumn];
			}
			set
			{
				this[VATSettlementTable.TotalPaymentCarUEAmountColumn] = value;
			}
		}

		public AlrilixDecimal DueDownPaymentAmount
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.DueDownPaymentAmountColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.DueDownPaymentAmountColumn];
			}
			set
			{
				this[VATSettlementTable.DueDownPaymentAmountColumn] = value;
			}
		}

		public AlrilixDecimal OnerousReview
		{
			get
			{
                if (this.IsNull(VATSettlementTable.OnerousReviewColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.OnerousReviewColumn];
			}
			set
			{
				this[VATSettlementTable.OnerousReviewColumn] = value;
			}
		}

		public AlrilixDecimal OtherTaxCreditChange
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.OtherTaxCreditChangeColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.OtherTaxCreditChangeColumn];
			}
			set
			{
				this[VATSettlementTable.OtherTaxCreditChangeColumn] = value;
			}
		}

		public AlrilixDecimal OtherTaxDebitChange
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.OtherTaxDebitChangeColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.OtherTaxDebitChangeColumn];
			}
			set
			{
				this[VATSettlementTable.OtherTaxDebitChangeColumn] = value;
			}
		}

		public AlrilixDecimal PrevYearCRDeductionPrevPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.PrevYearCRDeductionPrevPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.PrevYearCRDeductionPrevPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.PrevYearCRDeductionPrevPeriodColumn] = value;
			}
		}

		public AlrilixDecimal PrevYearCRDeductedPrevPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.PrevYearCRDeductedPrevPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.PrevYearCRDeductedPrevPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.PrevYearCRDeductedPrevPeriodColumn] = value;
			}
		}

		public AlrilixDecimal PrevYearCRDeductedPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.PrevYearCRDeductedPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.PrevYearCRDeductedPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.PrevYearCRDeductedPeriodColumn] = value;
			}
		}

		public AlrilixDecimal PrevYearCRDeductionPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.PrevYearCRDeductionPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.PrevYearCRDeductionPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.PrevYearCRDeductionPeriodColumn] = value;
			}
		}

		public AlrilixDecimal CreditTransferF24
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.CreditTransferF24Column) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.CreditTransferF24Column];
			}
			set
			{
				this[VATSettlementTable.CreditTransferF24Column] = value;
			}
		}

		public AlrilixDecimal PreviousDebitCreditAmount
		{
			get
			{
                if (this.IsNull(VATSettlementTable.PreviousDebitCreditAmountColumn))
                    return (AlrilixDecimal) null;
	
				return (AlrilixDecimal) this[VATSettlementTable.PreviousDebitCreditAmountColumn];
			}
			set
			{
				this[VATSettlementTable.PreviousDebitCreditAmountColumn] = value;
			}
		}

		public AlrilixDecimal DebitCreditAmount
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.DebitCreditAmountColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.DebitCreditAmountColumn];
			}
			set
			{
				this[VATSettlementTable.DebitCreditAmountColumn] = value;
			}
		}

		public AlrilixDecimal UndischargedVATPrevPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.UndischargedVATPrevPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.UndischargedVATPrevPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.UndischargedVATPrevPeriodColumn] = value;
			}
		}

		public AlrilixDecimal VATSplitPayment
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.VATSplitPaymentColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.VATSplitPaymentColumn];
			}
			set
			{
				this[VATSettlementTable.VATSplitPaymentColumn] = value;
			}
		}

		public AlrilixDecimal OverpaidVATPrevPeriod
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.OverpaidVATPrevPeriodColumn) )
					return (AlrilixDecimal) null;

				return (AlrilixDecimal) this[VATSettlementTable.OverpaidVATPrevPeriodColumn];
			}
			set
			{
				this[VATSettlementTable.OverpaidVATPrevPeriodColumn] = value;
			}
		}

		public byte[] Version
		{
			get
			{
				// Binary column, cast directly to byte[]. It reads as null when the cell is DB
				// null.
				if ( this.IsNull(VATSettlementTable.VersionColumn) )
					return null;

				return (byte[]) this[VATSettlementTable.VersionColumn];
			}
			set
			{
				this[VATSettlementTable.VersionColumn] = value;
			}
		}

		public string Company_CompanyName
		{
			get
			{
				// Plain string accessor. Like the other string columns, it returns null for a DB
				// null cell.
				if ( this.IsNull(VATSettlementTable.Company_CompanyNameColumn) )
					return null;

				return (string) this[VATSettlementTable.Company_CompanyNameColumn];
			}
			set
			{
				this[VATSettlementTable.Company_CompanyNameColumn] = value;
			}
		}

		public string CompanyGroup_CompanyGroupName
		{
			get
			{
				if ( this.IsNull(VATSettlementTable.CompanyGroup_CompanyGroupNameColumn) )
					return null;

				return (string) this[VATSettlementTable.CompanyGroup_CompanyGroupNameColumn];
			}
			set
			{
				this[VATSettlementTable.CompanyGroup_CompanyGroupNameColumn] = value;
			}
		}
	}
	
	///<summary>
	///Represents strongly named row change event arguments.
	///</summary>
	[Serializable]
	public class VATSettlementRowChangeEventArgs : AlrilixDataRowChangeEventArgs 
	{	
		/// <summary>
		/// Passes the typed row and the DataRowAction to the base event arguments.
		/// </summary>
		public VATSettlementRowChangeEventArgs(VATSettlementRow row, DataRowAction action) : 
			base(row, action)
		{
		}

		public virtual VATSettlementRow Row
		{
			get
			{
				// The constructor accepts only a VATSettlementRow, so this cast gives back the row
				// that was passed in.
				return ((VATSettlementRow)(base.Row));
			}
		}
	}
	
	///<summary>
	///Represents strongly named column change event arguments.
	///</summary>
	[Serializable]
	public class VATSettlementColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs 
	{	
		/// <summary>
		/// Pairs the changed row and column with the proposed value for column-change handlers.
		/// </summary>
		public VATSettlementColumnChangeEventArgs(VATSettlementRow row, DataColumn col, object newValue) : 
			base(row, col, newValue)
		{
		}

		public virtual VATSettlementRow Row
		{
			get
			{
				// Returns the row given to the constructor, cast back from the base row type.
				return ((VATSettlementRow)(base.Row));
			}
		}
	}
	#endregion
}
