namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the records of single parameters to be inserted into a specific field. For now, using an array of this item childs is prefereable than instance the derived class.
    /// </summary>
    [Serializable]
    public class InsertList {
        #region Member variables.....

        private readonly List<InsertListElement> elementsInstance;

        #endregion ...member variables

        #region Constructors.....

        public InsertList() {
            this.elementsInstance = new List<InsertListElement>();
        }

        #endregion ...constructors

        #region Accessors.....

        internal List<InsertListElement> Elements {
            get { return elementsInstance; }
        }

        #endregion ...accessors

        #region Public methods.....

        /// <summary>
        /// Each call appends a new element; setting the same field twice keeps both entries, with
        /// no lookup by name.
        /// </summary>
        public void SetValueToField(string field, object value) {
            elementsInstance.Add(new ValueListElement(field, value));
        }

        /// <summary>
        /// Stores only the parameter name against the field, no value.
        /// </summary>
        public void SetParameterToField(string field, string parameter) {
            elementsInstance.Add(new ParameterListElement(field, parameter));
        }

        #endregion ...public methods
    }
}
