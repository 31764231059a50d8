/*
 * Keeps the rows of the BLThresholdAmount table in memory, finds the row in force for a
 * periodicity at a date, and writes edits back. Read empties the list and loads every row as
 * Readed; edits through ThresholdList mark rows Created, Modified or Deleted. Save rejects
 * repeated periodicity and start date pairs, sends one statement per changed row inside a
 * transaction it opens itself, and after the commit calls Read so every state returns to Readed.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Archivio di tabella delle soglie per BL.
	/// </summary>
	public class BLThresholdAmount
	{
		/// <summary>
		/// Read clears and refills this same list object, so a binding to ThresholdList stays valid
		/// across reloads.
		/// </summary>
		private ThresholdAmountList list = new ThresholdAmountList();
		/// <summary>
		/// Lista delle soglie.
		/// </summary>
		public ThresholdAmountList ThresholdList
		{
			get { return this.list; }
		}
		/// <summary>
		/// Trova una soglia in funzione di un anno.
		/// </summary>
		public ThresholdAmount GetThreshold(Periodicity periodicity, Int32 year)
		{
			// The year becomes 1 January, so for 2021 a row starting 2021-07-01 is not returned;
			// the row in force on New Year's day is.
			return this.GetThreshold(periodicity, new AlrilixDate((Int16)year, 1, 1));
		}
		/// <summary>
		/// Trova una soglia in funzione di una data.
		/// </summary>
		public ThresholdAmount GetThreshold(Periodicity periodicity, AlrilixDate date)
		{
			return this.Find(periodicity, date);
		}
		/// <summary>
		/// Ricerca una soglia in funzione di una data.
		/// </summary>
		private ThresholdAmount Find(Periodicity periodicity, AlrilixDate date)
		{
			// Keeps the matching-periodicity row with the latest start date not after date, or
			// null if none. Example: rows from 2019-01-01 and 2021-01-01, date 2020-06-30: the
			// 2021 row is skipped and the 2019 row wins. Removed rows are not searched, and on
			// equal start dates the first found stays because the comparison is strict.
			ThresholdAmount match = null;
			// Cerca le soglie valide al 'date'.
			foreach (ThresholdAmount elem in this.list)
			{
				if (elem.Periodicity == periodicity && elem.InitialValidityDate <= date )
				{
					if (match == null || elem.InitialValidityDate > match.InitialValidityDate )
					{
						match = elem;
					}
				}
			}
			return match;
		}
		/// <summary>
		/// Salvataggio nel dabasi.
		/// </summary>
		public void Save(Connection connection)
		{
			using (AlrilixCommand command = new AlrilixCommand())
			{
				// Inizia una transazione.
				GenericTransaction transaction = connection.BeginGenericTransaction();
				try
				{
					// Verifica che non ci siano valori duplicati.
					String key;
					List<String> controlList = new List<String>();
					// GetAllItem includes removed rows waiting for deletion, so removing a saved
					// row and adding one with the same key in one Save throws here, before any
					// statement runs.
					foreach (ThresholdAmount elem in this.list.GetAllItem())
					{
						key = String.Format("{0}_{1}", elem.Periodicity, elem.InitialValidityDate);
						if ( !controlList.Contains(key) )
						{
							controlList.Add(key);
						}
						else
						{
							throw new Exception(String.Format("Riga {0} {1} duplicata!", elem.Periodicity, elem.InitialValidityDate));
						}
					}
					// Inseriscie/aggiorna le righe cambiate.
					foreach (ThresholdAmount elem in this.list.GetAllItem())
					{
						switch ( elem.State )
						{
							case ThresholdAmount.ThresholdAmountState.Created:
								// A null TaxableThreshold is left out of the insert, so the column
								// takes the table's default.
								InsertStatement dmlInsert = new InsertStatement("BLThresholdAmount");
								dmlInsert.InsertsList.SetValueToField("BLPeriodicity", elem.Periodicity);
								dmlInsert.InsertsList.SetValueToField("InitialValidityDate", elem.InitialValidityDate);
								if (!elem.TaxableThreshold.IsNull)
								{
									dmlInsert.InsertsList.SetValueToField("TaxableThreshold", elem.TaxableThreshold);
								}
								command.SetStatement(dmlInsert, connection);
								command.Transaction = transaction;
								command.ExecuteNonQuery();
								break;
							case ThresholdAmount.ThresholdAmountState.Deleted:
								DeleteStatement dmlDelete = new DeleteStatement("BLThresholdAmount");
								dmlDelete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "BLPeriodicity", CompareOperators.Equal, elem.Periodicity);
								dmlDelete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "InitialValidityDate", CompareOperators.Equal, elem.InitialValidityDate);
								command.SetStatement(dmlDelete, connection);
								command.Transaction = transaction;
								command.ExecuteNonQuery();
								break;
							case ThresholdAmount.ThresholdAmountState.Modified:
								UpdateStatement dmlUpdate = new UpdateStatement("BLThresholdAmount");
								dmlUpdate.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "BLPeriodicity", CompareOperators.Equal, elem.Periodicity);
								dmlUpdate.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "InitialValidityDate", CompareOperators.Equal, elem.InitialValidityDate);
								if (!elem.TaxableThreshold.IsNull)
								{
									dmlUpdate.UpdatesList.SetValueToField("TaxableThreshold", elem.TaxableThreshold);
								}
								else
								{
									// A cleared threshold is written as DBNull, whereas the insert
									// omits the column.
									dmlUpdate.UpdatesList.SetValueToField("TaxableThreshold", System.DBNull.Value);
								}
								command.SetStatement(dmlUpdate, connection);
								command.Transaction = transaction;
								command.ExecuteNonQuery();
								break;
						}
					}
					// Finisce la transazione.
					transaction.Commit();
				}
				catch
				{
					// Any failure, the duplicate check included, undoes the statements already
					// sent and rethrows; row states stay unchanged and Read is not reached.
					transaction.Rollback();
					throw;
				}
			}
			// Rilegge la tabella per allineare gli stati delle righe.
			this.Read(connection);
		}
		/// <summary>
		/// Legge la tabella dal database.
		/// </summary>
		public void Read(Connection connection)
		{
			// Cancella la struttura
			this.list.Clear();
			SelectTypedStatement dml = new SelectTypedStatement();
			dml.SelectsList.AddField("BLThresholdAmount", "BLPeriodicity", "BLPeriodicity");
			dml.SelectsList.AddField("BLThresholdAmount", "InitialValidityDate", "InitialValidityDate");
			dml.SelectsList.AddField("BLThresholdAmount", "TaxableThreshold", "TaxableThreshold");
			dml.FromsList.AddElement("BLThresholdAmount", "BLThresholdAmount");
			using (AlrilixDataReader reader = AlrilixDataUtilities.BuildDataReader(dml, connection))
			{
				while ( reader.Read() )
				{
					// The internal constructor gives each row the Readed state; no cash column is
					// selected from this table, so it is set to zero.
					this.list.Add(new ThresholdAmount((Periodicity)(Int32)reader["BLPeriodicity"],
														new AlrilixDate(reader["InitialValidityDate"]), 
														new AlrilixDecimal(reader["TaxableThreshold"]),
														new AlrilixDecimal(0)));
				}
			}
		}
	}
}
