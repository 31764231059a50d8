/*
 * Models one schema of a dynamic table: its ordered column list, its indexes, its own foreign keys
 * and the foreign keys in other schemas that point at it, all read and written through an
 * EADynSchema_DL data layer. A schema is either built in memory (taking a fresh id and optionally
 * copying columns, indexes and keys from a parent schema) or loaded by id, which reads details,
 * columns, indexes, own keys and referencing keys in that order and marks it LOADED. Edits set
 * status values on columns, indexes and keys. SaveSchema then inserts everything for a new schema
 * or writes only changed items for a loaded one, pushing new columns and index or key headers to
 * schemas that inherit from this one. Enumeration and count statement text comes from static
 * delegates bound once per T.
 */
using System;
using System.Collections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using System.Data.SqlClient;
using System.Data;
using ALRILIX.EATools.ErrorClasses;
using System.Data.EADynamicTables.Exceptions;
using System.Runtime.Remoting.Messaging;
using BelriVel.Framework.Authentication;
using System.Data.EADynamicTables.IMethodsInterfaces;
using System.Security.Policy;
using System.Runtime.InteropServices.ComTypes;

namespace System.Data.EADynamicTables
{
    //*********************************************************************************************
    public class EADynSchema<T> : BelriVel.Framework.ESAHRFWKCompatibility.SessionInfoObject
    //*********************************************************************************************
    {
        public const string GetStatementCounterMethodName = "GetStatementCounter";
        /// <summary>
        /// Shared by every instance for the same T; bound by LoadExternalMethods and called through
        /// GetStatementEnum and GetStatementCounter.
        /// </summary>
        private static IMethodsInterfaces.GetStatementEnumeratorDelegate<T> getStatementEnum;
        private static IMethodsInterfaces.GetStatementCounterDelegate<T> getStatementCounter;
        /// <summary>
        /// Runs once per closed generic type, so the delegates are bound before any instance can
        /// ask for statement text.
        /// </summary>
        static EADynSchema()
        {
            LoadExternalMethods();
        }
        //*****************************************************************************************
        //*** FIELDS **********************************************************************+*******
        private enum DBStatus { NEW, LOADED };
        private EADynSchema_DL schemaDL;
        private ArrayList columnsList;
        /// <summary>
        /// Holds columns taken out by RemoveColumn until UpdateSchema erases their stored data;
        /// both save paths clear it.
        /// </summary>
        private ArrayList removedColums = new ArrayList();
        private EADynTable<T> parentTable = null;
        private int parentTableId = 0;
        private int schemaId;
        /// <summary>
        /// Null means no parent schema; the ParentSchemaId setter turns any negative value into
        /// null.
        /// </summary>
        private AlrilixInt parentSchemaId;
        private EADynSchema<T> parentSchema = null;
        private string description;
        /// <summary>
        /// Cached statement text used only for VTABLE tables; both save paths reset stmEnum to null
        /// so it is rebuilt from the saved columns.
        /// </summary>
        private string stmEnum = null;
        private string stmCounter = null;
        private ArrayList schemaIndexes;
        private ArrayList schemaForKeys;
        /// <summary>
        /// Keys declared in other schemas whose destination is this schema;
        /// CheckDeletingRowConsistency consults them before a row is deleted.
        /// </summary>
        private ArrayList referencedForKeys;
        private DBStatus dbStatus = DBStatus.NEW;
        private bool _recalcNewColOnInsert = true;

        //*****************************************************************************************
        //*** COSTRUCTOR & INITIALIAZER FUNCTIONS *****************************************************
        private EADynSchema(BelriVel.Framework.Authentication.SessionInfo sessionInfo) : base(sessionInfo)
        {
            columnsList = new ArrayList();
            schemaIndexes = new ArrayList();
            schemaForKeys = new ArrayList();
            referencedForKeys = new ArrayList();
            dbStatus = DBStatus.NEW;

            schemaDL = new EADynSchema_DL(sessionInfo);

        }

        //*****************************************************************************************
        public EADynSchema(BelriVel.Framework.Authentication.SessionInfo sessionInfo, EADynTable<T> parentTable) : this(sessionInfo)
        {
            this.ParentTable = parentTable;
            this.parentSchemaId = null;
            // Passing null through the setter only clears parentSchemaId, so no columns are copied
            // here.
            this.ParentSchema = null;
            schemaId = 0;
            if (parentTable.DynamicSchemas.Count > 0)
                foreach (EADynSchema<T> sch in parentTable.DynamicSchemas)
                    if (sch.schemaId >= schemaId) schemaId = sch.schemaId + 1;

            dbStatus = DBStatus.NEW;
        }

        //*****************************************************************************************
        public EADynSchema(BelriVel.Framework.Authentication.SessionInfo sessionInfo, EADynTable<T> parentTable, EADynSchema<T> parentSchema) : this(sessionInfo, parentTable)
        {
            if (parentSchema != null)
                this.ParentSchema = parentSchema;
            dbStatus = DBStatus.NEW;
        }

        //*****************************************************************************************
        public EADynSchema(BelriVel.Framework.Authentication.SessionInfo sessionInfo, EADynTable<T> parentTable, int schemaId) : this(sessionInfo)
        {
            this.schemaId = schemaId;
            this.parentTable = parentTable;
            this.parentTableId = parentTable.TblId;

            schemaDL.GetSchemaDetails(parentTableId, this.schemaId);
            if (schemaDL.Tables[0] == null || schemaDL.Tables[0].Rows.Count == 0) throw new EATblSchemaNotFoundException(message: "TblId: " + parentTableId + "schemaId: " + schemaId);
            DataRow schemaRow = schemaDL.Tables[0].Rows[0];
            // A null ParentSchemaID becomes -1, which the setter maps to null (no parent).
            this.ParentSchemaId = (schemaRow["ParentSchemaID"] != DBNull.Value ? (int)schemaRow["ParentSchemaID"] : -1);
            this.description = (schemaRow["Description"] != DBNull.Value ? ((string)schemaRow["Description"]).Trim() : null);
            
            
            schemaDL.GetSchemaColums(parentTableId, this.schemaId);
            if (schemaDL.Tables[0] == null && schemaDL.Tables[0].Rows.Count == 0) throw new EATblSchemaColumnsNotFound(message: "TblId: " + parentTableId + "schemaId: " + schemaId);
            this.columnsList = new ArrayList(schemaDL.Tables[0].Rows.Count);

            // Columns go through AddColumn, so fixed columns are placed ahead of non-fixed ones
            // and duplicate names throw; stored COLIDs are non-zero in normal data and are
            // therefore kept.
            foreach (DataRow row in schemaDL.Tables[0].Rows)
            {
                string colName = ((string)row["COLNAME"]).Trim();
                short colNumber = (short)row["COLNUM"];
                short colType = (short)row["COLTYPE"];
                short cLen = (short)row["COLLEN"];
                short cScale = (short)row["COLSCALE"];
                bool nullable = Convert.ToBoolean(row["NULLABLE"]);
                bool fixedCol = Convert.ToBoolean(row["FIXED"]);
                string desc = (row["DESCRIPTION"] != DBNull.Value ? ((string)row["DESCRIPTION"]).Trim() : "");
                int colId = (int)row["COLID"];
                EADynCol<T> dClmn = new EADynCol<T>(this, colId, colNumber, colName, fixedCol, colType, nullable, cLen, cScale, desc);
                this.AddColumn(dClmn);
            }
            // Index rows come one per index column; a change of INDEXID starts a new index, so
            // rows must arrive grouped by index. Example: INDEXID 5, 5, 7 gives two indexes with
            // two and one columns.
            if (schemaDL.GetSchemaIndexes(parentTableId, this.schemaId) != EADataLayerErrors.NoError)
                throw new EATblSchemaIndexesExtractingException();
            {
                int currentIndexId = -1;
                schemaIndexes = new ArrayList(schemaDL.Tables[0].Rows.Count);
                EADynIndex<T> currentIndex = null;
                foreach (DataRow indexesRow in schemaDL.Tables[0].Rows)
                {
                    if (currentIndexId != (int)indexesRow["INDEXID"])
                    {
                        currentIndexId = (int)indexesRow["INDEXID"];
                        currentIndex = new EADynIndex<T>(sessionInfo, this, (int)indexesRow["INDEXID"], (string)indexesRow["INDEXNAME"], Convert.ToBoolean(indexesRow["PRIMARYKEY"]));
                        currentIndex.Description = indexesRow["DESCRIPTION"] != DBNull.Value ? ((string)indexesRow["DESCRIPTION"]).Trim() : "";
                        AddIndex(currentIndex);
                    }
                    EADynCol<T> indexCol = GetColumn((int)indexesRow["COLID"]);
                    currentIndex.AddIndexColum(indexCol);
                    // AddIndex marks the index INSERTED; resetting to UNCHANGED keeps a later save
                    // from writing a loaded index again.
                    currentIndex.IndexStatus = EAIndexStatus.UNCHANGED;
                }

                // Outgoing keys use the same grouping, here by FKEYID, with one source and
                // destination column pair per row.
                if (schemaDL.GetSchemaForeignKeys(parentTableId, this.schemaId) != EADataLayerErrors.NoError)
                    throw new EATblSchemaForeignKeyLoadingException();
                {
                    int currentFKeyId = -1;
                    schemaForKeys = new ArrayList(schemaDL.Tables[0].Rows.Count);
                    EADynFKey<T> currentFKey = null;
                    foreach (DataRow fKeyRow in schemaDL.Tables[0].Rows)
                    {
                        if (currentFKeyId != (int)fKeyRow["FKEYID"])
                        {
                            currentFKeyId = (int)fKeyRow["FKEYID"];
                            currentFKey = new EADynFKey<T>(sessionInfo, currentFKeyId, (string)fKeyRow["FKEYNAME"], this, (int)fKeyRow["DSTTABLEID"], (int)fKeyRow["DSTSCHEMAID"]);
                            AddForeignKey(currentFKey);
                        }
                        currentFKey.AddColumnsConstrain((int)fKeyRow["SRCCOLID"], (int)fKeyRow["DSTCOLID"]);
                        currentFKey.FKeyStatus = EAIndexStatus.UNCHANGED;
                    }

                    // Incoming keys need their source schema, so each new key loads the source
                    // table and its schemas; the table object is reused while consecutive keys
                    // share SRCTBLID.
                    if (schemaDL.GetSchemaOutForeignKeys(parentTableId, this.schemaId) != EADataLayerErrors.NoError)
                        throw new EATblSchemaForeignKeyLoadingException();
                    referencedForKeys = new ArrayList(schemaDL.Tables[0].Rows.Count);
                    currentFKeyId = -1;

                    referencedForKeys = new ArrayList(schemaDL.Tables[0].Rows.Count);
                    EADynSchema<T> srcSchema = null;
                    EADynTable<T> srcTable = null;
                    currentFKey = null;
                    foreach (DataRow fKeyRow in schemaDL.Tables[0].Rows)
                    {
                        if (currentFKeyId != (int)fKeyRow["FKEYID"])
                        {
                            currentFKeyId = (int)fKeyRow["FKEYID"];
                            var srcTblId = (int)fKeyRow["SRCTBLID"];
                            var srcSchemaId = (int)fKeyRow["SRCSCHEMAID"];
                            if (srcTable is null || srcTable.TblId != srcTblId)
                            {
                                srcTable = new EADynTable<T>(base.CurrentSessionInfo, srcTblId);
                                srcTable.EnsureSchemasLoaded();
                            }
                            srcSchema = srcTable.GetSchema(srcSchemaId);
                            currentFKey = new EADynFKey<T>(
                                base.CurrentSessionInfo, 
                                currentFKeyId, 
                                (string)fKeyRow["FKEYNAME"], 
                                srcSchema, 
                                (int)fKeyRow["DSTTABLEID"], 
                                (int)fKeyRow["DSTSCHEMAID"]);
                            AddReferencedForeignKey(currentFKey);
                        }
                        // A column pair that is already on the key raises
                        // EAFKColumnsCoupleAlreadyInserted, which is swallowed so repeated pairs
                        // do not abort the load.
                        try
                        {
                            currentFKey.AddColumnsConstrain((int)fKeyRow["SRCCOLID"], (int)fKeyRow["DSTCOLID"]);
                            currentFKey.FKeyStatus = EAIndexStatus.UNCHANGED;
                        }
                        catch (EAFKColumnsCoupleAlreadyInserted eeex)
                        {
                            //è normale(tuttavia in un aggiornamento non mi preoccupo
                        }
                    }
                    // Only reached when every fetch succeeded; a load that throws part-way leaves
                    // the object NEW.
                    dbStatus = DBStatus.LOADED;
                }
            
            }
                                                
        }
        /// <summary>
        /// When true, InsertSchemaColumn gives each non-fixed column a fresh id from NewColId just
        /// before writing it.
        /// </summary>
        public bool RecalcNewColOnInsert
        {
            get { return this._recalcNewColOnInsert; }
            set { this._recalcNewColOnInsert = value; }
        }


       /// <summary>
       /// True whenever the parent table type is anything other than VTABLE; while true, the parent
       /// setter, column removal by id, saving and Remove all throw.
       /// </summary>
       public bool VirtualSchema
        {
            get
            {
                var retVal = parentTable.TableType != EAdTableType.VTABLE;
                return retVal;
            }
        }
        //*****************************************************************************************
        public int SchemaId
        {
            get { return schemaId; }
            set { schemaId = value; }
        }
        /// <summary>
        /// Setting a negative value stores null, so -1 from the loading constructor means "no
        /// parent".
        /// </summary>
        public AlrilixInt ParentSchemaId
        {
            get { return parentSchemaId; }
            set
            {
                parentSchemaId = value;
                if (value < 0) parentSchemaId = null;
            }
        }

        /// <summary>
        /// The getter loads the parent from the store with parentSchemaId the first time no parent
        /// object is cached and keeps it afterwards.
        /// </summary>
        public EADynSchema<T> ParentSchema
        {
            get
            {
                if (parentSchema == null && parentSchemaId >= 0)
                    parentSchema = new EADynSchema<T>(base.CurrentSessionInfo, parentTable, (int)parentSchemaId);
                return parentSchema;
            }
            // Drops this schema's leading fixed columns, then inserts clones of all the parent's
            // columns at the front, keeping their ColIds and order (walking backwards and
            // inserting at 0). Example: parent [A, B], this [F, X] with F fixed gives [A, B, X].
            // Indexes and keys are cloned through AddIndex and AddForeignKey, which mark them
            // INSERTED and throw on duplicates.
            set
            {
                if (value != null)
                {
                    if (VirtualSchema) throw new EAParentSchemaSetNotAvailable();
                    parentSchemaId = value.schemaId;
                    while (this.columnsList.Count > 0 && ((EADynCol<T>)columnsList[0]).FixedColumn)
                        this.columnsList.RemoveAt(0);
                    int colId = this.NewColId;

                    for (int ii = value.columnsList.Count - 1; ii >= 0; ii--)
                    {
                        EADynCol<T> col = (EADynCol<T>)value.columnsList[ii];
                        EADynCol<T> cloned = col.Clone(col.ColId, true);
                        this.columnsList.Insert(0, cloned);
                    }

                    foreach (EADynIndex<T> idx in value.SchemaIndexes)
                    {
                        EADynIndex<T> cloned = idx.Clone(this);
                        AddIndex(cloned);
                    }

                    foreach (EADynFKey<T> fk in value.SchemaForeingKeys)
                    {
                        EADynFKey<T> cloned = fk.Clone(this);
                        AddForeignKey(cloned);
                    }
                }
                else parentSchemaId = null;
            }
        }
        //*****************************************************************************************
        public EADynTable<T> ParentTable
        {
            get { return parentTable; }
            // Needs a non-null table because TblId is read to keep parentTableId in step.
            set { parentTable = value; parentTableId = parentTable.TblId; }
        }

        //*****************************************************************************************
        public int ParentTableId
        {
            get { return parentTableId; }
        }
        //*****************************************************************************************
        public string Description
        {
            // An empty or null description falls back to "schema" plus the id, e.g. "schema3", and
            // that value is stored.
            get { if (description == null || description == "") description = "schema" + schemaId; return description; }
            set { description = value.Trim(); }
        }
        //*****************************************************************************************
        public string StmEnum
        {
            get
            {
                var tableType = this.parentTable.TableType;
                switch (tableType)
                {
                    case EAdTableType.VTABLE:
                        {
                            if (stmEnum == null)
                            {
                                if (columnsList == null || columnsList.Count == 0) return "";
                                stmEnum = this.GetStatementEnum(false, columnsList, parentTable.AzBased);
                            }
                            return stmEnum;
                        }
                    default:
                        {
                            return this.parentTable.EnumStatement;
                        }
                }
            }
        }
        //*****************************************************************************************
        public string StmCounter
        {
            get
            {
                var tableType = this.parentTable.TableType;
                switch (tableType)
                {
                    case EAdTableType.VTABLE:
                        {

                            if (stmCounter == null)
                                stmCounter = this.GetStatementCounter(columnsList, true);
                            return stmCounter;
                        }
                    default:
                        {
                            return parentTable.CountStatement;
                        }
                }
            }
        }

        //*****************************************************************************************
        public string GetStatementEnum(bool rowIdGrouped, ArrayList columnToCalc, bool cdAziBased)
        {
            return EADynSchema<T>.getStatementEnum(
                rowIdGrouped,
                this,
                columnToCalc,
                parentTable.GetStringCharIdentifier,
                cdAziBased
            );
        }
        //*****************************************************************************************
        public string GetStatementCounter(
            ArrayList columnToCalc,
            bool cdAziBased
        )
        {
            return EADynSchema<T>.getStatementCounter(
                this,
                columnToCalc,
                parentTable.GetStringCharIdentifier,
                cdAziBased
            );
        }

        //*****************************************************************************************
        public ArrayList SchemaIndexes
        {
            get { return schemaIndexes; }
        }

        //*****************************************************************************************
        public ArrayList SchemaForeingKeys
        {
            get { return schemaForKeys; }
        }

        //*****************************************************************************************
        public ArrayList SchemaReferredToForeingKeys
        {
            get { return referencedForKeys; }
        }

        /// <summary>
        /// Non-fixed columns go to the end; fixed ones go before the first column that is non-fixed
        /// or numbered at or above theirs. A ColId of 0 marks a new column: it takes an id from
        /// NewColId and status INSERTED. The name check here is case-sensitive, unlike
        /// CheckSchemaConsistency.
        /// </summary>
        public void AddColumn(EADynCol<T> columnToAdd)
        {
            int idx = this.columnsList.Count;
            if (!columnToAdd.FixedColumn)
            {
                if (columnToAdd.ColId == 0)
                {
                    columnToAdd.ColId = NewColId;
                    columnToAdd.ColumnStatus = EAColumnStatus.INSERTED;
                }
                // A non-fixed column numbered 0 takes the last column's number plus one, e.g. last
                // 4 gives 5; in an empty list it keeps 0.
                if (columnToAdd.ColumnNumber == 0 && columnsList.Count > 0) columnToAdd.ColumnNumber = (short)(((EADynCol<T>)columnsList[columnsList.Count - 1]).ColumnNumber + 1);
            }
            else
            {
                // The idx == Count test keeps only the first match. Example: [F0 fixed, F2 fixed,
                // N non-fixed] plus a fixed column numbered 1 stops at F2, giving position 1.
                for (int ii = 0; ii < columnsList.Count; ii++)
                {
                    var curColumn = (EADynCol<T>)columnsList[ii];
                    if (curColumn.ColumnNumber >= columnToAdd.ColumnNumber || (!curColumn.FixedColumn))
                        if (idx == this.columnsList.Count)
                            idx = ii;
                }
                if (columnToAdd.ColId == 0)
                {
                    columnToAdd.ColId = NewColId;
                    columnToAdd.ColumnStatus = EAColumnStatus.INSERTED;
                }
            }
            foreach (var nextColumn in this.columnsList)
            {
                if (((EADynCol<T>)nextColumn).ColumnName == columnToAdd.ColumnName)
                {
                    throw new Exception("Adding duplicate column name not allowed");
                }

            }
            columnsList.Insert(idx, columnToAdd);
        }

        //*****************************************************************************************
        //restituisce il numero della colonna per sapere l'indice delle colonne dipendenti da alterare (chiavi,viste ecc)
        public short AlterColumn(EADynCol<T> columnModified, string columnNamePrec)
        {
            short columnIndex = 0;
            foreach (EADynCol<T> clmn in columnsList)
            {
                if (clmn.ColumnName == columnNamePrec)
                {
                    columnIndex = clmn.ColumnNumber;
                    break;
                }
            }
            columnModified.ColId = ((EADynCol<T>)columnsList[columnIndex]).ColId;
            if (columnModified.ColumnStatus < EAColumnStatus.INSERTED) columnModified.ColumnStatus = EAColumnStatus.UPDATED;
            columnModified.ColumnNumber = columnIndex;
            columnsList[columnIndex] = columnModified;
            return columnIndex;
        }

        //*****************************************************************************************
        public void RemoveColumn(string columnNameToRemove)
        {
            EADynCol<T> colToRemove = GetColumn(columnNameToRemove);
            RemoveColumn(colToRemove);
        }
        //*****************************************************************************************
        public void RemoveColumn(int columnToRemove)
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            EADynCol<T> colToRemove;
            try { colToRemove = GetColumn(columnToRemove); }
            catch (EAColumnNotFoundException) { return; }
            RemoveColumn(colToRemove);
        }
        //*****************************************************************************************        
        public void RemoveColumn(EADynCol<T> colToRemove)
        {
            foreach (EADynIndex<T> curIndex in schemaIndexes)
                foreach (EADynCol<T> col in curIndex.IndexColumns)
                    if (col.ColId == colToRemove.ColId)
                        throw new EAIndexedColumnsCouldnBeRemovedException("INDEX INTERESTED: " + curIndex.IndexName);

            if (colToRemove.FixedColumn) throw new EAFixedColumnRemoveNotAllowedException();
            foreach (EADynCol<T> col in columnsList) if (col.ColumnNumber > colToRemove.ColumnNumber) col.ColumnNumber--;
            columnsList.Remove(colToRemove);
            colToRemove.ColumnStatus = EAColumnStatus.DELETED;
            removedColums.Add(colToRemove);
        }

        //*****************************************************************************************
        public EADynCol<T> GetColumn(int columnToGet)
        {
            int colN = 0;
            EADynCol<T> gCol = null;
            foreach (EADynCol<T> col in columnsList)
            {
                if (col.ColId == columnToGet)
                {
                    colN++;
                    gCol = col;
                }
            }
            if (colN == 0) throw new EAColumnNotFoundException("Column searched: " + columnToGet);
            if (colN > 1) throw new EAMoreThanOneColumnFoundedColIdSearchException("Column searched: " + columnToGet + " founded columns number:" + colN);
            return gCol;
        }

        //*****************************************************************************************
        public EADynCol<T> GetColumn(string columnNameToGet)
        {
            foreach (EADynCol<T> col in columnsList)
            {
                if (col.ColumnName == columnNameToGet)
                {
                    return col;
                }
            }
            throw new EAColumnNotFoundException();
        }

        public bool ColumnExist(string columnNameToGet)
        {
            foreach (EADynCol<T> col in columnsList)
            {
                if (col.ColumnName == columnNameToGet)
                {
                    return true;
                }
            }
            return false;
        }

        //********************************************************************************************
        public ArrayList ColumnsList
        {
            get { return columnsList; }
        }

        /// <summary>
        /// True when some schema of the same table names this one as its parent.
        /// </summary>
        public bool HineritedSchema
        {
            get
            {
                foreach (EADynSchema<T> sch in parentTable.DynamicSchemas)
                    if (sch.parentSchemaId.Equals(schemaId)) return true;
                return false;
            }
        }

        /// <summary>
        /// Reads the stored maximum on every access, so two reads with no insert in between return
        /// the same id.
        /// </summary>
        public int NewColId
        {
            get
            {
                return schemaDL.GetMaxColId() + 1;
            }
        }
        //*****************************************************************************************        
        private void UpdateSchemaColumn(EADynCol<T> newColumnData)
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            if (schemaDL.UpdateSchemaColumnDetails(schemaId, parentTableId, newColumnData.ColumnName, newColumnData.ColumnNumber, (short)newColumnData.ColumnType, newColumnData.ColumnLenght, newColumnData.ColumnScale, newColumnData.AllowDBNull, newColumnData.Description, newColumnData.ColId) != EADataLayerErrors.NoError)
                throw new EAUpdateSchemaColumnDetailsException();
            newColumnData.ColumnStatus = EAColumnStatus.UNCHANGED;
        }
        /// <summary>
        /// After the column row is written, each schema of the table whose parent is this one gets
        /// a clone with the same ColId and status INSERTED and is updated at once, which repeats
        /// the step for its own children.
        /// </summary>
        private void InsertSchemaColumn(EADynCol<T> newColumnData)
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            //Column id is recalculated only for non fixed columns when RecalcNewColOnInsert is set
            if (!newColumnData.FixedColumn && this.RecalcNewColOnInsert)
                newColumnData.ColId = NewColId;
            if (schemaDL.InsertSchemaColumnDetails(schemaId, parentTableId, newColumnData.ColumnName, newColumnData.ColumnNumber, newColumnData.ColumnType, newColumnData.ColumnLenght, newColumnData.ColumnScale, newColumnData.AllowDBNull, newColumnData.FixedColumn, newColumnData.Description, newColumnData.ColId, newColumnData.DefaultValue) != EADataLayerErrors.NoError)
                throw new EAInsertSchemaColumnDetailsException();
            // se la tabella eredita alias dovrei fare un update delle tabelle che ereditano
            foreach (EADynSchema<T> sch in parentTable.DynamicSchemas)
            {
                if (sch.ParentSchemaId.Equals(schemaId))
                {
                    EADynCol<T> iCol = newColumnData.Clone(newColumnData.ColId, true);
                    iCol.ColumnStatus = EAColumnStatus.INSERTED;
                    sch.AddColumn(iCol);
                    sch.UpdateSchema();
                }
            }
            newColumnData.ColumnStatus = EAColumnStatus.UNCHANGED;
        }
        //*****************************************************************************************
        public void SaveSchema()
        {
            CheckSchemaConsistency();
            if (dbStatus == DBStatus.NEW) RecordSchema(); else UpdateSchema();
        }

        /// <summary>
        /// Compares each column with every later one, ignoring case, so "Code" and "CODE" throw.
        /// </summary>
        private void CheckSchemaConsistency()
        {
            foreach (EADynCol<T> clmn in columnsList)
            {
                int idxNr = columnsList.IndexOf(clmn);
                for (int ii = idxNr + 1; ii < columnsList.Count; ii++)
                {
                    var nextColumn = (EADynCol<T>)columnsList[ii];
                    if (clmn.ColumnName.Equals(nextColumn.ColumnName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        throw new Exception("Duplicated column name founded.");
                    }
                }
            }
        }
        //*****************************************************************************************
        public void RecordSchema()
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            if (schemaDL.InsertSchemaDetails(schemaId, parentTableId, parentSchemaId, description, this.StmEnum) != EADataLayerErrors.NoError)
                throw new EAInsertSchemaDetailsException();
            dbStatus = DBStatus.LOADED;
            foreach (EADynCol<T> clmn in columnsList) InsertSchemaColumn(clmn);
            stmEnum = null;
            schemaDL.UpdateSchemaStatement(schemaId, parentTableId, StmEnum);
            foreach (EADynIndex<T> idx in schemaIndexes)
                if (idx.IndexStatus != EAIndexStatus.UNCHANGED) idx.SaveIndex();
            foreach (EADynFKey<T> fKey in SchemaForeingKeys)
                if (fKey.FKeyStatus != EAIndexStatus.UNCHANGED) fKey.SaveFKey();

            // When a schema record is reloaded from db the list is empty
            removedColums.Clear();
        }
        //*****************************************************************************************               
        public void UpdateSchema()
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            if (schemaDL.UpdateSchemaDetails(schemaId, parentTableId, parentSchemaId, description, StmEnum) != EADataLayerErrors.NoError)
                throw new EAUpdateSchemaDetailsException();
            foreach (EADynCol<T> colToRemove in removedColums)
            {
                if (colToRemove.ColumnStatus != EAColumnStatus.INSERTED)
                    schemaDL.EraseColumnData(colToRemove.ColId, parentTableId);
            }
            removedColums.Clear();
            foreach (EADynCol<T> clmn in columnsList)
            {
                switch (clmn.ColumnStatus)
                {
                    case EAColumnStatus.INSERTED: InsertSchemaColumn(clmn); clmn.ColumnStatus = EAColumnStatus.UNCHANGED; break;
                    case EAColumnStatus.UPDATED: UpdateSchemaColumn(clmn); clmn.ColumnStatus = EAColumnStatus.UNCHANGED; break;
                    case EAColumnStatus.UNCHANGED: break;
                    case EAColumnStatus.DELETED: break;
                }
            }
            stmEnum = null;
            schemaDL.UpdateSchemaStatement(schemaId, parentTableId, StmEnum);
            foreach (EADynIndex<T> idx in schemaIndexes)
                if (idx.IndexStatus != EAIndexStatus.UNCHANGED) { idx.SaveIndex(); InsertIndexHeader(this, idx); }
            foreach (EADynFKey<T> idx in schemaForKeys)
                if (idx.FKeyStatus != EAIndexStatus.UNCHANGED) { idx.SaveFKey(); InsertFKeyHeader(this, idx); }
            dbStatus = DBStatus.LOADED;
        }

        //*****************************************************************************************
        private void InsertIndexHeader(EADynSchema<T> curSchema, EADynIndex<T> idxToAdd)
        {
            foreach (EADynSchema<T> sch in curSchema.parentTable.DynamicSchemas)
            {
                if (sch.ParentSchemaId.Equals(curSchema.schemaId))
                {
                    idxToAdd.SaveIndexHeader(sch);
                    InsertIndexHeader(sch, idxToAdd);
                }
            }
        }

        //*****************************************************************************************
        private void InsertFKeyHeader(EADynSchema<T> curSchema, EADynFKey<T> fKeyToAdd)
        {
            foreach (EADynSchema<T> sch in curSchema.parentTable.DynamicSchemas)
            {
                if (sch.ParentSchemaId.Equals(curSchema.schemaId))
                {
                    fKeyToAdd.SaveFKeyHeader(sch);
                    InsertFKeyHeader(sch, fKeyToAdd);
                }
            }
        }

        //*****************************************************************************************
        public void Remove()
        {
            if (VirtualSchema) throw new EASchemaFunctionNotAvailable();
            if (parentTable.DefaultSchema != null && schemaId == parentTable.DefaultSchema.schemaId) throw new EADDefaultSchemaCouldNotBeRemovedException();
            foreach (EADynIndex<T> idx in schemaIndexes)
                idx.RemoveIndex();
            schemaDL.EraseParentLink(this.schemaId);
            foreach (EADynCol<T> clmn in columnsList)
                if (!clmn.FixedColumn)
                    schemaDL.EraseColumnData(clmn.ColId, parentTableId);
            schemaDL.EraseSchemaRows(parentTableId, schemaId);
            schemaDL.EraseSchemaDetails(parentTableId, schemaId);
        }

        /// <summary>
        /// Returns the columns of the first primary-key index, or null when no index is primary.
        /// </summary>
        public DataColumn[] PrimaryKey
        {
            get
            {
                DataColumn[] primaryColumns;
                foreach (EADynIndex<T> currentIndex in schemaIndexes)
                    if (currentIndex.IsPrimaryKey)
                    {
                        primaryColumns = (DataColumn[])currentIndex.IndexColumns.ToArray(typeof(DataColumn));
                        return primaryColumns;
                    }
                return null;
            }
        }

        //*****************************************************************************************
        public void AddIndex(EADynIndex<T> indexToAdd)
        {
            foreach (EADynIndex<T> idx in schemaIndexes)
            {
                if (idx.IndexName == indexToAdd.IndexName)
                    throw new EAInsertDoubleIndexNameNotAllowed();
                if (indexToAdd.IsPrimaryKey && idx.IsPrimaryKey)
                    throw new EAPrimaryKeyAlreadyAdded();
            }
            indexToAdd.IndexStatus = EAIndexStatus.INSERTED;
            schemaIndexes.Add(indexToAdd);
        }

        /// <summary>
        /// Returns null when no index has that id; the same holds for the name and foreign-key
        /// lookups below.
        /// </summary>
        public EADynIndex<T> GetIndex(int IndexId)
        {
            foreach (EADynIndex<T> index in schemaIndexes)
                if (index.IndexId == IndexId)
                    return index;
            return null;
        }

        public EADynIndex<T> GetIndex(string indexName)
        {
            foreach (EADynIndex<T> index in schemaIndexes)
                if (index.IndexName.Equals(indexName))
                    return index;
            return null;
        }

        public EADynFKey<T> GetForeignKey(int fKeyId)
        {
            foreach (EADynFKey<T> fKey in schemaForKeys)
                if (fKey.FKeyIdx == fKeyId)
                    return fKey;
            return null;
        }

        //*****************************************************************************************
        public void RemoveIndex(int indexToRemoveId)
        {
            EADynIndex<T> delIndex = GetIndex(indexToRemoveId);
            if (delIndex.IsPrimaryKey) ((DataTable)parentTable).PrimaryKey = null;
            delIndex.RemoveIndex();
            schemaIndexes.Remove(delIndex);
        }

        //*****************************************************************************************
        public void RemoveIndex(EADynIndex<T> indexToRemove)
        {
            this.RemoveIndex(indexToRemove.IndexId);
        }

        //*****************************************************************************************
        public void RemoveForeignKey(int fKeyToRemoveId)
        {
            if (ParentSchema != null)
                foreach (EADynFKey<T> fKey in ParentSchema.SchemaForeingKeys)
                    if (fKey.FKeyIdx == fKeyToRemoveId) throw new EAFKDeleteingForeignKeyException();
            EADynFKey<T> delIndex = GetForeignKey(fKeyToRemoveId);
            delIndex.RemoveFKey();
            schemaForKeys.Remove(delIndex);
        }

        //*****************************************************************************************
        public void RemoveForeignKey(EADynFKey<T> fKeyToRemove)
        {
            RemoveForeignKey(fKeyToRemove.FKeyIdx);
        }

        //*****************************************************************************************
        public bool CheckNewRowConsistency(DataRow newRow)
        {
            return CheckRowConsistency(newRow, true);
        }

        //*****************************************************************************************
        public bool CheckUpdateRowConsistency(DataRow updateRow)
        {
            return CheckRowConsistency(updateRow, false);
        }

        //*****************************************************************************************
        public bool CheckRowConsistency(DataRow rowToCheck, bool newRow)
        {
            foreach (EADynIndex<T> idx in this.SchemaIndexes)
            {
                if (newRow)
                {
                    if (!idx.CheckNewRowIndexCompatibility(rowToCheck)) return false;
                }
                else if (!idx.CheckUpdateRowIndexCompatibility(rowToCheck)) return false;
            }
            foreach (EADynFKey<T> fKey in schemaForKeys)
            {
                if (!fKey.CheckConstraint(rowToCheck)) return false;
            }
            return true;
        }
        /// <summary>
        /// A true result from any referencing key's CheckFKOutConstraint blocks the delete and
        /// returns false.
        /// </summary>
        public bool CheckDeletingRowConsistency(DataRow deletingRow)
        {
            foreach (EADynFKey<T> fKey in referencedForKeys)
                if (fKey.CheckFKOutConstraint(this, deletingRow)) return false;
            return true;
        }

        /// <summary>
        /// Keys are unique by FKeyIdx; each added key is marked INSERTED until a load or save
        /// resets it.
        /// </summary>
        public void AddForeignKey(EADynFKey<T> foreignKey)
        {
            foreach (EADynFKey<T> fKey in schemaForKeys)
            {
                if (fKey.FKeyIdx == foreignKey.FKeyIdx) throw new EAFKAlreadyAddedException();
            }
            foreignKey.FKeyStatus = EAIndexStatus.INSERTED;
            schemaForKeys.Add(foreignKey);
        }

        /// <summary>
        /// Same uniqueness rule as AddForeignKey, for keys that point at this schema; used only
        /// while loading.
        /// </summary>
        private void AddReferencedForeignKey(EADynFKey<T> refForeignKey)
        {
            foreach (EADynFKey<T> fKey in referencedForKeys)
            {
                if (fKey.FKeyIdx == refForeignKey.FKeyIdx) throw new EAFKAlreadyAddedException();
            }
            refForeignKey.FKeyStatus = EAIndexStatus.INSERTED;
            referencedForKeys.Add(refForeignKey);
        }

        /// <summary>
        /// Keeps the data layer on the same session as the schema, so later reads and writes use
        /// the new session.
        /// </summary>
        protected override void SetCurrentSessionInfo(BelriVel.Framework.Authentication.SessionInfo value)
        {
            base.SetCurrentSessionInfo(value);
            this.schemaDL.CurrentSessionInfo = value;
        }

        /// <summary>
        /// The null checks make it bind each delegate only once, even if called again.
        /// </summary>
        private static void LoadExternalMethods()
        {
            if (getStatementEnum == null)
                getStatementEnum = EAGenericDBMethod.StatementGenerator<T>.GetStatementEnum;
            if (getStatementCounter == null)
                getStatementCounter = EAGenericDBMethod.StatementGenerator<T>.GetStatementCounter;
        }

        /// <summary>
        /// Static helpers open their own data layer per call and need no schema instance.
        /// </summary>
        public static bool ExistColumnId(BelriVel.Framework.Authentication.SessionInfo sessionInfo, int colId)
        {
            var ds = new EADynSchema_DL(sessionInfo);
            return ds.ExistColumnId(colId);
        }
        public static int ReserveNewColumnId(BelriVel.Framework.Authentication.SessionInfo sessionInfo)
        {
            var ds = new EADynSchema_DL(sessionInfo);
            return ds.ReserveNewColumnId();
        }

    }
}
