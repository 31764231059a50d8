/*
 * Models a threshold row that tracks its own edit state, a binding list that remembers which saved
 * rows were removed, and a store for the C3ThresholdAmount table built on both. Rows made with the
 * public constructor start as Created, rows loaded from the database as Readed, and setting a
 * threshold moves a Readed row to Modified. Removing a saved row marks it Deleted and keeps it
 * aside, and GetAllItem gives Save the visible rows followed by those removed ones.
 * C3ThresholdAmount keys rows by start date only, can join a caller's transaction, and resets
 * states in place after saving instead of reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Soglia di importo.
	/// </summary>
	public class ThresholdAmount
	{
		private Periodicity periodicity;
		private AlrilixDate		initialValidityDate;
		private AlrilixDecimal	taxableThreshold;
		/// <summary>
		/// Only the C3 table stores this value; rows loaded by the BL store carry zero.
		/// </summary>
		private AlrilixDecimal	cashThreshold;
		/// <summary>
		/// State
		/// </summary>
		public enum ThresholdAmountState
		{
			/// <summary>
			/// Redato
			/// </summary>
			Readed,
			/// <summary>
			/// Creato
			/// </summary>
			Created, New = Created, Inserted = Created,
			/// <summary>
			///  Modificato
			/// </summary>
			Modified,
			/// <summary>
			/// Cancellato
			/// </summary>
			Deleted
		}

		/// <summary>
		/// Construttore.
		/// </summary>
		public ThresholdAmount()
		{
			// New and Inserted are other names for Created. Rows added by callers or by AddNew
			// start here, which Save turns into an insert and Delete refuses.
			this.State = ThresholdAmountState.Created;
		}
		/// <summary>
		/// Periodicity
		/// </summary>
		public Periodicity Periodicity
		{
			get { return periodicity; }
			// The key setters do not call Dirty, so changing the periodicity or start date of a
			// Readed row does not get it saved.
			set { periodicity = value; }
		}
		/// <summary>
		/// InitialValidityDate
		/// </summary>
		public AlrilixDate InitialValidityDate
		{
			get { return initialValidityDate; }
			set { initialValidityDate = value; }
		}
		/// <summary>
		/// TaxableThreshold
		/// </summary>
		public AlrilixDecimal TaxableThreshold
		{
			get { return taxableThreshold; }
			// Dirty only moves Readed rows to Modified; a Created row stays Created and is
			// inserted with the new value.
			set { taxableThreshold = value; this.Dirty(); }
		}
		/// <summary>
		/// CashThreshold
		/// </summary>
		public AlrilixDecimal CashThreshold
		{
			get { return cashThreshold; }
			set { cashThreshold = value; this.Dirty(); }
		}
		/// <summary>
		/// Stato.
		/// </summary>
		public ThresholdAmountState State {get;set;}
		/// <summary>
		/// Used when loading: thresholds go to the fields directly rather than through the setters,
		/// and the state is set to Readed last.
		/// </summary>
		internal ThresholdAmount(Periodicity periodicity, AlrilixDate initialValidityDate, AlrilixDecimal taxableThreshold, AlrilixDecimal cashThreshold)
		{
			this.Periodicity = periodicity;
			this.InitialValidityDate = initialValidityDate;
			this.taxableThreshold = taxableThreshold;
			this.cashThreshold = cashThreshold;
			this.State = ThresholdAmountState.Readed;
		}
		private void Dirty()
		{
			if (this.State == ThresholdAmountState.Readed)
			{
				this.State = ThresholdAmountState.Modified;
			}
		}
		/// <summary>
		/// Cancellazione della riga.
		/// </summary>
		public bool Delete()
		{
			// True only for a Readed or Modified row; a Created row was never saved, so there is
			// nothing to delete and false is returned.
			if (this.State != ThresholdAmountState.Created && this.State != ThresholdAmountState.Deleted )
			{
				this.State = ThresholdAmountState.Deleted;
				return true;
			}
			return false;
		}
	}
	/// <summary>
	/// Lista di elementi.
	/// </summary>
	public class ThresholdAmountList : BindingList<ThresholdAmount>
	{
		protected override Object AddNewCore()
		{
			// Supplies the row that a bound grid or AddNew creates, so new rows start as Created.
			ThresholdAmount elem = new ThresholdAmount();
			this.Add(elem);
			return elem;
		}
		protected override void RemoveItem(Int32 index)
		{
			ThresholdAmount elem = this[index];
			// A saved row is kept in deletedList so Save can issue its delete; a never-saved row
			// is just dropped, so adding and then removing a row before Save leaves nothing to
			// send.
			if ( elem.Delete() )
			{
				this.deletedList.Add(elem);
			}
			base.RemoveItem(index);
		}
		protected override void ClearItems()
		{
			// Clear drops pending deletions and bypasses RemoveItem, so a reload discards unsaved
			// removals without marking rows Deleted.
			this.deletedList.Clear();
			base.ClearItems();
		}
		/// <summary>
		/// Save walks this twice, once for the duplicate check and once for the statements.
		/// </summary>
		public IEnumerable<ThresholdAmount> GetAllItem()
		{
			// Recupera tutti gli item non cancellati ma non in attesa di salvataggio.
			foreach (ThresholdAmount el in this)
			{
				yield return el;
			}
			// Recupera item in attesa di salvataggio
			foreach (ThresholdAmount el in this.deletedList)
			{
				yield return el;
			}
		}
		private List<ThresholdAmount> deletedList = new List<ThresholdAmount>();
	}
	/// <summary>
	/// Archivio di tabella delle soglie.
	/// </summary>
	public class C3ThresholdAmount
	{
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
		public ThresholdAmount GetThreshold(Int32 year)
		{
			return this.GetThreshold(new AlrilixDate((Int16)year, 1, 1));
		}
		/// <summary>
		/// Trova una soglia in funzione di una data.
		/// </summary>
		public ThresholdAmount GetThreshold(AlrilixDate date)
		{
			return this.Find(date);
		}
		/// <summary>
		/// Ricerca una soglia in funzione di una data.
		/// </summary>
		private ThresholdAmount Find(AlrilixDate date)
		{
			ThresholdAmount match = null;
			// Cerca le soglie valide al 'date'.
			foreach (ThresholdAmount elem in this.list)
			{
				// Same rule as the BL store but without periodicity: the latest start date not
				// after date wins, null if none.
				if (elem.InitialValidityDate <= date )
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
		public void Save(Connection connection, GenericTransaction transaction)
		{
			// Inizia una transazione.
			GenericTransaction newTransaction = transaction;
			// With a null transaction this method opens, commits and rolls back its own; otherwise
			// its statements run in the caller's transaction and the commit is left to the caller.
			Boolean traStarted = (transaction == null);
			using (AlrilixCommand command = new AlrilixCommand())
			{
				if ( traStarted )
				{
					newTransaction = connection.BeginGenericTransaction();
				}
				try
				{
					// Verifica che non ci siano valori duplicati.
					String key;
					List<String> controlList = new List<String>();
					foreach (ThresholdAmount elem in this.list.GetAllItem())
					{
						// The key is the start date alone, so two rows on the same date collide
						// whatever their thresholds; removed rows count too.
						key = String.Format("{0}", elem.InitialValidityDate);
						if ( !controlList.Contains(key) )
						{
							controlList.Add(key);
						}
						else
						{
							throw new Exception(String.Format("Riga {0} duplicata!", elem.InitialValidityDate));
						}
					}
					// Inseriscie/aggiorna le righe cambiate.
					foreach (ThresholdAmount elem in this.list.GetAllItem())
					{
						switch ( elem.State )
						{
							case ThresholdAmount.ThresholdAmountState.Created:
								InsertStatement dmlInsert = new InsertStatement("C3ThresholdAmount");
								dmlInsert.InsertsList.SetValueToField("InitialValidityDate", elem.InitialValidityDate);
								if (!elem.TaxableThreshold.IsNull)
								{
									dmlInsert.InsertsList.SetValueToField("TaxableThreshold", elem.TaxableThreshold);
								}
								if (!elem.CashThreshold.IsNull)
								{
									dmlInsert.InsertsList.SetValueToField("CashThreshold", elem.CashThreshold);
								}
								command.SetStatement(dmlInsert, connection);
								command.Transaction = newTransaction;
								command.ExecuteNonQuery();
								break;
							case ThresholdAmount.ThresholdAmountState.Deleted:
								DeleteStatement dmlDelete = new DeleteStatement("C3ThresholdAmount");
								dmlDelete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "InitialValidityDate", CompareOperators.Equal, elem.InitialValidityDate);
								command.SetStatement(dmlDelete, connection);
								command.Transaction = newTransaction;
								command.ExecuteNonQuery();
								break;
							case ThresholdAmount.ThresholdAmountState.Modified:
								UpdateStatement dmlUpdate = new UpdateStatement("C3ThresholdAmount");
								dmlUpdate.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "InitialValidityDate", CompareOperators.Equal, elem.InitialValidityDate);
								if (!elem.TaxableThreshold.IsNull)
								{
									dmlUpdate.UpdatesList.SetValueToField("TaxableThreshold", elem.TaxableThreshold);
								}
								else
								{
									dmlUpdate.UpdatesList.SetValueToField("TaxableThreshold", System.DBNull.Value);
								}
								if (!elem.CashThreshold.IsNull)
								{
									dmlUpdate.UpdatesList.SetValueToField("CashThreshold", elem.CashThreshold);
								}
								else
								{
									dmlUpdate.UpdatesList.SetValueToField("CashThreshold", System.DBNull.Value);
								}
								command.SetStatement(dmlUpdate, connection);
								command.Transaction = newTransaction;
								command.ExecuteNonQuery();
								break;
						}
					}
					// Finisce la transazione.
					if (traStarted)
					{
						newTransaction.Commit();
					}
					// Le righe salvate tornano allo stato letto.
					foreach (ThresholdAmount elem in this.list)
					{
						// Only visible rows are reset; with a caller's transaction this happens
						// before the caller commits.
						elem.State = ThresholdAmount.ThresholdAmountState.Readed;
					}
				}
				catch
				{
					// With a caller's transaction nothing is rolled back here; the exception
					// reaches the caller.
					if (traStarted)
					{
						newTransaction.Rollback();
					}
					throw;
				}
			}
		}
		/// <summary>
		/// Legge la tabella dal database.
		/// </summary>
		public void Read(Connection connection, GenericTransaction transaction)
		{
			// Cancella la struttura
			this.list.Clear();
			SelectTypedStatement dml = new SelectTypedStatement();
			dml.SelectsList.AddField("C3ThresholdAmount", "InitialValidityDate", "InitialValidityDate");
			dml.SelectsList.AddField("C3ThresholdAmount", "TaxableThreshold", "TaxableThreshold");
			dml.SelectsList.AddField("C3ThresholdAmount", "CashThreshold", "CashThreshold");
			dml.FromsList.AddElement("C3ThresholdAmount", "C3ThresholdAmount");
			// The transaction, possibly null, is handed to the reader so the read can share the
			// transaction used by Save.
			using (AlrilixDataReader reader = AlrilixDataUtilities.BuildDataReader(dml, connection, (InfoSystem)null, transaction))
			{
				while ( reader.Read() )
				{
					// Rows of this table have no periodicity, so each gets
					// Periodicity.NonDefinito; both thresholds are read.
					this.list.Add(new ThresholdAmount(Periodicity.NonDefinito, new AlrilixDate(reader["InitialValidityDate"]), new AlrilixDecimal(reader["TaxableThreshold"]), new AlrilixDecimal(reader["CashThreshold"])));
				}
			}
		}
	}
}
