/*
 * Defines the list type for balance sheet items, a typed collection of ItemBalanceSheet rows
 * backed by ItemBalanceSheetDataTable. It holds name constants for the item fields, constructors
 * that forward unchanged to BaseElementRows, and a nested list type for the item's XBRL links. The
 * nested type shares the simple name of the top-level ItemBalanceSheetXBRLLinkeds, so inside this
 * class that name resolves to the nested one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Business LIst ItemBalanceSheet Object
	/// </summary>
	/// <remarks>
	/// List
	///		Lista di voci di stato patrimoniali
	///		List of the balance sheet positions
	/// </remarks>
    [Serializable]
	[MappingElement("ItemBalanceSheet", true)]
	public class ItemBalanceSheets : BaseElementRows<ItemBalanceSheet, ItemBalanceSheetDataTable, ItemBalanceSheetRow>
	{
		#region Constants

		/// <summary>
		/// Same string as the MappingElement attribute on the class.
		/// </summary>
		public const string ElementAlias = "ItemBalanceSheet";
		#region ItemBalanceSheet
		/// <summary>
		/// Each value equals its identifier; BalanceSheetModelCode, BalanceSheetItemCode and
		/// CompanyGroupCode carry the same names as the three key properties the copy service sets
		/// for each item.
		/// </summary>
		public const string AlignmentIndicator = "AlignmentIndicator";
		public const string BalanceSheetItemCode = "BalanceSheetItemCode";
		public const string BalanceSheetItemDescription = "BalanceSheetItemDescription";
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
		public const string BoldLettersFlag = "BoldLettersFlag";
		public const string CharacterType = "CharacterType";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string DescriptiveItemFlag = "DescriptiveItemFlag";
		public const string ElementaryItemFlag = "ElementaryItemFlag";
		public const string FormulaField = "FormulaField";
		public const string FormulaFlag = "FormulaFlag";
		public const string ItalicsFlag = "ItalicsFlag";
		public const string LevelNumber = "LevelNumber";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string ParentItemCode = "ParentItemCode";
		public const string PrintingDescriptionFlag = "PrintingDescriptionFlag";
		public const string PrintingInitItem = "PrintingInitItem";
		public const string PrintingTotalIndicator = "PrintingTotalIndicator";
		public const string PrintingValueIndicator = "PrintingValueIndicator";
		public const string SectionType = "SectionType";
		public const string UnderlinedFlag = "UnderlinedFlag";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string SignXBRLInstanceChangeFlag = "SignXBRLInstanceChangeFlag";
		public const string CharacterDimension = "CharacterDimension";
		/// <summary>
		/// From here on the names join another element or role name and a field name with an
		/// underscore, unlike the plain field names above.
		/// </summary>
		public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
		public const string BalanceSheetModel_BalanceSheetModelDescription = "BalanceSheetModel_BalanceSheetModelDescription";
		public const string BalanceSheetModel_BalanceSheetXBRLFlag = "BalanceSheetModel_BalanceSheetXBRLFlag";
		public const string ItemBalanceSheetParent_BalanceSheetItemDescription = "ItemBalanceSheetParent_BalanceSheetItemDescription";
		public const string ItemBalanceSheetParent_LevelNumber = "ItemBalanceSheetParent_LevelNumber";
		#endregion
		#endregion

        #region Constructors
        /// <summary>
        /// Takes no data table, so only derived types can build a list this way.
        /// </summary>
        protected ItemBalanceSheets() {}		

		/// <summary>
		/// The public overloads mirror those of the linked list type and pass every argument
		/// unchanged to BaseElementRows.
		/// </summary>
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, ItemBalanceSheetRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, ItemBalanceSheetRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, ItemBalanceSheetRow[] rows) : base(dataTable, rows) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}
		public ItemBalanceSheets(ItemBalanceSheetDataTable dataTable) : base(dataTable) {}
		/// <summary>
		/// Deserialization constructor in the standard SerializationInfo and StreamingContext form,
		/// forwarded to the base.
		/// </summary>
		public ItemBalanceSheets(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

        #region PartialClasses
        /// <summary>
		/// Business List ItemBalanceSheetXBRLLinked Object
		/// </summary>
		public class ItemBalanceSheetXBRLLinkeds : BelriVel.eFiscali.XBRL.Objects.ItemBalanceSheetXBRLLinkeds
		{          
			/// <summary>
			/// Public where the base constructor is protected, so any caller can create an empty
			/// links list by this name without supplying a data table; the type adds no members of
			/// its own.
			/// </summary>
			public ItemBalanceSheetXBRLLinkeds() : base() {}
		}
        #endregion
	}

}
