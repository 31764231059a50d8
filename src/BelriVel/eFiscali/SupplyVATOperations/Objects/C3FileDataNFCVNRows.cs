/*
 * Holds one row of a table-mapped business object whose fields pair a customer or supplier
 * identity with the amounts, dates and document numbers of an adjusted invoice and the note that
 * adjusts it. Each property reads and writes its private backing field through the base class's
 * GetPropertyValue and SetPropertyValue helpers. Every field is saved and restored by name for
 * .NET serialization. Validation handlers clear whichever identity fields no longer apply and fill
 * state codes by looking up ISO codes through the parent collection's associated business service.
 * Field-state methods mark fields Protect, Optional or Required from whether CustSupplCode,
 * FamilyName or CompanyName are empty, or defer to the head two levels up. Because those rules
 * reach through Parent, they only work once the row sits under its parent collection and head.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Class that define the business object for the table C3FileDataNFCVNRows
	/// </summary>
	[Serializable()]
	public class C3FileDataNFCVNRows : BaseElementItemRow<C3FileDataNFCVNRowsRow>
	{

// Fields *-vars|properties|D|*
		private string _CompanyCode;
		/// <summary>
		/// Backing fields hold the raw values behind the public properties; each one is also
		/// written and read under its own name, underscore included, by GetObjectData and the
		/// deserialization constructor.
		/// </summary>
		private AlrilixInt _VATYear;
		private string _FamilyName;
		private string _FirstName;
		private AlrilixDate _BirthDate;
		private string _BirthCity;
		private string _BirthProvince;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixDate _OperationDate;
		private string _CustSupplCode;
		private string _CompanyName;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixDate _InvoiceRectifiedDate;
		private string _ForeignStateCode;
		private string _ForeignStateCode2;
		private string _FiscalAddress;
		private string _FiscalAddressCity;
		/// <summary>
		/// The three enum fields and CustSupplType are nullable, so null stands for no choice
		/// having been made; they are serialized with the nullable type, so a null round-trips as
		/// null.
		/// </summary>
		private CreditDebitTaxableVar? _CreditDebitTaxableVar;
		private CreditDebitVATVar? _CreditDebitVATVar;
		private SourceApplType? _SourceApplType;
		private string _VariationNoteNumber;
		private string _InvoiceRectifiedNumber;
		private AlrilixDecimal _InvoiceRectifiedTaxableAmount;
		private AlrilixDecimal _InvoiceRectifiedVATAmount;
		private AlrilixDecimal _VariationNoteTaxableAmount;
		private AlrilixDecimal _VariationNoteVATAmount;
		private CustSupplType? _CustSupplType;
		private string _CustomerSupplier_BirthISOCode;
		private string _CustomerSupplier_CompanyName;
		private string _CustomerSupplier_FiscalAddressISOCode;
		/// <summary>
		/// Read with IsTrue and IsFalse in ValidatedCustSupplCode, which decides whether the person
		/// fields or the company fields are cleared; a value passing neither test leaves both
		/// groups as they are.
		/// </summary>
		private AlrilixBool _CustomerSupplier_PhysicalPerson;
		private string _CustomerSupplier_ResidenceISOCode;
		private string _CustomerSupplier_ISOCode;
// Constructor *-cons|D|*
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public C3FileDataNFCVNRows(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Every key read here must match, name and type, a key written by GetObjectData;
			// SerializationInfo.GetValue throws SerializationException when a name is missing, so
			// a field added to one side must be added to the other.
			_CompanyCode = (string)info.GetValue("_CompanyCode",typeof(string));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear",typeof(AlrilixInt));
			_FamilyName = (string)info.GetValue("_FamilyName",typeof(string));
			_FirstName = (string)info.GetValue("_FirstName",typeof(string));
			_BirthDate = (AlrilixDate)info.GetValue("_BirthDate",typeof(AlrilixDate));
			_BirthCity = (string)info.GetValue("_BirthCity",typeof(string));
			_BirthProvince = (string)info.GetValue("_BirthProvince",typeof(string));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr",typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr",typeof(AlrilixInt));
			_OperationDate = (AlrilixDate)info.GetValue("_OperationDate",typeof(AlrilixDate));
			_CustSupplCode = (string)info.GetValue("_CustSupplCode",typeof(string));
			_CompanyName = (string)info.GetValue("_CompanyName",typeof(string));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate",typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser",typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate",typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser",typeof(AlrilixInt));
			_InvoiceRectifiedDate = (AlrilixDate)info.GetValue("_InvoiceRectifiedDate",typeof(AlrilixDate));
			_ForeignStateCode = (string)info.GetValue("_ForeignStateCode",typeof(string));
			_ForeignStateCode2 = (string)info.GetValue("_ForeignStateCode2",typeof(string));
			_FiscalAddress = (string)info.GetValue("_FiscalAddress",typeof(string));
			_FiscalAddressCity = (string)info.GetValue("_FiscalAddressCity",typeof(string));
			// Nullable enums are requested as typeof(T?) so a stored null comes back as null
			// rather than failing the cast to the enum type.
			_CreditDebitTaxableVar = (CreditDebitTaxableVar?)info.GetValue("_CreditDebitTaxableVar",typeof(CreditDebitTaxableVar?));
			_CreditDebitVATVar = (CreditDebitVATVar?)info.GetValue("_CreditDebitVATVar",typeof(CreditDebitVATVar?));
			_SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType",typeof(SourceApplType?));
			_VariationNoteNumber = (string)info.GetValue("_VariationNoteNumber",typeof(string));
			_InvoiceRectifiedNumber = (string)info.GetValue("_InvoiceRectifiedNumber",typeof(string));
			_InvoiceRectifiedTaxableAmount = (AlrilixDecimal)info.GetValue("_InvoiceRectifiedTaxableAmount",typeof(AlrilixDecimal));
			_InvoiceRectifiedVATAmount = (AlrilixDecimal)info.GetValue("_InvoiceRectifiedVATAmount",typeof(AlrilixDecimal));
			_VariationNoteTaxableAmount = (AlrilixDecimal)info.GetValue("_VariationNoteTaxableAmount",typeof(AlrilixDecimal));
			_VariationNoteVATAmount = (AlrilixDecimal)info.GetValue("_VariationNoteVATAmount",typeof(AlrilixDecimal));
			_CustSupplType = (CustSupplType?)info.GetValue("_CustSupplType",typeof(CustSupplType?));
			_CustomerSupplier_BirthISOCode = (string)info.GetValue("_CustomerSupplier_BirthISOCode",typeof(string));
			_CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName",typeof(string));
			_CustomerSupplier_FiscalAddressISOCode = (string)info.GetValue("_CustomerSupplier_FiscalAddressISOCode",typeof(string));
			_CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson",typeof(AlrilixBool));
			_CustomerSupplier_ResidenceISOCode = (string)info.GetValue("_CustomerSupplier_ResidenceISOCode",typeof(string));
			_CustomerSupplier_ISOCode = (string)info.GetValue("_CustomerSupplier_ISOCode",typeof(string));
		}// *-cons|*

// Default constructor called by parent  -cons|D|*
		public C3FileDataNFCVNRows() : base(){}

// Constructor used in the push operation
		public C3FileDataNFCVNRows(C3FileDataNFCVNRowsRow row, IBaseElementRows parentObject) : 
						base(row, parentObject) {}
		/// <summary>
		/// Unlike the push constructor, no parent object is passed here; the validation and
		/// field-state rules below dereference Parent and Parent.Parent, so one must be in place
		/// before those rules run.
		/// </summary>
		public C3FileDataNFCVNRows(C3FileDataNFCVNRowsRow row) : 
						base(row) {}
// Properties *-prop|D|*

		/// <summary>
		/// CompanyCode
		/// </summary>
		[MappingField("C3FileDataNFCVNRows", "CompanyCode")]
		public string CompanyCode
		{
			// Every property follows this pattern: the getter hands the property name and backing
			// field to GetPropertyValue, and the base class decides the returned value.
			get
			{
				// The name string must equal the property name and the MappingField column, since
				// it is the only link the base helper gets between this call and the field.
				return GetPropertyValue("CompanyCode", _CompanyCode);
			}
			set
			{
				// The field is passed by reference so SetPropertyValue itself assigns the backing
				// field; writing the field directly elsewhere would bypass whatever the base class
				// does on a set.
				SetPropertyValue(value, "CompanyCode", ref _CompanyCode);
			}
		}

		/// <summary>
		/// VATYear
		/// </summary>
		/// <remarks>Anno imposta</remarks>
		[MappingField("C3FileDataNFCVNRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				return GetPropertyValue("VATYear", _VATYear);
			}
			set
			{
				SetPropertyValue(value, "VATYear", ref _VATYear);
			}
		}

		/// <summary>
		/// FamilyName
		/// </summary>
		/// <remarks>Cognome</remarks>
		[MappingField("C3FileDataNFCVNRows", "FamilyName")]
		public string FamilyName
		{
			// Emptied by ValidatedCustSupplCode when CustomerSupplier_PhysicalPerson is false;
			// when FamilyName is set to empty, ValidatedFamilyName also clears the other person
			// fields.
			get
			{
				return GetPropertyValue("FamilyName", _FamilyName);
			}
			set
			{
				SetPropertyValue(value, "FamilyName", ref _FamilyName);
			}
		}

		/// <summary>
		/// FirstName
		/// </summary>
		/// <remarks>Nome</remarks>
		[MappingField("C3FileDataNFCVNRows", "FirstName")]
		public string FirstName
		{
			get
			{
				return GetPropertyValue("FirstName", _FirstName);
			}
			set
			{
				SetPropertyValue(value, "FirstName", ref _FirstName);
			}
		}

		/// <summary>
		/// BirthDate
		/// </summary>
		/// <remarks>Data di nascita</remarks>
		[MappingField("C3FileDataNFCVNRows", "BirthDate")]
		public AlrilixDate BirthDate
		{
			get
			{
				return GetPropertyValue("BirthDate", _BirthDate);
			}
			set
			{
				SetPropertyValue(value, "BirthDate", ref _BirthDate);
			}
		}

		/// <summary>
		/// BirthCity
		/// </summary>
		/// <remarks>Comune di Nascita</remarks>
		[MappingField("C3FileDataNFCVNRows", "BirthCity")]
		public string BirthCity
		{
			get
			{
				return GetPropertyValue("BirthCity", _BirthCity);
			}
			set
			{
				SetPropertyValue(value, "BirthCity", ref _BirthCity);
			}
		}

		/// <summary>
		/// BirthProvince
		/// </summary>
		/// <remarks>Provincia di nascita</remarks>
		[MappingField("C3FileDataNFCVNRows", "BirthProvince")]
		public string BirthProvince
		{
			get
			{
				return GetPropertyValue("BirthProvince", _BirthProvince);
			}
			set
			{
				SetPropertyValue(value, "BirthProvince", ref _BirthProvince);
			}
		}

		/// <summary>
		/// SupplyProgr
		/// </summary>
		/// <remarks>Progressivo cessione</remarks>
		[MappingField("C3FileDataNFCVNRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get
			{
				return GetPropertyValue("SupplyProgr", _SupplyProgr);
			}
			set
			{
				SetPropertyValue(value, "SupplyProgr", ref _SupplyProgr);
			}
		}

		/// <summary>
		/// SupplyRowProgr
		/// </summary>
		/// <remarks>Progressivo riga operazioni cessione</remarks>
		[MappingField("C3FileDataNFCVNRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				return GetPropertyValue("SupplyRowProgr", _SupplyRowProgr);
			}
			set
			{
				SetPropertyValue(value, "SupplyRowProgr", ref _SupplyRowProgr);
			}
		}

		/// <summary>
		/// OperationDate
		/// </summary>
		/// <remarks>Data dell' operazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "OperationDate")]
		public AlrilixDate OperationDate
		{
			get
			{
				return GetPropertyValue("OperationDate", _OperationDate);
			}
			set
			{
				SetPropertyValue(value, "OperationDate", ref _OperationDate);
			}
		}

		/// <summary>
		/// CustSupplCode
		/// </summary>
		/// <remarks>Codice cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustSupplCode")]
		public string CustSupplCode
		{
			// Whether this code is empty is the switch between Optional and Required in every
			// name-based field-state rule below; its own state comes from the head's company-code
			// rule.
			get
			{
				return GetPropertyValue("CustSupplCode", _CustSupplCode);
			}
			set
			{
				SetPropertyValue(value, "CustSupplCode", ref _CustSupplCode);
			}
		}

		/// <summary>
		/// CompanyName
		/// </summary>
		/// <remarks>Ragione sociale</remarks>
		[MappingField("C3FileDataNFCVNRows", "CompanyName")]
		public string CompanyName
		{
			// Emptied by ValidatedCustSupplCode when CustomerSupplier_PhysicalPerson is true; when
			// it is set to empty, ValidatedCompanyName clears the address fields and
			// ForeignStateCode2.
			get
			{
				return GetPropertyValue("CompanyName", _CompanyName);
			}
			set
			{
				SetPropertyValue(value, "CompanyName", ref _CompanyName);
			}
		}

		/// <summary>
		/// MadeDate
		/// </summary>
		/// <remarks>Data di creazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				return GetPropertyValue("MadeDate", _MadeDate);
			}
			set
			{
				SetPropertyValue(value, "MadeDate", ref _MadeDate);
			}
		}

		/// <summary>
		/// MadeUser
		/// </summary>
		/// <remarks>Utente di creazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return GetPropertyValue("MadeUser", _MadeUser);
			}
			set
			{
				SetPropertyValue(value, "MadeUser", ref _MadeUser);
			}
		}

		/// <summary>
		/// UpdateDate
		/// </summary>
		/// <remarks>Data di aggiornamento</remarks>
		[MappingField("C3FileDataNFCVNRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return GetPropertyValue("UpdateDate", _UpdateDate);
			}
			set
			{
				SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
			}
		}

		/// <summary>
		/// UpdateUser
		/// </summary>
		/// <remarks>Utente di aggiornamento</remarks>
		[MappingField("C3FileDataNFCVNRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return GetPropertyValue("UpdateUser", _UpdateUser);
			}
			set
			{
				SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
			}
		}

		/// <summary>
		/// InvoiceRectifiedDate
		/// </summary>
		/// <remarks>Data della fattura rettificata</remarks>
		[MappingField("C3FileDataNFCVNRows", "InvoiceRectifiedDate")]
		public AlrilixDate InvoiceRectifiedDate
		{
			get
			{
				return GetPropertyValue("InvoiceRectifiedDate", _InvoiceRectifiedDate);
			}
			set
			{
				SetPropertyValue(value, "InvoiceRectifiedDate", ref _InvoiceRectifiedDate);
			}
		}

		/// <summary>
		/// ForeignStateCode
		/// </summary>
		/// <remarks>Stato residenza Persona Fisica</remarks>
		[MappingField("C3FileDataNFCVNRows", "ForeignStateCode")]
		public string ForeignStateCode
		{
			// Person-side state code: ValidatedCustSupplCode fills it from an ISO code lookup for
			// a physical person, ValidatedFamilyName clears it, and its field state follows
			// FamilyName.
			get
			{
				return GetPropertyValue("ForeignStateCode", _ForeignStateCode);
			}
			set
			{
				SetPropertyValue(value, "ForeignStateCode", ref _ForeignStateCode);
			}
		}

		/// <summary>
		/// ForeignStateCode2
		/// </summary>
		/// <remarks>Codice Stato estero</remarks>
		[MappingField("C3FileDataNFCVNRows", "ForeignStateCode2")]
		public string ForeignStateCode2
		{
			// Company-side counterpart of ForeignStateCode: filled from an ISO lookup for a
			// non-physical customer or supplier, cleared by ValidatedCompanyName, and its field
			// state follows CompanyName.
			get
			{
				return GetPropertyValue("ForeignStateCode2", _ForeignStateCode2);
			}
			set
			{
				SetPropertyValue(value, "ForeignStateCode2", ref _ForeignStateCode2);
			}
		}

		/// <summary>
		/// FiscalAddress
		/// </summary>
		/// <remarks>Indirizzo sede</remarks>
		[MappingField("C3FileDataNFCVNRows", "FiscalAddress")]
		public string FiscalAddress
		{
			get
			{
				return GetPropertyValue("FiscalAddress", _FiscalAddress);
			}
			set
			{
				SetPropertyValue(value, "FiscalAddress", ref _FiscalAddress);
			}
		}

		/// <summary>
		/// FiscalAddressCity
		/// </summary>
		/// <remarks>Comune residenza o sede</remarks>
		[MappingField("C3FileDataNFCVNRows", "FiscalAddressCity")]
		public string FiscalAddressCity
		{
			get
			{
				return GetPropertyValue("FiscalAddressCity", _FiscalAddressCity);
			}
			set
			{
				SetPropertyValue(value, "FiscalAddressCity", ref _FiscalAddressCity);
			}
		}

		/// <summary>
		/// CreditDebitTaxableVar
		/// </summary>
		/// <remarks>Tipologia variazione imponibile</remarks>
		[MappingField("C3FileDataNFCVNRows", "CreditDebitTaxableVar")]
		public CreditDebitTaxableVar? CreditDebitTaxableVar
		{
			get
			{
				return GetPropertyValue("CreditDebitTaxableVar", _CreditDebitTaxableVar);
			}
			set
			{
				SetPropertyValue(value, "CreditDebitTaxableVar", ref _CreditDebitTaxableVar);
			}
		}

		/// <summary>
		/// CreditDebitVATVar
		/// </summary>
		/// <remarks>Tipologia variazione imposta</remarks>
		[MappingField("C3FileDataNFCVNRows", "CreditDebitVATVar")]
		public CreditDebitVATVar? CreditDebitVATVar
		{
			get
			{
				return GetPropertyValue("CreditDebitVATVar", _CreditDebitVATVar);
			}
			set
			{
				SetPropertyValue(value, "CreditDebitVATVar", ref _CreditDebitVATVar);
			}
		}

		/// <summary>
		/// SourceApplType
		/// </summary>
		/// <remarks>Tipo documento origine</remarks>
		[MappingField("C3FileDataNFCVNRows", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get
			{
				return GetPropertyValue("SourceApplType", _SourceApplType);
			}
			set
			{
				SetPropertyValue(value, "SourceApplType", ref _SourceApplType);
			}
		}

		/// <summary>
		/// VariationNoteNumber
		/// </summary>
		/// <remarks>Numero documento di origine della rettifica</remarks>
		[MappingField("C3FileDataNFCVNRows", "VariationNoteNumber")]
		public string VariationNoteNumber
		{
			get
			{
				return GetPropertyValue("VariationNoteNumber", _VariationNoteNumber);
			}
			set
			{
				SetPropertyValue(value, "VariationNoteNumber", ref _VariationNoteNumber);
			}
		}

		/// <summary>
		/// InvoiceRectifiedNumber
		/// </summary>
		/// <remarks>Numero documento fiscale rettificato</remarks>
		[MappingField("C3FileDataNFCVNRows", "InvoiceRectifiedNumber")]
		public string InvoiceRectifiedNumber
		{
			get
			{
				return GetPropertyValue("InvoiceRectifiedNumber", _InvoiceRectifiedNumber);
			}
			set
			{
				SetPropertyValue(value, "InvoiceRectifiedNumber", ref _InvoiceRectifiedNumber);
			}
		}

		/// <summary>
		/// InvoiceRectifiedTaxableAmount
		/// </summary>
		/// <remarks>Imponibile prima della variazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "InvoiceRectifiedTaxableAmount")]
		public AlrilixDecimal InvoiceRectifiedTaxableAmount
		{
			get
			{
				return GetPropertyValue("InvoiceRectifiedTaxableAmount", _InvoiceRectifiedTaxableAmount);
			}
			set
			{
				SetPropertyValue(value, "InvoiceRectifiedTaxableAmount", ref _InvoiceRectifiedTaxableAmount);
			}
		}

		/// <summary>
		/// InvoiceRectifiedVATAmount
		/// </summary>
		/// <remarks>Imposta prima della variazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "InvoiceRectifiedVATAmount")]
		public AlrilixDecimal InvoiceRectifiedVATAmount
		{
			get
			{
				return GetPropertyValue("InvoiceRectifiedVATAmount", _InvoiceRectifiedVATAmount);
			}
			set
			{
				SetPropertyValue(value, "InvoiceRectifiedVATAmount", ref _InvoiceRectifiedVATAmount);
			}
		}

		/// <summary>
		/// VariationNoteTaxableAmount
		/// </summary>
		/// <remarks>Imponibile della variazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "VariationNoteTaxableAmount")]
		public AlrilixDecimal VariationNoteTaxableAmount
		{
			get
			{
				return GetPropertyValue("VariationNoteTaxableAmount", _VariationNoteTaxableAmount);
			}
			set
			{
				SetPropertyValue(value, "VariationNoteTaxableAmount", ref _VariationNoteTaxableAmount);
			}
		}

		/// <summary>
		/// VariationNoteVATAmount
		/// </summary>
		/// <remarks>Imposta della variazione</remarks>
		[MappingField("C3FileDataNFCVNRows", "VariationNoteVATAmount")]
		public AlrilixDecimal VariationNoteVATAmount
		{
			get
			{
				return GetPropertyValue("VariationNoteVATAmount", _VariationNoteVATAmount);
			}
			set
			{
				SetPropertyValue(value, "VariationNoteVATAmount", ref _VariationNoteVATAmount);
			}
		}

		/// <summary>
		/// CustSupplType
		/// </summary>
		/// <remarks>Tipo di Soggetto</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustSupplType")]
		public CustSupplType? CustSupplType
		{
			get
			{
				return GetPropertyValue("CustSupplType", _CustSupplType);
			}
			set
			{
				SetPropertyValue(value, "CustSupplType", ref _CustSupplType);
			}
		}

		/// <summary>
		/// CustomerSupplier_BirthISOCode
		/// </summary>
		/// <remarks>Codice ISO del Comune di nascita del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_BirthISOCode")]
		public string CustomerSupplier_BirthISOCode
		{
			// This and the other CustomerSupplier_ fields are only read by the rules in this
			// class, never assigned here; the three ISO codes among them are the lookup sources
			// for both state codes.
			get
			{
				return GetPropertyValue("CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_BirthISOCode", ref _CustomerSupplier_BirthISOCode);
			}
		}

		/// <summary>
		/// CustomerSupplier_CompanyName
		/// </summary>
		/// <remarks>Ragione Sociale del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{
			get
			{
				return GetPropertyValue("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName);
			}
		}

		/// <summary>
		/// CustomerSupplier_FiscalAddressISOCode
		/// </summary>
		/// <remarks>Codice ISO comune sede del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_FiscalAddressISOCode")]
		public string CustomerSupplier_FiscalAddressISOCode
		{
			get
			{
				return GetPropertyValue("CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_FiscalAddressISOCode", ref _CustomerSupplier_FiscalAddressISOCode);
			}
		}

		/// <summary>
		/// CustomerSupplier_PhysicalPerson
		/// </summary>
		/// <remarks>Persona Fisica del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_PhysicalPerson")]
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			// Drives the branch taken in ValidatedCustSupplCode; nothing else in this class reads
			// it.
			get
			{
				return GetPropertyValue("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson);
			}
		}

		/// <summary>
		/// CustomerSupplier_ResidenceISOCode
		/// </summary>
		/// <remarks>Codice ISO comune residenza del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_ResidenceISOCode")]
		public string CustomerSupplier_ResidenceISOCode
		{
			get
			{
				return GetPropertyValue("CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_ResidenceISOCode", ref _CustomerSupplier_ResidenceISOCode);
			}
		}

		/// <summary>
		/// CustomerSupplier_ISOCode
		/// </summary>
		/// <remarks>Codice ISO per codice fiscale italiano del cliente/fornitore</remarks>
		[MappingField("C3FileDataNFCVNRows", "CustomerSupplier_ISOCode")]
		public string CustomerSupplier_ISOCode
		{
			get
			{
				return GetPropertyValue("CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode);
			}
			set
			{
				SetPropertyValue(value, "CustomerSupplier_ISOCode", ref _CustomerSupplier_ISOCode);
			}
		}

// Serialization method  *-serialization|D|*
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first, then each field under the same key the
			// deserialization constructor reads; key order does not matter to SerializationInfo,
			// but the names and types do.
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode",_CompanyCode );
			info.AddValue("_VATYear",_VATYear );
			info.AddValue("_FamilyName",_FamilyName );
			info.AddValue("_FirstName",_FirstName );
			info.AddValue("_BirthDate",_BirthDate );
			info.AddValue("_BirthCity",_BirthCity );
			info.AddValue("_BirthProvince",_BirthProvince );
			info.AddValue("_SupplyProgr",_SupplyProgr );
			info.AddValue("_SupplyRowProgr",_SupplyRowProgr );
			info.AddValue("_OperationDate",_OperationDate );
			info.AddValue("_CustSupplCode",_CustSupplCode );
			info.AddValue("_CompanyName",_CompanyName );
			info.AddValue("_MadeDate",_MadeDate );
			info.AddValue("_MadeUser",_MadeUser );
			info.AddValue("_UpdateDate",_UpdateDate );
			info.AddValue("_UpdateUser",_UpdateUser );
			info.AddValue("_InvoiceRectifiedDate",_InvoiceRectifiedDate );
			info.AddValue("_ForeignStateCode",_ForeignStateCode );
			info.AddValue("_ForeignStateCode2",_ForeignStateCode2 );
			info.AddValue("_FiscalAddress",_FiscalAddress );
			info.AddValue("_FiscalAddressCity",_FiscalAddressCity );
			// A null nullable enum is stored as null and read back as null by the matching
			// GetValue with typeof(T?).
			info.AddValue("_CreditDebitTaxableVar",_CreditDebitTaxableVar );
			info.AddValue("_CreditDebitVATVar",_CreditDebitVATVar );
			info.AddValue("_SourceApplType",_SourceApplType );
			info.AddValue("_VariationNoteNumber",_VariationNoteNumber );
			info.AddValue("_InvoiceRectifiedNumber",_InvoiceRectifiedNumber );
			info.AddValue("_InvoiceRectifiedTaxableAmount",_InvoiceRectifiedTaxableAmount );
			info.AddValue("_InvoiceRectifiedVATAmount",_InvoiceRectifiedVATAmount );
			info.AddValue("_VariationNoteTaxableAmount",_VariationNoteTaxableAmount );
			info.AddValue("_VariationNoteVATAmount",_VariationNoteVATAmount );
			info.AddValue("_CustSupplType",_CustSupplType );
			info.AddValue("_CustomerSupplier_BirthISOCode",_CustomerSupplier_BirthISOCode );
			info.AddValue("_CustomerSupplier_CompanyName",_CustomerSupplier_CompanyName );
			info.AddValue("_CustomerSupplier_FiscalAddressISOCode",_CustomerSupplier_FiscalAddressISOCode );
			info.AddValue("_CustomerSupplier_PhysicalPerson",_CustomerSupplier_PhysicalPerson );
			info.AddValue("_CustomerSupplier_ResidenceISOCode",_CustomerSupplier_ResidenceISOCode );
			info.AddValue("_CustomerSupplier_ISOCode",_CustomerSupplier_ISOCode );
		}// *-serialization|*

	    // *-object-key-new|D|*
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // Supplies the key object the base class uses to identify this row; a fresh instance
            // is returned on every call.
            return new C3FileDataNFCVNRowsKey();
        }// *-object-key-new|*

// Validation methods  *-events|D|*
		[ValidatedField("C3FileDataNFCVNRows", "CustSupplCode")]
		public virtual void ValidatedCustSupplCode(object value)
		{
			//-rul_BeforeCodeDataFill|REMARK|
			if(CustomerSupplier_PhysicalPerson.IsTrue)
			{
				// Physical-person branch: the company-side fields are emptied first, then
				// ForeignStateCode is rebuilt by trying the fiscal-address ISO code, then the ISO
				// code, then the residence ISO code, stopping at the first lookup that yields a
				// non-empty result.
				CompanyName = null;
				FiscalAddress = null;
				FiscalAddressCity = null;
				// Clearing ForeignStateCode before the lookups matters: the fallback checks below
				// test it for empty, so an old value left in place would block every lookup and
				// survive a change of customer or supplier.
				ForeignStateCode = null;
				if(!string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
				{
					// Parent.AssociatedBusiness is cast to C3FileCommunicationBS; if it is another
					// type the cast throws InvalidCastException, and a null Parent throws
					// NullReferenceException.
					this.ForeignStateCode = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_FiscalAddressISOCode));
				}
				// Runs only when the previous step was skipped or its lookup returned null or
				// empty. For example, with FiscalAddressISOCode empty and ISOCode set to A, the
				// first lookup is skipped, A is looked up here, and if that yields an empty result
				// the residence code is tried next.
				if(string.IsNullOrEmpty(this.ForeignStateCode) && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
				{
					this.ForeignStateCode = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_ISOCode));
				}	
				if(string.IsNullOrEmpty(this.ForeignStateCode) && !string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
				{
					this.ForeignStateCode = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_ResidenceISOCode));
				}
			}
			// Non-physical branch, tested separately rather than as an else: the person fields are
			// emptied and ForeignStateCode2 is rebuilt with a different priority, residence ISO
			// code first, then the ISO code, then the fiscal-address ISO code.
			if(CustomerSupplier_PhysicalPerson.IsFalse)
			{
				FamilyName = null;
				FirstName = null;
				BirthDate = null;
				BirthCity = null;
				BirthProvince = null;
				// As with ForeignStateCode above, resetting ForeignStateCode2 is what lets the
				// empty checks that follow run the lookups at all.
				ForeignStateCode2 = null;
				if(!string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
				{
					this.ForeignStateCode2 = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_ResidenceISOCode));
				}
				// Fallback only when the residence lookup was skipped or came back null or empty;
				// each later step reads the value the previous step assigned.
				if(string.IsNullOrEmpty(this.ForeignStateCode2) && !string.IsNullOrEmpty(this.CustomerSupplier_ISOCode))
				{
					this.ForeignStateCode2 = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_ISOCode));
				}
				if(string.IsNullOrEmpty(this.ForeignStateCode2) && !string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
				{
					this.ForeignStateCode2 = (((C3FileCommunicationBS)(this.Parent.AssociatedBusiness)).GetStateCodeFromISO(this.CustomerSupplier_FiscalAddressISOCode));
				}
			}
			//-rul_BeforeCodeDataFill|/REMARK|
		}
		/// <summary>
		/// SourceApplType, CustSupplType and CustSupplCode all take their state from the head's
		/// GetFieldStateByCompanyCode, so changing that rule changes all three at once.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			FieldStates fieldState;
			// The row's parent is its collection and that collection's parent is cast to
			// C3FileDataHead; a different object there throws InvalidCastException.
			C3FileDataHead parentHead = ((C3FileDataHead)(this.Parent.Parent));
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState=parentHead.GetFieldStateByCompanyCode();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			FieldStates fieldState;
			C3FileDataHead parentHead = ((C3FileDataHead)(this.Parent.Parent));
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState=parentHead.GetFieldStateByCompanyCode();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			FieldStates fieldState;
			C3FileDataHead parentHead = ((C3FileDataHead)(this.Parent.Parent));
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState=parentHead.GetFieldStateByCompanyCode();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// Runs when CompanyName is validated; only an empty or null value has an effect.
		/// </summary>
		[ValidatedField("C3FileDataNFCVNRows", "CompanyName")]
		public virtual void ValidatedCompanyName(object value)
		{
			//-rul_BeforeCodeDataFill|REMARK|
			if(ValueChecker.IsNullOrEmpty(value))
			{
				// Clearing these keeps the company-side fields consistent with the Protect state
				// that GetFieldStateByCompanyName returns once CompanyName is empty.
				FiscalAddress = null;
				FiscalAddressCity = null;
				ForeignStateCode2 = null;
			}
			//-rul_BeforeCodeDataFill|/REMARK|
		}
		/// <summary>
		/// Runs when FamilyName is validated; only an empty or null value has an effect.
		/// </summary>
		[ValidatedField("C3FileDataNFCVNRows", "FamilyName")]
		public virtual void ValidatedFamilyName(object value)
		{
			//-rul_BeforeCodeDataFill|REMARK|
			if(ValueChecker.IsNullOrEmpty(value))
			{
				// Clears the same person fields whose state comes from GetFieldStateByFamilyName,
				// so none keeps a value once those fields turn Protect.
				FirstName = null;
				BirthDate = null;
				BirthCity = null;
				BirthProvince = null;
				ForeignStateCode = null;
			}
			//-rul_BeforeCodeDataFill|/REMARK|
		}
		/// <summary>
		/// Shared three-way rule for the fields that depend on FamilyName: an empty FamilyName
		/// gives Protect whatever CustSupplCode holds; otherwise an empty CustSupplCode gives
		/// Optional; otherwise Required. For example, FamilyName set and CustSupplCode empty gives
		/// Optional for FirstName.
		/// </summary>
		protected virtual FieldStates GetFieldStateByFamilyName()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			if(ValueChecker.IsNullOrEmpty(this.FamilyName))
			{
				// Tested first, so an empty FamilyName locks the dependent fields even when
				// CustSupplCode is filled.
				fieldState = FieldStates.Protect;
			}
			else if(ValueChecker.IsNullOrEmpty(this.CustSupplCode))
			{
				fieldState = FieldStates.Optional;
			}
			else
			{
				fieldState = FieldStates.Required;
			}
			
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// Same three-way rule as GetFieldStateByFamilyName but keyed on CompanyName; it serves
		/// FiscalAddressCity, ForeignStateCode2 and FiscalAddress. With CompanyName set and
		/// CustSupplCode filled, those fields are Required.
		/// </summary>
		protected virtual FieldStates GetFieldStateByCompanyName()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			if(ValueChecker.IsNullOrEmpty(this.CompanyName))
			{
				fieldState = FieldStates.Protect;
			}
			else if(ValueChecker.IsNullOrEmpty(this.CustSupplCode))
			{
				fieldState = FieldStates.Optional;
			}
			else
			{
				fieldState = FieldStates.Required;
			}
			
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// CompanyName itself is never Protect, only Optional or Required depending on
		/// CustSupplCode, so it can always be entered and in turn unlocks the fields that depend on
		/// it.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "CompanyName")]
		public virtual FieldStates GetFieldStateCompanyName()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			if(ValueChecker.IsNullOrEmpty(this.CustSupplCode))
			{
				fieldState = FieldStates.Optional;
			}
			else
			{
				fieldState = FieldStates.Required;
			}
			
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// Mirrors the CompanyName rule: FamilyName stays editable and becomes Required as soon as
		/// CustSupplCode is non-empty.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "FamilyName")]
		public virtual FieldStates GetFieldStateFamilyName()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			if(ValueChecker.IsNullOrEmpty(this.CustSupplCode))
			{
				fieldState = FieldStates.Optional;
			}
			else
			{
				fieldState = FieldStates.Required;
			}
			
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "FirstName")]
		public virtual FieldStates GetFieldStateFirstName()
		{
			// FirstName, BirthDate, BirthCity, BirthProvince and ForeignStateCode all use
			// GetFieldStateByFamilyName, so each is Protect until FamilyName has a value.
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByFamilyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "BirthDate")]
		public virtual FieldStates GetFieldStateBirthDate()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByFamilyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "BirthCity")]
		public virtual FieldStates GetFieldStateBirthCity()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByFamilyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "BirthProvince")]
		public virtual FieldStates GetFieldStateBirthProvince()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByFamilyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// ForeignStateCode follows FamilyName rather than CompanyName, matching
		/// ValidatedFamilyName, which clears it along with the other person fields.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "ForeignStateCode")]
		public virtual FieldStates GetFieldStateForeignStateCode()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByFamilyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// FiscalAddressCity, ForeignStateCode2 and FiscalAddress all use
		/// GetFieldStateByCompanyName, so each is Protect until CompanyName has a value.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "FiscalAddressCity")]
		public virtual FieldStates GetFieldStateFiscalAddressCity()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByCompanyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		/// <summary>
		/// ForeignStateCode2 follows CompanyName, in step with ValidatedCompanyName, which clears
		/// it when the name is emptied.
		/// </summary>
		[GetFieldState("C3FileDataNFCVNRows", "ForeignStateCode2")]
		public virtual FieldStates GetFieldStateForeignStateCode2()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByCompanyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}
		[GetFieldState("C3FileDataNFCVNRows", "FiscalAddress")]
		public virtual FieldStates GetFieldStateFiscalAddress()
		{
			FieldStates fieldState;
			//-rul_OnAfterFieldInitOrUpdate|REMARK|
			fieldState = GetFieldStateByCompanyName();
			//-rul_OnAfterFieldInitOrUpdate|/REMARK|
			return fieldState;
		}// *-events|*

		}// *-object|D|*
}
