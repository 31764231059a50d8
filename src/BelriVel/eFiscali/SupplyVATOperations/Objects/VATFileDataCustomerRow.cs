/*
 * Maps one row of the VATFileDataCustomer table onto typed private fields, each exposed by a
 * property tagged with a MappingField table and column name. Every getter hands its field and
 * column name to the base GetPropertyValue, and every setter passes the field by reference to
 * SetPropertyValue, so reads and writes go through the base class rather than the field alone.
 * GetObjectData writes the same fields, and the serialization constructor reads them back under
 * matching string names. CreateBusinessKey supplies a VATFileDataCustomerKey, whose two columns
 * are also properties here.
 */
using System;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Class Implementation for DataRow VATFileDataCustomer (from table :VATFileDataCustomer)
    /// </summary>
    [Serializable]
    public class VATFileDataCustomer : BaseElementItemRow<VATFileDataCustomerRow>
    {
        //------------------------------------------------
        #region Private DataMembers

        private AlrilixInt _CustomerProgr;
        /// <summary>
        /// String fields start as null until set, read or deserialized, and nothing in this class
        /// replaces null with a default.
        /// </summary>
        private string _FiscalCode;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixInt _SupplyProgr;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private string _VATRegNo;
        private string _CompanyCode;
        private string _CustSupplCode;
        /// <summary>
        /// Nullable, so a row can hold no value for either enum; both are serialized as Nullable
        /// types below.
        /// </summary>
        private CustSupplType? _CustSupplType;
        private SourceApplType? _SourceApplType;
        private AlrilixInt _VATYear;
        /// <summary>
        /// The ten decimal fields are named after their columns. Each one has a property, a
        /// MappingField column and a pair of serialization entries.
        /// </summary>
        private AlrilixDecimal _CL004001;
        private AlrilixDecimal _CL004002;
        private AlrilixDecimal _CL005001;
        private AlrilixDecimal _CL006001;
        private AlrilixDecimal _CL007001;
        private AlrilixDecimal _CL008001;
        private AlrilixDecimal _CL008002;
        private AlrilixDecimal _CL009001;
        private AlrilixDecimal _CL010001;
        private AlrilixDecimal _CL011001;
        private string _Denomination;
        private string _Customer_FamilyName;
        private string _Customer_FirstName;
        private string _Customer_CompanyName;

        #endregion
        //------------------------------------------------
        #region Serialization

                public VATFileDataCustomer(System.Runtime.Serialization.SerializationInfo  info,
                                      System.Runtime.Serialization.StreamingContext context) : base(info, context) {
                    // Each name passed to GetValue must equal the one AddValue uses in
                    // GetObjectData. SerializationInfo.GetValue throws SerializationException for
                    // a missing name, so a field added on one side only breaks deserialization.
                    this._CustomerProgr = (AlrilixInt)info.GetValue("_CustomerProgr", typeof(AlrilixInt));
                    this._FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
                    this._MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
                    this._MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
                    this._SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
                    this._UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
                    this._UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
                    this._VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
                    this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
                    this._CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
                    // The requested type is Nullable<CustSupplType>, so a stored null comes back
                    // as null and the cast gives an empty nullable instead of failing.
                    this._CustSupplType = (CustSupplType?)info.GetValue("_CustSupplType", typeof(Nullable<CustSupplType>));
                    this._SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(Nullable<SourceApplType>));
                    this._VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
                    this._CL004001 = (AlrilixDecimal)info.GetValue("_CL004001", typeof(AlrilixDecimal));
                    this._CL004002 = (AlrilixDecimal)info.GetValue("_CL004002", typeof(AlrilixDecimal));
                    this._CL005001 = (AlrilixDecimal)info.GetValue("_CL005001", typeof(AlrilixDecimal));
                    this._CL006001 = (AlrilixDecimal)info.GetValue("_CL006001", typeof(AlrilixDecimal));
                    this._CL007001 = (AlrilixDecimal)info.GetValue("_CL007001", typeof(AlrilixDecimal));
                    this._CL008001 = (AlrilixDecimal)info.GetValue("_CL008001", typeof(AlrilixDecimal));
                    this._CL008002 = (AlrilixDecimal)info.GetValue("_CL008002", typeof(AlrilixDecimal));
                    this._CL009001 = (AlrilixDecimal)info.GetValue("_CL009001", typeof(AlrilixDecimal));
                    this._CL010001 = (AlrilixDecimal)info.GetValue("_CL010001", typeof(AlrilixDecimal));
                    this._CL011001 = (AlrilixDecimal)info.GetValue("_CL011001", typeof(AlrilixDecimal));
                    this._Denomination = (string)info.GetValue("_Denomination", typeof(string));
                    this._Customer_FamilyName = (string)info.GetValue("_Customer_FamilyName", typeof(string));
                    this._Customer_FirstName = (string)info.GetValue("_Customer_FirstName", typeof(string));
                    // This constructor runs after base(info, context), so base state is restored
                    // before these fields.
                    this._Customer_CompanyName = (string)info.GetValue("_Customer_CompanyName", typeof(string));
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
                                   System.Runtime.Serialization.StreamingContext context) {
            // Writes the base class's entries first. Its serialization constructor, reached
            // through the chained base(info, context) call, reads them back, and skipping this
            // call would leave them unwritten.
            base.GetObjectData(info, context);

            // SerializationInfo looks values up by name, not by position, so the order of these
            // AddValue calls does not have to follow the constructor's GetValue order.
            info.AddValue("_CustomerProgr", this._CustomerProgr);
            info.AddValue("_FiscalCode", this._FiscalCode);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_SupplyProgr", this._SupplyProgr);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_VATRegNo", this._VATRegNo);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_CustSupplCode", this._CustSupplCode);
            // Boxing a nullable enum stores null when it has no value and the plain enum when it
            // has one. Either form reads back through the Nullable<CustSupplType> request above.
            info.AddValue("_CustSupplType", this._CustSupplType);
            info.AddValue("_SourceApplType", this._SourceApplType);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_CL004001", this._CL004001);
            info.AddValue("_CL004002", this._CL004002);
            info.AddValue("_CL005001", this._CL005001);
            info.AddValue("_CL006001", this._CL006001);
            info.AddValue("_CL007001", this._CL007001);
            info.AddValue("_CL008001", this._CL008001);
            info.AddValue("_CL008002", this._CL008002);
            info.AddValue("_CL009001", this._CL009001);
            info.AddValue("_CL010001", this._CL010001);
            info.AddValue("_CL011001", this._CL011001);
            info.AddValue("_Denomination", this._Denomination);
            info.AddValue("_Customer_FamilyName", this._Customer_FamilyName);
            info.AddValue("_Customer_FirstName", this._Customer_FirstName);
            info.AddValue("_Customer_CompanyName", this._Customer_CompanyName);
        }
        #endregion

        //------------------------------------------------
        #region Public Constructors

		public VATFileDataCustomer()
		{
        }

		/// <summary>
		/// Passes both the row and its parent collection to the base; the next overload passes only
		/// the row.
		/// </summary>
		public VATFileDataCustomer(VATFileDataCustomerRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
		{
		}

		/// <summary>
		/// Builds the item from a row with no parent collection given.
		/// </summary>
		public VATFileDataCustomer(VATFileDataCustomerRow row)
            : base(row)
		{
		}

		#endregion

        //------------------------------------------------
        #region Public Properties

        [MappingField("VATFileDataCustomer", "CustomerProgr")]
		public AlrilixInt CustomerProgr
		{
			get 
			{
                // The getter returns whatever the base helper returns, given the column name and
                // the current field.
                return GetPropertyValue<AlrilixInt>("CustomerProgr", this._CustomerProgr);
			}
			set
			{
                // Passed by ref so the base helper can assign the backing field itself; this class
                // never writes the field directly outside deserialization.
                SetPropertyValue<AlrilixInt>(value, "CustomerProgr", ref this._CustomerProgr);
			}
		}

		/// <summary>
		/// The attribute column, the getter name and the setter name repeat the same string for
		/// each property; change all three together when renaming a column.
		/// </summary>
		[MappingField("VATFileDataCustomer", "FiscalCode")]
		public string FiscalCode
		{
			get 
			{
                return GetPropertyValue<string>("FiscalCode", this._FiscalCode);
			}
			set
			{
                SetPropertyValue<string>(value, "FiscalCode", ref this._FiscalCode);
			}
		}

		[MappingField("VATFileDataCustomer", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get 
			{
                return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate);
			}
			set
			{
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate);
			}
		}

		[MappingField("VATFileDataCustomer", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get 
			{
                return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser);
			}
			set
			{
                SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser);
			}
		}

		/// <summary>
		/// "SupplyProgr" and "CustomerProgr" are also the indexer names in VATFileDataCustomerKey,
		/// so keep them equal when renaming either side.
		/// </summary>
		[MappingField("VATFileDataCustomer", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get 
			{
                return GetPropertyValue<AlrilixInt>("SupplyProgr", this._SupplyProgr);
			}
			set
			{
                SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref this._SupplyProgr);
			}
		}

		/// <summary>
		/// The setter stores any value it is given; nothing here orders UpdateDate against
		/// MadeDate.
		/// </summary>
		[MappingField("VATFileDataCustomer", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get 
			{
                return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate);
			}
			set
			{
                SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate);
			}
		}

		[MappingField("VATFileDataCustomer", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get 
			{
                return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser);
			}
			set
			{
                SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser);
			}
		}

		[MappingField("VATFileDataCustomer", "VATRegNo")]
		public string VATRegNo
		{
			get 
			{
                return GetPropertyValue<string>("VATRegNo", this._VATRegNo);
			}
			set
			{
                SetPropertyValue<string>(value, "VATRegNo", ref this._VATRegNo);
			}
		}

		[MappingField("VATFileDataCustomer", "CompanyCode")]
		public string CompanyCode
		{
			get 
			{
                return GetPropertyValue<string>("CompanyCode", this._CompanyCode);
			}
			set
			{
                SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
			}
		}

		[MappingField("VATFileDataCustomer", "CustSupplCode")]
		public string CustSupplCode
		{
			get 
			{
                return GetPropertyValue<string>("CustSupplCode", this._CustSupplCode);
			}
			set
			{
                SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode);
			}
		}

		/// <summary>
		/// In type positions such as the generic arguments below, CustSupplType names the enum, not
		/// this property of the same name.
		/// </summary>
		[MappingField("VATFileDataCustomer", "CustSupplType")]
		public CustSupplType? CustSupplType
		{
			get 
			{
                return GetPropertyValue<CustSupplType?>("CustSupplType", this._CustSupplType);
			}
			set
			{
                SetPropertyValue<CustSupplType?>(value, "CustSupplType", ref this._CustSupplType);
			}
		}

		/// <summary>
		/// Same nullable-enum pattern as CustSupplType; a null value means the column has no value,
		/// not a default member of the enum.
		/// </summary>
		[MappingField("VATFileDataCustomer", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get 
			{
                return GetPropertyValue<SourceApplType?>("SourceApplType", this._SourceApplType);
			}
			set
			{
                SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref this._SourceApplType);
			}
		}

		/// <summary>
		/// Stored as AlrilixInt with no range or year check in this class.
		/// </summary>
		[MappingField("VATFileDataCustomer", "VATYear")]
		public AlrilixInt VATYear
		{
			get 
			{
                return GetPropertyValue<AlrilixInt>("VATYear", this._VATYear);
			}
			set
			{
                SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear);
			}
		}

		/// <summary>
		/// First of the ten decimal columns. Each one follows the identical get and set pattern
		/// with its own column string.
		/// </summary>
		[MappingField("VATFileDataCustomer", "CL004001")]
		public AlrilixDecimal CL004001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL004001", this._CL004001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL004001", ref this._CL004001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL004002")]
		public AlrilixDecimal CL004002
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL004002", this._CL004002);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL004002", ref this._CL004002);
			}
		}

		[MappingField("VATFileDataCustomer", "CL005001")]
		public AlrilixDecimal CL005001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL005001", this._CL005001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL005001", ref this._CL005001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL006001")]
		public AlrilixDecimal CL006001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL006001", this._CL006001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL006001", ref this._CL006001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL007001")]
		public AlrilixDecimal CL007001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL007001", this._CL007001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL007001", ref this._CL007001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL008001")]
		public AlrilixDecimal CL008001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL008001", this._CL008001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL008001", ref this._CL008001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL008002")]
		public AlrilixDecimal CL008002
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL008002", this._CL008002);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL008002", ref this._CL008002);
			}
		}

		[MappingField("VATFileDataCustomer", "CL009001")]
		public AlrilixDecimal CL009001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL009001", this._CL009001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL009001", ref this._CL009001);
			}
		}

		[MappingField("VATFileDataCustomer", "CL010001")]
		public AlrilixDecimal CL010001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL010001", this._CL010001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL010001", ref this._CL010001);
			}
		}

		/// <summary>
		/// Last decimal column. Its serialization key "_CL011001" is the field name, while the
		/// property and column use "CL011001".
		/// </summary>
		[MappingField("VATFileDataCustomer", "CL011001")]
		public AlrilixDecimal CL011001
		{
			get 
			{
                return GetPropertyValue<AlrilixDecimal>("CL011001", this._CL011001);
			}
			set
			{
                SetPropertyValue<AlrilixDecimal>(value, "CL011001", ref this._CL011001);
			}
		}

		/// <summary>
		/// A separate column; this class does not compute it from the name columns below.
		/// </summary>
		[MappingField("VATFileDataCustomer", "Denomination")]
		public string Denomination
		{
			get 
			{
                return GetPropertyValue<string>("Denomination", this._Denomination);
			}
			set
			{
                SetPropertyValue<string>(value, "Denomination", ref this._Denomination);
			}
		}

		/// <summary>
		/// Customer_FamilyName, Customer_FirstName and Customer_CompanyName are independent
		/// columns, and nothing here keeps them consistent with each other or with Denomination.
		/// </summary>
		[MappingField("VATFileDataCustomer", "Customer_FamilyName")]
		public string Customer_FamilyName
		{
			get 
			{
                return GetPropertyValue<string>("Customer_FamilyName", this._Customer_FamilyName);
			}
			set
			{
                SetPropertyValue<string>(value, "Customer_FamilyName", ref this._Customer_FamilyName);
			}
		}

		[MappingField("VATFileDataCustomer", "Customer_FirstName")]
		public string Customer_FirstName
		{
			get 
			{
                return GetPropertyValue<string>("Customer_FirstName", this._Customer_FirstName);
			}
			set
			{
                SetPropertyValue<string>(value, "Customer_FirstName", ref this._Customer_FirstName);
			}
		}

		/// <summary>
		/// Adding a column means adding a field, a property with MappingField, and an AddValue and
		/// GetValue pair under the same name.
		/// </summary>
		[MappingField("VATFileDataCustomer", "Customer_CompanyName")]
		public string Customer_CompanyName
		{
			get 
			{
                return GetPropertyValue<string>("Customer_CompanyName", this._Customer_CompanyName);
			}
			set
			{
                SetPropertyValue<string>(value, "Customer_CompanyName", ref this._Customer_CompanyName);
			}
		}
 
        #endregion
		
        //------------------------------------------------
        #region Overridden Methods

		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns a key built with only the table name. CustomerProgr and SupplyProgr are left
			// unset here.
			return new VATFileDataCustomerKey();
		}
        #endregion
    }
}
