using System;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.eFiscali.SharedObjects.Objects
{
    /// <summary>
    /// Serializable container of Position items over the Position data table and rows; the generic
    /// arguments fix the types the base handles, and the class name differs from the file name. The
    /// mapping attribute registers it under ElementAlias, "Position", not the class name, so
    /// lookups by alias need that string. Each constant value is the column name the mapping looks
    /// up and must stay exactly as written; the constant names themselves can change in code. The
    /// protected parameterless constructor blocks outside construction without a table while
    /// allowing subclasses. Every public constructor only forwards, choosing explicit rows or an
    /// autoPopulateRows flag, so null or empty input is handled by the base. The serialization
    /// constructor must stay, since the runtime calls this signature to rebuild ISerializable-based
    /// objects.
    /// </summary>
    [Serializable]
    [MappingElement(ElementAlias, true)]
    public class Positions : BaseElementRows<Position, DL.PositionDataTable, DL.PositionRow>
    {
        #region Constants
        /// <summary>
        /// Formal name of this business container
        /// </summary>
        public const string ElementAlias = "Position";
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
        /// Mapping column name for PositionCode
        /// </summary>
        public const string PositionCode = "PositionCode";
        /// <summary>
        /// Mapping column name for PositionName
        /// </summary>
        public const string PositionName = "PositionName";
        #endregion //Constants
        #region Constructors
        #region Protected Constructors
        /// <summary>
        /// Its forbidden the instantiation without the correct parameter this is tha base constructor
        /// </summary>
        protected Positions() : base() {}
        #endregion
        #region Public Constructors
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, DL.PositionRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, DL.PositionRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject) { }
        /// <summary>
        /// Constructor with specified initial rows
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, DL.PositionRow[] rows)
            : base(dataTable, rows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container if specified
        /// </summary>
        public Positions(DL.PositionDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { }
        /// <summary>
        /// Constructor for autopopulating all rows in the container
        /// </summary>
        public Positions(DL.PositionDataTable dataTable)
            : base(dataTable) { }
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        public Positions(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)  {}
        #endregion
        #endregion //Constructors

        }
}
