using System;
using System.Data;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Represents the collection of tables for <see cref="DataSet"/>.
	/// </summary>
	/// <example>
	/// The following example adds a new <see cref="DataTable"/> to a <b>DataSet</b>.
	/// <code>
	/// <b>[Visual C#]</b><br/>
	/// // aDataSet is an existing <see cref="DataSet"/><br/>
	/// <br/>
	/// DataTable aTable =  new DataTable("Parent");<br/>
	/// <br/>
	/// aDataSet.Tables.Add(aTable);</code>
	/// </example>
	[Serializable()]
	/// <summary>
	/// Wrapper della classe DataTableCollection per le BaseDataTables
	/// </summary>
	public class BaseDataTableCollection:IList, ICollection, IEnumerable, ISerializable
	{
		/// <summary>
		/// Tables read by the deserialization constructor, kept until PostSerializedFromDataSet
		/// adds them to a DataSet's collection; null when the collection is built any other way.
		/// </summary>
		private ArrayList easeDataTablesDeserialized;


		/// <summary>
		/// property che gestisce la variabile riservata al collection 
		/// </summary>
		protected System.Data.DataTableCollection InternalDataTableCollection
		{
			get
			{
				return dataTableCollection;
			}
			set
			{
				dataTableCollection = value;
			}
		}

		/// <summary>
		/// Initializes a new instance of the BaseDataTableCollection class.
		/// </summary>
		protected internal BaseDataTableCollection(System.Data.DataTableCollection dataTableCollection)
		{

			// Stores a reference to the DataSet's collection, so changes made through either one
			// show in both.
			InternalDataTableCollection = dataTableCollection;
		}



		/// <summary>
		/// Bumped by every change made through this wrapper; enumerators compare it to detect
		/// changes. Changes made straight on the underlying collection do not bump it.
		/// </summary>
		int revision;

		public int Revision 
		{ 
			get { return revision; } 
		}

		/// <summary>
		/// Removes the table from the collection at the specified index.
		/// </summary>
		public void RemoveAt(int index)
		{
			revision++;
			this.InternalDataTableCollection.RemoveAt(index);
		}

		/// <summary>
		/// Returns the index of the specified table.
		/// </summary>
		public int IndexOf(string name)
		{
			return this.InternalDataTableCollection.IndexOf(name);
		}

		/// <summary>
		/// Returns the index of the specified table.
		/// </summary>
		public int IndexOf(BaseDataTable easeDataTable)
		{
			// Looks up by name, so another table with the same name gives that table's index.
			return this.InternalDataTableCollection.IndexOf(easeDataTable.TableName);
		}

		/// <summary>
		/// Gets a value indicating whether the table belongs to this collection.
		/// </summary>
		public bool CanRemove(BaseDataTable table)
		{
			return this.InternalDataTableCollection.CanRemove(table);
		}

		#region IList Members

		/// <summary>
		/// Writes by position are refused; tables are added only through Add.
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			throw new NotSupportedException();
		}

		bool System.Collections.IList.IsFixedSize
		{
			get { return false; }
		}

		void System.Collections.IList.Remove(object value)
		{
			// Any value that is not a BaseDataTable throws, and a null value fails inside
			// ToString.
			if (value is BaseDataTable) {
				this.Remove((BaseDataTable)value);
				return;
			}			
			throw new System.ArgumentOutOfRangeException(value.ToString());
		}

		int System.Collections.IList.IndexOf(object value)
		{
			if (value is BaseDataTable)	{
				return IndexOf((BaseDataTable)value);	
			}
			throw new ArgumentException(value.ToString());
		}



		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return InternalDataTableCollection.IsReadOnly;
			}
		}

		/// <summary>
		/// Gets the table at the specified index.
		/// </summary>
		object System.Collections.IList.this[int index]
		{
			get
			{
				return InternalDataTableCollection[index];
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		#endregion

		#region basedatatable specific

		/// <summary>
		/// Gets the table at the specified index.
		/// </summary>
		public BaseDataTable this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if a plain DataTable was added straight to
				// the base collection.
				return (BaseDataTable)InternalDataTableCollection[index];
			}
		}

		/// <summary>
		/// Gets the table with the specified name.
		/// </summary>
		public BaseDataTable this[string name]
		{
			get
			{
				// An unknown name gives null from the base collection, and the cast keeps it null.
				return (BaseDataTable)InternalDataTableCollection[name];
			}
		}

		#endregion

		#region remove, contains, clear
		/// <summary>
		/// Removes a table from the collection.
		/// </summary>
		public void Remove(string name)
		{
			revision++;
			this.InternalDataTableCollection.Remove(name);
		}

		/// <summary>
		/// Removes a table from the collection.
		/// </summary>
		public void Remove(BaseDataTable easeDataTable)
		{
			revision++;
			this.InternalDataTableCollection.Remove(easeDataTable);
		}

		/// <summary>
		/// Gets a value indicating whether a table in the collection has the specified name.
		/// </summary>
		public bool Contains(string name)
		{
			return InternalDataTableCollection.Contains(name);
		}

		/// <summary>
		/// Clears the collection of all tables.
		/// </summary>
		public void Clear()
		{
			revision++;
			this.InternalDataTableCollection.Clear();
		}
		#endregion

		#region add

		int System.Collections.IList.Add(object value)
		{
			if (value is BaseDataTable) {
				this.Add((BaseDataTable)value);

			} else {
				throw new ArgumentOutOfRangeException(value.ToString());
			}

			revision++;

			// The index is found again by name after the add.
			return IndexOf((BaseDataTable)value);
		}


		/// <summary>
		/// Adds a pre-defined table to the DataSet.
		/// </summary>
		public void Add(BaseDataTable table)
		{
			// Revision is bumped before the add, so it changes even when the base collection
			// rejects the table, for instance on a duplicate name.
			revision++;
			this.InternalDataTableCollection.Add(table);
		}

		/// <summary>
		/// Creates a table with the specified name and
		/// adds it to the collection.
		/// </summary>
		public BaseDataTable Add(string name)
		{
			revision++;
			BaseDataTable table = new BaseDataTable(name);
			this.InternalDataTableCollection.Add(table);
			return table;
		}

		/// <summary>
		/// Creates and adds a table with the specified name 
		/// to the collection.
		/// </summary>
		public BaseDataTable Add()
		{
			revision++;
			BaseDataTable table = new BaseDataTable();
			this.InternalDataTableCollection.Add(table);
			return table;
		}

		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get
			{
				return InternalDataTableCollection.IsSynchronized;
			}
		}

		public int Count
		{
			get
			{
				return InternalDataTableCollection.Count;
			}
		}

		public void CopyTo(Array array, int index)
		{
			InternalDataTableCollection.CopyTo(array, index);
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return InternalDataTableCollection.SyncRoot;
			}
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Returns an enumerator that can iterate through the collection.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator yields BaseDataTable and fails on Current once Revision has changed.
			return new BaseDataTablesEnumerator(this);
		}
		#endregion

		/// <summary>
		/// Serializza le tabelle della collection insieme ai loro nomi.
		/// </summary>
		///  La dichiarazione AlrilixDataTable.TableName=  è stata aggiunta per fare in modo che il nome della
		///  tabella fosse preso dalla value 
		///  una volta effettuata la ricerca (Abbiamo due valori  da assegnare ad unica property) risulta chiaro
		///  che il ciclo che scorre le tavole assegna le tavole nello stesso ordine di assegnazione 
		///  della proprietà table name.
		/// <SUMMARY> DataSet.GetObjectData is a protected method by mean of protocol control, anyway
		/// an influential memeber (the collection object of the ObjectData) of  the classe is public,
		/// and so I've decided to made this method public facilitating all objects interactivity. </SUMMARY>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Each table takes two consecutive keys: the even key holds the table and the next odd
			// key its name. Two tables give keys "0","1","2","3", and the constructor reads them
			// in the same pairs.
			int i=0;
			foreach (DataTable table in InternalDataTableCollection) {
				info.AddValue(i.ToString(), (BaseDataTable) table);

				i++;
				info.AddValue(i.ToString(), ((BaseDataTable) table).TableName);
				i++;
			}
		}

		/// <summary>
		/// Constructor to use while serializing.
		/// </summary>
		public BaseDataTableCollection(SerializationInfo si,  StreamingContext context)
		{
			// MemberCount is twice the number of tables; i advances twice per pass, once for the
			// table and once for its name.
			int count = si.MemberCount;
			easeDataTablesDeserialized = new ArrayList ();
            

			for(int i=0; i<count;i++) {
				BaseDataTable easeDataTable = (BaseDataTable) si.GetValue(i.ToString(),System.Type.GetType("System.Object"));

				i++;
				// The name stored beside the table is set explicitly after the table is read.
				easeDataTable.TableName = si.GetString(i.ToString());

				easeDataTablesDeserialized.Add(easeDataTable);

			}
		
		}


		/// <summary>
		/// Needed *after* deserializing so we can get the internal
		/// collection inside the base class. It maily populates the  basedatatables contained in the basetable collection 
		/// </summary>
		public void PostSerializedFromDataSet(System.Data.DataTableCollection dataTableCollection) 
		{			
			// Must be called once after deserialization, before any other use; until then the
			// underlying collection is null.
			InternalDataTableCollection = dataTableCollection;

			// pulisce la collection di base
			InternalDataTableCollection.Clear();

			// riempie
			foreach (BaseDataTable dataTable in easeDataTablesDeserialized)
			{
				// Add bumps Revision once per table.
				this.Add(dataTable);
			}
		}

		private System.Data.DataTableCollection dataTableCollection;
	}
}
