using System;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS
    {
        /// <summary>
        /// Elimina tutte le comunicazioni (testata e righe) dell'azienda nell'anno, come
        /// SPFileCommunicationDL.RemoveAllSupplies ma senza limitarsi a quelle generate e non conservate.
        /// </summary>
        public void RemoveAll(RemoveAllSPFileCommunicationBSParams removeParams)
        {
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.FromsList.AddElement(Definition.SPFileHead.DBName);
            selectStatement.SelectsList.AddField(Definition.SPFileHead.DBName, Definition.SPFileHead_SupplyProgr.DBName);
            ClauseList cl = new ClauseList();
            cl.AddCompareToValue(BinaryLogicalOperators.None, Definition.SPFileHead_VATYear, CompareOperators.Equal, removeParams.VATYear);
            cl.AddCompareToValue(BinaryLogicalOperators.And, Definition.SPFileHead_CompanyCode, CompareOperators.Equal, removeParams.CompanyCode);
            selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);

            ITableDescriptorView[] rowsTables =
            {
                Definition.SPFileRowsFN, Definition.SPFileRowsFE, Definition.SPFileRowsFR, Definition.SPFileRowsDF,
                Definition.SPFileRowsNE, Definition.SPFileRowsNR, Definition.SPFileRowsSE, Definition.SPFileRowsTU,
                Definition.SPFileRowsFA, Definition.SPFileRowsSA, Definition.SPFileRowsBL1, Definition.SPFileRowsBL2
            };

            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Transaction = this.TransactionInstance;
                foreach (ITableDescriptorView rowsTable in rowsTables)
                {
                    DeleteStatement deleteRows = new DeleteStatement(rowsTable.DBName);
                    deleteRows.ClausesList.AddIn(BinaryLogicalOperators.None, Definition.SPFileHead_SupplyProgr.DBName, selectStatement);
                    cmd.SetStatement(deleteRows, this.ConnectionInstance);
                    cmd.ExecuteNonQuery();
                }

                DeleteStatement deleteHead = new DeleteStatement(Definition.SPFileHead.DBName);
                deleteHead.ClausesList.AddGenericClause(BinaryLogicalOperators.None, cl);
                cmd.SetStatement(deleteHead, this.ConnectionInstance);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
