/*
 * Wraps one record of a typed ADO.NET table as a strongly typed row, with one property per column.
 * The table creates the row through a DataRowBuilder. The constructor casts the owning table once
 * and keeps it, and each property then gets its column object from that cached table. Getters turn
 * DBNull into a C# null and otherwise cast the stored object to its wrapper, string, byte-array or
 * enum type; enum columns go through EnumManager on the way out. Setters write the given value
 * into the column through the row indexer, leaving any checks and change tracking to the table and
 * base row.
 */
using System;
using System.Data;
using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Typed row for BLFileDataRowsDataTable. Client code cannot construct it directly, because the
    /// only constructor needs the DataRowBuilder that ADO.NET supplies only while a table is
    /// creating a row. The Serializable attribute marks the type for runtime serialization and adds
    /// no members.
    /// </summary>
    [Serializable()]
    public class BLFileDataRowsRow : BelriVel.Framework.DataProvider.AlrilixDataRow
    {
        /// <summary>
        /// Owning table, cast once in the constructor so accessors can reach the typed column
        /// objects without recasting Table on every read or write. It is assigned only in the
        /// constructor, so it stays fixed for the life of the row.
        /// </summary>
        private BLFileDataRowsDataTable _parentTable;

        /// <summary>
        /// Accessible from this assembly and from subclasses. The base constructor runs first and
        /// attaches the row to its table, so Table is already set when the body casts it.
        /// </summary>
        protected internal BLFileDataRowsRow(DataRowBuilder rb) : 
                base(rb)
        {
            // This cast throws InvalidCastException if the builder belongs to a table of any other
            // type. A row of this class can therefore only exist inside a BLFileDataRowsDataTable
            // or a subclass of it.
            _parentTable = ((BLFileDataRowsDataTable)(this.Table));
        }

        /// <summary>
        /// Virtual accessor for the cached table, and the source of the column objects for every
        /// property below, so an override redirects all of them at once. If an override returns a
        /// table that does not own this row, IsNull and the indexer receive foreign columns and
        /// throw ArgumentException.
        /// </summary>
        public virtual BLFileDataRowsDataTable BLFileDataRowsTable
        {
            get
            {
                return _parentTable;
            }
        }

        /// <summary>
        /// Every property below follows one pattern. The getter asks IsNull on its column and
        /// returns null for DBNull, so callers never see DBNull.Value; otherwise it casts the
        /// stored object. The setter assigns to the same column through the row indexer. Example:
        /// if the SupplyProgr column holds DBNull, SupplyProgr returns null and no cast is
        /// attempted.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                // base.IsNull binds to the base type's method without virtual dispatch, so a
                // subclass that hides IsNull does not change how these getters detect a missing
                // value.
                if (base.IsNull(BLFileDataRowsTable.SupplyProgrColumn))
                    return null;
                // A cast from object never applies user-defined conversions. It therefore succeeds
                // only when the column really holds an AlrilixInt; a boxed int stored there would
                // throw InvalidCastException rather than convert.
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.SupplyProgrColumn]));
            }
            set
            {
                // The setter does no null check or conversion of its own. The argument, null
                // included, reaches the row indexer unchanged, and the indexer decides how to
                // store it.
                this[this.BLFileDataRowsTable.SupplyProgrColumn] = value;
            }
        }

        /// <summary>
        /// ModuleNumber uses the same AlrilixInt read path as SupplyProgr but its own column.
        /// Writing one of them never changes the other.
        /// </summary>
        public AlrilixInt ModuleNumber
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.ModuleNumberColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.ModuleNumberColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.ModuleNumberColumn] = value;
            }
        }

        /// <summary>
        /// Strings come back as stored: only DBNull becomes null. An empty or whitespace-only
        /// CustCode is returned unchanged, so callers that treat blanks as missing must test for
        /// that themselves.
        /// </summary>
        public string CustCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CustCodeColumn))
                    return null;
                // The string cast throws InvalidCastException if the column holds any non-string
                // object, because casting from object never converts.
                return ((string)(this[this.BLFileDataRowsTable.CustCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.CustCodeColumn] = value;
            }
        }

        /// <summary>
        /// Enum columns take a different read path. The raw column object goes to
        /// EnumManager.GetEnumValueFromValue together with the target type
        /// Nullable&lt;CustSupplType&gt;, and the returned object is cast to that nullable enum.
        /// </summary>
        public Nullable<CustSupplType> CustType
        {
            get
            {
                // The DBNull test runs first, so this getter never passes a missing column value
                // to EnumManager.
                if (base.IsNull(BLFileDataRowsTable.CustTypeColumn))
                    return null;
                // Unboxing to Nullable<CustSupplType> works when EnumManager returns a boxed
                // CustSupplType or null; any other returned type throws InvalidCastException here.
                return (Nullable<CustSupplType>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.CustTypeColumn], typeof(Nullable<CustSupplType>));
            }
            set
            {
                // Unlike the getter, the setter bypasses EnumManager. The nullable enum is boxed
                // and assigned as it is, not translated back through EnumManager.
                this[this.BLFileDataRowsTable.CustTypeColumn] = value;
            }
        }

        /// <summary>
        /// CustVATYear is read as an AlrilixInt like SupplyProgr. No range or year check happens
        /// here, so any value the column accepts is returned unchanged.
        /// </summary>
        public AlrilixInt CustVATYear
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CustVATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.CustVATYearColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.CustVATYearColumn] = value;
            }
        }

        /// <summary>
        /// FirstName is its own column, separate from Customer_FirstName and Supplier_FirstName
        /// further down. Assigning one leaves the others as they were.
        /// </summary>
        public string FirstName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.FirstNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.FirstNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.FirstNameColumn] = value;
            }
        }

        /// <summary>
        /// ForeignStateCode is a plain string column. Nothing in this row ties it to any of the
        /// ISO-code or nation columns below, so keeping them consistent is up to the caller.
        /// </summary>
        public string ForeignStateCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.ForeignStateCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.ForeignStateCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.ForeignStateCodeColumn] = value;
            }
        }

        /// <summary>
        /// MadeDate is typed AlrilixDateTime, while the birth-date properties use AlrilixDate. Each
        /// cast must match the type the column stores, so the two wrappers are not interchangeable.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.MadeDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.BLFileDataRowsTable.MadeDateColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// MadeUser, MadeDate, UpdateDate and UpdateUser are only read and written through these
        /// accessors. The row itself never fills them in on insert or change.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.MadeUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.MadeUserColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.MadeUserColumn] = value;
            }
        }

        /// <summary>
        /// SupplCode is read like CustCode but from its own column. The row checks neither one for
        /// presence or format.
        /// </summary>
        public string SupplCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.SupplCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.SupplCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.SupplCodeColumn] = value;
            }
        }

        /// <summary>
        /// SupplCompanyCode and CustCompanyCode are separate columns, and no accessor derives one
        /// from the other.
        /// </summary>
        public string SupplCompanyCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.SupplCompanyCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.SupplCompanyCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.SupplCompanyCodeColumn] = value;
            }
        }

        /// <summary>
        /// SupplType reuses the CustSupplType enum and the same EnumManager read path as CustType,
        /// but on its own column. The two can hold different values in the same row.
        /// </summary>
        public Nullable<CustSupplType> SupplType
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.SupplTypeColumn))
                    return null;
                return (Nullable<CustSupplType>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.SupplTypeColumn], typeof(Nullable<CustSupplType>));
            }
            set
            {
                this[this.BLFileDataRowsTable.SupplTypeColumn] = value;
            }
        }

        /// <summary>
        /// UpdateDate has the same AlrilixDateTime type as MadeDate, and nothing here enforces any
        /// ordering between the two values.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.UpdateDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.BLFileDataRowsTable.UpdateDateColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.UpdateDateColumn] = value;
            }
        }

        /// <summary>
        /// UpdateUser is an AlrilixInt column. A null result means only that the column holds
        /// DBNull.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.UpdateUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.UpdateUserColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// A2 starts a run of thirty-four AlrilixDecimal properties, A2 through A35, all with the
        /// same shape: a null check, a direct cast and a plain assignment. A90 through A93 further
        /// down follow the same shape.
        /// </summary>
        public AlrilixDecimal A2
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A2Column))
                    return null;
                // The cast needs an AlrilixDecimal in the column. A boxed decimal or double stored
                // there would throw InvalidCastException instead of converting.
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A2Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A2Column] = value;
            }
        }

        /// <summary>
        /// A3 reads and writes only its own column; setting it leaves A2 and every other amount
        /// column untouched.
        /// </summary>
        public AlrilixDecimal A3
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A3Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A3Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A3Column] = value;
            }
        }

        /// <summary>
        /// These accessors do no arithmetic, rounding or scale adjustment: A4 returns exactly the
        /// object held in the column.
        /// </summary>
        public AlrilixDecimal A4
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A4Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A4Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A4Column] = value;
            }
        }

        /// <summary>
        /// A null from A5 means the column holds DBNull, which is not the same as a stored zero
        /// amount. Code that totals these columns has to handle both cases.
        /// </summary>
        public AlrilixDecimal A5
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A5Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A5Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A5Column] = value;
            }
        }

        /// <summary>
        /// Each getter reads the table property twice, once for IsNull and once for the indexer.
        /// Both calls resolve to the same cached table unless a subclass overrides that property.
        /// </summary>
        public AlrilixDecimal A6
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A6Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A6Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A6Column] = value;
            }
        }

        /// <summary>
        /// A7, like every amount property here, has no validation in its setter. Negative or
        /// oversized values are passed to the column as given.
        /// </summary>
        public AlrilixDecimal A7
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A7Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A7Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A7Column] = value;
            }
        }

        public AlrilixDecimal A8
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A8Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A8Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A8Column] = value;
            }
        }

        public AlrilixDecimal A9
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A9Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A9Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A9Column] = value;
            }
        }

        /// <summary>
        /// A10 follows the same null-then-cast pattern. A column holding DBNull yields null, and
        /// any stored AlrilixDecimal is returned as is.
        /// </summary>
        public AlrilixDecimal A10
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A10Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A10Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A10Column] = value;
            }
        }

        public AlrilixDecimal A11
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A11Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A11Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A11Column] = value;
            }
        }

        public AlrilixDecimal A12
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A12Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A12Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A12Column] = value;
            }
        }

        public AlrilixDecimal A13
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A13Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A13Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A13Column] = value;
            }
        }

        public AlrilixDecimal A14
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A14Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A14Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A14Column] = value;
            }
        }

        /// <summary>
        /// A15 reads only its own column. No property in this row computes one amount column from
        /// others.
        /// </summary>
        public AlrilixDecimal A15
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A15Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A15Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A15Column] = value;
            }
        }

        public AlrilixDecimal A16
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A16Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A16Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A16Column] = value;
            }
        }

        public AlrilixDecimal A17
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A17Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A17Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A17Column] = value;
            }
        }

        public AlrilixDecimal A18
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A18Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A18Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A18Column] = value;
            }
        }

        public AlrilixDecimal A19
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A19Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A19Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A19Column] = value;
            }
        }

        /// <summary>
        /// A20: the setter passes null through to the indexer unchanged, just like a real value.
        /// </summary>
        public AlrilixDecimal A20
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A20Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A20Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A20Column] = value;
            }
        }

        public AlrilixDecimal A21
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A21Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A21Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A21Column] = value;
            }
        }

        public AlrilixDecimal A22
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A22Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A22Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A22Column] = value;
            }
        }

        public AlrilixDecimal A23
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A23Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A23Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A23Column] = value;
            }
        }

        public AlrilixDecimal A24
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A24Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A24Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A24Column] = value;
            }
        }

        /// <summary>
        /// A25 behaves like the other amount accessors: a missing value gives null, and a stored
        /// value of the wrong type throws InvalidCastException.
        /// </summary>
        public AlrilixDecimal A25
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A25Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A25Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A25Column] = value;
            }
        }

        public AlrilixDecimal A26
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A26Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A26Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A26Column] = value;
            }
        }

        public AlrilixDecimal A27
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A27Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A27Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A27Column] = value;
            }
        }

        public AlrilixDecimal A28
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A28Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A28Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A28Column] = value;
            }
        }

        public AlrilixDecimal A29
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A29Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A29Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A29Column] = value;
            }
        }

        /// <summary>
        /// A30 has no derived or cached state. Each read goes back to the column, so it reflects
        /// the row's current value after any assignment.
        /// </summary>
        public AlrilixDecimal A30
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A30Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A30Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A30Column] = value;
            }
        }

        public AlrilixDecimal A31
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A31Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A31Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A31Column] = value;
            }
        }

        public AlrilixDecimal A32
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A32Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A32Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A32Column] = value;
            }
        }

        public AlrilixDecimal A33
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A33Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A33Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A33Column] = value;
            }
        }

        public AlrilixDecimal A34
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A34Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A34Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A34Column] = value;
            }
        }

        /// <summary>
        /// A35 is the last of the A2–A35 run; the next properties return to string and enum
        /// columns.
        /// </summary>
        public AlrilixDecimal A35
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A35Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A35Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A35Column] = value;
            }
        }

        /// <summary>
        /// CustCompanyCode is the customer-side counterpart of SupplCompanyCode, read and written
        /// the same way on a separate column.
        /// </summary>
        public string CustCompanyCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CustCompanyCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.CustCompanyCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.CustCompanyCodeColumn] = value;
            }
        }

        /// <summary>
        /// SupplVATYear mirrors CustVATYear on its own column, with no check that the two years
        /// agree.
        /// </summary>
        public AlrilixInt SupplVATYear
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.SupplVATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.SupplVATYearColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.SupplVATYearColumn] = value;
            }
        }

        /// <summary>
        /// SupplSourceApplType maps its column through EnumManager to
        /// Nullable&lt;SourceApplType&gt;. As with the other enum properties, the setter stores the
        /// enum without that mapping.
        /// </summary>
        public Nullable<SourceApplType> SupplSourceApplType
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.SupplSourceApplTypeColumn))
                    return null;
                return (Nullable<SourceApplType>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.SupplSourceApplTypeColumn], typeof(Nullable<SourceApplType>));
            }
            set
            {
                this[this.BLFileDataRowsTable.SupplSourceApplTypeColumn] = value;
            }
        }

        /// <summary>
        /// CustSourceApplType uses the same SourceApplType enum and read path as
        /// SupplSourceApplType, but its own column.
        /// </summary>
        public Nullable<SourceApplType> CustSourceApplType
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CustSourceApplTypeColumn))
                    return null;
                return (Nullable<SourceApplType>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.CustSourceApplTypeColumn], typeof(Nullable<SourceApplType>));
            }
            set
            {
                this[this.BLFileDataRowsTable.CustSourceApplTypeColumn] = value;
            }
        }

        /// <summary>
        /// CompanyName is distinct from Customer_CompanyName and Supplier_CompanyName. All three
        /// can be set independently in the same row.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CompanyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.CompanyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.CompanyNameColumn] = value;
            }
        }

        /// <summary>
        /// BirthCity and BirthProvince are independent strings, and nothing here checks that they
        /// form a consistent pair.
        /// </summary>
        public string BirthCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.BirthCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.BirthCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.BirthCityColumn] = value;
            }
        }

        public string BirthProvince
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.BirthProvinceColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.BirthProvinceColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.BirthProvinceColumn] = value;
            }
        }

        /// <summary>
        /// CountyName is a plain string column with no link to the county-name columns under the
        /// Customer_ and Supplier_ prefixes.
        /// </summary>
        public string CountyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.CountyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.CountyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.CountyNameColumn] = value;
            }
        }

        /// <summary>
        /// ResidenceCity returns the stored text unchanged, including empty strings.
        /// </summary>
        public string ResidenceCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.ResidenceCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.ResidenceCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.ResidenceCityColumn] = value;
            }
        }

        /// <summary>
        /// ForeignAddress is not combined with or derived from Customer_Address or
        /// Supplier_Address.
        /// </summary>
        public string ForeignAddress
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.ForeignAddressColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.ForeignAddressColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.ForeignAddressColumn] = value;
            }
        }

        /// <summary>
        /// VATRegNo is stored as free text. No length or format rule is applied here, and
        /// Nation_VATRegNoCharNumber is not consulted by any accessor in this row.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.VATRegNoColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.VATRegNoColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.VATRegNoColumn] = value;
            }
        }

        /// <summary>
        /// FiscalCode is separate from Customer_FiscalCode and Supplier_FiscalCode and is returned
        /// exactly as stored.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.FiscalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.FiscalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.FiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// BirthDate uses the AlrilixDate wrapper; the column must hold that type for the cast to
        /// succeed.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.BirthDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.BLFileDataRowsTable.BirthDateColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.BirthDateColumn] = value;
            }
        }

        /// <summary>
        /// A90 starts a short run, A90 through A93, of AlrilixDecimal columns with the same
        /// accessor shape as A2 through A35.
        /// </summary>
        public AlrilixDecimal A90
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A90Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A90Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A90Column] = value;
            }
        }

        public AlrilixDecimal A91
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A91Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A91Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A91Column] = value;
            }
        }

        public AlrilixDecimal A92
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A92Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A92Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A92Column] = value;
            }
        }

        /// <summary>
        /// A93 ends that run. Like the others, it returns null only for DBNull.
        /// </summary>
        public AlrilixDecimal A93
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.A93Column))
                    return null;
                return ((AlrilixDecimal)(this[this.BLFileDataRowsTable.A93Column]));
            }
            set
            {
                this[this.BLFileDataRowsTable.A93Column] = value;
            }
        }

        /// <summary>
        /// Version is a byte-array column. DBNull yields null, while a zero-length array is a real
        /// value and comes back as that array, not as null.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.VersionColumn))
                    return null;
                return ((byte[])(this[this.BLFileDataRowsTable.VersionColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Customer_PhysicalPerson can yield null as well as a stored AlrilixBool. Code that
        /// branches on it has to decide what the DBNull case means.
        /// </summary>
        public AlrilixBool Customer_PhysicalPerson
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_PhysicalPersonColumn))
                    return null;
                return ((AlrilixBool)(this[this.BLFileDataRowsTable.Customer_PhysicalPersonColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_PhysicalPersonColumn] = value;
            }
        }

        /// <summary>
        /// Customer_BirthDate is an AlrilixDate column, separate from BirthDate and
        /// Supplier_BirthDate.
        /// </summary>
        public AlrilixDate Customer_BirthDate
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_BirthDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.BLFileDataRowsTable.Customer_BirthDateColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_BirthDateColumn] = value;
            }
        }

        /// <summary>
        /// Customer_FamilyName is read as a plain string. The row does not require it to be set
        /// when Customer_PhysicalPerson is set, or the other way round.
        /// </summary>
        public string Customer_FamilyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FamilyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FamilyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FamilyNameColumn] = value;
            }
        }

        public string Customer_FirstName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FirstNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FirstNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FirstNameColumn] = value;
            }
        }

        /// <summary>
        /// Customer_BirthCity and Customer_BirthProvince are independent string columns under the
        /// Customer_ prefix.
        /// </summary>
        public string Customer_BirthCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_BirthCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_BirthCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_BirthCityColumn] = value;
            }
        }

        public string Customer_BirthProvince
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_BirthProvinceColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_BirthProvinceColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_BirthProvinceColumn] = value;
            }
        }

        /// <summary>
        /// Customer_ResidenceCountyName and Customer_FiscalAddressCountyName are two different
        /// columns, so a residence and a fiscal county can differ in one row.
        /// </summary>
        public string Customer_ResidenceCountyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_ResidenceCountyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_ResidenceCountyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_ResidenceCountyNameColumn] = value;
            }
        }

        /// <summary>
        /// Customer_VATRegNo is a separate column from VATRegNo, with no format check in either
        /// accessor.
        /// </summary>
        public string Customer_VATRegNo
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_VATRegNoColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_VATRegNoColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_VATRegNoColumn] = value;
            }
        }

        /// <summary>
        /// Customer_ForeignFiscalCode and Customer_FiscalCode are stored in different columns and
        /// neither is filled from the other.
        /// </summary>
        public string Customer_ForeignFiscalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_ForeignFiscalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_ForeignFiscalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_ForeignFiscalCodeColumn] = value;
            }
        }

        public string Customer_FiscalAddressCountyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FiscalAddressCountyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FiscalAddressCountyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FiscalAddressCountyNameColumn] = value;
            }
        }

        /// <summary>
        /// Customer_CompanyName is returned exactly as stored. An empty value is not turned into
        /// null.
        /// </summary>
        public string Customer_CompanyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_CompanyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_CompanyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_CompanyNameColumn] = value;
            }
        }

        /// <summary>
        /// Customer_ISOCode is one of four customer ISO-code columns, alongside the birth,
        /// residence and fiscal-address ones. Each is read and written independently.
        /// </summary>
        public string Customer_ISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_ISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_ISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_ISOCodeColumn] = value;
            }
        }

        public string Customer_FiscalAddressCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FiscalAddressCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FiscalAddressCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FiscalAddressCityColumn] = value;
            }
        }

        /// <summary>
        /// Customer_City and Customer_FiscalAddressCity are separate columns; the accessors never
        /// fall back from one to the other.
        /// </summary>
        public string Customer_City
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_CityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_CityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_CityColumn] = value;
            }
        }

        public string Customer_FiscalAddress
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FiscalAddressColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FiscalAddressColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FiscalAddressColumn] = value;
            }
        }

        /// <summary>
        /// Customer_Address is distinct from Customer_FiscalAddress. Assigning one does not change
        /// the other.
        /// </summary>
        public string Customer_Address
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_AddressColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_AddressColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_AddressColumn] = value;
            }
        }

        public string Customer_BirthISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_BirthISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_BirthISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_BirthISOCodeColumn] = value;
            }
        }

        public string Customer_ResidenceISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_ResidenceISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_ResidenceISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_ResidenceISOCodeColumn] = value;
            }
        }

        public string Customer_FiscalAddressISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FiscalAddressISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FiscalAddressISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FiscalAddressISOCodeColumn] = value;
            }
        }

        /// <summary>
        /// Customer_FiscalCode closes the customer group. Its string cast throws
        /// InvalidCastException if the column holds a non-string object.
        /// </summary>
        public string Customer_FiscalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Customer_FiscalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Customer_FiscalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Customer_FiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_PhysicalPerson is the supplier-side AlrilixBool. Like the customer one, it
        /// returns null when the column holds DBNull.
        /// </summary>
        public AlrilixBool Supplier_PhysicalPerson
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_PhysicalPersonColumn))
                    return null;
                return ((AlrilixBool)(this[this.BLFileDataRowsTable.Supplier_PhysicalPersonColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_PhysicalPersonColumn] = value;
            }
        }

        public string Supplier_FamilyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FamilyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FamilyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FamilyNameColumn] = value;
            }
        }

        public string Supplier_FirstName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FirstNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FirstNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FirstNameColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_BirthDate uses AlrilixDate, the same wrapper as the other birth-date
        /// properties, not the AlrilixDateTime used for MadeDate.
        /// </summary>
        public AlrilixDate Supplier_BirthDate
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_BirthDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.BLFileDataRowsTable.Supplier_BirthDateColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_BirthDateColumn] = value;
            }
        }

        public string Supplier_BirthCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_BirthCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_BirthCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_BirthCityColumn] = value;
            }
        }

        public string Supplier_BirthProvince
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_BirthProvinceColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_BirthProvinceColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_BirthProvinceColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_VATRegNo is free text on its own column. No accessor ties its length to
        /// Nation_VATRegNoCharNumber.
        /// </summary>
        public string Supplier_VATRegNo
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_VATRegNoColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_VATRegNoColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_VATRegNoColumn] = value;
            }
        }

        public string Supplier_ForeignFiscalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_ForeignFiscalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_ForeignFiscalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_ForeignFiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_FiscalAddressCountyName and Supplier_ResidenceCountyName are separate columns,
        /// mirroring the two customer county columns.
        /// </summary>
        public string Supplier_FiscalAddressCountyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FiscalAddressCountyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FiscalAddressCountyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FiscalAddressCountyNameColumn] = value;
            }
        }

        public string Supplier_ResidenceCountyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_ResidenceCountyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_ResidenceCountyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_ResidenceCountyNameColumn] = value;
            }
        }

        public string Supplier_CompanyName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_CompanyNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_CompanyNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_CompanyNameColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_FiscalAddressCity and Supplier_City are independent, with no fallback between
        /// them.
        /// </summary>
        public string Supplier_FiscalAddressCity
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FiscalAddressCityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FiscalAddressCityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FiscalAddressCityColumn] = value;
            }
        }

        public string Supplier_City
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_CityColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_CityColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_CityColumn] = value;
            }
        }

        public string Supplier_FiscalAddress
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FiscalAddressColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FiscalAddressColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FiscalAddressColumn] = value;
            }
        }

        public string Supplier_Address
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_AddressColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_AddressColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_AddressColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_ISOCode is one of four supplier ISO-code columns, each kept on its own column
        /// and returned as stored.
        /// </summary>
        public string Supplier_ISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_ISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_ISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_ISOCodeColumn] = value;
            }
        }

        public string Supplier_BirthISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_BirthISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_BirthISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_BirthISOCodeColumn] = value;
            }
        }

        public string Supplier_ResidenceISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_ResidenceISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_ResidenceISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_ResidenceISOCodeColumn] = value;
            }
        }

        public string Supplier_FiscalAddressISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FiscalAddressISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FiscalAddressISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FiscalAddressISOCodeColumn] = value;
            }
        }

        /// <summary>
        /// Supplier_FiscalCode ends the supplier group. Only DBNull maps to null; blank strings are
        /// passed through.
        /// </summary>
        public string Supplier_FiscalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Supplier_FiscalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Supplier_FiscalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Supplier_FiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// Nation_InternalCode and Nation_ISOCode are two separate string columns. The row does not
        /// translate between them.
        /// </summary>
        public string Nation_InternalCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_InternalCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Nation_InternalCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_InternalCodeColumn] = value;
            }
        }

        public string Nation_ISOCode
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_ISOCodeColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Nation_ISOCodeColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_ISOCodeColumn] = value;
            }
        }

        /// <summary>
        /// Nation_CountryArea is mapped through EnumManager to Nullable&lt;CountryArea&gt; on read,
        /// while the setter stores the enum value unchanged.
        /// </summary>
        public Nullable<CountryArea> Nation_CountryArea
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_CountryAreaColumn))
                    return null;
                return (Nullable<CountryArea>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.Nation_CountryAreaColumn], typeof(Nullable<CountryArea>));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_CountryAreaColumn] = value;
            }
        }

        /// <summary>
        /// Nation_BlackListCounty follows the same enum pattern with the BlackListCounty type. If
        /// the column holds DBNull, EnumManager is not called and null is returned.
        /// </summary>
        public Nullable<BlackListCounty> Nation_BlackListCounty
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_BlackListCountyColumn))
                    return null;
                return (Nullable<BlackListCounty>)EnumManager.GetEnumValueFromValue(this[this.BLFileDataRowsTable.Nation_BlackListCountyColumn], typeof(Nullable<BlackListCounty>));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_BlackListCountyColumn] = value;
            }
        }

        /// <summary>
        /// Nation_VATRegNoCharNumber is an AlrilixInt read like the other integer columns. None of
        /// the VAT number accessors in this row apply it as a limit.
        /// </summary>
        public AlrilixInt Nation_VATRegNoCharNumber
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_VATRegNoCharNumberColumn))
                    return null;
                return ((AlrilixInt)(this[this.BLFileDataRowsTable.Nation_VATRegNoCharNumberColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_VATRegNoCharNumberColumn] = value;
            }
        }

        /// <summary>
        /// Nation_NationName is the last column accessor. Its string is returned as stored, and
        /// DBNull becomes null as everywhere else.
        /// </summary>
        public string Nation_NationName
        {
            get
            {
                if (base.IsNull(BLFileDataRowsTable.Nation_NationNameColumn))
                    return null;
                return ((string)(this[this.BLFileDataRowsTable.Nation_NationNameColumn]));
            }
            set
            {
                this[this.BLFileDataRowsTable.Nation_NationNameColumn] = value;
            }
        }
    }
}
