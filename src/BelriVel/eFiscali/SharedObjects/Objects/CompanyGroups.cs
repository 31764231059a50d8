/*
 * Defines a typed row collection for company groups that adds no behaviour of its own. Every
 * public or protected constructor passes its arguments unchanged to the matching BaseElementRows
 * constructor, so all population and wiring happen in the base class. The class also publishes
 * string constants for the element alias and column names, and ElementAlias feeds the
 * MappingElement attribute.
 */
namespace BelriVel.eFiscali.SharedObjects.Objects
{
    using System;

    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.DL;

    /// <summary>
    /// Paired with the SerializationInfo constructor at the end of the class, which has the
    /// standard .NET deserialization signature.
    /// </summary>
    [Serializable()]
    [MappingElement(ElementAlias, true)]
    public class CompanyGroups : BaseElementRows<CompanyGroup, CompanyGroupDataTable, CompanyGroupRow>
    {
        #region Alias Properties
        /// <summary>
        /// The MappingElement attribute reads this same constant, so changing its value changes
        /// both the attribute argument and every caller that uses the constant.
        /// </summary>
        public const string ElementAlias = "CompanyGroup";

        /// <summary>
        /// Each alias value is spelled exactly like its constant's name; for example,
        /// CompanyGroupCode holds "CompanyGroupCode".
        /// </summary>
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string CompanyGroupName = "CompanyGroupName";

        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        #endregion 

        /// <summary>
        /// Protected, so outside code cannot create an empty collection; only derived types can
        /// call it.
        /// </summary>
        protected CompanyGroups()
            : base()
        {
        }

        /// <summary>
        /// The overloads differ only in three choices: an explicit rows array or an
        /// autoPopulateRows flag, with or without a parent, and an IBusinessObject, an IEntityHost
        /// or neither.
        /// </summary>
        public CompanyGroups(CompanyGroupDataTable dataTable, CompanyGroupRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }
    
        public CompanyGroups(CompanyGroupDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, CompanyGroupRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }
         
        public CompanyGroups(CompanyGroupDataTable dataTable, CompanyGroupRow[] rows)
            : base(dataTable, rows)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable, Boolean autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }
        
        public CompanyGroups(CompanyGroupDataTable dataTable)
            : base(dataTable)
        {
        }
        
        /// <summary>
        /// Forwards the serialized state untouched, so restoring the collection relies wholly on
        /// the base class.
        /// </summary>
        public CompanyGroups(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
