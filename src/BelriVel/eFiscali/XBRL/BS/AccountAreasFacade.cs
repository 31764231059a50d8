/*
 * Loads every account area that matches one company code and one area type as a fully read
 * AccountAreaBS, ordered by AreaCode. A SelectStatement filtered on both columns is run on a
 * separate Connection built from the stored one. For each row returned, an AccountAreaBS is
 * created on the stored connection and read by key. Areas whose Read leaves CurrentKey null are
 * skipped. On failure, the reader and the separate connection are closed and the exception is
 * rethrown.
 */
using System;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;


namespace BelriVel.eFiscali.XBRL.BS
{
	public class AccountAreasFacade
	{
		/// <summary>
		/// Both are fixed at construction and passed to each business object the facade creates.
		/// </summary>
		private Connection connection;
		private InfoSystem infoSystem;

		public AccountAreasFacade( Connection connection, InfoSystem infoSystem )
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		public Collection<AccountAreaBS> GetAllAccountingAreas( string companyCode, AreaTypeIndicator areaType )
		{
			// The query runs on this separate connection, while each Read inside the loop uses the
			// stored connection.
			Connection accountingNumbersConnection = new Connection( connection );

			SelectStatement statement = new SelectStatement();
			statement.SelectsList.AddAllField( "AccountArea" );
			statement.FromsList.AddElement( "AccountArea" );

			ClauseList clauses = new ClauseList();
			// The first clause takes the None operator and the second takes And, which gives
			// CompanyCode = companyCode AND AreaTypeIndicator = areaType.
			clauses.AddCompareToValue( BinaryLogicalOperators.None, "CompanyCode", CompareOperators.EqualTo, companyCode );
			clauses.AddCompareToValue( BinaryLogicalOperators.And, "AreaTypeIndicator", CompareOperators.EqualTo, areaType );

			statement.ClausesList.AddGenericClause( BinaryLogicalOperators.None, clauses );

			// Results are added in reader order, so the returned collection is sorted by AreaCode
			// ascending.
			statement.OrderByList.AddElement( "AreaCode", OrderTypes.Asc );

			Collection<AccountAreaBS> accountingAreas = new Collection<AccountAreaBS>();

			DataAccessIteratorObject dataReader = null;
			try
			{
				accountingNumbersConnection.Open();
				dataReader = new DataAccessIteratorObject( accountingNumbersConnection );
				dataReader.Open( statement );
				while( dataReader.MoveNext() )
				{
					AlrilixDataReader reader = dataReader.Current;
					AccountAreaKey key = new AccountAreaKey();
					// The key takes the company code from the parameter rather than the row; the
					// filter guarantees the two are equal.
					key.CompanyCode = companyCode;
					key.AreaCode = ( string )reader["AreaCode"];

					// The business object is created with no transaction.
					AccountAreaBS accountingArea = ( AccountAreaBS )BusinessObjectFactory.CreateInstance( typeof( AccountAreaBS ).FullName, connection, infoSystem, null );
					accountingArea.Read( key );
					if( accountingArea.CurrentKey != null )
					{
						accountingAreas.Add( accountingArea );
					}
				}
				dataReader.Close();

				accountingNumbersConnection.Close();
			}
			catch( Exception )
			{
				// dataReader is still null if the failure happened while opening the connection.
				if( dataReader != null )
				{
					dataReader.Close();
				}

				accountingNumbersConnection.Close();
				throw;
			}

			// Returns an empty collection when no rows match.
			return accountingAreas;
		}
	}
}
