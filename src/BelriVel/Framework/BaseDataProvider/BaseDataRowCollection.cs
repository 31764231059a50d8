using System;
using System.Data;
using System.Collections;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Represents a collection of DataRow objects.
	/// </summary>
	[Serializable()] // deve essere serializable perchè viene usata da AlrilixDataTable
	public class BaseDataRowCollection: InternalDataCollectionBase
	{
		/// <summary>
		/// Every member forwards to the table's own DataRowCollection, so rows added straight to
		/// the DataTable appear here too, but without AddRowEvent.
		/// </summary>
		private BaseDataTable baseDataTable;
		private DataRowCollection dataRowCollection;

		protected BaseDataRowCollection(){}

		public BaseDataRowCollection(DataRowCollection dataRowCollectionArg, BaseDataTable alrilixDT)
		{
			InternalDataRowCollection = dataRowCollectionArg;

			InternalDataTable = alrilixDT;
		}

		protected internal virtual BaseDataTable InternalDataTable
		{
			get
			{
				return baseDataTable;
			}
			set
			{
				baseDataTable = value;
			}
		}

		protected internal virtual DataRowCollection InternalDataRowCollection
		{
			get
			{
				return dataRowCollection;
			}
			set
			{
				dataRowCollection = value;
			}
		}

		/// <summary>
		/// The row is added before AddRowEvent fires, so handlers already find it in the
		/// collection. The raw DataRow is returned, not the wrapper handed to handlers.
		/// </summary>
		public DataRow Add(object[] values)
		{
			DataRow datarow = InternalDataRowCollection.Add(values);
			BaseDataRow esarow = new BaseDataRow(datarow,InternalDataTable);

			// raises al'evento AddRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(esarow);
			OnAddRow(e);
			return datarow;
		}

		public void Add(DataRow dataRow)
		{
			InternalDataRowCollection.Add(dataRow);

			BaseDataRow esarow = new BaseDataRow(dataRow, InternalDataTable);

			// raises al'evento AddRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(esarow);
			OnAddRow(e);

		}



		/// <summary>
		///  setter di un nuovo row
		/// </summary>
		/// <param name="row">Il nuovo row da gestire</param>
		public void Add(BaseDataRow row)
		{
			// The wrapped DataRow is what gets stored; handlers receive this same BaseDataRow
			// instance.
			InternalDataRowCollection.Add(row.InternalDataRow);

			// raises al'evento AddRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(row);
			OnAddRow(e);
		}
		public delegate void AddRowEventHandler(object sender, BaseDataRowCollectionEventArgs e);
		public event AddRowEventHandler AddRowEvent;

		/// <summary>
		/// solleva l'evento AddRow quando sollecitato
		/// </summary>
		/// <param name="rowEventArg">eventargs da passare all'evento AddRow</param>
		protected virtual void OnAddRow(BaseDataRowCollectionEventArgs rowEventArg)
		{
			if (this.AddRowEvent != null)
			{
				AddRowEvent(this, rowEventArg);
			}
		}


		/// <summary>
		/// Gets the row at the specified index.
		/// </summary>
		public virtual BaseDataRow this[int index]
		{
			get
			{
				// creo un oggetto di tipo BaseDataRow e lo inizializzo allo stesso valore della posizione Index in memoria
				BaseDataRow alrilixDR = new BaseDataRow();
				// Each read builds a new wrapper bound to the row at that position, so two reads
				// of one index give two wrapper objects.
				alrilixDR.SetTarget(InternalDataRowCollection[index], InternalDataTable);

				return alrilixDR;
			}
		}


		/// <summary>
		/// Gets the row of the DataTable with the specified row.
		/// </summary>
		public virtual BaseDataRow this[DataRow row]
		{
			get
			{
				// creo un oggetto di tipo BaseDataRow e lo inizializzo sul row indicato
				BaseDataRow alrilixDR = new BaseDataRow();
				// The row is wrapped as given; nothing checks that it belongs to this table.
				alrilixDR.SetTarget(row, InternalDataTable);

				return alrilixDR;
			}
		}

		/// <summary>
		/// Gets the number of rows in the collection.
		/// </summary>
		public override int Count
		{
			get
			{
				return InternalDataRowCollection.Count;
			}
		}

		/// <summary>
		/// Clears the collection of any rows.
		/// </summary>
		public void Clear()
		{
			// Clear raises no RemoveRowEvent.
			InternalDataRowCollection.Clear();
		}



		/// <summary>
		/// Gets a value indicating whether the primary key of any row in the collection contains a specified value.
		/// </summary>
		public bool Contains(object key)
		{
			return InternalDataRowCollection.Contains(key);
		}

		/// <summary>
		/// Gets a value indicating whether the primary key contains the specified values.
		/// </summary>
		public bool Contains(object[] keys)
		{
			return InternalDataRowCollection.Contains(keys);
		}

		/// <summary>
		/// finds the row with the key specified
		/// </summary>
		public DataRow Find(object key)
		{
			// Returns the raw DataRow, or null when no row has the key; the table must have a
			// primary key.
			return InternalDataRowCollection.Find(key);
		}

		/// <summary>
		/// Gets the row with the specified primary key value.
		/// </summary>
		public DataRow Find(object[] keys)
		{
			return InternalDataRowCollection.Find(keys);
		}


		/// <summary>
		/// Inserts a row at a specified position.
		/// </summary>
		public void InsertAt(DataRow row, int pos)
		{
			// Inserted first, then AddRowEvent fires, in the same order as Add.
			InternalDataRowCollection.InsertAt(row, pos);

			BaseDataRow esarow = new BaseDataRow(row, InternalDataTable);

			// raises al'evento AddRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(esarow);
			OnAddRow(e);

		}

		/// <summary>
		/// Inserts a row at a specified position.
		/// </summary>
		public void InsertAt(BaseDataRow row, int pos)
		{
			InternalDataRowCollection.InsertAt(row.InternalDataRow, pos);

			// raises al'evento AddRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(row);
			OnAddRow(e);
		}


		/// <summary>
		/// Removes a DataRow.
		/// </summary>
		public void Remove(DataRow row)
		{
			// Removed before RemoveRowEvent fires, so handlers get a row already taken out of the
			// table.
			InternalDataRowCollection.Remove(row);

			BaseDataRow esarow = new BaseDataRow(row, InternalDataTable);

			// raises al'evento RemoveRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(esarow);
			OnRemoveRow(e);


		}

		// delegata che notificherà ai listner desiderati quando un row  è rimosso
		public delegate void RemoveRowEventHandler(object sender, BaseDataRowCollectionEventArgs e);
		// evento che sollecita la raccolta del notificatore
		public event RemoveRowEventHandler RemoveRowEvent;

		/// <summary>
		/// Removes a BaseDataRow.
		/// </summary>
		public void Remove(BaseDataRow row)
		{
			InternalDataRowCollection.Remove(row.InternalDataRow);

			// raises al'evento RemoveRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(row);
			OnRemoveRow(e);

		}


		/// <summary>
		/// Removes the row at the specified index.
		/// </summary>
		public void RemoveAt(int index)
		{
			// Here the event fires while the row is still in the collection. The wrapper is built
			// first because after RemoveAt the index no longer points at this row. If a handler
			// throws, the row stays.
			BaseDataRow esarow = new BaseDataRow(InternalDataRowCollection[index], InternalDataTable);
			
			// raises al'evento RemoveRowEvent
			BaseDataRowCollectionEventArgs e = new BaseDataRowCollectionEventArgs(esarow);
			OnRemoveRow(e);

			InternalDataRowCollection.RemoveAt(index);

		}

		/// <summary>
		/// solleva l'evento RemoveRow quando sollecitato
		/// </summary>
		protected virtual void OnRemoveRow(BaseDataRowCollectionEventArgs rowEventArg)
		{
				if (this.RemoveRowEvent != null)	{
				RemoveRowEvent(this, rowEventArg);
			}
		}

		/// <summary>
		/// Copies the elements of a DataTable to the specified array.
		/// </summary>
		public void CopyTo(Array ar, int index)
		{
			InternalDataRowCollection.CopyTo(ar, index);
		}

		/// <summary>
		/// Returns an IEnumerator object used to iterate the collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates raw DataRow objects, not BaseDataRow wrappers.
			return InternalDataRowCollection.GetEnumerator();
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return InternalDataRowCollection.SyncRoot;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the collection is synchronized.
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return InternalDataRowCollection.IsSynchronized;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return InternalDataRowCollection.IsReadOnly;
			}
		}
	}
}
