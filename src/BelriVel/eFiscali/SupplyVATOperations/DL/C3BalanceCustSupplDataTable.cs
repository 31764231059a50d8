using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.SqlTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System.Xml.Linq;
using BelriVel.eFiscali.SharedObjects.Enumerations;



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
   #region C3BalanceCustSupplDataTable 

   /// <summary>
   ///Strongly Typed DataTable class that is able to manage records in C3BalanceCustSuppl.
   ///</summary>
   [global::System.Serializable()]
   [System.Xml.Serialization.XmlSchemaProvider("GetC3BalanceCustSupplDataTableSchema")]
   public class C3BalanceCustSupplDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
   {
		
      private DataColumn _VATYearColumn;
      private DataColumn _CompanyCodeColumn;
      private DataColumn _LocationCodeColumn;
      private DataColumn _SourceApplTypeColumn;
      private DataColumn _CustSupplTypeColumn;
      private DataColumn _CustSupplCodeColumn;
      private DataColumn _MadeDateColumn;
      private DataColumn _MadeUserColumn;
      private DataColumn _UpdateDateColumn;
      private DataColumn _UpdateUserColumn;
      private DataColumn _VersionColumn;
      private DataColumn _CustomerSupplier_CompanyNameColumn;
		
		#region constructors

      public C3BalanceCustSupplDataTable()
         :base("C3BalanceCustSuppl")
     {
     }
      
     /// <summary>
     /// It's called when a new Datatable object is created by the ADO.NET framework
     /// </summary>
     /// <param name="table"></param>
      protected internal C3BalanceCustSupplDataTable(DataTable table):base(table)
     {
     }

     /// <summary>
     /// It is called when a strongly typed datatable is deserialized.
     /// </summary>
     /// <param name="info"></param>
     /// <param name="context"></param>
      protected internal C3BalanceCustSupplDataTable(SerializationInfo info, StreamingContext context)
      : base(info, context)
     {
     }

     /// <summary>
     /// It will use to prevent execute InitClass
     /// </summary>
     public C3BalanceCustSupplDataTable(bool doInitClass)
         :base("C3BalanceCustSuppl", doInitClass)
     {
     }
     #endregion

     #region Properties

     /// <summary>
     /// To get C3BalanceCustSupplRow row by its position.
     /// </summary>
     /// <param name="rowNumber"></param>
     /// <returns>C3BalanceCustSupplRow</returns>
     public C3BalanceCustSupplRow this[int rowNumber]
     {
         get
         {
            return (C3BalanceCustSupplRow)Rows[rowNumber];
         }
     }

     /// <summary>
     /// Returns the Actual C3BalanceCustSupplDataSet that contains this C3BalanceCustSupplDataTable
     /// </summary>
     public C3BalanceCustSupplDataSet ActualDataSet
     {
         get
         {
            return (C3BalanceCustSupplDataSet)CurrentEntityDataSet;
         }
     }

      /// <summary>
      /// Returns the C3BalanceCustSuppl.VATYear columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn VATYearColumn
      { 
         get
         {
            return _VATYearColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.CompanyCode columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn CompanyCodeColumn
      { 
         get
         {
            return _CompanyCodeColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.LocationCode columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn LocationCodeColumn
      { 
         get
         {
            return _LocationCodeColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.SourceApplType columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn SourceApplTypeColumn
      { 
         get
         {
            return _SourceApplTypeColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.CustSupplType columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn CustSupplTypeColumn
      { 
         get
         {
            return _CustSupplTypeColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.CustSupplCode columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn CustSupplCodeColumn
      { 
         get
         {
            return _CustSupplCodeColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.MadeDate columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn MadeDateColumn
      { 
         get
         {
            return _MadeDateColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.MadeUser columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn MadeUserColumn
      { 
         get
         {
            return _MadeUserColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.UpdateDate columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn UpdateDateColumn
      { 
         get
         {
            return _UpdateDateColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.UpdateUser columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn UpdateUserColumn
      { 
         get
         {
            return _UpdateUserColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.Version columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn VersionColumn
      { 
         get
         {
            return _VersionColumn;
         }
      }
      
      /// <summary>
      /// Returns the C3BalanceCustSuppl.CustomerSupplier_CompanyName columns of C3BalanceCustSupplProvider. 
      /// </summary>   
      public DataColumn CustomerSupplier_CompanyNameColumn
      { 
         get
         {
            return _CustomerSupplier_CompanyNameColumn;
         }
      }
      #endregion 

      #region Events

      #region RowChanging
      /// <summary>
      /// Handle the RowChanging event.
      /// </summary>
      public event C3BalanceCustSupplRowChangeEventHandler C3BalanceCustSupplRowChanging;
      #endregion 

      #region RowChanged
      /// <summary>
      /// Handle the RowChanged event.
      /// </summary>
      public event C3BalanceCustSupplRowChangeEventHandler C3BalanceCustSupplRowChanged;
      #endregion 
     
      #region RowDeleting
      /// <summary>
      /// Handle the RowDeleting event.
      /// </summary>
      public event C3BalanceCustSupplRowChangeEventHandler C3BalanceCustSupplRowDeleting;
      #endregion 

      #region RowDeleted
      /// <summary>
      /// Handle the RowDeleted event.
      /// </summary>
      public event C3BalanceCustSupplRowChangeEventHandler C3BalanceCustSupplRowDeleted;
      #endregion 

      #region ColumnChanging

      /// <summary>
      /// Handle the Columnchanging event.
      /// </summary>
      public event C3BalanceCustSupplColumnChangeEventHandler C3BalanceCustSupplColumnChanging;
      #endregion 
      
      #region ColumnChanged

      /// <summary>
      /// Handle the ColumnChanged event.
      /// </summary>
      public event C3BalanceCustSupplColumnChangeEventHandler C3BalanceCustSupplColumnChanged;
      #endregion
      
      #endregion 

      #region Methods

      #region CreateInstance
      /// <summary>
      /// It gets called from DataBaseSchemaProvider to create an instance of the typed DataTable.
      /// </summary>
      /// <returns>new instance of C3BalanceCustSupplDataTable class</returns>
      protected override DataTable CreateInstance()
      {
         return new C3BalanceCustSupplDataTable();
      }
      #endregion 

      #region GetRowType

      /// <summary>
      /// Gets the typed C3BalanceCustSupplRow that the table contains. 
      /// </summary>
      /// <returns></returns>
      protected override Type GetRowType()
      {
         return typeof(C3BalanceCustSupplRow);
      }
      #endregion 
		
      #region InitKeys
      /// <summary>
      /// To init keys of table.Used by constructor  
      /// </summary>
      public override void InitKeys()
      {
         base.InitKeys();
         base.SetPrimaryKeys(new string[] {"VATYear","CompanyCode","LocationCode","SourceApplType","CustSupplType","CustSupplCode"});
      }


      #endregion 

      #region InitVars

      /// <summary>
      /// Initialize class columns.
      /// </summary>
      public override void InitVars()
      {
         _VATYearColumn = base.Columns["VATYear"];
         _CompanyCodeColumn = base.Columns["CompanyCode"];
         _LocationCodeColumn = base.Columns["LocationCode"];
         _SourceApplTypeColumn = base.Columns["SourceApplType"];
         _CustSupplTypeColumn = base.Columns["CustSupplType"];
         _CustSupplCodeColumn = base.Columns["CustSupplCode"];
         _MadeDateColumn = base.Columns["MadeDate"];
         _MadeUserColumn = base.Columns["MadeUser"];
         _UpdateDateColumn = base.Columns["UpdateDate"];
         _UpdateUserColumn = base.Columns["UpdateUser"];
         _VersionColumn = base.Columns["Version"];
         _CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
      }
      #endregion
   
      #region NullVars
      /// <summary>
      /// To nullify all column variables
      /// </summary>
      public override void NullVars()
      {
		 _VATYearColumn = null;
		 _CompanyCodeColumn = null;
		 _LocationCodeColumn = null;
		 _SourceApplTypeColumn = null;
		 _CustSupplTypeColumn = null;
		 _CustSupplCodeColumn = null;
		 _MadeDateColumn = null;
		 _MadeUserColumn = null;
		 _UpdateDateColumn = null;
		 _UpdateUserColumn = null;
		 _VersionColumn = null;
		 _CustomerSupplier_CompanyNameColumn = null;
	  }
      #endregion 

      #region InitClass
      /// <summary>
      /// Initialize class DataSet.
      /// </summary>
      public override void InitClass()
      {
         // define Unbound columns
         this.AddUnboundColumns();
         // now define Bound columns
         this.AddBoundColumns();
         this.ConfigureColumns();
         this.InitKeys();			
      }
      #endregion 

      #region ConfigureColumns
      /// <summary>
      /// Setting for Columns of Table
      /// </summary>
      public override void ConfigureColumns()
      {
         if (_VATYearColumn != null)
         {
               _VATYearColumn.AllowDBNull = true;
               _VATYearColumn.Caption = "Anno";
               _VATYearColumn.DefaultValue = null;
         }
         if (_CompanyCodeColumn != null)
         {
               _CompanyCodeColumn.AllowDBNull = true;
               _CompanyCodeColumn.Caption = "Codice azienda";
               _CompanyCodeColumn.DefaultValue = null;
               _CompanyCodeColumn.MaxLength = 10;
         }
         if (_LocationCodeColumn != null)
         {
               _LocationCodeColumn.AllowDBNull = true;
               _LocationCodeColumn.Caption = "Sede";
               _LocationCodeColumn.DefaultValue = null;
               _LocationCodeColumn.MaxLength = 10;
         }
         if (_SourceApplTypeColumn != null)
         {
               _SourceApplTypeColumn.AllowDBNull = true;
               _SourceApplTypeColumn.Caption = "Applicazione sorgente";
               _SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SourceApplType.SupplierInvoices);
         }
         if (_CustSupplTypeColumn != null)
         {
               _CustSupplTypeColumn.AllowDBNull = true;
               _CustSupplTypeColumn.Caption = "Ind. Cli/For";
               _CustSupplTypeColumn.DefaultValue = Convert.ToInt32(CustSupplType.Customer);
         }
         if (_CustSupplCodeColumn != null)
         {
               _CustSupplCodeColumn.AllowDBNull = true;
               _CustSupplCodeColumn.Caption = "Codice Cli/For";
               _CustSupplCodeColumn.DefaultValue = null;
               _CustSupplCodeColumn.MaxLength = 13;
         }
         if (_MadeDateColumn != null)
         {
               _MadeDateColumn.AllowDBNull = true;
               _MadeDateColumn.Caption = "Data creazione";
               _MadeDateColumn.DefaultValue = null;
         }
         if (_MadeUserColumn != null)
         {
               _MadeUserColumn.AllowDBNull = true;
               _MadeUserColumn.Caption = "Utente creazione";
               _MadeUserColumn.DefaultValue = null;
         }
         if (_UpdateDateColumn != null)
         {
               _UpdateDateColumn.AllowDBNull = true;
               _UpdateDateColumn.Caption = "Data ultima modifica";
               _UpdateDateColumn.DefaultValue = null;
         }
         if (_UpdateUserColumn != null)
         {
               _UpdateUserColumn.AllowDBNull = true;
               _UpdateUserColumn.Caption = "Utente ultima modifica";
               _UpdateUserColumn.DefaultValue = null;
         }
         if (_CustomerSupplier_CompanyNameColumn != null)
         {
               _CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
               _CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
         }
         if (_VersionColumn != null)
         {
               _VersionColumn.AllowDBNull = true;
               _VersionColumn.Caption = null;
               _VersionColumn.DefaultValue = null;
         }
      }
      #endregion 

      #region AddUnboundColumns
      /// <summary>
      /// To define columns of Table without datasource.
      /// </summary>
      public override void AddUnboundColumns()
      {
      }
      #endregion 

      #region AddBoundColumns
      /// <summary>
      /// To define columns of Table with datasource.
      /// </summary>
      public override void AddBoundColumns()
      {
            _VATYearColumn = new DataColumn("VATYear", typeof (System.Int32),null, System.Data.MappingType.Element);
            base.Columns.Add(_VATYearColumn);
            _CompanyCodeColumn = new DataColumn("CompanyCode", typeof (System.String),null, System.Data.MappingType.Element);
            base.Columns.Add(_CompanyCodeColumn);
            _LocationCodeColumn = new DataColumn("LocationCode", typeof (System.String),null, System.Data.MappingType.Element);
            base.Columns.Add(_LocationCodeColumn);
            _SourceApplTypeColumn = new DataColumn("SourceApplType", typeof (System.Int32),null, System.Data.MappingType.Element);
            base.Columns.Add(_SourceApplTypeColumn);
            _CustSupplTypeColumn = new DataColumn("CustSupplType", typeof (System.Int32),null, System.Data.MappingType.Element);
            base.Columns.Add(_CustSupplTypeColumn);
            _CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof (System.String),null, System.Data.MappingType.Element);
            base.Columns.Add(_CustSupplCodeColumn);
            _MadeDateColumn = new DataColumn("MadeDate", typeof (System.DateTime),null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeDateColumn);
            _MadeUserColumn = new DataColumn("MadeUser", typeof (System.Int32),null, System.Data.MappingType.Element);
            base.Columns.Add(_MadeUserColumn);
            _UpdateDateColumn = new DataColumn("UpdateDate", typeof (System.DateTime),null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);
            _UpdateUserColumn = new DataColumn("UpdateUser", typeof (System.Int32),null, System.Data.MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);
            _VersionColumn = new DataColumn("Version", typeof (System.Byte[]),null, System.Data.MappingType.Element);
            base.Columns.Add(_VersionColumn);
            _CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof (System.String),null, System.Data.MappingType.Element);
            base.Columns.Add(_CustomerSupplier_CompanyNameColumn);
      }
      #endregion

      #region GetC3BalanceCustSupplDataTableSchema
      /// <summary>
      /// To get schema of Table
      /// </summary>
      /// <param name="xs"></param>
      /// <returns></returns>
      public static XmlSchemaComplexType GetC3BalanceCustSupplDataTableSchema(XmlSchemaSet xs)
      {
         System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
         XmlSchemaSequence sequence = new XmlSchemaSequence();
         
         C3BalanceCustSupplDataSet ds = new C3BalanceCustSupplDataSet();

         xs.Add(ds.GetAlrilixSchemaSerializable());
         XmlSchemaAny any = new XmlSchemaAny();
         any.Namespace = XmlSchema.Namespace;
         any.MinOccurs = new decimal(0); 
         any.MaxOccurs = decimal.MaxValue; 
         any.ProcessContents = XmlSchemaContentProcessing.Lax; 
         sequence.Items.Add(any);

         System.Xml.Schema.XmlSchemaAny attribute1 = new XmlSchemaAny(); 
         attribute1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1"; 
         attribute1.MinOccurs = new decimal(1); 
         attribute1.ProcessContents = XmlSchemaContentProcessing.Lax; 
         sequence.Items.Add(attribute1);

         System.Xml.Schema.XmlSchemaAttribute a2 = new System.Xml.Schema.XmlSchemaAttribute(); 
         a2.Name = "namespace"; 
         a2.FixedValue = ds.Namespace; 
         type.Attributes.Add(a2); 

         System.Xml.Schema.XmlSchemaAttribute a3 = new System.Xml.Schema.XmlSchemaAttribute(); 
         a3.Name = "tableTypeName"; 
         a3.FixedValue = "C3BalanceCustSuppl"; 
         type.Attributes.Add(a3); 
         
         type.Particle = sequence;
         return type;
      }
      #endregion 
      
      #region NewC3BalanceCustSupplRow
      /// <summary>
      /// To add new row. 
      /// </summary>
      /// <returns>C3BalanceCustSupplRow</returns>
      public C3BalanceCustSupplRow NewC3BalanceCustSupplRow()
      {
         return (C3BalanceCustSupplRow)this.NewRow();
      }
      #endregion

      #region NewRowFromBuilder
      /// <summary>
      /// To call when new row added.
      /// </summary>
      /// <param name="builder"></param>
      /// <returns></returns>
      protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
      {
         return new C3BalanceCustSupplRow(builder);
      }
      #endregion

      #region AddC3BalanceCustSupplRow
      /// <summary>
      /// To add Business object to DataTable
      /// </summary>
      public void AddC3BalanceCustSupplRow(C3BalanceCustSupplRow row)
      {
         this.Rows.Add(row);
      }
      #endregion

      #region RemoveC3BalanceCustSupplRow
      /// <summary>
      /// To remove new row. 
      /// </summary>
      /// <param name="row">C3BalanceCustSupplRow</param>
      public void RemoveC3BalanceCustSupplRow(C3BalanceCustSupplRow row)
      {
         this.Rows.Remove(row);
      }

      #endregion

      #region Overrides
      #region OnRowChanging
      /// <summary>
      /// gets called when a row is changing
      /// </summary>
      /// <param name="e">DataRowChangeEventArgs</param>
      protected override void OnRowChanging(DataRowChangeEventArgs e)
      {
         base.OnRowChanging(e);
         if (this.C3BalanceCustSupplRowChanging != null)
         {
            this.C3BalanceCustSupplRowChanging(this, new C3BalanceCustSupplRowChangeEventArgs((C3BalanceCustSupplRow)e.Row, e.Action));
         }
      }
      #endregion 

      #region OnRowChanged
      /// <summary>
      /// gets called when a row is changed. 
      /// </summary>
      /// <param name="e">DataRowChangeEventArgs</param>
      protected override void OnRowChanged(DataRowChangeEventArgs e)
      {
         base.OnRowChanged(e);
         if (this.C3BalanceCustSupplRowChanged != null)
         {
            this.C3BalanceCustSupplRowChanged(this, new C3BalanceCustSupplRowChangeEventArgs((C3BalanceCustSupplRow)e.Row, e.Action));
         }
      }
      #endregion 

      #region OnRowDeleting
      /// <summary>
      /// gets called when a row is deleting. 
      /// </summary>
      /// <param name="e">DataRowChangeEventArgs</param>
      protected override void OnRowDeleting(DataRowChangeEventArgs e)
      {
         base.OnRowDeleting(e);
         if (this.C3BalanceCustSupplRowDeleting != null)
         {
            this.C3BalanceCustSupplRowDeleting(this, new C3BalanceCustSupplRowChangeEventArgs((C3BalanceCustSupplRow)e.Row, e.Action));
         }
      }
      #endregion

      #region OnRowDeleted
      /// <summary>
      /// gets called when a row is deleted. 
      /// </summary>
      /// <param name="e">DataRowChangeEventArgs</param>
      protected override void OnRowDeleted(DataRowChangeEventArgs e)
      {
         base.OnRowDeleted(e);
         if (this.C3BalanceCustSupplRowDeleted != null)
         {
            this.C3BalanceCustSupplRowDeleted(this, new C3BalanceCustSupplRowChangeEventArgs((C3BalanceCustSupplRow)e.Row, e.Action));
         }
      }
      #endregion

      #region FireColumnChanging
      /// <summary>
      /// gets called when a column's value is being changed 
      /// </summary>
      /// <param name="e"></param>
      protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
      {
         base.FireColumnChanging(e);
         if (this.C3BalanceCustSupplColumnChanging != null)
         {
            this.C3BalanceCustSupplColumnChanging(this, (C3BalanceCustSupplColumnChangeEventArgs)(object)e);
         }
      }
      #endregion 

      #region FireColumnChanged
      /// <summary>
      ///  gets called when a column's value is changed 
      /// </summary>
      /// <param name="e"></param>
      protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
      {
         base.FireColumnChanged(e);
         if (this.C3BalanceCustSupplColumnChanged != null)
         {
            this.C3BalanceCustSupplColumnChanged(this, (C3BalanceCustSupplColumnChangeEventArgs)(object)e);
         }
      }
      #endregion
      #endregion 
      #endregion 
   }
   #endregion 
}
