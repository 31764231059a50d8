/*
 * Holds the balance sheet model rows as a typed BaseElementRows collection and groups with them
 * the three child collections for a model's levels, headings and linked XBRL models. The constants
 * give the column names of the model table, and all constructors pass their arguments unchanged to
 * the base. Nested classes reuse the names of those child collections and add public parameterless
 * constructors over their protected ones. Inside this class, the short names therefore refer to
 * the nested types.
 */
using System;

using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.XBRL.Objects {
    /// <summary>
    /// Unlike the three child collections, the mapping attribute here passes a second argument,
    /// true, alongside the element name.
    /// </summary>
    [Serializable]
    [MappingElement("BalanceSheetModel", true)]
    public  class BalanceSheetModels : BaseElementRows<BalanceSheetModel,BalanceSheetModelDataTable,BalanceSheetModelRow> 
	{
		#region Costants
		/// <summary>
		/// Matches the MappingElement name; the other constants each hold their own name and serve
		/// as column names.
		/// </summary>
		public const string ElementAlias = "BalanceSheetModel";
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
		public const string BalanceSheetModelDescription = "BalanceSheetModelDescription";
		public const string BalanceSheetXBRLFlag = "BalanceSheetXBRLFlag";
		public const string ComebackDescriptionFlag = "ComebackDescriptionFlag";
		public const string ComebackValueFlag = "ComebackValueFlag";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string ElementaryLevelsNumber = "ElementaryLevelsNumber";
		public const string FootAlignmentIndicator = "FootAlignmentIndicator";
		public const string FootBoldLettersFlag = "FootBoldLettersFlag";
		public const string FootCharacterType = "FootCharacterType";
		public const string FootItalicsFlag = "FootItalicsFlag";
		public const string FootUnderlinedFlag = "FootUnderlinedFlag";
		public const string HeadingAlignmentIndicator = "HeadingAlignmentIndicator";
		public const string HeadingBoldLettersFlag = "HeadingBoldLettersFlag";
		public const string HeadingCharacterDimension = "HeadingCharacterDimension";
		public const string FootCharacterDimension = "FootCharacterDimension";
		public const string HeadingCharacterType = "HeadingCharacterType";
		public const string HeadingItalicsFlag = "HeadingItalicsFlag";
		public const string HeadingUnderlinedFlag = "HeadingUnderlinedFlag";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string MaxCharacterNumber = "MaxCharacterNumber";
		/// <summary>
		/// MaxNumberLevelsManaged and ElementaryLevelsNumber are plain column names here;
		/// BalanceSheetModelLevelss numbers and removes its levels without reading either of them.
		/// </summary>
		public const string MaxNumberLevelsManaged = "MaxNumberLevelsManaged";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string SeparationItemIndicator = "SeparationItemIndicator";
		public const string NegativeNumbersIndicator = "NegativeNumbersIndicator";
		public const string TaxonomyLink = "TaxonomyLink";
		public const string ModelTaxonomyLink = "ModelTaxonomyLink";
		/// <summary>
		/// Prefixed column name, in the same form as BalanceSheetModel_BalanceSheetModelDescription
		/// in BalanceSheetLinkedXBRLModels.
		/// </summary>
		public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
		#endregion

		/// <summary>
		/// Protected, so an argument-free instance of this collection can be created only through a
		/// subclass.
		/// </summary>
		protected BalanceSheetModels() {}
	
		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, BalanceSheetModelRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, BalanceSheetModelRow[] rows,IBaseElementItemRow parent) : base(dataTable, rows, parent) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, BalanceSheetModelRow[] rows) : base(dataTable, rows) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
		}

		public BalanceSheetModels(BalanceSheetModelDataTable dataTable) : base(dataTable) {
		}

        #region Serialization methods
        public BalanceSheetModels(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion

        #region local Classes
        /// <summary>
        /// Derives from the top-level BalanceSheetModelLevelss, which needs its full namespace
        /// because the short name here means this nested class. Its public constructor calls the
        /// protected parameterless base constructor, giving a way to create an instance without
        /// passing a data table.
        /// </summary>
        public class BalanceSheetModelLevelss : BelriVel.eFiscali.XBRL.Objects.BalanceSheetModelLevelss {
            public BalanceSheetModelLevelss() {
            }
        }
        /// <summary>
        /// Same pattern for headings: the instance goes through the protected constructor of
        /// BalanceSheetModelHeadings, so the NewItem line numbering still applies to items created
        /// later.
        /// </summary>
        public class BalanceSheetModelHeadings : BelriVel.eFiscali.XBRL.Objects.BalanceSheetModelHeadings {
            public BalanceSheetModelHeadings() {
            }
        }
        /// <summary>
        /// Same pattern for linked XBRL models, giving them a public constructor that takes no
        /// arguments.
        /// </summary>
        public class BalanceSheetLinkedXBRLModels : BelriVel.eFiscali.XBRL.Objects.BalanceSheetLinkedXBRLModels {
            public BalanceSheetLinkedXBRLModels() {
            }
        }
        #endregion
    }
}
