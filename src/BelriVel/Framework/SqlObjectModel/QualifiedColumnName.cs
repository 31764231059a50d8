using System;
using System.Linq;
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>  Wrapper object around column name -> owner.tablename.columnname with an optional column alias.  </summary>
    public class QualifiedColumnName : ISqlQualifiedName, IEquatable<QualifiedColumnName>
    {
        #region Member Variables
        /// <summary>
        /// All fields are set only in the constructor, and the SQL strings are derived from them
        /// once, so the rendered text cannot drift from the fields.
        /// </summary>
        QualifiedTableName table;
        string columnName;      //  Logical name outside of the query
        string columnAlias;     //  Alternative reference to a logical name (forces use of AS SQL clause).


        #endregion //Member Variables

        #region Constructors
        ///Fully qualifies the column reference.
        ///If an alias for the table is provided, the alias is used to reference the column.
        ///if no alias is entered the table name is used, otherwise the schema is added in reference to the table.
        ///If an alias for the column is entered, the alias is added into the SQL last.
        public QualifiedColumnName(QualifiedTableName table, string columnName, string columnAlias = null)
        {
            this.table = table;
            this.columnName = columnName;
            this.columnAlias = columnAlias;

            // This must run last, after every field it reads has been assigned.
            LoadSqlString();
        }

        #endregion //Constructors

        #region Public Properties

        public string ColumnName
        {
            get
            {
                return columnName;
            }
        }
        public string ColumnAlias { get { return columnAlias; } }
        public string Catalog { get { return table.Catalog; } }
        public string Owner { get { return table.Owner; } }
        public string TableName { get { return table.TableName; } }
        public string TableAlias { get { return table.TableAlias; } }
        public QualifiedTableName Table { get { return table; } }

        protected string SqlUsing
        {/// The SQL string used when referring to this object with an alias (contains no alias after this object has been previously declared.
            get;
            set;
        }
        protected string SqlDeclaration
        {/// The SQL string used when declaring this column to the query (contains aliases for this table objects).
            get;
            set;
        }
        #endregion //Public Properties

        #region Public Methods
        /// Outputs the SQL representation of this object without aliases. If aliases or similar are used after this object has been declared to the query: Use this string.
        public virtual StringBuilder ToSqlUsing(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SqlUsing);
            return sqlTextStatement;
        }
        /** Outputs the SQL representation of this object with aliases. This will declare any aliases to this SQL query. */
        public virtual StringBuilder ToSqlDeclaration(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SqlDeclaration);
            return sqlTextStatement;
        }
        /** Outputs the SQL representation of the alias (if one exists).
         * If no alias for this object exists, the call is identical to ToSqlUsing() */
        public virtual StringBuilder ToSqlByAlias(StringBuilder sqlTextStatement)
        {
            // This gives the same text as ToSqlUsing, because SqlUsing already holds the alias
            // when one exists.
            sqlTextStatement.Append(SqlUsing);
            return sqlTextStatement;
        }
        #endregion //Public Methods

        #region Object Override
        /// <summary> Return the string representation of the qualified name using the buildersql function </summary>
        public override string ToString()
        {
            StringBuilder builderSql = new StringBuilder();
            ToSqlUsing(builderSql);
            return builderSql.ToString();
        }

        // No logical changes can be made to this object.
        private void LoadSqlString()
        {
            StringBuilder builder;

            builder = new StringBuilder(128);

            // The declarative SQL can use aliases, or calls to define these aliases.
            if (String.IsNullOrEmpty(columnAlias))
            {// Since we have no column alias, then we need complete declaration for this statement.
                // A table with no name contributes no prefix, which leaves the bare column name.
                // With table alias o this gives "o.Price", or just "p" when the column alias is p.
                if (!table.IsEmpty)
                {
                    table.ToSqlUsing(builder).Append(".");
                }

                builder.AppendFormat("{0}", columnName);
            }
            else
            {
                builder.Append(columnAlias);
            }

            SqlUsing = builder.ToString();
            // The builder is reused. Clearing keeps the using text out of the declaration.
            builder.Clear();

            // Don't use aliases to declare them - won't work (SQL syntax errors).
            if (!table.IsEmpty)
            {
                table.ToSqlUsing(builder).Append(".");
            }

            // Declaration example: "o.Price AS p". The table part is its using form, so it is the
            // table alias if one is set.
            builder.AppendFormat("{0}", columnName);

            if (!String.IsNullOrEmpty(columnAlias))
            {
                builder.AppendFormat(" AS {0}", columnAlias);
            }

            SqlDeclaration = builder.ToString();
        }
        #endregion //Object Override

        #region IEquatable<QualifiedColumnName> Implementation
        public override bool Equals(object obj)
        {
            // The runtime types must match exactly, so through this overload a subclass instance
            // never equals a base instance.
            if (Object.ReferenceEquals(obj, null) 
                || this.GetType() != obj.GetType())
            {
                return false;
            }

            QualifiedColumnName comparee = (QualifiedColumnName)obj;

            return Equals(comparee);
        }

        public override int GetHashCode()
        {
            // Combines the same three fields that Equals compares. A null alias is skipped, and a
            // null column name or table throws here.
            int hashCode = (table.GetHashCode())
                ^ (columnName.GetHashCode());

            if (columnAlias != null)
            {
                hashCode ^= columnAlias.GetHashCode();
            }

            return hashCode;
        }

        public bool Equals(QualifiedColumnName other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Tables compare by value through QualifiedTableName's operator ==.
            return (table == other.table)
                && (columnName == other.columnName)
                && (columnAlias == other.columnAlias);
        }

        public static bool operator != (QualifiedColumnName leftColumn, QualifiedColumnName rightColumn)
        {
            // Two nulls are equal, and a null and a non-null are not.
            if (Object.ReferenceEquals(leftColumn, null))
            {
                return !Object.ReferenceEquals(rightColumn, null);
            }

            return !(leftColumn.Equals(rightColumn));
        }

        public static bool operator ==(QualifiedColumnName leftColumn, QualifiedColumnName rightColumn)
        {
            if( Object.ReferenceEquals( leftColumn, null))
            {
                return Object.ReferenceEquals( rightColumn, null );
            }

            return leftColumn.Equals(rightColumn);
        }
        #endregion //IEquatable<QualifiedColumnName> Implementation
    }
}
