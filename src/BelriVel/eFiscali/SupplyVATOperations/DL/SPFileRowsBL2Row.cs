/*
 * Gives typed, named access to the columns of one row of an SPFileRowsBL2DataTable, and defines
 * two event-argument types that carry such a row. The row caches its owning table once, in the
 * constructor, and every property reaches its column through that table's column objects. Each
 * getter first tests the column for a null value and only then reads and casts the stored value.
 * Each setter writes the given value straight into the row, with no conversion or checks. The two
 * event-argument classes pass their data to Alrilix base types and cast the base Row back to this
 * row type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.Business;
namespace BelriVel.eFiscali.SupplyVATOperations.DL { 
///<summary>
///Represents strongly named DataRow class.
///</summary>
[Serializable()]
public class SPFileRowsBL2Row : AlrilixDataRow {
/// <summary>
/// Owning table, so property access does not re-cast Table on every call. Set only in the
/// constructor and never reassigned.
/// </summary>
private SPFileRowsBL2DataTable _parentTable;
/// <summary>
/// Takes a DataRowBuilder, so rows are created through their table rather than by callers.
/// Protected internal limits construction to this assembly and to subclasses.
/// </summary>
protected internal SPFileRowsBL2Row(DataRowBuilder rb) : 
        base(rb) {
    // The cast throws InvalidCastException if the row is built for any table other than an
    // SPFileRowsBL2DataTable, so a row of this class always belongs to that table type.
    _parentTable = ((SPFileRowsBL2DataTable)(Table));
}
/// <summary>
/// Every property below reaches its column through this virtual property, not through the field. An
/// override here therefore changes which column objects all the getters and setters use.
/// </summary>
public virtual SPFileRowsBL2DataTable SPFileRowsBL2Table {
    get {
        return _parentTable;
    }
}
/// <summary>
/// Pattern shared by every Alrilix-typed property. When the column is null, the getter builds its
/// result by converting a null string to the Alrilix type; otherwise it casts the stored object.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr {
    get {
        if (IsNull(SPFileRowsBL2Table. SupplyProgrColumn)) {
            // Casting null to string first selects the Alrilix type's conversion from string. An
            // empty column therefore yields whatever that conversion makes of a null string, not a
            // C# null.
            return ((AlrilixInt)((string)(null)));
        }
        else {
            // A cast from object cannot use a user-defined conversion, so the stored value must
            // already be an AlrilixInt. A plain int, or any other type in the column, makes this
            // throw InvalidCastException.
            return ((AlrilixInt)(this[SPFileRowsBL2Table. SupplyProgrColumn]));
        }
    }
    set {
        // No validation or conversion happens here. The value goes into the row as given, and the
        // row's own column rules decide whether it is accepted.
        this[SPFileRowsBL2Table. SupplyProgrColumn] = value;
    }
}
/// <summary>
/// Read and written independently of SupplyProgr; nothing in this row keeps the two numbers
/// consistent with each other.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixInt SupplyRowProgr {
    get {
        if (IsNull(SPFileRowsBL2Table. SupplyRowProgrColumn)) {
            return ((AlrilixInt)((string)(null)));
        }
        else {
            return ((AlrilixInt)(this[SPFileRowsBL2Table. SupplyRowProgrColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. SupplyRowProgrColumn] = value;
    }
}
/// <summary>
/// String getters map a null column to a C# null. A non-null stored value that is not a string
/// makes the cast throw InvalidCastException instead of being converted to text.
/// </summary>
public string BirthCity {
    get {
        if (IsNull(SPFileRowsBL2Table. BirthCityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. BirthCityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. BirthCityColumn] = value;
    }
}
/// <summary>
/// AlrilixDate follows the same two paths as AlrilixInt: the null-string conversion for an empty
/// column, and an exact-type cast otherwise.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDate BirthDate {
    get {
        if (IsNull(SPFileRowsBL2Table. BirthDateColumn)) {
            return ((AlrilixDate)((string)(null)));
        }
        else {
            return ((AlrilixDate)(this[SPFileRowsBL2Table. BirthDateColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. BirthDateColumn] = value;
    }
}
public string BirthProvince {
    get {
        if (IsNull(SPFileRowsBL2Table. BirthProvinceColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. BirthProvinceColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. BirthProvinceColumn] = value;
    }
}
/// <summary>
/// CompanyCode and CompanyName are separate columns with no link between them here; setting one
/// leaves the other untouched.
/// </summary>
public string CompanyCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CompanyCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CompanyCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CompanyCodeColumn] = value;
    }
}
public string CompanyName {
    get {
        if (IsNull(SPFileRowsBL2Table. CompanyNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CompanyNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CompanyNameColumn] = value;
    }
}
public string CustSupplCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustSupplCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustSupplCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustSupplCodeColumn] = value;
    }
}
/// <summary>
/// Enum properties are nullable. An empty column yields a Nullable with no value instead of going
/// through a string conversion, so callers can test HasValue.
/// </summary>
public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType> CustSupplType {
    get {
        if (IsNull(SPFileRowsBL2Table. CustSupplTypeColumn)) {
            return default(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>);
        }
        else {
            // The raw stored value is passed to EnumManager.GetEnumValueFromValue together with
            // the Nullable enum type, and the object result is unboxed. That result must be either
            // null or a boxed CustSupplType, or the unboxing throws InvalidCastException.
            return ((Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>)(EnumManager.GetEnumValueFromValue(this[SPFileRowsBL2Table.CustSupplTypeColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>))));
        }
    }
    set {
        // Assigning a Nullable boxes it to either a boxed CustSupplType or a null reference, so
        // the enum itself, not a converted code, is what the row receives. Reads go back through
        // EnumManager.
        this[SPFileRowsBL2Table. CustSupplTypeColumn] = value;
    }
}
public string FamilyName {
    get {
        if (IsNull(SPFileRowsBL2Table. FamilyNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. FamilyNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. FamilyNameColumn] = value;
    }
}
public string FirstName {
    get {
        if (IsNull(SPFileRowsBL2Table. FirstNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. FirstNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. FirstNameColumn] = value;
    }
}
public string ForeignStateCode {
    get {
        if (IsNull(SPFileRowsBL2Table. ForeignStateCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. ForeignStateCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. ForeignStateCodeColumn] = value;
    }
}
public string LegalAddress {
    get {
        if (IsNull(SPFileRowsBL2Table. LegalAddressColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. LegalAddressColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. LegalAddressColumn] = value;
    }
}
public string LegalCity {
    get {
        if (IsNull(SPFileRowsBL2Table. LegalCityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. LegalCityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. LegalCityColumn] = value;
    }
}
public string LegalStateCode {
    get {
        if (IsNull(SPFileRowsBL2Table. LegalStateCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. LegalStateCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. LegalStateCodeColumn] = value;
    }
}
/// <summary>
/// MadeDate, MadeUser, UpdateDate and UpdateUser are plain column accessors. Nothing here stamps
/// them, so they change only when a caller sets them.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
    get {
        if (IsNull(SPFileRowsBL2Table. MadeDateColumn)) {
            return ((AlrilixDateTime)((string)(null)));
        }
        else {
            return ((AlrilixDateTime)(this[SPFileRowsBL2Table. MadeDateColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. MadeDateColumn] = value;
    }
}
public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
    get {
        if (IsNull(SPFileRowsBL2Table. MadeUserColumn)) {
            return ((AlrilixInt)((string)(null)));
        }
        else {
            return ((AlrilixInt)(this[SPFileRowsBL2Table. MadeUserColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. MadeUserColumn] = value;
    }
}
public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
    get {
        if (IsNull(SPFileRowsBL2Table. UpdateDateColumn)) {
            return ((AlrilixDateTime)((string)(null)));
        }
        else {
            return ((AlrilixDateTime)(this[SPFileRowsBL2Table. UpdateDateColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. UpdateDateColumn] = value;
    }
}
public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
    get {
        if (IsNull(SPFileRowsBL2Table. UpdateUserColumn)) {
            return ((AlrilixInt)((string)(null)));
        }
        else {
            return ((AlrilixInt)(this[SPFileRowsBL2Table. UpdateUserColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. UpdateUserColumn] = value;
    }
}
public string VATCode {
    get {
        if (IsNull(SPFileRowsBL2Table. VATCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. VATCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. VATCodeColumn] = value;
    }
}
/// <summary>
/// VATYear uses the same AlrilixInt path as the progressive numbers; a year stored in the column as
/// a plain int would fail the cast in the getter.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
    get {
        if (IsNull(SPFileRowsBL2Table. VATYearColumn)) {
            return ((AlrilixInt)((string)(null)));
        }
        else {
            return ((AlrilixInt)(this[SPFileRowsBL2Table. VATYearColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. VATYearColumn] = value;
    }
}
/// <summary>
/// Same nullable-enum path as CustSupplType, with SourceApplType as the target type handed to
/// EnumManager.
/// </summary>
public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> SourceApplType {
    get {
        if (IsNull(SPFileRowsBL2Table. SourceApplTypeColumn)) {
            return default(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>);
        }
        else {
            return ((Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(EnumManager.GetEnumValueFromValue(this[SPFileRowsBL2Table.SourceApplTypeColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>))));
        }
    }
    set {
        this[SPFileRowsBL2Table. SourceApplTypeColumn] = value;
    }
}
/// <summary>
/// The amount columns use the same exact-type cast, so the column must hold AlrilixDecimal values,
/// not System.Decimal, for the non-null path to succeed.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDecimal TaxableAmount {
    get {
        if (IsNull(SPFileRowsBL2Table. TaxableAmountColumn)) {
            return ((AlrilixDecimal)((string)(null)));
        }
        else {
            return ((AlrilixDecimal)(this[SPFileRowsBL2Table. TaxableAmountColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. TaxableAmountColumn] = value;
    }
}
/// <summary>
/// VATAmount is stored independently of TaxableAmount; this row does not compute or check one from
/// the other.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDecimal VATAmount {
    get {
        if (IsNull(SPFileRowsBL2Table. VATAmountColumn)) {
            return ((AlrilixDecimal)((string)(null)));
        }
        else {
            return ((AlrilixDecimal)(this[SPFileRowsBL2Table. VATAmountColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. VATAmountColumn] = value;
    }
}
/// <summary>
/// Byte-array column: the getter returns null for an empty column, otherwise whatever object the
/// row returns, cast to byte[]. Nothing here compares, sets or advances it.
/// </summary>
public byte[] Version {
    get {
        if (IsNull(SPFileRowsBL2Table. VersionColumn)) {
            return null;
        }
        else {
            return ((byte[])(this[SPFileRowsBL2Table. VersionColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. VersionColumn] = value;
    }
}
/// <summary>
/// The CustomerSupplier_ properties follow the string, Alrilix and enum patterns above. Each maps
/// to its own column on the table and reads none of the row's other fields.
/// </summary>
public string CustomerSupplier_Address {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_AddressColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_AddressColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_AddressColumn] = value;
    }
}
public string CustomerSupplier_BirthCity {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_BirthCityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_BirthCityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_BirthCityColumn] = value;
    }
}
/// <summary>
/// AlrilixDate path again; an empty birth date is whatever AlrilixDate's null-string conversion
/// yields, so test IsNull on the column when absence matters.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDate CustomerSupplier_BirthDate {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_BirthDateColumn)) {
            return ((AlrilixDate)((string)(null)));
        }
        else {
            return ((AlrilixDate)(this[SPFileRowsBL2Table. CustomerSupplier_BirthDateColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_BirthDateColumn] = value;
    }
}
public string CustomerSupplier_BirthISOCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_BirthISOCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_BirthISOCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_BirthISOCodeColumn] = value;
    }
}
public string CustomerSupplier_BirthProvince {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_BirthProvinceColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_BirthProvinceColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_BirthProvinceColumn] = value;
    }
}
/// <summary>
/// Third nullable-enum property, targeting C3SubjectType. An empty column yields a Nullable with no
/// value, never a default enum member.
/// </summary>
public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType> CustomerSupplier_C3SubjectType {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_C3SubjectTypeColumn)) {
            return default(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>);
        }
        else {
            return ((Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>)(EnumManager.GetEnumValueFromValue(this[SPFileRowsBL2Table.CustomerSupplier_C3SubjectTypeColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>))));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_C3SubjectTypeColumn] = value;
    }
}
public string CustomerSupplier_City {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_CityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_CityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_CityColumn] = value;
    }
}
public string CustomerSupplier_CompanyName {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_CompanyNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_CompanyNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_CompanyNameColumn] = value;
    }
}
public string CustomerSupplier_FamilyName {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FamilyNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FamilyNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FamilyNameColumn] = value;
    }
}
public string CustomerSupplier_FirstName {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FirstNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FirstNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FirstNameColumn] = value;
    }
}
public string CustomerSupplier_FiscalAddress {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FiscalAddressColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressColumn] = value;
    }
}
public string CustomerSupplier_FiscalAddressCity {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FiscalAddressCityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressCityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressCityColumn] = value;
    }
}
public string CustomerSupplier_FiscalAddressISOCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FiscalAddressISOCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressISOCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FiscalAddressISOCodeColumn] = value;
    }
}
/// <summary>
/// ISO code strings are stored as given; no length, case or format check happens on either read or
/// write.
/// </summary>
public string CustomerSupplier_ISOCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_ISOCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_ISOCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_ISOCodeColumn] = value;
    }
}
/// <summary>
/// AlrilixBool flag with the same empty-column handling as the other Alrilix types. Callers that
/// must tell an empty column apart from a stored value should test IsNull on the column rather than
/// rely on what the conversion yields.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_PhysicalPerson {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_PhysicalPersonColumn)) {
            return ((AlrilixBool)((string)(null)));
        }
        else {
            return ((AlrilixBool)(this[SPFileRowsBL2Table. CustomerSupplier_PhysicalPersonColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_PhysicalPersonColumn] = value;
    }
}
public string CustomerSupplier_ResidenceISOCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_ResidenceISOCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_ResidenceISOCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_ResidenceISOCodeColumn] = value;
    }
}
/// <summary>
/// Same AlrilixBool handling as CustomerSupplier_PhysicalPerson; the two flags are independent
/// columns.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_BLExclusion {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_BLExclusionColumn)) {
            return ((AlrilixBool)((string)(null)));
        }
        else {
            return ((AlrilixBool)(this[SPFileRowsBL2Table. CustomerSupplier_BLExclusionColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_BLExclusionColumn] = value;
    }
}
public string CustomerSupplier_DeputyFamilyName {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyFamilyNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyFamilyNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyFamilyNameColumn] = value;
    }
}
public string CustomerSupplier_DeputyFirstName {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyFirstNameColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyFirstNameColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyFirstNameColumn] = value;
    }
}
public string CustomerSupplier_DeputyBirthCity {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyBirthCityColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthCityColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthCityColumn] = value;
    }
}
/// <summary>
/// The deputy birth date takes the AlrilixDate path and stores whatever value is given, with no
/// range check against the row's other dates.
/// </summary>
public BelriVel.Framework.BaseTypes.AlrilixDate CustomerSupplier_DeputyBirthDate {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyBirthDateColumn)) {
            return ((AlrilixDate)((string)(null)));
        }
        else {
            return ((AlrilixDate)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthDateColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthDateColumn] = value;
    }
}
public string CustomerSupplier_DeputyBirthProvince {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyBirthProvinceColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthProvinceColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyBirthProvinceColumn] = value;
    }
}
public string CustomerSupplier_DeputyISOCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_DeputyISOCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_DeputyISOCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_DeputyISOCodeColumn] = value;
    }
}
/// <summary>
/// VATRegNo, FiscalCode and ForeignFiscalCode are independent columns. Nothing here requires that
/// only one is set, or checks the format of any of them.
/// </summary>
public string CustomerSupplier_VATRegNo {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_VATRegNoColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_VATRegNoColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_VATRegNoColumn] = value;
    }
}
public string CustomerSupplier_FiscalCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_FiscalCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_FiscalCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_FiscalCodeColumn] = value;
    }
}
public string CustomerSupplier_ForeignFiscalCode {
    get {
        if (IsNull(SPFileRowsBL2Table. CustomerSupplier_ForeignFiscalCodeColumn)) {
            return null;
        }
        else {
            return ((string)(this[SPFileRowsBL2Table. CustomerSupplier_ForeignFiscalCodeColumn]));
        }
    }
    set {
        this[SPFileRowsBL2Table. CustomerSupplier_ForeignFiscalCodeColumn] = value;
    }
}
}
/// <summary>
/// Row-change event data typed for this row; the row and the DataRowAction go to the base
/// unchanged.
/// </summary>
[Serializable()]
public class SPFileRowsBL2RowChangeEventArgs : AlrilixDataRowChangeEventArgs {
public SPFileRowsBL2RowChangeEventArgs(SPFileRowsBL2Row row, DataRowAction action) : 
        base(row, action) {
}
/// <summary>
/// The constructor accepts only an SPFileRowsBL2Row, so this cast back succeeds as long as the base
/// returns the row it was given.
/// </summary>
public virtual SPFileRowsBL2Row Row {
    get {
        return ((SPFileRowsBL2Row)(base.Row));
    }
}
}
/// <summary>
/// Column-change event data for this row; the row, the DataColumn and the proposed new value go to
/// the base unchanged.
/// </summary>
[Serializable()]
public class SPFileRowsBL2ColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
public SPFileRowsBL2ColumnChangeEventArgs(SPFileRowsBL2Row row, DataColumn col, object newValue) : 
        base(row, col, newValue) {
}
/// <summary>
/// Same typed cast back as in the row-change arguments. The new value and column stay on the base
/// type, untyped.
/// </summary>
public virtual SPFileRowsBL2Row Row {
    get {
        return ((SPFileRowsBL2Row)(base.Row));
    }
}
}
}
