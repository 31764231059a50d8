/*
 * Defines a serializable row object for VAT rate detail lines and a matching business key. The row
 * keeps one private field per column and exposes each one through a property that reads with
 * GetPropertyValue and writes with SetPropertyValue, passing the property's own name as a string.
 * The same fields are written to a SerializationInfo in GetObjectData and read back, under
 * identical keys, in the serialization constructor. The key class stores its three components
 * SupplyProgr, SupplyRowProgr and SupplyVatRowProgr by name in the base key's indexer, and
 * CreateBusinessKey gives the row an empty key of that type.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Classe del business object
	/// Rappresenta il dettaglio delle aliquote applicate nei documenti di acquisto
	/// </summary>
	[Serializable]
	public class VATInvoiceDataReceivedRows : BaseElementItemRow<VATInvoiceDataReceivedRowsRow>
	{
		#region	Fields
			 // Campi dell'oggetto 
			private AlrilixDateTime _MadeDate; 
			private AlrilixInt _MadeUser; 
			/// <summary>
			/// SupplyProgr, SupplyRowProgr and SupplyVatRowProgr share their names with the three
			/// components of VATInvoiceDataReceivedRowsKey below.
			/// </summary>
			private AlrilixInt _SupplyProgr; 
			private AlrilixInt _SupplyRowProgr; 
			private AlrilixDateTime _UpdateDate; 
			private AlrilixInt _UpdateUser; 
			private VATInvoiceDataNature _Nature; 
			private AlrilixBool _IsDeductible; 
			private AlrilixInt _SupplyVatRowProgr; 
			private ChargeabilityTaxType _ChargeabilityTax; 
			private string _CompanyGroupCode; 
			private AlrilixInt _VATYear; 
			private string _VATCode; 
			private SourceApplType _SourceApplType; 
			private AlrilixDecimal _TaxableAmount; 
			private AlrilixDecimal _VATAmount; 
			private AlrilixDecimal _TaxRate; 
			private AlrilixDecimal _DeductibleRate; 
			 // Campi descrizioni 
			private string _VATCodeCode_VATName; 
		#endregion 

		#region	Constructor
		/// <summary>
		/// Restores the object from a serialized stream: the base constructor runs first, mirroring
		/// GetObjectData, which writes the base state before these fields. Each key read here must
		/// match a key written in GetObjectData. A stream that lacks one makes GetValue throw, so a
		/// new field needs a line in both places.
		/// </summary>
		public VATInvoiceDataReceivedRows(SerializationInfo info, StreamingContext context) : base(info, context)
		    {
			    // Campi dell'oggetto 
			    _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			    // Each value is cast back to its declared type; a stream that holds another type
			    // under this key makes the cast throw InvalidCastException.
			    _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			    _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			    _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			    _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			    _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			    _Nature = (VATInvoiceDataNature)info.GetValue("_Nature", typeof(VATInvoiceDataNature));
			    _IsDeductible = (AlrilixBool)info.GetValue("_IsDeductible", typeof(AlrilixBool));
			    _SupplyVatRowProgr = (AlrilixInt)info.GetValue("_SupplyVatRowProgr", typeof(AlrilixInt));
			    _ChargeabilityTax = (ChargeabilityTaxType)info.GetValue("_ChargeabilityTax", typeof(ChargeabilityTaxType));
			    _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			    _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			    _VATCode = (string)info.GetValue("_VATCode", typeof(string));
			    _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
			    _TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			    _VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			    _TaxRate = (AlrilixDecimal)info.GetValue("_TaxRate", typeof(AlrilixDecimal));
			    _DeductibleRate = (AlrilixDecimal)info.GetValue("_DeductibleRate", typeof(AlrilixDecimal));
			    // Campi descrizioni 
			    _VATCodeCode_VATName = (string)info.GetValue("_VATCodeCode_VATName", typeof(string));
		    }

		    /// <summary>
		    /// Leaves every field at its default value: null for the string fields, and the type
		    /// default for the others.
		    /// </summary>
		    public VATInvoiceDataReceivedRows()
		    {
		    }

		    /// <summary>
		    /// Hands the row and the parent collection to the base constructor; no field of this
		    /// class is set here.
		    /// </summary>
		    public VATInvoiceDataReceivedRows(VATInvoiceDataReceivedRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		    {
		    }

		    /// <summary>
		    /// Same as the constructor above, but without a parent object.
		    /// </summary>
		    public VATInvoiceDataReceivedRows(VATInvoiceDataReceivedRowsRow row) : base(row)
		    {
		    }
		#endregion	

		#region	Public properties 
		/// <summary>
		/// MadeDate
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			// The string passed to GetPropertyValue must equal the property name and the second
			// MappingField argument ("MadeDate"). The result is cast, so it must be an
			// AlrilixDateTime, or the getter throws InvalidCastException. Every property below
			// follows this pattern.
			get
			{
				return (AlrilixDateTime)GetPropertyValue("MadeDate", this._MadeDate);
			}
			// The field is passed by ref, so SetPropertyValue can write the backing field itself;
			// the name string must match the one the getter uses.
			set
			{
				SetPropertyValue(value, "MadeDate", ref this._MadeDate);
			}
		}
		/// <summary>
		/// MadeUser
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("MadeUser", this._MadeUser);
			}
			set
			{
				SetPropertyValue(value, "MadeUser", ref this._MadeUser);
			}
		}
		/// <summary>
		/// SupplyProgr
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("SupplyProgr", this._SupplyProgr);
			}
			set
			{
				SetPropertyValue(value, "SupplyProgr", ref this._SupplyProgr);
			}
		}
		/// <summary>
		/// SupplyRowProgr
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("SupplyRowProgr", this._SupplyRowProgr);
			}
			set
			{
				SetPropertyValue(value, "SupplyRowProgr", ref this._SupplyRowProgr);
			}
		}
		/// <summary>
		/// UpdateDate
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return (AlrilixDateTime)GetPropertyValue("UpdateDate", this._UpdateDate);
			}
			set
			{
				SetPropertyValue(value, "UpdateDate", ref this._UpdateDate);
			}
		}
		/// <summary>
		/// UpdateUser
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("UpdateUser", this._UpdateUser);
			}
			set
			{
				SetPropertyValue(value, "UpdateUser", ref this._UpdateUser);
			}
		}
		/// <summary>
		/// Nature
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "Nature")]
		public VATInvoiceDataNature Nature
		{
			get
			{
				// Nature is an enum type, so the boxed value returned by GetPropertyValue unboxes
				// only as that exact enum type.
				return (VATInvoiceDataNature)GetPropertyValue("Nature", this._Nature);
			}
			set
			{
				SetPropertyValue(value, "Nature", ref this._Nature);
			}
		}
		/// <summary>
		/// IsDeductible
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "IsDeductible")]
		public AlrilixBool IsDeductible
		{
			get
			{
				return (AlrilixBool)GetPropertyValue("IsDeductible", this._IsDeductible);
			}
			set
			{
				SetPropertyValue(value, "IsDeductible", ref this._IsDeductible);
			}
		}
		/// <summary>
		/// SupplyVatRowProgr
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "SupplyVatRowProgr")]
		public AlrilixInt SupplyVatRowProgr
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("SupplyVatRowProgr", this._SupplyVatRowProgr);
			}
			set
			{
				SetPropertyValue(value, "SupplyVatRowProgr", ref this._SupplyVatRowProgr);
			}
		}
		/// <summary>
		/// ChargeabilityTax
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "ChargeabilityTax")]
		public ChargeabilityTaxType ChargeabilityTax
		{
			get
			{
				// Same enum unboxing rule as Nature, here for ChargeabilityTaxType.
				return (ChargeabilityTaxType)GetPropertyValue("ChargeabilityTax", this._ChargeabilityTax);
			}
			set
			{
				SetPropertyValue(value, "ChargeabilityTax", ref this._ChargeabilityTax);
			}
		}
		/// <summary>
		/// CompanyGroupCode
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				// For the string properties, the cast of a null result yields null and does not
				// throw.
				return (string)GetPropertyValue("CompanyGroupCode", this._CompanyGroupCode);
			}
			set
			{
				SetPropertyValue(value, "CompanyGroupCode", ref this._CompanyGroupCode);
			}
		}
		/// <summary>
		/// VATYear
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				return (AlrilixInt)GetPropertyValue("VATYear", this._VATYear);
			}
			set
			{
				SetPropertyValue(value, "VATYear", ref this._VATYear);
			}
		}
		/// <summary>
		/// VATCode
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "VATCode")]
		public string VATCode
		{
			get
			{
				return (string)GetPropertyValue("VATCode", this._VATCode);
			}
			set
			{
				SetPropertyValue(value, "VATCode", ref this._VATCode);
			}
		}
		/// <summary>
		/// SourceApplType
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				// The property has the same name as its enum type; in this cast position the name
				// resolves to the type SourceApplType, not to the property.
				return (SourceApplType)GetPropertyValue("SourceApplType", this._SourceApplType);
			}
			set
			{
				SetPropertyValue(value, "SourceApplType", ref this._SourceApplType);
			}
		}
		/// <summary>
		/// TaxableAmount
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "TaxableAmount")]
		public AlrilixDecimal TaxableAmount
		{
			get
			{
				return (AlrilixDecimal)GetPropertyValue("TaxableAmount", this._TaxableAmount);
			}
			set
			{
				SetPropertyValue(value, "TaxableAmount", ref this._TaxableAmount);
			}
		}
		/// <summary>
		/// VATAmount
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "VATAmount")]
		public AlrilixDecimal VATAmount
		{
			get
			{
				return (AlrilixDecimal)GetPropertyValue("VATAmount", this._VATAmount);
			}
			set
			{
				SetPropertyValue(value, "VATAmount", ref this._VATAmount);
			}
		}
		/// <summary>
		/// TaxRate
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "TaxRate")]
		public AlrilixDecimal TaxRate
		{
			get
			{
				return (AlrilixDecimal)GetPropertyValue("TaxRate", this._TaxRate);
			}
			set
			{
				SetPropertyValue(value, "TaxRate", ref this._TaxRate);
			}
		}
		/// <summary>
		/// DeductibleRate
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "DeductibleRate")]
		public AlrilixDecimal DeductibleRate
		{
			get
			{
				return (AlrilixDecimal)GetPropertyValue("DeductibleRate", this._DeductibleRate);
			}
			set
			{
				SetPropertyValue(value, "DeductibleRate", ref this._DeductibleRate);
			}
		}
		/// <summary>
		/// VATCodeCode_VATName
		/// </summary>
		[MappingField("VATInvoiceDataReceivedRows", "VATCodeCode_VATName")]
		public string VATCodeCode_VATName
		{
			get
			{
				// This description field goes through the same GetPropertyValue and
				// SetPropertyValue calls and the same serialization as the object's own fields.
				return (string)GetPropertyValue("VATCodeCode_VATName", this._VATCodeCode_VATName);
			}
			set
			{
				SetPropertyValue(value, "VATCodeCode_VATName", ref this._VATCodeCode_VATName);
			}
		}
		#endregion 

		#region	Implemetazione ISerializable 
		/// <summary>
		/// The writing half of the serialization pair with the constructor at the top: the base
		/// state is added first, then each field under a key that the constructor reads back with
		/// the same spelling.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Proprietà di BaseElementItemRow
			base.GetObjectData(info, context);

			// Campi dell'oggetto 
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_Nature", this._Nature);
			info.AddValue("_IsDeductible", this._IsDeductible);
			info.AddValue("_SupplyVatRowProgr", this._SupplyVatRowProgr);
			info.AddValue("_ChargeabilityTax", this._ChargeabilityTax);
			// A null string may be added here; the constructor's (string) cast then restores it as
			// null.
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_VATCode", this._VATCode);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_TaxableAmount", this._TaxableAmount);
			info.AddValue("_VATAmount", this._VATAmount);
			info.AddValue("_TaxRate", this._TaxRate);
			// Values are written in the same order the constructor reads them, which makes the two
			// lists easy to compare, although SerializationInfo looks values up by name, not by
			// position.
			info.AddValue("_DeductibleRate", this._DeductibleRate);
			// Campi descrizioni 
			info.AddValue("_VATCodeCode_VATName", this._VATCodeCode_VATName);
		}
		#endregion

		#region Metodi override
		/// <summary>
		/// Creazione del key
		/// </summary>
		/// <returns></returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns a key built by the parameterless constructor, so none of its three
			// components is set when it is created.
			return new VATInvoiceDataReceivedRowsKey();
		}
		#endregion
	}

	#region VATInvoiceDataReceivedRowsKey

	/// <summary>
	/// Business key of the row: three AlrilixInt components stored by name in the base key, under
	/// the entity name "VATInvoiceDataReceivedRows", the same name that appears in the row's
	/// MappingField attributes.
	/// </summary>
	[Serializable]
	public class VATInvoiceDataReceivedRowsKey : BaseBusinessKey
	{
		#region	Constructor
		public VATInvoiceDataReceivedRowsKey() : base("VATInvoiceDataReceivedRows")
		{
		}

		/// <summary>
		/// Passes an existing key to the base constructor; this class adds no state of its own.
		/// </summary>
		public VATInvoiceDataReceivedRowsKey(VATInvoiceDataReceivedRowsKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Builds a complete key in one call. For example, (1, 2, 3) stores SupplyProgr = 1,
		/// SupplyRowProgr = 2 and SupplyVatRowProgr = 3.
		/// </summary>
		public VATInvoiceDataReceivedRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr, AlrilixInt supplyVatRowProgr) :
			base("VATInvoiceDataReceivedRows")
		{
			// The component names written here are the strings the properties below read, so a
			// name changed in one place must be changed in the other.
			base["SupplyProgr"] = supplyProgr;
			base["SupplyRowProgr"] = supplyRowProgr;
			base["SupplyVatRowProgr"] = supplyVatRowProgr;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// SupplyProgr
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			get
			{
				// The stored object is cast to AlrilixInt, so any value assigned through the
				// indexer under this name must be of that type.
				return (AlrilixInt)this["SupplyProgr"];
			}
			set
			{
				this["SupplyProgr"] = value;
			}
		}
		/// <summary>
		/// SupplyRowProgr
		/// </summary>
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				return (AlrilixInt)this["SupplyRowProgr"];
			}
			set
			{
				// Writes through the same indexer that the three-argument constructor fills, so
				// setting this property and passing the value to that constructor store the value
				// under the same name.
				this["SupplyRowProgr"] = value;
			}
		}
		/// <summary>
		/// SupplyVatRowProgr
		/// </summary>
		public AlrilixInt SupplyVatRowProgr
		{
			get
			{
				// Third key component; it tells apart the VAT detail lines that share the same
				// SupplyProgr and SupplyRowProgr.
				return (AlrilixInt)this["SupplyVatRowProgr"];
			}
			set
			{
				this["SupplyVatRowProgr"] = value;
			}
		}
		#endregion
	}

	#endregion
}
