/*
 * Holds the data of one VAT row of an issued invoice as a business object built on a
 * VATInvoiceDataIssuedRowsRow datarow. Each property reads through the base class's
 * GetPropertyValue and writes through SetPropertyValue, passing its column name and its private
 * backing field. An instance can be built empty, from a datarow (with or without its parent rows
 * collection), or from serialization info. GetObjectData writes the same nineteen fields under the
 * same names that the serialization constructor reads back. CreateBusinessKey supplies a
 * VATInvoiceDataIssuedRowsKey, whose parts SupplyProgr, SupplyRowProgr and SupplyVatRowProgr match
 * three properties of this class.
 */
using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business di VATInvoiceDataIssuedRows
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataIssuedRows:
		BaseElementItemRow<VATInvoiceDataIssuedRowsRow>
	{
				#region Private Methods
		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRows" />.
		/// </summary>
		/// <param name="info">La  informazioni di serializzazione .</param>
		/// <param name="context">Il context <see cref="StreamingContext" />.</param>
		public VATInvoiceDataIssuedRows(
		SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Runs after base(info, context) has restored the base-class state. Each key read here
			// must equal a key written in GetObjectData, because SerializationInfo.GetValue throws
			// a SerializationException when a name is missing. Values are looked up by name, so
			// the order of these reads does not have to follow the order of the writes.
			_UpdateUser =
				(AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));

			_UpdateDate =
				(AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));

			_MadeDate =
				(AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));

			_MadeUser =
				(AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));

			_SupplyProgr =
				(AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));

			_SupplyRowProgr =
				(AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));

			_VATAmount =
				(AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));

			// Enum fields are unboxed straight from GetValue, so the type passed in must be the
			// enum type itself and not an underlying integer type.
			_Nature = (VATInvoiceDataNature)info.GetValue("_Nature", typeof(VATInvoiceDataNature));

			_IsDeductible =
				(AlrilixBool)info.GetValue("_IsDeductible", typeof(AlrilixBool));

			_SupplyVatRowProgr =
				(AlrilixInt)info.GetValue("_SupplyVatRowProgr", typeof(AlrilixInt));

			// String fields can come back null, because their backing fields start null and are
			// stored as they are.
			_CompanyGroupCode =
				(string)info.GetValue("_CompanyGroupCode", typeof(string));

			// Same pattern as _Nature: the cast needs the stored value to be a boxed
			// SourceApplType.
			_SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));

			_VATYear =
				(AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));

			_VATCode =
				(string)info.GetValue("_VATCode", typeof(string));

			_ChargeabilityTax = (ChargeabilityTaxType)info.GetValue("_ChargeabilityTax", typeof(ChargeabilityTaxType));

			_TaxRate =
				(AlrilixDecimal)info.GetValue("_TaxRate", typeof(AlrilixDecimal));

			_TaxableAmount =
				(AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));

			_DeductibleRate =
				(AlrilixDecimal)info.GetValue("_DeductibleRate", typeof(AlrilixDecimal));

			// Last of the nineteen reads; a property added to the class needs a read here and a
			// matching AddValue in GetObjectData, under the same key and type.
			_VATCodeCode_VATName =
				(string)info.GetValue("_VATCodeCode_VATName", typeof(string));

		}
		#endregion //Private Methods

		#region Properties

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRows" />.
		/// </summary>
		public VATInvoiceDataIssuedRows()
		{
		}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRows" />.
		/// </summary>
		/// <param name="row">Oggetto datarow contenente i dati per valorizzare
		/// l'oggetto business.</param>
		/// <param name="parentObject">Oggetto business padre.</param>
		public VATInvoiceDataIssuedRows(
			VATInvoiceDataIssuedRowsRow row, IBaseElementRows parentObject) :
			base(row, parentObject)
		{
		}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRows" />.
		/// </summary>
		/// <param name="row">Oggetto datarow contenente i dati per valorizzare
		/// l'oggetto business.</param>
		public VATInvoiceDataIssuedRows(
			VATInvoiceDataIssuedRowsRow row) :
			base(row)
		{
		}

		//Metodo base
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// The base class gets its key object from this override, so the key type must stay
			// VATInvoiceDataIssuedRowsKey. It is returned empty; none of its three parts is set
			// here.
			return new VATInvoiceDataIssuedRowsKey();
		}
		/// <summary>
		/// Serializza i dati business in un oggetto dedicato.
		/// </summary>
		/// <param name="info">Info serializzazione <see cref="SerializationInfo" />.</param>
		/// <param name="context">Context di serializzazione <see cref="StreamingContext" />.</param>
		public override void GetObjectData(
			SerializationInfo info, StreamingContext context)
		{
			// The base class writes its own entries into the same info first, and the
			// serialization constructor restores them through base(info, context) before reading
			// the entries below.
			base.GetObjectData(info, context);

			// Every key here pairs one-to-one with a read in the serialization constructor; the
			// underscore-prefixed names are the storage keys and must stay unchanged, or older
			// serialized data can no longer be read.
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_VATAmount", _VATAmount);
			// Enum values are added boxed as their own enum type, which is what the casts in the
			// serialization constructor expect.
			info.AddValue("_Nature", _Nature);
			info.AddValue("_IsDeductible", _IsDeductible);
			info.AddValue("_SupplyVatRowProgr", _SupplyVatRowProgr);
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_VATCode", _VATCode);
			info.AddValue("_ChargeabilityTax", _ChargeabilityTax);
			info.AddValue("_TaxRate", _TaxRate);
			info.AddValue("_TaxableAmount", _TaxableAmount);
			info.AddValue("_DeductibleRate", _DeductibleRate);
			info.AddValue("_VATCodeCode_VATName", _VATCodeCode_VATName);
		}

		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				// The column name passed here must be the same string used in the
				// MappingFieldAttribute and in the setter, so that reads and writes go through the
				// same column.
				return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
			}
			set
			{
				// The backing field is passed by ref so that SetPropertyValue can assign it
				// directly; this same field is the one GetObjectData serializes.
				SetPropertyValue<AlrilixInt>(value, "UpdateUser",
					ref _UpdateUser);
			}
		}
		///<summary>Data-ora reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "UpdateDate",
					ref _UpdateDate);
			}
		}
		///<summary>Data-ora reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "MadeDate",
					ref _MadeDate);
			}
		}
		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "MadeUser",
					ref _MadeUser);
			}
		}
		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get
			{
				// SupplyProgr is the first of the three parts that make up
				// VATInvoiceDataIssuedRowsKey, so its value takes part in identifying the row.
				return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "SupplyProgr",
					ref _SupplyProgr);
			}
		}
		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				// SupplyRowProgr is the second key part; together with SupplyProgr it also matches
				// the two parts of VATInvoiceDataIssuedKey.
				return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr",
					ref _SupplyRowProgr);
			}
		}
		///<summary>Decimale reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "VATAmount")]
		public AlrilixDecimal VATAmount
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount);
			}
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "VATAmount",
					ref _VATAmount);
			}
		}
		///<summary>Enumerato reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "Nature")]
		public VATInvoiceDataNature Nature
		{
			get
			{
				// Reads an enum through the same generic path as the reference-typed properties;
				// when no value has been set, the field holds the enum's zero value rather than
				// null.
				return GetPropertyValue<VATInvoiceDataNature>("Nature", _Nature);
			}
			set
			{
				SetPropertyValue<VATInvoiceDataNature>(value, "Nature",
					ref _Nature);
			}
		}
		///<summary>Bool reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "IsDeductible")]
		public AlrilixBool IsDeductible
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("IsDeductible", _IsDeductible);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "IsDeductible",
					ref _IsDeductible);
			}
		}
		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "SupplyVatRowProgr")]
		public AlrilixInt SupplyVatRowProgr
		{
			get
			{
				// SupplyVatRowProgr is the third key part and tells apart several VAT rows that
				// share the same SupplyProgr and SupplyRowProgr.
				return GetPropertyValue<AlrilixInt>("SupplyVatRowProgr", _SupplyVatRowProgr);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "SupplyVatRowProgr",
					ref _SupplyVatRowProgr);
			}
		}
		///<summary>Stringa reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				// Plain string rather than an Alrilix wrapper type, so an unset value is an
				// ordinary null.
				return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode);
			}
			set
			{
				SetPropertyValue<string>(value, "CompanyGroupCode",
					ref _CompanyGroupCode);
			}
		}
		///<summary>Enumerato reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType);
			}
			set
			{
				SetPropertyValue<SourceApplType>(value, "SourceApplType",
					ref _SourceApplType);
			}
		}
		///<summary>Intero reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "VATYear",
					ref _VATYear);
			}
		}
		///<summary>Stringa reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "VATCode")]
		public string VATCode
		{
			get
			{
				return GetPropertyValue<string>("VATCode", _VATCode);
			}
			set
			{
				SetPropertyValue<string>(value, "VATCode",
					ref _VATCode);
			}
		}
		///<summary>Enumerato reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "ChargeabilityTax")]
		public ChargeabilityTaxType ChargeabilityTax
		{
			get
			{
				// Like the other enum properties, the backing field has no initializer and so
				// starts at the enum's zero value.
				return GetPropertyValue<ChargeabilityTaxType>("ChargeabilityTax", _ChargeabilityTax);
			}
			set
			{
				SetPropertyValue<ChargeabilityTaxType>(value, "ChargeabilityTax",
					ref _ChargeabilityTax);
			}
		}
		///<summary>Decimale reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "TaxRate")]
		public AlrilixDecimal TaxRate
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("TaxRate", _TaxRate);
			}
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "TaxRate",
					ref _TaxRate);
			}
		}
		///<summary>Decimale reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "TaxableAmount")]
		public AlrilixDecimal TaxableAmount
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount);
			}
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount",
					ref _TaxableAmount);
			}
		}
		///<summary>Decimale reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "DeductibleRate")]
		public AlrilixDecimal DeductibleRate
		{
			get
			{
				return GetPropertyValue<AlrilixDecimal>("DeductibleRate", _DeductibleRate);
			}
			set
			{
				SetPropertyValue<AlrilixDecimal>(value, "DeductibleRate",
					ref _DeductibleRate);
			}
		}
		///<summary>Stringa reso dal metodo GetPropertyValue</summary>
		[MappingFieldAttribute("VATInvoiceDataIssuedRows", "VATCodeCode_VATName")]
		public string VATCodeCode_VATName
		{
			get
			{
				// The mapped column name contains an underscore and is passed exactly as written,
				// both here and in the attribute above.
				return GetPropertyValue<string>("VATCodeCode_VATName", _VATCodeCode_VATName);
			}
			set
			{
				SetPropertyValue<string>(value, "VATCodeCode_VATName",
					ref _VATCodeCode_VATName);
			}
		}

		#endregion //Properties

		#region Members
		/// <summary>
		/// Reference-typed fields start null, so an object built with the parameterless constructor
		/// passes null fields to GetPropertyValue until values are set or loaded.
		/// </summary>
		private AlrilixInt _UpdateUser = null;

		private AlrilixDateTime _UpdateDate = null;

		private AlrilixDateTime _MadeDate = null;

		private AlrilixInt _MadeUser = null;

		private AlrilixInt _SupplyProgr = null;

		private AlrilixInt _SupplyRowProgr = null;

		private AlrilixDecimal _VATAmount = null;

		/// <summary>
		/// Enum fields cannot be null; without an initializer they take the enum's zero value,
		/// which is also what gets serialized if they are never set.
		/// </summary>
		private VATInvoiceDataNature _Nature;

		private AlrilixBool _IsDeductible = null;

		private AlrilixInt _SupplyVatRowProgr = null;

		private string _CompanyGroupCode = null;

		private SourceApplType _SourceApplType;

		private AlrilixInt _VATYear = null;

		private string _VATCode = null;

		private ChargeabilityTaxType _ChargeabilityTax;

		private AlrilixDecimal _TaxRate = null;

		private AlrilixDecimal _TaxableAmount = null;

		private AlrilixDecimal _DeductibleRate = null;

		/// <summary>
		/// All nineteen fields declared here are serialized and restored; a field added to this
		/// list and left out of GetObjectData and the serialization constructor would be lost after
		/// serialization.
		/// </summary>
		private string _VATCodeCode_VATName = null;
		#endregion //Members
	}
}
