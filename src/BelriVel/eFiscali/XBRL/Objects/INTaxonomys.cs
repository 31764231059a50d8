/*
 * Typed row collection for the INTaxonomy element, binding INTaxonomyDataTable and INTaxonomyRow
 * into BaseElementRows; INTaxonomyBS casts its master row to this element's row type. The
 * constants name the element and its six fields, and each constructor forwards to the base. A
 * nested subclass of INTaxonomyTags gives that collection a public parameterless constructor
 * within this type's scope.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.XBRL.Objects {
	[Serializable]
	[MappingElementAttribute("INTaxonomy", true)]
	public class INTaxonomys : BaseElementRows<INTaxonomy, INTaxonomyDataTable, INTaxonomyRow> {

        #region Constants
        
        /// <summary>
        /// Matches the MappingElementAttribute name on this class and on the
        /// INTaxonomyBS.INTaxonomys property.
        /// </summary>
        public const string ElementAlias = "INTaxonomy";

		public const string TaxonomyCode = "TaxonomyCode";

		public const string MadeDate = "MadeDate";

		public const string MadeUser = "MadeUser";

		public const string TaxonomyDescription = "TaxonomyDescription";

		public const string UpdateDate = "UpdateDate";

		public const string UpdateUser = "UpdateUser";
        
		#endregion

		#region Constructors

		/// <summary>
		/// Protected. INTaxonomyBS.Master reaches it through its implicit public constructor.
		/// </summary>
		protected INTaxonomys() {}
		
		public INTaxonomys(INTaxonomyDataTable dataTable, INTaxonomyRow[] rows,  IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows,  parent, businessObject) {}
		
		public INTaxonomys(INTaxonomyDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable,  parent, entityHost) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows,  parent, entityHost) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows,  parent, businessObject) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, INTaxonomyRow[] rows,  IBaseElementItemRow parent) : base(dataTable, rows,  parent) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, bool autoPopulateRows,  IBaseElementItemRow parent) : base(dataTable, autoPopulateRows,  parent) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable,  parent, businessObject) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, INTaxonomyRow[] rows) : base(dataTable, rows) {}

		public INTaxonomys(INTaxonomyDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}

		public INTaxonomys(INTaxonomyDataTable dataTable) : base(dataTable){}

		/// <summary>
		/// Deserialization constructor in the ISerializable pattern, forwarding the stored state to
		/// the base.
		/// </summary>
		public INTaxonomys(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
        #region MasterCollection
		/// <summary>
		/// Inside this class it hides the INTaxonomyTags type of the Objects namespace, so an
		/// unqualified INTaxonomyTags here means this subclass. Its public constructor makes the
		/// protected parameterless base constructor usable from outside.
		/// </summary>
		public class INTaxonomyTags : BelriVel.eFiscali.XBRL.Objects.INTaxonomyTags {
			public INTaxonomyTags() {}
		}
		#endregion
	}
}
