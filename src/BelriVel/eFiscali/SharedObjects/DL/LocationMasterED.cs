/*
 * Reads and deletes LocationMaster rows for one company code. Each query is built with the SqlDom
 * statement classes and run through an AlrilixCommand. GetPrimaryLocation reads the code of a
 * principal location, HasMultipleLocation counts the company's rows, and RemoveAll deletes them.
 * The read and the delete run inside the caller's transaction, while the count runs on the bare
 * connection.
 */
using System;
using System.Data.Common;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.ED;

namespace BelriVel.eFiscali.SharedObjects.DL
{
	using BelriVel.eFiscali.SharedObjects.Enumerations;

	/// <summary>
	/// 
	/// Data layer for LocationMaster.
	/// 
	/// </summary>
	public class LocationMasterDL : BusinessObjectDataLayer<LocationMasterDataSet, LocationMasterED> 
	{
		public LocationMasterDL( LocationMasterED entity) : base (entity)
		{}			

		public LocationMasterDL() 
		{}


		/// <summary>
		/// Get principal location code
		/// </summary>
		/// <param name="connection">BelriVel.Framework.Connections.Connection object</param>
		/// <param name="transaction">BelriVel.Framework.GenericDataProvider.GenericTransaction object speciufied for connection</param>
		/// <param name="companyCode">Company code</param>
		/// <returns>string</returns>
		public string GetPrimaryLocation(Connection connection, GenericTransaction transaction, string companyCode)
		{
			// Stays empty when no row matches, so callers get an empty string rather than null
			// when the company has no principal location.
			string	toReturn = string.Empty;			
			SelectStatement	 selectLocation = new SelectStatement();            
			
			selectLocation.SelectsList.AddField("LocationMaster", "LocationCode");			
			selectLocation.FromsList.AddElement("LocationMaster");           
			
			// The first clause takes BinaryLogicalOperators.None and the second is joined with
			// And, giving CompanyCode = companyCode AND LocationTypeIndicator = Principale.
			selectLocation.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode" , CompareOperators.Equal, companyCode );
			selectLocation.ClausesList.AddCompareToValue(BinaryLogicalOperators.And        , "LocationTypeIndicator" , CompareOperators.Equal, LocationIndicatorType.Principale );
			
			
			AlrilixCommand command1 = new AlrilixCommand();
			command1.Transaction = transaction;
			command1.SetStatement(selectLocation, connection);

			AlrilixDataReader _reader = command1.ExecuteReader();
			try
			{
				// Only the first row is read, and the statement sets no ordering, so if several
				// principal rows exist, which code comes back depends on the order the rows are
				// returned in.
				if (_reader.Read())
				{
					toReturn = Convert.ToString(_reader["LocationCode"]);	
				}
			}
			finally
			{
				// The reader is closed in finally, so it is released even when Read or the
				// conversion throws.
				_reader.Close();
			}

			return toReturn;
		}

		public AlrilixBool HasMultipleLocation(Connection connection, string companyCode)
		{
			// The result defaults to false and becomes true only when the count is above one.
			AlrilixBool	  toReturn = false;			
			SelectStatement	 sqlStatemnt = new SelectStatement();            
			
			sqlStatemnt.SelectsList.AddCount();
			sqlStatemnt.FromsList.AddElement("LocationMaster");  
			sqlStatemnt.ClausesList.AddCompareToValue( BinaryLogicalOperators.None, "CompanyCode" , CompareOperators.Equal, companyCode );
			

			AlrilixCommand  command1= new AlrilixCommand();
			command1.SetStatement(sqlStatemnt, connection);


			try
			{
				// The scalar count is cast to int: a count of 2 gives true, while 1 or 0 gives
				// false. Any exception from the call or the cast is swallowed, so the result stays
				// false.
				if ((int)command1.ExecuteScalar() > 1)
				{
					toReturn = true;
				}
			}
			catch
			{}
			finally
			{
				command1.Dispose();
			}

			return toReturn;
		}

		/// <summary>
		/// Remove all locations and commands
		/// </summary>
		/// <param name="connection">BelriVel.Framework.Connections.Connection object</param>
		/// <param name="infoSystem">BelriVel.Framework.AlrilixSystem.InfoSystem object</param>
		/// <param name="transaction">BelriVel.Framework.GenericDataProvider.GenericTransaction object speciufied for connection</param>
		/// <param name="companyCode">Company code</param>
		internal void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, string companyCode)
		{			
			AlrilixCommand command = new AlrilixCommand();
		
			try
			{
				// The company code is the only filter, so every LocationMaster row for that
				// company is deleted.
				DeleteStatement	sqlStatement = new DeleteStatement("LocationMaster");			

				sqlStatement.ClausesList.AddCompareToValue( BinaryLogicalOperators.None, "CompanyCode" , CompareOperators.Equal, companyCode );								

				command.SetStatement(sqlStatement, connection);
				// The delete joins the caller's transaction, so it commits or rolls back with the
				// rest of that work.
				command.Transaction	= transaction;			
				command.ExecuteNonQuery();
			}
			catch(Exception)
			{
				if (command != null)
				{
					command.Dispose();	
				}

				// The command is disposed only on this failure path, and a bare throw rethrows the
				// exception with its original stack.
				throw;
			}
		}
	}
}
