/*
 * Typed read-only view of one customer or supplier record from an import source, identified by
 * year, company, CustSupplType and CustSupplCode. It holds company and personal name forms, two
 * address sets, birth data, foreign and residence codes, several inclusion and exclusion flags,
 * and a Deputy group; only Record is settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface ICustomerSupplierRec
	{
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyCode{get;}
		CustSupplType CustSupplType{get;}
		string CustSupplCode{get;}
		AlrilixBool PhysicalPerson{get;}
		string CompanyName{get;}
		string FamilyName{get;}
		string FirstName{get;}
		string VATRegNo{get;}
		string FiscalCode{get;}
		/// <summary>
		/// Address, ZIPCode, City and Province form one address set. The FiscalAddress fields below
		/// form a second set, with their own ISO code and county name further down.
		/// </summary>
		string Address{get;}
		string ZIPCode{get;}
		string City{get;}
		string Province { get; }
		string FiscalAddress { get; }
		string FiscalAddressZIPCode { get; }
		string FiscalAddressCity { get; }
		string FiscalAddressProvince { get; }
		string ISOCode{get;}
		IntrastatNationArea IntrastatNationArea { get; }
		AlrilixBool CheckedVATRegNo { get; }
		AlrilixBool InVATAttachment { get; }
		string CompanyGroupCode { get; }
		AlrilixDate BirthDate { get; }
		string BirthCity { get; }
		string BirthZIPCode { get; }
		string BirthProvince { get; }
		string BirthISOCode { get; }
		string BirthCityCode { get; }
		BirthSex BirthSex { get; }
		string ForeignFiscalCode { get; }
		string ResidenceISOCode { get; }
		string FiscalAddressISOCode { get; }
		AlrilixBool VATCodeSubject { get; }
		AlrilixBool NoResidentSubject { get; }
		string ResidenceCountyName { get; }
		string FiscalAddressCountyName { get; }
		AlrilixBool BLExclusion { get; }
		C3SubjectType C3SubjectType { get; }
		/// <summary>
		/// The Deputy fields are a separate group of name, birth date, place and ISO code,
		/// independent of the record's own Birth fields.
		/// </summary>
		string DeputyFamilyName { get; }
		string DeputyFirstName { get; }
		AlrilixDate DeputyBirthDate { get; }
		string DeputyBirthCity { get; }
		string DeputyBirthProvince { get; }
		string DeputyISOCode { get; }
		AlrilixBool VATDataExclusion { get; }
        #endregion
	}
}
