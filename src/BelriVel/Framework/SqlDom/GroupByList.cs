namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class for the GroupByList (used to create a "Group By" clause).
    /// </summary>
    [Serializable]
    public class GroupByList {
        #region Member variables.....

        /// <summary>
        /// List of the elements of the GroupBy list.
        /// </summary>
        private List<GroupByElement> elementsInstance;

        #endregion ...member variables

        #region Constructors.....
        
        public GroupByList() {
            this.elementsInstance = new List<GroupByElement>();
        }
         
        #endregion ...constructors

        #region Accessors.....

        internal List<GroupByElement> Elements {
            get { return elementsInstance; }
        }

        #endregion ...accessors

        #region Methods.....
        
        /// <summary>
        /// Appends in call order; duplicates are not filtered.
        /// </summary>
        public void AddElement(string table, string field) {
            elementsInstance.Add(new GroupByElement(table, field));
        }

        /// <summary>
        /// Table is left null, for a field that needs no table qualifier.
        /// </summary>
        public void AddElement(string field) {
            this.AddElement(null, field);
        }
        #endregion ...methods
    }
}
