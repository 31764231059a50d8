/*
 * Describes one FROM source: a primary table followed by any number of joined tables, each with
 * its own join type and condition. ToSql writes the primary table's declaration and then each join
 * in the order it was added. Equality and hashing look only at the primary table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.Configuration;
using System.Web;
using System.Web.Security;

namespace BelriVel.Framework.SqlObjectModel
{
    class TableReference : ITableReference, ISqlSyntaxItem, IEquatable<TableReference>
    {
        /// <summary>
        /// Set once in the constructor; Equals and GetHashCode depend on it alone.
        /// </summary>
        private QualifiedTableName primariTable;
        private List<QualifiedJoin> joinedTables;

        public TableReference(QualifiedTableName table)
        {
            primariTable = table;
            joinedTables = new List<QualifiedJoin>();
        }

        public TableReference(QualifiedTableName leftTable, JoinType jointype, QualifiedTableName rightTable, SearchCondition joinCondition) : this(leftTable)
        {
            AddJoinedTable(jointype, rightTable, joinCondition);
        }

        public void AddJoinedTable(JoinType jointype, QualifiedTableName rightTable, SearchCondition joinCondition)
        {
            QualifiedJoin join = new QualifiedJoin(jointype, rightTable, joinCondition);
            joinedTables.Add(join);
        }

        /// <summary>
        /// Checks the primary table first, then each joined table; both comparisons use the tables'
        /// own Equals.
        /// </summary>
        public bool Contains(QualifiedTableName tableToFind)
        {
            if (tableToFind.Equals(primariTable))
            {
                return true;
            }
            else
            {
                return joinedTables.Exists(qft => qft.Table.Equals(tableToFind));
            }
        }

        virtual public StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            primariTable.ToSqlDeclaration(sqlTextStatement);

            foreach (QualifiedJoin qj in joinedTables)
            {
                qj.ToSql(sqlTextStatement);
            }
            return sqlTextStatement;
        }

        public override string ToString()
        {
            StringBuilder
                sqlTextStatement = new StringBuilder(256);
            return ToSql(sqlTextStatement).ToString();
        }

        /// <summary>
        /// Requires exactly the same runtime type, so a subclass instance never equals a base
        /// instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TableReference tr = (TableReference)obj;
            return Equals(tr);
        }

        /// <summary>
        /// Based on the primary table alone, matching Equals, so equal references produce equal
        /// hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return primariTable.GetHashCode();
        }

        public bool Equals(TableReference other)
        {
            // Check whether the object is null.
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            // Check whether the references are the same object.
            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Joined tables are ignored here: two references with the same primary table but
            // different joins compare equal.
            return primariTable.Equals(other.primariTable);
        }
    }
}
