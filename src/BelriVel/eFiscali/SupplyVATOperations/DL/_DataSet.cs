/*
 * Defines a strongly typed ADO.NET table of VAT amounts whose key is declared from the pair
 * SupplyRowProgr and SupplyProgr, built on the framework's EntityDataTable. InitClass builds the
 * schema in a fixed order. AddBoundColumns creates the thirty columns and caches each in a private
 * field, ConfigureColumns sets nullability, captions and defaults through those fields, and
 * InitKeys declares the key last. InitVars and NullVars rebind or clear the same fields by column
 * name, and the typed column properties hand them out unchanged. Row creation, the row and column
 * events and the XML schema hook narrow the base DataTable machinery to VATFileComunicationRowsRow
 * and its typed event arguments.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    #region VATFileComunicationRowsDataTable

    /// <summary>
    /// Represents the strongly named DataTable class.
    /// </summary>
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATFileComunicationRowsDataTableSchema")]
    public class VATFileComunicationRowsDataTable: BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
    {
		#region Variabili Locali

		/// <summary>
		/// Cached references to the table's columns. Each is set by AddBoundColumns when the column
		/// is created, or by InitVars when it is looked up by name, and is reset by NullVars. Any
		/// field may be null at a given moment, which is why ConfigureColumns tests each one before
		/// touching it.
		/// </summary>
		private System.Data.DataColumn _UpdateDateColumn;
		private System.Data.DataColumn _UpdateUserColumn;
		private System.Data.DataColumn _MadeUserColumn;
		private System.Data.DataColumn _MadeDateColumn;
		private System.Data.DataColumn _SupplyRowProgrColumn;
		private System.Data.DataColumn _SupplyProgrColumn;
		private System.Data.DataColumn _SubcontractingColumn;
		private System.Data.DataColumn _ExceptionalEventsColumn;
		private System.Data.DataColumn _MonthColumn;
		private System.Data.DataColumn _QuarterColumn;
		private System.Data.DataColumn _FormNumberColumn;
		private System.Data.DataColumn _DueDownPaymentAmountColumn;
		private System.Data.DataColumn _PaymentCarUEAmountColumn;
		private System.Data.DataColumn _ChargeableVATAmountColumn;
		private System.Data.DataColumn _DeductedVATAmountColumn;
		private System.Data.DataColumn _DueVATAmountColumn;
		private System.Data.DataColumn _PreviousPeriodCreditAmountColumn;
		private System.Data.DataColumn _PreviousPeriodDebitAmountColumn;
		private System.Data.DataColumn _PreviousYearCreditAmountColumn;
		private System.Data.DataColumn _TotalActiveOperationsAmountColumn;
		private System.Data.DataColumn _TotalPassiveOperationsAmountColumn;
		private System.Data.DataColumn _QuarterlyDueInterestAmountColumn;
		private System.Data.DataColumn _TaxCreditsAmountColumn;
		private System.Data.DataColumn _CreditVATAmountColumn;
		private System.Data.DataColumn _FinalCreditVATAmountColumn;
		private System.Data.DataColumn _PayableVATAmountColumn;
		private System.Data.DataColumn _RowNumberColumn;
		private System.Data.DataColumn _MethodDueDownPaymentAmountColumn;
		private System.Data.DataColumn _ExtraordinaryOperationColumn;
		private System.Data.DataColumn _VersionColumn;
		#endregion

		#region Costruttori

		#region Costruttore predefinito
        /// <summary>
        /// Creates the table under the name VATFileComunicationRows, the same text that the XML
        /// schema method fixes in its tableTypeName attribute, so the two must change together.
        /// </summary>
        public VATFileComunicationRowsDataTable() : base("VATFileComunicationRows")
        {
		}
		#endregion
		#region Costruttore Interno
		/// <summary>
		/// Hands an existing DataTable to the base constructor. Nothing in this body assigns the
		/// column fields, so they hold references only once InitVars or AddBoundColumns has run.
		/// </summary>
		protected internal VATFileComunicationRowsDataTable(DataTable table):base(table)
		{
		}
		#endregion
		#region Costruttore serializzante
		/// <summary>
		/// Constructor with the (SerializationInfo, StreamingContext) signature that
		/// ISerializable-based deserialization of a DataTable subclass needs. The body adds
		/// nothing, so all restored state comes from the base constructor.
		/// </summary>
		protected internal VATFileComunicationRowsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion
		#region Costruttore Predefinito 2

        /// <summary>
        /// Uses the same table name as the default constructor and forwards doInitClass to the base
        /// constructor unchanged.
        /// </summary>
        public VATFileComunicationRowsDataTable(Boolean doInitClass)
            : base("VATFileComunicationRows", doInitClass)
        {
		}
		#endregion

		#endregion

		#region Proprietà Pubbliche
        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row; with three
        /// rows, this[2] is the last one. An index outside 0 to Rows.Count - 1 makes
        /// DataRowCollection throw IndexOutOfRangeException.
        /// </summary>
        public VATFileComunicationRowsRow this[int rowNumber]
        {
			get
			{
				return ((VATFileComunicationRowsRow)(this.Rows[rowNumber]));
			}
		}


        /// <summary>
        /// Hides the inherited member of the same name and casts the base CurrentEntityDataSet to
        /// VATFileComunicationDataSet. A null dataset comes back as null, while a dataset of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public new VATFileComunicationDataSet ActualDataSet
        {
            get { return ((VATFileComunicationDataSet)(base.CurrentEntityDataSet)); }
        }

        #region UpdateDateColumn
        /// <summary>
        /// Each column property returns its cached field as is. It yields null whenever the field
        /// has not been set yet or NullVars has cleared it, so callers that index rows with it must
        /// allow for that.
        /// </summary>
        public System.Data.DataColumn UpdateDateColumn
        {
            get
            {
                return _UpdateDateColumn;
            }
        }
        #endregion
        #region UpdateUserColumn
        public System.Data.DataColumn UpdateUserColumn
        {
            get
            {
                return _UpdateUserColumn;
            }
        }
        #endregion
        #region MadeUserColumn
        public System.Data.DataColumn MadeUserColumn
        {
            get
            {
                return _MadeUserColumn;
            }
        }
        #endregion
        #region MadeDateColumn
        public System.Data.DataColumn MadeDateColumn
        {
            get
            {
                return _MadeDateColumn;
            }
        }
        #endregion
        #region SupplyRowProgrColumn
        public System.Data.DataColumn SupplyRowProgrColumn
        {
            get
            {
                return _SupplyRowProgrColumn;
            }
        }
        #endregion
        #region SupplyProgrColumn
        public System.Data.DataColumn SupplyProgrColumn
        {
            get
            {
                return _SupplyProgrColumn;
            }
        }
        #endregion
        #region SubcontractingColumn
        public System.Data.DataColumn SubcontractingColumn
        {
            get
            {
                return _SubcontractingColumn;
            }
        }
        #endregion
        #region ExceptionalEventsColumn
        public System.Data.DataColumn ExceptionalEventsColumn
        {
            get
            {
                return _ExceptionalEventsColumn;
            }
        }
        #endregion
        #region MonthColumn
        public System.Data.DataColumn MonthColumn
        {
            get
            {
                return _MonthColumn;
            }
        }
        #endregion
        #region QuarterColumn
        public System.Data.DataColumn QuarterColumn
        {
            get
            {
                return _QuarterColumn;
            }
        }
        #endregion
        #region FormNumberColumn
        public System.Data.DataColumn FormNumberColumn
        {
            get
            {
                return _FormNumberColumn;
            }
        }
        #endregion
        #region DueDownPaymentAmountColumn
        public System.Data.DataColumn DueDownPaymentAmountColumn
        {
            get
            {
                return _DueDownPaymentAmountColumn;
            }
        }
        #endregion
        #region PaymentCarUEAmountColumn
        public System.Data.DataColumn PaymentCarUEAmountColumn
        {
            get
            {
                return _PaymentCarUEAmountColumn;
            }
        }
        #endregion
        #region ChargeableVATAmountColumn
        public System.Data.DataColumn ChargeableVATAmountColumn
        {
            get
            {
                return _ChargeableVATAmountColumn;
            }
        }
        #endregion
        #region DeductedVATAmountColumn
        public System.Data.DataColumn DeductedVATAmountColumn
        {
            get
            {
                return _DeductedVATAmountColumn;
            }
        }
        #endregion
        #region DueVATAmountColumn
        public System.Data.DataColumn DueVATAmountColumn
        {
            get
            {
                return _DueVATAmountColumn;
            }
        }
        #endregion
        #region PreviousPeriodCreditAmountColumn
        public System.Data.DataColumn PreviousPeriodCreditAmountColumn
        {
            get
            {
                return _PreviousPeriodCreditAmountColumn;
            }
        }
        #endregion
        #region PreviousPeriodDebitAmountColumn
        public System.Data.DataColumn PreviousPeriodDebitAmountColumn
        {
            get
            {
                return _PreviousPeriodDebitAmountColumn;
            }
        }
        #endregion
        #region PreviousYearCreditAmountColumn
        public System.Data.DataColumn PreviousYearCreditAmountColumn
        {
            get
            {
                return _PreviousYearCreditAmountColumn;
            }
        }
        #endregion
        #region TotalActiveOperationsAmountColumn
        public System.Data.DataColumn TotalActiveOperationsAmountColumn
        {
            get
            {
                return _TotalActiveOperationsAmountColumn;
            }
        }
        #endregion
        #region TotalPassiveOperationsAmountColumn
        public System.Data.DataColumn TotalPassiveOperationsAmountColumn
        {
            get
            {
                return _TotalPassiveOperationsAmountColumn;
            }
        }
        #endregion
        #region QuarterlyDueInterestAmountColumn
        public System.Data.DataColumn QuarterlyDueInterestAmountColumn
        {
            get
            {
                return _QuarterlyDueInterestAmountColumn;
            }
        }
        #endregion
        #region TaxCreditsAmountColumn
        public System.Data.DataColumn TaxCreditsAmountColumn
        {
            get
            {
                return _TaxCreditsAmountColumn;
            }
        }
        #endregion
        #region CreditVATAmountColumn
        public System.Data.DataColumn CreditVATAmountColumn
        {
            get
            {
                return _CreditVATAmountColumn;
            }
        }
        #endregion
        #region FinalCreditVATAmountColumn
        public System.Data.DataColumn FinalCreditVATAmountColumn
        {
            get
            {
                return _FinalCreditVATAmountColumn;
            }
        }
        #endregion
        #region PayableVATAmountColumn
        public System.Data.DataColumn PayableVATAmountColumn
        {
            get
            {
                return _PayableVATAmountColumn;
            }
        }
        #endregion
        #region RowNumberColumn
        public System.Data.DataColumn RowNumberColumn
        {
            get
            {
                return _RowNumberColumn;
            }
        }
        #endregion
        #region MethodDueDownPaymentAmountColumn
        public System.Data.DataColumn MethodDueDownPaymentAmountColumn
        {
            get
            {
                return _MethodDueDownPaymentAmountColumn;
            }
        }
        #endregion
        #region ExtraordinaryOperationColumn
        public System.Data.DataColumn ExtraordinaryOperationColumn
        {
            get
            {
                return _ExtraordinaryOperationColumn;
            }
        }
        #endregion
        #region VersionColumn
        public System.Data.DataColumn VersionColumn
        {
            get
            {
                return _VersionColumn;
            }
        }
		#endregion 
		#endregion

		#region Eventi Pubblici
        /// <summary>
        /// Typed counterparts of the DataTable row events. Each is raised from the matching
        /// override below only after the base handler has run, so subscribers to both see the
        /// standard event first.
        /// </summary>
        public event VATFileComunicationRowsRowChangeEventHandler VATFileComunicationRowsRowChanging;

        public event VATFileComunicationRowsRowChangeEventHandler VATFileComunicationRowsRowChanged;

        public event VATFileComunicationRowsRowChangeEventHandler VATFileComunicationRowsRowDeleting;

        public event VATFileComunicationRowsRowChangeEventHandler VATFileComunicationRowsRowDeleted;

        /// <summary>
        /// Column-level events raised from FireColumnChanging and FireColumnChanged after the base
        /// versions run, with the framework's argument object cast to the typed subclass.
        /// </summary>
        public event VATFileComunicationRowsColumnChangeEventHandler VATFileComunicationRowsColumnChanging;

        public event VATFileComunicationRowsColumnChangeEventHandler VATFileComunicationRowsColumnChanged;
		#endregion 

		#region Funzioni da implementare
		/// <summary>
		/// DataTable calls CreateInstance when it needs a new empty table of the same type, as in
		/// Clone. Returning this class keeps clones typed rather than plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
            return new VATFileComunicationRowsDataTable();
		}

		/// <summary>
		/// Tells DataTable which row class to use when it allocates arrays of rows; it matches the
		/// type that NewRowFromBuilder constructs.
		/// </summary>
		protected override Type GetRowType()
		{
            return typeof(VATFileComunicationRowsRow);
		}

        /// <summary>
        /// Runs the base key setup first, then passes two column names, SupplyRowProgr followed by
        /// SupplyProgr, to the base SetPrimaryKeys. InitClass calls this after the columns have
        /// been added and configured.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            base.SetPrimaryKeys(new string[]
			    {
                    "SupplyRowProgr",
                    "SupplyProgr",
                });
        }

        /// <summary>
        /// Rebinds every cached field by looking up the column with the same name in Columns,
        /// without creating anything. DataColumnCollection returns null for an unknown name, so a
        /// column absent from the table leaves its field null rather than failing. ConfigureColumns
        /// and the typed properties tolerate that null. The names here must match the ones used in
        /// AddBoundColumns.
        /// </summary>
        public override void InitVars()
        {
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._SupplyRowProgrColumn = base.Columns["SupplyRowProgr"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._SubcontractingColumn = base.Columns["Subcontracting"];
            this._ExceptionalEventsColumn = base.Columns["ExceptionalEvents"];
            this._MonthColumn = base.Columns["Month"];
            this._QuarterColumn = base.Columns["Quarter"];
            this._FormNumberColumn = base.Columns["FormNumber"];
            this._DueDownPaymentAmountColumn = base.Columns["DueDownPaymentAmount"];
            this._PaymentCarUEAmountColumn = base.Columns["PaymentCarUEAmount"];
            this._ChargeableVATAmountColumn = base.Columns["ChargeableVATAmount"];
            this._DeductedVATAmountColumn = base.Columns["DeductedVATAmount"];
            this._DueVATAmountColumn = base.Columns["DueVATAmount"];
            this._PreviousPeriodCreditAmountColumn = base.Columns["PreviousPeriodCreditAmount"];
            this._PreviousPeriodDebitAmountColumn = base.Columns["PreviousPeriodDebitAmount"];
            this._PreviousYearCreditAmountColumn = base.Columns["PreviousYearCreditAmount"];
            this._TotalActiveOperationsAmountColumn = base.Columns["TotalActiveOperationsAmount"];
            this._TotalPassiveOperationsAmountColumn = base.Columns["TotalPassiveOperationsAmount"];
            this._QuarterlyDueInterestAmountColumn = base.Columns["QuarterlyDueInterestAmount"];
            this._TaxCreditsAmountColumn = base.Columns["TaxCreditsAmount"];
            this._CreditVATAmountColumn = base.Columns["CreditVATAmount"];
            this._FinalCreditVATAmountColumn = base.Columns["FinalCreditVATAmount"];
            this._PayableVATAmountColumn = base.Columns["PayableVATAmount"];
            this._RowNumberColumn = base.Columns["RowNumber"];
            this._MethodDueDownPaymentAmountColumn = base.Columns["MethodDueDownPaymentAmount"];
            this._ExtraordinaryOperationColumn = base.Columns["ExtraordinaryOperation"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Drops every cached column reference while the columns themselves stay in the table.
        /// Afterwards each column property returns null, and ConfigureColumns skips every block
        /// until InitVars or AddBoundColumns sets the fields again.
        /// </summary>
        public override void NullVars()
        {
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._MadeUserColumn = null;
            this._MadeDateColumn = null;
            this._SupplyRowProgrColumn = null;
            this._SupplyProgrColumn = null;
            this._SubcontractingColumn = null;
            this._ExceptionalEventsColumn = null;
            this._MonthColumn = null;
            this._QuarterColumn = null;
            this._FormNumberColumn = null;
            this._DueDownPaymentAmountColumn = null;
            this._PaymentCarUEAmountColumn = null;
            this._ChargeableVATAmountColumn = null;
            this._DeductedVATAmountColumn = null;
            this._DueVATAmountColumn = null;
            this._PreviousPeriodCreditAmountColumn = null;
            this._PreviousPeriodDebitAmountColumn = null;
            this._PreviousYearCreditAmountColumn = null;
            this._TotalActiveOperationsAmountColumn = null;
            this._TotalPassiveOperationsAmountColumn = null;
            this._QuarterlyDueInterestAmountColumn = null;
            this._TaxCreditsAmountColumn = null;
            this._CreditVATAmountColumn = null;
            this._FinalCreditVATAmountColumn = null;
            this._PayableVATAmountColumn = null;
            this._RowNumberColumn = null;
            this._MethodDueDownPaymentAmountColumn = null;
            this._ExtraordinaryOperationColumn = null;
            this._VersionColumn = null;
        }

        /// <summary>
        /// Builds the schema in a required order. Columns are added before ConfigureColumns, whose
        /// null checks would otherwise skip every column, and InitKeys comes last so the columns it
        /// names already exist. AddUnboundColumns is empty here, so nothing is added before the
        /// bound columns.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
			this.AddBoundColumns();
            this.ConfigureColumns();

            this.InitKeys();
        }

        /// <summary>
        /// Applies nullability, caption and default value to each column, skipping any column whose
        /// field is null. Every column, both key columns included, is marked as allowing DBNull,
        /// and the captions are Italian display labels. A DataColumn default is used only for rows
        /// created after it is set, so running this again later leaves existing row values
        /// untouched.
        /// </summary>
        public override void ConfigureColumns()
        {
            if (this._UpdateDateColumn != null)
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                // Setting a null default here, and on the other columns that get one, means new
                // rows start without a value in that column.
                this._UpdateDateColumn.DefaultValue = null;
            }
            if (this._UpdateUserColumn != null)
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if (this._MadeUserColumn != null)
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if (this._MadeDateColumn != null)
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if (this._SupplyRowProgrColumn != null)
            {
                this._SupplyRowProgrColumn.AllowDBNull = true;
                this._SupplyRowProgrColumn.Caption = "Progressivo di riga della fornitura";
                this._SupplyRowProgrColumn.DefaultValue = null;
            }
            if (this._SupplyProgrColumn != null)
            {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo della fornitura";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if (this._SubcontractingColumn != null)
            {
                this._SubcontractingColumn.AllowDBNull = true;
                this._SubcontractingColumn.Caption = "Subfornitura";
                // The default comes from parsing the literal False through the framework's
                // AlrilixBool type; ExtraordinaryOperation gets the same default.
                this._SubcontractingColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if (this._ExceptionalEventsColumn != null)
            {
                this._ExceptionalEventsColumn.AllowDBNull = true;
                // No DefaultValue is assigned here, so new rows keep the DataColumn default of
                // DBNull. MethodDueDownPaymentAmount is handled the same way.
                this._ExceptionalEventsColumn.Caption = "Eventi eccezionali";
            }
            if (this._MonthColumn != null)
            {
                this._MonthColumn.AllowDBNull = true;
                this._MonthColumn.Caption = "Mese";
                // The default is VATMonth's undefined member converted to Int32, because the
                // column stores the enum as a plain integer. Code that reads Month has to map the
                // integer back to VATMonth.
                this._MonthColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth.VATmonthUndefined);
            }
            if (this._QuarterColumn != null)
            {
                this._QuarterColumn.AllowDBNull = true;
                this._QuarterColumn.Caption = "Trimestre";
                // Same pattern as Month, with VATQuarter's undefined member stored as its Int32
                // value.
                this._QuarterColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.VATQuarter.VATQuarterUndefined);
            }
            if (this._FormNumberColumn != null)
            {
                this._FormNumberColumn.AllowDBNull = true;
                this._FormNumberColumn.Caption = "Numero modulo";
                this._FormNumberColumn.DefaultValue = null;
            }
            if (this._DueDownPaymentAmountColumn != null)
            {
                this._DueDownPaymentAmountColumn.AllowDBNull = true;
                this._DueDownPaymentAmountColumn.Caption = "Acconto dovuto";
                // Every decimal amount column from here through PayableVATAmount gets its default
                // by parsing the same zero literal through AlrilixDecimal. As a result, a new row
                // starts at zero, not DBNull, in all fifteen amount columns.
                this._DueDownPaymentAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._PaymentCarUEAmountColumn != null)
            {
                this._PaymentCarUEAmountColumn.AllowDBNull = true;
                this._PaymentCarUEAmountColumn.Caption = "Versamenti auto UE";
                this._PaymentCarUEAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._ChargeableVATAmountColumn != null)
            {
                this._ChargeableVATAmountColumn.AllowDBNull = true;
                this._ChargeableVATAmountColumn.Caption = "IVA esigibile";
                this._ChargeableVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._DeductedVATAmountColumn != null)
            {
                this._DeductedVATAmountColumn.AllowDBNull = true;
                this._DeductedVATAmountColumn.Caption = "IVA detratta";
                this._DeductedVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._DueVATAmountColumn != null)
            {
                this._DueVATAmountColumn.AllowDBNull = true;
                this._DueVATAmountColumn.Caption = "IVA dovuta";
                this._DueVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._PreviousPeriodCreditAmountColumn != null)
            {
                this._PreviousPeriodCreditAmountColumn.AllowDBNull = true;
                this._PreviousPeriodCreditAmountColumn.Caption = "Credito periodo precedente";
                this._PreviousPeriodCreditAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._PreviousPeriodDebitAmountColumn != null)
            {
                this._PreviousPeriodDebitAmountColumn.AllowDBNull = true;
                this._PreviousPeriodDebitAmountColumn.Caption = "Debito periodo precedente non superiore 25,82 euro";
                this._PreviousPeriodDebitAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._PreviousYearCreditAmountColumn != null)
            {
                this._PreviousYearCreditAmountColumn.AllowDBNull = true;
                this._PreviousYearCreditAmountColumn.Caption = "Credito anno precedente";
                this._PreviousYearCreditAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._TotalActiveOperationsAmountColumn != null)
            {
                this._TotalActiveOperationsAmountColumn.AllowDBNull = true;
                this._TotalActiveOperationsAmountColumn.Caption = "Totale operazioni attive (al netto dell’IVA)";
                this._TotalActiveOperationsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._TotalPassiveOperationsAmountColumn != null)
            {
                this._TotalPassiveOperationsAmountColumn.AllowDBNull = true;
                this._TotalPassiveOperationsAmountColumn.Caption = "Totale operazioni passive (al netto dell’IVA)";
                this._TotalPassiveOperationsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._QuarterlyDueInterestAmountColumn != null)
            {
                this._QuarterlyDueInterestAmountColumn.AllowDBNull = true;
                this._QuarterlyDueInterestAmountColumn.Caption = "Interessi dovuti per liquidazioni trimestrali";
                this._QuarterlyDueInterestAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._TaxCreditsAmountColumn != null)
            {
                this._TaxCreditsAmountColumn.AllowDBNull = true;
                this._TaxCreditsAmountColumn.Caption = "Crediti d’imposta";
                this._TaxCreditsAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._CreditVATAmountColumn != null)
            {
                this._CreditVATAmountColumn.AllowDBNull = true;
                this._CreditVATAmountColumn.Caption = "IVA a credito";
                this._CreditVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._FinalCreditVATAmountColumn != null)
            {
                this._FinalCreditVATAmountColumn.AllowDBNull = true;
                this._FinalCreditVATAmountColumn.Caption = "IVA a credito (importo finale)";
                this._FinalCreditVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._PayableVATAmountColumn != null)
            {
                this._PayableVATAmountColumn.AllowDBNull = true;
                this._PayableVATAmountColumn.Caption = "IVA da versare";
                this._PayableVATAmountColumn.DefaultValue = AlrilixDecimal.Parse("0,00000000");
            }
            if (this._RowNumberColumn != null)
            {
                this._RowNumberColumn.AllowDBNull = true;
                this._RowNumberColumn.Caption = "Numero riga";
                // RowNumber defaults to the integer parsed from the literal 0 through AlrilixInt,
                // not to DBNull.
                this._RowNumberColumn.DefaultValue = AlrilixInt.Parse("0");
            }
            if (this._MethodDueDownPaymentAmountColumn != null)
            {
                this._MethodDueDownPaymentAmountColumn.AllowDBNull = true;
                this._MethodDueDownPaymentAmountColumn.Caption = "Metodo";
            }
            if (this._ExtraordinaryOperationColumn != null)
            {
                this._ExtraordinaryOperationColumn.AllowDBNull = true;
                this._ExtraordinaryOperationColumn.Caption = "Operazioni straordinarie";
                this._ExtraordinaryOperationColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if (this._VersionColumn != null)
            {
                this._VersionColumn.AllowDBNull = true;
                // Version is the only column given a null caption. Its default is null, as for the
                // date and user columns at the top.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Empty, so InitClass adds nothing before the bound columns. Any column added here would
        /// come before them in the Columns order.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// Creates all thirty stored columns with fixed CLR types and MappingType.Element, which
        /// writes each value as a child XML element. It adds them to Columns in this sequence,
        /// which becomes the table's column order. Columns.Add throws DuplicateNameException when a
        /// column of the same name already exists. This must therefore run only once per table, and
        /// not on a table whose columns are already present.
        /// </summary>
        public override void AddBoundColumns()
        {
            this._UpdateDateColumn = new System.Data.DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new System.Data.DataColumn("UpdateUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._MadeUserColumn = new System.Data.DataColumn("MadeUser", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._MadeDateColumn = new System.Data.DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // SupplyRowProgr and SupplyProgr are the two Int32 columns whose names InitKeys passes
            // on for the key.
            this._SupplyRowProgrColumn = new System.Data.DataColumn("SupplyRowProgr", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyRowProgrColumn);
            this._SupplyProgrColumn = new System.Data.DataColumn("SupplyProgr", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._SubcontractingColumn = new System.Data.DataColumn("Subcontracting", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SubcontractingColumn);
            this._ExceptionalEventsColumn = new System.Data.DataColumn("ExceptionalEvents", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ExceptionalEventsColumn);
            this._MonthColumn = new System.Data.DataColumn("Month", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MonthColumn);
            this._QuarterColumn = new System.Data.DataColumn("Quarter", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._QuarterColumn);
            this._FormNumberColumn = new System.Data.DataColumn("FormNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FormNumberColumn);
            this._DueDownPaymentAmountColumn = new System.Data.DataColumn("DueDownPaymentAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DueDownPaymentAmountColumn);
            this._PaymentCarUEAmountColumn = new System.Data.DataColumn("PaymentCarUEAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PaymentCarUEAmountColumn);
            this._ChargeableVATAmountColumn = new System.Data.DataColumn("ChargeableVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ChargeableVATAmountColumn);
            this._DeductedVATAmountColumn = new System.Data.DataColumn("DeductedVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DeductedVATAmountColumn);
            this._DueVATAmountColumn = new System.Data.DataColumn("DueVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DueVATAmountColumn);
            this._PreviousPeriodCreditAmountColumn = new System.Data.DataColumn("PreviousPeriodCreditAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreviousPeriodCreditAmountColumn);
            this._PreviousPeriodDebitAmountColumn = new System.Data.DataColumn("PreviousPeriodDebitAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreviousPeriodDebitAmountColumn);
            this._PreviousYearCreditAmountColumn = new System.Data.DataColumn("PreviousYearCreditAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PreviousYearCreditAmountColumn);
            this._TotalActiveOperationsAmountColumn = new System.Data.DataColumn("TotalActiveOperationsAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalActiveOperationsAmountColumn);
            this._TotalPassiveOperationsAmountColumn = new System.Data.DataColumn("TotalPassiveOperationsAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TotalPassiveOperationsAmountColumn);
            this._QuarterlyDueInterestAmountColumn = new System.Data.DataColumn("QuarterlyDueInterestAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._QuarterlyDueInterestAmountColumn);
            this._TaxCreditsAmountColumn = new System.Data.DataColumn("TaxCreditsAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._TaxCreditsAmountColumn);
            this._CreditVATAmountColumn = new System.Data.DataColumn("CreditVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CreditVATAmountColumn);
            this._FinalCreditVATAmountColumn = new System.Data.DataColumn("FinalCreditVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FinalCreditVATAmountColumn);
            this._PayableVATAmountColumn = new System.Data.DataColumn("PayableVATAmount", typeof(System.Decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PayableVATAmountColumn);
            this._RowNumberColumn = new System.Data.DataColumn("RowNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._RowNumberColumn);
            this._MethodDueDownPaymentAmountColumn = new System.Data.DataColumn("MethodDueDownPaymentAmount", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MethodDueDownPaymentAmountColumn);
            this._ExtraordinaryOperationColumn = new System.Data.DataColumn("ExtraordinaryOperation", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ExtraordinaryOperationColumn);
            // Version is the only byte-array column; every other column is DateTime, Int32,
            // Boolean or Decimal.
            this._VersionColumn = new System.Data.DataColumn("Version", typeof(System.Byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }
        #endregion

        #region XML Schema


        /// <summary>
        /// Schema hook named by the XmlSchemaProvider attribute on the class; XmlSerializer calls
        /// it with the schema set it is building. It merges the dataset schema into that set and
        /// returns a complex type. That type holds an optional, unbounded run of XML Schema
        /// elements followed by one required DiffGram element, both matched laxly. It also carries
        /// two fixed attributes naming the dataset namespace and this table.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetVATFileComunicationRowsDataTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A new dataset instance is created on every call, only to supply its schema and its
            // Namespace.
            global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataSet ds = new global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataSet();
            // Merges the dataset schema into the caller's set, so the set holds it alongside the
            // type returned here.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maximum occurrence.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MinOccurs of 1 combined with the default MaxOccurs of 1 makes exactly one DiffGram
            // element required.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute3 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute3.Name = "namespace";
            // Taken from the dataset instance, so the fixed attribute follows whatever namespace
            // the dataset declares.
            attribute3.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute3);
            global::System.Xml.Schema.XmlSchemaAttribute attribute4 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute4.Name = "tableTypeName";
            // Must stay equal to the table name passed to the base constructor.
            attribute4.FixedValue = "VATFileComunicationRows";
            type.Attributes.Add(attribute4);
            type.Particle = sequence;
            return type;
        }
        #endregion

        #region Funzioni Pubbliche

        /// <summary>
        /// DataTable.NewRow builds the row through NewRowFromBuilder below, so this cast succeeds.
        /// The row carries the column defaults but stays detached until
        /// AddVATFileComunicationRowsRow puts it in Rows.
        /// </summary>
        public VATFileComunicationRowsRow NewVATFileComunicationRowsRow()
        {
            return ((VATFileComunicationRowsRow)(this.NewRow()));
        }

        /// <summary>
        /// Row factory that DataTable uses when it builds a row through a DataRowBuilder, which is
        /// what makes rows created by NewRow instances of the typed class.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new VATFileComunicationRowsRow(builder);
        }

        /// <summary>
        /// Goes through DataRowCollection.Add, which raises the row events below and enforces the
        /// table's constraints. Add throws if the row already belongs to this or another table.
        /// </summary>
        public void AddVATFileComunicationRowsRow(VATFileComunicationRowsRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// DataRowCollection.Remove acts like Delete followed by AcceptChanges on the row. The row
        /// is therefore gone outright, and no pending deletion is left for a later update.
        /// </summary>
        public void RemoveVATFileComunicationRowsRow(VATFileComunicationRowsRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Lets the base raise the standard RowChanging event first, then republishes the same
        /// action with the row cast to the typed class. Handlers of the typed event therefore run
        /// after those of the untyped one.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.VATFileComunicationRowsRowChanging != null))
            {
                this.VATFileComunicationRowsRowChanging(this, new VATFileComunicationRowsRowChangeEventArgs(((VATFileComunicationRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same relay for RowChanged: the base event fires first, then the typed one with the same
        /// action value.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.VATFileComunicationRowsRowChanged != null))
            {
                this.VATFileComunicationRowsRowChanged(this, new VATFileComunicationRowsRowChangeEventArgs(((VATFileComunicationRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same relay for RowDeleting. At this point the row still holds its current values, so
        /// handlers can read them.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.VATFileComunicationRowsRowDeleting != null))
            {
                this.VATFileComunicationRowsRowDeleting(this, new VATFileComunicationRowsRowChangeEventArgs(((VATFileComunicationRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Same relay for RowDeleted. A row in the Deleted state throws when its current values are
        /// read, so handlers must ask for the Original version.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.VATFileComunicationRowsRowDeleted != null))
            {
                this.VATFileComunicationRowsRowDeleted(this, new VATFileComunicationRowsRowChangeEventArgs(((VATFileComunicationRowsRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Expects the framework to pass a VATFileComunicationRowsColumnChangeEventArgs. The
        /// explicit cast throws InvalidCastException for any other subclass of
        /// AlrilixDataColumnChangeEventArgs. The typed event fires only after
        /// base.FireColumnChanging returns.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.VATFileComunicationRowsColumnChanging != null))
            {
                this.VATFileComunicationRowsColumnChanging(this, (VATFileComunicationRowsColumnChangeEventArgs)e);
            }
        }

        /// <summary>
        /// Mirror of FireColumnChanging for the after-change notification, with the same
        /// requirement on the argument type.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.VATFileComunicationRowsColumnChanged != null))
            {
                this.VATFileComunicationRowsColumnChanged(this, (VATFileComunicationRowsColumnChangeEventArgs)e);
            }
        }
		#endregion
	}
    #endregion
}
