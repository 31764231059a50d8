/*
 * Defines a strongly typed ADO.NET table for VAT settlement records, built on the framework's
 * EntityDataTable base. InitClass drives setup in a fixed order: AddBoundColumns creates forty-two
 * typed columns and keeps a field for each, ConfigureColumns sets their captions, defaults and
 * string lengths, and InitKeys declares a seven-column primary key. When a table already holds its
 * columns, InitVars rebinds the same fields by column name, and NullVars clears them. The base
 * class's generic row and column notifications are re-raised as typed events carrying
 * VATSettlementRow objects. A static schema method, named in the XmlSchemaProvider attribute,
 * gives XML serialization a fixed schema type for the table.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
    /// DataTable that represents the VATSettlement entity
    /// </summary>
    [Serializable()]
	[XmlSchemaProvider("GetVATSettlementDataTableSchema")]
	public class VATSettlementDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		// column var fields
        private DataColumn _MadeDateColumn;
        /// <summary>
        /// Each column field here is set either by AddBoundColumns, which creates the column, or by
        /// InitVars, which looks it up by name in Columns. NullVars sets it back to null, so any
        /// code that reads a field must allow for null.
        /// </summary>
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _CompanyGroupCodeColumn;
        private DataColumn _SourceApplNameColumn;
        private DataColumn _SubcontractingColumn;
        private DataColumn _SourceApplTypeColumn;
        private DataColumn _TotalPassiveOperationsAmountColumn;
        private DataColumn _DeductedVATAmountColumn;
        private DataColumn _CompanyCodeColumn;
        private DataColumn _VATYearColumn;
        private DataColumn _VATSettlementGroupColumn;
        private DataColumn _VATPeriodicityColumn;
        private DataColumn _TotalActiveOperationsAmountColumn;
        private DataColumn _ReferenceMonthColumn;
        private DataColumn _ReferenceQuarterColumn;
        private DataColumn _VATActivityCodeColumn;
        private DataColumn _InterimVATCreditColumn;
        private DataColumn _ChargeableVATAmountColumn;
        private DataColumn _PaymentCarUEAmountColumn;
        private DataColumn _PreviousPeriodDebitAmountColumn;
        private DataColumn _TaxCreditsAmountColumn;
        private DataColumn _QuarterlyDueInterestAmountColumn;
        private DataColumn _TotalPaymentCarUEAmountColumn;
        private DataColumn _DueDownPaymentAmountColumn;
        private DataColumn _OnerousReviewColumn;
        private DataColumn _OtherTaxCreditChangeColumn;
        private DataColumn _OtherTaxDebitChangeColumn;
        private DataColumn _PrevYearCRDeductionPrevPeriodColumn;
        private DataColumn _PrevYearCRDeductedPrevPeriodColumn;
        private DataColumn _PrevYearCRDeductedPeriodColumn;
        private DataColumn _PrevYearCRDeductionPeriodColumn;
        private DataColumn _CreditTransferF24Column;
        private DataColumn _PreviousDebitCreditAmountColumn;
        private DataColumn _DebitCreditAmountColumn;
        private DataColumn _UndischargedVATPrevPeriodColumn;
        private DataColumn _VATSplitPaymentColumn;
        private DataColumn _OverpaidVATPrevPeriodColumn;
        private DataColumn _VersionColumn;
        private DataColumn _Company_CompanyNameColumn;
        private DataColumn _CompanyGroup_CompanyGroupNameColumn;

        // event fields
        public event VATSettlementRowChangeEventHandler VATSettlementRowChanging;
        /// <summary>
        /// The four row events are raised from the OnRow* overrides below and the two column events
        /// from the FireColumn* overrides. Each fires only after the matching base handler has run,
        /// and only when at least one subscriber is attached.
        /// </summary>
        public event VATSettlementRowChangeEventHandler VATSettlementRowChanged;
        public event VATSettlementRowChangeEventHandler VATSettlementRowDeleting;
        public event VATSettlementRowChangeEventHandler VATSettlementRowDeleted;
        public event VATSettlementColumnChangeEventHandler VATSettlementColumnChanging;
        public event VATSettlementColumnChangeEventHandler VATSettlementColumnChanged;

		/// <summary>
		/// Passes the fixed table name "VATSettlement" to the base constructor. CreateInstance uses
		/// this constructor, so every table made by DataTable cloning gets the same name.
		/// </summary>
		public VATSettlementDataTable() : base("VATSettlement")
		{
		}

		/// <summary>
		/// Hands an existing DataTable to the base constructor. This body sets none of the column
		/// fields, so they stay null until InitVars or AddBoundColumns runs.
		/// </summary>
		protected internal VATSettlementDataTable(DataTable table) : base(table)
		{
		}

		/// <summary>
		/// Used when the table is rebuilt from a serialization stream. As with the DataTable
		/// constructor, the column fields depend on InitVars being called to bind them to the
		/// restored columns.
		/// </summary>
		protected internal VATSettlementDataTable(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Forwards doInitClass to the base together with the table name. The base decides what the
		/// flag changes, so check it before assuming columns exist right after construction.
		/// </summary>
		public VATSettlementDataTable(bool doInitClass) : base("VATSettlement", doInitClass)
		{
		}

        /// <summary>
        /// Gets the VATSettlementRow by row number
        /// </summary>
		public VATSettlementRow this[int rowNumber]
		{
			get
			{
				// The DataRowCollection indexer throws IndexOutOfRangeException for a position
				// outside 0..Rows.Count-1. The cast throws InvalidCastException if the row there
				// is not a VATSettlementRow, which cannot happen for rows created through
				// NewRowFromBuilder.
				return (VATSettlementRow) this.Rows[rowNumber];
			}
		}
	
        /// <summary>
        /// Gets the VATSettlementDataSet
        /// </summary>
		public VATSettlementDataSet ActualDataSet
		{
			get
			{	
				// A reference cast: it yields null when CurrentEntityDataSet is null and throws
				// InvalidCastException when that member holds a data set of any other type.
				return (VATSettlementDataSet) CurrentEntityDataSet;
			}
		}

        // properties for accessing columns
        /// <summary>
        /// Gets the MadeDateColumn column
        /// </summary>
        public DataColumn MadeDateColumn
        {
            get
            {
                // Like every column property below, this returns the field as it stands. It is
                // null before AddBoundColumns or InitVars has run, after NullVars, and when
                // InitVars found no column with that name.
                return _MadeDateColumn;
            }
        }

        /// <summary>
        /// Gets the MadeUserColumn column
        /// </summary>
        public DataColumn MadeUserColumn
        {
            get
            {
                return _MadeUserColumn;
            }
        }

        /// <summary>
        /// Gets the UpdateDateColumn column
        /// </summary>
        public DataColumn UpdateDateColumn
        {
            get
            {
                return _UpdateDateColumn;
            }
        }

        /// <summary>
        /// Gets the UpdateUserColumn column
        /// </summary>
        public DataColumn UpdateUserColumn
        {
            get
            {
                return _UpdateUserColumn;
            }
        }

        /// <summary>
        /// Gets the CompanyGroupCodeColumn column
        /// </summary>
        public DataColumn CompanyGroupCodeColumn
        {
            get
            {
                return _CompanyGroupCodeColumn;
            }
        }

        /// <summary>
        /// Gets the SourceApplNameColumn column
        /// </summary>
        public DataColumn SourceApplNameColumn
        {
            get
            {
                return _SourceApplNameColumn;
            }
        }

        /// <summary>
        /// Gets the SubcontractingColumn column
        /// </summary>
        public DataColumn SubcontractingColumn
        {
            get
            {
                return _SubcontractingColumn;
            }
        }

        /// <summary>
        /// Gets the SourceApplTypeColumn column
        /// </summary>
        public DataColumn SourceApplTypeColumn
        {
            get
            {
                return _SourceApplTypeColumn;
            }
        }

        /// <summary>
        /// Gets the TotalPassiveOperationsAmountColumn column
        /// </summary>
        public DataColumn TotalPassiveOperationsAmountColumn
        {
            get
            {
                return _TotalPassiveOperationsAmountColumn;
            }
        }

        /// <summary>
        /// Gets the DeductedVATAmountColumn column
        /// </summary>
        public DataColumn DeductedVATAmountColumn
        {
            get
            {
                return _DeductedVATAmountColumn;
            }
        }

        /// <summary>
        /// Gets the CompanyCodeColumn column
        /// </summary>
        public DataColumn CompanyCodeColumn
        {
            get
            {
                // CompanyCode is the first of the seven primary key columns set in InitKeys. Its
                // column object is what key lookups and constraints refer to, so it must exist
                // before InitKeys runs.
                return _CompanyCodeColumn;
            }
        }

        /// <summary>
        /// Gets the VATYearColumn column
        /// </summary>
        public DataColumn VATYearColumn
        {
            get
            {
                return _VATYearColumn;
            }
        }

        /// <summary>
        /// Gets the VATSettlementGroupColumn column
        /// </summary>
        public DataColumn VATSettlementGroupColumn
        {
            get
            {
                return _VATSettlementGroupColumn;
            }
        }

        /// <summary>
        /// Gets the VATPeriodicityColumn column
        /// </summary>
        public DataColumn VATPeriodicityColumn
        {
            get
            {
                return _VATPeriodicityColumn;
            }
        }

        /// <summary>
        /// Gets the TotalActiveOperationsAmountColumn column
        /// </summary>
        public DataColumn TotalActiveOperationsAmountColumn
        {
            get
            {
                return _TotalActiveOperationsAmountColumn;
            }
        }

        /// <summary>
        /// Gets the ReferenceMonthColumn column
        /// </summary>
        public DataColumn ReferenceMonthColumn
        {
            get
            {
                return _ReferenceMonthColumn;
            }
        }

        /// <summary>
        /// Gets the ReferenceQuarterColumn column
        /// </summary>
        public DataColumn ReferenceQuarterColumn
        {
            get
            {
                return _ReferenceQuarterColumn;
            }
        }

        /// <summary>
        /// Gets the VATActivityCodeColumn column
        /// </summary>
        public DataColumn VATActivityCodeColumn
        {
            get
            {
                return _VATActivityCodeColumn;
            }
        }

        /// <summary>
        /// Gets the InterimVATCreditColumn column
        /// </summary>
        public DataColumn InterimVATCreditColumn
        {
            get
            {
                return _InterimVATCreditColumn;
            }
        }

        /// <summary>
        /// Gets the ChargeableVATAmountColumn column
        /// </summary>
        public DataColumn ChargeableVATAmountColumn
        {
            get
            {
                return _ChargeableVATAmountColumn;
            }
        }

        /// <summary>
        /// Gets the PaymentCarUEAmountColumn column
        /// </summary>
        public DataColumn PaymentCarUEAmountColumn
        {
            get
            {
                return _PaymentCarUEAmountColumn;
            }
        }

        /// <summary>
        /// Gets the PreviousPeriodDebitAmountColumn column
        /// </summary>
        public DataColumn PreviousPeriodDebitAmountColumn
        {
            get
            {
                return _PreviousPeriodDebitAmountColumn;
            }
        }

        /// <summary>
        /// Gets the TaxCreditsAmountColumn column
        /// </summary>
        public DataColumn TaxCreditsAmountColumn
        {
            get
            {
                return _TaxCreditsAmountColumn;
            }
        }

        /// <summary>
        /// Gets the QuarterlyDueInterestAmountColumn column
        /// </summary>
        public DataColumn QuarterlyDueInterestAmountColumn
        {
            get
            {
                return _QuarterlyDueInterestAmountColumn;
            }
        }

        /// <summary>
        /// Gets the TotalPaymentCarUEAmountColumn column
        /// </summary>
        public DataColumn TotalPaymentCarUEAmountColumn
        {
            get
            {
                return _TotalPaymentCarUEAmountColumn;
            }
        }

        /// <summary>
        /// Gets the DueDownPaymentAmountColumn column
        /// </summary>
        public DataColumn DueDownPaymentAmountColumn
        {
            get
            {
                return _DueDownPaymentAmountColumn;
            }
        }

        /// <summary>
        /// Gets the OnerousReviewColumn column
        /// </summary>
        public DataColumn OnerousReviewColumn
        {
            get
            {
                return _OnerousReviewColumn;
            }
        }

        /// <summary>
        /// Gets the OtherTaxCreditChangeColumn column
        /// </summary>
        public DataColumn OtherTaxCreditChangeColumn
        {
            get
            {
                return _OtherTaxCreditChangeColumn;
            }
        }

        /// <summary>
        /// Gets the OtherTaxDebitChangeColumn column
        /// </summary>
        public DataColumn OtherTaxDebitChangeColumn
        {
            get
            {
                return _OtherTaxDebitChangeColumn;
            }
        }

        /// <summary>
        /// Gets the PrevYearCRDeductionPrevPeriodColumn column
        /// </summary>
        public DataColumn PrevYearCRDeductionPrevPeriodColumn
        {
            get
            {
                return _PrevYearCRDeductionPrevPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the PrevYearCRDeductedPrevPeriodColumn column
        /// </summary>
        public DataColumn PrevYearCRDeductedPrevPeriodColumn
        {
            get
            {
                return _PrevYearCRDeductedPrevPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the PrevYearCRDeductedPeriodColumn column
        /// </summary>
        public DataColumn PrevYearCRDeductedPeriodColumn
        {
            get
            {
                return _PrevYearCRDeductedPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the PrevYearCRDeductionPeriodColumn column
        /// </summary>
        public DataColumn PrevYearCRDeductionPeriodColumn
        {
            get
            {
                return _PrevYearCRDeductionPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the CreditTransferF24Column column
        /// </summary>
        public DataColumn CreditTransferF24Column
        {
            get
            {
                return _CreditTransferF24Column;
            }
        }

        /// <summary>
        /// Gets the PreviousDebitCreditAmountColumn column
        /// </summary>
        public DataColumn PreviousDebitCreditAmountColumn
        {
            get
            {
                return _PreviousDebitCreditAmountColumn;
            }
        }

        /// <summary>
        /// Gets the DebitCreditAmountColumn column
        /// </summary>
        public DataColumn DebitCreditAmountColumn
        {
            get
            {
                return _DebitCreditAmountColumn;
            }
        }

        /// <summary>
        /// Gets the UndischargedVATPrevPeriodColumn column
        /// </summary>
        public DataColumn UndischargedVATPrevPeriodColumn
        {
            get
            {
                return _UndischargedVATPrevPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the VATSplitPaymentColumn column
        /// </summary>
        public DataColumn VATSplitPaymentColumn
        {
            get
            {
                return _VATSplitPaymentColumn;
            }
        }

        /// <summary>
        /// Gets the OverpaidVATPrevPeriodColumn column
        /// </summary>
        public DataColumn OverpaidVATPrevPeriodColumn
        {
            get
            {
                return _OverpaidVATPrevPeriodColumn;
            }
        }

        /// <summary>
        /// Gets the VersionColumn column
        /// </summary>
        public DataColumn VersionColumn
        {
            get
            {
                // Version is the only binary column. It is created with type byte[] in
                // AddBoundColumns and gets neither a caption nor a default in ConfigureColumns.
                return _VersionColumn;
            }
        }

        /// <summary>
        /// Gets the Company_CompanyNameColumn column
        /// </summary>
        public DataColumn Company_CompanyNameColumn
        {
            get
            {
                return _Company_CompanyNameColumn;
            }
        }

        /// <summary>
        /// Gets the CompanyGroup_CompanyGroupNameColumn column
        /// </summary>
        public DataColumn CompanyGroup_CompanyGroupNameColumn
        {
            get
            {
                return _CompanyGroup_CompanyGroupNameColumn;
            }
        }

		protected override DataTable CreateInstance()
		{
			// DataTable.Clone and Copy call CreateInstance to get an empty table of the right
			// type. Returning the derived class here keeps clones typed as VATSettlementDataTable,
			// not as a plain DataTable.
			return new VATSettlementDataTable();
		}

		protected override Type GetRowType()
		{
			// DataTable uses GetRowType to size and type its internal row arrays. It must match
			// the class that NewRowFromBuilder returns, or typed row arrays would hold the wrong
			// element type.
			return typeof(VATSettlementRow);
		}
			
		/// <summary>
        /// Initialize  PrimaryKeys
        /// </summary>
		public override void InitKeys() 
        {
            // The base keys are set up first, and the entity key is then named by column names.
            // Each name must match a column already in Columns, which is why InitClass calls
            // InitKeys last.
            base.InitKeys();
            // Key example: a row made by NewVATSettlementRow with only CompanyCode, VATYear and
            // VATActivityCode filled in still gets VATSettlementGroup, VATPeriodicity,
            // ReferenceMonth and ReferenceQuarter from the ConfigureColumns defaults (false,
            // Monthly, January, First). A second such row for the same company, year and activity
            // therefore has the same seven key values.
            SetPrimaryKeys(new string[] {"CompanyCode", "VATYear", "VATSettlementGroup", "VATPeriodicity", "ReferenceMonth", "ReferenceQuarter", "VATActivityCode"});
        }

		/// <summary>
        /// Initialize  Variables
        /// </summary>
        public override void InitVars() 
        {
            // InitVars does not create anything; it only points each field at a column that is
            // already present. The DataColumnCollection string indexer returns null for an unknown
            // name, so a table missing a column leaves that field null without any error.
            _MadeDateColumn = base.Columns["MadeDate"];
            _MadeUserColumn = base.Columns["MadeUser"];
            _UpdateDateColumn = base.Columns["UpdateDate"];
            _UpdateUserColumn = base.Columns["UpdateUser"];
            _CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            _SourceApplNameColumn = base.Columns["SourceApplName"];
            _SubcontractingColumn = base.Columns["Subcontracting"];
            _SourceApplTypeColumn = base.Columns["SourceApplType"];
            _TotalPassiveOperationsAmountColumn = base.Columns["TotalPassiveOperationsAmount"];
            _DeductedVATAmountColumn = base.Columns["DeductedVATAmount"];
            _CompanyCodeColumn = base.Columns["CompanyCode"];
            _VATYearColumn = base.Columns["VATYear"];
            _VATSettlementGroupColumn = base.Columns["VATSettlementGroup"];
            _VATPeriodicityColumn = base.Columns["VATPeriodicity"];
            _TotalActiveOperationsAmountColumn = base.Columns["TotalActiveOperationsAmount"];
            _ReferenceMonthColumn = base.Columns["ReferenceMonth"];
            _ReferenceQuarterColumn = base.Columns["ReferenceQuarter"];
            _VATActivityCodeColumn = base.Columns["VATActivityCode"];
            _InterimVATCreditColumn = base.Columns["InterimVATCredit"];
            _ChargeableVATAmountColumn = base.Columns["ChargeableVATAmount"];
            _PaymentCarUEAmountColumn = base.Columns["PaymentCarUEAmount"];
            _PreviousPeriodDebitAmountColumn = base.Columns["PreviousPeriodDebitAmount"];
            _TaxCreditsAmountColumn = base.Columns["TaxCreditsAmount"];
            _QuarterlyDueInterestAmountColumn = base.Columns["QuarterlyDueInterestAmount"];
            _TotalPaymentCarUEAmountColumn = base.Columns["TotalPaymentCarUEAmount"];
            _DueDownPaymentAmountColumn = base.Columns["DueDownPaymentAmount"];
            _OnerousReviewColumn = base.Columns["OnerousReview"];
            _OtherTaxCreditChangeColumn = base.Columns["OtherTaxCreditChange"];
            _OtherTaxDebitChangeColumn = base.Columns["OtherTaxDebitChange"];
            _PrevYearCRDeductionPrevPeriodColumn = base.Columns["PrevYearCRDeductionPrevPeriod"];
            _PrevYearCRDeductedPrevPeriodColumn = base.Columns["PrevYearCRDeductedPrevPeriod"];
            _PrevYearCRDeductedPeriodColumn = base.Columns["PrevYearCRDeductedPeriod"];
            _PrevYearCRDeductionPeriodColumn = base.Columns["PrevYearCRDeductionPeriod"];
            _CreditTransferF24Column = base.Columns["CreditTransferF24"];
            _PreviousDebitCreditAmountColumn = base.Columns["PreviousDebitCreditAmount"];
            _DebitCreditAmountColumn = base.Columns["DebitCreditAmount"];
            _UndischargedVATPrevPeriodColumn = base.Columns["UndischargedVATPrevPeriod"];
            _VATSplitPaymentColumn = base.Columns["VATSplitPayment"];
            _OverpaidVATPrevPeriodColumn = base.Columns["OverpaidVATPrevPeriod"];
            _VersionColumn = base.Columns["Version"];
            _Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
            _CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
        }
		
		/// <summary>
        /// Reset  Variables
        /// </summary>
        public override void NullVars()
        {
            // Clears every column reference without touching Columns itself. The columns stay in
            // the table; only the typed properties return null until InitVars rebinds them.
            _MadeDateColumn = null;
            _MadeUserColumn = null;
            _UpdateDateColumn = null;
            _UpdateUserColumn = null;
            _CompanyGroupCodeColumn = null;
            _SourceApplNameColumn = null;
            _SubcontractingColumn = null;
            _SourceApplTypeColumn = null;
            _TotalPassiveOperationsAmountColumn = null;
            _DeductedVATAmountColumn = null;
            _CompanyCodeColumn = null;
            _VATYearColumn = null;
            _VATSettlementGroupColumn = null;
            _VATPeriodicityColumn = null;
            _TotalActiveOperationsAmountColumn = null;
            _ReferenceMonthColumn = null;
            _ReferenceQuarterColumn = null;
            _VATActivityCodeColumn = null;
            _InterimVATCreditColumn = null;
            _ChargeableVATAmountColumn = null;
            _PaymentCarUEAmountColumn = null;
            _PreviousPeriodDebitAmountColumn = null;
            _TaxCreditsAmountColumn = null;
            _QuarterlyDueInterestAmountColumn = null;
            _TotalPaymentCarUEAmountColumn = null;
            _DueDownPaymentAmountColumn = null;
            _OnerousReviewColumn = null;
            _OtherTaxCreditChangeColumn = null;
            _OtherTaxDebitChangeColumn = null;
            _PrevYearCRDeductionPrevPeriodColumn = null;
            _PrevYearCRDeductedPrevPeriodColumn = null;
            _PrevYearCRDeductedPeriodColumn = null;
            _PrevYearCRDeductionPeriodColumn = null;
            _CreditTransferF24Column = null;
            _PreviousDebitCreditAmountColumn = null;
            _DebitCreditAmountColumn = null;
            _UndischargedVATPrevPeriodColumn = null;
            _VATSplitPaymentColumn = null;
            _OverpaidVATPrevPeriodColumn = null;
            _VersionColumn = null;
            _Company_CompanyNameColumn = null;
            _CompanyGroup_CompanyGroupNameColumn = null;
        }

		/// <summary>
        /// Initialize Class
        /// </summary>
		public override void InitClass()
		{
			// AddUnboundColumns is empty here, so AddBoundColumns supplies every column.
			// ConfigureColumns has to follow because it only changes columns whose fields are
			// non-null, and InitKeys has to come last because it looks columns up by name.
			this.AddUnboundColumns();
			this.AddBoundColumns();
			
			// configure
			ConfigureColumns();

			// inits keys
			InitKeys();
        }

		/// <summary>
        /// Configure Columns
        /// </summary>
		public override void ConfigureColumns()
		{
            // Every block in ConfigureColumns is guarded by a null check. This lets it run safely
            // on a table where InitVars bound only some columns: missing columns are skipped, not
            // dereferenced.
            if (_MadeDateColumn != null)
            {
                _MadeDateColumn.AllowDBNull = true;
                _MadeDateColumn.Caption = "Data di creazione";
                // Columns given a null default, or no default at all, start a new row with no
                // value in that column unless the caller sets one. With AllowDBNull true, a row
                // can be added while these fields are still empty.
                _MadeDateColumn.DefaultValue = null;
            }

            if (_MadeUserColumn != null)
            {
                _MadeUserColumn.AllowDBNull = true;
                _MadeUserColumn.Caption = "Utente di creazione";
                _MadeUserColumn.DefaultValue = null;
            }

            if (_UpdateDateColumn != null)
            {
                _UpdateDateColumn.AllowDBNull = true;
                _UpdateDateColumn.Caption = "Data di modifica";
                _UpdateDateColumn.DefaultValue = null;
            }

            if (_UpdateUserColumn != null)
            {
                _UpdateUserColumn.AllowDBNull = true;
                _UpdateUserColumn.Caption = "Utente di modifica";
                _UpdateUserColumn.DefaultValue = null;
            }

            if (_CompanyGroupCodeColumn != null)
            {
                _CompanyGroupCodeColumn.AllowDBNull = true;
                _CompanyGroupCodeColumn.Caption = "Codice gruppo azienda";
                _CompanyGroupCodeColumn.DefaultValue = null;
                // MaxLength applies to string columns when a value is assigned. For example, an
                // 81-character group code is rejected with ArgumentException, while 80 characters
                // are accepted.
                _CompanyGroupCodeColumn.MaxLength = 80;
            }

            if (_SourceApplNameColumn != null)
            {
                _SourceApplNameColumn.AllowDBNull = true;
                _SourceApplNameColumn.Caption = "Nome dell\'applicativo esterno di provenienza";
                _SourceApplNameColumn.DefaultValue = null;
                _SourceApplNameColumn.MaxLength = 20;
            }

            if (_SubcontractingColumn != null)
            {
                _SubcontractingColumn.AllowDBNull = true;
                _SubcontractingColumn.Caption = "Subfornitura";
                // The boolean default is whatever AlrilixBool.Parse returns for the given literal.
                // Each new row starts with that value in Subcontracting instead of an empty cell.
                _SubcontractingColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if (_SourceApplTypeColumn != null)
            {
                _SourceApplTypeColumn.AllowDBNull = true;
                // SourceApplType has a caption but no DefaultValue, so it keeps the DataColumn
                // default and is empty on new rows.
                _SourceApplTypeColumn.Caption = "Applicazione di provenienza";
            }

            if (_TotalPassiveOperationsAmountColumn != null)
            {
                _TotalPassiveOperationsAmountColumn.AllowDBNull = true;
                _TotalPassiveOperationsAmountColumn.Caption = "Totale operazioni passive";
                // All monetary columns that follow use the same pattern: the default is the
                // AlrilixDecimal.Parse result for one shared literal. New rows therefore carry a
                // stored amount rather than DBNull, and sums over fresh rows do not have to handle
                // missing values.
                _TotalPassiveOperationsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_DeductedVATAmountColumn != null)
            {
                _DeductedVATAmountColumn.AllowDBNull = true;
                _DeductedVATAmountColumn.Caption = "IVA detratta";
                _DeductedVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_CompanyCodeColumn != null)
            {
                _CompanyCodeColumn.AllowDBNull = true;
                _CompanyCodeColumn.Caption = "Codice azienda";
                _CompanyCodeColumn.DefaultValue = null;
                // CompanyCode takes at most 10 characters; assigning an 11-character code throws
                // ArgumentException. Being part of the primary key, it is the longest of the three
                // string key parts (the other string key part, VATActivityCode, is limited to 2).
                _CompanyCodeColumn.MaxLength = 10;
            }

            if (_VATYearColumn != null)
            {
                _VATYearColumn.AllowDBNull = true;
                _VATYearColumn.Caption = "Anno";
                // VATYear is a key column with no default, so code that builds a row must set the
                // year explicitly for the key to be meaningful.
                _VATYearColumn.DefaultValue = null;
            }

            if (_VATSettlementGroupColumn != null)
            {
                _VATSettlementGroupColumn.AllowDBNull = true;
                _VATSettlementGroupColumn.Caption = "Liquidazione del gruppo";
                // VATSettlementGroup is a boolean key part whose default comes from
                // AlrilixBool.Parse. Group and non-group settlements for the same period can
                // therefore coexist as separate keys.
                _VATSettlementGroupColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if (_VATPeriodicityColumn != null)
            {
                _VATPeriodicityColumn.AllowDBNull = true;
                _VATPeriodicityColumn.Caption = "Periodicità IVA";
                // The column is typed int, so the enum member is converted to its underlying
                // integer before being stored as the default. Code that reads VATPeriodicity gets
                // an int and must cast it back to the enumeration.
                _VATPeriodicityColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.VATPeriodicity.Monthly);
            }

            if (_TotalActiveOperationsAmountColumn != null)
            {
                _TotalActiveOperationsAmountColumn.AllowDBNull = true;
                _TotalActiveOperationsAmountColumn.Caption = "Totale operazioni attive";
                _TotalActiveOperationsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_ReferenceMonthColumn != null)
            {
                _ReferenceMonthColumn.AllowDBNull = true;
                _ReferenceMonthColumn.Caption = "Mese";
                // ReferenceMonth and ReferenceQuarter are both key parts and both get a default. A
                // row therefore always carries a month and a quarter value, whichever periodicity
                // it uses.
                _ReferenceMonthColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth.January);
            }

            if (_ReferenceQuarterColumn != null)
            {
                _ReferenceQuarterColumn.AllowDBNull = true;
                _ReferenceQuarterColumn.Caption = "Trimestre";
                // As with the month, the quarter default is stored as the enum member's integer
                // value, because the column type is int.
                _ReferenceQuarterColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter.First);
            }

            if (_VATActivityCodeColumn != null)
            {
                _VATActivityCodeColumn.AllowDBNull = true;
                _VATActivityCodeColumn.Caption = "Attività IVA";
                _VATActivityCodeColumn.DefaultValue = null;
                // VATActivityCode allows at most 2 characters; a 3-character code is rejected on
                // assignment with ArgumentException.
                _VATActivityCodeColumn.MaxLength = 2;
            }

            if (_InterimVATCreditColumn != null)
            {
                _InterimVATCreditColumn.AllowDBNull = true;
                _InterimVATCreditColumn.Caption = "Credito IVA infrann. art.38 bis trasf. in liq.";
                _InterimVATCreditColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_ChargeableVATAmountColumn != null)
            {
                _ChargeableVATAmountColumn.AllowDBNull = true;
                _ChargeableVATAmountColumn.Caption = "IVA esigibile";
                _ChargeableVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PaymentCarUEAmountColumn != null)
            {
                _PaymentCarUEAmountColumn.AllowDBNull = true;
                _PaymentCarUEAmountColumn.Caption = "Versamenti auto UE";
                _PaymentCarUEAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PreviousPeriodDebitAmountColumn != null)
            {
                _PreviousPeriodDebitAmountColumn.AllowDBNull = true;
                _PreviousPeriodDebitAmountColumn.Caption = "Debito per. prec. non sup. 25,82 euro";
                _PreviousPeriodDebitAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_TaxCreditsAmountColumn != null)
            {
                _TaxCreditsAmountColumn.AllowDBNull = true;
                _TaxCreditsAmountColumn.Caption = "Crediti d’imposta";
                _TaxCreditsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_QuarterlyDueInterestAmountColumn != null)
            {
                _QuarterlyDueInterestAmountColumn.AllowDBNull = true;
                _QuarterlyDueInterestAmountColumn.Caption = "Interessi dovuti per liquidazioni trimestrali";
                _QuarterlyDueInterestAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_TotalPaymentCarUEAmountColumn != null)
            {
                _TotalPaymentCarUEAmountColumn.AllowDBNull = true;
                _TotalPaymentCarUEAmountColumn.Caption = "Versamenti auto UE";
                _TotalPaymentCarUEAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_DueDownPaymentAmountColumn != null)
            {
                _DueDownPaymentAmountColumn.AllowDBNull = true;
                _DueDownPaymentAmountColumn.Caption = "Acconto dovuto";
                _DueDownPaymentAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_OnerousReviewColumn != null)
            {
                _OnerousReviewColumn.AllowDBNull = true;
                _OnerousReviewColumn.Caption = "Variazioni dovute a ravvedimento";
                _OnerousReviewColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_OtherTaxCreditChangeColumn != null)
            {
                _OtherTaxCreditChangeColumn.AllowDBNull = true;
                _OtherTaxCreditChangeColumn.Caption = "Variazioni di imposta a credito";
                _OtherTaxCreditChangeColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_OtherTaxDebitChangeColumn != null)
            {
                _OtherTaxDebitChangeColumn.AllowDBNull = true;
                _OtherTaxDebitChangeColumn.Caption = "Variazioni di imposta a debito";
                _OtherTaxDebitChangeColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PrevYearCRDeductionPrevPeriodColumn != null)
            {
                _PrevYearCRDeductionPrevPeriodColumn.AllowDBNull = true;
                _PrevYearCRDeductionPrevPeriodColumn.Caption = "in detrazione nei periodi precedenti";
                _PrevYearCRDeductionPrevPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PrevYearCRDeductedPrevPeriodColumn != null)
            {
                _PrevYearCRDeductedPrevPeriodColumn.AllowDBNull = true;
                _PrevYearCRDeductedPrevPeriodColumn.Caption = "detratto nei periodi precedenti";
                _PrevYearCRDeductedPrevPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PrevYearCRDeductedPeriodColumn != null)
            {
                _PrevYearCRDeductedPeriodColumn.AllowDBNull = true;
                _PrevYearCRDeductedPeriodColumn.Caption = "detratto nel periodo";
                _PrevYearCRDeductedPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PrevYearCRDeductionPeriodColumn != null)
            {
                _PrevYearCRDeductionPeriodColumn.AllowDBNull = true;
                _PrevYearCRDeductionPeriodColumn.Caption = "in detrazione nel periodo";
                _PrevYearCRDeductionPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_CreditTransferF24Column != null)
            {
                _CreditTransferF24Column.AllowDBNull = true;
                _CreditTransferF24Column.Caption = "Credito trasferito in F24 da liquidazione";
                _CreditTransferF24Column.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_PreviousDebitCreditAmountColumn != null)
            {
                _PreviousDebitCreditAmountColumn.AllowDBNull = true;
                _PreviousDebitCreditAmountColumn.Caption = "Debito/credito da periodo precedente";
                _PreviousDebitCreditAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_DebitCreditAmountColumn != null)
            {
                _DebitCreditAmountColumn.AllowDBNull = true;
                _DebitCreditAmountColumn.Caption = "Debito/credito del periodo";
                _DebitCreditAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_UndischargedVATPrevPeriodColumn != null)
            {
                _UndischargedVATPrevPeriodColumn.AllowDBNull = true;
                _UndischargedVATPrevPeriodColumn.Caption = "IVA non versata da periodi precedenti";
                _UndischargedVATPrevPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_VATSplitPaymentColumn != null)
            {
                _VATSplitPaymentColumn.AllowDBNull = true;
                _VATSplitPaymentColumn.Caption = "IVA Split Payment";
                _VATSplitPaymentColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_OverpaidVATPrevPeriodColumn != null)
            {
                _OverpaidVATPrevPeriodColumn.AllowDBNull = true;
                _OverpaidVATPrevPeriodColumn.Caption = "IVA versata in eccesso da periodi precedenti";
                _OverpaidVATPrevPeriodColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }

            if (_Company_CompanyNameColumn != null)
            {
                _Company_CompanyNameColumn.AllowDBNull = true;
                // The two name columns get only a caption and no default or length limit, so they
                // stay empty on a new row until filled.
                _Company_CompanyNameColumn.Caption = "Ragione sociale";
            }

            if (_CompanyGroup_CompanyGroupNameColumn != null)
            {
                _CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
                _CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
            }

            if (_VersionColumn != null)
            {
                _VersionColumn.AllowDBNull = true;
                // Version is the only column whose caption is explicitly set to null, and it also
                // has a null default.
                _VersionColumn.Caption = null;
                _VersionColumn.DefaultValue = null;
            }
		}

		/// <summary>
        /// Add unbound columns
        /// </summary>
		public override void AddUnboundColumns()
		{
        }

		/// <summary>
        /// Add bound columns
        /// </summary>
		public override void AddBoundColumns()
		{
            // Each column is created with no expression and Element mapping, so it is stored data
            // and is written as an XML element. DataColumnCollection.Add throws
            // DuplicateNameException if a column with the same name is already present, so
            // AddBoundColumns must run only once per table.
            _MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(_MadeDateColumn);

            _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(_MadeUserColumn);

            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);

            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);

            _CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_CompanyGroupCodeColumn);

            _SourceApplNameColumn = new DataColumn("SourceApplName", typeof(string), null, MappingType.Element);
            base.Columns.Add(_SourceApplNameColumn);

            _SubcontractingColumn = new DataColumn("Subcontracting", typeof(bool), null, MappingType.Element);
            base.Columns.Add(_SubcontractingColumn);

            _SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
            base.Columns.Add(_SourceApplTypeColumn);

            _TotalPassiveOperationsAmountColumn = new DataColumn("TotalPassiveOperationsAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_TotalPassiveOperationsAmountColumn);

            _DeductedVATAmountColumn = new DataColumn("DeductedVATAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_DeductedVATAmountColumn);

            _CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
            // The string names passed here must match those used in InitVars and in the
            // SetPrimaryKeys call. Renaming a column in only one of these places leaves a null
            // field or a failing key lookup.
            base.Columns.Add(_CompanyCodeColumn);

            _VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(_VATYearColumn);

            _VATSettlementGroupColumn = new DataColumn("VATSettlementGroup", typeof(bool), null, MappingType.Element);
            base.Columns.Add(_VATSettlementGroupColumn);

            _VATPeriodicityColumn = new DataColumn("VATPeriodicity", typeof(int), null, MappingType.Element);
            base.Columns.Add(_VATPeriodicityColumn);

            _TotalActiveOperationsAmountColumn = new DataColumn("TotalActiveOperationsAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_TotalActiveOperationsAmountColumn);

            _ReferenceMonthColumn = new DataColumn("ReferenceMonth", typeof(int), null, MappingType.Element);
            base.Columns.Add(_ReferenceMonthColumn);

            _ReferenceQuarterColumn = new DataColumn("ReferenceQuarter", typeof(int), null, MappingType.Element);
            base.Columns.Add(_ReferenceQuarterColumn);

            _VATActivityCodeColumn = new DataColumn("VATActivityCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(_VATActivityCodeColumn);

            _InterimVATCreditColumn = new DataColumn("InterimVATCredit", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_InterimVATCreditColumn);

            _ChargeableVATAmountColumn = new DataColumn("ChargeableVATAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_ChargeableVATAmountColumn);

            _PaymentCarUEAmountColumn = new DataColumn("PaymentCarUEAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PaymentCarUEAmountColumn);

            _PreviousPeriodDebitAmountColumn = new DataColumn("PreviousPeriodDebitAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PreviousPeriodDebitAmountColumn);

            _TaxCreditsAmountColumn = new DataColumn("TaxCreditsAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_TaxCreditsAmountColumn);

            _QuarterlyDueInterestAmountColumn = new DataColumn("QuarterlyDueInterestAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_QuarterlyDueInterestAmountColumn);

            _TotalPaymentCarUEAmountColumn = new DataColumn("TotalPaymentCarUEAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_TotalPaymentCarUEAmountColumn);

            _DueDownPaymentAmountColumn = new DataColumn("DueDownPaymentAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_DueDownPaymentAmountColumn);

            _OnerousReviewColumn = new DataColumn("OnerousReview", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_OnerousReviewColumn);

            _OtherTaxCreditChangeColumn = new DataColumn("OtherTaxCreditChange", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_OtherTaxCreditChangeColumn);

            _OtherTaxDebitChangeColumn = new DataColumn("OtherTaxDebitChange", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_OtherTaxDebitChangeColumn);

            _PrevYearCRDeductionPrevPeriodColumn = new DataColumn("PrevYearCRDeductionPrevPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PrevYearCRDeductionPrevPeriodColumn);

            _PrevYearCRDeductedPrevPeriodColumn = new DataColumn("PrevYearCRDeductedPrevPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PrevYearCRDeductedPrevPeriodColumn);

            _PrevYearCRDeductedPeriodColumn = new DataColumn("PrevYearCRDeductedPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PrevYearCRDeductedPeriodColumn);

            _PrevYearCRDeductionPeriodColumn = new DataColumn("PrevYearCRDeductionPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PrevYearCRDeductionPeriodColumn);

            _CreditTransferF24Column = new DataColumn("CreditTransferF24", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_CreditTransferF24Column);

            _PreviousDebitCreditAmountColumn = new DataColumn("PreviousDebitCreditAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_PreviousDebitCreditAmountColumn);

            _DebitCreditAmountColumn = new DataColumn("DebitCreditAmount", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_DebitCreditAmountColumn);

            _UndischargedVATPrevPeriodColumn = new DataColumn("UndischargedVATPrevPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_UndischargedVATPrevPeriodColumn);

            _VATSplitPaymentColumn = new DataColumn("VATSplitPayment", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_VATSplitPaymentColumn);

            _OverpaidVATPrevPeriodColumn = new DataColumn("OverpaidVATPrevPeriod", typeof(decimal), null, MappingType.Element);
            base.Columns.Add(_OverpaidVATPrevPeriodColumn);

            // The byte[] type means Version values are held as arrays. They are compared by
            // reference, not by content, when DataRow values are checked for equality.
            _VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(_VersionColumn);

            _Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
            base.Columns.Add(_Company_CompanyNameColumn);

            _CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, MappingType.Element);
            base.Columns.Add(_CompanyGroup_CompanyGroupNameColumn);
        }
		
		/// <summary>
		/// Called through the XmlSchemaProvider attribute when XML serialization needs this table's
		/// schema type. It adds the full data set schema to xs, then returns a complex type with a
		/// two-part wildcard sequence and two fixed attributes. The wildcards let the inline schema
		/// and the diffgram payload that ADO.NET writes pass through without being checked against
		/// this type.
		/// </summary>
		public static XmlSchemaComplexType GetVATSettlementDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A new VATSettlementDataSet is built only to supply its serializable schema and its
			// Namespace value. The instance is not kept after the method returns.
			VATSettlementDataSet ds = new VATSettlementDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			// The first wildcard accepts zero or more elements from the XML Schema namespace.
			// decimal.MaxValue is the Xml.Schema API's way of expressing an unbounded maximum.
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// The second wildcard needs at least one element from the diffgram namespace.
			// MaxOccurs is left at its default of one, and Lax processing validates the content
			// only when a matching declaration is known.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			// The fixed namespace attribute ties the type to the namespace of the data set created
			// above, so the type's attribute always matches the schema added to xs.
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			// The fixed tableTypeName value is the same literal the constructors pass to the base
			// as the table name.
			attribute2.FixedValue = "VATSettlement";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
	
		/// <summary>
        /// Create a new VATSettlementRow
        /// </summary>
		public VATSettlementRow NewVATSettlementRow()
		{
			// NewRow goes through NewRowFromBuilder, so the result is always a VATSettlementRow
			// with column defaults applied. The row stays detached from Rows until
			// AddVATSettlementRow is called.
			return (VATSettlementRow) this.NewRow();
		}

		/// <summary>
        /// Create a new VATSettlementRow FromBuilder
        /// </summary> 
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// DataTable calls this factory for every new row, including rows loaded or merged in.
			// That is what lets the indexer and the events cast rows to VATSettlementRow.
			return new VATSettlementRow(builder);
		}
	
		/// <summary>
        /// Adds a VATSettlementRow object
        /// </summary>
		public void AddVATSettlementRow( VATSettlementRow row )
		{
			// Rows.Add throws ArgumentException if the row already belongs to a table, and it
			// enforces any constraints in place. That includes uniqueness of the seven key values,
			// if the key has been set as a constraint.
			this.Rows.Add( row );
		}
	    	
		/// <summary>
        /// Removes a VATSettlementRow object
        /// </summary>
		public void RemoveVATSettlementRow(VATSettlementRow row)
		{
			// DataRowCollection.Remove drops the row from the table at once rather than marking it
			// deleted. A later adapter update therefore sends no delete for it; call Delete on the
			// row if the deletion must be saved.
			this.Rows.Remove(row);
		}

		/// <summary>
        /// Fire the RowChanging event
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) 
        {
            // The base handler runs first, so its work and its subscribers come before the typed
            // event. The cast of e.Row holds because every row in this table is created as a
            // VATSettlementRow.
            base.OnRowChanging(e);
            if (VATSettlementRowChanging != null) 
            {
                VATSettlementRowChanging(this, new VATSettlementRowChangeEventArgs(((VATSettlementRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
        /// Fire the RowChanged event
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) 
        {
            // The same pattern as RowChanging: base notification first, then the typed event with
            // the same row and action, only when a subscriber exists.
            base.OnRowChanged(e);
            if (VATSettlementRowChanged != null) 
            {
                VATSettlementRowChanged(this, new VATSettlementRowChangeEventArgs(((VATSettlementRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
        /// Fire the RowDeleting event
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) 
        {
            // Deleting fires before the row state changes. Handlers on the typed event can still
            // read the row's current values at this point.
            base.OnRowDeleting(e);
            if (VATSettlementRowDeleting != null) 
            {
                VATSettlementRowDeleting(this, new VATSettlementRowChangeEventArgs(((VATSettlementRow)(e.Row)), e.Action));
            }
        }

		/// <summary>
        /// Fire the RowDeleted event
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) 
        {
            // Deleted fires after the row is marked deleted. Reading current values of the row in
            // a handler then throws DeletedRowInaccessibleException, so handlers should use the
            // original version if they need data.
            base.OnRowDeleted(e);
            if (VATSettlementRowDeleted != null) 
            {
                VATSettlementRowDeleted(this, new VATSettlementRowChangeEventArgs(((VATSettlementRow)(e.Row)), e.Action));
            }
        }

	    /// <summary>
        /// Fire the ColumnChanging event
        /// </summary>
		protected override void FireColumnChanging( AlrilixDataColumnChangeEventArgs e )
		{
			// The base column notification runs before the typed one. The args object must
			// actually be a VATSettlementColumnChangeEventArgs, or the cast below throws before
			// any typed handler runs.
			base.FireColumnChanging (e);

			if (VATSettlementColumnChanging != null) 
			{
				VATSettlementColumnChanging(this, (VATSettlementColumnChangeEventArgs)e);
			}
		}

		/// <summary>
        /// Fire the ColumnChanged event
        /// </summary>
        protected override void FireColumnChanged( AlrilixDataColumnChangeEventArgs e )
		{
			// Mirrors FireColumnChanging. The typed Changed event is raised only after the base
			// has handled the column change, with the same args object downcast.
			base.FireColumnChanged (e);

			if (VATSettlementColumnChanged != null) 
			{
				VATSettlementColumnChanged(this, (VATSettlementColumnChangeEventArgs)e);
			}
		}
	}
}
