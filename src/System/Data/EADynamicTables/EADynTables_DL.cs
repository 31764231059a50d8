/*
 * Reads and writes the metadata of dynamic tables in the DYND_TABLES, DYND_TABLESCHEMAS,
 * DYND_IDRESERVATION and DYND_ROWS tables, and runs caller-supplied queries against the session's
 * database. Each operation builds its SQL from SqlDom statement objects with named parameters,
 * then either runs it through an AlrilixCommand bound to the session's connection and transaction
 * or hands it to AlrilixDataUtilities to fill a DataTable. The inherited connection myCon is
 * opened and closed inside each call, so no call leaves it open for the next one. Table-building
 * reads put their result into the inherited Tables collection, which they clear first; other reads
 * fill a table the caller passes in. New table ids come from a counter row: ReserveNewTableId
 * increments it and reads it back, and SaveNewTableDefinition raises it to any id it inserts.
 */
using System;
using System.Data;

using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using ALRILIX.EATools.ErrorClasses;

namespace System.Data.EADynamicTables
{
    public class EADynTables_DL : AlrilixDataSetSInfo
    {
        /// <summary>
        /// Column names in the metadata tables. Each one is passed to the statement builders as a
        /// column name, so changing a value changes the SQL that is generated.
        /// </summary>
        private const string tblIdFieldName = "TBLID";
        private const string tblNameFieldName = "TBLNAME";
        private const string descriptionFieldName = "DESCRIPTION";
        private const string hasVldFieldName = "HASVLD";
        private const string azBasedFieldName = "AZBASED";
        private const string tblTypeFieldName = "TBLTYPE";
        private const string defaultSchemaIdFieldName = "DEFAULTSCHEMAID";
        private const string extTableNameFieldName = "EXTTABLENAME";
        private const string serviceProviderFieldName = "SERVICEPROVIDER";
        private const string connStringFieldName = "CONNSTRING";
        private const string assemblyNameFieldName = "ASSEMBLYNAME";
        private const string objectNameFieldName = "OBJECTNAME";
        private const string schemaIdFieldName = "SCHEMAID";
        private const string parentSchemaIdFieldName = "PARENTSCHEMAID";
        private const string lastVTableIdReservedFieldName = "lastVTableIdReserved";

        /// <summary>
        /// Parameter names bound to the columns above. They hold the same text as the column names,
        /// and a statement's SetParameterValue must use exactly the name its clause or insert list
        /// was built with.
        /// </summary>
        private const string tblIdParamName = "TBLID";
        private const string tblNameParamName = "TBLNAME";
        private const string descriptionParamName = "DESCRIPTION";
        private const string hasVldParamName = "HASVLD";
        private const string azBasedParamName = "AZBASED";
        private const string tblTypeParamName = "TBLTYPE";
        private const string defaultSchemaIdParamName = "DEFAULTSCHEMAID";
        private const string extTableNameParamName = "EXTTABLENAME";
        private const string serviceProviderParamName = "SERVICEPROVIDER";
        private const string connStringParamName = "CONNSTRING";
        private const string assemblyNameParamName = "ASSEMBLYNAME";
        private const string objectNameParamName = "OBJECTNAME";
        private const string schemaIdParamName = "SCHEMAID";
        private const string parentSchemaIdParamName = "PARENTSCHEMAID";
        private const string lastVTableIdReservedParamName = "lastVTableIdReserved";

        /// <summary>
        /// Name given to the tables that GetTableSchemas and GetTablesList create before filling
        /// them.
        /// </summary>
        private static string m_TableName = "DynTableInformation";
        //Used for exclusive requests
        private static readonly object sychObject = new object();


        /// <summary>
        /// All connection and session state comes from the base class; this constructor only passes
        /// the session on.
        /// </summary>
        public EADynTables_DL(SessionInfo sessionInfo)
            : base(sessionInfo)
        {
        }

        /// <summary>
        /// Exposes the inherited connection that every method here opens and closes, so a caller
        /// can reach the same connection directly.
        /// </summary>
        public Connection ApDataConnection { get { return myCon; } }

        /// <summary>
        /// Loads the single DYND_TABLES row whose TBLID matches into a new table in Tables. No
        /// match gives an empty table and still NoError; any exception gives UnknownError and
        /// leaves Tables empty.
        /// </summary>
        public EADataLayerErrors GetTableDetails(int tblId)
        {
            // Cleared before the query, so after this call Tables holds either this query's result
            // alone or nothing.
            base.Tables.Clear();
            //select TBLNAME, DESCRIPTION, HASVLD, AZBASED, DYND_TABLES.TBLID, TBLTYPE, DEFAULTSCHEMAID, EXTTABLENAME, SERVICEPROVIDER, CONNSTRING, ASSEMBLYNAME, OBJECTNAME from DYND_TABLES where TBLID=@TBLID
            try
            {
                AlrilixDataTable dynTbTable;
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.FromsList.AddElement("DYND_TABLES");
                selectStatement.SelectsList.AddField("DYND_TABLES", tblNameFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", descriptionFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", hasVldFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", azBasedFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", tblIdFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", tblTypeFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", defaultSchemaIdFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", extTableNameFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", serviceProviderFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", connStringFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", assemblyNameFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", objectNameFieldName);
                // The first condition of a where clause takes BinaryLogicalOperators.None, because
                // no earlier condition exists to join it to.
                selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblIdFieldName, CompareOperators.EqualTo, tblIdParamName);
                selectStatement.SetParameterValue(tblIdParamName, tblId);
                // Unlike the command-based methods, this utility is handed the session and manages
                // its own connection, so myCon is neither opened nor closed here.
                dynTbTable = AlrilixDataUtilities.BuildDataTableEnsureConnection(selectStatement, mySessionInfo);
                // Added only after a successful build, so a failed query leaves Tables empty
                // instead of holding a partial table.
                base.Tables.Add(dynTbTable);
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Lists every schema row of one dynamic table, joined with that table's name, in a table
        /// named by m_TableName. Example: a table with TBLID 12 and three DYND_TABLESCHEMAS rows
        /// gives three rows, each repeating the same TBLNAME and TBLID 12.
        /// </summary>
        public EADataLayerErrors GetTableSchemas(int tblId)
        {
            base.Tables.Clear();
            //select DYND_TABLES.TBLNAME, DYND_TABLES.TBLID, DYND_TABLESCHEMAS.SCHEMAID, DYND_TABLESCHEMAS.PARENTSCHEMAID, 
            //DYND_TABLESCHEMAS.DESCRIPTION from DYND_TABLES inner join DYND_TABLESCHEMAS on DYND_TABLES.TBLID=DYND_TABLESCHEMAS.TBLID 
            //where DYND_TABLES.TBLID=@TBLID
            AlrilixDataTable dynTbTable = CreateAlrilixDataTable(m_TableName);
            // The columns are declared before the fill, so the result has these names and types
            // even when the join returns no rows.
            dynTbTable.Columns.Add("TBLNAME", typeof(string));
            dynTbTable.Columns.Add("TBLID", typeof(int));
            dynTbTable.Columns.Add("SCHEMAID", typeof(int));
            dynTbTable.Columns.Add("PARENTSCHEMAID", typeof(int));
            dynTbTable.Columns.Add("DESCRIPTION", typeof(string));
            // Added before the try, so on failure Tables still holds this empty table while
            // UnknownError is returned.
            base.Tables.Add(dynTbTable);

            try
            {
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.FromsList.AddElement("DYND_TABLES");
                string[] arg1 = new string[] { "TBLID" };
                string[] arg2 = new string[] { "TBLID" };
                // Inner join on TBLID = TBLID; a table with no schema rows gives no rows at all
                // here, not one row with empty schema columns.
                selectStatement.FromsList.AddJoin("DYND_TABLES", RelationsType.InnerJoin, "DYND_TABLESCHEMAS", arg1, arg2);

                selectStatement.SelectsList.AddField("DYND_TABLES", tblNameFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", tblIdFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLESCHEMAS", schemaIdFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLESCHEMAS", parentSchemaIdFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLESCHEMAS", descriptionFieldName);
                // The where condition names DYND_TABLES explicitly because TBLID exists in both
                // joined tables.
                selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, "DYND_TABLES", tblIdFieldName, CompareOperators.EqualTo, tblIdParamName);
                selectStatement.SetParameterValue(tblIdParamName, tblId);

                // Fills the prepared table through myCon and the session's current transaction, so
                // rows written earlier in that transaction can appear in the result.
                AlrilixDataUtilities.FillDataTableInternal(selectStatement, (BaseConnection)myCon, CurrentSessionInfo.ConnectionManager.Transaction, dynTbTable);

                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Inserts one DYND_TABLES row and then raises the id reservation counter to tblId, so ids
        /// taken by explicit inserts are not handed out again by ReserveNewTableId. The caller
        /// picks tblId; nothing here checks it against existing ids, which ExistTableId can do
        /// beforehand.
        /// </summary>
        public EADataLayerErrors SaveNewTableDefinition(int tblId, string tblName, int defaultSchemaId, string description, bool AzBased, bool hasValidateControl, EAdTableType tableType,
            string extTableName, string serviceProvider, string connString, string assemblyName, string objectName)
        {
            //insert into DYND_TABLES (TBLID, TBLNAME, DESCRIPTION, HASVLD, AZBASED, TBLTYPE, DEFAULTSCHEMAID, EXTTABLENAME, SERVICEPROVIDER, CONNSTRING, 
            //ASSEMBLYNAME, OBJECTNAME) Values(@TBLID,@TBLNAME,@DESCRIPTION,@HASVLD,@AZBASED,@TBLTYPE,@DEFAULTSCHEMAID,@EXTTABLENAME,@SERVICEPROVIDER,
            //@CONNSTRING,@ASSEMBLYNAME,@OBJECTNAME)
            try
            {
                InsertStatement insertStatement = new InsertStatement("DYND_TABLES");
                insertStatement.InsertsList.SetParameterToField(tblIdFieldName, tblIdParamName);
                insertStatement.InsertsList.SetParameterToField(tblNameFieldName, tblNameParamName);
                insertStatement.InsertsList.SetParameterToField(descriptionFieldName, descriptionParamName);
                insertStatement.InsertsList.SetParameterToField(hasVldFieldName, hasVldParamName);
                insertStatement.InsertsList.SetParameterToField(azBasedFieldName, azBasedParamName);
                insertStatement.InsertsList.SetParameterToField(tblTypeFieldName, tblTypeParamName);
                insertStatement.InsertsList.SetParameterToField(defaultSchemaIdFieldName, defaultSchemaIdParamName);
                insertStatement.InsertsList.SetParameterToField(extTableNameFieldName, extTableNameParamName);
                insertStatement.InsertsList.SetParameterToField(serviceProviderFieldName, serviceProviderParamName);
                insertStatement.InsertsList.SetParameterToField(connStringFieldName, connStringParamName);
                insertStatement.InsertsList.SetParameterToField(assemblyNameFieldName, assemblyNameParamName);
                insertStatement.InsertsList.SetParameterToField(objectNameFieldName, objectNameParamName);

                insertStatement.SetParameterValue(tblIdParamName, tblId);
                insertStatement.SetParameterValue(tblNameParamName, tblName);
                // Only the description goes through ConvertToDbStringValue here; every other
                // string is passed as given.
                insertStatement.SetParameterValue(descriptionParamName, AlrilixDataUtilities.ConvertToDbStringValue(description));
                insertStatement.SetParameterValue(hasVldParamName, hasValidateControl);
                insertStatement.SetParameterValue(azBasedParamName, AzBased);
                // The enum is stored by its numeric value as a short, so reading TBLTYPE back
                // needs a cast to EAdTableType.
                insertStatement.SetParameterValue(tblTypeParamName, (short)tableType);
                insertStatement.SetParameterValue(defaultSchemaIdParamName, defaultSchemaId);
                insertStatement.SetParameterValue(extTableNameParamName, extTableName);
                insertStatement.SetParameterValue(serviceProviderParamName, serviceProvider);
                insertStatement.SetParameterValue(connStringParamName, connString);
                insertStatement.SetParameterValue(assemblyNameParamName, assemblyName);
                insertStatement.SetParameterValue(objectNameParamName, objectName);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(insertStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
                // Joining the session's transaction lets this insert commit or roll back together
                // with the caller's other work on that session.
                cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                cmd.ExecuteNonQuery();
                // Runs only after the insert itself succeeded. Example: counter at 40 and tblId 45
                // moves the counter to 45; counter at 50 and tblId 45 leaves it at 50. Its own
                // error code is not examined, so NoError here reports the insert alone.
                InternalUpdateInsertedTblId(tblId);
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                // The finally block closes the connection whether the insert succeeded, failed, or
                // the counter update ran, so the next call starts from a closed connection.
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }

        /// <summary>
        /// Rewrites every DYND_TABLES column of the row with this TBLID; TBLID itself is used only
        /// to find the row and is never changed. If no row matches, nothing is written and the
        /// result is still NoError.
        /// </summary>
        public EADataLayerErrors UpdateTableDefinition(int tblId, string tblName, int defaultSchemaId, string description, bool AzBased, bool hasValidateControl, EAdTableType tableType,
            string extTableName, string serviceProvider, string connString, string assemblyName, string objectName)
        {
            //update DYND_TABLES set TBLNAME=@TBLNAME, DESCRIPTION=@DESCRIPTION, HASVLD=@HASVLD, AZBASED=@AZBASED, TBLTYPE=@TBLTYPE, DEFAULTSCHEMAID=@DEFAULTSCHEMAID, 
            //EXTTABLENAME=@EXTTABLENAME, SERVICEPROVIDER=@SERVICEPROVIDER, CONNSTRING=@CONNSTRING, ASSEMBLYNAME=@ASSEMBLYNAME, OBJECTNAME=@OBJECTNAME  
            //where TBLID=@TBLID
            try
            {
                UpdateStatement updateStatement = new UpdateStatement("DYND_TABLES");

                updateStatement.UpdatesList.SetParameterToField(tblNameFieldName, tblNameParamName);
                updateStatement.UpdatesList.SetParameterToField(descriptionFieldName, descriptionParamName);
                updateStatement.UpdatesList.SetParameterToField(hasVldFieldName, hasVldParamName);
                updateStatement.UpdatesList.SetParameterToField(azBasedFieldName, azBasedParamName);
                updateStatement.UpdatesList.SetParameterToField(tblTypeFieldName, tblTypeParamName);
                updateStatement.UpdatesList.SetParameterToField(defaultSchemaIdFieldName, defaultSchemaIdParamName);
                updateStatement.UpdatesList.SetParameterToField(extTableNameFieldName, extTableNameParamName);
                updateStatement.UpdatesList.SetParameterToField(serviceProviderFieldName, serviceProviderParamName);
                updateStatement.UpdatesList.SetParameterToField(connStringFieldName, connStringParamName);
                updateStatement.UpdatesList.SetParameterToField(assemblyNameFieldName, assemblyNameParamName);
                updateStatement.UpdatesList.SetParameterToField(objectNameFieldName, objectNameParamName);

                // The where clause is defined before any values are set; the builder only needs
                // every parameter bound before execution, not in any order.
                updateStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblIdFieldName, CompareOperators.EqualTo, tblIdParamName);

                updateStatement.SetParameterValue(tblNameParamName, tblName);
                // Description is passed as given here, without the ConvertToDbStringValue step the
                // insert applies.
                updateStatement.SetParameterValue(descriptionParamName, description);
                updateStatement.SetParameterValue(hasVldParamName, hasValidateControl);
                updateStatement.SetParameterValue(azBasedParamName, AzBased);
                updateStatement.SetParameterValue(tblTypeParamName, (short)tableType);
                updateStatement.SetParameterValue(defaultSchemaIdParamName, defaultSchemaId);
                updateStatement.SetParameterValue(extTableNameParamName, extTableName);
                updateStatement.SetParameterValue(serviceProviderParamName, serviceProvider);
                updateStatement.SetParameterValue(connStringParamName, connString);
                updateStatement.SetParameterValue(assemblyNameParamName, assemblyName);
                updateStatement.SetParameterValue(objectNameParamName, objectName);
                updateStatement.SetParameterValue(tblIdParamName, tblId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(updateStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                cmd.ExecuteNonQuery();
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the DYND_TABLES row for tblId. Only that table is touched: DYND_TABLESCHEMAS and
        /// DYND_ROWS entries for the id are left as they are by this method. No match still returns
        /// NoError.
        /// </summary>
        public EADataLayerErrors RemoveTableDefinition(int tblId)
        {
            //delete from DYND_TABLES where TBLID=@TBLID
            try
            {
                // A DeleteStatement with no clause would match every row, so the TBLID condition
                // below is what limits this to one table.
                DeleteStatement deleteStatement = new DeleteStatement("DYND_TABLES");
                deleteStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblIdFieldName, CompareOperators.EqualTo, tblIdParamName);
                deleteStatement.SetParameterValue(tblIdParamName, tblId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(deleteStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                cmd.ExecuteNonQuery();
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }

        /// <summary>
        /// Returns the highest reserved table id, or 0 when no counter row holds a value above zero
        /// (MAX over no rows gives NULL). There is no catch, so database errors reach the caller.
        /// </summary>
        public int GetMaxTableId()
        {
            // Nothing is added to Tables here; clearing it only discards results left by an
            // earlier call.
            base.Tables.Clear();
            //Select Max(lastVTableIdReserved) AS MAXID From DYND_IDRESERVATION Where (lastVTableIdReserved>0)
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.FromsList.AddElement("DYND_IDRESERVATION");
            selectStatement.SelectsList.AddMax("DYND_IDRESERVATION", lastVTableIdReservedFieldName, "MAXID");
            // Only positive counter values count, matching the filter that
            // InternalReserveNewTableId and InternalUpdateInsertedTblId use.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, lastVTableIdReservedFieldName, CompareOperators.GreaterThan, 0);
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, ((BelriVel.Framework.GenericDataProvider.GenericConnection)(CurrentSessionInfo.ConnectionManager.Connection)));
            cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
            myCon.Open();
            object retObj = cmd.ExecuteScalar();
            // Closed directly rather than in a finally, so if ExecuteScalar throws, the connection
            // is left in whatever state the exception found it.
            myCon.Close();

            // DBNull arrives when MAX has no rows to aggregate; both it and null map to 0.
            if ((retObj != null) && (retObj != DBNull.Value))
            {
                return Convert.ToInt32(retObj);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds 1 to every counter row whose value is above zero. A counter at 0 or below is never
        /// incremented, so at least one positive row must exist for reservation to advance. No
        /// catch: errors reach ReserveNewTableId's caller.
        /// </summary>
        private void InternalReserveNewTableId()
        {
            //update DYND_IDRESERVATION set lastVTableIdReserved=lastVTableIdReserved+1 where (lastVTableIdReserved>0)
            UpdateStatement updateStatement = new UpdateStatement("DYND_IDRESERVATION");
            // Builds lastVTableIdReserved = lastVTableIdReserved + 1 on the database side, so the
            // new value is computed from what is stored, not from a value read earlier.
            updateStatement.UpdatesList.SetOperationToField(lastVTableIdReservedFieldName, lastVTableIdReservedFieldName, MathematicalOperators.Sum, 1);
            updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, lastVTableIdReservedFieldName, CompareOperators.GreaterThan, 0);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(updateStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
            cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
            myCon.Open();
            cmd.ExecuteNonQuery();
            myCon.Close();
        }

        /// <summary>
        /// Moves the counter up to newTblId but never down: the where clause matches only positive
        /// values not above newTblId. Failures are caught and returned as UnknownError.
        /// </summary>
        private EADataLayerErrors InternalUpdateInsertedTblId(int newTblId)
        {
            //update DYND_IDRESERVATION set lastVTableIdReserved=@lastVTableIdReserved where (lastVTableIdReserved>0 And lastVTableIdReserved<=@lastVTableIdReserved2)
            try
            {
                UpdateStatement updateStatement = new UpdateStatement("DYND_IDRESERVATION");
                // The column name is reused as the parameter name for the new value.
                updateStatement.UpdatesList.SetParameterToField(lastVTableIdReservedFieldName, lastVTableIdReservedFieldName);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, lastVTableIdReservedFieldName, CompareOperators.GreaterThan, 0);
                // The upper bound needs a second parameter name, lastVTableIdReserved2, because
                // the first name is already bound in the set list; both receive newTblId below.
                updateStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, lastVTableIdReservedFieldName, CompareOperators.LessThanOrEqual, lastVTableIdReservedFieldName + "2");

                // Example: newTblId 45 with counter 45 rewrites the same value; with counter 46
                // the row is not matched and stays 46.
                updateStatement.SetParameterValue(lastVTableIdReservedFieldName, newTblId);
                updateStatement.SetParameterValue(lastVTableIdReservedFieldName + "2", newTblId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(updateStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
                cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                cmd.ExecuteNonQuery();
                myCon.Close();
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// True when at least one DYND_TABLES row has this TBLID. Count of TBLID counts non-null
        /// ids only; errors are not caught.
        /// </summary>
        public bool ExistTableId(int tblId)
        {
            base.Tables.Clear();
            //Select count(DYND_TABLES.TBLID) As conteggio From DYND_TABLES Where TBLID=@TBLID
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.FromsList.AddElement("DYND_TABLES");
            // The alias only names the result column; ExecuteScalar takes the single value no
            // matter what it is called.
            selectStatement.SelectsList.AddCount("DYND_TABLES", tblIdFieldName, "conteggio");
            selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblIdFieldName, CompareOperators.EqualTo, tblIdParamName);
            selectStatement.SetParameterValue(tblIdParamName, tblId);
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, ((BelriVel.Framework.GenericDataProvider.GenericConnection)(CurrentSessionInfo.ConnectionManager.Connection)));
            cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
            myCon.Open();
            object retObj = cmd.ExecuteScalar();
            myCon.Close();
            // A count of 0, a null and a DBNull all give false; Convert.ToInt32 is reached only
            // for a real value.
            return retObj != null && retObj != DBNull.Value && Convert.ToInt32(retObj) > 0;
        }

        /// <summary>
        /// Same count check as ExistTableId, but matched on TBLNAME. How case and trailing spaces
        /// compare depends on the database's collation.
        /// </summary>
        public bool ExistTableName(string tblName)
        {
            base.Tables.Clear();
            //Select count(DYND_TABLES.TBLID) As conteggio From DYND_TABLES Where TBLNAME=@TBLNAME
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.FromsList.AddElement("DYND_TABLES");
            selectStatement.SelectsList.AddCount("DYND_TABLES", tblIdFieldName, "conteggio");
            selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblNameFieldName, CompareOperators.EqualTo, tblNameParamName);
            selectStatement.SetParameterValue(tblNameParamName, tblName);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, ((BelriVel.Framework.GenericDataProvider.GenericConnection)(CurrentSessionInfo.ConnectionManager.Connection)));
            cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
            myCon.Open();
            object retObj = cmd.ExecuteScalar();
            myCon.Close();
            // Example: two rows named the same give count 2 and true; nothing here treats
            // duplicates differently from one.
            return retObj != null && retObj != DBNull.Value && Convert.ToInt32(retObj) > 0;
        }

        /// <summary>
        /// Returns the TBLID of a table with this name, or -1 when none is found. If several rows
        /// share the name, the returned id is whichever value the scalar call takes first, since
        /// the query has no ordering.
        /// </summary>
        public int FindTableId(string tblName)
        {
            base.Tables.Clear();
            //Select DYND_TABLES.TBLID From DYND_TABLES Where TBLNAME=@TBLNAME
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.FromsList.AddElement("DYND_TABLES");
            selectStatement.SelectsList.AddField("DYND_TABLES", tblIdFieldName);
            selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tblNameFieldName, CompareOperators.EqualTo, tblNameParamName);
            selectStatement.SetParameterValue(tblNameParamName, tblName);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, ((BelriVel.Framework.GenericDataProvider.GenericConnection)(CurrentSessionInfo.ConnectionManager.Connection)));
            cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
            myCon.Open();
            // The scalar result holds the TBLID column of the first returned row; an empty result
            // gives null.
            object retObj = cmd.ExecuteScalar();
            myCon.Close();
            if ((retObj != null) && (retObj != DBNull.Value))
            {
                return Convert.ToInt32(retObj);
            }
            else
            {
                // -1 marks "not found" here, while GetMaxTableId and GetMaxRowId use 0 for their
                // empty case; callers must check the right marker.
                return -1;
            }
        }

        /// <summary>
        /// Increments the counter and then reads it, so the returned value is the new reserved id.
        /// Example: counter 41 becomes 42 and 42 is returned. With no positive counter row nothing
        /// is incremented and 0 is returned.
        /// </summary>
        public int ReserveNewTableId()
        {
            // Must run before GetMaxTableId; reversed, the caller would receive the id already
            // handed out last time.
            InternalReserveNewTableId();
            return GetMaxTableId();
        }

        /// <summary>
        /// Lists name, description and id of every DYND_TABLES row in a table named by m_TableName,
        /// added to Tables before the query so it exists even on failure.
        /// </summary>
        public EADataLayerErrors GetTablesList()
        {
            base.Tables.Clear();
            AlrilixDataTable dynTbTable;

            // Columns are declared up front so an empty result still has them.
            dynTbTable = CreateAlrilixDataTable(m_TableName);
            dynTbTable.Columns.Add(tblNameFieldName, typeof(string));
            dynTbTable.Columns.Add(descriptionFieldName, typeof(string));
            dynTbTable.Columns.Add(tblIdFieldName, typeof(int));
            base.Tables.Add(dynTbTable);

            //select DYND_TABLES.TBLNAME, DYND_TABLES.DESCRIPTION, DYND_TABLES.TBLID  from DYND_TABLES group by TBLNAME, DESCRIPTION, TBLID

            try
            {
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.FromsList.AddElement("DYND_TABLES");
                selectStatement.SelectsList.AddField("DYND_TABLES", tblNameFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", descriptionFieldName);
                selectStatement.SelectsList.AddField("DYND_TABLES", tblIdFieldName);
                // Grouping on all three selected columns folds rows identical in every column into
                // one; rows differing in any column stay separate.
                selectStatement.GroupByList.AddElement(tblNameFieldName);
                selectStatement.GroupByList.AddElement(descriptionFieldName);
                selectStatement.GroupByList.AddElement(tblIdFieldName);

                AlrilixDataUtilities.FillDataTableInternal(selectStatement, (BaseConnection)myCon, CurrentSessionInfo.ConnectionManager.Transaction, dynTbTable);

                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Shorthand that passes 0 for both startRecord and maxRecords, leaving their meaning to
        /// FillDataTableEnsureConnection.
        /// </summary>
        public EADataLayerErrors GetTableData(int cdAzi, string sqlStatement, DataTable tableDest)
        {
            return GetTableData(cdAzi, sqlStatement, tableDest, 0, 0);
        }

        /// <summary>
        /// Runs sqlStatement exactly as the caller wrote it and fills tableDest with the result.
        /// The statement text is not built or checked here; the caller is responsible for it.
        /// </summary>
        public EADataLayerErrors GetTableData(int cdAzi, string sqlStatement, DataTable tableDest, int startRecord, int maxRecords)
        {
            // Emptied before the query, so a failed query leaves tableDest empty and not holding
            // old rows.
            tableDest.Clear();

            try
            {
                // Wraps the raw SQL text so the data utilities can run it like a built statement.
                UnCheckedStatement unChk = new UnCheckedStatement(sqlStatement);
                AlrilixDataUtilities.FillDataTableEnsureConnection(unChk, CurrentSessionInfo, tableDest, startRecord, maxRecords);
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }

        /// <summary>
        /// Shorthand that passes 0 for both startRow and maxRecords.
        /// </summary>
        public EADataLayerErrors GetTableData(SelectStatement selectStatement, DataTable tableDest)
        {
            return GetTableData(selectStatement, tableDest, 0, 0);
        }

        /// <summary>
        /// Runs a built select through a fresh result table, then merges it into tableDest so the
        /// caller's table instance is kept.
        /// </summary>
        public EADataLayerErrors GetTableData(SelectStatement selectStatement, DataTable tableDest, int startRow, int maxRecords)
        {
            // sychObject is static, so this section runs one call at a time across every instance
            // of the class in the process; other methods here take no lock.
            lock (sychObject)
            {
                tableDest.Clear();
                try
                {
                    DataTable resultTable = AlrilixDataUtilities.BuildDataTableEnsureConnection(selectStatement, CurrentSessionInfo, startRow, maxRecords);
                    // Merge copies the query rows into the cleared tableDest and adds result
                    // columns that tableDest lacks, with DataTable's usual Merge rules.
                    tableDest.Merge(resultTable);
                    return EADataLayerErrors.NoError;
                }
                catch (Exception)
                {
                    return EADataLayerErrors.UnknownError;
                }
            }
        }

        /// <summary>
        /// The myCon parameter hides the field of the same name, so this overload runs on the
        /// connection the caller passes, with no transaction argument, and lets exceptions escape.
        /// </summary>
        internal void GetTableData(Connection myCon, UnCheckedStatement uncheckSel, AlrilixDataTable tableDest)
        {
            AlrilixDataUtilities.FillDataTableInternal(uncheckSel, (BaseConnection)myCon, tableDest);
        }

        /// <summary>
        /// Uses the session's connection handling and reads all rows (0, 0); errors are not caught.
        /// </summary>
        internal void GetTableData(UnCheckedStatement uncheckSel, AlrilixDataTable tableDest)
        {
            AlrilixDataUtilities.FillDataTableEnsureConnection(uncheckSel, this.CurrentSessionInfo, tableDest, 0, 0);
        }

        /// <summary>
        /// Runs a statement that returns a single value in the session's transaction. scalarData is
        /// null when the query yields no row or when an exception occurs before the value is
        /// assigned.
        /// </summary>
        public EADataLayerErrors GetTableScalarData(UnCheckedStatement scalarStatement, out object scalarData)
        {
            // An out parameter must be assigned on every path, including the catch, so it is set
            // before the try.
            scalarData = null;

            try
            {
                AlrilixCommand scalarCmd = new AlrilixCommand();
                scalarCmd.SetStatement(scalarStatement, (BelriVel.Framework.GenericDataProvider.GenericConnection)CurrentSessionInfo.ConnectionManager.Connection);
                scalarCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                scalarData = scalarCmd.ExecuteScalar();
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }

        /// <summary>
        /// Runs raw delete SQL. When tx is given it is passed to the command; when tx is null the
        /// session's current transaction is used instead.
        /// </summary>
        public EADataLayerErrors DeleteTableRow(string sqlStatement, GenericTransaction tx)
        {
            try
            {
                UnCheckedStatement unChk = new UnCheckedStatement(sqlStatement);
                using (AlrilixCommand deleteCmd = new AlrilixCommand())
                {
                    // The null InfoSystem argument is cast to its type to select this SetStatement
                    // overload.
                    deleteCmd.SetStatement(unChk, (BelriVel.Framework.GenericDataProvider.GenericConnection)this.CurrentSessionInfo.ConnectionManager.Connection, (BelriVel.Framework.AlrilixSystem.InfoSystem)null, tx);
                    // Overriding only on null keeps a caller-supplied transaction in place.
                    if (tx == null)
                        deleteCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                    myCon.Open();
                    deleteCmd.ExecuteNonQuery();
                }
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
            finally
            {
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }
        /// <summary>
        /// Deletes in the session's own transaction by passing no explicit one.
        /// </summary>
        public EADataLayerErrors DeleteTableRow(string sqlStatement)
        {
            return this.DeleteTableRow(sqlStatement, null);
        }

        /// <summary>
        /// Returns the highest ROWINDEX stored in DYND_ROWS for tblId, or 0 when the table has no
        /// rows. Example: indexes 1, 2 and 7 give 7; new row indexes are not reserved here.
        /// </summary>
        public int GetMaxRowId(int tblId)
        {
            try
            {
                //SELECT Max(DYND_ROWS.ROWINDEX) AS MAXID FROM  DYND_ROWS WHERE (TBLID=@TBLID)
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.FromsList.AddElement("DYND_ROWS");
                // MAX picks the largest index, even with gaps, so the result is not a row count.
                selectStatement.SelectsList.AddMax("DYND_ROWS", "ROWINDEX", "MAXID");
                selectStatement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, "TBLID", CompareOperators.EqualTo, "TBLID");
                selectStatement.SetParameterValue("TBLID", tblId);

                AlrilixCommand cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, ((BelriVel.Framework.GenericDataProvider.GenericConnection)(CurrentSessionInfo.ConnectionManager.Connection)));
                cmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                myCon.Open();
                object retObj = cmd.ExecuteScalar();

                // DBNull means the table has no rows, so 0 is returned.
                if ((retObj != null) && (retObj != DBNull.Value))
                {
                    return Convert.ToInt32(retObj);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace; unlike most methods here,
                // failures reach the caller as exceptions and not as an error code.
                throw;
            }
            finally
            {
                // Runs after a return as well as after a rethrow, so the connection is closed on
                // every path out of this method.
                if (myCon.State == System.Data.ConnectionState.Open)
                {
                    myCon.Close();
                }
            }
        }
    }
}
