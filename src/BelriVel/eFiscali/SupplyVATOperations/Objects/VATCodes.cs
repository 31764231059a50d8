using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Business Element that represents a collection of elements <see cref="VATCode">VATCode</see>
    /// </summary>
    [Serializable]
    [MappingElement(VATCodes.ElementAlias, true)]
    public class VATCodes : BaseElementRows<VATCode, BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeRow>
    {
        /// <summary>
        /// Alias of element represented by this entity
        /// </summary>
        public const string ElementAlias = "VATCode";
        /// <summary>
        /// Property CompanyGroupCode
        /// </summary>
        public const string CompanyGroupCode = "CompanyGroupCode";
        /// <summary>
        /// Property MadeDate
        /// </summary>
        public const string MadeDate = "MadeDate";
        /// <summary>
        /// Property MadeUser
        /// </summary>
        public const string MadeUser = "MadeUser";
        /// <summary>
        /// Property NonDeductVATPerc
        /// </summary>
        public const string NonDeductVATPerc = "NonDeductVATPerc";
        /// <summary>
        /// Property UpdateDate
        /// </summary>
        public const string UpdateDate = "UpdateDate";
        /// <summary>
        /// Property UpdateUser
        /// </summary>
        public const string UpdateUser = "UpdateUser";
        /// <summary>
        /// Property VATName
        /// </summary>
        public const string VATName = "VATName";
        /// <summary>
        /// Property VATPercentage
        /// </summary>
        public const string VATPercentage = "VATPercentage";
        /// <summary>
        /// Property VATYear
        /// </summary>
        public const string VATYear = "VATYear";
        /// <summary>
        /// Property SourceApplType
        /// </summary>
        public const string SourceApplType = "SourceApplType";
        /// <summary>
        /// Property NotTaxable
        /// </summary>
        public const string NotTaxable = "NotTaxable";
        /// <summary>
        /// Property VATAttachmentType
        /// </summary>
        public const string VATAttachmentType = "VATAttachmentType";
        /// <summary>
        /// Property VATCodeCode
        /// </summary>
        public const string VATCodeCode = "VATCodeCode";
        /// <summary>
        /// Property BLType
        /// </summary>
        public const string BLType = "BLType";
        /// <summary>
        /// Property OperationType
        /// </summary>
        public const string OperationType = "OperationType";
        /// <summary>
        /// Property C3Type
        /// </summary>
        public const string C3Type = "C3Type";
        /// <summary>
        /// Property VATNatureType
        /// </summary>
        public const string VATNatureType = "VATNatureType";
        /// <summary>
        /// Property CompanyGroup_CompanyGroupName
        /// </summary>
        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
        #region Constructors

        /// <summary>
        /// Protected constructor only to allow the constructor invocation and complete the initializing
        /// </summary>
        protected VATCodes() {}

        /// <summary>
        /// The public overloads differ only in which of row set, parent, business object or entity
        /// host the caller supplies. Each passes its arguments unchanged to the matching base
        /// constructor, so any initialization logic belongs in the base class, not here.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject) { }
        
        /// <summary>
        /// Builds the collection under a parent and an entity host without an explicit row array;
        /// which rows it holds is decided by the base class.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost) {}
        
        /// <summary>
        /// autoPopulateRows is passed through untouched; its effect is decided by the base class.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost) {}
        
        /// <summary>
        /// Same as the overload above, but tied to a business object instead of an entity host.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject) { }
        
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }
        
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent) {}
        
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject) { }
        
        /// <summary>
        /// Variant without a parent, holding only the table and an explicit row set.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeRow[] rows)
            : base(dataTable, rows) { }

        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { }

        /// <summary>
        /// Shortest form: only the table is given, and everything else is left to the base
        /// constructor.
        /// </summary>
        public VATCodes(BelriVel.eFiscali.SupplyVATOperations.DL.VATCodeDataTable dataTable)
            : base(dataTable) { }
        
        /// <summary>
        /// Constructor with the signature that .NET runtime serialization calls for types
        /// implementing ISerializable. It hands the stored state to the base class, so it must keep
        /// exactly these parameter types or instances of this collection cannot be deserialized.
        /// </summary>
        public VATCodes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion
    }
}
