/*
 * Base for select-list entries that carry an output alias; the field and function entries pass
 * their alias here.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class SelectListElement : GenericSelectListElement {
        #region Member variables.....

        private readonly string aliasInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Leaves the alias null.
        /// </summary>
        protected SelectListElement() {
        }

        public SelectListElement(string alias) {
            this.aliasInstance = alias;
        }
        #endregion ...constructors

        #region Accessors.....

        /// <summary>
        /// Internal, so only code in the assembly reads the alias.
        /// </summary>
        internal string Alias {
            get { return aliasInstance; }
        }

        #endregion ...accessors
    }
}
