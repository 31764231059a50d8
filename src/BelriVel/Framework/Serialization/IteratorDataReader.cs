#region Using directives

using System.Collections;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;

#endregion

namespace BelriVel.Framework.Serialization
{
	/// <summary>
	/// Classe che permette di iterare sulle righe restituite da un AlrilixDataReader.
	/// </summary>
	public class IteratorDataReader : IEnumerable<AlrilixDataReader>, System.IDisposable
	{
		#region Fields

		/// <summary>L'AlrilixDataReader.</summary>
		private AlrilixDataReader reader;

		private bool disposed;

		#endregion

		#region Constructors

		/// <summary>Costruttore della classe.</summary>
		/// <param name="systemConnection">La connessione al database.</param>
		/// <param name="trx">La transazione.</param>
		/// <param name="statement">La Query da eseguire.</param>
		public IteratorDataReader(SystemConnection systemConnection, GenericTransaction trx, SelectStatement statement)
		{
			// The command is disposed when this block ends; only the reader it returned is kept,
			// in the field.
			using (AlrilixCommand cmd = new AlrilixCommand())
			{
				cmd.SetStatement(statement, systemConnection);
				cmd.Transaction = trx;
				this.reader = cmd.ExecuteReader();
			}
		}

		#endregion

		#region IEnumerable<AlrilixDataReader> Members

		/// <summary>Dispose dell'oggetto.</summary>
		public void Dispose()
		{
			this.Dispose(true);
		}

		/// <summary>Dispose dell'oggetto.</summary>
		/// <param name="disposing">Bool per indicare se Disporre.</param>
		public void Dispose(bool disposing)
		{
			// Repeated calls do nothing after the first.
			if (!disposed)
			{
				// On the finalizer path (disposing false) the reader is only dropped and not
				// closed, because other managed objects may already have been finalized.
				if (disposing)
				{
					reader.Close();
					reader.Dispose();
				}
				reader = null;
				disposed = true;
			}
		}

		/// <summary>Distruttore dell'oggetto.</summary>
		~IteratorDataReader()
		{
			Dispose(false);
		}

		/// <summary>Metodo che restituisce un enumeratore per i dati in reader.</summary>
		/// <returns>L'enumeratore.</returns>
		public IEnumerator<AlrilixDataReader> GetEnumerator()
		{
			// The finally disposes the reader when the loop ends or the caller stops early, so the
			// sequence can be enumerated only once.
			try
			{
				while (reader.Read())
				{
					// Every item is the same reader positioned on the current row, so its values
					// must be read before moving on.
					yield return reader;
				}
			}
			finally
			{
				Dispose();
			}
		}

		#endregion

		#region IEnumerable Members

		/// <summary>Metodo che restituisce un enumeratore per i dati in reader.</summary>
		/// <returns>L'enumeratore.</returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion
	}
}
