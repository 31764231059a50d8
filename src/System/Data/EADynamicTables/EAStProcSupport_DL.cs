using System;
using System.Data;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using ALRILIX.EATools.ErrorClasses;

namespace System.Data.EADynamicTables
{
	/// <summary>
	/// Runs stored procedures and statements on a connection and fills tables with the results.
	/// </summary>
	public class EAStProcSupport_DL : AlrilixDataSet
	{
		/// <summary>
		/// Shared by every method; each method opens it only for the length of its own call.
		/// </summary>
		private GenericConnection _Connection;

        public EAStProcSupport_DL(GenericConnection connection)
		{
			_Connection = connection;
		}

		#region Get Stored Procedure Data.
		/// <summary>
		/// Gets the builds the data table references in the tableDest, and then fills it from the supplied object name.
		/// </summary>
		/// <param name="objectName">The name of the object.</param>
		/// <param name="tableDest">The destination table.</param>
		/// <returns>Returns an error code.</returns>
		public EADataLayerErrors GetStoredProcedureData(string objectName, DataTable tableDest)
		{
			// Cleared before the try, so a failed fill leaves the caller an empty table rather
			// than stale rows. A null tableDest throws here instead of returning UnknownError.
			tableDest.Clear();

			try
			{
                // objectName is appended verbatim after one space, so any arguments must already
                // be written into it.
                string EXECStmt = "EXEC " + objectName;
				
				//Use our built query string to save the data.
				UnCheckedStatement select = new UnCheckedStatement(EXECStmt);
                using (AlrilixCommand comm = new AlrilixCommand())
                {
                    comm.SetStatement(select, _Connection);

                    // Uses the same 0, 0 range that the GetTableData overloads without startRow
                    // and maxRecords pass on.
                    AlrilixDataUtilities.FillDataTableRange(_Connection, 0, 0, tableDest, comm);
                }
				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				// Every failure maps to UnknownError and the exception itself is dropped.
				return EADataLayerErrors.UnknownError;
			}
		}
		#endregion

		#region Get Table Data.
		/// <summary>
		/// Gets the builds the data table references in the tableDest, and then fills it from the supplied enum statement.
		/// </summary>
		/// <param name="enumStatement">The enum statement.</param>
		/// <param name="tableDest">The destination table.</param>
		/// <returns>Returns an error code.</returns>
		public EADataLayerErrors GetTableData(string enumStatement, DataTable tableDest)
		{
			return GetTableData(enumStatement, tableDest, 0, 0);
		}

        /// <summary>
        /// Gets the builds the data table references in the tableDest, and then fills it from the supplied enum statement.
        /// </summary>
        /// <param name="enumStatement">The enum statement.</param>
        /// <param name="tableDest">The destination table.</param>
        /// <param name="startRow">The start row of the data returned.</param>
        /// <param name="maxRecords">The maximum number of records.</param>
        /// <returns>Returns an error code.</returns>
        public EADataLayerErrors GetTableData(string enumStatement, DataTable tableDest, int startRow, int maxRecords)
		{
			//Use our built query string to save the data.
			UnCheckedStatement select = new UnCheckedStatement(enumStatement);
            AlrilixCommand comm = new AlrilixCommand();
			// Plain SQL text, so this overload takes no parameter values.
			comm.CommandType	= CommandType.Text;
			comm.SetStatement(select, _Connection);

			return GetTableData(comm, tableDest, startRow, maxRecords);
		}

		/// <summary>
		/// Gets the builds the data table references in the tableDest, and then fills it from the supplied enum statement.
		/// </summary>
		/// <param name="enumStatement">The enum statement.</param>
		/// <param name="tableDest">The destination table.</param>
		/// <param name="parameters">The parameters of the stored procedure.</param>
		/// <returns>Returns an error code.</returns>
		public EADataLayerErrors GetTableData(string enumStatement, DataTable tableDest, object[] parameters)
		{
			return GetTableData(enumStatement, tableDest, parameters, 0, 0);
		}

        /// <summary>
        /// Gets the builds the data table references in the tableDest, and then fills it from the supplied enum statement.
        /// </summary>
        /// <param name="enumStatement">The enum statement.</param>
        /// <param name="tableDest">The destination table.</param>
        /// <param name="parameters">The parameters of the stored procedure.</param>
        /// <param name="startRow">The start row of the data returned.</param>
        /// <param name="maxRecords">The maximum number of records returned.</param>
        /// <returns>Returns an error code.</returns>
        public EADataLayerErrors GetTableData(string enumStatement, DataTable tableDest, object[] parameters, int startRow, int maxRecords)
		{
			tableDest.Clear();

			try
			{
				//Use our built query string to save the data.
				UnCheckedStatement select = new UnCheckedStatement(enumStatement);

                if (parameters != null)
                {
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // Values bind by position to placeholders named param0, param1 and so on,
                        // so the statement has to use those names; a null or empty array binds
                        // nothing.
                        select.SetParameterValue("param" + i.ToString(), parameters[i]);
                    }
                }

                using (AlrilixCommand comm = new AlrilixCommand())
                {

                    // Unlike the overload without parameters, this one runs as a stored procedure,
                    // so enumStatement must name a procedure rather than hold SQL text.
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.SetStatement(select, _Connection);
                    AlrilixDataUtilities.FillDataTableRange(_Connection, startRow, maxRecords, tableDest, comm);
                }
				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
		}
      
        /// <summary>
        /// Gets the builds the data table references in the tableDest, and then fills it from the supplied command object.
        /// </summary>
        /// <param name="selectStatement">The TextCommand object.</param>
        /// <param name="tableDest">The destination table.</param>
        /// <returns>Returns an error code.</returns>
        public EADataLayerErrors GetTableData(AlrilixCommand selectStatement, DataTable tableDest)
        {
            return GetTableData(selectStatement, tableDest, 0, 0);
        }

        /// <summary>
        /// Gets the builds the data table references in the tableDest, and then fills it from the supplied command object.
        /// </summary>
        /// <param name="selectStatement">The TextCommand object.</param>
        /// <param name="tableDest">The destination table.</param>
        /// <param name="startRow">The start row of the data returned.</param>
        /// <param name="maxRecords">The maximum number of records returned.</param>
        /// <returns>Returns an error code.</returns>
        public EADataLayerErrors GetTableData(AlrilixCommand selectStatement, DataTable tableDest, int startRow, int maxRecords)
        {
            tableDest.Clear();

            try
            {

                // The caller keeps ownership of selectStatement; it is not disposed here.
                AlrilixDataUtilities.FillDataTableRange(_Connection, startRow, maxRecords, tableDest, selectStatement);
                return EADataLayerErrors.NoError;
            }
            catch (Exception)
            {
                return EADataLayerErrors.UnknownError;
            }
        }
		#endregion

		#region Get Table Scalar Data.
		/// <summary>
		/// Gets the builds the data table references in the tableDest, and then fills it from the supplied string.
		/// </summary>
		/// <param name="scalarStatement">The select statement.</param>
		/// <param name="outCount">The out count if the row wasn't inserted.</param>
		/// <returns>Returns an error code.</returns>
		public EADataLayerErrors GetTableScalarData(string scalarStatement, out object outCount)
		{
			// Assigned before the try so the out value is set on every return path; it stays null
			// whenever UnknownError is returned.
			outCount = null;

			try
			{
				UnCheckedStatement commStmt = new UnCheckedStatement(scalarStatement);
                using (AlrilixCommand execComm = new AlrilixCommand())
                {
                    
                    // Run as a stored procedure, so scalarStatement must name a procedure rather
                    // than hold SQL text.
                    execComm.CommandType = CommandType.StoredProcedure;
                    execComm.SetStatement(commStmt, _Connection);

                    // ExecuteScalar needs an open connection, so it is opened here. The finally
                    // block closes it again on both success and failure, even if it was already
                    // open before this call.
                    _Connection.Open();
                    outCount = execComm.ExecuteScalar();
                }
				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
			finally
			{
				// The state check keeps a failed Open from causing a second exception while
				// closing.
				if (_Connection.State == ConnectionState.Open)
				{
					_Connection.Close();
				}
			}
		}
		#endregion

		#region Get Table Schema Data.
		/// <summary>
		/// Gets the builds the data table references in the tableDest, and then fills it from the supplied string.
		/// </summary>
		/// <param name="selectStatement">The select statement.</param>
		/// <param name="tableDest">The destination table.</param>
		/// <param name="ignoreException">
		/// TRUE if the exception should be ignored and not thrown - used for table verification.
		/// FALSE if the exception should be thrown.
		/// </param>
		/// <returns>Returns an error code.</returns>
		public EADataLayerErrors GetTableSchema(string selectStatement, DataTable tableDest, bool ignoreException)
		{
			tableDest.Clear();

			try
			{
				UnCheckedStatement select = new UnCheckedStatement(selectStatement);
                using (AlrilixCommand comm = new AlrilixCommand())
                {

                    comm.CommandType = CommandType.Text;
                    comm.SetStatement(select, _Connection);

                    AlrilixDataUtilities.FillDataTableRange(_Connection, 0, 0, tableDest, comm);
                }
				return EADataLayerErrors.NoError;
			}
			catch (Exception e)
			{
				// With ignoreException true, a failed select is reported only through the return
				// code, which lets callers probe whether a table exists.
				if (ignoreException == false)
				{
					throw e;
				}
				else
				{
					return EADataLayerErrors.UnknownError;
				}
			}
		}
		#endregion
	}
}
