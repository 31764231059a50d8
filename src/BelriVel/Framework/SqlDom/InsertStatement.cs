/*
 * An INSERT of individual values or parameters. The base keeps the table, and this class creates
 * an empty InsertList that callers fill through InsertsList.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class InsertStatement : GenericInsertStatement {
        #region Member variables.....

        private InsertList insertsListInstance;

        #endregion ...member variables

        #region Constructors.....

        public InsertStatement(string table) : base(table) {
            // Created up front, so InsertsList is never null.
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
