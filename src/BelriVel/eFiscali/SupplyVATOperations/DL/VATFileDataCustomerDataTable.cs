/*
 * Defines a typed ADO.NET table of per-customer VAT figures built on the framework's
 * EntityDataTable. It creates its columns, gives them captions, length limits and defaults, and
 * names a two-column key. InitClass drives setup in a fixed order: the unbound column, then the
 * bound columns, then column configuration, then keys. InitVars and NullVars re-attach or clear
 * the cached column fields, so the typed properties follow the table's actual Columns collection.
 * Rows are created through NewRowFromBuilder as VATFileDataCustomerRow, which lets the indexer and
 * row helpers cast them, and the base row and column notifications are relayed, after base
 * handling, to typed events whose handler lists are updated without locks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[XmlSchemaProvider("GetVATFileDataCustomerDataTableSchema")]
	[global::System.Serializable()]
	public class VATFileDataCustomerDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
		
		/// <summary>
		/// Cached column references. AddBoundColumns and AddUnboundColumns set them while building
		/// the table, InitVars re-reads them by name from Columns, and NullVars clears them. Any of
		/// them can therefore be null, which is why ConfigureColumns checks each one before use.
		/// </summary>
		private global::System.Data.DataColumn _CustomerProgrColumn;
		
		private global::System.Data.DataColumn _FiscalCodeColumn;
		
		private global::System.Data.DataColumn _MadeDateColumn;
		
		private global::System.Data.DataColumn _MadeUserColumn;
		
		private global::System.Data.DataColumn _SupplyProgrColumn;
		
		private global::System.Data.DataColumn _UpdateDateColumn;
		
		private global::System.Data.DataColumn _UpdateUserColumn;

        private global::System.Data.DataColumn _VATRegNoColumn;
		
		private global::System.Data.DataColumn _CompanyCodeColumn;
		
		private global::System.Data.DataColumn _CustSupplCodeColumn;
		
		private global::System.Data.DataColumn _CustSupplTypeColumn;
		
		private global::System.Data.DataColumn _SourceApplTypeColumn;
		
		private global::System.Data.DataColumn _VATYearColumn;
		
		private global::System.Data.DataColumn _CL004001Column;
		
		private global::System.Data.DataColumn _CL004002Column;
		
		private global::System.Data.DataColumn _CL005001Column;
		
		private global::System.Data.DataColumn _CL006001Column;
		
		private global::System.Data.DataColumn _CL007001Column;
		
		private global::System.Data.DataColumn _CL008001Column;
		
		private global::System.Data.DataColumn _CL008002Column;
		
		private global::System.Data.DataColumn _CL009001Column;
		
		private global::System.Data.DataColumn _CL010001Column;

		private global::System.Data.DataColumn _CL011001Column;

        /// <summary>
        /// Denomination is the only column created by AddUnboundColumns; every other column here
        /// comes from AddBoundColumns.
        /// </summary>
        private global::System.Data.DataColumn _DenominationColumn;

		/// <summary>
		/// Version is the only column of type byte[]; the rest hold int, string, DateTime or
		/// decimal values.
		/// </summary>
		private global::System.Data.DataColumn _VersionColumn;

        /// <summary>
        /// The three Customer_ name columns get only a caption and null allowance in
        /// ConfigureColumns, with no default value and no length limit.
        /// </summary>
        private global::System.Data.DataColumn _Customer_FamilyNameColumn;

        private global::System.Data.DataColumn _Customer_FirstNameColumn;

        private global::System.Data.DataColumn _Customer_CompanyNameColumn;

        /// <summary>
        /// Backing delegates for the six typed events. Each starts null, is replaced as a whole by
        /// the compare-and-swap loops in the event accessors, and is checked for null before the
        /// matching On or Fire override invokes it.
        /// </summary>
        private VATFileDataCustomerRowChangeEventHandler _rowChangingHandler;

        private VATFileDataCustomerRowChangeEventHandler _rowChangedHandler;

        private VATFileDataCustomerRowChangeEventHandler _rowDeletingHandler;

        private VATFileDataCustomerRowChangeEventHandler _rowDeletedHandler;

        private VATFileDataCustomerColumnChangeEventHandler _columnChangingHandler;

        private VATFileDataCustomerColumnChangeEventHandler _columnChangedHandler;

		/// <summary>
		/// Passes the fixed table name VATFileDataCustomer to the base. The same name is the fixed
		/// tableTypeName in the XML schema, and CreateInstance uses this constructor.
		/// </summary>
		public VATFileDataCustomerDataTable() : 
				base("VATFileDataCustomer") {
		}
		
		/// <summary>
		/// Unlike the public constructors, supplies no table name of its own; the given table goes
		/// straight to the base constructor.
		/// </summary>
		protected internal VATFileDataCustomerDataTable(global::System.Data.DataTable table) : 
				base(table) {
		}

        /// <summary>
        /// Deserialization constructor. DataTable implements ISerializable, so the runtime builds
        /// instances through this signature when reading a serialized table.
        /// </summary>
        protected internal VATFileDataCustomerDataTable(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// Uses the same table name as the parameterless constructor and forwards doInitClass
        /// unchanged to the base constructor.
        /// </summary>
        public VATFileDataCustomerDataTable(bool doInitClass) :
            base("VATFileDataCustomer", doInitClass)
        {
        }

        /// <summary>
        /// Typed row access by position. Rows[rowNumber] throws IndexOutOfRangeException outside 0
        /// to Count-1. The cast holds for rows this table creates, because NewRowFromBuilder makes
        /// them VATFileDataCustomerRow instances.
        /// </summary>
        public VATFileDataCustomerRow this[int rowNumber] {
			get {
                return ((VATFileDataCustomerRow)(this.Rows[rowNumber]));
			}
		}

        /// <summary>
        /// Casts the base's CurrentEntityDataSet to TelematicVATFileDataSet. A null data set comes
        /// back as null, while a data set of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public TelematicVATFileDataSet ActualDataSet
        {
            get
            {
                return ((TelematicVATFileDataSet)(this.CurrentEntityDataSet));
            }
        }

        /// <summary>
        /// The column properties only return the cached fields. They reflect the last
        /// AddBoundColumns, AddUnboundColumns, InitVars or NullVars call and can return null after
        /// NullVars.
        /// </summary>
        public global::System.Data.DataColumn CustomerProgrColumn {
			get {
				return this._CustomerProgrColumn;
			}
		}
		
		public global::System.Data.DataColumn FiscalCodeColumn {
			get {
				return this._FiscalCodeColumn;
			}
		}
		
		public global::System.Data.DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
		
		public global::System.Data.DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
		
		public global::System.Data.DataColumn SupplyProgrColumn {
			get {
				return this._SupplyProgrColumn;
			}
		}
		
		public global::System.Data.DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
		
		public global::System.Data.DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}

        public global::System.Data.DataColumn VATRegNoColumn {
            get {
                return this._VATRegNoColumn;
            }
        }
		
		public global::System.Data.DataColumn CompanyCodeColumn {
			get {
				return this._CompanyCodeColumn;
			}
		}
		
		public global::System.Data.DataColumn CustSupplCodeColumn {
			get {
				return this._CustSupplCodeColumn;
			}
		}
		
		public global::System.Data.DataColumn CustSupplTypeColumn {
			get {
				return this._CustSupplTypeColumn;
			}
		}
		
		public global::System.Data.DataColumn SourceApplTypeColumn {
			get {
				return this._SourceApplTypeColumn;
			}
		}
		
		public global::System.Data.DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}
		
		public global::System.Data.DataColumn CL004001Column {
			get {
				return this._CL004001Column;
			}
		}
		
		public global::System.Data.DataColumn CL004002Column {
			get {
				return this._CL004002Column;
			}
		}
		
		public global::System.Data.DataColumn CL005001Column {
			get {
				return this._CL005001Column;
			}
		}
		
		public global::System.Data.DataColumn CL006001Column {
			get {
				return this._CL006001Column;
			}
		}
		
		public global::System.Data.DataColumn CL007001Column {
			get {
				return this._CL007001Column;
			}
		}
		
		public global::System.Data.DataColumn CL008001Column {
			get {
				return this._CL008001Column;
			}
		}
		
		public global::System.Data.DataColumn CL008002Column {
			get {
				return this._CL008002Column;
			}
		}
		
		public global::System.Data.DataColumn CL009001Column {
			get {
				return this._CL009001Column;
			}
		}
		
		public global::System.Data.DataColumn CL010001Column {
			get {
				return this._CL010001Column;
			}
		}

		public global::System.Data.DataColumn CL011001Column {
			get {
				return this._CL011001Column;
			}
		}

        /// <summary>
        /// Denomination is the table's first column because InitClass runs AddUnboundColumns before
        /// AddBoundColumns.
        /// </summary>
        public global::System.Data.DataColumn DenominationColumn {
            get {
                return this._DenominationColumn;
            }
        }

		/// <summary>
		/// Version holds binary data, and ConfigureColumns gives it neither caption text nor a
		/// default.
		/// </summary>
		public global::System.Data.DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}

        public global::System.Data.DataColumn Customer_FamilyNameColumn {
            get {
                return this._Customer_FamilyNameColumn;
            }
        }

        public global::System.Data.DataColumn Customer_FirstNameColumn {
            get {
                return this._Customer_FirstNameColumn;
            }
        }

        public global::System.Data.DataColumn Customer_CompanyNameColumn {
            get {
                return this._Customer_CompanyNameColumn;
            }
        }
        /// <summary>
        /// Add and remove swap the handler list without locks. Each pass builds a new delegate from
        /// a snapshot of the field, and CompareExchange stores it only if the field still holds
        /// that snapshot; otherwise the loop retries with the fresh value.
        /// </summary>
        public event VATFileDataCustomerRowChangeEventHandler VATFileDataCustomerRowChanging
        {
            add
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                // Example: two threads subscribe at once and both read null. Only one exchange
                // succeeds. The other sees a non-null value returned, loops, and combines its
                // handler onto the winner's delegate, so neither handler is lost.
                do
                {
                    prevHandler = this._rowChangingHandler;
                    // Combine with a null previous value yields just value, so the first
                    // subscriber needs no special case.
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowChangingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            // Removal uses the same snapshot-and-retry loop as add.
            remove
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowChangingHandler;
                    // Delegate.Remove returns the list unchanged when value is not subscribed.
                    // When it removes the last handler it returns null, which makes OnRowChanging
                    // skip the typed call.
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowChangingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

        /// <summary>
        /// Same lock-free pattern, for the handler that OnRowChanged invokes.
        /// </summary>
        public event VATFileDataCustomerRowChangeEventHandler VATFileDataCustomerRowChanged
        {
            add
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowChangedHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowChangedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            remove
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowChangedHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowChangedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

        /// <summary>
        /// Same lock-free pattern, for the handler that OnRowDeleting invokes.
        /// </summary>
        public event VATFileDataCustomerRowChangeEventHandler VATFileDataCustomerRowDeleting
        {
            add
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowDeletingHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowDeletingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            remove
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowDeletingHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowDeletingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

        /// <summary>
        /// Same lock-free pattern, for the handler that OnRowDeleted invokes.
        /// </summary>
        public event VATFileDataCustomerRowChangeEventHandler VATFileDataCustomerRowDeleted
        {
            add
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowDeletedHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowDeletedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            remove
            {
                VATFileDataCustomerRowChangeEventHandler prevHandler;
                VATFileDataCustomerRowChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._rowDeletedHandler;
                    newHandler = (VATFileDataCustomerRowChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerRowChangeEventHandler>(ref this._rowDeletedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

        /// <summary>
        /// Column events use the same loops with the column handler type; FireColumnChanging
        /// invokes this list.
        /// </summary>
        public event VATFileDataCustomerColumnChangeEventHandler VATFileDataCustomerColumnChanging
        {
            add
            {
                VATFileDataCustomerColumnChangeEventHandler prevHandler;
                VATFileDataCustomerColumnChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._columnChangingHandler;
                    newHandler = (VATFileDataCustomerColumnChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerColumnChangeEventHandler>(ref this._columnChangingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            remove
            {
                VATFileDataCustomerColumnChangeEventHandler prevHandler;
                VATFileDataCustomerColumnChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._columnChangingHandler;
                    newHandler = (VATFileDataCustomerColumnChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerColumnChangeEventHandler>(ref this._columnChangingHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

        /// <summary>
        /// Same pattern; FireColumnChanged invokes this list.
        /// </summary>
        public event VATFileDataCustomerColumnChangeEventHandler VATFileDataCustomerColumnChanged
        {
            add
            {
                VATFileDataCustomerColumnChangeEventHandler prevHandler;
                VATFileDataCustomerColumnChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._columnChangedHandler;
                    newHandler = (VATFileDataCustomerColumnChangeEventHandler)System.Delegate.Combine(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerColumnChangeEventHandler>(ref this._columnChangedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
            remove
            {
                VATFileDataCustomerColumnChangeEventHandler prevHandler;
                VATFileDataCustomerColumnChangeEventHandler newHandler;
                do
                {
                    prevHandler = this._columnChangedHandler;
                    newHandler = (VATFileDataCustomerColumnChangeEventHandler)System.Delegate.Remove(prevHandler, value);
                }
                while ((object)System.Threading.Interlocked.CompareExchange<VATFileDataCustomerColumnChangeEventHandler>(ref this._columnChangedHandler, newHandler, prevHandler) != (object)prevHandler);
            }
        }

		/// <summary>
		/// DataTable calls CreateInstance when it needs an empty table of the same type, as in
		/// Clone or Copy. Using the parameterless constructor keeps the VATFileDataCustomer name on
		/// the new table.
		/// </summary>
		protected override global::System.Data.DataTable CreateInstance() {
			return new VATFileDataCustomerDataTable();
		}

        /// <summary>
        /// Tells DataTable which row class this table holds. It must agree with NewRowFromBuilder,
        /// which is where VATFileDataCustomerRow instances are actually built.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(VATFileDataCustomerRow);
        }

        /// <summary>
        /// Runs the base key setup first, then names CustomerProgr and SupplyProgr, in that order,
        /// as the key columns. InitClass calls this last, so both columns already exist when their
        /// names are passed.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            // The two names must match the ColumnName values used in AddBoundColumns; renaming a
            // column there without changing it here would break the key setup.
            this.SetPrimaryKeys(new string[]{"CustomerProgr","SupplyProgr"});
        }

        /// <summary>
        /// Re-binds every cached column field by name from whatever Columns already holds. The
        /// DataColumnCollection string indexer returns null for a name it lacks, so an absent
        /// column leaves its field null instead of throwing.
        /// </summary>
        public override void InitVars()
        {
            this._CustomerProgrColumn = base.Columns["CustomerProgr"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._SupplyProgrColumn = base.Columns["SupplyProgr"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
            this._CustSupplTypeColumn = base.Columns["CustSupplType"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._CL004001Column = base.Columns["CL004001"];
            this._CL004002Column = base.Columns["CL004002"];
            this._CL005001Column = base.Columns["CL005001"];
            this._CL006001Column = base.Columns["CL006001"];
            this._CL007001Column = base.Columns["CL007001"];
            this._CL008001Column = base.Columns["CL008001"];
            this._CL008002Column = base.Columns["CL008002"];
            this._CL009001Column = base.Columns["CL009001"];
            this._CL010001Column = base.Columns["CL010001"];
            this._CL011001Column = base.Columns["CL011001"];
            this._DenominationColumn = base.Columns["Denomination"];
            this._VersionColumn = base.Columns["Version"];
            this._Customer_FamilyNameColumn = base.Columns["Customer_FamilyName"];
            this._Customer_FirstNameColumn = base.Columns["Customer_FirstName"];
            this._Customer_CompanyNameColumn = base.Columns["Customer_CompanyName"];
        }

        /// <summary>
        /// Clears all cached column fields without touching Columns itself. The column properties
        /// return null until InitVars or the Add*Columns methods run again.
        /// </summary>
        public override void NullVars()
        {
            this._CustomerProgrColumn = null;
            this._FiscalCodeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._SupplyProgrColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._VATRegNoColumn = null;
            this._CompanyCodeColumn = null;
            this._CustSupplCodeColumn = null;
            this._CustSupplTypeColumn = null;
            this._SourceApplTypeColumn = null;
            this._VATYearColumn = null;
            this._CL004001Column = null;
            this._CL004002Column = null;
            this._CL005001Column = null;
            this._CL006001Column = null;
            this._CL007001Column = null;
            this._CL008001Column = null;
            this._CL008002Column = null;
            this._CL009001Column = null;
            this._CL010001Column = null;
            this._CL011001Column = null;
            this._DenominationColumn = null;
            this._VersionColumn = null;
            this._Customer_FamilyNameColumn = null;
            this._Customer_FirstNameColumn = null;
            this._Customer_CompanyNameColumn = null;
        }

        /// <summary>
        /// Order matters. Columns must exist before ConfigureColumns, whose null checks would
        /// otherwise skip them, and keys are set last. Unbound columns go first, so Denomination
        /// takes column position 0.
        /// </summary>
        public override void InitClass()
        {
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Applies captions, null allowance, defaults and string length limits. Each block is
        /// skipped when its field is null, so a missing column does not cause a
        /// NullReferenceException.
        /// </summary>
        public override void ConfigureColumns()
        {
            if ((this._CustomerProgrColumn != null))
            {
                this._CustomerProgrColumn.AllowDBNull = true;
                this._CustomerProgrColumn.Caption = "N. cliente";
                // A null DefaultValue leaves new rows with no value in this column until one is
                // assigned.
                this._CustomerProgrColumn.DefaultValue = null;
            }
            if ((this._FiscalCodeColumn != null))
            {
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                // MaxLength limits this string column: assigning a longer string, for example 17
                // characters, throws ArgumentException. VATRegNo has the same limit of 16.
                this._FiscalCodeColumn.MaxLength = 16;
            }
            if ((this._MadeDateColumn != null))
            {
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null))
            {
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._SupplyProgrColumn != null))
            {
                this._SupplyProgrColumn.AllowDBNull = true;
                this._SupplyProgrColumn.Caption = "Progressivo fornitura telematica";
                this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._UpdateDateColumn != null))
            {
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null))
            {
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._VATRegNoColumn != null))
            {
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 16;
            }
            if ((this._CompanyCodeColumn != null))
            {
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // Length limits differ by column: 10 here, 13 for CustSupplCode and 60 for
                // Denomination.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CustSupplCodeColumn != null))
            {
                this._CustSupplCodeColumn.AllowDBNull = true;
                this._CustSupplCodeColumn.Caption = "Codice cliente";
                this._CustSupplCodeColumn.DefaultValue = null;
                this._CustSupplCodeColumn.MaxLength = 13;
            }
            if ((this._CustSupplTypeColumn != null))
            {
                this._CustSupplTypeColumn.AllowDBNull = true;
                // CustSupplType and SourceApplType set no DefaultValue, so they keep the column's
                // own default.
                this._CustSupplTypeColumn.Caption = "Tipo cliente/fornitore";
            }
            if ((this._SourceApplTypeColumn != null))
            {
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Tipo applicazione sorgente";
            }
            if ((this._VATYearColumn != null))
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._CL004001Column != null))
            {
                this._CL004001Column.AllowDBNull = true;
                this._CL004001Column.Caption = "Op. imponibili";
                // Each numeric CL column gets a default parsed from a comma-decimal string with
                // eight zero decimals rather than no value, so a new row's amounts are filled in
                // before anything is assigned. The parsed result must convert to decimal, the
                // column's type, and the parse runs again on every ConfigureColumns call.
                this._CL004001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL004002Column != null))
            {
                this._CL004002Column.AllowDBNull = true;
                this._CL004002Column.Caption = "Imposta op. imponibili";
                this._CL004002Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL005001Column != null))
            {
                this._CL005001Column.AllowDBNull = true;
                this._CL005001Column.Caption = "Op. non imponibili";
                this._CL005001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL006001Column != null))
            {
                this._CL006001Column.AllowDBNull = true;
                this._CL006001Column.Caption = "Op. esenti";
                this._CL006001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL007001Column != null))
            {
                this._CL007001Column.AllowDBNull = true;
                this._CL007001Column.Caption = "Op. imponibili con IVA non esposta in fattura";
                this._CL007001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL008001Column != null))
            {
                this._CL008001Column.AllowDBNull = true;
                this._CL008001Column.Caption = "Op. imponibili (note variazione)";
                // CL008001 to CL011001 take the same default as CL004001 to CL007001; their
                // captions mark them as the variation-note counterparts.
                this._CL008001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL008002Column != null))
            {
                this._CL008002Column.AllowDBNull = true;
                this._CL008002Column.Caption = "Imposta op. imponibili (note variazione)";
                this._CL008002Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL009001Column != null))
            {
                this._CL009001Column.AllowDBNull = true;
                this._CL009001Column.Caption = "Op. non imponibili (note variazione)";
                this._CL009001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
            if ((this._CL010001Column != null))
            {
                this._CL010001Column.AllowDBNull = true;
                this._CL010001Column.Caption = "Op. esenti (note variazione)";
                this._CL010001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            }
			if ((this._CL011001Column != null)) {
				this._CL011001Column.AllowDBNull = true;
                this._CL011001Column.Caption = "Op. imponibili con IVA non esposta in fattura (note var.)";
				this._CL011001Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
			}
            if ((this._DenominationColumn != null))
            {
                this._DenominationColumn.AllowDBNull = true;
                this._DenominationColumn.Caption = "Denominazione";
                this._DenominationColumn.DefaultValue = null;
                this._DenominationColumn.MaxLength = 60;
            }
            // The three customer name columns get a caption and null allowance only.
            if ((this._Customer_FamilyNameColumn != null))
            {
                this._Customer_FamilyNameColumn.AllowDBNull = true;
                this._Customer_FamilyNameColumn.Caption = "Cognome";
            }
            if ((this._Customer_FirstNameColumn != null))
            {
                this._Customer_FirstNameColumn.AllowDBNull = true;
                this._Customer_FirstNameColumn.Caption = "Nome";
            }
            if ((this._Customer_CompanyNameColumn != null))
            {
                this._Customer_CompanyNameColumn.AllowDBNull = true;
                this._Customer_CompanyNameColumn.Caption = "Ragione sociale";
            }
            // Version is configured last even though it is added before the name columns; the
            // order of these blocks does not change column positions.
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Adds Denomination as a string column. A second call would add a second column with the
        /// same name, which DataColumnCollection rejects with DuplicateNameException.
        /// </summary>
        public override void AddUnboundColumns()
        {
            this._DenominationColumn = new global::System.Data.DataColumn("Denomination", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._DenominationColumn);
        }

        /// <summary>
        /// Creates each bound column with its type and adds it, setting the cached field at the
        /// same time, so InitVars is not needed after building. CustomerProgr, SupplyProgr,
        /// MadeUser, UpdateUser, CustSupplType, SourceApplType and VATYear are int; the CL amounts
        /// are decimal.
        /// </summary>
        public override void AddBoundColumns()
        {
            // MappingType.Element makes the column serialize as a child element in XML rather than
            // as an attribute.
            this._CustomerProgrColumn = new global::System.Data.DataColumn("CustomerProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustomerProgrColumn);
            this._FiscalCodeColumn = new global::System.Data.DataColumn("FiscalCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._MadeDateColumn = new global::System.Data.DataColumn("MadeDate", typeof(DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new global::System.Data.DataColumn("MadeUser", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._SupplyProgrColumn = new global::System.Data.DataColumn("SupplyProgr", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SupplyProgrColumn);
            this._UpdateDateColumn = new global::System.Data.DataColumn("UpdateDate", typeof(DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new global::System.Data.DataColumn("UpdateUser", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._VATRegNoColumn = new global::System.Data.DataColumn("VATRegNo", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._CompanyCodeColumn = new global::System.Data.DataColumn("CompanyCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CustSupplCodeColumn = new global::System.Data.DataColumn("CustSupplCode", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplCodeColumn);
            this._CustSupplTypeColumn = new global::System.Data.DataColumn("CustSupplType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CustSupplTypeColumn);
            this._SourceApplTypeColumn = new global::System.Data.DataColumn("SourceApplType", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._VATYearColumn = new global::System.Data.DataColumn("VATYear", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._CL004001Column = new global::System.Data.DataColumn("CL004001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL004001Column);
            this._CL004002Column = new global::System.Data.DataColumn("CL004002", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL004002Column);
            this._CL005001Column = new global::System.Data.DataColumn("CL005001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL005001Column);
            this._CL006001Column = new global::System.Data.DataColumn("CL006001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL006001Column);
            this._CL007001Column = new global::System.Data.DataColumn("CL007001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL007001Column);
            this._CL008001Column = new global::System.Data.DataColumn("CL008001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL008001Column);
            this._CL008002Column = new global::System.Data.DataColumn("CL008002", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL008002Column);
            this._CL009001Column = new global::System.Data.DataColumn("CL009001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL009001Column);
            this._CL010001Column = new global::System.Data.DataColumn("CL010001", typeof(decimal), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._CL010001Column);
			this._CL011001Column = new global::System.Data.DataColumn("CL011001", typeof(decimal), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._CL011001Column);

			// Version is the only binary column; the name columns that follow are strings.
			this._VersionColumn = new global::System.Data.DataColumn("Version", typeof(byte[]), null, global::System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
            this._Customer_FamilyNameColumn = new global::System.Data.DataColumn("Customer_FamilyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_FamilyNameColumn);
            this._Customer_FirstNameColumn = new global::System.Data.DataColumn("Customer_FirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_FirstNameColumn);
            this._Customer_CompanyNameColumn = new global::System.Data.DataColumn("Customer_CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this._Customer_CompanyNameColumn);
        }

        /// <summary>
        /// XmlSerializer calls this method, named in the XmlSchemaProvider attribute, to get the
        /// table's XML type. It adds the whole data set schema to xs and returns a complex type
        /// that accepts schema elements followed by a diffgram.
        /// </summary>
        public static XmlSchemaComplexType GetVATFileDataCustomerDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new TelematicVATFileDataSet is built on every call, used only to read its schema
            // and its Namespace.
            TelematicVATFileDataSet ds = new TelematicVATFileDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            // MinOccurs 0 with MaxOccurs decimal.MaxValue allows any number of XML Schema
            // elements, including none, because XmlSchemaParticle treats decimal.MaxValue as
            // unbounded.
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // The diffgram element is required; with MaxOccurs left at its default of 1, it
            // appears exactly once.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // Both attributes are fixed, so an instance must carry the data set's namespace and
            // the table type name VATFileDataCustomer.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "VATFileDataCustomer";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

		/// <summary>
		/// NewRow builds the row through NewRowFromBuilder, so the cast holds. The row stays
		/// detached until AddVATFileDataCustomerRow adds it.
		/// </summary>
		public VATFileDataCustomerRow NewVATFileDataCustomerRow() {
			return ((VATFileDataCustomerRow)(this.NewRow()));
		}

        /// <summary>
        /// DataTable calls this for each new row, which is what makes this table's rows
        /// VATFileDataCustomerRow instances.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            return new VATFileDataCustomerRow(builder);
        }

        /// <summary>
        /// Rows.Add attaches a detached row. It throws if the row already belongs to a table or
        /// breaks a constraint.
        /// </summary>
        public void AddVATFileDataCustomerRow(VATFileDataCustomerRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Rows.Remove takes the row out at once instead of marking it Deleted, so the removal does
        /// not appear as a deleted row in GetChanges.
        /// </summary>
        public void RemoveVATFileDataCustomerRow(VATFileDataCustomerRow row)
        {
            this.Rows.Remove(row);
        }

		/// <summary>
		/// Base handling runs first, then the typed handler. The typed args reuse the same row,
		/// cast to VATFileDataCustomerRow, and the same action.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this._rowChangingHandler != null)) {
                this._rowChangingHandler(this, new VATFileDataCustomerRowChangeEventArgs(((VATFileDataCustomerRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same relay for a completed row change.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this._rowChangedHandler != null)) {
                this._rowChangedHandler(this, new VATFileDataCustomerRowChangeEventArgs(((VATFileDataCustomerRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same relay for the deleting notification; e.Action is passed on unchanged.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this._rowDeletingHandler != null)) {
                this._rowDeletingHandler(this, new VATFileDataCustomerRowChangeEventArgs(((VATFileDataCustomerRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Same relay after a deletion.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this._rowDeletedHandler != null)) {
                this._rowDeletedHandler(this, new VATFileDataCustomerRowChangeEventArgs(((VATFileDataCustomerRow)(e.Row)), e.Action));
			}
		}

        /// <summary>
        /// The base hook gets the framework's column-change args first. The direct cast then
        /// requires e to be a VATFileDataCustomerColumnChangeEventArgs; any other args type throws
        /// InvalidCastException before typed handlers run.
        /// </summary>
        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this._columnChangingHandler != null))
            {
                this._columnChangingHandler(this, ((VATFileDataCustomerColumnChangeEventArgs)(e)));
            }
        }

        /// <summary>
        /// Same relay for completed column changes, with the same cast requirement on e.
        /// </summary>
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this._columnChangedHandler != null))
            {
                this._columnChangedHandler(this, ((VATFileDataCustomerColumnChangeEventArgs)(e)));
            }
        }
	}
}
