/*
 * Business rules for dynamic tables bound to a session: deleting row groups through the data
 * layer, and building a new virtual table from an ADO.NET DataTable. Copying a table takes two
 * steps in fixed order. First, CreateVirtualTableSchemaFromTable saves a VTABLE definition whose
 * columns are inferred from the source. Then the private overload opens that table by its id,
 * copies the matching column values row by row and saves the data. In both creation steps a caught
 * exception becomes a false result plus a message in the given EADocMessageManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace System.Data.EADynamicTables
{
    public class EADynTableManagement_BR : BelriVel.Framework.ESAHRFWKCompatibility.SessionInfoObject
    {
        /// <summary>
        /// Data-layer object built in the constructor with the same session; every row-group
        /// removal goes through it.
        /// </summary>
        private EADynTableManagement_DL myDL ;
        public EADynTableManagement_BR(BelriVel.Framework.Authentication.SessionInfo sessionInfo)
            : base(sessionInfo)
        {
           myDL = new EADynTableManagement_DL( sessionInfo);
        }

        /// <summary>
        /// Tries every id even after a failure, and returns true only if each removal succeeded. An
        /// empty array returns true, and a null array throws NullReferenceException at the foreach.
        /// </summary>
        public bool RemoveRowsByRowGroupIds(BelriVel.Framework.BaseTypes.AlrilixGuid[] rowsToRemove, ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
        {
            bool result = true;
            foreach (BelriVel.Framework.BaseTypes.AlrilixGuid item in rowsToRemove)
                if (!RemoveRowsByRowGroupId(item, messageManager))
                    result = false;
            return(result);
        }
        /// <summary>
        /// Turns the data layer's error code into a bool; only EADataLayerErrors.NoError counts as
        /// success.
        /// </summary>
        public bool RemoveRowsByRowGroupId(BelriVel.Framework.BaseTypes.AlrilixGuid rowToRemove, ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
        {
            ALRILIX.EATools.ErrorClasses.EADataLayerErrors retval =myDL.RemoveRowsByRowGroupId(rowToRemove, messageManager);
            return(retval == ALRILIX.EATools.ErrorClasses.EADataLayerErrors.NoError);
        }

        public bool          CreateVirtualTableFromTable<T>(string tableName, string tableDescription, DataTable sourceDataTable, out int vTableId,
                                                            ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
        {
            // If the source already has a CDAZI column, its values are copied as they are;
            // otherwise the overload below sets CDAZI to 0 in every new row.
            bool cdaziCopied = sourceDataTable.Columns.Contains("CDAZI");
            return(CreateVirtualTableFromTable<T>(cdaziCopied, 0, tableName, tableDescription, sourceDataTable, out vTableId, messageManager));
        }

        private bool       CreateVirtualTableFromTable<T>(bool cdaziCopied, int cdAzi, string tableName, string tableDescription, DataTable sourceDataTable, out int vTableId,
                                                            ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
        {
            // Set before the try so the out parameter is assigned on every path; it becomes the
            // new table's id once the schema step succeeds, even if the data copy later fails.
            vTableId = 0;
            try
            {
                bool retval = CreateVirtualTableSchemaFromTable<T>(tableName, tableDescription, sourceDataTable, out vTableId, messageManager);
                if (!retval)
                    return(false);
             
                EADynTable<T> workingTable = new EADynTable<T>(CurrentSessionInfo, vTableId);
                workingTable.SetCurrentSchema(0);
                // Only names present in both the new table and the source are copied, so extra
                // columns on either side are ignored. The list is built once and reused for every
                // row.
                List<string> columnNameControl = new List<string>();
                foreach (DataColumn dataColumn in workingTable.Columns)
                    if (sourceDataTable.Columns.Contains(dataColumn.ColumnName))
                        columnNameControl.Add(dataColumn.ColumnName);
                
                DataRow newRow;
                foreach (DataRow row in sourceDataTable.Rows)
                {
                    newRow = workingTable.NewRow();
                    foreach (string columnName in columnNameControl)
                        newRow[columnName] = row[columnName];
                    // When the source has no CDAZI, this assignment needs a CDAZI column in the
                    // new table; the value is cdAzi, which the public overload passes as 0.
                    if (!cdaziCopied)
                        newRow["CDAZI"] = cdAzi;
                    workingTable.Rows.Add(newRow);
                }
                // The result of SaveData becomes the method's result.
                return(workingTable.SaveData());
              }
            catch (Exception ex)
            {
                // Uses the same message key as the schema step, so a failure in either step
                // reports under VTBL_CREATEVIRTUALTABLEFROMTABLE_EXCEPTION.
                messageManager.AddMessage("VTBL_CREATEVIRTUALTABLEFROMTABLE_EXCEPTION", ex);
                return(false);
            }
        }

        /// <summary>
        /// Creates and saves a VTABLE definition with one schema whose columns mirror the source
        /// columns, and outputs its TblId. On any caught failure it returns false and vTableId
        /// stays 0.
        /// </summary>
        public bool   CreateVirtualTableSchemaFromTable<T>(string tableName, string tableDescription, DataTable sourceDataTable, out int vTableId, ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
        {
            vTableId = 0;
            try
            {
                EADynTable<T> newVTable = new EADynTable<T>(base.CurrentSessionInfo, tableName,EAdTableType.VTABLE);
                EADynSchema<T> schema = new EADynSchema<T>(base.CurrentSessionInfo, newVTable);
                newVTable.Description = tableDescription;
              
                newVTable.AddSchema(schema);
                // Source columns whose names newVTable.Columns already contains are skipped. The
                // check uses the untrimmed source name.
                foreach (DataColumn dataColumn in sourceDataTable.Columns)
                    if (!newVTable.Columns.Contains(dataColumn.ColumnName))
                    {
                        // Square brackets are trimmed from both ends of the name, so [Code]
                        // becomes Code. The type comes from ConvertToAppType with the column's
                        // MaxLength, so a string column with MaxLength 100 becomes String and one
                        // with -1 becomes Text.
                        EADynCol<T> column = new EADynCol<T>(schema, dataColumn.ColumnName.Trim(new char[]{'[', ']'}), false, DataTypesConverter.ConvertToAppType(dataColumn.DataType,dataColumn.MaxLength));
                        schema.AddColumn(column);
                    }

                newVTable.SaveDefinition();
                // vTableId is assigned only after SaveDefinition returns, so an exception during
                // the save leaves it at 0.
                vTableId = newVTable.TblId;
                return(true);

            }
            catch (Exception ex)
            {
                messageManager.AddMessage("VTBL_CREATEVIRTUALTABLEFROMTABLE_EXCEPTION", ex);
                return(false);
            }
        }
    }
}
