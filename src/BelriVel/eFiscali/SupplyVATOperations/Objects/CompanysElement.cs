/*
 * Wraps company rows from DL.CompanyDataTable as one mapped element whose items are Company
 * objects. It does this by deriving from BaseElementRows and adds only string constants and
 * constructors. The constants give each field and related field a fixed name to refer to. Every
 * constructor passes its arguments unchanged to the matching base constructor, so all row handling
 * lives in BaseElementRows. The choice of overload only decides which inputs the base receives:
 * explicit rows, an autoPopulateRows flag, a parent item row, an entity host or a business object.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serializable, with the SerializationInfo/StreamingContext constructor at the end as the
    /// matching path for formatter-based deserialization.
    /// </summary>
    [Serializable]
    [MappingElement("Company", true)]
    public class Companys : BaseElementRows<Company, DL.CompanyDataTable, DL.CompanyRow>
    {
        #region Constants
        /// <summary>
        /// Holds the same text as the name in the MappingElement attribute above, "Company".
        /// </summary>
        public const string ElementAlias = "Company";
        
        /// <summary>
        /// Each constant's value is its own identifier spelled out, e.g. VATRegNo holds "VATRegNo".
        /// Renaming a constant therefore leaves the name it supplies unchanged unless its string is
        /// edited too.
        /// </summary>
        public const string CompanyCode = "CompanyCode";
        public const string CompanyName = "CompanyName";
        public const string ISOCode = "ISOCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string ModelCode = "ModelCode";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string Province = "Province";
        public const string SourceApplName = "SourceApplName";
        public const string SourceCompanyCode = "SourceCompanyCode";
        public const string UpdateUser = "UpdateUser";
        public const string UpdateDate = "UpdateDate";
        public const string VATRegNo = "VATRegNo";
        public const string VATYear = "VATYear";
        public const string ZIPCode = "ZIPCode";
        public const string BirthCityCode = "BirthCityCode";
        public const string BirthISOCode = "BirthISOCode";
        public const string BirthZIPCode = "BirthZIPCode";
        public const string BirthProvince = "BirthProvince";
        public const string PhysicalPerson = "PhysicalPerson";
        public const string FamilyName = "FamilyName";
        public const string FirstName = "FirstName";
        public const string LargeDistribution = "LargeDistribution";
        public const string ObligatedSubjectFiscalCode = "ObligatedSubjectFiscalCode";
        public const string Reserved = "Reserved";
        public const string BirthSex = "BirthSex";
        public const string SourceApplType = "SourceApplType";
        public const string SourceId = "SourceId";
        public const string VATSettlementType = "VATSettlementType";
        public const string BirthDate = "BirthDate";
        public const string PhoneNumber = "PhoneNumber";
        public const string FaxNumber = "FaxNumber";
        public const string ForeignStateISOCode = "ForeignStateISOCode";
        public const string PositionCode = "PositionCode";
        public const string Address = "Address";
        public const string BirthCity = "BirthCity";
        public const string City = "City";
        public const string EMail = "EMail";
        public const string BLLastPrintDate = "BLLastPrintDate";
        public const string BLLastGenerationDate = "BLLastGenerationDate";
        public const string RegistrantFiscalCode = "RegistrantFiscalCode";
        public const string ForeignStateVATRegNo = "ForeignStateVATRegNo";
        public const string ResidenceCity = "ResidenceCity";
        public const string ResidenceProvince = "ResidenceProvince";
        public const string ResidenceZIPCode = "ResidenceZIPCode";
        public const string ResidenceAddress = "ResidenceAddress";
        public const string BLPeriodicity = "BLPeriodicity";
        public const string JuridicalNature = "JuridicalNature";
        public const string C3LastGenerationDate = "C3LastGenerationDate";
        public const string FiscalCode = "FiscalCode";
        public const string Ateco2007Code = "Ateco2007Code";
        public const string BLLastImportDate = "BLLastImportDate";
        public const string LastImportDate = "LastImportDate";
        public const string ProcStartDate = "ProcStartDate";
        public const string ProcEndDate = "ProcEndDate";
        public const string SubscriberCompanyName = "SubscriberCompanyName";
        public const string SubscriberBirthCity = "SubscriberBirthCity";
        public const string SubscriberBirthDate = "SubscriberBirthDate";
        public const string SubscriberBirthSex = "SubscriberBirthSex";
        public const string SubscriberFamilyName = "SubscriberFamilyName";
        public const string SubscriberFirstName = "SubscriberFirstName";
        public const string SubscriberFiscalCode = "SubscriberFiscalCode";
        public const string SubscriberPhoneNumber = "SubscriberPhoneNumber";
        public const string SubscriberBirthProvince = "SubscriberBirthProvince";
        public const string C3LastPrintDate = "C3LastPrintDate";
        public const string VATLastImportDate = "VATLastImportDate";
        public const string ParentCompanyVATRegNo = "ParentCompanyVATRegNo";
        public const string RegistrantCompanyFiscalCode = "RegistrantCompanyFiscalCode";
        public const string VATDataLastImportDate = "VATDataLastImportDate";
       
        //children
        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
        /// <summary>
        /// The children names take the form Element_Field, joining a related element and one of its
        /// fields with an underscore. For example, AccountsChartModel_ModelName pairs
        /// AccountsChartModel with ModelName. CompanyGroup_CompanyGroupName, just above, follows
        /// the same form.
        /// </summary>
        public const string AccountsChartModel_CompanyGroupCode = "AccountsChartModel_CompanyGroupCode";
        public const string AccountsChartModel_ModelName = "AccountsChartModel_ModelName";
        public const string Position_PositionName = "Position_PositionName";
        public const string Ateco2007_Ateco2007Description = "Ateco2007_Ateco2007Description";

        #endregion
        /// <summary>
        /// Protected, so outside code cannot build an instance with no table; only this class and
        /// derived types can call it.
        /// </summary>
        protected Companys() { }
        /// <summary>
        /// Wraps an explicit array of rows from the table, tied to a parent item row and a business
        /// object.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, DL.CompanyRow[] rows,
            IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }
        /// <summary>
        /// Takes an entity host instead of a business object and no row array, so which rows belong
        /// to the element is left to the base.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, IBaseElementItemRow parent,
            IEntityHost entityHost) : base(dataTable, parent, entityHost) { }
        /// <summary>
        /// autoPopulateRows goes to the base as is; what it triggers is defined there, not here.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent,
            IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }
        /// <summary>
        /// Same flag as above, but paired with a business object rather than an entity host.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent,
            IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }
        /// <summary>
        /// Explicit rows and a parent, with neither host nor business object supplied.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, DL.CompanyRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }
        /// <summary>
        /// Flag and parent only; no host or business object reaches the base.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) :
            base(dataTable, autoPopulateRows, parent) { }
        /// <summary>
        /// Parent and business object with no row array or flag, matching the entity-host overload
        /// above.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) :
            base(dataTable, parent, businessObject) { }
        /// <summary>
        /// The remaining overloads supply no parent at all, only the table plus optional rows or
        /// flag.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable, DL.CompanyRow[] rows) : base(dataTable, rows) { }
        public Companys(DL.CompanyDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }
        /// <summary>
        /// Passes just the table, leaving every other choice to the base defaults.
        /// </summary>
        public Companys(DL.CompanyDataTable dataTable) : base(dataTable) { }
        /// <summary>
        /// Deserialization constructor required by the Serializable pattern; the stored state is
        /// restored by the base from info.
        /// </summary>
        public Companys(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
