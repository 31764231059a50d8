/*
 * Reads and writes the stored description of dynamic tables in the DYND_* tables: schema header
 * rows, columns, indexes, foreign keys, row indexes and the per-row values of each column. Every
 * query is built with the SqlDom statement classes and bound to the session connection manager's
 * connection and transaction. The Get methods empty this data set's Tables, run one parameterized
 * select and add its result as the only table, named DynSchemaInformation. The insert, update and
 * delete methods mostly open myCon, execute, and close it in a finally block. Most methods turn an
 * exception into EADataLayerErrors.UnknownError, but GetMaxColId, InternalReserveNewColId and
 * ExistColumnId let it propagate. New column ids come from the lastVColIdReserved counter in
 * DYND_IDRESERVATION: ReserveNewColumnId raises it, and InsertSchemaColumnDetails pushes it up to
 * any id it stores.
 */
#region Using

using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using ALRILIX.EATools.ErrorClasses;

#endregion

namespace System.Data.EADynamicTables
{
    /// <summary>
    /// Data-layer object over the dynamic schema tables; results of the Get methods are read from
    /// the inherited Tables collection after each call, and each Get call discards what the
    /// previous one loaded.
    /// </summary>
    public class EADynSchema_DL : AlrilixDataSetSInfo
    {
        /// <summary>
        /// Name given to every loaded result table, whichever query produced it, so callers find
        /// the result under one fixed name.
        /// </summary>
        private const string m_TableName = "DynSchemaInformation";

        /// <summary>
        /// Column names of DYND_TABLESCHEMAS, which is keyed by the pair TBLID and SCHEMAID, the
        /// pair that nearly every method here filters on.
        /// </summary>
        private const string tblIdFieldName = "TBLID";
        private const string SchemaIdFieldName = "SCHEMAID";
        private const string ParentSchemaIdFieldName = "PARENTSCHEMAID";
        private const string descriptionFieldName = "DESCRIPTION";
        private const string StmEnumFieldName = "STMENUM";

        /// <summary>
        /// Column names of DYND_COLS; COLNUM orders the columns of a schema, while COLID identifies
        /// a column and links it to DYND_ROWVALUES and DYND_INDEXCOLS.
        /// </summary>
        private const string colNameFieldName = "COLNAME";
        private const string colNumFieldName = "COLNUM";
        private const string colIdFieldName = "COLID";
        private const string colTypeFieldName = "COLTYPE";
        private const string colLenFieldName = "COLLEN";
        private const string colScaleFieldName = "COLSCALE";
        private const string nullableFieldName = "NULLABLE";
        private const string fixedFieldName = "FIXED";

        /// <summary>
        /// Column names shared by DYND_INDEXES and DYND_INDEXCOLS, which are joined on INDEXID.
        /// </summary>
        private const string indexNameFieldName = "INDEXNAME";
        private const string indexIdFieldName = "INDEXID";
        private const string primaryKeyFieldName = "PRIMARYKEY";
        private const string isUniqueFieldName = "ISUNIQUE";
        private const string ascendingFieldName = "ASCENDING";

        /// <summary>
        /// Column names of DYND_FKEYS and DYND_FKEYCOLS, joined on FKEYID; FKORDER gives the
        /// position of a column pair inside one key.
        /// </summary>
        private const string fKeyIdFieldName = "FKEYID";
        private const string fKeyNameFieldName = "FKEYNAME";
        private const string srcTblIdFieldName = "SRCTBLID";
        private const string srcSchemaIdFieldName = "SRCSCHEMAID";
        private const string srcColIdFieldName = "SRCCOLID";
        private const string dstTableIdFieldName = "DSTTABLEID";
        private const string dstSchemaIdFieldName = "DSTSCHEMAID";
        private const string dstColIdFieldName = "DSTCOLID";
        private const string fkOrderFieldName = "FKORDER";

        /// <summary>
        /// Row number column of DYND_ROWS and DYND_ROWVALUES; together with TBLID it links a stored
        /// value to its row.
        /// </summary>
        private const string rowIndexFieldName = "ROWINDEX";

        /// <summary>
        /// Counter column of DYND_IDRESERVATION; every read and update here only touches rows where
        /// it is greater than zero.
        /// </summary>
        private const string lastVColIdReservedFieldName="lastVColIdReserved";

        /// <summary>
        /// Parameter names used in SET and WHERE clauses; most equal the matching field name, while
        /// TABLEID is the exception and is compared against the TBLID column.
        /// </summary>
        private const string parentSchemaIdParamName = "PARENTSCHEMAID";
        private const string descriptionParamName = "DESCRIPTION";
        private const string stmEnumParamName = "STMENUM";
        /// <summary>
        /// Differs from the field name TBLID, so a clause written as TBLID = TABLEID must get its
        /// value through this name and not through tblIdFieldName.
        /// </summary>
        private const string tableIdParamName = "TABLEID";
        private const string srcTblIdParamName = "SRCTBLID";
        private const string srcSchemaIdParamName = "SRCSCHEMAID";
        private const string schemaIdParamName = "SCHEMAID";
        private const string colNameParamName = "COLNAME";
        private const string colNumParamName = "COLNUM";
        private const string colTypeParamName = "COLTYPE";
        private const string colIdParamName = "COLID";
        private const string colLenParamName = "COLLEN";
        private const string colScaleParamName = "COLSCALE";
        private const string nullableParamName = "NULLABLE";
        private const string fixedParmName = "FIXED";


        /// <summary>
        /// Hands the session to the base class; CurrentSessionInfo, whose connection manager
        /// supplies the connection and transaction for every command here, comes from there.
        /// </summary>
        public EADynSchema_DL(SessionInfo sessionInfo)
            : base(sessionInfo)
		{
		}

		#region Get Functions

        /// <summary>
        /// Loads the schema header row for one table and schema pair; if no row matches, the result
        /// is an empty table and the method still returns NoError.
        /// </summary>
        public EADataLayerErrors GetSchemaDetails(int tblId, int schemaId)
        {
            // Cleared before the try, so after a failure Tables stays empty instead of holding an
            // older result.
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.FromsList.AddElement("DYND_TABLESCHEMAS");

                sel.SelectsList.AddField("DYND_TABLESCHEMAS", EADynSchema_DL.tblIdFieldName);
                sel.SelectsList.AddField("DYND_TABLESCHEMAS", EADynSchema_DL.SchemaIdFieldName);
                sel.SelectsList.AddField("DYND_TABLESCHEMAS", EADynSchema_DL.ParentSchemaIdFieldName);
                sel.SelectsList.AddField("DYND_TABLESCHEMAS", EADynSchema_DL.descriptionFieldName);
                sel.SelectsList.AddField("DYND_TABLESCHEMAS", EADynSchema_DL.StmEnumFieldName);

                // The fourth argument is the parameter name, which here reuses the field name
                // string; the values set below must use the same strings to bind.
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tblIdFieldName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                sel.SetParameterValue(EADynSchema_DL.tblIdFieldName, tblId);
                sel.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                // Runs the select through the helper that ensures a connection, so unlike the
                // write methods this path does not open or close myCon itself.
                AlrilixDataTable table = (AlrilixDataTable) AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                // Renamed so the result is found under the same name whatever query built it.
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);
                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                // The exception is dropped; callers only see UnknownError and an empty Tables.
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Loads every column definition of one table and schema pair from DYND_COLS, including
        /// COLID, which the update and erase methods need to address a column.
        /// </summary>
        public EADataLayerErrors GetSchemaColums(int tblId, int schemaId)
        {
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.FromsList.AddElement("DYND_COLS");

                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colNameFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colNumFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colTypeFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colLenFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colScaleFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.nullableFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.fixedFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.descriptionFieldName);
                sel.SelectsList.AddField("DYND_COLS", EADynSchema_DL.colIdFieldName);

                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tblIdFieldName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                // Sorting by COLNUM gives callers the columns in their declared order; for columns
                // numbered 3, 1 and 2 the rows come back 1, 2, 3.
                sel.OrderByList.AddElement(EADynSchema_DL.colNumFieldName, OrderTypes.Asc);

                sel.SetParameterValue(EADynSchema_DL.tblIdFieldName, tblId);
                sel.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                AlrilixDataTable table = (AlrilixDataTable) AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);
                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Loads the indexes of one table and schema pair with their columns, one result row per
        /// index column, so an index on two columns yields two rows with the same INDEXID.
        /// </summary>
        public EADataLayerErrors GetSchemaIndexes(int tblId, int schemaId)
        {
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.tblIdFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.SchemaIdFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.indexNameFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.descriptionFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.primaryKeyFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.isUniqueFieldName);
                sel.SelectsList.AddField("DYND_INDEXES", EADynSchema_DL.indexIdFieldName);
                sel.SelectsList.AddField("DYND_INDEXCOLS", EADynSchema_DL.colIdFieldName);
                sel.SelectsList.AddField("DYND_INDEXCOLS", EADynSchema_DL.ascendingFieldName);

                sel.FromsList.AddElement("DYND_INDEXES");
                // An inner join, so an index that has no row in DYND_INDEXCOLS does not appear in
                // the result at all.
                sel.FromsList.AddJoin("DYND_INDEXES", RelationsType.InnerJoin, "DYND_INDEXCOLS", new string[] { EADynSchema_DL.indexIdFieldName }, new string[] { EADynSchema_DL.indexIdFieldName });

                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tblIdFieldName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                // Sorting by INDEXID and then COLID keeps the rows of each index together, so a
                // caller can group them by watching INDEXID change.
                sel.OrderByList.AddElement("DYND_INDEXES", EADynSchema_DL.indexIdFieldName, OrderTypes.Asc);
                sel.OrderByList.AddElement("DYND_INDEXCOLS", EADynSchema_DL.colIdFieldName, OrderTypes.Asc);


                sel.SetParameterValue(EADynSchema_DL.tblIdFieldName, tblId);
                sel.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                AlrilixDataTable table = (AlrilixDataTable) AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
        }


        /// <summary>
        /// Loads the foreign keys whose source is the given table and schema, one row per column
        /// pair, with both source and destination ids.
        /// </summary>
        public EADataLayerErrors GetSchemaForeignKeys(int parentTableId, int schemaId)
        {
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.fKeyIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.fKeyNameFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.srcTblIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.srcSchemaIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.srcColIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.dstTableIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.dstSchemaIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.dstColIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.fkOrderFieldName);

                sel.FromsList.AddElement("DYND_FKEYCOLS");
                sel.FromsList.AddJoin("DYND_FKEYCOLS", RelationsType.InnerJoin, "DYND_FKEYS", new string[] { EADynSchema_DL.fKeyIdFieldName }, new string[] { EADynSchema_DL.fKeyIdFieldName });

                // The filter is on the SRC columns of DYND_FKEYS, so only keys that start from
                // this table match.
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.srcTblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.srcTblIdParamName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.srcSchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.srcSchemaIdParamName);

                sel.OrderByList.AddElement("DYND_FKEYCOLS", EADynSchema_DL.fKeyIdFieldName, OrderTypes.Asc);
                sel.OrderByList.AddElement("DYND_FKEYCOLS", EADynSchema_DL.fkOrderFieldName, OrderTypes.Asc);

                // srcTblIdFieldName and srcTblIdParamName hold the same string, as do the schema
                // pair, so these values bind to the parameters named in the clauses above.
                sel.SetParameterValue(EADynSchema_DL.srcTblIdFieldName, parentTableId);
                sel.SetParameterValue(EADynSchema_DL.srcSchemaIdFieldName, schemaId);

                AlrilixDataTable table = (AlrilixDataTable) AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Same query as GetSchemaForeignKeys but filtered on the destination side, so it returns
        /// the keys of other tables that point at the given table and schema.
        /// </summary>
        public EADataLayerErrors GetSchemaOutForeignKeys(int parentTableId, int schemaId)
        {
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.fKeyIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.fKeyNameFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.srcTblIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.srcSchemaIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.srcColIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.dstTableIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYS", EADynSchema_DL.dstSchemaIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.dstColIdFieldName);
                sel.SelectsList.AddField("DYND_FKEYCOLS", EADynSchema_DL.fkOrderFieldName);

                sel.FromsList.AddElement("DYND_FKEYCOLS");
                sel.FromsList.AddJoin("DYND_FKEYCOLS", RelationsType.InnerJoin, "DYND_FKEYS", new string[] { EADynSchema_DL.fKeyIdFieldName }, new string[] { EADynSchema_DL.fKeyIdFieldName });

                // The parameter is named SRCTBLID but is compared with DSTTABLEID; parentTableId
                // therefore matches the destination table of each key.
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.dstTableIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.srcTblIdParamName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.dstSchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.srcSchemaIdParamName);

                sel.OrderByList.AddElement("DYND_FKEYS", EADynSchema_DL.fKeyIdFieldName, OrderTypes.Asc);
                sel.OrderByList.AddElement("DYND_FKEYCOLS", EADynSchema_DL.fkOrderFieldName, OrderTypes.Asc);

                // Bound under the SRC names, which are the parameter names the DST clauses above
                // refer to.
                sel.SetParameterValue(EADynSchema_DL.srcTblIdFieldName, parentTableId);
                sel.SetParameterValue(EADynSchema_DL.srcSchemaIdFieldName, schemaId);

                AlrilixDataTable table = (AlrilixDataTable) AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Loads only the ROWINDEX values of the rows stored for one table and schema pair, not
        /// their column values.
        /// </summary>
        public EADataLayerErrors GetSchemaRows(int tblId, int schemaId)
        {
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.FromsList.AddElement("DYND_ROWS");

                sel.SelectsList.AddField("DYND_ROWS", EADynSchema_DL.rowIndexFieldName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tblIdFieldName);
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                sel.SetParameterValue(EADynSchema_DL.tblIdFieldName, tblId);
                sel.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                AlrilixDataTable table = (AlrilixDataTable)AlrilixDataUtilities.BuildDataTableEnsureConnection(sel, this.CurrentSessionInfo);
                table.TableName = EADynSchema_DL.m_TableName;

                this.Tables.Add(table);
                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
        }


        #endregion

        #region Insert Funtions

        /// <summary>
        /// Inserts the header row for a new schema of a table into DYND_TABLESCHEMAS; columns are
        /// added separately through InsertSchemaColumnDetails.
        /// </summary>
        public EADataLayerErrors InsertSchemaDetails(int schemaId, 
                                                        int tableId,
                                                        AlrilixInt parentSchemaId, 
                                                        String description,
                                                        String stmEnum)
        {
            try
            {

                InsertStatement ins = new InsertStatement("DYND_TABLESCHEMAS");

                ins.InsertsList.SetValueToField(EADynSchema_DL.tblIdFieldName, tableId);
                ins.InsertsList.SetValueToField(EADynSchema_DL.SchemaIdFieldName, schemaId);
                // parentSchemaId is stored as given; EraseParentLink later resets this column to
                // null for all children of a parent.
                ins.InsertsList.SetValueToField(EADynSchema_DL.ParentSchemaIdFieldName, parentSchemaId);
                ins.InsertsList.SetValueToField(EADynSchema_DL.descriptionFieldName, AlrilixDataUtilities.ConvertToDbStringValue(description));
                ins.InsertsList.SetValueToField(EADynSchema_DL.StmEnumFieldName, AlrilixDataUtilities.ConvertToDbStringValue(stmEnum));

                // The command runs on the connection and inside the transaction held by the
                // session connection manager, so it commits or rolls back with the caller's other
                // work.
                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(ins, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                // Opened right before execution and closed in the finally block, the same open,
                // execute, close pattern most write methods follow.
                myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                // Closes only when open, so a failure before Open does not cause a second error in
                // the finally block.
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Adds a column to a schema in two steps: it stores the column definition in DYND_COLS,
        /// then writes defaultValue as the value of that column for every row the schema already
        /// has.
        /// </summary>
        public EADataLayerErrors InsertSchemaColumnDetails(int schemaId, 
                                                            int parentTableId, 
                                                            String columnName,
                                                            short columnNumber,
                                                            EADataTypes columnType,
                                                            short columnLenght,
                                                            short columnScale,
                                                            bool nullable,
                                                            bool fixedColumn,
                                                            String description, 
                                                            int columnId,
                                                            object defaultValue)
        {
            try
            {

                // First step: the column definition; if this step fails the method returns
                // UnknownError and the back-fill below never runs.
                InsertStatement ins = new InsertStatement("DYND_COLS");

                ins.InsertsList.SetValueToField(EADynSchema_DL.tblIdFieldName, parentTableId);
                ins.InsertsList.SetValueToField(EADynSchema_DL.SchemaIdFieldName, schemaId);
                ins.InsertsList.SetValueToField(EADynSchema_DL.colNameFieldName, columnName);
                ins.InsertsList.SetValueToField(EADynSchema_DL.colNumFieldName, columnNumber);
                // The enum is stored as its short value, the same type UpdateSchemaColumnDetails
                // takes for COLTYPE.
                ins.InsertsList.SetValueToField(EADynSchema_DL.colTypeFieldName, ((short)columnType));
                ins.InsertsList.SetValueToField(EADynSchema_DL.colLenFieldName, columnLenght);
                ins.InsertsList.SetValueToField(EADynSchema_DL.colScaleFieldName, columnScale);
                ins.InsertsList.SetValueToField(EADynSchema_DL.nullableFieldName, nullable);
                ins.InsertsList.SetValueToField(EADynSchema_DL.fixedFieldName, fixedColumn);
                ins.InsertsList.SetValueToField(EADynSchema_DL.descriptionFieldName, AlrilixDataUtilities.ConvertToDbStringValue(description));
                ins.InsertsList.SetValueToField(EADynSchema_DL.colIdFieldName, columnId);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(ins, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                // Returning here skips the second try block; the finally block still closes myCon.
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }

            // Second step, run only after the definition row was written; it uses its own open,
            // execute, close cycle.
            try
            {
                // Pushes the reservation counter up to columnId if it is lower, so an id chosen by
                // the caller is not handed out again; the back-fill runs whatever this call
                // returns.
                this.InternalUpdateInsertedColId(columnId);

                SelectStatement rows = new SelectStatement();
                rows.FromsList.AddElement("DYND_ROWS");
                rows.SelectsList.AddField("DYND_ROWS", tblIdFieldName);
                rows.SelectsList.AddField("DYND_ROWS", EADynSchema_DL.rowIndexFieldName);
                // The select emits constant values next to each row: the new column id and, below,
                // the default value.
                rows.SelectsList.AddValue(columnId, colIdFieldName);
                // The default value is aliased with the name of the value column that matches
                // columnType, the same name used as the target field of the insert below.
                rows.SelectsList.AddValue(defaultValue, DataTypesConverter.DBFieldTypeName(columnType));
                rows.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblIdFieldName, CompareOperators.EqualTo, tblIdFieldName);
                rows.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, SchemaIdFieldName, CompareOperators.EqualTo, SchemaIdFieldName);
                rows.SetParameterValue(tblIdFieldName, parentTableId);
                rows.SetParameterValue(SchemaIdFieldName, schemaId);
                


                // Copies one row into DYND_ROWVALUES for each existing row of the schema; for rows
                // 0, 1 and 2 of table 7 this inserts (7, 0, columnId, default), (7, 1, columnId,
                // default) and (7, 2, columnId, default), and no rows when the schema has none.
                InsertFromSelect insRows = new InsertFromSelect("DYND_ROWVALUES");
                insRows.AddField("TBLID");
                insRows.AddField("ROWINDEX");
                insRows.AddField("COLID");
                // The target fields follow the same order as the select list above, TBLID,
                // ROWINDEX, COLID and then the typed value column, so the two lists must be
                // changed together.
                insRows.AddField(DataTypesConverter.DBFieldTypeName(columnType));
                insRows.SetSelectStatement(rows);

                AlrilixCommand commandRows = new AlrilixCommand();
                commandRows.SetStatement(insRows, this.CurrentSessionInfo.ConnectionManager.Connection);
                commandRows.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                commandRows.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Returns the highest counter value in DYND_IDRESERVATION among rows above zero, or 1 when
        /// there is none; exceptions are not caught here and reach the caller after myCon is
        /// closed.
        /// </summary>
        public int GetMaxColId()
        {
            try
            {
                SelectStatement sel = new SelectStatement();
                sel.FromsList.AddElement("DYND_IDRESERVATION");

                // MAX over the filtered rows gives a single value aliased MAXID, which
                // ExecuteScalar returns below.
                sel.SelectsList.AddMax("DYND_IDRESERVATION", EADynSchema_DL.lastVColIdReservedFieldName, "MAXID");
                sel.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, EADynSchema_DL.lastVColIdReservedFieldName, CompareOperators.GreaterThan, 0);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(sel, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                object result = command.ExecuteScalar();
                // With no row above zero, MAX yields a database null and the method falls back to
                // 1; a counter of 44 returns 44.
                if (result != null && result != System.DBNull.Value)
                    return Convert.ToInt32(result);
                else
                    return 1;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Raises the counter to newColId only when it is at or below that value, so it never moves
        /// down: a counter of 40 with newColId 45 becomes 45, while a counter of 50 stays 50.
        /// </summary>
        private EADataLayerErrors InternalUpdateInsertedColId(int newColId)
        {
            try
            {
                UpdateStatement upd = new UpdateStatement("DYND_IDRESERVATION");
                // The same parameter name is used for the new value and for the upper bound in the
                // WHERE clause, so both receive newColId.
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.lastVColIdReservedFieldName, EADynSchema_DL.lastVColIdReservedFieldName);
                // Rows at zero or below are never touched, matching the filter GetMaxColId reads
                // with.
                upd.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, EADynSchema_DL.lastVColIdReservedFieldName, CompareOperators.GreaterThan, 0);
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.lastVColIdReservedFieldName, CompareOperators.LessThanOrEqual, EADynSchema_DL.lastVColIdReservedFieldName);

                upd.SetParameterValue(EADynSchema_DL.lastVColIdReservedFieldName, newColId);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Adds one to every counter row above zero; there is no catch, so a failure reaches
        /// ReserveNewColumnId and its caller.
        /// </summary>
        private void InternalReserveNewColId()
        {
            try
            {
                UpdateStatement upd = new UpdateStatement("DYND_IDRESERVATION");
                // Builds lastVColIdReserved = lastVColIdReserved + 1 in the database, so the
                // increment is done in the database and not read into memory first.
                upd.UpdatesList.SetOperationToField(EADynSchema_DL.lastVColIdReservedFieldName, EADynSchema_DL.lastVColIdReservedFieldName, MathematicalOperators.Sum, 1);
                upd.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, EADynSchema_DL.lastVColIdReservedFieldName, CompareOperators.GreaterThan, 0);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Reports whether any column of any table or schema already uses colId, by counting
        /// DYND_COLS rows with that COLID; exceptions reach the caller.
        /// </summary>
        public bool ExistColumnId(int colId)
        {
            // Also empties Tables, so results loaded by an earlier Get call are gone after this
            // check.
            this.Tables.Clear();
            try
            {
                SelectStatement sel = new SelectStatement();

                sel.FromsList.AddElement("DYND_COLS");

                // A COUNT, aliased conteggio, so ExecuteScalar returns one number; for colId 12
                // used by two columns the count is 2 and the method returns true.
                sel.SelectsList.AddCount("DYND_COLS", colIdFieldName, "conteggio");
                sel.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, colIdFieldName, CompareOperators.EqualTo, colId);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(sel, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                object result = command.ExecuteScalar();
                // A null or database null result is treated as no match and gives false.
                if (result != null && result != System.DBNull.Value)
                    return (Convert.ToInt32(result) > 0);
                else
                    return false;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Reserves a column id by incrementing the counter and then reading it back; a counter of
        /// 44 becomes 45 and 45 is returned.
        /// </summary>
        public int ReserveNewColumnId()
        {
            // Must run before GetMaxColId so the value read back is the incremented one; when no
            // counter row is above zero nothing is incremented and 1 is returned.
            this.InternalReserveNewColId();
            return this.GetMaxColId();
        }

        #endregion


        #region Update Functions

        /// <summary>
        /// Rewrites the parent link, description and STMENUM of one existing schema header; TBLID
        /// and SCHEMAID identify the row and are not changed.
        /// </summary>
        public EADataLayerErrors UpdateSchemaDetails(int schemaID,
                                                     int tableID,
                                                     AlrilixInt parentSchemaId,
                                                     String description,
                                                     String stmEnum)
        {
            try
            {

                UpdateStatement upd = new UpdateStatement("DYND_TABLESCHEMAS");
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.ParentSchemaIdFieldName, EADynSchema_DL.parentSchemaIdParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.descriptionFieldName, EADynSchema_DL.descriptionParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.StmEnumFieldName, EADynSchema_DL.stmEnumParamName);


                // TBLID is compared to the TABLEID parameter, while SCHEMAID uses a parameter with
                // the field's own name.
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);


                upd.SetParameterValue(EADynSchema_DL.parentSchemaIdParamName, parentSchemaId);
                upd.SetParameterValue(EADynSchema_DL.descriptionParamName, AlrilixDataUtilities.ConvertToDbStringValue(description));
                upd.SetParameterValue(EADynSchema_DL.stmEnumParamName, AlrilixDataUtilities.ConvertToDbStringValue(stmEnum));
                upd.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                upd.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaID);



                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Rewrites only STMENUM of one schema header, selected by table and schema id as in
        /// UpdateSchemaDetails.
        /// </summary>
        internal EADataLayerErrors UpdateSchemaStatement(int schemaID,
                                                     int tableID,
                                                     String stmEnum)
        {
            try
            {

                UpdateStatement upd = new UpdateStatement("DYND_TABLESCHEMAS");
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.StmEnumFieldName, EADynSchema_DL.stmEnumParamName);


                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                // Unlike UpdateSchemaDetails, the value is bound as given, without
                // ConvertToDbStringValue.
                upd.SetParameterValue(EADynSchema_DL.stmEnumParamName, stmEnum);
                upd.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                upd.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaID);



                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Rewrites the definition of one column in DYND_COLS, selected by table id and column id;
        /// FIXED and the stored row values are left as they are.
        /// </summary>
        public EADataLayerErrors UpdateSchemaColumnDetails(int schemaId,
                                                            int parentTableId, 
                                                            String columnName,
                                                            short columnNumber,
                                                            short columnType,
                                                            short columnLenght,
                                                            short columnScale,
                                                            bool nullable,
                                                            String description, 
                                                            int columnId)
        {
            try
            {

                UpdateStatement upd = new UpdateStatement("DYND_COLS");
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.colNameFieldName, EADynSchema_DL.colNameParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.colNumFieldName, EADynSchema_DL.colNumParamName);
                // Takes the type as a short here, the same value the insert stores when it casts
                // EADataTypes.
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.colTypeFieldName, EADynSchema_DL.colTypeParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.colLenFieldName, EADynSchema_DL.colLenParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.colScaleFieldName, EADynSchema_DL.colScaleParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.nullableFieldName, EADynSchema_DL.nullableParamName);
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.descriptionFieldName, EADynSchema_DL.descriptionParamName);


                // The row is found by TBLID and COLID only, so the same COLID under another schema
                // of the same table would also be updated.
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                upd.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.colIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.colIdFieldName);


                upd.SetParameterValue(EADynSchema_DL.colNameParamName, columnName);
                upd.SetParameterValue(EADynSchema_DL.colNumParamName, columnNumber);
                upd.SetParameterValue(EADynSchema_DL.colTypeParamName, columnType);
                upd.SetParameterValue(EADynSchema_DL.colLenParamName, columnLenght);
                upd.SetParameterValue(EADynSchema_DL.colScaleParamName, columnScale);
                upd.SetParameterValue(EADynSchema_DL.nullableParamName, nullable);
                upd.SetParameterValue(EADynSchema_DL.descriptionParamName, AlrilixDataUtilities.ConvertToDbStringValue(description));
                upd.SetParameterValue(EADynSchema_DL.tableIdParamName, parentTableId);
                upd.SetParameterValue(EADynSchema_DL.colIdFieldName, columnId);


                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Detaches every child schema of the given parent: their columns get FIXED set to false,
        /// then their PARENTSCHEMAID is set to null.
        /// </summary>
        public EADataLayerErrors EraseParentLink(int parentSchemaID)
        {
            try
            {
                // Subquery listing the child schema ids, those whose PARENTSCHEMAID equals the
                // given parent.
                SelectStatement sel = new SelectStatement();
                sel.SelectsList.AddField("DYND_TABLESCHEMAS",SchemaIdFieldName);
                sel.FromsList.AddElement("DYND_TABLESCHEMAS");
                sel.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None,ParentSchemaIdFieldName,CompareOperators.EqualTo,parentSchemaIdParamName);
                sel.SetParameterValue(parentSchemaIdParamName, parentSchemaID);

                // Must run before the second update, because that update clears PARENTSCHEMAID and
                // the subquery would then find no children and leave FIXED unchanged.
                UpdateStatement upd = new UpdateStatement("DYND_COLS");
                upd.UpdatesList.SetParameterToField(EADynSchema_DL.fixedFieldName, EADynSchema_DL.fixedParmName);
                upd.ClausesList.AddIn(BinaryLogicalOperators.None,SchemaIdFieldName,sel);
                upd.SetParameterValue(EADynSchema_DL.fixedParmName, false);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(upd, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                command.ExecuteNonQuery();

                // Second step: clears the parent link itself by writing a database null into
                // PARENTSCHEMAID.
                UpdateStatement upd2 = new UpdateStatement("DYND_TABLESCHEMAS");
                upd2.UpdatesList.SetValueToField(EADynSchema_DL.ParentSchemaIdFieldName, DBNull.Value);
                upd2.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None,ParentSchemaIdFieldName,CompareOperators.EqualTo,parentSchemaIdParamName);
                upd2.SetParameterValue(parentSchemaIdParamName, parentSchemaID);

                command = new AlrilixCommand();
                command.SetStatement(upd2, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                // Executed on the connection that is still open from the first step; the finally
                // block closes it once.
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Deletes one column of a table together with all its stored row values.
        /// </summary>
        public EADataLayerErrors EraseColumnData(int ColId, int tblId)
        {
            try
            {
                // Values go first, so no DYND_ROWVALUES row is left pointing at a COLID that no
                // longer exists in DYND_COLS.
                DeleteStatement delVal = new DeleteStatement("DYND_ROWVALUES");
                delVal.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, colIdFieldName, CompareOperators.EqualTo, colIdParamName);
                delVal.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, tblIdFieldName, CompareOperators.EqualTo, tableIdParamName);


                delVal.SetParameterValue(colIdParamName, ColId);
                delVal.SetParameterValue(tableIdParamName, tblId);


                var command = new AlrilixCommand();
                command.SetStatement(delVal, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                myCon.Open();
                command.ExecuteNonQuery();


                // Removes the column definition; the filter is on COLID and TBLID only, with no
                // schema id.
                DeleteStatement del = new DeleteStatement("DYND_COLS");
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, colIdFieldName, CompareOperators.EqualTo, colIdParamName);
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, tblIdFieldName, CompareOperators.EqualTo, tableIdParamName);

                del.SetParameterValue(colIdParamName, ColId);
                del.SetParameterValue(tableIdParamName, tblId);

                command = new AlrilixCommand();
                command.SetStatement(del, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                // The first step normally leaves myCon open, so this check keeps it from being
                // opened a second time.
                if (myCon.State != ConnectionState.Open)
                    myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }
		#endregion

		#region Delete Functions

        /// <summary>
        /// Removes all rows of one table and schema pair, first their values in DYND_ROWVALUES and
        /// then their entries in DYND_ROWS.
        /// </summary>
        public EADataLayerErrors EraseSchemaRows(int tableID, int schemaId)
        {
            try
            {
                // Subquery giving the ROWINDEX of each row that belongs to this table and schema.
                SelectStatement selInternal = new SelectStatement();

                selInternal.SelectsList.AddField("DYND_ROWS", EADynSchema_DL.rowIndexFieldName);
                selInternal.FromsList.AddElement("DYND_ROWS");

                selInternal.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                selInternal.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);


                selInternal.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                selInternal.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                // Values are matched by table id and by row index taken from the subquery, since
                // DYND_ROWVALUES is filtered here without a schema id.
                DeleteStatement delVal = new DeleteStatement("DYND_ROWVALUES");

                delVal.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);

                // The values must be deleted before DYND_ROWS: the subquery reads DYND_ROWS, and
                // once those rows are gone it would match nothing.
                delVal.ClausesList.AddIn(BinaryLogicalOperators.And, EADynSchema_DL.rowIndexFieldName, selInternal);


                delVal.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(delVal, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                myCon.Open();
                command.ExecuteNonQuery();


                // Second step: the row entries themselves, selected by table and schema id.
                DeleteStatement del = new DeleteStatement("DYND_ROWS");
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);



                del.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                del.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                command = new AlrilixCommand();
                command.SetStatement(del, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;


                // myCon is normally still open from the first step; the check avoids opening it
                // twice.
                if (myCon.State != ConnectionState.Open)
                    myCon.Open();
                command.ExecuteNonQuery();

                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == ConnectionState.Open)
                    myCon.Close();
            }
        }

        /// <summary>
        /// Deletes the column definitions and then the header row of one schema; row data in
        /// DYND_ROWS and DYND_ROWVALUES is removed by EraseSchemaRows, not here.
        /// </summary>
        public EADataLayerErrors EraseSchemaDetails(int tableID, int schemaId)
        {
            try
            {

                // Columns go first, so no DYND_COLS row is left for a schema header that no longer
                // exists.
                DeleteStatement del = new DeleteStatement("DYND_COLS");
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                del.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                del.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                del.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                AlrilixCommand command = new AlrilixCommand();
                command.SetStatement(del, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                // Unlike the other write methods this one neither opens nor closes myCon and has
                // no finally block, so it runs on whatever state the session connection is in.
                command.ExecuteNonQuery();


                // The header row is deleted last, after its columns, with the same TABLEID and
                // SCHEMAID filter.
                DeleteStatement delSchemaData = new DeleteStatement("DYND_TABLESCHEMAS");
                delSchemaData.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, EADynSchema_DL.tblIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.tableIdParamName);
                delSchemaData.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, EADynSchema_DL.SchemaIdFieldName, CompareOperators.EqualTo, EADynSchema_DL.SchemaIdFieldName);

                delSchemaData.SetParameterValue(EADynSchema_DL.tableIdParamName, tableID);
                delSchemaData.SetParameterValue(EADynSchema_DL.SchemaIdFieldName, schemaId);

                command = new AlrilixCommand();
                command.SetStatement(delSchemaData, this.CurrentSessionInfo.ConnectionManager.Connection);
                command.Transaction = this.CurrentSessionInfo.ConnectionManager.Transaction;

                command.ExecuteNonQuery();


                return EADataLayerErrors.NoError;
            }
            catch (Exception exc)
            {
                return EADataLayerErrors.UnknownError;
            }

        }

		#endregion

    }
}
