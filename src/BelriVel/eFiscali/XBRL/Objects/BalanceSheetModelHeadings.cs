/*
 * Keeps the heading rows of a balance sheet model as a typed BaseElementRows collection and
 * numbers each new heading when it is created. NewItem first lets the base create the item, then
 * asks GetNewHeadingLineNumber for one more than the highest LineNumber present and assigns it.
 * All constructors simply pass their arguments to the base, and the numbering consults only the
 * items that the collection itself enumerates.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.XBRL.Objects {
	[Serializable]
	[MappingElement("BalanceSheetModelHeading")]
	public class BalanceSheetModelHeadings : BaseElementRows<BalanceSheetModelHeading,BalanceSheetModelHeadingDataTable,BalanceSheetModelHeadingRow> {
		#region Costants
		/// <summary>
		/// Matches the MappingElement argument above; the remaining constants each hold their own
		/// name and serve as column names.
		/// </summary>
		public const string ElementAlias = "BalanceSheetModelHeading";
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string CompressionFlag = "CompressionFlag";
		/// <summary>
		/// HeadingLineNumber and LineNumber are separate constants, and NewItem fills only the
		/// LineNumber property.
		/// </summary>
		public const string HeadingLineNumber = "HeadingLineNumber";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string PositionNumber = "PositionNumber";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string HeadingTypeIndicator = "HeadingTypeIndicator";
		public const string FieldCode = "FieldCode";
		public const string TableCode = "TableCode";
		public const string FieldCharacterNumber = "FieldCharacterNumber";
		public const string RepetitionNumber = "RepetitionNumber";
		public const string FieldLabel = "FieldLabel";
		public const string LineNumber = "LineNumber";
		public const string FieldStructureHeading_FieldDescription = "FieldStructureHeading_FieldDescription";
		#endregion

		/// <summary>
		/// Protected; it is reached by the public parameterless constructor of the nested
		/// BalanceSheetModelHeadings class in BalanceSheetModels.
		/// </summary>
		protected BalanceSheetModelHeadings() {}
	
		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, BalanceSheetModelHeadingRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, BalanceSheetModelHeadingRow[] rows,IBaseElementItemRow parent) : base(dataTable, rows, parent) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, BalanceSheetModelHeadingRow[] rows) : base(dataTable, rows) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
		}

		public BalanceSheetModelHeadings(BalanceSheetModelHeadingDataTable dataTable) : base(dataTable) {
		}

        #region Serialization methods
        public BalanceSheetModelHeadings(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion

        public override BalanceSheetModelHeading NewItem()
        {
            // The base creates and initialises the item first; the numbering below only overwrites
            // its LineNumber.
            BalanceSheetModelHeading item = base.NewItem();

            item.LineNumber = GetNewHeadingLineNumber();
            
            return item;
        }

        #region Utility methods
        /// <summary>
        /// Scans every heading for the highest LineNumber and returns that value plus one. With
        /// items numbered 1, 2 and 5 the result is 6, so gaps such as 3 and 4 are never filled. The
        /// cost grows with the number of headings, because each new item triggers a full pass.
        /// </summary>
        private AlrilixInt GetNewHeadingLineNumber()
        {
            // Starting at 0 means an empty collection yields 1, and headings with zero or negative
            // numbers never raise the result.
            AlrilixInt result = 0;

            foreach(BalanceSheetModelHeading model in this) 
            {
                if(model.LineNumber > result)
                {
                    result = model.LineNumber;
                }
            }

            return (result + 1);
        }
        #endregion
    }
}
