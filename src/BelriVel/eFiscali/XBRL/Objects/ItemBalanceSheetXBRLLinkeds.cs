/*
 * Defines the list type for links between balance sheet items, a typed collection over
 * ItemBalanceSheetXBRLLinkedDataTable rows. It adds only name constants and constructors, and all
 * list behaviour comes from BaseElementRows. Every public constructor passes its arguments
 * straight to the base constructor with the same parameter list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Business List ItemBalanceSheetXBRLLinked Object
	/// </summary>
	/// <remarks>
	/// List
	///		Lista di collegamenti tra voci di stato patrimoniali
	/// </remarks>
	[Serializable]
	[MappingElement("ItemBalanceSheetXBRLLinked")]
	public class ItemBalanceSheetXBRLLinkeds : BaseElementRows<ItemBalanceSheetXBRLLinked, ItemBalanceSheetXBRLLinkedDataTable, ItemBalanceSheetXBRLLinkedRow>
	{
		#region Constants

		/// <summary>
		/// Same string as the MappingElement attribute on the class.
		/// </summary>
		public const string ElementAlias = "ItemBalanceSheetXBRLLinked";
        #region ItemBalanceSheetXBRLLinked
		/// <summary>
		/// Each value equals its own identifier, so references to these constants can replace
		/// literal field names and are checked by the compiler.
		/// </summary>
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string BalanceSheetCodeXBRLLinked = "BalanceSheetCodeXBRLLinked";
        public const string BalanceSheetItemCode = "BalanceSheetItemCode";
        public const string BalanceSheetItemCodeXBRLLinked = "BalanceSheetItemCodeXBRLLinked";
        public const string CompanyGroupCode = "CompanyGroupCode";
		/// <summary>
		/// These two names join another element name and a field name with an underscore, unlike
		/// the plain field names above.
		/// </summary>
		public const string ItemBalanceSheet_BalanceSheetItemDescription = "ItemBalanceSheet_BalanceSheetItemDescription";
		public const string BalanceSheetModel_BalanceSheetModelDescription = "BalanceSheetModel_BalanceSheetModelDescription";
		#endregion
		#endregion

        #region Constructors
        /// <summary>
        /// Protected, so only derived types can build a list without a data table; the nested list
        /// type in ItemBalanceSheets reaches it through its own public parameterless constructor.
        /// </summary>
        protected ItemBalanceSheetXBRLLinkeds() {}		

		/// <summary>
		/// The overloads differ only in whether rows are passed or autoPopulateRows decides, and in
		/// whether a parent row, business object or entity host is attached; none adds logic of its
		/// own.
		/// </summary>
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, ItemBalanceSheetXBRLLinkedRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, ItemBalanceSheetXBRLLinkedRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, ItemBalanceSheetXBRLLinkedRow[] rows) : base(dataTable, rows) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }
		public ItemBalanceSheetXBRLLinkeds(ItemBalanceSheetXBRLLinkedDataTable dataTable) : base(dataTable) { }
		/// <summary>
		/// Deserialization constructor in the standard SerializationInfo and StreamingContext form,
		/// forwarded unchanged to the base.
		/// </summary>
		public ItemBalanceSheetXBRLLinkeds(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
