/*
 * Holds the FROM part of a statement as an ordered list of FromListElement entries. Entries are
 * appended in call order and are never deduplicated or removed here. Each public AddElement and
 * AddJoin overload fills in the missing arguments with null, using RelationsType.None for plain
 * tables. Through one or more hops, every overload ends in the private eleven-argument AddElement,
 * which builds the element. A join is described either by parallel field arrays with optional
 * default arrays or by a GenericClause condition, and no overload mixes the two.
 */
namespace BelriVel.Framework.SqlDom {
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class FromList {
        #region Member variables.....

        /// <summary>
        /// A readonly reference, created once. Elements hands out this same list, so code inside
        /// the assembly can change it directly.
        /// </summary>
        private readonly System.Collections.Generic.List<FromListElement> elementsInstance;

        #endregion ...member variables

        #region Constructors.....

        public FromList() {
            this.elementsInstance = new System.Collections.Generic.List<FromListElement>();
        }

        #endregion ...constructors

        #region Accessors.....

        internal List<FromListElement> Elements {
            get { return elementsInstance; }
        }

        #endregion ...accessors

        #region Methods.....

        /// <summary>
        /// Field-array join with defaults but no database name or owner; goes to the ten-argument
        /// public overload.
        /// </summary>
        public void AddElement(RelationsType relationType, string table, string tableAlias, string tableToJoin, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault) {
            this.AddElement(null, null, relationType, table, tableAlias, tableToJoin, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault);
        }

        /// <summary>
        /// Same, without defaults. The null defaults become empty arrays in FromListElement.
        /// </summary>
        public void AddElement(RelationsType relationType, string table, string tableAlias, string tableToJoin, string[] fields, string[] tableToJoinFields) {
            this.AddElement(null, null, relationType, table, tableAlias, tableToJoin, fields, tableToJoinFields, null, null);
        }

        /// <summary>
        /// No alias; chains to the six-argument overload.
        /// </summary>
        public void AddElement(RelationsType relationType, string table, string tableToJoin, string[] fields, string[] tableToJoinFields) {
            this.AddElement(relationType, table, null, tableToJoin, fields, tableToJoinFields);
        }

        /// <summary>
        /// Plain aliased table: RelationsType.None, with no join table and no fields.
        /// </summary>
        public void AddElement(string table, string tableAlias) {
            this.AddElement(RelationsType.None, table, tableAlias, null, null, null);
        }

        /// <summary>
        /// Plain table with neither an alias nor join data.
        /// </summary>
        public void AddElement(string table) {
            this.AddElement(RelationsType.None, table, null, null, null, null);
        }

        /// <summary>
        /// The central field-array overload; it passes a null clause to the private builder.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableAlias, string tableToJoin, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, tableAlias, tableToJoin, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault, null);
        }

        /// <summary>
        /// Creates one FromListElement and appends it, so calling twice with the same table adds
        /// two entries.
        /// </summary>
        private void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableAlias, string tableToJoin, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault, GenericClause clause) {
            this.elementsInstance.Add(new FromListElement(dataBaseName, dataBaseOwner, table, tableAlias, tableToJoin, relationType, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault, clause));
        }

        /// <summary>
        /// Clause-based join. The field and default arrays are null, so the element exposes empty
        /// arrays and the clause carries the join condition.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableAlias, string tableToJoin, GenericClause clause) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, tableAlias, tableToJoin, null, null, null, null, clause);
        }

        /// <summary>
        /// Clause join without an alias.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableToJoin, GenericClause clause) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, null, tableToJoin, clause);
        }

        /// <summary>
        /// Clause join with an alias but no database name or owner.
        /// </summary>
        public void AddElement(RelationsType relationType, string table, string tableAlias, string tableToJoin, GenericClause clause) {
            this.AddElement(null, null, relationType, table, tableAlias, tableToJoin, clause);
        }

        /// <summary>
        /// The shortest clause join form: no alias, database name or owner.
        /// </summary>
        public void AddElement(RelationsType relationType, string table, string tableToJoin, GenericClause clause) {
            this.AddElement(relationType, table, null, tableToJoin, clause);
        }

        /// <summary>
        /// Database-qualified field join with defaults and no alias.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableToJoin, string[] fields, string[] tableToJoinFields, object[] fieldsDefault, object[] tableToJoinFieldsDefault) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, null, tableToJoin, fields, tableToJoinFields, fieldsDefault, tableToJoinFieldsDefault);
        }

        /// <summary>
        /// Database-qualified field join without defaults; the null defaults go on to the
        /// ten-argument overload.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableAlias, string tableToJoin, string[] fields, string[] tableToJoinFields) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, tableAlias, tableToJoin, fields, tableToJoinFields, null, null);
        }

        /// <summary>
        /// Same, without an alias.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, RelationsType relationType, string table, string tableToJoin, string[] fields, string[] tableToJoinFields) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, table, null, tableToJoin, fields, tableToJoinFields);
        }

        /// <summary>
        /// Database-qualified plain table with an alias and RelationsType.None.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, string table, string tableAlias) {
            this.AddElement(dataBaseName, dataBaseOwner, RelationsType.None, table, tableAlias, null, null, null);
        }

        /// <summary>
        /// Database-qualified plain table with no alias.
        /// </summary>
        public void AddElement(string dataBaseName, string dataBaseOwner, string table) {
            this.AddElement(dataBaseName, dataBaseOwner, RelationsType.None, table, null, null, null, null);
        }

        /// <summary>
        /// AddJoin takes the tables left to right but stores them reversed. tableRight becomes the
        /// element's Table and tableLeft its TableToJoin, and the field and default arrays swap the
        /// same way. Example: AddJoin("A", r, "B", "B2", ["a1"], ["b1"], dA, dB) yields Table "B",
        /// alias "B2", TableToJoin "A", Fields ["b1"], TableToJoinFields ["a1"] and FieldsDefault
        /// dB.
        /// </summary>
        public void AddJoin(string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, string[] tableLeftFields, string[] tableRightFields, object[] tableLeftDefault, object[] tableRightDefault) {
            this.AddElement(null, null, relationType, tableRight, tableRightAlias, tableLeft, tableRightFields, tableLeftFields, tableRightDefault, tableLeftDefault);
        }

        /// <summary>
        /// Same swap, without defaults.
        /// </summary>
        public void AddJoin(string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, string[] tableLeftFields, string[] tableRightFields) {
            this.AddElement(null, null, relationType, tableRight, tableRightAlias, tableLeft, tableRightFields, tableLeftFields, null, null);
        }

        /// <summary>
        /// Same swap, without an alias; routed through the six-argument AddElement.
        /// </summary>
        public void AddJoin(string tableLeft, RelationsType relationType, string tableRight, string[] tableLeftFields, string[] tableRightFields) {
            this.AddElement(relationType, tableRight, null, tableLeft, tableRightFields, tableLeftFields);
        }

        /// <summary>
        /// Database-qualified form. The name and owner belong to the element built for tableRight.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, string[] tableLeftFields, string[] tableRightFields, object[] tableLeftDefault, object[] tableRightDefault) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, tableRightAlias, tableLeft, tableRightFields, tableLeftFields, tableRightDefault, tableLeftDefault);
        }

        /// <summary>
        /// As above, without an alias.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, string[] tableLeftFields, string[] tableRightFields, object[] tableLeftDefault, object[] tableRightDefault) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, null, tableLeft, tableRightFields, tableLeftFields, tableRightDefault, tableLeftDefault);
        }

        /// <summary>
        /// As above, without defaults.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, string[] tableLeftFields, string[] tableRightFields) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, tableRightAlias, tableLeft, tableRightFields, tableLeftFields, null, null);
        }

        /// <summary>
        /// Neither alias nor defaults; goes through the eight-argument AddElement.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, string[] tableLeftFields, string[] tableRightFields) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, null, tableLeft, tableRightFields, tableLeftFields);
        }

        /// <summary>
        /// Clause join: tableRight becomes the element's table and tableLeft its TableToJoin, and
        /// the clause is stored unchanged.
        /// </summary>
        public void AddJoin(string tableLeft, RelationsType relationType, string tableRight, GenericClause clause) {
            this.AddElement(relationType, tableRight, null, tableLeft, clause);
        }

        /// <summary>
        /// Same, with an alias for tableRight.
        /// </summary>
        public void AddJoin(string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, GenericClause clause) {
            this.AddElement(relationType, tableRight, tableRightAlias, tableLeft, clause);
        }

        /// <summary>
        /// Database-qualified clause join without an alias.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, GenericClause clause) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, tableLeft, clause);
        }

        /// <summary>
        /// Database-qualified clause join with an alias for tableRight.
        /// </summary>
        public void AddJoin(string dataBaseName, string dataBaseOwner, string tableLeft, RelationsType relationType, string tableRight, string tableRightAlias, GenericClause clause) {
            this.AddElement(dataBaseName, dataBaseOwner, relationType, tableRight, tableRightAlias, tableLeft, clause);
        }

        #endregion ...methods
    }
}
