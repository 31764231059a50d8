/*
 * Base for insert statements, keeping the target table name. InsertStatement and InsertFromSelect
 * both pass their table through it.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class GenericInsertStatement : GenericStatement {
        #region Member variables.....

        private readonly string tableInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Leaves the table null.
        /// </summary>
        protected GenericInsertStatement() {}

        protected GenericInsertStatement(string table) {
            this.tableInstance = table;
        }

        #endregion ...constructors
        #region Accessors.....

        /// <summary>
        /// Internal, so it is visible only inside the assembly.
        /// </summary>
        internal string Table {
            get { return tableInstance; }
        }

        #endregion ...accessors
    }
}
