/*
 * Builds SQL text that reads chosen dynamic-table columns from a shared row-values table. It uses
 * one alias of that table per column, joins the aliases on ROWINDEX, and joins the rows table to
 * filter by table id. Both public methods feed one private builder, which returns either a column
 * select or a count(1) over the same FROM and WHERE.
 */
using System.Collections.Generic;
using System.Text;
using ALRILIX.EATools.ErrorClasses;
using System.Data.EADynamicTables;
using System.Collections;
using System.Data.Common;
using System.Data.EADynamicTables.Exceptions;

namespace EAGenericDBMethod
{
    public class StatementGenerator<T>
    {


        /// <summary>
        /// When rowIdGrouped is true, the columns are grouped by their values; otherwise row index,
        /// group id and CDAZI are also selected.
        /// </summary>
        public static string GetStatementEnum(bool rowIdGrouped, EADynSchema<T> parentSchema, ArrayList columnToCalc,
            char charStringIdentifier, bool cdAziBased)
        {
            return GetStatementEnum(rowIdGrouped, parentSchema, columnToCalc,
            charStringIdentifier, false, cdAziBased);
        }

        /// <summary>
        /// Count variant: grouping is off and the select list is replaced by count(1).
        /// </summary>
        public static string GetStatementCounter(EADynSchema<T> parentSchema, ArrayList columnToCalc,
            char charStringIdentifier, bool cdAziBased)
        {
            return  GetStatementEnum(false, parentSchema, columnToCalc,
            charStringIdentifier, true, cdAziBased);
        }

        /// <summary>
        /// columnToCalc must hold at least one EADynCol&lt;T&gt;, because element 0 is the alias
        /// that every other alias joins to.
        /// </summary>
        private static string GetStatementEnum(bool rowIdGrouped, EADynSchema<T> parentSchema, ArrayList columnToCalc,
            char charStringIdentifier, bool counterRowOnly, bool cdAziBased)
        {
            string rowsTable = ((EADynCol<T>)columnToCalc[0]).SubTableName;
            TableNameFactory factory = parentSchema.ParentTable.TableNameFactory;
            StringBuilder sbSelect = new StringBuilder("SELECT ");
            StringBuilder sbFrom = new StringBuilder(string.Format(
                " FROM {0} {1}", factory.GetTableName("DYND_ROWVALUES"),  ((EADynCol<T>)columnToCalc[0]).SubTableName));
            StringBuilder sbWhere = new StringBuilder(" WHERE ");
            if (cdAziBased)
            {
                // This is the only ? placeholder in the text, so with cdAziBased the caller binds
                // exactly one parameter.
                sbWhere.AppendFormat("({0}.CDAZI = ?) AND ", factory.GetTableName("DYND_ROWS"));
            }
            StringBuilder sbGroup = new StringBuilder(" GROUP BY ");
            

            string groupRowId = "";

            if (!rowIdGrouped)
            {
                groupRowId = string.Format(
                    "{0}.{2}, {1}.{3}, {1}.{4} ",
                    rowsTable, factory.GetTableName("DYND_ROWS"), 
                    "ROWINDEX", "RowGroupId", "CDAZI");
            }

            for (int i = 0; i < columnToCalc.Count; i++)
            {
                EADynCol<T> ainfo = (EADynCol<T>)columnToCalc[i];
                sbSelect.Append(ainfo.SubTableName + "." + ainfo.DbColumnName + " as ");
                sbSelect.Append(charStringIdentifier);
                sbSelect.Append(ainfo.ColumnName);
                sbSelect.Append(charStringIdentifier);
                sbSelect.Append(',');
                // Each later alias joins the first one on ROWINDEX, so all selected values come
                // from the same row.
                if (i > 0)
                {
                    sbFrom.AppendFormat(" INNER JOIN {0} {1} ON {2}.{4} = {3}.{4} ",
                        factory.GetTableName("DYND_ROWVALUES"),
                        ainfo.SubTableName, ((EADynCol<T>)columnToCalc[0]).SubTableName,
                        ainfo.SubTableName, "ROWINDEX");
                }
                // Every condition ends in AND, and the TBLID test appended after the loop closes
                // the chain.
                sbWhere.Append("(" + ainfo.SubTableName + ".COLID = " + ainfo.ColId + ") AND ");
                sbGroup.Append(ainfo.SubTableName + "." + ainfo.DbColumnName + ",");
                
            }
            // The grouped form drops the trailing comma, while the ungrouped form keeps it before
            // the row identifiers. For example, with a double quote as identifier, columns Qty in
            // t0.INTVAL and Name in t1.CHARVAL, ungrouped, give t0.INTVAL as "Qty",t1.CHARVAL as
            // "Name",t0.ROWINDEX, and so on.
            if (groupRowId == "")
            {
                sbSelect.Remove(sbSelect.Length - 1, 1);

            }
            else
            {
                sbSelect.Append(groupRowId);
            }
            sbFrom.AppendFormat(" INNER JOIN {0} ON {0}.{2} = {1}.{2} ", 
                factory.GetTableName("DYND_ROWS"), rowsTable, "ROWINDEX");
            sbWhere.AppendFormat(" ({0}.TBLID = {1})", 
                factory.GetTableName("DYND_ROWS"), parentSchema.ParentTable.TblId);
            // The last column always leaves a trailing comma, so it is removed even when GROUP BY
            // is not emitted.
            sbGroup.Remove(sbGroup.Length - 1, 1);


            StringBuilder sb = new StringBuilder();
            if (counterRowOnly)
            {
                sb.Append("SELECT count(1) ");
            }
            else
            {
                sb.Append(sbSelect);
            }
            sb.Append(sbFrom).Append(sbWhere);

            if (!counterRowOnly)
            {
                if (rowIdGrouped)
                {
                    sb.Append(sbGroup);
                }
            }
            return sb.ToString();
        }   
    }
}
