using System;
using System.Linq;
using System.Text;

using BelriVel.Framework.Connections;

namespace BelriVel.Framework.SqlObjectModel
{
    /// <summary>
    /// An immutable catalog and owner pair. Its composed name drives rendering, hashing and
    /// equality.
    /// </summary>
    public class QualifiedSchemaName : ISqlSyntaxItem, IEquatable<QualifiedSchemaName>
    { /// <summary> Additional locators for queries (database.owner.tablename) - Defines a schema for fully qualified queries 
        
        #region Public Static Variables
        /// <summary>
        /// A shared instance whose type renders nothing.
        /// </summary>
        public static readonly QualifiedSchemaName Empty = new EmptyQualifiedSchemaName(); // To reference for global equalities.
        #endregion //Public Static Variables

        #region Member Variables
        protected string SchemaName { get; set; }
        private string catalog;
        private string owner;
        #endregion//Member Variables

        #region Constructors
        /// <summary>  Constructor, builds the schema name from the catalog and the owner.  </summary>
        public QualifiedSchemaName(string catalog, string owner)
        {
            this.catalog = catalog;
            this.owner = owner;
            // Composed by plain concatenation: ("Sales", "dbo") gives "Sales.dbo". A null part
            // becomes empty, so ("Sales", null) gives "Sales.".
            this.SchemaName = catalog + "." + owner;
        }
        #endregion //Constructors

        #region Checkers
        /** Returns true if an table owner has been defined */
        public virtual bool HasOwner()
        {
            // Only null counts as missing, so an empty owner still reports true.
            return !(owner == null);
        }
        /// <summary> Returns true if a database has been defined </summary>
        public virtual bool HasCatalog()
        {
            return !(catalog == null);
        }
        #endregion//Checkers

        #region Public Properties

        /// <summary> Database name (database.owner.table) </summary>
        public string Catalog
        {
            get
            {
                return catalog;
            }
        }  //Name of the database
        /*** Owner of the table (database.owner.table) */
        public string Owner { get { return owner; } }

        #endregion//Public Properties

        #region Class methods

        /// <summary>  Lightweight objects to simplify integration with the connection layer  </summary>
        public virtual StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            sqlTextStatement.Append(SchemaName);

            return sqlTextStatement;
        }

        /// <summary> Provide a string representation of this schema. </summary>
        public override string ToString()
        {
            return SchemaName;
        }
        #endregion //Class methods

        #region Create schema objects helpers
        /// <summary> Build a schema name without overriding </summary>
        internal virtual QualifiedSchemaName CreateSchemaName(string dbName, string dbOwner)
        {
            QualifiedSchemaName schemaName = new QualifiedSchemaName(dbName, dbOwner);

            return schemaName;
        }
        /// <summary> Build a column name without overriding </summary>
        internal virtual QualifiedColumnName CreateQualifiedColumnName(QualifiedTableName table, string columnName, string columnAlias = null)
        {
            return new QualifiedColumnName(table, columnName, columnAlias);
        }
        /// <summary> Build a table name without overriding </summary>
        internal virtual QualifiedTableName CreateQualifiedTableName(QualifiedSchemaName schema, string tableName, string tableAlias = null)
        {
            return new QualifiedTableName(schema, tableName, tableAlias);
        }
        #endregion //Create schema objects helpers 
        #region IEquatable<QualifiedSchemaName> Implementation
        public bool Equals(QualifiedSchemaName other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return false;
            }

            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Only the composed name is compared. Catalog "a.b" with owner "c" equals catalog "a"
            // with owner "b.c", and a null part equals an empty one. This overload has no type
            // check and is the one == reaches, so Empty equals a schema built from two empty
            // strings.
            return (this.SchemaName.Equals(other.SchemaName));
        }

        public override bool Equals(object obj)
        {
            // The type check applies only when comparing through object.
            if (Object.ReferenceEquals(obj, null)
                || this.GetType() != obj.GetType())
            {
                return false;
            }

            QualifiedSchemaName comparee = (QualifiedSchemaName)obj;

            return Equals(comparee);
        }

        public override int GetHashCode()
        {
            return this.SchemaName.GetHashCode();
        }

        public static bool operator !=(QualifiedSchemaName left, QualifiedSchemaName right)
        {
            if (Object.ReferenceEquals(left, null))
            {
                return !Object.ReferenceEquals(right, null);
            }

            return !(left.Equals(right));
        }

        public static bool operator ==(QualifiedSchemaName left, QualifiedSchemaName right)
        {
            if (Object.ReferenceEquals(left, null))
            {
                return Object.ReferenceEquals(right, null);
            }

            return left.Equals(right);
        }

        #endregion //IEquatable<QualifiedSchemaName> Implementation

    }//End QualifiedSchemaName

    /// <summary>
    /// Renders nothing and reports no catalog or owner. Its composed name is still "." for equality
    /// and hashing.
    /// </summary>
    public sealed class EmptyQualifiedSchemaName : QualifiedSchemaName
    {
        public EmptyQualifiedSchemaName()
            : base(string.Empty, string.Empty) { }

        public override StringBuilder ToSql(StringBuilder sqlTextStatement)
        {
            return sqlTextStatement;
        }

        public override bool HasCatalog()
        {
            return false;
        }

        public override bool HasOwner()
        {
            return false;
        }

        /// <summary> To remove auto schema naming from the query construction </summary>
        public override string ToString()
        {
            return string.Empty;
        }

    }//End EmptyQualifiedSchemaName
}
