/*
 * A select-list entry that applies a FunctionTypes function to another SelectListElement. That
 * inner entry may itself be a function element, so calls can nest. The alias is held by the base.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class FunctionSelectListElement : SelectListElement {
        #region Member variables.....

        private FunctionTypes functionTypeInstance;
        private SelectListElement selectListElementInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Private, so an instance can only be built with a function type, an inner element and an
        /// alias.
        /// </summary>
        private FunctionSelectListElement() {}

        public FunctionSelectListElement(FunctionTypes functionType, SelectListElement selectListElement, string alias) : base(alias) {
            this.functionTypeInstance = functionType;
            this.selectListElementInstance = selectListElement;
        }
        #endregion ...constructors

        #region Accessors.....
        internal FunctionTypes FunctionType {
            get { return functionTypeInstance; }
        }

        /// <summary>
        /// The wrapped entry, returned as passed.
        /// </summary>
        internal SelectListElement SelectListElement {
            get { return selectListElementInstance; }
        }

        #endregion ...accessors
    }
}
