/*
 * Holds one sale point record as a business object over a SalePointRow. It exposes nineteen
 * properties, each backed by a private field, tagged with a SalePoint mapping attribute, and read
 * and written through the base's GetPropertyValue and SetPropertyValue helpers. Serialization is
 * handled by hand: GetObjectData writes the base's data and then every backing field under that
 * field's name, and the serialization constructor reads the same names back, so the two lists must
 * stay in step. SalePointKey identifies a record by CompanyCode, VATYear and SalePointCode, and
 * CreateBusinessKey hands out a new, empty instance of it.
 */
using System;
using System.Runtime.Serialization;   

using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Business object built on BaseElementItemRow&lt;SalePointRow&gt;; besides the Serializable
    /// attribute it carries its own serialization constructor and GetObjectData override, which
    /// together move each backing field by name.
    /// </summary>
    [Serializable]
    public class SalePoint : BaseElementItemRow<SalePointRow>
    {
        
        #region Field
        
        /// <summary>
        /// Backing fields for the mapped properties; each field name, underscore included, is also
        /// the key its value is stored under during serialization, so renaming a field changes the
        /// stored key on both sides.
        /// </summary>
        private string                 _Address;
        
        private AlrilixDateTime            _MadeDate;
        
        private AlrilixInt                 _MadeUser;
        
        private string                 _CompanyCode;
        
        private string                 _City;
        
        private string                 _Province;
        
        private string                 _ProvisionalCCProvince;
        
        private AlrilixInt                 _ProvisionalREACumulative;
        
        private string                 _ProvisionalREANumber;
        
        /// <summary>
        /// _VATYear, like _CompanyCode and _SalePointCode, holds a value whose name is also one of
        /// the three parts of SalePointKey.
        /// </summary>
        private AlrilixInt                 _VATYear;
        
        private AlrilixBool                _UnderDimension;
        
        /// <summary>
        /// _UpdateDate and _UpdateUser sit beside _MadeDate and _MadeUser; nothing in this class
        /// assigns them apart from their setters and the serialization constructor.
        /// </summary>
        private AlrilixDateTime            _UpdateDate;
        
        private AlrilixInt                 _UpdateUser;
        
        private string                 _SalePointName;
        
        private string                 _CCProvince;
        
        private AlrilixInt                 _REACumulative;
        
        private string                 _REANumber;
        
        private string                 _SalePointCode;
        
        private string                 _Company_CompanyName;
        #endregion
        
        #region Costruttori
        /// <summary>
        /// Lets the base restore its part first, then fetches every field by the name GetObjectData
        /// wrote it under; SerializationInfo.GetValue throws SerializationException for a name it
        /// cannot find, so a stream lacking any of these nineteen entries cannot be read here.
        /// </summary>
        public SalePoint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Lookups are by name, so the order of these reads need not match the order of the
            // writes in GetObjectData.
            this._Address = ((string)(info.GetValue("_Address", typeof(string))));
            this._MadeDate = ((AlrilixDateTime)(info.GetValue("_MadeDate", typeof(AlrilixDateTime))));
            this._MadeUser = ((AlrilixInt)(info.GetValue("_MadeUser", typeof(AlrilixInt))));
            this._CompanyCode = ((string)(info.GetValue("_CompanyCode", typeof(string))));
            this._City = ((string)(info.GetValue("_City", typeof(string))));
            this._Province = ((string)(info.GetValue("_Province", typeof(string))));
            this._ProvisionalCCProvince = ((string)(info.GetValue("_ProvisionalCCProvince", typeof(string))));
            this._ProvisionalREACumulative = ((AlrilixInt)(info.GetValue("_ProvisionalREACumulative", typeof(AlrilixInt))));
            this._ProvisionalREANumber = ((string)(info.GetValue("_ProvisionalREANumber", typeof(string))));
            this._VATYear = ((AlrilixInt)(info.GetValue("_VATYear", typeof(AlrilixInt))));
            this._UnderDimension = ((AlrilixBool)(info.GetValue("_UnderDimension", typeof(AlrilixBool))));
            this._UpdateDate = ((AlrilixDateTime)(info.GetValue("_UpdateDate", typeof(AlrilixDateTime))));
            this._UpdateUser = ((AlrilixInt)(info.GetValue("_UpdateUser", typeof(AlrilixInt))));
            this._SalePointName = ((string)(info.GetValue("_SalePointName", typeof(string))));
            this._CCProvince = ((string)(info.GetValue("_CCProvince", typeof(string))));
            this._REACumulative = ((AlrilixInt)(info.GetValue("_REACumulative", typeof(AlrilixInt))));
            this._REANumber = ((string)(info.GetValue("_REANumber", typeof(string))));
            this._SalePointCode = ((string)(info.GetValue("_SalePointCode", typeof(string))));
            this._Company_CompanyName = ((string)(info.GetValue("_Company_CompanyName", typeof(string))));
        }

        /// <summary>
        /// Leaves every backing field at its default, which is null for the string fields.
        /// </summary>
        public SalePoint()
        {
        
        }
        
        /// <summary>
        /// Forwards the row and its parent collection to the base; no backing field is assigned
        /// here.
        /// </summary>
        public SalePoint(SalePointRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {         
        }
        
        /// <summary>
        /// Row-only variant of the constructor above, again assigning no backing field.
        /// </summary>
        public SalePoint(SalePointRow row) : base(row)
        {         
        }
        #endregion
        
        #region Proprietà

        /// <summary>
        /// Each property pairs the SalePoint mapping attribute with the base's getter and setter
        /// helpers and passes its own name as a string; that string, the attribute's column and the
        /// property name are identical for every property, and new properties should keep that
        /// match.
        /// </summary>
        [MappingFieldAttribute("SalePoint", "Address")]
        public string Address
        {
            get
            {
                // The getter hands the helper both the name and the current field value and
                // returns whatever the helper yields.
                return GetPropertyValue<string>("Address", this._Address);
            }
            set
            {
                // The field is passed by ref so the base helper can write the new value into it
                // directly.
                SetPropertyValue<string>(value, "Address", ref this._Address);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "MadeDate")]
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
            
        [MappingFieldAttribute("SalePoint", "MadeUser")]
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
        /// CompanyCode, VATYear and SalePointCode use the same names as the three entries
        /// SalePointKey stores.
        /// </summary>
        [MappingFieldAttribute("SalePoint", "CompanyCode")]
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
            
        [MappingFieldAttribute("SalePoint", "City")]
        public string City
        {
            get
            {
                return GetPropertyValue<string>("City", this._City);
            }
            set
            {
                SetPropertyValue<string>(value, "City", ref this._City);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "Province")]
        public string Province
        {
            get
            {
                return GetPropertyValue<string>("Province", this._Province);
            }
            set
            {
                SetPropertyValue<string>(value, "Province", ref this._Province);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "ProvisionalCCProvince")]
        public string ProvisionalCCProvince
        {
            get
            {
                return GetPropertyValue<string>("ProvisionalCCProvince", this._ProvisionalCCProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "ProvisionalCCProvince", ref this._ProvisionalCCProvince);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "ProvisionalREACumulative")]
        public AlrilixInt ProvisionalREACumulative
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("ProvisionalREACumulative", this._ProvisionalREACumulative);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "ProvisionalREACumulative", ref this._ProvisionalREACumulative);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "ProvisionalREANumber")]
        public string ProvisionalREANumber
        {
            get
            {
                return GetPropertyValue<string>("ProvisionalREANumber", this._ProvisionalREANumber);
            }
            set
            {
                SetPropertyValue<string>(value, "ProvisionalREANumber", ref this._ProvisionalREANumber);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "VATYear")]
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
        /// This is the only property typed AlrilixBool.
        /// </summary>
        [MappingFieldAttribute("SalePoint", "UnderDimension")]
        public AlrilixBool UnderDimension
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("UnderDimension", this._UnderDimension);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "UnderDimension", ref this._UnderDimension);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "UpdateDate")]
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
            
        [MappingFieldAttribute("SalePoint", "UpdateUser")]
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
            
        [MappingFieldAttribute("SalePoint", "SalePointName")]
        public string SalePointName
        {
            get
            {
                return GetPropertyValue<string>("SalePointName", this._SalePointName);
            }
            set
            {
                SetPropertyValue<string>(value, "SalePointName", ref this._SalePointName);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "CCProvince")]
        public string CCProvince
        {
            get
            {
                return GetPropertyValue<string>("CCProvince", this._CCProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "CCProvince", ref this._CCProvince);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "REACumulative")]
        public AlrilixInt REACumulative
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("REACumulative", this._REACumulative);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "REACumulative", ref this._REACumulative);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "REANumber")]
        public string REANumber
        {
            get
            {
                return GetPropertyValue<string>("REANumber", this._REANumber);
            }
            set
            {
                SetPropertyValue<string>(value, "REANumber", ref this._REANumber);
            }
        }
            
        [MappingFieldAttribute("SalePoint", "SalePointCode")]
        public string SalePointCode
        {
            get
            {
                return GetPropertyValue<string>("SalePointCode", this._SalePointCode);
            }
            set
            {
                SetPropertyValue<string>(value, "SalePointCode", ref this._SalePointCode);
            }
        }
            
        /// <summary>
        /// Mapped, like the rest, to the SalePoint entity, under the column name
        /// Company_CompanyName exactly as written.
        /// </summary>
        [MappingFieldAttribute("SalePoint", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                return GetPropertyValue<string>("Company_CompanyName", this._Company_CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "Company_CompanyName", ref this._Company_CompanyName);
            }
        }
        #endregion


        #region IBusinessObject members
        /// <summary>
        /// Adding a field means adding it here and in the serialization constructor under the same
        /// name; SerializationInfo.AddValue throws SerializationException if one name is added
        /// twice, so each key must stay unique.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors base(info, context) in the serialization constructor; removing either call
            // breaks that pairing.
            base.GetObjectData(info, context);
            info.AddValue("_Address", this._Address);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_City", this._City);
            info.AddValue("_Province", this._Province);
            info.AddValue("_ProvisionalCCProvince", this._ProvisionalCCProvince);
            info.AddValue("_ProvisionalREACumulative", this._ProvisionalREACumulative);
            info.AddValue("_ProvisionalREANumber", this._ProvisionalREANumber);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_UnderDimension", this._UnderDimension);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_SalePointName", this._SalePointName);
            info.AddValue("_CCProvince", this._CCProvince);
            info.AddValue("_REACumulative", this._REACumulative);
            info.AddValue("_REANumber", this._REANumber);
            info.AddValue("_SalePointCode", this._SalePointCode);
            // Last of the nineteen entries; the constructor also reads Company_CompanyName back
            // last.
            info.AddValue("_Company_CompanyName", this._Company_CompanyName);
        }

        /// <summary>
        /// Returns a new, empty SalePointKey; none of its three parts is set here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new SalePointKey();
        }
        #endregion
    }
    /// <summary>
    /// Key object for a sale point: it names its entity SalePoint and stores each part through the
    /// base indexer under a fixed string name, CompanyCode, VATYear or SalePointCode.
    /// </summary>
    [Serializable]
    public class SalePointKey : BaseBusinessKey
    {
        public SalePointKey() : base("SalePoint")
        {
        }
        /// <summary>
        /// Copy constructor; what gets copied is left to the base.
        /// </summary>
        public SalePointKey(SalePointKey businessKey) : base(businessKey)
        {
        }
        /// <summary>
        /// Fills all three parts at once: for example, new SalePointKey("C1", year, "P7") stores C1
        /// under CompanyCode, the year under VATYear and P7 under SalePointCode.
        /// </summary>
        public SalePointKey(string companyCode, AlrilixInt vATYear, string salePointCode) : base("SalePoint")
        {
        
            this["CompanyCode"]=companyCode;
            this["VATYear"]=vATYear;
            this["SalePointCode"]=salePointCode;
        }
        
        //'Property definition
        public string CompanyCode
        {
            set
            {
                // Setting writes straight into the base indexer under the same name the three-part
                // constructor uses.
                this["CompanyCode"]=value;
            }
            get
            {
                // The getter casts the stored entry, so an entry of another type makes the cast
                // throw InvalidCastException.
                return (string)this["CompanyCode"];
            }
        }
        public AlrilixInt VATYear
        {
            set
            {
                this["VATYear"]=value;
            }
            get
            {
                // Same cast pattern as CompanyCode, here to AlrilixInt.
                return (AlrilixInt)this["VATYear"];
            }
        }
        public string SalePointCode
        {
            set
            {
                this["SalePointCode"]=value;
            }
            get
            {
                // If the stored entry is null, the cast yields null rather than throwing.
                return (string)this["SalePointCode"];
            }
        }
    }
}
