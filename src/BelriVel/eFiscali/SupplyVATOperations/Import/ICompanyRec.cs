/*
 * Typed read-only view of one company record from an import source. It covers identity and
 * address, the source-application fields, birth data for a physical person, and contact details. A
 * second group holds the Subscriber, Registrant and Residence fields. Record is the only member
 * with a setter; all others are get-only, so values can be read through this interface but not
 * assigned.
 */
namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    using System.Runtime.CompilerServices;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.ImportSource;

    public interface ICompanyRec
    {
		IRecord Record { get; set; }
		
        #region Properties

        AlrilixInt VATYear{get;}
        string CompanyCode{get;}
        string CompanyName{get;}
        string VATRegNo{get;}
        string FiscalCode{get;}
        string Address{get;}
        string ZIPCode{get;}
        string City{get;}
        string Province{get;}
        string ISOCode{get;}
        string CompanyGroupCode{get;}
        string ModelCode{get;}
        SourceApplType SourceApplType {get;}
        string SourceApplName {get;}
        string SourceCompanyCode {get;}
        SourceId SourceID {get;}
		/// <summary>
		/// PhysicalPerson comes just before the Birth fields. Both CompanyName and the separate
		/// FamilyName and FirstName exist, so one record carries both name forms.
		/// </summary>
		AlrilixBool PhysicalPerson { get; }
		AlrilixDate BirthDate { get; }
		string BirthCity { get; }
		string BirthZIPCode { get; }
		string BirthProvince { get; }
		string BirthISOCode { get; }
		string BirthCityCode { get; }
		BirthSex BirthSex { get; }
        string SupplierFiscalCode{get;}
        string FamilyName { get; }
        string FirstName { get; }
        AlrilixBool LargeDistribution { get; }
		VATSettlementType VATSettlementType { get; }
		string JuridicalNature { get; }
		string EMail { get; }
		string PhoneNumber { get; }
		string FaxNumber { get; }
		string Ateco2007Code { get; }

		/// <summary>
		/// This is a second set of person data, kept apart from the company's own Birth fields
		/// above. It has its own fiscal code, name, sex, birth date and place, company name and
		/// phone.
		/// </summary>
		string SubscriberFiscalCode { get; }		
		string PositionCode { get; }
		string SubscriberFamilyName { get; }
		string SubscriberFirstName { get; }
		BirthSex SubscriberBirthSex { get; }
		AlrilixDate SubscriberBirthDate { get; }
		string SubscriberBirthCity { get; }
		string SubscriberBirthProvince { get; }
		string SubscriberCompanyName { get; }
		/// <summary>
		/// ProcStartDate and ProcEndDate are AlrilixDate, the same type as the birth dates.
		/// </summary>
		AlrilixDate ProcStartDate { get; }
        AlrilixDate ProcEndDate { get; }
		string RegistrantFiscalCode { get; }
		string SubscriberPhoneNumber { get; }
		string ResidenceCity { get; }
		string ResidenceProvince { get; }
		string ResidenceAddress { get; }
		string ResidenceZIPCode { get; }
		string RegistrantCompanyFiscalCode { get; }

        #endregion
        
    }
}
