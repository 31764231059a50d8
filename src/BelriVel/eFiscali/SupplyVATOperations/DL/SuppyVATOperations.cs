/*
 * Exposes one record of a supply VAT operations table as typed properties, and supplies typed
 * event arguments for changes to such records. Each row keeps the table that created it, and every
 * property uses that table's column objects to index the row's cells. Getters test the cell for a
 * database null first and then return either null or a wrapper converted from a null string;
 * otherwise they cast the stored value to the property type, and enum columns go through
 * EnumManager instead. Setters write the value straight into the cell. The two event argument
 * classes hand back their base row cast to the typed row.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.DataProvider;


    /// <summary>
    /// Typed record over an SPFileRowsNEDataTable. The constructor is protected internal and needs
    /// a DataRowBuilder, so instances come from the owning table's row creation rather than from
    /// callers outside the assembly.
    /// </summary>
    [Serializable]
    public class SPFileRowsNERow : AlrilixDataRow
    {
        /// <summary>
        /// Owning table, cached once at construction. Every property reaches its DataColumn through
        /// this reference, so it must be the table the row actually belongs to.
        /// </summary>
        private SPFileRowsNEDataTable _parentTable;

        /// <summary>
        ///Initializes a new instance of the <see cref="SPFileRowsNERow"/> class.
        ///</summary>
        protected internal SPFileRowsNERow(DataRowBuilder rb) : 
                base(rb)
        {
            // The cast succeeds only when the row is being built for an SPFileRowsNEDataTable. Any
            // other table type throws InvalidCastException here, before any property can be used.
            this._parentTable = ((SPFileRowsNEDataTable)(this.Table));
        }

        /// <summary>
        /// Reference to the table object that owns this row
        /// </summary>
        public virtual SPFileRowsNEDataTable SPFileRowsNETable
        {
            get
            {
                return this._parentTable;
            }
        }

        /// <summary>
        /// Nullable date-time cell. When the cell holds a database null, the getter returns a
        /// wrapper converted from a null string; otherwise it returns the stored value cast to
        /// AlrilixDateTime.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                // The null test must come before the cast. Casting a DBNull cell straight to the
                // wrapper type throws InvalidCastException, so every nullable wrapper property
                // repeats this check.
                if (this.IsNull(this.SPFileRowsNETable.MadeDateColumn))
                {
                    // The null string goes through the wrapper's own conversion from string. The
                    // result is therefore whatever that conversion yields for null, not
                    // necessarily a C# null.
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[this.SPFileRowsNETable.MadeDateColumn]));
                }
            }
            set
            {
                // The wrapper is assigned to the cell as given. Nothing here turns it into DBNull,
                // so how it is stored depends on the column's DataType and on the wrapper itself.
                this[this.SPFileRowsNETable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// Integer cell read and written with the same null pattern as MadeDate, using AlrilixInt
        /// as the wrapper.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.MadeUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[this.SPFileRowsNETable.MadeUserColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.MadeUserColumn] = value;
            }
        }

        /// <summary>
        /// Second date-time cell with the same pattern. It is independent of MadeDate, and nothing
        /// in this row sets either one automatically.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.UpdateDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                else
                {
                    return ((AlrilixDateTime)(this[this.SPFileRowsNETable.UpdateDateColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.UpdateUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[this.SPFileRowsNETable.UpdateUserColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Boolean cell with the same null handling, using AlrilixBool. A database null yields the
        /// wrapper's null-string conversion, not false.
        /// </summary>
        public AlrilixBool AmountConfirmation
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.AmountConfirmationColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[this.SPFileRowsNETable.AmountConfirmationColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.AmountConfirmationColumn] = value;
            }
        }

        /// <summary>
        /// String cells return a real null for a database null, since string needs no wrapper. A
        /// non-null cell is cast directly to string, so a cell holding any other type would throw
        /// InvalidCastException.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CompanyCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.CompanyCodeColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CompanyCodeColumn] = value;
            }
        }

        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.CompanyNameColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CompanyNameColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CustSupplCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.CustSupplCodeColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        /// Nullable enum cell. A database null gives null; any other raw value is mapped by
        /// EnumManager, which is given the nullable SourceApplType type to convert to.
        /// </summary>
        public SourceApplType? SourceApplType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.SourceApplTypeColumn))
                {
                    return null;
                }
                else
                {
                    // The raw cell value, not a string or integer, is passed to EnumManager. The
                    // result is then unboxed to SourceApplType?, which accepts either null or a
                    // SourceApplType value.
                    return ((SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsNETable.SourceApplTypeColumn], typeof(SourceApplType?))));
                }
            }
            set
            {
                // The enum value itself is written to the cell, while the getter maps the stored
                // value back through EnumManager. Reading a written value back therefore depends
                // on EnumManager accepting whatever form the column kept.
                this[this.SPFileRowsNETable.SourceApplTypeColumn] = value;
            }
        }

        /// <summary>
        /// Integer cell with the AlrilixInt null pattern. SupplyRowProgr below is a separate
        /// column, so setting one never changes the other.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.SupplyProgrColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[this.SPFileRowsNETable.SupplyProgrColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.SupplyProgrColumn] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.SupplyRowProgrColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[this.SPFileRowsNETable.SupplyRowProgrColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.SupplyRowProgrColumn] = value;
            }
        }

        /// <summary>
        /// Integer cell using the same null-check-then-cast pattern as the other AlrilixInt
        /// properties.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.VATYearColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((AlrilixInt)(this[this.SPFileRowsNETable.VATYearColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.VATYearColumn] = value;
            }
        }

        /// <summary>
        /// String cell: a database null gives null, and any other value is cast to string without
        /// trimming or validation.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.VATRegNoColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.VATRegNoColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.VATRegNoColumn] = value;
            }
        }

        public string FiscalCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.FiscalCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.FiscalCodeColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.FiscalCodeColumn] = value;
            }
        }

        public string DocumentNumber
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.DocumentNumberColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.DocumentNumberColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.DocumentNumberColumn] = value;
            }
        }

        /// <summary>
        /// This uses AlrilixDate rather than AlrilixDateTime, unlike the MadeDate and UpdateDate
        /// properties. The cast only works if the cell holds a value of that exact wrapper type.
        /// </summary>
        public AlrilixDate DocumentDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.DocumentDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[this.SPFileRowsNETable.DocumentDateColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.DocumentDateColumn] = value;
            }
        }

        public AlrilixDate RecordingDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.RecordingDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                else
                {
                    return ((AlrilixDate)(this[this.SPFileRowsNETable.RecordingDateColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.RecordingDateColumn] = value;
            }
        }

        /// <summary>
        /// This is the only property with no IsNull branch: the raw cell, DBNull included, goes
        /// straight to EnumManager. Because the cast target is a non-nullable enum, a null result
        /// from EnumManager would throw NullReferenceException when unboxed.
        /// </summary>
        public CustSupplType CustSupplType
        {
            get
            {
                return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsNETable.CustSupplTypeColumn], typeof(CustSupplType))));
            }
            set
            {
                this[this.SPFileRowsNETable.CustSupplTypeColumn] = value;
            }
        }

        /// <summary>
        /// Decimal amount cell with the same null handling. The AlrilixDecimal value is passed
        /// through unchanged, with no rounding or scaling here.
        /// </summary>
        public AlrilixDecimal TaxableAmount
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.TaxableAmountColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else
                {
                    return ((AlrilixDecimal)(this[this.SPFileRowsNETable.TaxableAmountColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.TaxableAmountColumn] = value;
            }
        }

        /// <summary>
        /// Second decimal amount cell. It is stored independently of TaxableAmount, and nothing in
        /// this row computes one from the other.
        /// </summary>
        public AlrilixDecimal VATAmount
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.VATAmountColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                else
                {
                    return ((AlrilixDecimal)(this[this.SPFileRowsNETable.VATAmountColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.VATAmountColumn] = value;
            }
        }

        /// <summary>
        /// String cell kept separately from CustSupplCode. Each has its own column, so writing one
        /// leaves the other untouched.
        /// </summary>
        public string OrigCustSupplCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.OrigCustSupplCodeColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.OrigCustSupplCodeColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.OrigCustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        /// Binary cell. A database null gives null; otherwise the getter returns the cell's value
        /// cast to byte[].
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.VersionColumn))
                {
                    return null;
                }
                else
                {
                    return ((byte[])(this[this.SPFileRowsNETable.VersionColumn]));
                }
            }
            set
            {
                // The array is assigned to the cell as given, and a null array is stored as the
                // null reference rather than DBNull.
                this[this.SPFileRowsNETable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Boolean cell for the CustomerSupplier_ group, using the same AlrilixBool null pattern as
        /// AmountConfirmation.
        /// </summary>
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CustomerSupplier_PhysicalPersonColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                else
                {
                    return ((AlrilixBool)(this[this.SPFileRowsNETable.CustomerSupplier_PhysicalPersonColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }

        /// <summary>
        /// String cell in the CustomerSupplier_ group. It is separate from CompanyName, which is a
        /// different column.
        /// </summary>
        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CustomerSupplier_CompanyNameColumn))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[this.SPFileRowsNETable.CustomerSupplier_CompanyNameColumn]));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }

        /// <summary>
        /// Nullable enum cell mapped by EnumManager in the same way as SourceApplType, but to
        /// C3SubjectType?. A database null gives null.
        /// </summary>
        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsNETable.CustomerSupplier_C3SubjectTypeColumn))
                {
                    return null;
                }
                else
                {
                    return ((C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsNETable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?))));
                }
            }
            set
            {
                this[this.SPFileRowsNETable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }
    }

    /// <summary>
    /// Typed arguments for row change events on this table. The constructor passes the typed row
    /// and the DataRowAction to the base class.
    /// </summary>
    [Serializable]
    public class SPFileRowsNERowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileRowsNERowChangeEventArgs"/> class.
        /// </summary>
        public SPFileRowsNERowChangeEventArgs(SPFileRowsNERow row, DataRowAction action) : 
                base(row, action)
        {
        }

        /// <summary>
        /// Typed <see cref="SPFileRowsNERow"/> DataRow
        /// </summary>
        public virtual SPFileRowsNERow Row
        {
            // Recovers the typed row from the base class. The cast holds for rows passed in
            // through this class's constructor, which accepts only SPFileRowsNERow.
            get
            {
                return ((SPFileRowsNERow)(base.Row));
            }
        }
    }

    /// <summary>
    /// Typed arguments for column change events. They carry the typed row, the DataColumn being
    /// changed and the proposed new value, all handed to the base class.
    /// </summary>
    [Serializable]
    public class SPFileRowsNEColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPFileRowsNEColumnChangeEventArgs"/> class.
        /// </summary>
        public SPFileRowsNEColumnChangeEventArgs(SPFileRowsNERow row, DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }

        /// <summary>
        /// <see cref="SPFileRowsNERow"/> DataRow for which there is a new Column value
        /// </summary>
        public virtual SPFileRowsNERow Row
        {
            get
            {
                // Recovers the typed row in the same way as the row change arguments. The
                // constructor accepts only SPFileRowsNERow, so the cast matches what was supplied.
                return ((SPFileRowsNERow)(base.Row));
            }
        }
    }
}
