/*
 * An INSERT whose rows come from a SelectStatement. The base keeps the target table, and this
 * class keeps the ordered column list and the subquery. Columns can be given to a constructor or
 * appended later with SetAllFields or AddField. The subquery can be set or replaced with
 * SetSelectStatement, and may stay null until then.
 */
namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class that generates the insert from select statements.
    /// </summary>
    [Serializable]
    public class InsertFromSelect : GenericInsertStatement {
        #region Member variables.....

        /// <summary>
        /// Fields on which to perform the insert from select.
        /// </summary>
        private List<string> fieldsInstance;
        /// <summary>
        /// select subquery whose records to insert.
        /// </summary>
        private SelectStatement selectStatementInstance;

        #endregion ...member variables

        #region Constructors.....

        public InsertFromSelect(string table) : base(table) {
            // The field list always exists, even when no fields are given.
            this.fieldsInstance = new List<string>();
        }

        public InsertFromSelect(string table, string[] fields) : base(table) {
            this.fieldsInstance = new List<string>();
            this.SetAllFields(fields);
        }

        public InsertFromSelect(string table, SelectStatement selectStatement) : base(table) {
            this.fieldsInstance = new List<string>();
            this.selectStatementInstance = selectStatement;
        }

        public InsertFromSelect(string table, string[] fields, SelectStatement selectStatement) : base(table) {
            this.fieldsInstance = new List<string>();
            this.SetAllFields(fields);
            this.selectStatementInstance = selectStatement;
        }
        #endregion ...constructors

        #region Accessors.....

        internal List<string> Fields {
            get { return fieldsInstance; }
        }

        internal SelectStatement SelectStatement {
            get { return selectStatementInstance; }
        }

        #endregion ...accessors

        #region Methods.....

        /// <summary>
        /// Appends rather than replaces: after the fields constructor, calling this again with
        /// ["a", "b"] adds two more entries. GetUpperBound(0) + 1 equals the length of a
        /// one-dimensional array, so an empty array adds nothing and a null one throws
        /// NullReferenceException.
        /// </summary>
        public void SetAllFields(string[] fields) {
            int num = fields.GetUpperBound(0) + 1;
            for(int i = 0; i < num; i++) {
                this.fieldsInstance.Add(fields[i]);
            }
        }

        /// <summary>
        /// Replaces any subquery set earlier.
        /// </summary>
        public void SetSelectStatement(SelectStatement selectStatement) {
            this.selectStatementInstance = selectStatement;
        }

        /// <summary>
        /// No duplicate check is made, and the order of calls becomes the column order.
        /// </summary>
        public void AddField(string field) {
            this.fieldsInstance.Add(field);
        }

        #endregion ...methods
    }
}
