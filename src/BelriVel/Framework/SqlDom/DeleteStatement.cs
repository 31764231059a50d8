/*
 * Describes a DELETE: a target table name, where clauses in a ClauseList created up front, and an
 * optional FromList that exists only once FromsList has been read.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class DeleteStatement : GenericStatement {
        #region Member variables.....

        /// <summary>
        /// From which table it will delete the row.
        /// </summary>
        private readonly string tableInstance;
        /// <summary>
        /// Stays null until FromsList is first read.
        /// </summary>
        private FromList fromsListInstance;
        /// <summary>
        /// List of where clause for the delete statement.
        /// </summary>
        private readonly ClauseList clausesListInstance;

        #endregion ...member variables
               
        #region Constructors.....

        public DeleteStatement(string table) {
            this.tableInstance = table;
            this.clausesListInstance = new ClauseList();
        }

        #endregion ...constructors

        #region Accessors.....

        internal string Table {
            get { return tableInstance; }
        }

        public FromList FromsList {
            get {
                // The first read creates an empty list, and later reads return that same instance,
                // so elements added through it are kept.
                if(fromsListInstance == null) {
                    fromsListInstance = new FromList();
                }
                return this.fromsListInstance;
            }
        }

        /// <summary>
        /// Created by the constructor, so this is never null.
        /// </summary>
        public ClauseList ClausesList {
            get { return clausesListInstance; }
        }

        #endregion ...accessors
    }
}
