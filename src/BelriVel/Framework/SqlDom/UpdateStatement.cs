namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class UpdateStatement : GenericUpdateStatement {
        #region Member variables.....

        private readonly string tableInstance;
        private readonly UpdateList updatesListInstance;
        private FromList fromsListInstance;
        private readonly ClauseList clausesListInstance;

        #endregion ...member variables

        #region Constructors.....

        public UpdateStatement(string table) {
            this.tableInstance = table;
            this.updatesListInstance = new UpdateList();
            this.clausesListInstance = new ClauseList();
        }

        #endregion ...constructors

        #region Accessors.....

        internal string Table {
            get { return tableInstance; }
        }

        public UpdateList UpdatesList {
            get { return updatesListInstance; }
        }

        public FromList FromsList {
            get {
                if(fromsListInstance == null) {
                    fromsListInstance = new FromList();
                }
                return this.fromsListInstance;
            }
        }

        public ClauseList ClausesList {
            get { return clausesListInstance; }
        }

        #endregion ...accessors
    }
}
