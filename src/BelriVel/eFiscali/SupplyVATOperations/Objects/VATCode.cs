/*
 * Business object for one VAT code row, built on BaseElementItemRow<VATCodeRow>. Each public
 * property pairs a private backing field with a name string that matches its MappingField column.
 * Reads go through the base GetPropertyValue helper and writes through SetPropertyValue, rather
 * than touching the field. The object is built empty, from a row, or from a row plus its parent
 * collection; the serialization constructor rebuilds it from the keys GetObjectData writes. One
 * custom rule derives OperationType from SourceApplType, and CreateBusinessKey supplies a
 * VATCodeKey to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Business Object
    /// </summary>
    [Serializable]
    public class VATCode : Framework.BusinessObjects.BaseElementItemRow<VATCodeRow>
    {
        #region "Private members"
        /// <summary>
        /// These backing fields also serve as serialization storage. Their names, underscore
        /// included, are the keys used by both the deserialization constructor and GetObjectData,
        /// so renaming a key means changing both places together.
        /// </summary>
        private string _CompanyGroupCode;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDecimal _NonDeductVATPerc;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private string _VATName;
        private AlrilixDecimal _VATPercentage;
        private AlrilixInt _VATYear;
        private SourceApplType _SourceApplType;
        private AlrilixBool _NotTaxable;
        private VATAttachmentType _VATAttachmentType;
        private string _VATCodeCode;
        private BLType _BLType;
        private OperationType _OperationType;
        private C3Type _C3Type;
        private VATInvoiceDataNature _VATNatureType;
        /// <summary>
        /// Its mapping name keeps the same underscore form, and it is serialized like the other
        /// seventeen fields.
        /// </summary>
        private string _CompanyGroup_CompanyGroupName;
        #endregion

        #region "Regole di validazione custom"
        /// <summary>
        /// Custom rule attached by attribute to the VATCode/SourceApplType pair, the same pair the
        /// SourceApplType property maps. It derives OperationType from the incoming value:
        /// Fatture_Spese_Presunte gives Non_definito, and any other value gives Beni.
        /// </summary>
        [ValidatedField("VATCode", "SourceApplType")]
        public virtual void ValidatedSourceApplType(object value)
        {
            // Equals is called on value, so value must not be null. A boxed enum equals only the
            // same enum type and value, so a plain int with the matching number takes the else
            // branch.
            if (value.Equals(SourceApplType.Fatture_Spese_Presunte))
            {
                // Assigns through the OperationType property, so the change passes through
                // SetPropertyValue like any caller's assignment.
                this.OperationType = Enumerations.OperationType.Non_definito;
            }
            else
            {
                // Every other value ends here, including the enum's default and any unnamed
                // number.
                this.OperationType = Enumerations.OperationType.Beni;
            }
        }
        #endregion

        /// <summary>
        /// Deserialization constructor. The base reads its own state first, then each of the
        /// eighteen fields is read by the exact key GetObjectData wrote. GetValue throws when a key
        /// is absent, so a stream lacking any one of these keys cannot be read back. Fields are
        /// assigned directly, bypassing SetPropertyValue and the SourceApplType rule.
        /// </summary>
        public VATCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The cast after GetValue must match the type that was stored, so changing a field's
            // type means changing both this read and the matching AddValue.
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _NonDeductVATPerc = (AlrilixDecimal)info.GetValue("_NonDeductVATPerc", typeof(AlrilixDecimal));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _VATName = (string)info.GetValue("_VATName", typeof(string));
            _VATPercentage = (AlrilixDecimal)info.GetValue("_VATPercentage", typeof(AlrilixDecimal));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
            _NotTaxable = (AlrilixBool)info.GetValue("_NotTaxable", typeof(AlrilixBool));
            _VATAttachmentType = (VATAttachmentType)info.GetValue("_VATAttachmentType", typeof(VATAttachmentType));
            _VATCodeCode = (string)info.GetValue("_VATCodeCode", typeof(string));
            _BLType = (BLType)info.GetValue("_BLType", typeof(BLType));
            _OperationType = (OperationType)info.GetValue("_OperationType", typeof(OperationType));
            _C3Type = (C3Type)info.GetValue("_C3Type", typeof(C3Type));
            _VATNatureType = (VATInvoiceDataNature)info.GetValue("_VATNatureType", typeof(VATInvoiceDataNature));
            _CompanyGroup_CompanyGroupName = (string)info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string));
        }

        #region "Constructors"

        /// <summary>
        /// Leaves every backing field at its C# default.
        /// </summary>
        public VATCode()
        {
        }

        /// <summary>
        /// Hands the row and its owning collection to the base; no field is set here.
        /// </summary>
        public VATCode(VATCodeRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Row-only form that passes no parent collection to the base.
        /// </summary>
        public VATCode(VATCodeRow row)
            : base(row)
        {
        }

        #endregion

        #region "Public methods"

        /// <summary>
        /// Every mapped property follows this pattern. The getter passes its name and the backing
        /// field to GetPropertyValue, and the setter passes the value, the name and the field by
        /// ref to SetPropertyValue. The string literal, the MappingField name and the field must
        /// stay in step.
        /// </summary>
        [MappingField("VATCode", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                return GetPropertyValue("CompanyGroupCode", this._CompanyGroupCode);
            }
            set
            {
                SetPropertyValue(value, "CompanyGroupCode", ref this._CompanyGroupCode);
            }
        }

        [MappingField("VATCode", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue("MadeDate", this._MadeDate);
            }
            set
            {
                SetPropertyValue(value, "MadeDate", ref this._MadeDate);
            }
        }

        [MappingField("VATCode", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue("MadeUser", this._MadeUser);
            }
            set
            {
                SetPropertyValue(value, "MadeUser", ref this._MadeUser);
            }
        }

        [MappingField("VATCode", "NonDeductVATPerc")]
        public AlrilixDecimal NonDeductVATPerc
        {
            get
            {
                return GetPropertyValue("NonDeductVATPerc", this._NonDeductVATPerc);
            }
            set
            {
                SetPropertyValue(value, "NonDeductVATPerc", ref this._NonDeductVATPerc);
            }
        }

        [MappingField("VATCode", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue("UpdateDate", this._UpdateDate);
            }
            set
            {
                SetPropertyValue(value, "UpdateDate", ref this._UpdateDate);
            }
        }

        [MappingField("VATCode", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue("UpdateUser", this._UpdateUser);
            }
            set
            {
                SetPropertyValue(value, "UpdateUser", ref this._UpdateUser);
            }
        }

        [MappingField("VATCode", "VATName")]
        public string VATName
        {
            get
            {
                return GetPropertyValue("VATName", this._VATName);
            }
            set
            {
                SetPropertyValue(value, "VATName", ref this._VATName);
            }
        }

        /// <summary>
        /// VATPercentage and NonDeductVATPerc are separate AlrilixDecimal values with no range
        /// check in this class.
        /// </summary>
        [MappingField("VATCode", "VATPercentage")]
        public AlrilixDecimal VATPercentage
        {
            get
            {
                return GetPropertyValue("VATPercentage", this._VATPercentage);
            }
            set
            {
                SetPropertyValue(value, "VATPercentage", ref this._VATPercentage);
            }
        }

        [MappingField("VATCode", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                return GetPropertyValue("VATYear", this._VATYear);
            }
            set
            {
                SetPropertyValue(value, "VATYear", ref this._VATYear);
            }
        }

        /// <summary>
        /// The setter does not itself call ValidatedSourceApplType; the two share only the
        /// VATCode/SourceApplType names in their attributes.
        /// </summary>
        [MappingField("VATCode", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                return GetPropertyValue("SourceApplType", this._SourceApplType);
            }
            set
            {
                SetPropertyValue(value, "SourceApplType", ref this._SourceApplType);
            }
        }

        [MappingField("VATCode", "NotTaxable")]
        public AlrilixBool NotTaxable
        {
            get
            {
                return GetPropertyValue("NotTaxable", this._NotTaxable);
            }
            set
            {
                SetPropertyValue(value, "NotTaxable", ref this._NotTaxable);
            }
        }

        [MappingField("VATCode", "VATAttachmentType")]
        public VATAttachmentType VATAttachmentType
        {
            get
            {
                return GetPropertyValue("VATAttachmentType", this._VATAttachmentType);
            }
            set
            {
                SetPropertyValue(value, "VATAttachmentType", ref this._VATAttachmentType);
            }
        }

        [MappingField("VATCode", "VATCodeCode")]
        public string VATCodeCode
        {
            get
            {
                return GetPropertyValue("VATCodeCode", this._VATCodeCode);
            }
            set
            {
                SetPropertyValue(value, "VATCodeCode", ref this._VATCodeCode);
            }
        }

        [MappingField("VATCode", "BLType")]
        public BLType BLType
        {
            get
            {
                return GetPropertyValue("BLType", this._BLType);
            }
            set
            {
                SetPropertyValue(value, "BLType", ref this._BLType);
            }
        }

        /// <summary>
        /// ValidatedSourceApplType also assigns this property, so a value set here can be replaced
        /// when that rule runs.
        /// </summary>
        [MappingField("VATCode", "OperationType")]
        public OperationType OperationType
        {
            get
            {
                return GetPropertyValue("OperationType", this._OperationType);
            }
            set
            {
                SetPropertyValue(value, "OperationType", ref this._OperationType);
            }
        }

        [MappingField("VATCode", "C3Type")]
        public C3Type C3Type
        {
            get
            {
                return GetPropertyValue("C3Type", this._C3Type);
            }
            set
            {
                SetPropertyValue(value, "C3Type", ref this._C3Type);
            }
        }

        [MappingField("VATCode", "VATNatureType")]
        public VATInvoiceDataNature VATNatureType
        {
            get
            {
                return GetPropertyValue("VATNatureType", this._VATNatureType);
            }
            set
            {
                SetPropertyValue(value, "VATNatureType", ref this._VATNatureType);
            }
        }

        [MappingField("VATCode", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                return GetPropertyValue("CompanyGroup_CompanyGroupName", this._CompanyGroup_CompanyGroupName);
            }
            set
            {
                SetPropertyValue(value, "CompanyGroup_CompanyGroupName", ref this._CompanyGroup_CompanyGroupName);
            }
        }

        #endregion

        #region "Base implementation"

        /// <summary>
        /// Writes the base state first, then each field under the key the deserialization
        /// constructor reads. It reads the fields directly, not the properties. Lookup is by name,
        /// so the order of AddValue calls does not matter, but a repeated key makes AddValue throw.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_NonDeductVATPerc", this._NonDeductVATPerc);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_VATName", this._VATName);
            info.AddValue("_VATPercentage", this._VATPercentage);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_SourceApplType", this._SourceApplType);
            info.AddValue("_NotTaxable", this._NotTaxable);
            info.AddValue("_VATAttachmentType", this._VATAttachmentType);
            info.AddValue("_VATCodeCode", this._VATCodeCode);
            info.AddValue("_BLType", this._BLType);
            info.AddValue("_OperationType", this._OperationType);
            info.AddValue("_C3Type", this._C3Type);
            info.AddValue("_VATNatureType", this._VATNatureType);
            info.AddValue("_CompanyGroup_CompanyGroupName", this._CompanyGroup_CompanyGroupName);
        }

        /// <summary>
        /// Overrides the base factory and returns a new VATCodeKey on every call.
        /// </summary>
        protected override Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
        {
            return new VATCodeKey();
        }
        #endregion
    }
}
