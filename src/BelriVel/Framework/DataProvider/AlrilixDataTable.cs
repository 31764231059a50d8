using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.DataProvider
{
    /// <summary>
    /// Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetAlrilixDataTableSchema")]
    public class AlrilixDataTable : DataTable, IEnumerable
    {

        #region fields and constructors

        private IProvidesFieldType providesFieldType;
        private bool isVirtualTable;


        public AlrilixDataTable(string tableName, bool doInitClass)
        {
            TableName = tableName;
            BeginInit();
            if (doInitClass)
                InitClass();
            EndInit();
        }

        public AlrilixDataTable(bool doInitClass)
            : this("AlrilixDataTable", doInitClass)
        {
        }

        public AlrilixDataTable()
            : this(true)
        {
        }

        public AlrilixDataTable(string tableName)
            : this(tableName, true)
        {
        }


        /// <summary>
        /// Construct from a DataTable.
        /// DataSet used for construction will not refer to the new DataTable.
        /// This was needed when a typed DataTable initializes its DataSet property 
        /// because the type is subclassed into a typed table.
        /// </summary>
        /// <param name="table">The DataTable from which to construct this new instantce</param>
        protected internal AlrilixDataTable(DataTable table)
        {
            TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                Namespace = table.Namespace;
            }
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
            Merge(table, false, MissingSchemaAction.Add);
        }


        /// <summary>
        /// Constructor to be called when deserializing an AlrilixDataTable.
        /// Restores the field type provider stored in the Info object.
        /// </summary>
        /// <param name="info">The Serialization Info</param>
        /// <param name="context">The Serialization Context</param>
        protected AlrilixDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            InitVars();
            providesFieldType = (IProvidesFieldType)info.GetValue("providesFieldType", typeof(IProvidesFieldType));
        }



        /// <summary>
        /// Releases the reference to the field type provider
        /// </summary>
        /// <param name="disposing">Determines if we are currently disposing</param>
        protected override void Dispose(bool disposing)
        {
            providesFieldType = null;
            base.Dispose(disposing);
        }



        /// <summary>
        /// Destructor
        /// </summary>
        ~AlrilixDataTable()
        {
            Dispose(false);
        }


        /// <summary>
        /// Used to get all the data from a strongly typed Alrilix DataTable for serialization purposes         
        /// </summary>
        /// <param name="info">This instance's associated SerializationInfo</param>
        /// <param name="context">This instance's associated StreamingContext</param>
        [SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand,
        SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info,
                                           StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("providesFieldType", providesFieldType);
        }

        #endregion // end of fields and constructors

        #region properties

        [Browsable(false)]
        public int Count
        {
            get
            {
                return Rows.Count;
            }
        }

        /// <summary>
        /// Gets the typed indexed property-AlrilixDataRow at position.
        /// </summary>
        public AlrilixDataRow this[int index]
        {
            get
            {
                return ((AlrilixDataRow)(Rows[index]));
            }
        }

        public bool IsVirtualTable
        {
            get { return isVirtualTable; }
            set { isVirtualTable = value; }
        }

        #endregion // end of properties

        #region main methods

        public virtual IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        #endregion
        #region event handlers


        /// <summary>
        /// Occurs when a AlrilixDataRow is changing.
        ///</summary>
        public event AlrilixDataRowChangeEventHandler AlrilixDataRowChanging;

        /// <summary>
        /// Occurs when a AlrilixDataRow has been changed.
        ///</summary>
        public event AlrilixDataRowChangeEventHandler AlrilixDataRowChanged;

        /// <summary>
        /// Occurs when a AlrilixDataRow is deleting.
        ///</summary>
        public event AlrilixDataRowChangeEventHandler AlrilixDataRowDeleting;

        /// <summary>
        /// Occurs when a AlrilixDataRow has been deleted.
        ///</summary>
        public event AlrilixDataRowChangeEventHandler AlrilixDataRowDeleted;

        /// <summary>
        /// Occurs when a column value is being changed.
        ///</summary>
        public event AlrilixDataColumnChangeEventHandler AlrilixDataColumnChanging;

        /// <summary>
        /// Occurs when a column value has been changed.
        ///</summary>
        public event AlrilixDataColumnChangeEventHandler AlrilixDataColumnChanged;

        #endregion
        #region more main methods

        public void AddAlrilixDataRow(AlrilixDataRow row)
        {
            this.Rows.Add(row);
        }

        /// <summary>
        /// Clone this table and return a new instance of AlrilixDataTable.
        /// </summary>
        public override DataTable Clone()
        {
            AlrilixDataTable cln = (AlrilixDataTable)(base.Clone());
            cln.InitVars();
            cln.providesFieldType = providesFieldType;
            cln.isVirtualTable = isVirtualTable;
            return cln;
        }

        /// <summary>
        /// Create a new instance of the same table type.
        ///</summary>
        protected override DataTable CreateInstance()
        {
            AlrilixDataTable newTable = new AlrilixDataTable();
            return (AlrilixDataTable)(newTable);
        }
        


        /// <summary>
        /// Define keys for table.
        ///</summary>
        public virtual void InitKeys()
        {
            this.PrimaryKey = null;
        }



        /// <summary>
        /// Initializes properties of variables in the class.
        ///</summary>
        public virtual void InitVars()
        {
        }
        /// <summary>
        /// Set the properties of the variables to null
        ///</summary>
        public virtual void NullVars()
        {
        }

        /// <summary>
        /// configures Columns e.g.: 
        /// <example>
        /// ucClientCode.AllowDBNull = false;
        /// ucClientCode.Caption = "CLIENT CODE";
        /// ucClientCode.Unique = true;
        /// </example>
        /// the complex types must be initiated as well when using this method.
        /// </summary>
        public virtual void ConfigureColumns()
        {
            return;
        }



        /// <summary>
        /// call to add columns that will NOT be part of the XML schema
        ///
        /// To add a datacolumn to this table call:
        ///
        /// this.d_table.Columns.Add(myDataColumn);
        ///
        /// If this is a ReadOnly table, call:
        /// 
        /// (this.d_table.Columns[colname]).ReadOnly = true;
        ///
        /// if ReadOnly is false, the column will be passed to the server when
        /// using the provider.
        ///</summary>
        public virtual void AddUnboundColumns()
        {
            return;
        }

        /// <summary>
        /// call to add columns that WILL be part of the XML schema
        ///</summary>
        public virtual void AddBoundColumns()
        {
            return;
        }

        /// <summary>
        ///*** invoked by Constructor ***
        /// Adds any classes not created by the sytem designer.
        ///</summary>
        public virtual void InitClass()
        {

        }

        /// <summary>
        /// Create a new instance of AlrilixDataRow.
        ///</summary>
        public AlrilixDataRow NewAlrilixDataRow()
        {
            return (AlrilixDataRow)(NewRow());
        }

        [Obsolete("This method is bsolete, use NewRow or NewAlrilixDataRow", false)]
        public AlrilixDataRow NewAlrilixRow()
        {
            return (AlrilixDataRow)(NewRow());
        }



        /// <summary>
        /// Create a new AlrilixDataRow from builder.
        ///</summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (AlrilixDataRow)new AlrilixDataRow(builder);
        }

        /// <summary>
        /// Overrides default behavior. Gets the type for this DataTable instance.
        ///</summary>
        protected override System.Type GetRowType()
        {
            return typeof(AlrilixDataRow);
        }

        /// <summary>
        /// Rised when a row in this table has changed.
        ///</summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            if ((this.AlrilixDataRowChanged != null))
            {
                this.AlrilixDataRowChanged(
                    this,
                    new AlrilixDataRowChangeEventArgs(((AlrilixDataRow)(e.Row)), e.Action));
            }
            base.OnRowChanged(e);
        }

        /// <summary>
        /// Rised when a row in this table is changing.
        ///</summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            if ((this.AlrilixDataRowChanging != null))
            {
                this.AlrilixDataRowChanging(
                    this,
                    new AlrilixDataRowChangeEventArgs(((AlrilixDataRow)(e.Row)),
                                               e.Action));
            }
            base.OnRowChanging(e);
        }

        /// <summary>
        /// Rised when a row in this table is deleted.
        ///</summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            if ((this.AlrilixDataRowDeleted != null))
            {
                this.AlrilixDataRowDeleted(
                    this, 
                    new AlrilixDataRowChangeEventArgs(((AlrilixDataRow)(e.Row)), e.Action));
            }
            base.OnRowDeleted(e);
        }

        /// <summary>
        /// Rised when a row in this table is deleting.
        ///</summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            if ((this.AlrilixDataRowDeleting != null))
            {
                this.AlrilixDataRowDeleting(
                    this, 
                    new AlrilixDataRowChangeEventArgs(((AlrilixDataRow)(e.Row)), e.Action));
            }
            base.OnRowDeleting(e);
        }
        /// <summary>
        /// Rised when a column' value in this table is changing.
        ///</summary>
        protected override void OnColumnChanging(DataColumnChangeEventArgs e)
        {
            if ((this.AlrilixDataColumnChanging != null))
            {
                AlrilixDataRow row = (AlrilixDataRow)e.Row;
                object dbV = row.SystemValueToAlrilixValue(e.Column.ColumnName, e.ProposedValue);
                object oldProposedVal = dbV;
                AlrilixDataColumnChangeEventArgs args = new AlrilixDataColumnChangeEventArgs(row, e.Column, dbV);
                this.FireColumnChanging(args);
                dbV = args.ProposedValue;
                if (oldProposedVal != dbV)
                {
                    e.ProposedValue = AlrilixTypeConverter.Value2SystemTypeValue(dbV);
                }
            }
            base.OnColumnChanging(e);
        }



        /// <summary>
        /// Occcurs after a column' value has been changed in this tables.
        ///</summary>
        protected override void OnColumnChanged(DataColumnChangeEventArgs e)
        {
            if ((this.AlrilixDataColumnChanged != null))
            {
                AlrilixDataRow row = (AlrilixDataRow)e.Row;
                object dbV = row.SystemValueToAlrilixValue(e.Column.ColumnName, e.ProposedValue);
                object oldProposedVal = dbV;
                this.FireColumnChanged(new AlrilixDataColumnChangeEventArgs(row, e.Column, dbV));
                if (oldProposedVal != dbV)
                {
                    e.ProposedValue = AlrilixTypeConverter.Value2SystemTypeValue(dbV);
                }
            }
            base.OnColumnChanged(e);
        }
        /// <summary>
        /// Helper function for raising the AlrilixDataColumnChanging event.
        ///</summary>
        protected virtual void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            this.AlrilixDataColumnChanging(this, e);
        }


        /// <summary>
        /// Helper function for raising the AlrilixDataColumnChanged event.
        ///</summary>
        protected virtual void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            this.AlrilixDataColumnChanged(this, e);
        }

        /// <summary>
        /// Remove a AlrilixDataRow from this table.
        ///</summary>
        public void RemoveCustomersRow(AlrilixDataRow row)
        {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// Returns the XML schema type describing this table
        /// </summary>
        /// <param name="xs">The Schema set this DataSet's schema is added to</param>
        /// <returns>The complex schema type of the table</returns>
        public static XmlSchemaComplexType GetAlrilixDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            AlrilixDataSet dsSchema = new AlrilixDataSet();

            xs.Add(dsSchema.GetAlrilixSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);

            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = dsSchema.Namespace;
            type.Attributes.Add(attribute1);

            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "AlrilixDataTable";
            type.Attributes.Add(attribute2);

            type.Particle = sequence;
            return type;

        }


        /// <summary>
        /// used if a field has the Type column 
        /// </summary>
        public System.Type GetColumnDataType(string columnName)
        {
            AlrilixDbTypes AlrilixType = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(Columns[columnName].DataType);
            switch (AlrilixType)
            {
                case AlrilixDbTypes.AlrilixBool :
                    return typeof(AlrilixBool);
                case AlrilixDbTypes.AlrilixDateTime :
                    return typeof(AlrilixDateTime);
                case AlrilixDbTypes.AlrilixDecimal :
                    return typeof(AlrilixDecimal);
                case AlrilixDbTypes.AlrilixGuid :
                    return typeof(AlrilixGuid);
                case AlrilixDbTypes.AlrilixShort :
                    return typeof(AlrilixShort);
                case AlrilixDbTypes.AlrilixInt :
                    return typeof(AlrilixInt);
                case AlrilixDbTypes.String :
                    return Columns[columnName].DataType;
                case AlrilixDbTypes.AlrilixInterval :
                    return typeof(AlrilixInterval);
                case AlrilixDbTypes.AlrilixDate :
                    return typeof(AlrilixDate);
                case AlrilixDbTypes.AlrilixTime :
                    return typeof(AlrilixTime);
                default :
                    return Columns[columnName].DataType;
            }
        }

        protected internal void SetColumnDataType(string columnName, System.Type value)
        {
            if (value == typeof(AlrilixBool) || value == typeof(AlrilixDateTime) || value == typeof(AlrilixDecimal)
                || value == typeof(AlrilixGuid) || value == typeof(AlrilixShort) || value == typeof(AlrilixInt) || value == typeof(AlrilixInterval)
                || value == typeof(AlrilixDate) || value == typeof(AlrilixTime))
                Columns[columnName].DataType = AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(value);
            else
                Columns[columnName].DataType = value;
        }

        public AlrilixDbTypes GetColumnAlrilixDbType(string columnName)
        {
            AlrilixDbTypes alrilixDbT = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(Columns[columnName].DataType );
            return alrilixDbT;
        }

        public void SetPrimaryKeys(params string[] keys)
        {
            if (!this.DesignMode)
            {
                int keysCount = keys.GetUpperBound(0) + 1;
                DataColumn[] pk = new DataColumn[keysCount];
                for (int i = 0; i < keysCount; i++)
                    pk[i] = this.Columns[keys[i]];
                PrimaryKey = pk;
            }
        }

        public DataColumn AddColumn(string columnName, AlrilixDbTypes alrilixType)
        {
            Type colType;
            if (alrilixType == AlrilixDbTypes.AlrilixTime)
                colType = typeof(int);
            else
                colType = AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(alrilixType);
            DataColumn  dc = new DataColumn(columnName, colType, null, MappingType.Element);
            this.Columns.Add(dc);
            return dc;
        }
        #endregion

        #region new virtual methods (SystemValue, ElementValue)

        internal IProvidesFieldType ProvidesFieldType
        {
            get
            {
                return providesFieldType;
            }
        }

        public virtual object GetSystemValue(int rowNumber, string columnName)
        {
            return this.Rows[rowNumber][columnName];
        }

        public virtual object GetSystemValue(int rowNumber, int columnIndex)
        {
            return this.Rows[rowNumber][columnIndex];
        }

        public virtual object GetSystemValue(int rowNumber, string columnName, DataRowVersion version)
        {
            return this.Rows[rowNumber][this.Columns[columnName], version];
        }

        public virtual object GetSystemValue(int rowNumber, int columnIndex, DataRowVersion version)
        {
            return this.Rows[rowNumber][this.Columns[columnIndex], version];
        }

        public virtual void SetSystemValue(int rowNumber, string columnName, object value)
        {
            this.Rows[rowNumber][columnName] = value;
        }

        public virtual void SetSystemValue(int rowNumber, int columnIndex, object value)
        {
            this.Rows[rowNumber][columnIndex] = value;
        }

        public object GetElementValue(int rowNumber, int columnNumber)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[columnNumber];
        }

        public object GetElementValue(int rowNumber, int columnNumber, DataRowVersion version)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[columnNumber, version];
        }

        public virtual object GetElementValue(int rowNumber, string columnName)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[columnName];
        }

        public virtual object GetElementValue(int rowNumber, DataColumn column)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[column];
        }

        public virtual object GetElementValue(AlrilixDataRow row, int columnNumber)
        {
            return row[columnNumber];
        }

        public virtual object GetElementValue(AlrilixDataRow row, string columnName)
        {
            return row[columnName];
        }

        public virtual object GetElementValue(AlrilixDataRow row, DataColumn column)
        {
            return row[column];
        }

        public virtual object GetElementValue(int rowNumber, string columnName, DataRowVersion version)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[columnName, version];
        }

        public virtual object GetElementValue(int rowNumber, DataColumn column, DataRowVersion version)
        {
            return ((AlrilixDataRow)(this.Rows[rowNumber]))[column, version];
        }

        public virtual object GetElementValue(AlrilixDataRow row, int columnNumber, DataRowVersion version)
        {
            return row[columnNumber, version];
        }

        public virtual object GetElementValue(AlrilixDataRow row, string columnName, DataRowVersion version)
        {
            return row[columnName, version];
        }

        public virtual object GetElementValue(AlrilixDataRow row, DataColumn column, DataRowVersion version)
        {
            return row[column, version];
        }
        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(int rowNumber, int columnNumber, object value)
        {
            ((AlrilixDataRow)(this.Rows[rowNumber]))[columnNumber] = value;
        }

        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(int rowNumber, string columnName, object value)
        {
            ((AlrilixDataRow)(this.Rows[rowNumber]))[columnName] = value;
        }

        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(int rowNumber, DataColumn column, object value)
        {
            ((AlrilixDataRow)(this.Rows[rowNumber]))[column] = value;
        }

        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(AlrilixDataRow row, int columnNumber, object value)
        {
            row[columnNumber] = value;
        }

        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(AlrilixDataRow row, string columnName, object value)
        {
            row[columnName] = value;
        }

        /// <summary>
        /// Set the value of element (of EST type) of the specified row and column.
        /// </summary>
        public void SetElementValue(AlrilixDataRow row, DataColumn column, object value)
        {
            row[column.ColumnName] = value;
        }
        #endregion

        #region added for use with LocalSrv

        internal void AddColumnTypeCache(IProvidesFieldType fieldType)
        {
            this.providesFieldType = fieldType;
        }

        #endregion

    }
}
