#region Code Comment
//--------------------------------------------------------------------------
// SOURCE   : UsersCompanies Table - Auto Generated Class File 
// FILE     : FW_UsersCompaniesDataTable.cs
// NOTE     : This is an generated file, DO NOT modify it.  If changes are
//			      required, modify the class file
//--------------------------------------------------------------------------
// Class Overview:
// The typed FW_UsersCompanies table of UsersDataSet (AUsersDataSet.cs).
//--------------------------------------------------------------------------- 
#endregion
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Generated.DL
{
	#region DataTable Derived Class for UsersCompanies
	/// <summary>
	///Represents the strongly named DataTable class.
	///Note: AUsersCompanies (Auto Generated). Do Not Modify.
	///</summary>
	[Serializable()]
	[XmlSchemaProviderAttribute("GetFW_UsersCompaniesDataTableSchema")]
	public class FW_UsersCompaniesDataTable : Business.ALRILIXDataProvider.EntityDataTable
	{
		private System.Data.DataColumn	_CompanyCodeColumn;
		private System.Data.DataColumn	_UserCodeColumn;
		private System.Data.DataColumn	_VersionColumn;
		private System.Data.DataColumn	_FW_Companies_DescriptionColumn;

		#region Construction
		public FW_UsersCompaniesDataTable() : base("FW_UsersCompanies")
		{
		}

		protected internal FW_UsersCompaniesDataTable(
			System.Data.DataTable table) : base(table)
		{
		}

		protected internal FW_UsersCompaniesDataTable(
			SerializationInfo info,
			StreamingContext context) : base(info,context)
		{
		}

		public FW_UsersCompaniesDataTable(bool doInitClass) : base("FW_UsersCompanies", doInitClass)
		{
		}

		#endregion
		#region Property Accessors
		/// <summary>
		/// Get the typed FW_UsersCompaniesRow given an index.
		/// </summary>
		public FW_UsersCompaniesRow this[int rowNumber]
		{
			get
			{
				return (FW_UsersCompaniesRow)Rows[rowNumber];
			}
		}

		/// <summary>
		/// Strongly Typed Entity Access
		/// </summary>
		public UsersDataSet ActualDataSet
		{
			get { return (UsersDataSet)base.CurrentEntityDataSet; }
		}

		/// <summary>
		///Gets the typed Column for CompanyCodeColumn.
		///</summary>
		public System.Data.DataColumn CompanyCodeColumn
		{
			get { return this._CompanyCodeColumn; }
		}

		/// <summary>
		///Gets the typed Column for UserCodeColumn.
		///</summary>
		public System.Data.DataColumn UserCodeColumn
		{
			get { return this._UserCodeColumn; }
		}

		/// <summary>
		///Gets the typed Column for VersionColumn.
		///</summary>
		public System.Data.DataColumn VersionColumn
		{
			get { return this._VersionColumn; }
		}

		/// <summary>
		///Gets the typed Column for FW_Companies_DescriptionColumn.
		///</summary>
		public System.Data.DataColumn FW_Companies_DescriptionColumn
		{
			get { return this._FW_Companies_DescriptionColumn; }
		}
		#endregion
		#region Behavioral Functions
		/// <summary>
		///Occurs before a FW_UsersCompaniesRow is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesRowChangeEventHandler FW_UsersCompaniesRowChanging;
		/// <summary>
		///Occurs after a FW_UsersCompaniesRow is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesRowChangeEventHandler FW_UsersCompaniesRowChanged;
		/// <summary>
		///Occurs before a FW_UsersCompaniesRow is deleted. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesRowChangeEventHandler FW_UsersCompaniesRowDeleting;
		/// <summary>
		///Occurs after a FW_UsersCompaniesRow is deleted. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesRowChangeEventHandler FW_UsersCompaniesRowDeleted;
		/// <summary>
		///Occurs before a FW_UsersCompaniesRow column value is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesColumnChangeEventHandler FW_UsersCompaniesColumnChanging;
		/// <summary>
		///Occurs after a FW_UsersCompaniesRow column value is changed. 
		///Fires the DataTable event, followed by the Dataset event.
		///</summary>
		public event FW_UsersCompaniesColumnChangeEventHandler FW_UsersCompaniesColumnChanged;

		/// <summary>
		///Creates a new typed instance of DataTable class.
		///</summary>
		protected override System.Data.DataTable CreateInstance()
		{
			return new FW_UsersCompaniesDataTable();
		}

		/// <summary>
		/// Returns the Row Type
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(FW_UsersCompaniesRow);
		}

		/// <summary>
		///Add PrimaryKey & Unique Constraints.
		///</summary>
		public override void InitKeys() 
		{
			base.InitKeys();
			// Set Primary Key Column
			string[] Cols  = new string[]{"CompanyCode", "UserCode"};
			base.SetPrimaryKeys(Cols);          
		}

		/// <summary>
		///Initialize class variables.
		///</summary>
		public override void InitVars()
		{
			this._CompanyCodeColumn = base.Columns["CompanyCode"]; 
			this._UserCodeColumn = base.Columns["UserCode"]; 
			this._VersionColumn = base.Columns["Version"]; 
			this._FW_Companies_DescriptionColumn = base.Columns["FW_Companies_Description"]; 
		}

		/// <summary>
		/// Null out the class variables
		/// </summary>
		public override void NullVars()
		{
			this._CompanyCodeColumn = null; 
			this._UserCodeColumn = null; 
			this._VersionColumn = null; 
			this._FW_Companies_DescriptionColumn = null; 
		}
		/// <summary>
		///Initialize DataTable class. Adds columns and set column properties.
		///</summary>
		public override void InitClass()
		{
			AddUnboundColumns(); 
			AddBoundColumns(); 
			ConfigureColumns(); 
			InitKeys();
		}

		/// <summary>
		/// Configure the Columns
		/// </summary>
		public override void ConfigureColumns()
		{
			if (this._CompanyCodeColumn != null)
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Company Code";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 50;
			}
			if (this._UserCodeColumn != null)
			{
				this._UserCodeColumn.AllowDBNull = true;
				this._UserCodeColumn.Caption = "User Code";
				this._UserCodeColumn.DefaultValue = null;
				this._UserCodeColumn.MaxLength = 20;
			}
			if (this._VersionColumn != null)
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
			if (this._FW_Companies_DescriptionColumn != null)
			{
				this._FW_Companies_DescriptionColumn.AllowDBNull = true;
				this._FW_Companies_DescriptionColumn.Caption = "Company Description";
				this._FW_Companies_DescriptionColumn.DefaultValue = null;
			}
		}

		/// <summary>
		/// Add Unbound Columns
		/// </summary>
		public override void AddUnboundColumns()
		{
		}

		/// <summary>
		/// add the bound columns
		/// </summary>
		public override void AddBoundColumns()
		{
			this._CompanyCodeColumn = new System.Data.DataColumn("CompanyCode", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._UserCodeColumn = new System.Data.DataColumn("UserCode", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._UserCodeColumn);
			this._VersionColumn = new System.Data.DataColumn("Version", typeof(byte[]), null,System.Data.MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._FW_Companies_DescriptionColumn = new System.Data.DataColumn("FW_Companies_Description", typeof(string), null,System.Data.MappingType.Element);
			base.Columns.Add(this._FW_Companies_DescriptionColumn);
		}
		#endregion
		#region Helper Functions
		/// <summary>
		///Returns the strongly-typed DataTable Schema
		///</summary>
		public static XmlSchemaComplexType GetFW_UsersCompaniesDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			UsersDataSet ds = new UsersDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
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
			XmlSchemaAttribute attribute = new XmlSchemaAttribute();
			attribute.Name = "namespace";
			attribute.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "tableTypeName";
			attribute1.FixedValue = "FW_UsersCompanies";
			type.Attributes.Add(attribute1);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// Creates a new typed instance of <see cref="AlrilixDataRow"/>.
		/// </summary>
		public FW_UsersCompaniesRow NewFW_UsersCompaniesRow()
		{
			return (FW_UsersCompaniesRow)this.NewRow();
		}

		/// <summary>
		/// Gets the typed Row.
		/// </summary>
		/// <param name="builder">Row Builder</param>
		/// <returns>Returns a typed DataRow.</returns>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new FW_UsersCompaniesRow(builder);
		}
		
		/// <summary>
		/// Adds a <see cref="FW_UsersCompaniesRow"/> object to the <see cref="FW_UsersCompaniesDataTable"/>.
		/// </summary>
		/// <param name="row">A FW_UsersCompaniesRow object</param>
		public void AddFW_UsersCompaniesRow(FW_UsersCompaniesRow row)
		{
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Removes a <see cref="FW_UsersCompaniesRow"/> object from this <see cref="FW_UsersCompaniesDataTable"/>.
		/// </summary>
		/// <param name="row">A FW_UsersCompaniesRow object</param>
		public void RemoveFW_UsersCompaniesRow(FW_UsersCompaniesRow row)
		{
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// Raises the TableChanging event 
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.FW_UsersCompaniesRowChanging != null))
			{
				this.FW_UsersCompaniesRowChanging(this, new FW_UsersCompaniesRowChangeEventArgs(((FW_UsersCompaniesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the OnTableChanged event
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.FW_UsersCompaniesRowChanged != null))
			{
				this.FW_UsersCompaniesRowChanged(this, new FW_UsersCompaniesRowChangeEventArgs(((FW_UsersCompaniesRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Raises the OnTableDeleting event 
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.FW_UsersCompaniesRowDeleting != null))
			{
				this.FW_UsersCompaniesRowDeleting(this, new FW_UsersCompaniesRowChangeEventArgs(((FW_UsersCompaniesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the OnTableDeleted event
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.FW_UsersCompaniesRowDeleted != null))
			{
				this.FW_UsersCompaniesRowDeleted(this, new FW_UsersCompaniesRowChangeEventArgs(((FW_UsersCompaniesRow)(e.Row)), e.Action));
			}
		}

		///<summary>
		///Fires the OnColumnChanging Event.
		///</summary>
		protected override void FireColumnChanging(
			AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging (e);
			if ((this.FW_UsersCompaniesColumnChanging != null))
			{
				this.FW_UsersCompaniesColumnChanging(this, ((FW_UsersCompaniesColumnChangeEventArgs)(e)));
			}
		}

		///<summary>
		///Fires the OnColumnChanged Event.
		///</summary>
		protected override void FireColumnChanged(
			AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged (e);
			if ((this.FW_UsersCompaniesColumnChanged != null))
			{
				this.FW_UsersCompaniesColumnChanged(this, ((FW_UsersCompaniesColumnChangeEventArgs)(e)));
			}
		}
		#endregion
	}
	#endregion
}
