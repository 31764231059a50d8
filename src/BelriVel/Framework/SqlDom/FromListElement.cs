/*
 * An immutable record of one FROM entry. It holds an optional database name and owner and a table
 * with an optional alias. For joins it adds the table joined to, a relation type, and either
 * parallel field arrays with default arrays or a GenericClause. The shorter constructors pass null
 * for the database parts and the clause. The full constructor replaces null arrays with empty
 * ones, so readers can loop over all four arrays without null checks.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class FromListElement {
        #region Member variables.....

        private readonly string dataBaseNameInstance;
        private readonly string dataBaseOwnerInstance;
        private readonly string tableInstance;
        private readonly string tableAliasInstance;
        private readonly string tableToJoinInstance;
        /// <summary>
        /// RelationsType.None is the value FromList uses for a plain table.
        /// </summary>
        private readonly RelationsType relationTypeInstance;
        /// <summary>
        /// Matched by position with the join table's fields; the lengths of the arrays are taken as
        /// given.
        /// </summary>
        private readonly string[] fieldsInstance;
        private readonly string[] tableToJoinFieldsInstance;
        private readonly object[] fieldsDefaultInstance;
        private readonly object[] tableToJoinFieldsDefaultInstance;
        /// <summary>
        /// Null for plain tables and for field-array joins.
        /// </summary>
        private readonly GenericClause genericClauseInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// No database name, owner or clause.
        /// </summary>
        public FromListElement(string table, string tableAlias, string tableToJoin, RelationsType relationType, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault)
            : this(null, null, table, tableAlias, tableToJoin, relationType, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault) {
        }

        /// <summary>
        /// No clause; the join, if any, is described by the field arrays.
        /// </summary>
        public FromListElement(string dataBaseName, string dataBaseOwner, string table, string tableAlias, string tableToJoin, RelationsType relationType, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault)
            : this(dataBaseName, dataBaseOwner, table, tableAlias, tableToJoin, relationType, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault, null) {
        }

        public FromListElement(string dataBaseName, string dataBaseOwner, string table, string tableAlias, string tableToJoin, RelationsType relationType, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault, GenericClause genericClause) {
            this.dataBaseNameInstance = dataBaseName;
            this.dataBaseOwnerInstance = dataBaseOwner;
            this.tableInstance = table;
            this.tableAliasInstance = tableAlias;
            this.tableToJoinInstance = tableToJoin;
            this.relationTypeInstance = relationType;
            // Null arrays become empty. Non-null arrays are stored by reference, so later changes
            // to a caller's array show through Fields and the other array accessors.
            this.fieldsInstance = fields ?? new string[0];
            this.tableToJoinFieldsInstance = tableToJoinFields ?? new string[0];
            this.fieldsDefaultInstance = fieldsDefault ?? new string[0];
            this.tableToJoinFieldsDefaultInstance = tableToJoinFieldsDefault ?? new string[0];
            this.genericClauseInstance = genericClause;
        }

        #endregion ...constructors

        #region Accessors.....

        /// <summary>
        /// Null unless the element was added as a clause join.
        /// </summary>
        public GenericClause GenericClauseInstance {
            get { return genericClauseInstance; }
        }

        public string DataBaseName {
            get { return dataBaseNameInstance; }
        }

        public string DataBaseOwner {
            get { return dataBaseOwnerInstance; }
        }

        public string Table {
            get { return tableInstance; }
        }

        public string TableAlias {
            get { return tableAliasInstance; }
        }

        public string TableToJoin {
            get { return tableToJoinInstance; }
        }

        public RelationsType RelationType {
            get { return relationTypeInstance; }
        }

        public string[] Fields {
            get { return fieldsInstance; }
        }

        public string[] TableToJoinFields {
            get { return tableToJoinFieldsInstance; }
        }

        public object[] FieldsDefault {
            get { return fieldsDefaultInstance; }
        }

        public object[] TableToJoinFieldsDefault {
            get { return tableToJoinFieldsDefaultInstance; }
        }

        #endregion ...accessors
    }
}
