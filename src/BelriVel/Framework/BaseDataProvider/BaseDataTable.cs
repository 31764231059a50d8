using System;
using System.Data;
using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Represents one table of in-memory data.
	/// <para>
	/// The <see cref="BaseDataTable"/> class is a central object in the ADO.NET library. 
	/// You can use this class, 
	/// either independently or with other ADO.NET objects types, 
	/// including <see cref="DataSet">DataSet</see> and <see cref="DataView">DataView</see>, to programmatically access data and its schema.
	/// A Data Provider or .NET Framework Data Provider is a set of related components 
	/// that work together to provide data in an efficient and performance-driven manner. 
	/// The .NET Framework currently has two built-in Data Providers: 
	/// one that works with the SQL Server and another that works with OLEDB. 
	/// You can also create custom Data Provider.<br />
	/// The <see cref="DataTable"/> object is a part of the System.Data namespace.<br />
	/// The <b>DataTable</b> is a single table of memory-resident data.
	/// It has a structure, made up of columns and constraints, that defines the data. 
	/// The <see cref="DataRow"/> always falls into this structure; 
	/// you can never place data into the <b>DataTable</b> that does not fit the schema. 
	/// The schema designates names and data types (string, integer, etc.) for each column 
	/// and may also designate ranges (maximum integer of 5, 
	/// strings can only be 10 characters long, etc.). 
	/// When you add a row to a <b>DataTable</b>, 
	/// you add elements that correspond to each column in the <b>DataTable</b> structure.
	/// The <b>DataTable</b> has a collection of columns to define its shape and a collection of rows that contain the data. 
	/// It has additional collections of constraints, which define operations that can take place on the data; 
	/// primary key constraints dictate behavior for duplicate values, foreign key constraints define relationship to other tables, 
	/// and unique key constraints define behavior for data fields that should contain unique values. 
	/// As your needs dictate, additional properties enable you to choose the culture used to compare strings and 
	/// automatically initialize values.
	/// </para>
	/// </summary>
	[Serializable()]
	public class BaseDataTable: DataTable
	{
		/// <summary>
		/// raccolta delle righe della tabella
		///</summary>
		protected BaseDataRowCollection baseDataRowCollectionInstance;
		
		/// <summary>
		/// raccolta delle colonne della tabelle
		/// </summary>
		protected BaseDataColumnCollection baseDataColumnCollectionInstance;


		/// <summary>
		/// Solleva l'evento di riga in modifica con argomenti di tipo BaseDataRowChangeEventArgs
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			// Row events are raised again with BaseDataRowChangeEventArgs, so handlers can cast
			// the args and reach the row as a BaseDataRow. Row and action pass through unchanged.
			BaseDataRowChangeEventArgs newargs = new BaseDataRowChangeEventArgs(this, e.Row, e.Action); 
			base.OnRowChanging(newargs);
		}

		/// <summary>
		/// Solleva l'evento di riga modificata con argomenti di tipo BaseDataRowChangeEventArgs
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			// Same wrapping as OnRowChanging; the args keep this table so their Row resolves
			// through Rows.
			BaseDataRowChangeEventArgs newargs = new BaseDataRowChangeEventArgs(this, e.Row, e.Action); 
			base.OnRowChanged(newargs);
		}

		/// <summary>
		/// Solleva l'evento di riga in cancellazione con argomenti di tipo BaseDataRowChangeEventArgs
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			// Same wrapping for the deleting event; the row is still in the table at this point.
			BaseDataRowChangeEventArgs newargs = new BaseDataRowChangeEventArgs(this, e.Row, e.Action); 
			base.OnRowDeleting(newargs);
		}

		/// <summary>
		/// Solleva l'evento di riga cancellata con argomenti di tipo BaseDataRowChangeEventArgs
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			// Same wrapping for the deleted event.
			BaseDataRowChangeEventArgs newargs = new BaseDataRowChangeEventArgs(this, e.Row, e.Action); 
			base.OnRowDeleted(newargs);
		}

		/// <summary>
		/// Solleva l'evento di colonna in modifica con argomenti di tipo BaseDataColumnChangeEventArgs
		/// </summary>
		protected override void OnColumnChanging(DataColumnChangeEventArgs e)
		{
			// Column events get BaseDataColumnChangeEventArgs built from the same row, column and
			// proposed value.
			BaseDataColumnChangeEventArgs newargs = new BaseDataColumnChangeEventArgs(this, e.Row, e.Column, e.ProposedValue); 
			base.OnColumnChanging(newargs);
		}

		/// <summary>
		/// Solleva l'evento di colonna modificata con argomenti di tipo BaseDataColumnChangeEventArgs
		/// </summary>
		protected override void OnColumnChanged(DataColumnChangeEventArgs e)
		{
			BaseDataColumnChangeEventArgs newargs = new BaseDataColumnChangeEventArgs(this, e.Row, e.Column, e.ProposedValue); 
			base.OnColumnChanged(newargs);
		}

		/// <summary>
		/// Initializes a new instance of the BaseData Table class
		/// </summary>
		public BaseDataTable(): base()
		{
			// Both wrappers are built over the base Rows and Columns. Every constructor must do
			// this, or Rows and Columns return null.
			baseDataRowCollectionInstance = new BaseDataRowCollection(BaseRows, this);
			baseDataColumnCollectionInstance = new BaseDataColumnCollection(BaseColumns, this); 
		}


		/// <summary>
		/// Initializes a new instance of the <b >BaseDataTable</b> class with the specified table name.
		/// </summary>
		/// <example>
		/// <code>
		/// <b>[Visual C#]</b><br/>
		/// using System;<br/>
		/// using System.Data;<br/>
		/// using System.Xml;
		/// using System.IO;<br/>
		/// using System.Windows.Forms;<br/>
		/// <br/>
		/// //...<br/>
		/// //...<br/>
		/// <br/>
		/// // Create a DataTable.<br/>
		/// DataTable table = new DataTable("Articles");<br/>
		/// <br/>
		/// // Declare DataColumn and DataRow variables.<br/>
		/// DataColumn column;<br/>
		/// DataRow row;<br/>
		/// <br/>
		/// // Create new DataColumn, set DataType,<br/>
		/// // ColumnName and add to DataTable.	<br/>
		/// column = new DataColumn();<br/>
		/// column.DataType = Type.GetType("System.Int32");<br/>
		/// column.ColumnName = "id";<br/>
		/// column.ReadOnly = true;<br/>
		/// column.Unique = true;<br/>
		/// //Add the column to the DataColumnCollection.<br/>
		/// table.Columns.Add(column);<br/>
		/// <br/>
		/// // Create second column.<br/>
		/// column = new DataColumn();<br/>
		/// column.DataType = Type.GetType("System.String");<br/>
		/// column.ColumnName = "item";<br/>
		/// column.AutoIncrement = false;<br/>
		/// column.Caption = "Item";<br/>
		/// column.ReadOnly = false;<br/>
		/// column.Unique = false;<br/>
		/// // Add the column to the table.<br/>
		/// table.Columns.Add(column);<br/>
		/// <br/>
		/// // Make the ID column the primary key column.<br/>
		/// DataColumn[] PrimaryKeyColumns = new DataColumn[1];<br/>
		/// PrimaryKeyColumns[0] = table.Columns["id"];<br/>
		/// table.PrimaryKey = PrimaryKeyColumns;<br/>
		/// <br/>
		/// // Create three new DataRow objects and add<br/>
		/// // them to the DataTable<br/>
		/// for(int i = 0; i &lt;= 2; i++)<br/>
		/// {<br/>
		///   row = table.NewRow();<br/>
		///   row["id"] = i;<br/>
		///   row["item"] = "Item " + i;<br/>
		///   table.Rows.Add(row);<br/>
		/// }<br/>
		/// <br/>
		/// // Create an input file name.<br/>
		/// string fileName;<br/>
		/// OpenFileDialog  dlg = new OpenFileDialog();<br/>
		/// dlg.Filter = "XML Document Files (*.xml)|*,xml|(All Files (*.*)|*.*";<br/>
		/// dlg.FilterIndex = 1;<br/>
		/// dlg.InitialDirectory = "C:";<br/>
		/// DialogResult result = dlg.ShowDialog();<br/>
		/// if (result == DialogResult.OK)<br/>
		/// {<br/>
		///   // Create the FileStream to read the document.<br/>
		///   fileName = dlg.FileName;<br/>
		///   FileStream myFileStream = new FileStream(fileName, FileMode.Open);<br/>
		///   // Create an XmlTextReader using the FileStream.<br/>
		///   XmlTextReader myXmlReader = new XmlTextReader(myFileStream);<br/>
		///   // Read the document and echo to the Output window. <br/>
		///   while(myXmlReader.Read()){<br/>
		///     System.Diagnostics.Debug.WriteLine("Name:{0}, Type:{1}, Value:{2}",
		///	     myXmlReader.Name, myXmlReader.NodeType, myXmlReader.Value);<br/>
		///   }<br/>
		///   // Close the XmlTextReader object.<br/>
		///   myXmlReader.Close();<br/>
		/// }<br/>
		/// <br/>
		/// <b>[Visual Basic]</b>
		/// Imports System <br/>
		/// Imports System.Data <br/>
		/// Imports System.Xml<br/>
		/// Imports System.IO <br/>
		/// Imports System.Windows.Forms<br/>
		/// <br/>
		/// '...<br/>
		/// '...<br/>
		/// 
		/// ' Create a DataTable.
		/// Dim table As DataTable = New DataTable("Articles")
		/// 
		/// ' Declare DataColumn and DataRow variables.
		/// Dim column As DataColumn
		/// Dim row As DataRow
		/// 
		/// ' Create new DataColumn, set DataType, 
		/// ' ColumnName and add to DataTable.    
		/// column = New DataColumn()
		/// column.DataType = System.Type.GetType("System.Int32")
		/// column.ColumnName = "id"
		/// column.ReadOnly = True
		/// column.Unique = True
		/// 'Add the column to the DataColumnCollection.
		/// table.Columns.Add(column)
		/// 
		/// ' Create second column.
		/// column = New DataColumn()
		/// column.DataType = System.Type.GetType("System.String")
		/// column.ColumnName = "item"
		/// column.AutoIncrement = False
		/// column.Caption = "Item"
		/// column.ReadOnly = False
		/// column.Unique = False
		/// ' Add the column to the table.
		/// table.Columns.Add(column)
		/// 
		/// ' Make the ID column the primary key column.
		/// Dim PrimaryKeyColumns(0) As DataColumn
		/// PrimaryKeyColumns(0) = table.Columns("id")
		/// table.PrimaryKey = PrimaryKeyColumns
		/// 
		/// ' Create three new DataRow objects and add
		/// ' them to the DataTable
		/// Dim i As Integer
		/// For i = 0 To 2
		///   row = table.NewRow()
		///   row("id") = i
		///   row("item") = "Item " &amp; i  
		///   table.Rows.Add(row)
		/// Next i
		///  ' Create an input file name.
		///  Dim fileName As String
		///  Dim dlg As OpenFileDialog = new OpenFileDialog()
		///  dlg.Filter = "XML Document Files (*.xml)|*,xml|(All Files (*.*)|*.*"
		///  dlg.FilterIndex = 1 
		///  dlg.InitialDirectory = "C:"
		///  Dim result As DialogResult = dlg.ShowDialog()
		///  If result = DialogResult.OK Then
		///    ' Create the FileStream to read the document.
		///    fileName = dlg.FileName
		///    Dim myFileStream = New FileStream(fileName, FileMode.Open)
		///    ' Create an XmlTextReader using the FileStream.
		///    Dim myXmlReader As XmlTextReader  
		///        = New XmlTextReader(myFileStream)
		///    ' Read the document and echo to the output window.
		///    While myXmlReader.Read()
		///      Debug.WriteLine("Name:{0}, Type:{1}, Value:{2}",  ....
		///    
		///   End While 
		///
		///    ' Close the XmlTextReader object.
		///    myXmlReader.Close()
		///  End If  
		/// 
		/// </code>
		/// </example>
		public BaseDataTable(string tableName) : base(tableName)
		{
			// Same wrapper setup as the parameterless constructor.
			baseDataRowCollectionInstance = new BaseDataRowCollection(BaseRows, this);
			baseDataColumnCollectionInstance = new BaseDataColumnCollection(BaseColumns, this); 
		}


		/// <summary>
		/// Serializzazione della BaseADataTable
		/// </summary>
		protected BaseDataTable(SerializationInfo info, StreamingContext context)	: base(info,context)
		{
			// After base deserialization restores rows and columns, the wrappers are built fresh
			// over them rather than read from the stream.
			baseDataRowCollectionInstance = new BaseDataRowCollection(BaseRows, this);
			baseDataColumnCollectionInstance = new BaseDataColumnCollection(BaseColumns, this); 
		}




        /// <summary>
        /// basedatarow collection
        /// </summary>
        public new BaseDataRowCollection Rows
		{
			// Hides DataTable.Rows. Code holding the table as a plain DataTable gets the base
			// DataRowCollection instead, which raises no AddRowEvent or RemoveRowEvent.
			get
			{
				return baseDataRowCollectionInstance;
			}
		}

        protected DataRowCollection BaseRows
        {
            get
            {
                // Direct access to the base collection, with no wrapper and no collection events.
                return base.Rows;
            }
        }


		/// <summary>
		/// basedatacolumn collection
		/// </summary>
		public new BaseDataColumnCollection Columns
		{
			// Hides DataTable.Columns the same way Rows does; a plain DataTable reference sees the
			// base collection.
			get
			{
				return baseDataColumnCollectionInstance;
			}
		}

		/// <summary>
		/// Public, unlike BaseRows, so callers outside the class can reach the base column
		/// collection.
		/// </summary>
		public DataColumnCollection BaseColumns
		{
			get
			{
				return base.Columns;
			}
		}

		/// <summary>
		/// Sets primary key columns.
		/// </summary>
		public void SetPrimaryKeys(string[] keys)
		{
			// Each name must exist in BaseColumns; an unknown name leaves a null entry in the
			// array passed to PrimaryKey.
			int numberOfKeys = keys.GetUpperBound(0) + 1;
			DataColumn[] thePKColumns = new DataColumn[numberOfKeys];
			for(int i=0; i<numberOfKeys ;i++)
			{
				thePKColumns[i] = this.BaseColumns[keys[i]];
			}
			this.PrimaryKey = thePKColumns;
		}


		/// <summary>
		/// rowNumber is the position in the base row collection, the same position Rows[int] uses.
		/// </summary>
		public virtual object GetElementValue(int rowNumber, int columnNumber)
		{
			return BaseRows[rowNumber][columnNumber];
		}

		public virtual object GetElementValue(int rowNumber, string columnName)
		{
			// An unknown name makes BaseColumns return null, so reading Ordinal throws
			// NullReferenceException.
			return GetElementValue(rowNumber, BaseColumns[columnName].Ordinal);
		}

		public virtual object GetElementValue(int rowNumber, DataColumn column)
		{
			// Only the column's Ordinal is used, so a column from another table reads whatever
			// column sits at that position here.
			return GetElementValue(rowNumber, column.Ordinal);
		}

		public virtual object GetElementValue(BaseDataRow row, int columnNumber)
		{
			// Reads through the BaseDataRow's own indexer; the row is not checked against this
			// table.
			return row[columnNumber];
		}

		public virtual object GetElementValue(BaseDataRow row, string columnName)
		{
			return row[columnName];
		}

		public virtual object GetElementValue(BaseDataRow row, DataColumn column)
		{
			return row[column.Ordinal];
		}




		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber"> The zero-based row number.</param>
		/// <param name="columnNumber">The zero-based column number.</param>
		/// <param name="version"> One of the <see cref="DataRowVersion"/> values.</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException"> columnNumber is outside the valid range of 0 to the number of columns minus 1.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1. <br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual object GetElementValue(int rowNumber, int columnNumber, DataRowVersion version)
		{
			// Asking for Original on an added row, or Proposed outside an edit, throws
			// VersionNotFoundException.
			return BaseRows[rowNumber][columnNumber, version];
		}

		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber">The zero-based row number.</param>
		/// <param name="columnName">The column name.</param>
		/// <param name="version">One of the <see cref="DataRowVersion"/> values</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">columnName is not found.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1.<br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual object GetElementValue(int rowNumber, string columnName, DataRowVersion version)
		{
			// Same null lookup rule as the name overload without a version.
			return GetElementValue(rowNumber, BaseColumns[columnName].Ordinal, version);
		}

		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber">The zero-based row number.</param>
		/// <param name="column">The <see cref="DataColumn"/>.</param>
		/// <param name="version">One of the <see cref="DataRowVersion"/> values</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">column is not found.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1. <br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual object GetElementValue(int rowNumber, DataColumn column, DataRowVersion version)
		{
			return GetElementValue(rowNumber, column.Ordinal, version);
		}

		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to read.</param> 
		/// <param name="columnNumber"> The zero-based column number.</param>
		/// <param name="version"> One of the <see cref="DataRowVersion"/> values.</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">columnNumber is outside the valid range of 0 to the number of columns minus 1.<br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual object GetElementValue(BaseDataRow row, int columnNumber, DataRowVersion version)
		{
			// The version rules of the row-number overloads apply here too.
			return row[columnNumber, version];
		}

		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to read.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="version">One of the <see cref="DataRowVersion"/> values.</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">columnName is not found.<br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual object GetElementValue(BaseDataRow row, string columnName, DataRowVersion version)
		{
			return row[columnName, version];
		}

		/// <summary>
		/// Gets the specified DataRowVersion value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to read.</param>
		/// <param name="column">The <see cref="DataColumn"/>.</param>
		/// <param name="version">One of the <see cref="DataRowVersion"/> values.</param>
		/// <returns> The value of the element in the requested <b>DataRowVersion</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException">column is not found.<br/>
		/// -or-<br/>
		/// The specified <see cref="DataRowVersion"/> value does not exist.</exception>
		public virtual  object GetElementValue(BaseDataRow row, DataColumn column, DataRowVersion version)
		{
			return row[column.Ordinal, version];
		}


		/// <summary>
		/// Sets the value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber"> The zero-based row number.</param>
		/// <param name="columnNumber">The zero-based column number.</param>
		/// <param name="value"> The value.</param>
		/// <exception cref="ArgumentOutOfRangeException"> columnNumber is outside the valid range of 0 to the number of columns minus 1.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1.</exception>
		public virtual void SetElementValue(int rowNumber, int columnNumber, object value)
		{
			// Writing through the DataRow indexer raises ColumnChanging and ColumnChanged, which
			// this class raises again with BaseDataColumnChangeEventArgs.
			BaseRows[rowNumber][columnNumber] = value;
		}


		/// <summary>
		/// Sets the value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber"> The zero-based row number.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="value"> The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">columnName is not found.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1.</exception>
		public virtual void SetElementValue(int rowNumber, string columnName, object value)
		{
			// The name is resolved by the DataRow indexer, which throws ArgumentException for an
			// unknown column.
			BaseRows[rowNumber][columnName] = value;
		}

		/// <summary>
		/// Sets the value of the specified column in the specified row. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="rowNumber"> The zero-based row number.</param>
		/// <param name="column">The <see cref="DataColumn"/>.</param>
		/// <param name="value"> The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">column is not found.<br/>
		/// -or-<br/>
		/// rowNumber is outside the valid range of 0 to the number of rows minus 1.</exception>
		public virtual  void SetElementValue(int rowNumber, DataColumn column, object value)
		{
			// Resolves by Ordinal, like the matching getter.
			BaseRows[rowNumber][column.Ordinal] = value;
		}


		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to update.</param>
		/// <param name="columnNumber">The zero-based column number.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">columnNumber is outside the valid range of 0 to the number of columns minus 1.</exception>
		public virtual void SetElementValue(BaseDataRow row, int columnNumber, object value)
		{
			row[columnNumber] = value;
		}

		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to update.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">columnName is not found.</exception>
		public virtual void SetElementValue(BaseDataRow row, string columnName, object value)
		{
			row[columnName] = value;
		}

		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="BaseDataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="BaseDataRow"/> to update.</param>
		/// <param name="column">The <see cref="DataColumn"/>.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">column is not found.</exception>
		public virtual void SetElementValue(BaseDataRow row, DataColumn column, object value)
		{
			// Resolves by ColumnName, unlike the row-number overload, which uses Ordinal.
			row[column.ColumnName] = value;
		}







		// set dei metodi per i row DataRow
		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="DataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="DataRow"/> to update.</param>
		/// <param name="columnNumber">The zero-based column number.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">columnNumber is outside the valid range of 0 to the number of columns minus 1.</exception>
		public virtual void SetElementValue(DataRow row, int columnNumber, object value)
		{
			// These overloads take rows that are not wrapped; the row's own table is written,
			// whichever table the call is made on.
			row[columnNumber] = value;
		}

		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="DataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="DataRow"/> to update.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">columnName is not found.</exception>
		public virtual void SetElementValue(DataRow row, string columnName, object value)
		{
			row[columnName] = value;
		}

		/// <summary>
		/// Sets the value of the specified column in the specified <see cref="DataRow"/>. Overloaded.
		/// <para>
		/// When you edit a value in a row, the original version of the value is preserved, and a new version is created. 
		/// The original value is accessible as the <b>Original</b> row version and the edited value as the <b>Current</b> 
		/// row version</para></summary>
		/// <param name="row">The <see cref="DataRow"/> to update.</param>
		/// <param name="column">The <see cref="DataColumn"/>.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentOutOfRangeException">column is not found.</exception>
		public virtual void SetElementValue(DataRow row, DataColumn column, object value)
		{
			// Resolves by ColumnName, as the BaseDataRow overload does.
			row[column.ColumnName] = value;
		}



		// Gets whether the specified column contains a null value.
		public virtual bool IsNull(int rowNumber, int columnIndex)
		{
			// True only when the stored cell value is DBNull.Value.
			return BaseRows[rowNumber].IsNull(columnIndex);
		}
		public virtual bool IsNull(int rowNumber, string columnName)
		{
			return BaseRows[rowNumber].IsNull(columnName);
		}
		public virtual bool IsNull(int rowNumber, int columnIndex, DataRowVersion version)
		{
			// The version overloads look the column up in BaseColumns first; an unknown name hands
			// null to DataRow.IsNull.
			return BaseRows[rowNumber].IsNull(BaseColumns[columnIndex], version);
		}
		public virtual bool IsNull(int rowNumber, string columnName, DataRowVersion version)
		{
			return BaseRows[rowNumber].IsNull(BaseColumns[columnName], version);
		}

		// Faccio in modo che ci siano setter e getter di tipo system.* da utilizzare per
		// le syncro
		public virtual object GetSystemValue(int rowNumber, string columnName)
		{
			// These read and write the raw value of the base row, with no wrapper in between.
			return BaseRows[rowNumber][columnName];
		}
		public virtual void SetSystemValue(int rowNumber, string columnName, object value)
		{
			BaseRows[rowNumber][columnName] = value;
		}
		public virtual object GetSystemValue(int rowNumber, int columnIndex)
		{
			return BaseRows[rowNumber][columnIndex];
		}
		public virtual void SetSystemValue(int rowNumber, int columnIndex, object value)
		{
			BaseRows[rowNumber][columnIndex] = value;
		}
		public virtual object GetSystemValue(int rowNumber, string columnName, DataRowVersion version)
		{
			// The same VersionNotFoundException rule applies as for GetElementValue with a
			// version.
			return BaseRows[rowNumber][BaseColumns[columnName], version];
		}
		public virtual object GetSystemValue(int rowNumber, int columnIndex, DataRowVersion version)
		{
			return BaseRows[rowNumber][BaseColumns[columnIndex], version];
		}

		/// <summary>
		/// Crea un nuovo BaseDataRow con lo schema della tabella
		/// </summary>
		/// <returns>il nuovo BaseDataRow</returns>
		public virtual BaseDataRow NewBaseRow()
		{
			// creo una instanza base
			DataRow dr = NewRow();
			// NewRow only creates a detached row. It is not in Rows until added, for example
			// through Rows.Add(BaseDataRow), which also raises AddRowEvent.
			BaseDataRow baseDataRow = new BaseDataRow(dr, this);
			return baseDataRow;
		}
	}
}
