/*
 * Holds one customer-or-supplier balance record as a business object over a C3BalanceCustSupplRow,
 * together with its own child collection of balance rows, and defines the six-part key that
 * identifies such a record. Each scalar value sits in a private field and is reached only through
 * GetPropertyValue and SetPropertyValue, using the same column name that its MappingField
 * attribute gives. The child collection is instead read and written as a plain field.
 * Serialization is symmetric: GetObjectData writes every field under its field name after the base
 * data, and the serialization constructor reads the same names back after the base constructor has
 * run.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;


    /// <summary>
    /// Marked serializable so instances can go through runtime serialization; the custom
    /// GetObjectData and the (info, context) constructor below decide what is written and restored.
    /// </summary>
    [System.SerializableAttribute()]
    public class C3BalanceCustSuppl : BaseElementItemRow<C3BalanceCustSupplRow>
    {
        
        /// <summary>
        /// Each backing field is passed by ref to SetPropertyValue and as an argument to
        /// GetPropertyValue, so it has to stay a real field: an auto-property cannot be passed by
        /// ref.
        /// </summary>
        private AlrilixInt _VATYear;

        private string _CompanyCode;

        private string _LocationCode;

        private SourceApplType _SourceApplType;

        private CustSupplType _CustSupplType;

        private string _CustSupplCode;

        private AlrilixDate _MadeDate;

        private AlrilixInt _MadeUser;

        private AlrilixDate _UpdateDate;

        private AlrilixInt _UpdateUser;

        private string _CustomerSupplier_CompanyName;

        /// <summary>
        /// Unlike the scalar fields, the child collection never goes through SetPropertyValue, so
        /// assigning the property writes straight to this field.
        /// </summary>
        private C3BalanceCustSupplRowss _C3BalanceCustSupplRowss;

        /// <summary>
        /// The base restores its own state first, and then each field is read by the exact key
        /// string that GetObjectData used. A key missing from the stream makes GetValue throw a
        /// SerializationException, so renaming a key on only one side breaks reading.
        /// </summary>
        public C3BalanceCustSuppl(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this._VATYear = ((AlrilixInt)(info.GetValue("_VATYear", typeof(AlrilixInt))));
            this._CompanyCode = ((string)(info.GetValue("_CompanyCode", typeof(string))));
            this._LocationCode = ((string)(info.GetValue("_LocationCode", typeof(string))));
            this._SourceApplType = ((SourceApplType)(info.GetValue("_SourceApplType", typeof(SourceApplType))));
            this._CustSupplType = ((CustSupplType)(info.GetValue("_CustSupplType", typeof(CustSupplType))));
            this._CustSupplCode = ((string)(info.GetValue("_CustSupplCode", typeof(string))));
            this._MadeDate = ((AlrilixDate)(info.GetValue("_MadeDate", typeof(AlrilixDate))));
            this._MadeUser = ((AlrilixInt)(info.GetValue("_MadeUser", typeof(AlrilixInt))));
            this._UpdateDate = ((AlrilixDate)(info.GetValue("_UpdateDate", typeof(AlrilixDate))));
            this._UpdateUser = ((AlrilixInt)(info.GetValue("_UpdateUser", typeof(AlrilixInt))));
            this._CustomerSupplier_CompanyName = ((string)(info.GetValue("_CustomerSupplier_CompanyName", typeof(string))));
            this._C3BalanceCustSupplRowss = ((C3BalanceCustSupplRowss)(info.GetValue("_C3BalanceCustSupplRowss", typeof(C3BalanceCustSupplRowss))));
        }

        /// <summary>
        /// Leaves every field at its default: null for the strings and the child collection, zero
        /// for the two enums, and the type default for the Alrilix values.
        /// </summary>
        public C3BalanceCustSuppl()
        {
        }

        /// <summary>
        /// Hands the row and its owning collection to the base; nothing in this class copies row
        /// values into the backing fields.
        /// </summary>
        public C3BalanceCustSuppl(C3BalanceCustSupplRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject) : 
                base(row, parentObject)
        {
        }

        /// <summary>
        /// Same as the two-argument form, but no owning collection is passed.
        /// </summary>
        public C3BalanceCustSuppl(C3BalanceCustSupplRow row) : 
                base(row)
        {
        }

        /// <summary>
        /// The first MappingField argument is the same C3BalanceCustSuppl name the business key
        /// uses. The second matches the string that this property passes to Get/SetPropertyValue,
        /// so renaming one without the other makes the mapping and the accessor disagree.
        /// </summary>
        [MappingField("C3BalanceCustSuppl", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                return this.GetPropertyValue<AlrilixInt>("VATYear", this._VATYear);
            }
            set
            {
                // The field goes by ref so that SetPropertyValue stores the new value itself; no
                // setter here assigns its field directly.
                this.SetPropertyValue<AlrilixInt>(value, "VATYear", ref this._VATYear);
            }
        }

        [MappingField("C3BalanceCustSuppl", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                return this.GetPropertyValue<string>("CompanyCode", this._CompanyCode);
            }
            set
            {
                this.SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
            }
        }

        [MappingField("C3BalanceCustSuppl", "LocationCode")]
        public string LocationCode
        {
            get
            {
                return this.GetPropertyValue<string>("LocationCode", this._LocationCode);
            }
            set
            {
                this.SetPropertyValue<string>(value, "LocationCode", ref this._LocationCode);
            }
        }

        [MappingField("C3BalanceCustSuppl", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                return this.GetPropertyValue<SourceApplType>("SourceApplType", this._SourceApplType);
            }
            set
            {
                this.SetPropertyValue<SourceApplType>(value, "SourceApplType", ref this._SourceApplType);
            }
        }

        [MappingField("C3BalanceCustSuppl", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            get
            {
                return this.GetPropertyValue<CustSupplType>("CustSupplType", this._CustSupplType);
            }
            set
            {
                this.SetPropertyValue<CustSupplType>(value, "CustSupplType", ref this._CustSupplType);
            }
        }

        [MappingField("C3BalanceCustSuppl", "CustSupplCode")]
        public string CustSupplCode
        {
            get
            {
                return this.GetPropertyValue<string>("CustSupplCode", this._CustSupplCode);
            }
            set
            {
                this.SetPropertyValue<string>(value, "CustSupplCode", ref this._CustSupplCode);
            }
        }

        [MappingField("C3BalanceCustSuppl", "MadeDate")]
        public AlrilixDate MadeDate
        {
            get
            {
                return this.GetPropertyValue<AlrilixDate>("MadeDate", this._MadeDate);
            }
            set
            {
                this.SetPropertyValue<AlrilixDate>(value, "MadeDate", ref this._MadeDate);
            }
        }

        [MappingField("C3BalanceCustSuppl", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return this.GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser);
            }
            set
            {
                this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser);
            }
        }

        [MappingField("C3BalanceCustSuppl", "UpdateDate")]
        public AlrilixDate UpdateDate
        {
            get
            {
                return this.GetPropertyValue<AlrilixDate>("UpdateDate", this._UpdateDate);
            }
            set
            {
                this.SetPropertyValue<AlrilixDate>(value, "UpdateDate", ref this._UpdateDate);
            }
        }

        [MappingField("C3BalanceCustSuppl", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return this.GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser);
            }
            set
            {
                this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser);
            }
        }

        /// <summary>
        /// Not part of C3BalanceCustSupplKey, but mapped and serialized like the other scalar
        /// fields.
        /// </summary>
        [MappingField("C3BalanceCustSuppl", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get
            {
                return this.GetPropertyValue<string>("CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
            }
            set
            {
                this.SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref this._CustomerSupplier_CompanyName);
            }
        }

        /// <summary>
        /// The mapped element name C3BalanceCustSupplRows has one s fewer than the property and its
        /// type. Code that locates the element by mapping name must use the attribute's text as
        /// written.
        /// </summary>
        [MappingElement("C3BalanceCustSupplRows")]
        public C3BalanceCustSupplRowss C3BalanceCustSupplRowss
        {
            get
            {
                return this._C3BalanceCustSupplRowss;
            }
            set
            {
                this._C3BalanceCustSupplRowss = value;
            }
        }

        /// <summary>
        /// Writes the base state first and then every field, under the names the deserialization
        /// constructor reads. A new field has to be added in both places with the same key string.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_LocationCode", this._LocationCode);
            info.AddValue("_SourceApplType", this._SourceApplType);
            info.AddValue("_CustSupplType", this._CustSupplType);
            info.AddValue("_CustSupplCode", this._CustSupplCode);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
            info.AddValue("_C3BalanceCustSupplRowss", this._C3BalanceCustSupplRowss);
        }

        /// <summary>
        /// Returns a fresh key built with the parameterless constructor; nothing here fills in its
        /// six entries.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new C3BalanceCustSupplKey();
        }
    }

    /// <summary>
    /// Identifies one balance record by six values stored through the base key's indexer under
    /// their column names. The key name is fixed as C3BalanceCustSuppl to match the MappingField
    /// attributes above.
    /// </summary>
    [System.SerializableAttribute()]
    public class C3BalanceCustSupplKey : BaseBusinessKey
    {
        public C3BalanceCustSupplKey() : 
                base("C3BalanceCustSuppl")
        {
        }

        /// <summary>
        /// Copy constructor that hands the source key to the base, which decides how its entries
        /// are carried over.
        /// </summary>
        public C3BalanceCustSupplKey(C3BalanceCustSupplKey businessKey) : 
                base(businessKey)
        {
        }

        /// <summary>
        /// Fills all six key parts at once. For example, new C3BalanceCustSupplKey(year, "C1",
        /// "L1", src, type, "S9") stores six indexer entries named VATYear through CustSupplCode,
        /// and the typed properties below read them back under those same names.
        /// </summary>
        public C3BalanceCustSupplKey(AlrilixInt vATYear, string companyCode, string locationCode, SourceApplType sourceApplType, CustSupplType custSupplType, string custSupplCode) : 
                base("C3BalanceCustSuppl")
        {
            base["VATYear"] = vATYear;
            base["CompanyCode"] = companyCode;
            base["LocationCode"] = locationCode;
            base["SourceApplType"] = sourceApplType;
            base["CustSupplType"] = custSupplType;
            base["CustSupplCode"] = custSupplCode;
        }

        public AlrilixInt VATYear
        {
            get
            {
                // The cast relies on the entry having been stored as an AlrilixInt, as the setter
                // and the six-argument constructor do; an entry of any other type throws
                // InvalidCastException.
                return ((AlrilixInt)(base["VATYear"]));
            }
            set
            {
                base["VATYear"] = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                return ((string)(base["CompanyCode"]));
            }
            set
            {
                base["CompanyCode"] = value;
            }
        }

        public string LocationCode
        {
            get
            {
                return ((string)(base["LocationCode"]));
            }
            set
            {
                base["LocationCode"] = value;
            }
        }

        public SourceApplType SourceApplType
        {
            get
            {
                // Unboxes the stored object to the enum; if the indexer yields null for an entry
                // that was never set, unboxing throws NullReferenceException.
                return ((SourceApplType)(base["SourceApplType"]));
            }
            set
            {
                base["SourceApplType"] = value;
            }
        }

        public CustSupplType CustSupplType
        {
            get
            {
                return ((CustSupplType)(base["CustSupplType"]));
            }
            set
            {
                base["CustSupplType"] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                return ((string)(base["CustSupplCode"]));
            }
            set
            {
                base["CustSupplCode"] = value;
            }
        }
    }
}
