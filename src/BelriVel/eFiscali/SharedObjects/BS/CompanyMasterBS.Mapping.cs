/*
 * Exposes the single CompanyMaster row of the business object as typed properties, each reading
 * from and writing to the row returned by CompanyMaster_MasterRow, which casts the framework's
 * MasterRow. Every scalar getter throws an AlrilixException with the table-managing internal-error
 * code when there is no master row. Every setter quietly drops the value in that case, so reads
 * fail loudly but writes made before a row exists are lost. The CompanyMasterHistoricals
 * collection differs: its getter returns null without a row. The history, field-change and
 * validation logic in the main part of the class works entirely through these properties.
 */
using System;
using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Objects;

namespace BelriVel.eFiscali.SharedObjects.BS
{
	public partial class CompanyMasterBS
	{
		#region DataRowMapping Technology
		
		/// <summary>
		/// Subclass of CompanyMasters that adds only a public parameterless constructor calling the
		/// base one.
		/// </summary>
		public class Master : CompanyMasters
        {
            public Master() : base(){}
        }
		
		/// <summary>
		/// Collection behind the master element, stored in the _CompanyMasters field.
		/// Browsable(false) and Bindable(false) keep it out of designers and data binding. IsEmpty
		/// reads its Count, and CreateNewHistoricalRow adds new history rows to the element at
		/// index 0, so both need the collection populated first.
		/// </summary>
		[Browsable(false), Bindable(false), MappingElement("CompanyMaster", true)]
		public CompanyMasters CompanyMasters { get { return _CompanyMasters; } set { _CompanyMasters = value; } }
		
		/// <summary>
		/// Casts the framework's MasterRow to CompanyMaster. A null MasterRow yields null, which
		/// each property below treats as "no row"; a MasterRow of another type makes the cast throw
		/// InvalidCastException. It is virtual, so a subclass can supply a different row.
		/// </summary>
		protected virtual CompanyMaster CompanyMaster_MasterRow
		{
			get { return (CompanyMaster)this.MasterRow; }
		}
		
    
	/// <summary>
	/// BirthCityCode is one of the birth fields cleared when PhysicalPerson turns false.
	/// CheckFiscalCodeConsistency passes it into the PhysicalPerson it builds for the fiscal-code
	/// check.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthCityCode") ]
	public string BirthCityCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthCityCode;
			
			// The second argument names this business object in the error. Reaching this line
			// means MasterRow was null at the moment of the read.
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthCityCode = value; } 
		}
	/// <summary>
	/// AlrilixDate value that is nulled when the company stops being a physical person. Together
	/// with the names, sex and birth city code, it feeds CheckFiscalCodeConsistency.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthDate") ]
	public AlrilixDate BirthDate {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthDate;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthDate = value; } 
		}
	/// <summary>
	/// Cleared with the other birth fields when PhysicalPerson becomes false. Unlike ISOCode, it
	/// takes no part in the VAT or fiscal-code checks.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthISOCode") ]
	public string BirthISOCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthISOCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthISOCode = value; } 
		}
	/// <summary>
	/// Cleared when PhysicalPerson becomes false, and copied into each history row by
	/// SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthProvince") ]
	public string BirthProvince {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthProvince;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthProvince = value; } 
		}
	/// <summary>
	/// Nullable enum. When PhysicalPerson becomes false it is set to Sconosciuto rather than null;
	/// when PhysicalPerson becomes true it takes the column default. CustomValidateRow rejects an
	/// underlying value of zero for physical persons. CheckFiscalCodeConsistency casts it to
	/// PhysicalPersonSex by underlying value.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthSex") ]
	public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> BirthSex {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthSex;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthSex = value; } 
		}
	/// <summary>
	/// Cleared with the birth fields when PhysicalPerson becomes false.
	/// </summary>
	[ MappingField("CompanyMaster", "BirthZIPCode") ]
	public string BirthZIPCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.BirthZIPCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.BirthZIPCode = value; } 
		}
	/// <summary>
	/// Its only use in these files is being copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "ChamberofCommerceProvince") ]
	public string ChamberofCommerceProvince {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.ChamberofCommerceProvince;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ChamberofCommerceProvince = value; } 
		}
	/// <summary>
	/// SaveInternal uses it as the code of the framework company it looks up or creates.
	/// DeleteInternal instead takes the code from the key. CreateNewHistoricalRow and
	/// SetHistoricalRow stamp it onto each history row.
	/// </summary>
	[ MappingField("CompanyMaster", "CompanyCode") ]
	public string CompanyCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.CompanyCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.CompanyCode = value; } 
		}
	/// <summary>
	/// Copied into each history row by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "CompanyGroupCode") ]
	public string CompanyGroupCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.CompanyGroupCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.CompanyGroupCode = value; } 
		}
	/// <summary>
	/// Becomes the description of the framework company created on the first save.
	/// SetDefaultCompanyName fills it only for physical persons, and only while it is empty and
	/// both names are present. For example, family name "F" and first name "N" give "F N".
	/// </summary>
	[ MappingField("CompanyMaster", "CompanyName") ]
	public string CompanyName {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.CompanyName;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.CompanyName = value; } 
		}
	/// <summary>
	/// Copied into history rows alongside the other registration data.
	/// </summary>
	[ MappingField("CompanyMaster", "CoopSocietyRegistrationNumber") ]
	public string CoopSocietyRegistrationNumber {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.CoopSocietyRegistrationNumber;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.CoopSocietyRegistrationNumber = value; } 
		}
	/// <summary>
	/// A change to this field or to FirstName makes OnMappingFieldChanged call
	/// SetDefaultCompanyName. It is nulled when PhysicalPerson turns false.
	/// </summary>
	[ MappingField("CompanyMaster", "FamilyName") ]
	public string FamilyName {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.FamilyName;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.FamilyName = value; } 
		}
	/// <summary>
	/// Behaves like FamilyName: a change triggers SetDefaultCompanyName, and the value is cleared
	/// when the company stops being a physical person.
	/// </summary>
	[ MappingField("CompanyMaster", "FirstName") ]
	public string FirstName {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.FirstName;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.FirstName = value; } 
		}
	/// <summary>
	/// Checked by ValidateFiscalCode only for physical persons. It is skipped when ISOCode is "IT"
	/// and the code passes as a VAT number. Checksum and consistency failures become warnings, not
	/// exceptions.
	/// </summary>
	[ MappingField("CompanyMaster", "FiscalCode") ]
	public string FiscalCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.FiscalCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.FiscalCode = value; } 
		}
	/// <summary>
	/// Compared with "IT" after ToUpper, so "it" also matches. Only then do the VATRegNo check and
	/// the FiscalCode-as-VAT-number test run. A null value skips both.
	/// </summary>
	[ MappingField("CompanyMaster", "ISOCode") ]
	public string ISOCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.ISOCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ISOCode = value; } 
		}
	/// <summary>
	/// AlrilixBool that is copied into history rows. No other logic in these files reads it.
	/// </summary>
	[ MappingField("CompanyMaster", "LargeDistribution") ]
	public AlrilixBool LargeDistribution {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.LargeDistribution;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.LargeDistribution = value; } 
		}
	/// <summary>
	/// Copied into history rows by SetHistoricalRow, unlike the made and update stamps below.
	/// </summary>
	[ MappingField("CompanyMaster", "LastImportDate") ]
	public AlrilixDate LastImportDate {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.LastImportDate;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.LastImportDate = value; } 
		}
	/// <summary>
	/// Not among the fields SetHistoricalRow copies, so history rows do not carry it.
	/// </summary>
	[ MappingField("CompanyMaster", "MadeDate") ]
	public AlrilixDateTime MadeDate {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.MadeDate;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.MadeDate = value; } 
		}
	/// <summary>
	/// AlrilixInt that, like MadeDate, is left out of history rows.
	/// </summary>
	[ MappingField("CompanyMaster", "MadeUser") ]
	public AlrilixInt MadeUser {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.MadeUser;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.MadeUser = value; } 
		}
	/// <summary>
	/// When it is non-empty, ValidateObligatedSubjectFiscalCode runs the checksum on it. A failure
	/// adds WrongObligatedSubjectFiscalCodeWarning instead of blocking the save.
	/// </summary>
	[ MappingField("CompanyMaster", "ObligatedSubjectFiscalCode") ]
	public string ObligatedSubjectFiscalCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.ObligatedSubjectFiscalCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ObligatedSubjectFiscalCode = value; } 
		}
	/// <summary>
	/// A change to this field runs the PhysicalPerson branch of OnMappingFieldChanged. Its value
	/// gates the BirthSex rule, the fiscal-code checks and SetDefaultCompanyName.
	/// </summary>
	[ MappingField("CompanyMaster", "PhysicalPerson") ]
	public AlrilixBool PhysicalPerson {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.PhysicalPerson;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.PhysicalPerson = value; } 
		}
	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "Province") ]
	public string Province {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.Province;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.Province = value; } 
		}
	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "REANumber") ]
	public string REANumber {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.REANumber;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.REANumber = value; } 
		}
	/// <summary>
	/// Unlike its neighbours, it is not copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "Reserved") ]
	public string Reserved {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.Reserved;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.Reserved = value; } 
		}
	/// <summary>
	/// Nulled by OnMappingFieldChanged whenever SourceApplType changes to a value for which
	/// IsExternalSourceApplication is false.
	/// </summary>
	[ MappingField("CompanyMaster", "SourceApplName") ]
	public string SourceApplName {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.SourceApplName;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.SourceApplName = value; } 
		}
	/// <summary>
	/// Non-nullable enum. IsExternalSourceApplication compares its integer value with Esterni. The
	/// value SourceApplType.e enables the fiscal-code consistency check.
	/// </summary>
	[ MappingField("CompanyMaster", "SourceApplType") ]
	public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.SourceApplType;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.SourceApplType = value; } 
		}
	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "SourceCompanyCode") ]
	public string SourceCompanyCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.SourceCompanyCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.SourceCompanyCode = value; } 
		}
	/// <summary>
	/// Enum value copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "SourceId") ]
	public BelriVel.eFiscali.SharedObjects.Enumerations.SourceId SourceId {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.SourceId;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.SourceId = value; } 
		}
	/// <summary>
	/// Left out of history rows, like MadeDate.
	/// </summary>
	[ MappingField("CompanyMaster", "UpdateDate") ]
	public AlrilixDateTime UpdateDate {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.UpdateDate;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.UpdateDate = value; } 
		}
	/// <summary>
	/// Left out of history rows, like MadeUser.
	/// </summary>
	[ MappingField("CompanyMaster", "UpdateUser") ]
	public AlrilixInt UpdateUser {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.UpdateUser;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.UpdateUser = value; } 
		}
	/// <summary>
	/// Start of the interval from which the current values apply. SetHistoricalRow does not copy
	/// it. Instead, UpdateCompanyHistory uses it as the start of new history rows and closes the
	/// previous row on the day before. CustomValidateField rejects a value earlier than the active
	/// row's start. NewInternal sets it to StartValidityDate.
	/// </summary>
	[ MappingField("CompanyMaster", "ValidStartDate") ]
	public AlrilixDate ValidStartDate
	{
		// Compact form of the same guard: throw on read without a row.
		get { if (CompanyMaster_MasterRow != null) return CompanyMaster_MasterRow.ValidStartDate; throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); }
		set { if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ValidStartDate = value; }
	}
    
	/// <summary>
	/// Checked by Revenue.CheckVATRegNo only when ISOCode is "IT" and the value is non-empty. A
	/// failure adds WrongVatRegNumberWarning. An empty string skips the check.
	/// </summary>
	[ MappingField("CompanyMaster", "VATRegNo") ]
	public string VATRegNo {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.VATRegNo;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.VATRegNo = value; } 
		}
	/// <summary>
	/// Enum value copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "VATSettlementType") ]
	public BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType VATSettlementType {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.VATSettlementType;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.VATSettlementType = value; } 
		}

	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[ MappingField("CompanyMaster", "ZIPCode") ]
	public string ZIPCode {
		get {
		if (CompanyMaster_MasterRow != null)
			return CompanyMaster_MasterRow.ZIPCode;
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
			}

		set 
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ZIPCode = value; } 
		}

	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[MappingField("CompanyMaster", "ModelCode")]
	public string ModelCode
	{
		get
		{
			if (CompanyMaster_MasterRow != null)
				return CompanyMaster_MasterRow.ModelCode;

			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS");
		}

		set
		{ if (CompanyMaster_MasterRow != null) CompanyMaster_MasterRow.ModelCode = value; }
	}
	/// <summary>
	/// Code and description are both copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "LegalSortCode")]
	public string LegalSortCode 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.LegalSortCode; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.LegalSortCode = value; 
			 
			} 
		}

	/// <summary>
	/// Copied into history rows together with LegalSortCode.
	/// </summary>
	[MappingField("CompanyMaster", "LegalSortDescription")]
	public string LegalSortDescription 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.LegalSortDescription; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.LegalSortDescription = value; 
			} 
		}

	/// <summary>
	/// Copied into history rows. Its description, AtecoCode_Ateco2007Description, is not copied.
	/// </summary>
	[MappingField("CompanyMaster", "Ateco2007Code")]
	public string Ateco2007Code 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.Ateco2007Code; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.Ateco2007Code = value; 
			 
			} 
		}

	/// <summary>
	/// Setting it to false makes OnMappingFieldChanged null the three GroupLeader fields.
	/// CustomValidateRow rejects any that are still non-empty while the flag is false.
	/// </summary>
	[MappingField("CompanyMaster", "GroupAffiliationFlag")]
	public AlrilixBool GroupAffiliationFlag 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.GroupAffiliationFlag; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.GroupAffiliationFlag = value; 
			} 
		}

	/// <summary>
	/// Must be empty while GroupAffiliationFlag is false. Otherwise validation reports
	/// GroupAffiliationFieldsMustBeNullException, labelled with this field's LabelDescription.
	/// </summary>
	[MappingField("CompanyMaster", "GroupLeaderCompanyName")]
	public string GroupLeaderCompanyName 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.GroupLeaderCompanyName; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.GroupLeaderCompanyName = value; 
			} 
		}

	/// <summary>
	/// Same rule as GroupLeaderCompanyName, under its own label.
	/// </summary>
	[MappingField("CompanyMaster", "GroupLeaderCompanyStateCode")]
	public string GroupLeaderCompanyStateCode 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.GroupLeaderCompanyStateCode; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.GroupLeaderCompanyStateCode = value; 
			} 
		}

	/// <summary>
	/// Same rule as the other two GroupLeader fields. All three are reported together in one
	/// exception list.
	/// </summary>
	[MappingField("CompanyMaster", "GroupLeaderCompanyStateDescription")]
	public string GroupLeaderCompanyStateDescription 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.GroupLeaderCompanyStateDescription; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.GroupLeaderCompanyStateDescription = value; 
			} 
		}

	/// <summary>
	/// AlrilixDecimal copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "CorporationStock")]
	public AlrilixDecimal CorporationStock 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.CorporationStock; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.CorporationStock = value; 
			} 
		}

	/// <summary>
	/// AlrilixDecimal copied into history rows next to CorporationStock.
	/// </summary>
	[MappingField("CompanyMaster", "CorporationStockPaid")]
	public AlrilixDecimal CorporationStockPaid 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.CorporationStockPaid; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.CorporationStockPaid = value; 
			 
			} 
		}

	/// <summary>
	/// Cleared with the birth fields when PhysicalPerson becomes false.
	/// </summary>
	[MappingField("CompanyMaster", "BirthCity")]
	public string BirthCity 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.BirthCity; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.BirthCity = value; 
	} 
		}

	/// <summary>
	/// Copied into history rows by SetHistoricalRow.
	/// </summary>
	[MappingField("CompanyMaster", "City")]
	public string City 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.City; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.City = value; 
} 
		}

	/// <summary>
	/// First field SetHistoricalRow copies into a history row.
	/// </summary>
	[MappingField("CompanyMaster", "Address")]
	public string Address 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.Address; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.Address = value; 
} 
		}

	/// <summary>
	/// Copied into history rows with the other coordination fields.
	/// </summary>
	[MappingField("CompanyMaster", "DirectionCoordinationCompany")]
	public string DirectionCoordinationCompany 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.DirectionCoordinationCompany; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.DirectionCoordinationCompany = value; 
} 
		}

	/// <summary>
	/// AlrilixBool copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "LiquidationCompanyFlag")]
	public AlrilixBool LiquidationCompanyFlag 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.LiquidationCompanyFlag; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.LiquidationCompanyFlag = value; 
} 
		}

	/// <summary>
	/// AlrilixBool copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "SingleShareholderCompanyFlag")]
	public AlrilixBool SingleShareholderCompanyFlag 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.SingleShareholderCompanyFlag; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.SingleShareholderCompanyFlag = value; 
} 
		}

	/// <summary>
	/// AlrilixBool copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "OtherDirCoordCompanyFlag")]
	public AlrilixBool OtherDirCoordCompanyFlag 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.OtherDirCoordCompanyFlag; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.OtherDirCoordCompanyFlag = value; 
			} 
		}

	/// <summary>
	/// Left out of history rows by SetHistoricalRow, as are the other two-part names below.
	/// </summary>
	[MappingField("CompanyMaster", "CompanyGroup_CompanyGroupName")]
	public string CompanyGroup_CompanyGroupName 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.CompanyGroup_CompanyGroupName; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.CompanyGroup_CompanyGroupName = value; 
			 
			} 
		}

	/// <summary>
	/// Not copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "AccountsChartModel_CompanyGroupCode")]
	public string AccountsChartModel_CompanyGroupCode 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.AccountsChartModel_CompanyGroupCode; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.AccountsChartModel_CompanyGroupCode = value; 
			} 
		}

	/// <summary>
	/// Not copied into history rows.
	/// </summary>
	[MappingField("CompanyMaster", "AccountsChartModel_ModelName")]
	public string AccountsChartModel_ModelName 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.AccountsChartModel_ModelName; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.AccountsChartModel_ModelName = value; 
			} 
		}

	/// <summary>
	/// Not copied into history rows, although Ateco2007Code is.
	/// </summary>
	[MappingField("CompanyMaster", "AtecoCode_Ateco2007Description")]
	public string AtecoCode_Ateco2007Description 
		{ 
		get 
		{ 
		if (CompanyMaster_MasterRow != null) 
			return CompanyMaster_MasterRow.AtecoCode_Ateco2007Description; 
			
			throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.EBMS_InternalCodeError_TableManaging, "CompanyMasterBS"); 
			} 

		set 
		{ if (CompanyMaster_MasterRow != null) 
				CompanyMaster_MasterRow.AtecoCode_Ateco2007Description = value; 
			 
			} 
		}
 
		
		/// <summary>
		/// History rows of the company, under the CompanyMasterHistorical element. The history code
		/// in the main part of the class dereferences this collection, so it needs a master row to
		/// be present.
		/// </summary>
		[MappingElement("CompanyMasterHistorical")]
		public Objects.CompanyMasterHistoricals CompanyMasterHistoricals
		{
			// Returns null instead of throwing when there is no row, unlike every scalar getter
			// above.
			get { if (CompanyMaster_MasterRow != null) return CompanyMaster_MasterRow.CompanyMasterHistoricals; return null;}
			set { if (CompanyMaster_MasterRow != null)CompanyMaster_MasterRow.CompanyMasterHistoricals = value; }
		}
		#endregion		//DataRowMapping Technology
		
	}
}
