namespace BelriVel.eFiscali.XBRL.Objects
{
	using System;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Represent the rows of the DataBase Table 'FieldStructureHeading'.
	/// </summary>
	[System.Serializable()]
    [BelriVel.Framework.BusinessObjects.MappingElementAttribute("FieldStructureHeading", true)]
    public class FieldStructureHeadings : BelriVel.Framework.BusinessObjects.BaseElementRows<FieldStructureHeading, BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable, BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow>
	{
		#region Constructors and Destructors
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
		protected FieldStructureHeadings() {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
        /// <param name="rows">The rows of the typed table.</param>
        /// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
        /// <param name="businessObject">An object of type IBusinessObject that represent the parent business object.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {}
		#endregion
		#region FieldStructureHeadings
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
		/// Constructor used to manage Data Island mode.
		/// </summary>
		/// <param name="dataTable">The typed table.</param>
		/// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
		/// <param name="entityHost">An object of type IEntityHost that represent the parent entity.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : base(dataTable, parent, entityHost) {}
		#endregion
		#region FieldStructureHeadings
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
		/// Constructor used to manage Data Island mode.
		/// </summary>
		/// <param name="dataTable">The typed table.</param>
		/// <param name="autoPopulateRows">True to populate rows when objects while construct, false for populate by need..</param>
		/// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
		/// <param name="entityHost">An object of type IEntityHost that represent the parent entity.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
        /// <param name="autoPopulateRows">True to populate rows when objects while construct, false for populate by need..</param>
        /// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
        /// <param name="businessObject">An object of type IBusinessObject that represent the parent business object.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
        /// <param name="rows">The rows of the typed table.</param>
        /// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : base(dataTable, rows, parent) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
        /// <param name="autoPopulateRows">True to populate rows when objects while construct, false for populate by need.</param>
        /// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
        /// <param name="parent">An object of type BaseElementItemRow that represent the parent object.</param>
        /// <param name="businessObject">An object of type IBusinessObject that represent the parent business object.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : base(dataTable, parent, businessObject) {}
		#endregion
		#region FieldStructureHeadings
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
		/// </summary>
		/// <param name="dataTable">The typed table.</param>
		/// <param name="rows">The rows of the typed table.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow[] rows) : base(dataTable, rows) {}
		#endregion
		#region FieldStructureHeadings
		/// <summary>
		/// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
		/// </summary>
		/// <param name="dataTable">The typed table.</param>
		/// <param name="autoPopulateRows">True to populate rows when objects while construct, false for populate by need.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// </summary>
        /// <param name="dataTable">The typed table.</param>
		public FieldStructureHeadings(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingDataTable dataTable) : base(dataTable) {}
		#endregion
		#region FieldStructureHeadings
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldStructureHeadings">FieldStructureHeadings</see> class.
        /// This constructor is used for deserialization.
        /// </summary>
        /// <param name="info">
        /// A <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> object that contains the information required to serialize the new <see cref="FieldStructureHeadings">FieldStructureHeadings</see> object.
        /// </param>
        /// <param name="context">
        /// A <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> object that contains the source and destination of the serialized stream associated with the new <see cref="FieldStructureHeadings">FieldStructureHeadings</see> object.
        /// </param>
        public FieldStructureHeadings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion
        #endregion
        #region OL Support Methods
        #region Common Members
        /// <summary>
        /// The 'FieldStructureHeading' alias constant string
        /// </summary>
        public const string ElementAlias = "FieldStructureHeading";
            /// <summary>
            /// Each constant equals both the column name in the matching MappingFieldAttribute of
            /// FieldStructureHeadingBS and the property name there. Nothing links these strings at
            /// compile time, so renaming a column means editing each place by hand.
            /// </summary>
            public const string FieldCharacterNumber = "FieldCharacterNumber";
            public const string FieldCode = "FieldCode";
            public const string LabelDescription = "LabelDescription";
            /// <summary>
            /// MadeDate, MadeUser, UpdateDate and UpdateUser are also columns of
            /// BalanceSheetLinkedXBRLModel, with the same AlrilixDateTime and AlrilixInt types.
            /// </summary>
            public const string MadeDate = "MadeDate";
            public const string MadeUser = "MadeUser";
            public const string OrderNumber = "OrderNumber";
            public const string TableCode = "TableCode";
            public const string UpdateDate = "UpdateDate";
            public const string UpdateUser = "UpdateUser";
            /// <summary>
            /// FieldDescription comes after UpdateUser, outside the alphabetical order of the
            /// others, and it is in the same position in FieldStructureHeadingBS.
            /// </summary>
            public const string FieldDescription = "FieldDescription";
        #endregion
        #endregion
    }
}
