//------------------------------------------------------------------------------
// <costruito da BelriVel.Framework.DataProvider.TypedDataSetGenerator  versione: 3.5.0.0 >
//     Il codice sorgente è stato generato automaticamente da
//     BelriVel.Framework.DataProvider.TypedDataSetGenerator.
//      Runtime Version:3.5.0.0
//
//     Le modifiche apportate a questa file possono causare comportamenti non corretti e andranno perse
//     se il codice sorgente viene ricostruito.
// </costruito>
//------------------------------------------------------------------------------

using System;
using BelriVel.Framework;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System.Data;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    
    
    /// <summary>
    ///Rappresenta una riga di dati tipizzati di 'SPFileRowsFN'.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsFNRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        /// <summary>
        /// Typed parent table, cached once by the constructor. Every property below reaches its
        /// DataColumn through it, so a row always reads and writes the columns of the table that
        /// built it, with no lookup by column name.
        /// </summary>
        private SPFileRowsFNDataTable _parentTable;

        /// <summary>
        /// Rows come from the table's row factory through a DataRowBuilder, and protected internal
        /// keeps callers outside the assembly from building them directly. The base constructor
        /// attaches the row to its table first, which is why this.Table can be used on the next
        /// line.
        /// </summary>
        protected internal SPFileRowsFNRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the owning table is not an
            // SPFileRowsFNDataTable. Any row that gets past this line therefore holds a non-null
            // typed table for the rest of its life.
            this._parentTable = ((SPFileRowsFNDataTable)(this.Table));
        }

        /// <summary>
        /// Hands back the cached table rather than casting this.Table again on each access. It is
        /// virtual, so a derived row could supply a different table and so change which column
        /// objects every property uses.
        /// </summary>
        public virtual SPFileRowsFNDataTable SPFileRowsFNTable {
            get {
                return this._parentTable;
            }
        }

        /// <summary>
        /// Sets the getter pattern the properties below share. IsNull is checked before the indexer
        /// because a null column yields DBNull.Value, which cannot go through the typed cast. A
        /// null column instead sends a null string through AlrilixDateTime's conversion from
        /// string, so the caller gets whatever that conversion makes of null.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.MadeDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    // This branch only runs for a non-null column, so the boxed value is cast
                    // straight to AlrilixDateTime. The stored object must be convertible to that
                    // type, or the cast throws.
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.SPFileRowsFNTable.MadeDateColumn]));
                }
            }
            set {
                // The value is written as-is, with no check here. As with any DataRow indexer
                // assignment, the table's column-change handling runs and an unchanged row becomes
                // modified, unless the row is inside a BeginEdit block.
                this[this.SPFileRowsFNTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Follows the same null handling as MadeDate, but goes through AlrilixInt's conversion
        /// from a null string. The setter has no range check, so any value the column accepts is
        /// stored.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.MadeUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.SPFileRowsFNTable.MadeUserColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// The partner of MadeDate. No code in this class fills either date on its own: both change
        /// only through these setters or through whatever else writes the columns.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.UpdateDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.SPFileRowsFNTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Reads like MadeUser. Nothing here ties UpdateUser to UpdateDate, so writing one leaves
        /// the other untouched.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.UpdateUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.SPFileRowsFNTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        /// String getter. A null column gives C# null, while an empty stored string comes back as
        /// "" and not null. Callers comparing against null therefore see only true column nulls.
        /// </summary>
        public string CompanyCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CompanyCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CompanyCodeColumn]));
                }
            }
            // Writes the string as given. No trimming or length check happens here, so any limit
            // on the value rests with the column definition.
            set {
                this[this.SPFileRowsFNTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Same null handling as CompanyCode. The two columns are kept apart, and this class never
        /// derives one from the other.
        /// </summary>
        public string CompanyName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CompanyNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CompanyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum getter. A null column returns a Nullable with HasValue false. Otherwise
        /// the raw stored value is mapped by EnumManager.GetEnumValueFromValue for the Nullable
        /// type, so the column's stored form need not already be the enum type.
        /// </summary>
        public Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> SourceApplType {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.SourceApplTypeColumn)) {
                    return ((Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(null));
                }
                else {
                    // Unboxing the returned object to Nullable<SourceApplType> works only if it is
                    // a boxed SourceApplType or null. Any other object throws InvalidCastException
                    // here.
                    return ((Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFNTable.SourceApplTypeColumn], typeof(Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>))));
                }
            }
            set {
                // Boxing a Nullable that has a value gives a boxed SourceApplType. One without a
                // value gives a null reference. The column therefore receives either the enum
                // object or null, never a Nullable wrapper.
                this[this.SPFileRowsFNTable.SourceApplTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt progress value. The setter neither increments nor generates it, so callers
        /// must supply it themselves.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.SupplyProgrColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.SPFileRowsFNTable.SupplyProgrColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored apart from SupplyProgr, and nothing in this class checks how the two relate. For
        /// example, setting SupplyRowProgr to 3 leaves SupplyProgr exactly as it was.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt SupplyRowProgr {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.SupplyRowProgrColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.SPFileRowsFNTable.SupplyRowProgrColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.SupplyRowProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDecimal amount. This row never computes it from TaxableAmount, so the two amounts
        /// stay as independently written.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.VATAmountColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.SPFileRowsFNTable.VATAmountColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.VATAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixInt year. No range is enforced here, and a null column goes through the
        /// null-string conversion like the other Alrilix properties.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.VATYearColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.SPFileRowsFNTable.VATYearColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        /// Plain string column with the usual IsNull guard. It is independent of the
        /// CustomerSupplier_FamilyName column further down.
        /// </summary>
        public string FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.FamilyNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.FamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Same pattern as FamilyName. The setter does not touch FamilyName, so callers must keep
        /// the two names consistent themselves.
        /// </summary>
        public string FirstName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.FirstNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.FirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// Typed as AlrilixDate, unlike the AlrilixDateTime audit columns, so values go through a
        /// different Alrilix conversion when read.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDate BirthDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.BirthDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.SPFileRowsFNTable.BirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with the standard null guard and no format check in the setter.
        /// </summary>
        public string BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.BirthProvinceColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.BirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// String document number. An empty value stays "" and is not turned into null.
        /// </summary>
        public string DocumentNumber {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.DocumentNumberColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.DocumentNumberColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.DocumentNumberColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDecimal. VATAmount is never compared with or derived from it in this class.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal TaxableAmount {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.TaxableAmountColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.SPFileRowsFNTable.TaxableAmountColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.TaxableAmountColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool rather than bool. The column value is never read as a plain bool here, so a
        /// null column follows the null-string conversion.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool AmountConfirmation {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.AmountConfirmationColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.SPFileRowsFNTable.AmountConfirmationColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.AmountConfirmationColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDate. This row never checks it against RecordingDate, so any order of the two
        /// dates can be stored.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDate DocumentDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.DocumentDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.SPFileRowsFNTable.DocumentDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.DocumentDateColumn] = value;
            }
        }
        
        /// <summary>
        /// Same conversion and null handling as DocumentDate, kept in its own column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDate RecordingDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.RecordingDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.SPFileRowsFNTable.RecordingDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.RecordingDateColumn] = value;
            }
        }
        
        /// <summary>
        /// String column following the same pattern as BirthProvince.
        /// </summary>
        public string BirthCity {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.BirthCityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.BirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        /// String column read and written without change. Any formatting is left to whoever sets
        /// it.
        /// </summary>
        public string LegalAddress {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.LegalAddressColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.LegalAddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.LegalAddressColumn] = value;
            }
        }
        
        /// <summary>
        /// Standard string getter and setter pair, independent of LegalAddress.
        /// </summary>
        public string LegalCity {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.LegalCityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.LegalCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.LegalCityColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixBool, with null handling that matches AmountConfirmation.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool Receipt {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.ReceiptColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.SPFileRowsFNTable.ReceiptColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.ReceiptColumn] = value;
            }
        }
        
        /// <summary>
        /// String code with no validation here. An empty string and null stay distinct, as with the
        /// other string columns.
        /// </summary>
        public string LegalStateCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.LegalStateCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.LegalStateCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.LegalStateCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Stored separately from LegalStateCode, and neither is derived from the other.
        /// </summary>
        public string ForeignStateCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.ForeignStateCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.ForeignStateCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.ForeignStateCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Non-nullable enum with no IsNull guard, so callers should expect this column to hold a
        /// value. A DBNull is passed as-is to EnumManager.GetEnumValueFromValue. If that returns
        /// null, unboxing to RentType throws NullReferenceException.
        /// </summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType RentType {
            get {
                // Maps the raw stored value to RentType with EnumManager instead of a direct cast,
                // so a stored underlying number can still come back as the enum.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFNTable.RentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType))));
            }
            set {
                // The enum value is boxed as RentType and written. Whatever storage conversion the
                // column applies happens inside the DataRow assignment.
                this[this.SPFileRowsFNTable.RentTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// String column, independent of OrigCustSupplCode. Setting one does not copy it into the
        /// other.
        /// </summary>
        public string CustSupplCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustSupplCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustSupplCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Non-nullable enum with the same behaviour as RentType: no IsNull guard, and the raw
        /// value is mapped by EnumManager before unboxing. A null result from that mapping makes
        /// the unboxing throw NullReferenceException.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType {
            get {
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFNTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType))));
            }
            set {
                this[this.SPFileRowsFNTable.CustSupplTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// String code, read and written as-is with the standard null guard.
        /// </summary>
        public string VATCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.VATCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.VATCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.VATCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Kept next to CustSupplCode in its own column. This class never fills it from
        /// CustSupplCode.
        /// </summary>
        public string OrigCustSupplCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.OrigCustSupplCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.OrigCustSupplCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.OrigCustSupplCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Byte array column. A null column returns a null array. Otherwise the stored object must
        /// already be a byte[], or the cast throws InvalidCastException.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.VersionColumn)) {
                    return ((byte[])(null));
                }
                else {
                    return ((byte[])(this[this.SPFileRowsFNTable.VersionColumn]));
                }
            }
            set {
                // The setter stores whatever array it is given. No length or content check happens
                // here.
                this[this.SPFileRowsFNTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// First of the CustomerSupplier_ columns, all of which follow the same IsNull-then-cast
        /// pattern. This one is an AlrilixBool and converts a null column through the null-string
        /// path.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_PhysicalPerson {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_PhysicalPersonColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.SPFileRowsFNTable.CustomerSupplier_PhysicalPersonColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. This class never clears it when CustomerSupplier_PhysicalPerson changes,
        /// so both can hold values at once.
        /// </summary>
        public string CustomerSupplier_CompanyName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_CompanyNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_CompanyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String column using the standard guard, separate from the row's own BirthCity.
        /// </summary>
        public string CustomerSupplier_BirthCity {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_BirthCityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_BirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDate with the same conversion as BirthDate, but stored in its own column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDate CustomerSupplier_BirthDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_BirthDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.SPFileRowsFNTable.CustomerSupplier_BirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        /// String column, independent of the row-level BirthProvince.
        /// </summary>
        public string CustomerSupplier_BirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_BirthProvinceColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_BirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. Setting it has no effect on CustomerSupplier_CompanyName.
        /// </summary>
        public string CustomerSupplier_FamilyName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FamilyNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String column that pairs with CustomerSupplier_FamilyName. Each one is written on its
        /// own.
        /// </summary>
        public string CustomerSupplier_FirstName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FirstNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String code with no validation of length or content at this level.
        /// </summary>
        public string CustomerSupplier_BirthISOCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_BirthISOCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_BirthISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_BirthISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. It is stored apart from CustomerSupplier_Address, and neither falls back
        /// to the other when empty.
        /// </summary>
        public string CustomerSupplier_FiscalAddress {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressColumn] = value;
            }
        }
        
        /// <summary>
        /// String column, independent of CustomerSupplier_City.
        /// </summary>
        public string CustomerSupplier_FiscalAddressCity {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressCityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressCityColumn] = value;
            }
        }
        
        /// <summary>
        /// String code, kept separate from CustomerSupplier_ResidenceISOCode and
        /// CustomerSupplier_ISOCode.
        /// </summary>
        public string CustomerSupplier_FiscalAddressISOCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressISOCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FiscalAddressISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Standard string property, read and written unchanged.
        /// </summary>
        public string CustomerSupplier_City {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_CityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_CityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_CityColumn] = value;
            }
        }
        
        /// <summary>
        /// Standard string property. Null on read means only that the column is null.
        /// </summary>
        public string CustomerSupplier_Address {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_AddressColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_AddressColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_AddressColumn] = value;
            }
        }
        
        /// <summary>
        /// String code, stored independently of the other ISO code columns.
        /// </summary>
        public string CustomerSupplier_ResidenceISOCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_ResidenceISOCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_ResidenceISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_ResidenceISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// String code, read with the usual IsNull guard.
        /// </summary>
        public string CustomerSupplier_ISOCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_ISOCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_ISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_ISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// First of the Deputy columns, which follow the same pattern as the customer/supplier name
        /// columns above.
        /// </summary>
        public string CustomerSupplier_DeputyFamilyName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyFamilyNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyFamilyNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyFamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        /// String column, set independently of CustomerSupplier_DeputyFamilyName.
        /// </summary>
        public string CustomerSupplier_DeputyFirstName {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyFirstNameColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyFirstNameColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyFirstNameColumn] = value;
            }
        }
        
        /// <summary>
        /// AlrilixDate. A null column goes through the null-string conversion like the other date
        /// properties.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDate CustomerSupplier_DeputyBirthDate {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthDateColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthDateColumn] = value;
            }
        }
        
        /// <summary>
        /// String column with no link to CustomerSupplier_BirthCity.
        /// </summary>
        public string CustomerSupplier_DeputyBirthCity {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthCityColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthCityColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthCityColumn] = value;
            }
        }
        
        /// <summary>
        /// Standard string getter and setter pair.
        /// </summary>
        public string CustomerSupplier_DeputyBirthProvince {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthProvinceColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthProvinceColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyBirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        /// String code. No ISO format check happens here.
        /// </summary>
        public string CustomerSupplier_DeputyISOCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_DeputyISOCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_DeputyISOCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_DeputyISOCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Nullable enum that works like SourceApplType. A null column gives HasValue false, and a
        /// stored value is mapped by EnumManager and then unboxed to Nullable&lt;C3SubjectType&gt;.
        /// </summary>
        public Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType> CustomerSupplier_C3SubjectType {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_C3SubjectTypeColumn)) {
                    return ((Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>)(null));
                }
                else {
                    // The unboxing succeeds only for a boxed C3SubjectType or null. Any other
                    // returned object throws InvalidCastException.
                    return ((Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFNTable.CustomerSupplier_C3SubjectTypeColumn], typeof(Nullable <BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>))));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }
        
        /// <summary>
        /// String column. No format or checksum validation is done here.
        /// </summary>
        public string CustomerSupplier_VATRegNo {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_VATRegNoColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_VATRegNoColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        /// String column, kept apart from CustomerSupplier_VATRegNo. Neither one is filled from the
        /// other.
        /// </summary>
        public string CustomerSupplier_FiscalCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_FiscalCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_FiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Last column accessor. It follows the same string pattern and is kept separate from
        /// CustomerSupplier_FiscalCode.
        /// </summary>
        public string CustomerSupplier_ForeignFiscalCode {
            get {
                if (this.IsNull(this.SPFileRowsFNTable.CustomerSupplier_ForeignFiscalCodeColumn)) {
                    return ((string)(null));
                }
                else {
                    return ((string)(this[this.SPFileRowsFNTable.CustomerSupplier_ForeignFiscalCodeColumn]));
                }
            }
            set {
                this[this.SPFileRowsFNTable.CustomerSupplier_ForeignFiscalCodeColumn] = value;
            }
        }
    }
}
