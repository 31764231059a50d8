using System;
using System.Data;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Windows.Forms;

using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Generated.ED;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.Objects;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.Generated.DL{
	//================================================
	/// <summary>
	/// DataSet for Sessions.
	/// </summary>
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRoot("SessionsDataSet")]
	[System.Xml.Serialization.XmlSchemaProvider("GetSessionsDataSetSchema")]
	[Serializable()]
	public partial class SessionsDataSet: EntityDataSet{
		private FW_SessionsDataTable _FW_Sessions;

		#region Class Constructor
		/// <summary>
		/// SessionsDataSet Constructor 
		/// </summary>
		public SessionsDataSet(): 
				base("SessionsDataSet"){
		}
		/// <summary>
		/// SessionsDataSet Constructor on base of dataset
		/// </summary>
		public SessionsDataSet(DataSet ds): 
				base(ds) {
		}
		/// <summary>
		/// SessionsDataSet Deserialization Constructor
		/// </summary>
		protected SessionsDataSet(SerializationInfo info, StreamingContext context): base(info,context){
		}
		/// <summary>
		/// SessionsDataSet Constructor 
		/// </summary>
		public SessionsDataSet(bool initRelations, bool createTableWithInitClass):
				base("SessionsDataSet", initRelations, createTableWithInitClass){
		}
		/// <summary>
		/// SessionsDataSet Constructor 
		/// </summary>
		public SessionsDataSet(bool initRelations): 
				base("SessionsDataSet", initRelations){
		}
		/// <summary>
		/// SessionsDataSet Constructor with DataSet Name 
		/// </summary>
		protected SessionsDataSet(string className): 
				base(className){
		}
		/// <summary>
		/// SessionsDataSet Constructor with DataSet Name
		/// </summary>
		protected SessionsDataSet(string className, bool initRelations, bool createTableWithInitClass): 
				base(className, initRelations, createTableWithInitClass){
		}
		/// <summary>
		/// SessionsDataSet Constructor with DataSet Name
		/// </summary>
		protected SessionsDataSet(string className, bool initRelations): 
				base(className, initRelations){
		}
		#endregion

		#region Delegati property
		/// <summary>
		/// Return actual entity.
		/// </summary>
		public SessionsED ActualEntity {
			get{ return (SessionsED) Entity; }
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// Classe for FW_Sessions table.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public FW_SessionsDataTable FW_Sessions{ get{ return _FW_Sessions; } set{ _FW_Sessions = value; } }
		#endregion

		#region Class Methods
		/// <summary>
		/// Init Relations between tables.
		/// </summary>
		public override void InitRelations(){
			base.InitRelations();
		}
		/// <summary>
		/// Initialize DataTable Properties.
		/// </summary>
		protected override void InitVars(bool initTable){
			base.InitVars(initTable);
			if(initTable){
				_FW_Sessions = (FW_SessionsDataTable)Tables["FW_Sessions"];
				if(_FW_Sessions != null) _FW_Sessions.InitVars();
			}else{
				_FW_Sessions = (FW_SessionsDataTable)Tables["FW_Sessions"];
			}
		}
		/// <summary>
		/// Inizializza le tabelle.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass){
			base.InitClass(createTableWithInitClass);
			_FW_Sessions = CreateFW_Sessions(createTableWithInitClass);
			Tables.Add(_FW_Sessions);
			this.DataSetName = "SessionsDataSet";
			this.Namespace = "http://www.belrivel.com/SessionsDataSet.xsd";
		}
		/// <summary>
		/// Create AlrilixDataTable for table specified
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName){
			AlrilixDataTable dt = null;
			if (tableName.CompareTo("FW_Sessions") == 0){
				dt = CreateFW_Sessions();
			}
			return dt;
		}
		/// <summary>
		/// Create AlrilixDataTable for table specified
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt){
			AlrilixDataTable alrilixDt = null;
			if (dt.TableName.CompareTo("FW_Sessions") == 0){
				alrilixDt = CreateFW_Sessions(dt);
			}
			return alrilixDt;
		}
		/// <summary>
		/// Crea tabella FW_Sessions.
		/// </summary>
		public virtual FW_SessionsDataTable CreateFW_Sessions(){
			return new FW_SessionsDataTable();
		}
		/// <summary>
		/// Crea tabella FW_Sessions.
		/// </summary>
		public virtual FW_SessionsDataTable CreateFW_Sessions(bool createTableWithInitClass){
			return new FW_SessionsDataTable(createTableWithInitClass);
		}
		/// <summary>
		/// Crea tabella FW_Sessions.
		/// </summary>
		public virtual FW_SessionsDataTable CreateFW_Sessions(DataTable dt){
			return new FW_SessionsDataTable(dt);
		}
		#endregion
	}

	#region Row
	/// <summary>
	/// Defines the type of Row SessionsDataSet used within FW_SessionsDataTable.
	/// </summary>
	[Serializable()]
	public class FW_SessionsRow : AlrilixDataRow {
		#region Classes Variables
		private FW_SessionsDataTable _parentTable;
		#endregion

		#region Class Constructor
		/// <summary>
		/// FW_SessionsRow Constructor.
		/// </summary>
		protected internal FW_SessionsRow(DataRowBuilder rb): base(rb){
			_parentTable = (FW_SessionsDataTable) Table;
		}
		#endregion

		#region Class Proprierties
		/// <summary>
		/// FW_Sessions table
		/// </summary>
		public virtual FW_SessionsDataTable FW_SessionsTable{
			get{ return _parentTable; }
		}
		/// <summary>
		/// Field ID of table FW_Sessions.
		/// </summary>
		public string ID{
			get{
				if(IsNull(FW_SessionsTable.IDColumn))
					return null;
				return (string) this[FW_SessionsTable.IDColumn];
			}
			set{ this[FW_SessionsTable.IDColumn] = value; }
		}
			/// <summary>
			/// Field UserCode of table FW_Sessions.
			/// </summary>
			public string UserCode{
				get{
					if(IsNull(FW_SessionsTable.UserCodeColumn))
						return null;
					return (string) this[FW_SessionsTable.UserCodeColumn];
				}
				set{ this[FW_SessionsTable.UserCodeColumn] = value; }
			}
			/// <summary>
			/// Field XmlBatch of table FW_Sessions.
			/// </summary>
			public string XmlBatch{
				get{
					if(IsNull(FW_SessionsTable.XmlBatchColumn))
						return null;
					return (string) this[FW_SessionsTable.XmlBatchColumn];
				}
				set{ this[FW_SessionsTable.XmlBatchColumn] = value; }
			}
			/// <summary>
			/// Field XmlConnection of table FW_Sessions.
			/// </summary>
			public string XmlConnection{
				get{
					if(IsNull(FW_SessionsTable.XmlConnectionColumn))
						return null;
					return (string) this[FW_SessionsTable.XmlConnectionColumn];
				}
				set{ this[FW_SessionsTable.XmlConnectionColumn] = value; }
			}
			/// <summary>
			/// Field XmlSystem of table FW_Sessions.
			/// </summary>
			public string XmlSystem{
				get{
					if(IsNull(FW_SessionsTable.XmlSystemColumn))
						return null;
					return (string) this[FW_SessionsTable.XmlSystemColumn];
				}
				set{ this[FW_SessionsTable.XmlSystemColumn] = value; }
			}
			/// <summary>
			/// Field Version of table FW_Sessions.
			/// </summary>
			public Byte[] Version{
				get{
					if(IsNull(FW_SessionsTable.VersionColumn))
						return null;
					return (Byte[]) this[FW_SessionsTable.VersionColumn];
				}
				set{ this[FW_SessionsTable.VersionColumn] = value; }
			}
		#endregion
	}
	#endregion
	#region RowChangeEventArgs
	/// <summary>
	/// Row event args.
	/// </summary>
	[Serializable()]
	public class FW_SessionsRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
		public FW_SessionsRowChangeEventArgs(FW_SessionsRow row, DataRowAction action): 
				base(row, action){
		}
		/// <summary>
		/// Row relative all'evento.
		/// </summary>
		public virtual FW_SessionsRow Row{
			get{return ((FW_SessionsRow)(base.Row)); }
		}
	}
	#endregion
	#region ColumnChangeEventArg
	/// <summary>
	/// Column event args.
	/// </summary>
	[Serializable()]
	public class FW_SessionsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
		public FW_SessionsColumnChangeEventArgs(FW_SessionsRow row, DataColumn col, object newValue): 
				base(row, col, newValue){
		}
		/// <summary>
		/// Row relativa all'evento.
		/// </summary>
		public virtual FW_SessionsRow Row{
			get{ return (FW_SessionsRow) (base.Row); }
		}
	}
	#endregion
}
