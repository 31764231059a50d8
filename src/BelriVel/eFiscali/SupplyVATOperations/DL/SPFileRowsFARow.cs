/*
 * A typed DataRow wraps one row of an SPFileRowsFADataTable and exposes each of its columns as a
 * typed property. The constructor caches the owning table, and every property finds its column
 * through that cached table. Most getters check the column for DBNull and return null for it;
 * otherwise they cast the stored object. Enum-typed columns go through
 * EnumManager.GetEnumValueFromValue. Setters write the value straight into the row. Two
 * event-argument classes wrap the base row-change and column-change arguments and cast their Row
 * back to this typed row.
 */
#region Using directives

using System;
using System.Data;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsFARow : BelriVel.Framework.DataProvider.AlrilixDataRow
    {
        /// <summary>
        /// Typed reference to the owning table, assigned once in the constructor. Every property
        /// below reads its DataColumn from it, so it must be non-null before any property is used.
        /// </summary>
        private SPFileRowsFADataTable _parentTable;
        
        /// <summary>
        /// Rows are not constructed directly. The protected internal constructor takes a
        /// DataRowBuilder, which ADO.NET supplies when the owning table creates a row (for example
        /// through NewRow). The base constructor attaches the row to that table.
        /// </summary>
        protected internal SPFileRowsFARow(global::System.Data.DataRowBuilder rb) : 
                base(rb)
        {
            // The base constructor has already set this.Table by the time this runs. The explicit
            // cast throws InvalidCastException if the builder belonged to a table of any other
            // type, so a row of this class can only live in an SPFileRowsFADataTable.
            this._parentTable = ((SPFileRowsFADataTable)(this.Table));
        }
        #region Properties
        /// <summary>
        /// Returns the cached table rather than re-casting this.Table on each access. Being
        /// virtual, a derived row can redirect every column lookup below, because each property
        /// goes through this member.
        /// </summary>
        public virtual SPFileRowsFADataTable SPFileRowsFATable
        {
            get
            {
                return this._parentTable;
            }
        }
        
        /// <summary>
        /// Nullable view of the SupplyProgr column. A DBNull cell yields null. Any other content is
        /// cast from object to AlrilixInt, so the stored object must already be an AlrilixInt; a
        /// cast from object applies no user-defined conversion.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                // The IsNull test comes before the cast because DBNull.Value is not an AlrilixInt.
                // Casting it would throw InvalidCastException instead of returning null.
                if (this.IsNull(this.SPFileRowsFATable.SupplyProgrColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.SupplyProgrColumn]));
            }
            // The value is written without validation. The standard DataRow indexer raises
            // ColumnChanging and ColumnChanged, marks the row as modified, and throws if the
            // column is read-only.
            set
            {
                this[this.SPFileRowsFATable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// SupplyRowProgr is an independent column. Nothing in this class relates its value to
        /// SupplyProgr or enforces ordering or uniqueness between them.
        /// </summary>
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.SupplyRowProgrColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.SupplyRowProgrColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.SupplyRowProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// For string columns the getter returns null only when the cell holds DBNull. An empty
        /// string stored in the cell comes back unchanged as an empty string, so callers must treat
        /// the two cases separately.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CompanyNameColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.CompanyNameColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// FiscalCode is stored and returned as given. No trimming, case change or format check
        /// happens here.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.FiscalCodeColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.FiscalCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// MadeDate is not filled automatically by this row. Whoever creates the row must assign
        /// it, or it stays DBNull and the getter returns null.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.MadeDateColumn))
                    return null;
                else
                    return ((AlrilixDateTime)(this[this.SPFileRowsFATable.MadeDateColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// MadeUser follows the same pattern as MadeDate: nothing here assigns it, so an unset cell
        /// reads back as null.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.MadeUserColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.MadeUserColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// A three-state flag. Null means the cell is DBNull, which is distinct from an AlrilixBool
        /// holding false.
        /// </summary>
        public AlrilixBool SummaryDoc
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.SummaryDocColumn))
                    return null;
                else
                    return ((AlrilixBool)(this[this.SPFileRowsFATable.SummaryDocColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.SummaryDocColumn] = value;
            }
        }
        
        /// <summary>
        /// Unlike every other property in this class, RentType is a non-nullable enum, and its
        /// getter has no IsNull branch. It never returns null.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType RentType
        {
            get
            {
                // The raw cell object, DBNull included, goes straight to
                // EnumManager.GetEnumValueFromValue along with the enum type. Whatever that
                // returns is cast to RentType.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.RentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType))));
            }
            set
            {
                // The enum is boxed and stored as the enum value itself, not as its underlying
                // integer.
                this[this.SPFileRowsFATable.RentTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// TotalOpNumberCR and TotalOpNumberDB are separate columns. This row computes no total or
        /// difference between them, and each is read and written on its own.
        /// </summary>
        public AlrilixInt TotalOpNumberCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.TotalOpNumberCRColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.TotalOpNumberCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.TotalOpNumberCRColumn] = value;
            }
        }
        
        /// <summary>
        /// Same null handling as TotalOpNumberCR. A DBNull cell reads back as null, not as zero.
        /// </summary>
        public AlrilixInt TotalOpNumberDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.TotalOpNumberDBColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.TotalOpNumberDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.TotalOpNumberDBColumn] = value;
            }
        }
        
        /// <summary>
        /// UpdateDate is not refreshed by the setters of this class. Changing another column leaves
        /// it untouched unless the caller also assigns it.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.UpdateDateColumn))
                    return null;
                else
                    return ((AlrilixDateTime)(this[this.SPFileRowsFATable.UpdateDateColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// UpdateUser pairs with UpdateDate, and both must be set explicitly by the caller.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.UpdateUserColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.UpdateUserColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// A plain string column; a DBNull cell reads back as null.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VATRegNoColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.VATRegNoColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        /// Columns ending in C and in S come in pairs, such as CompanyCodeC and CompanyCodeS. Each
        /// member of a pair maps to its own DataColumn, and setting one never changes the other.
        /// </summary>
        public string CompanyCodeC
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CompanyCodeCColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.CompanyCodeCColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.CompanyCodeCColumn] = value;
            }
        }
        
        public string CompanyCodeS
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CompanyCodeSColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.CompanyCodeSColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.CompanyCodeSColumn] = value;
            }
        }
        
        /// <summary>
        /// CustSupplCodeC and CustSupplCodeS follow the same pairing and independence as the
        /// company codes above.
        /// </summary>
        public string CustSupplCodeC
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CustSupplCodeCColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.CustSupplCodeCColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.CustSupplCodeCColumn] = value;
            }
        }
        
        public string CustSupplCodeS
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CustSupplCodeSColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.CustSupplCodeSColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.CustSupplCodeSColumn] = value;
            }
        }
        
        /// <summary>
        /// A nullable enum column. DBNull is caught by IsNull first. Other values are converted by
        /// EnumManager.GetEnumValueFromValue, which is passed the nullable enum type, and the
        /// result is cast to that nullable type.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplTypeC
        {
            get
            {
                // Because of this branch, an empty cell never reaches EnumManager and is returned
                // as null directly.
                if (this.IsNull(this.SPFileRowsFATable.CustSupplTypeCColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.CustSupplTypeCColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?))));
            }
            // Assigning a nullable enum whose HasValue is false boxes to a null reference, and
            // that null is what the indexer receives.
            set
            {
                this[this.SPFileRowsFATable.CustSupplTypeCColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType? CustSupplTypeS
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.CustSupplTypeSColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.CustSupplTypeSColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType?))));
            }
            set
            {
                this[this.SPFileRowsFATable.CustSupplTypeSColumn] = value;
            }
        }
        
        /// <summary>
        /// SourceApplTypeC uses the same IsNull-then-EnumManager pattern as CustSupplTypeC, with
        /// the SourceApplType enum.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplTypeC
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.SourceApplTypeCColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.SourceApplTypeCColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
            }
            set
            {
                this[this.SPFileRowsFATable.SourceApplTypeCColumn] = value;
            }
        }
        
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplTypeS
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.SourceApplTypeSColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.SourceApplTypeSColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?))));
            }
            set
            {
                this[this.SPFileRowsFATable.SourceApplTypeSColumn] = value;
            }
        }
        
        /// <summary>
        /// VATYearC and VATYearS are independent integer columns. Nothing here checks their range
        /// or that they match each other.
        /// </summary>
        public AlrilixInt VATYearC
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VATYearCColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.VATYearCColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VATYearCColumn] = value;
            }
        }
        
        public AlrilixInt VATYearS
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VATYearSColumn))
                    return null;
                else
                    return ((AlrilixInt)(this[this.SPFileRowsFATable.VATYearSColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VATYearSColumn] = value;
            }
        }
        
        /// <summary>
        /// Decimal amount that returns null for DBNull, so an absent amount is distinguishable from
        /// 0. No rounding or sign rule is applied on read or write.
        /// </summary>
        public AlrilixDecimal TaxableAmountCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.TaxableAmountCRColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.TaxableAmountCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.TaxableAmountCRColumn] = value;
            }
        }
        
        public AlrilixDecimal VATAmountCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VATAmountCRColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VATAmountCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VATAmountCRColumn] = value;
            }
        }
        
        /// <summary>
        /// UnexposedVATAmountCR is stored separately from VATAmountCR. Neither getter adds,
        /// subtracts or cross-checks the other.
        /// </summary>
        public AlrilixDecimal UnexposedVATAmountCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.UnexposedVATAmountCRColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.UnexposedVATAmountCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.UnexposedVATAmountCRColumn] = value;
            }
        }
        
        /// <summary>
        /// VariationNoteTaxableAmountCR and VariationNoteVATAmountCR are held in their own columns,
        /// apart from TaxableAmountCR and VATAmountCR. This row derives none of them from the
        /// others.
        /// </summary>
        public AlrilixDecimal VariationNoteTaxableAmountCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VariationNoteTaxableAmountCRColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VariationNoteTaxableAmountCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VariationNoteTaxableAmountCRColumn] = value;
            }
        }
        
        public AlrilixDecimal VariationNoteVATAmountCR
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VariationNoteVATAmountCRColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VariationNoteVATAmountCRColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VariationNoteVATAmountCRColumn] = value;
            }
        }
        
        /// <summary>
        /// The DB amounts mirror the five CR amounts column for column, with identical null
        /// handling. Each is read and written without reference to its CR counterpart.
        /// </summary>
        public AlrilixDecimal TaxableAmountDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.TaxableAmountDBColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.TaxableAmountDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.TaxableAmountDBColumn] = value;
            }
        }
        
        public AlrilixDecimal VATAmountDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VATAmountDBColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VATAmountDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VATAmountDBColumn] = value;
            }
        }
        
        public AlrilixDecimal UnexposedVATAmountDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.UnexposedVATAmountDBColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.UnexposedVATAmountDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.UnexposedVATAmountDBColumn] = value;
            }
        }
        
        public AlrilixDecimal VariationNoteTaxableAmountDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VariationNoteTaxableAmountDBColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VariationNoteTaxableAmountDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VariationNoteTaxableAmountDBColumn] = value;
            }
        }
        
        public AlrilixDecimal VariationNoteVATAmountDB
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VariationNoteVATAmountDBColumn))
                    return null;
                else
                    return ((AlrilixDecimal)(this[this.SPFileRowsFATable.VariationNoteVATAmountDBColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VariationNoteVATAmountDBColumn] = value;
            }
        }
        
        /// <summary>
        /// The byte array is returned as the object held in the cell, or null when the cell is
        /// DBNull.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.VersionColumn))
                    return null;
                else
                    return ((byte[])(this[this.SPFileRowsFATable.VersionColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Customer_ prefixed properties map to their own columns in the same table. They use the
        /// same null and enum handling as the other properties.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? Customer_C3SubjectType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_C3SubjectTypeColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.Customer_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?))));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_C3SubjectTypeColumn] = value;
            }
        }
        
        public string Customer_FiscalCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_FiscalCodeColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Customer_FiscalCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_FiscalCodeColumn] = value;
            }
        }
        
        public string Customer_VATRegNo
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_VATRegNoColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Customer_VATRegNoColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_VATRegNoColumn] = value;
            }
        }
        
        public string Customer_CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_CompanyNameColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Customer_CompanyNameColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// A three-state flag like SummaryDoc, where null is distinct from false.
        /// </summary>
        public AlrilixBool Customer_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_PhysicalPersonColumn))
                    return null;
                else
                    return ((AlrilixBool)(this[this.SPFileRowsFATable.Customer_PhysicalPersonColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_PhysicalPersonColumn] = value;
            }
        }
        
        public AlrilixBool Customer_BLExclusion
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Customer_BLExclusionColumn))
                    return null;
                else
                    return ((AlrilixBool)(this[this.SPFileRowsFATable.Customer_BLExclusionColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Customer_BLExclusionColumn] = value;
            }
        }
        
        /// <summary>
        /// The Supplier_ properties mirror the Customer_ ones one for one: C3SubjectType,
        /// FiscalCode, VATRegNo, CompanyName, PhysicalPerson and BLExclusion. Each pair lives in
        /// separate columns.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? Supplier_C3SubjectType
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_C3SubjectTypeColumn))
                    return null;
                else
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFATable.Supplier_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?))));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_C3SubjectTypeColumn] = value;
            }
        }
        
        public string Supplier_FiscalCode
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_FiscalCodeColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Supplier_FiscalCodeColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_FiscalCodeColumn] = value;
            }
        }
        
        public string Supplier_VATRegNo
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_VATRegNoColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Supplier_VATRegNoColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_VATRegNoColumn] = value;
            }
        }
        
        public string Supplier_CompanyName
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_CompanyNameColumn))
                    return null;
                else
                    return ((string)(this[this.SPFileRowsFATable.Supplier_CompanyNameColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_CompanyNameColumn] = value;
            }
        }
        
        public AlrilixBool Supplier_PhysicalPerson
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_PhysicalPersonColumn))
                    return null;
                else
                    return ((AlrilixBool)(this[this.SPFileRowsFATable.Supplier_PhysicalPersonColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        /// The last column accessor. Like Customer_BLExclusion, it returns null for DBNull and
        /// otherwise casts the stored object to AlrilixBool.
        /// </summary>
        public AlrilixBool Supplier_BLExclusion
        {
            get
            {
                if (this.IsNull(this.SPFileRowsFATable.Supplier_BLExclusionColumn))
                    return null;
                else
                    return ((AlrilixBool)(this[this.SPFileRowsFATable.Supplier_BLExclusionColumn]));
            }
            set
            {
                this[this.SPFileRowsFATable.Supplier_BLExclusionColumn] = value;
            }
        }
        #endregion
    }
    
    /// <summary>
    ///Represents strongly named RowChanged event handler arguments
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsFARowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
    {
        
        /// <summary>
        /// Takes the typed row and the DataRowAction and passes both unchanged to the base
        /// arguments. Typing the parameter keeps callers from supplying a row of another table.
        /// </summary>
        public SPFileRowsFARowChangeEventArgs(SPFileRowsFARow row, global::System.Data.DataRowAction action) : 
                base(row, action)
        {
        }
        /// <summary>
        /// Hides the base Row with a typed version, so handlers get an SPFileRowsFARow without
        /// casting.
        /// </summary>
        public virtual SPFileRowsFARow Row
        {
            get
            {
                // The cast succeeds because the constructor only ever hands an SPFileRowsFARow to
                // the base.
                return ((SPFileRowsFARow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named ColumnChanged event handler arguments
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsFAColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
    {
        
        /// <summary>
        /// Carries the typed row, the DataColumn being changed and the proposed new value to the
        /// base arguments unchanged.
        /// </summary>
        public SPFileRowsFAColumnChangeEventArgs(SPFileRowsFARow row, global::System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }
        /// <summary>
        /// Typed view of the base Row, so column-change handlers can use the typed properties
        /// directly.
        /// </summary>
        public virtual SPFileRowsFARow Row
        {
            get
            {
                // The cast succeeds because the base stores the row passed in by the constructor,
                // which is typed as SPFileRowsFARow.
                return ((SPFileRowsFARow)(base.Row));
            }
        }
    }
}
