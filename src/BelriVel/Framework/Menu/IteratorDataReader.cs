using System;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Wrapper of AlrilixDataReader
	/// </summary>
	public class IteratorDataReader : IEnumerable<AlrilixDataReader>, IDisposable
	{
		private AlrilixDataReader reader;

		/// <summary>
		/// Create a new instance of IteratorDataReader using a statement used to execute the reader
		/// </summary>
		/// <param name="systemConnection"></param>
		/// <param name="trx"></param>
		/// <param name="statement"></param>
		public IteratorDataReader(Connection systemConnection, GenericTransaction trx, SelectStatement statement)
		{
			AlrilixCommand cmd = new AlrilixCommand();
			cmd.SetStatement(statement, systemConnection);
			cmd.Transaction = trx;
			// The query runs here, at construction, even if the object is never enumerated. The
			// caller must Dispose it.
			this.reader = cmd.ExecuteReader();
		}

		#region IDisposable Members
		/// <summary>
		/// Dispose the reader
		/// </summary>
		public void Dispose()
		{
			// Also reached from the enumerator's finally block, so a using around a foreach calls
			// this twice.
			this.reader.Close();
			this.reader.Dispose();
		}
		#endregion

		#region IEnumerable<AlrilixDataReader> Members
		/// <summary>
		/// Enumerator containing AlrilixDataReader
		/// </summary>
		/// <returns></returns>
		public IEnumerator<AlrilixDataReader> GetEnumerator()
		{
			try
			{
				// Yields the same reader each time. Read its columns before advancing.
				while (this.reader.Read())
					yield return this.reader;
			}
			finally
			{
				// Runs when enumeration ends or a foreach exits early, so a second enumeration
				// finds the reader closed.
				this.Dispose();
			}
		}
		#endregion
		#region IEnumerable Members
		/// <summary>
		/// Enumerator containing AlrilixDataReader
		/// </summary>
		/// <returns></returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
		#endregion
	}
}
