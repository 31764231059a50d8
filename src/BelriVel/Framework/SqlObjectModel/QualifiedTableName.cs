using System;
using System.Linq;
using System.Text;

using BelriVel.Framework.Connections;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>  
    /// Class defines one of the scoping qualifiers used in TSQL statements :
    /// (1) Database(catalog)
    /// (2) Schema(owner)
    /// (3) Table(tableName)
    /// </summary>
    public class QualifiedTableName : ISqlQualifiedName, IEquatable<QualifiedTableName>
    {
        #region Public Static Variables
        /// <summary> Empty to reference for global equalities </summary>
        public static readonly QualifiedTableName Empty = new EmptyQualifiedTableName();
        #endregion//Public Variables

        #region Member Properties
        protected string SqlUsing
        {/// The SQL string used when referring to this object with an alias (contains no alias after this object has been previously declared.
            get;
            set;
        }
        protected string SqlDeclaration
        {/// The SQL string used when declaring this object to the query (contains aliases for this table objects).
            get;
            set;
        }
        #endregion //Member Properties

        #region Member Variables
        /// <summary>
        /// Fields are set only in the constructor. Both SQL strings are derived from them once.
        /// </summary>
        private QualifiedSchemaName schema;
        private string tableName;
        private string tableAlias;
        #endregion //Member Variables

        #region Constructors
        /// <summary>  Constructor, qualifies the table with a schema and an optional alias.  </summary>
        public QualifiedTableName(QualifiedSchemaName schema, string tableName, string tableAlias = null)
        {
            this.schema = schema;
            this.tableName = tableName;
            this.tableAlias = tableAlias;

            // This must run after every field it reads has been assigned.
            LoadSqlString();
        }
        #endregion //Constructors

        #region Public Properties
        /// <summary> Schema (dbo., ..., etc.) </summary>
        public QualifiedSchemaName Schema { get { return schema; } }
        public string Catalog { get { return schema.Catalog; } }
        public string Owner { get { return schema.Owner; } }
        /// <summary> Table </summary>
        public string TableName { get { return tableName; } }
        /// <summary> Table alias </summary>
        public string TableAlias { get { return tableAlias; } }

        public virtual StringBuilder ToSqlUsing(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SqlUsing);
            return sqlTextStatement;
        }
        /*** Outputs a string representation of this object. This representation contains any aliases to this table. */
        public virtual StringBuilder ToSqlDeclaration(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SqlDeclaration);
            return sqlTextStatement;
        }
        /// <summary>
        /// This gives the same text as ToSqlUsing, because SqlUsing already holds the alias when
        /// one exists.
        /// </summary>
        public virtual StringBuilder ToSqlByAlias(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SqlUsing);
            return sqlTextStatement;
        }

        /// <summary>  Returns true if no table name is defined.  </summary>
        public bool IsEmpty
        {
            get
            {
                // Null and empty names both count as empty, whatever schema or alias was given.
                return string.IsNullOrEmpty(tableName);
            }
        }
        #endregion //Public Properties

        /// <summary> Build statements to reference this table. </summary>
        private void LoadSqlString()
        {
            // Early exit : if no table exists, the string is empty.
            if (IsEmpty)
            {
                // An empty table renders as nothing in both forms, ignoring its schema and alias.
                SqlUsing = string.Empty;
                SqlDeclaration = string.Empty;

                return;
            }

            StringBuilder builder = new StringBuilder(128);

            #region Used reference
            // Check to see if the table (prefix) has an alias. If so, then the statements will differ.
            if (string.IsNullOrEmpty(tableAlias))
            {
                // Without an alias this gives e.g. "Sales.dbo.Orders". With alias "o" it is just
                // "o". The dot is always added, so a schema that renders nothing leaves ".Orders".
                schema.ToSql(builder);
                builder.AppendFormat(".{0}", tableName);
            }
            else
            {
                builder.AppendFormat("{0}", tableAlias);
            }

            SqlUsing = builder.ToString();
            #endregion//Used reference

            // The builder is reused. Clearing keeps the using text out of the declaration.
            builder.Clear();

            #region Declared reference
            // The declaration always names the schema and table, followed by any alias.
            schema.ToSql(builder);
            // The declaration always names the schema and table, e.g. "Sales.dbo.Orders AS o".
            // Declaring by alias alone would not name the table.
            builder.AppendFormat(".{0}", tableName);

            if (!String.IsNullOrEmpty(tableAlias))
            {
                builder.AppendFormat(" AS {0}", tableAlias);
            }

            SqlDeclaration = builder.ToString();
            #endregion//Declared reference
        }

        #region System.Object Overrides
        /// <summary>  
        /// Provide a string representation for writing to the queries.  
        /// Return the used reference string (alias if one exists).
        /// </summary>
        public override string ToString()
        {
            StringBuilder builderSql = new StringBuilder();
            ToSqlUsing(builderSql);
            return builderSql.ToString();
        }
        #endregion //System.Object Overrides

        #region IEquatable<QualifiedTable> Implementation
        public override bool Equals(object obj)
        {
            if (Object.ReferenceEquals(obj, null)
                || this.GetType() != obj.GetType())
            {
                return false;
            }

            QualifiedTableName comparee = (QualifiedTableName)obj;

            return Equals(comparee);
        }

        public override int GetHashCode()
        {
            // Combines the fields that Equals compares. A null alias is skipped, and a null table
            // name throws here.
            int hashCode = (schema.GetHashCode())
                ^ (tableName.GetHashCode());

            if (tableAlias != null)
            {
                hashCode ^= tableAlias.GetHashCode();
            }

            return hashCode;
        }

        public bool Equals(QualifiedTableName other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Schemas compare by composed name. Aliases compare as strings, so an empty alias and
            // a null alias differ.
            return (schema == other.schema)
                && (tableName == other.tableName)
                && (tableAlias == other.tableAlias);
        }

        public static bool operator !=(QualifiedTableName left, QualifiedTableName right)
        {
            if (Object.ReferenceEquals(left, null))
            {
                return !Object.ReferenceEquals(right, null);
            }

            return !(left.Equals(right));
        }

        public static bool operator ==(QualifiedTableName left, QualifiedTableName right)
        {
            if (Object.ReferenceEquals(left, null))
            {
                return Object.ReferenceEquals(right, null);
            }

            return left.Equals(right);
        }

        #endregion //IEquatable<QualifiedTable> Implementation
    }//End QualifiedTableName

    //----------------------------------------  EmptyQualifiedTableName Class  ----------------------------------------
    public sealed class EmptyQualifiedTableName : QualifiedTableName
    {
        /// <summary>
        /// The empty table name already makes both SQL strings empty. The overrides below return
        /// nothing regardless.
        /// </summary>
        public EmptyQualifiedTableName()
            : base(QualifiedSchemaName.Empty, string.Empty, string.Empty) { }

        public override StringBuilder ToSqlDeclaration(StringBuilder sqlTextStatement)
        {
            return sqlTextStatement;
        }

        public override StringBuilder ToSqlUsing(StringBuilder sqlTextStatement)
        {
            return sqlTextStatement;
        }

        public override StringBuilder ToSqlByAlias(StringBuilder sqlTextStatement)
        {
            return sqlTextStatement;
        }

        /// <summary> Queries use the Class.ToString() method, so this can provide an empty string instead of the class name </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }//End EmptyQualifiedTableName

}
