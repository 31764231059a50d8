namespace BelriVel.Framework.SqlDom {
    using System;

    /// <summary>
    /// Class that generates the insert statements.
    /// </summary>
    [Serializable]
    public class Insert : InsertStatement {
        #region Member variables.....

        /// <summary>
        /// Insert List that owns the informations about the corresponding table.
        /// </summary>
        private InsertList insertsListInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// The insert list is created here, so it starts empty rather than null.
        /// </summary>
        public Insert(string table) : base(table) {
            this.insertsListInstance = new InsertList();
        }

        #endregion ...constructors

        #region Accessors.....

        public InsertList InsertsList {
            get { return insertsListInstance; }
        }

        #endregion ...accessors
    }
}
