using System;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
    /// <summary>
    /// Serializable container of Nation items over the Nation data table and rows; the generic
    /// arguments fix the item, table and row types the base works with, so it cannot be given
    /// another table. The mapping attribute registers the container under ElementAlias, "Nation",
    /// not the class name, so code resolving it by alias must use that string. Every constant value
    /// is a column name as the mapping expects it, character for character, BlackListCounty
    /// included; a constant can be renamed in code, but its string must stay as is or the column is
    /// no longer found. The protected parameterless constructor keeps outside callers from creating
    /// a container without a table while leaving it open to subclasses. All public constructors
    /// only forward their arguments, so rules for null, empty or duplicate rows come from the base.
    /// The serialization constructor must stay: the runtime calls this signature to rebuild
    /// ISerializable-based objects.
    /// </summary>
    [Serializable]
    [MappingElement(ElementAlias, true)]
    public class Nations : BaseElementRows<Nation, DL.NationDataTable, DL.NationRow>
    {
        #region Constants
        /// <summary>
        /// Formal name of this business container
        /// </summary>
        public const string ElementAlias = "Nation";
        /// <summary>
        /// Mapping column name for MadeDate
        /// </summary>
        public const string MadeDate = "MadeDate";
        /// <summary>
        /// Mapping column name for MadeUser
        /// </summary>
        public const string MadeUser = "MadeUser";
        /// <summary>
        /// Mapping column name for UpdateDate
        /// </summary>
        public const string UpdateDate = "UpdateDate";
        /// <summary>
        /// Mapping column name for UpdateUser
        /// </summary>
        public const string UpdateUser = "UpdateUser";
        /// <summary>
        /// Mapping column name for ISOCode
        /// </summary>
        public const string ISOCode = "ISOCode";
        /// <summary>
        /// Mapping column name for InternalCode
        /// </summary>
        public const string InternalCode = "InternalCode";
        /// <summary>
        /// Mapping column name for NationName
        /// </summary>
        public const string NationName = "NationName";
        /// <summary>
        /// Mapping column name for VATRegNoCharNumber
        /// </summary>
        public const string VATRegNoCharNumber = "VATRegNoCharNumber";
        /// <summary>
        /// Mapping column name for CountryArea
        /// </summary>
        public const string CountryArea = "CountryArea";
        /// <summary>
        /// Mapping column name for BlackListCounty
        /// </summary>
        public const string BlackListCounty = "BlackListCounty";
        /// <summary>
        /// Mapping column name for NationCode
        /// </summary>
        public const string NationCode = "NationCode";
        #endregion //Constants
        #region Constructors
        #region Protected Constructors
        /// <summary>
        /// Its forbidden the instantiation without the correct parameter this is tha base constructor
        /// </summary>
        protected Nations() : base() { }		
        #endregion
        #region Public Constructors
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Nations(DL.NationDataTable dataTable, DL.NationRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Nations(DL.NationDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Nations(DL.NationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Nations(DL.NationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Nations(DL.NationDataTable dataTable, DL.NationRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Nations(DL.NationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Nations(DL.NationDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Nations(DL.NationDataTable dataTable, DL.NationRow[] rows)
            : base(dataTable, rows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Nations(DL.NationDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Nations(DL.NationDataTable dataTable)
            : base(dataTable) { }
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        public Nations(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)  {}	
        #endregion
        #endregion //Constructors

        }
}
