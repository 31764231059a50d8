namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.Exceptions;
    using System.Data.SqlTypes;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.Framework.BaseTypes;
    using System.Runtime.Serialization;
    using BelriVel.Framework.Messages;
    using System.Collections.ObjectModel;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.XBRL.DL;


    /// <summary>
    /// Represents the web service data structure for INStructures.<br />
    /// INStructures
    /// </summary>
    [Serializable()]
    [MappingElement("INStructure", true)]
    public class INStructures : BaseElementRows<INStructure, INStructureDataTable, INStructureRow>
    {
        /// <summary>Constant representing the alias of the <see cref="INStructures"/> collection element. Value is "INStructure".</summary>
        public const string ElementAlias = "INStructure";

        /// <summary>
        /// These string constants repeat their own names as values. C# inlines const values into
        /// every assembly that references them. Changing a value therefore has no effect on
        /// already-built callers until they are recompiled. Renaming an identifier alone leaves the
        /// string unchanged, so keep each value as it is unless every place that matches on the
        /// text changes with it.
        /// </summary>
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string StructureCode = "StructureCode";
        public const string StructureDescription = "StructureDescription";
        public const string StructureNotes = "StructureNotes";
        public const string TaxonomyCode = "TaxonomyCode";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string StructureType = "StructureType";

        /// <summary>
        /// Instantiates a new INStructures object. This constructor is protected and can only be accessed through derived classes.
        /// </summary>
        protected INStructures()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INStructureRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, INStructureRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INStructureRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, INStructureRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INStructureRow"/> elements used to initialize the object.</param>
        public INStructures(INStructureDataTable dataTable, INStructureRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <remarks>
        /// The <see cref="Collection&lt;T&gt;"/> will NOT be automatically populated.
        /// </remarks>
        public INStructures(INStructureDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INStructures"/> from serialization information.
        /// </summary>
        /// <param name="info">Serialization information holding the properties of the object.</param>
        /// <param name="context">Serialization context object.</param>
        public INStructures(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// INStructureRowss
        /// </summary>
        public class INStructureRowss : BelriVel.eFiscali.XBRL.Objects.INStructureRowss
        {
            /// <summary>
            /// This nested type has the same simple name as
            /// BelriVel.eFiscali.XBRL.Objects.INStructureRowss. Inside INStructures, an unqualified
            /// INStructureRowss therefore resolves to this nested class, and the fully qualified
            /// name is needed to reach the namespace-level one. The public parameterless
            /// constructor is declared explicitly, so it stays available if other constructors are
            /// added later. Without it, C# would stop generating the default constructor.
            /// </summary>
            public INStructureRowss()
            {
            }
        }
    }
}
