/*
 * Wraps one data-layer VATAttachmentBalanceCustSupplRow through BaseElementItemRow, one row per
 * company, customer or supplier code, location, VAT year, source application type and
 * customer/supplier type. Table and select-expression values go through GetPropertyValue and
 * SetPropertyValue under the same names as their MappingField columns. The two child row
 * collections are held as plain fields. For .NET serialization, GetObjectData writes every field
 * under a key and the deserializing constructor reads each one back by that key, so the two lists
 * must stay in step. CreateBusinessKey supplies the matching key class.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using DLayer = BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serializable object class for VATAttachmentBalanceCustSuppl complex type.
    /// </summary>
    [Serializable]
    public class VATAttachmentBalanceCustSuppl : BaseElementItemRow<DLayer.VATAttachmentBalanceCustSupplRow>
    {
        #region Private fields

        #region Table fields

        /// <summary>
        /// The first three and the last three of these fields are the six values
        /// VATAttachmentBalanceCustSupplKey stores; the four Made and Update fields are not among
        /// them.
        /// </summary>
        private String _CompanyCode;
        private String _CustSupplCode;
        private String _LocationCode;
        /// <summary>
        /// These four Made and Update fields are serialized and mapped like the others but play no
        /// part in the business key.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixInt _VATYear;
        private SourceApplType _SourceApplType;
        private CustSupplType _CustSupplType;

        #endregion

        #region Select Expression fields
        /// <summary>
        /// Select-expression values are serialized along with the table fields, so a deserialized
        /// copy keeps them without going back to the data layer.
        /// </summary>
        private String _Location_LocationName;
        private String _Company_CompanyName;
        private String _CustomerSupplier_CompanyName;

        #endregion

        #region Element Row fields

        /// <summary>
        /// The VATRows and RsnRows child collections; only the deserializing constructor assigns
        /// them here, so after the other constructors they stay null until set through their
        /// properties.
        /// </summary>
        private VATAttachmentBalanceCustSupplVATRowss _VATAttachmentBalanceCustSupplVATRowss;

        private VATAttachmentBalanceCustSupplRsnRowss _VATAttachmentBalanceCustSupplRsnRowss;

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Deserialize constructor
        /// </summary>
        public VATAttachmentBalanceCustSuppl(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base constructor has already restored base-class state from info. Each key read
            // here must match one written in GetObjectData. SerializationInfo.GetValue throws
            // SerializationException for a missing key, so a field added on one side only breaks
            // deserialization of data written by the other.
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(String));
            _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(String));
            _LocationCode = (string)info.GetValue("_LocationCode", typeof(String));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
            _CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
            _Location_LocationName = (string)info.GetValue("_Location_LocationName", typeof(String));
            _Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(String)); 
            _CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
            // A null collection written by GetObjectData comes back as null here, so callers of
            // the collection properties must still allow for null.
            _VATAttachmentBalanceCustSupplVATRowss = (VATAttachmentBalanceCustSupplVATRowss)info.GetValue("_VATAttachmentBalanceCustSupplVATRowss", typeof(VATAttachmentBalanceCustSupplVATRowss));
            _VATAttachmentBalanceCustSupplRsnRowss = (VATAttachmentBalanceCustSupplRsnRowss)info.GetValue("_VATAttachmentBalanceCustSupplRsnRowss", typeof(VATAttachmentBalanceCustSupplRsnRowss));
        }

        /// <summary>
        /// This constructor create an object from new row not related with parent.
        /// Used to create an object new
        /// </summary>
        public VATAttachmentBalanceCustSuppl() : base() { }

        /// <summary>
        /// This constructor create an object from input row.
        /// </summary>
        public VATAttachmentBalanceCustSuppl(DLayer.VATAttachmentBalanceCustSupplRow row, IBaseElementRows parentObject) : base(row, parentObject) { }

        /// <summary>
        /// This constructor create an object from input row not related with parent.
        /// </summary>
        public VATAttachmentBalanceCustSuppl(DLayer.VATAttachmentBalanceCustSupplRow row) : base(row) { }
        #endregion

        #region Properties

        /// <summary>
        /// Table property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "CompanyCode")]
        public String CompanyCode
        {
            // The name passed to both base methods is the same text as the MappingField column
            // above. The setter hands over the backing field by ref so the base method can assign
            // it. Every table and select-expression property below follows this pattern, so a
            // renamed column needs its string changed in the attribute, both calls and both
            // serialization keys.
            get { return GetPropertyValue<String>("CompanyCode", _CompanyCode); }
            set { SetPropertyValue<String>(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>
        /// Table property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "CustSupplCode")]
        public String CustSupplCode
        {
            get { return GetPropertyValue<String>("CustSupplCode", _CustSupplCode); }
            set { SetPropertyValue<String>(value, "CustSupplCode", ref _CustSupplCode); }
        }

        /// <summary>
        /// Table property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "LocationCode")]
        public String LocationCode
        {
            // The generic argument always equals the field's declared type, so the base methods
            // are typed to match the field they read or assign.
            get { return GetPropertyValue<String>("LocationCode", _LocationCode); }
            set { SetPropertyValue<String>(value, "LocationCode", ref _LocationCode); }
        }

        /// <summary>
        /// Table property type: AlrilixDateTime
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }

        /// <summary>
        /// Table property type: AlrilixInt
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        /// <summary>
        /// Table property type: AlrilixDateTime
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }

        /// <summary>
        /// Table property type: AlrilixInt
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        /// <summary>
        /// Table property type: AlrilixInt
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "VATYear")]
        public AlrilixInt VATYear
        {
            // VATYear is an AlrilixInt here as in RemoveAllVATBalanceCustSupplParams and in the
            // key, so the value passes between them without conversion.
            get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
        }

        /// <summary>
        /// Table property type: SourceApplType
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            // The property and its enum type share the name SourceApplType. C# resolves the bare
            // name in the generic argument and in typeof to the type, since a member may be named
            // like its own type.
            get { return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType); }
            set { SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType); }
        }

        /// <summary>
        /// Table property type: CustSupplType
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            // CustSupplType follows the same naming pattern as SourceApplType above, with both the
            // property and its type called CustSupplType.
            get { return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType); }
            set { SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
        }

        /// <summary>
        /// Select expression property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "Location_LocationName")]
        public String Location_LocationName
        {
            // Select-expression properties use the same table name in MappingField as the table
            // fields; only their summaries set them apart.
            get { return GetPropertyValue<String>("Location_LocationName", _Location_LocationName); }
            set { SetPropertyValue<String>(value, "Location_LocationName", ref _Location_LocationName); }
        }

        /// <summary>
        /// Select expression property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "Company_CompanyName")]
        public String Company_CompanyName
        {
            get { return GetPropertyValue<String>("Company_CompanyName", _Company_CompanyName); }
            set { SetPropertyValue<String>(value, "Company_CompanyName", ref _Company_CompanyName); }
        }

        /// <summary>
        /// Select expression property type: String
        /// </summary>
        [MappingField("VATAttachmentBalanceCustSuppl", "CustomerSupplier_CompanyName")]
        public String CustomerSupplier_CompanyName
        {
            get { return GetPropertyValue<String>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
            set { SetPropertyValue<String>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
        }

        /// <summary>
        /// Element VATAttachmentBalanceCustSupplVATRowss property type: VATAttachmentBalanceCustSupplVATRowss
        /// </summary>
        [MappingElement("VATAttachmentBalanceCustSupplVATRows")]
        public VATAttachmentBalanceCustSupplVATRowss VATAttachmentBalanceCustSupplVATRowss
        {
            // Unlike the mapped properties, this getter and setter skip GetPropertyValue and
            // SetPropertyValue and simply read or replace the field, so nothing the base methods
            // do on access applies to the collections.
            get
            {
                return _VATAttachmentBalanceCustSupplVATRowss;
            }
            set
            {
                _VATAttachmentBalanceCustSupplVATRowss = value;
            }
        }

        /// <summary>
        /// Element VATAttachmentBalanceCustSupplRsnRowss property type: VATAttachmentBalanceCustSupplRsnRowss
        /// </summary>
        [MappingElement("VATAttachmentBalanceCustSupplRsnRows")]
        public VATAttachmentBalanceCustSupplRsnRowss VATAttachmentBalanceCustSupplRsnRowss
        {
            // This uses the same direct field access as the VATRowss property; the MappingElement
            // name is the property name without its final s.
            get
            {
                return _VATAttachmentBalanceCustSupplRsnRowss;
            }
            set
            {
                _VATAttachmentBalanceCustSupplRsnRowss = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Serialize function
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is added first, then each field under its own name with a leading
            // underscore. These are exactly the keys the deserializing constructor reads, so a
            // renamed or added key here must be mirrored there. Null strings and collections are
            // written as null.
            base.GetObjectData(info, context);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_LocationCode", _LocationCode);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_Location_LocationName", _Location_LocationName);
            info.AddValue("_Company_CompanyName", _Company_CompanyName); 
            info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            info.AddValue("_VATAttachmentBalanceCustSupplVATRowss", _VATAttachmentBalanceCustSupplVATRowss);
            info.AddValue("_VATAttachmentBalanceCustSupplRsnRowss", _VATAttachmentBalanceCustSupplRsnRowss);
        }

        #endregion

        /// <summary>
        /// Gives the base class an empty key whose name is VATAttachmentBalanceCustSuppl, the table
        /// name used in every MappingField here. None of the six key values are set at this point.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATAttachmentBalanceCustSupplKey();
        }
    }

}
