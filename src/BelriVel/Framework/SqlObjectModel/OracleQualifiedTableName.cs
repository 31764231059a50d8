/*
 * Renders an Oracle table reference: its constructor computes SqlUsing and SqlDeclaration once,
 * and an empty table gets two empty strings.
 */
using System.Text;

namespace BelriVel.Framework.SqlObjectModel
{
    public class OracleQualifiedTableName : QualifiedTableName
    {
        public OracleQualifiedTableName(OracleQualifiedSchemaName schema, string tableName, string tableAlias = null) : base(schema, tableName, tableAlias)
        {
            LoadSqlString();
        }

        private void LoadSqlString()
        {
            if (this.IsEmpty)
            {
                SqlUsing = string.Empty;
                SqlDeclaration = string.Empty;
                return;
            }

            StringBuilder sbString = new StringBuilder(128);
            // The using text is the alias alone when set, otherwise the schema plus the quoted
            // table. If the schema writes "HR", table EMP with alias e gives "e" here.
            if (string.IsNullOrEmpty(this.TableAlias))
            {
                this.Schema.ToSql(sbString);
                sbString.AppendFormat(".\"{0}\"", this.TableName);
            }
            else
            {
                sbString.AppendFormat("\"{0}\"", this.TableAlias);
            }
            this.SqlUsing = sbString.ToString();

            // The declaration always names the full table, adding AS and the alias when set; the
            // same example gives "HR"."EMP" AS "e".
            sbString.Clear();
            this.Schema.ToSql(sbString);
            sbString.AppendFormat(".\"{0}\"", this.TableName);
            if (!string.IsNullOrEmpty(this.TableAlias))
            {
                sbString.AppendFormat(" AS \"{0}\"", this.TableAlias);
            }
            this.SqlDeclaration = sbString.ToString();
        }
    }
}
