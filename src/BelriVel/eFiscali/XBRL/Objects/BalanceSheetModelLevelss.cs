/*
 * Holds the level rows of a balance sheet model as a typed BaseElementRows collection and keeps
 * their level numbers sequential. NewItem assigns the next LevelNumber (highest present plus one)
 * and a default CharacterType. GetItemByLevelNumber finds a level by scanning, and RemoveItem
 * refuses every position except the last. Together these let levels be added at the end and taken
 * away from the end, while the constructors pass their arguments unchanged to the base.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.XBRL.Objects {
	[Serializable]
	[MappingElement("BalanceSheetModelLevels")]
	public class BalanceSheetModelLevelss : BaseElementRows<BalanceSheetModelLevels,BalanceSheetModelLevelsDataTable,BalanceSheetModelLevelsRow> {
		#region Costants
		/// <summary>
		/// Matches the MappingElement argument; the other constants each hold their own name and
		/// serve as column names.
		/// </summary>
		public const string ElementAlias = "BalanceSheetModelLevels";
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
		public const string BoldLettersFlag = "BoldLettersFlag";
		public const string CharacterDimension = "CharacterDimension";
		public const string CharacterNumber = "CharacterNumber";
		public const string CharacterType = "CharacterType";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string ItalicsFlag = "ItalicsFlag";
		public const string LevelDescription = "LevelDescription";
		public const string LevelNumber = "LevelNumber";
		public const string MadeDate = "MadeDate";
		public const string PageJumpFlag = "PageJumpFlag";
		public const string UnderlinedFlag = "UnderlinedFlag";
		public const string UpdateDate = "UpdateDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateUser = "UpdateUser";
		public const string LevelTypeIndicator = "LevelTypeIndicator";
		#endregion

		/// <summary>
		/// Protected; it is reached by the nested BalanceSheetModelLevelss class in
		/// BalanceSheetModels.
		/// </summary>
		protected BalanceSheetModelLevelss() {}
	
		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, BalanceSheetModelLevelsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, BalanceSheetModelLevelsRow[] rows,IBaseElementItemRow parent) : base(dataTable, rows, parent) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, bool autoPopulateRows,IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, BalanceSheetModelLevelsRow[] rows) : base(dataTable, rows) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
		}

		public BalanceSheetModelLevelss(BalanceSheetModelLevelsDataTable dataTable) : base(dataTable) {
		}

        #region Serialization methods
        public BalanceSheetModelLevelss(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion

        /// <summary>
        /// Scans every item without stopping at a match, so if two levels share a number, the later
        /// one in enumeration order is returned. With no match the result is null, which callers
        /// must check before use.
        /// </summary>
        public BalanceSheetModelLevels GetItemByLevelNumber(AlrilixInt levelNumber)
        {            
            BalanceSheetModelLevels result = null;

            foreach(BalanceSheetModelLevels item in this) 
            {
                if(item.LevelNumber == levelNumber)
                {
                    result = item;
                }
            }

            return result;
        }

        #region Utility methods
        /// <summary>
        /// Highest LevelNumber plus one, starting from 0: levels 1, 2 and 3 give 4, and an empty
        /// collection gives 1.
        /// </summary>
        private AlrilixInt GetNewSequentialLevelNumber()
        {
            AlrilixInt result = 0;

            foreach (BalanceSheetModelLevels  item in this)
            {
                if (item.LevelNumber > result)
                {
                    result = item.LevelNumber;
                }
            }

            return (result + 1);
        }
        #endregion

        #region Overridden methods
        public override BalanceSheetModelLevels NewItem()
        {
            BalanceSheetModelLevels item = base.NewItem();

            // Numbered only after the base has created the item, so the value reflects whatever
            // items the collection enumerates at that moment.
            item.LevelNumber = GetNewSequentialLevelNumber();
            // Default font for every new level; callers can overwrite it after NewItem returns.
            item.CharacterType = "Arial"; 

            return item;
        }

        /// <summary>
        /// The index here is the position in the collection, not the LevelNumber.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            // Only the last position may be removed: with Count 3, index 2 goes on to the base,
            // while indexes 0 and 1 throw BalanceSheetModelException. On an empty collection Count
            // - 1 is -1, so any index throws here before the base sees it.
            if (index != (this.Count - 1))
            {
                throw new BalanceSheetModelException(ApplicationErrors.BalanceSheetModelLevelMustBeRemovedAfterTheLast);
            }

            base.RemoveItem(index);
        }
        #endregion
    }
}
