namespace BelriVel.eFiscali.XBRL.DL
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Xml.Schema;
	using System.Xml.Serialization;	
	using System.Runtime.Serialization;

	using BelriVel.Framework.Business;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Enums;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.XBRL.BS;
	using BelriVel.eFiscali.XBRL.ED;

	/// ************************************************************
	/// <summary>
	/// DataSet for FieldStructureHeading
	/// </summary>
	/// <history>
	/// Creato da Sistema il 25/05/2011 16.23.58
	/// </history>
	/// ************************************************************
	[Serializable()]
	[XmlRoot("FieldStructureHeadingDataSet")]
	[DesignerCategory("code")]
	[XmlSchemaProvider("GetFieldStructureHeadingDataSetSchema")]
	public class FieldStructureHeadingDataSet : EntityDataSet
	{		
		/// <summary>
		/// Definisce il data set per l'entità FieldStructureHeading
		/// </summary>
		private FieldStructureHeadingDataTable _FieldStructureHeading;
		
		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet()"/>
		/// </summary>
		public FieldStructureHeadingDataSet() : base("FieldStructureHeadingDataSet") {}

		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(DataSet ds)"/>
		/// </summary>
		public FieldStructureHeadingDataSet(DataSet ds) : base(ds){}	
		
		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(SerializationInfo, StreamingContext)"/>
		/// </summary>		
		protected FieldStructureHeadingDataSet(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(Boolean, Boolean)"/>
		/// </summary>
		public FieldStructureHeadingDataSet(bool initRelations, bool createTableWithInitClass) : base("FieldStructureHeadingDataSet", initRelations, createTableWithInitClass) {}

		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(Boolean)"/>
		/// </summary>
		public FieldStructureHeadingDataSet(bool initRelations) : base("FieldStructureHeadingDataSet", initRelations) {}

		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(string)"/>
		/// </summary>
		protected FieldStructureHeadingDataSet(string className) : base(className) {}

		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(string, Boolean, Boolean)"/>
		/// </summary>
		protected FieldStructureHeadingDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) {}

		/// <summary>
		/// <see cref="FieldStructureHeadingDataSet(string, bool)"/>
		/// </summary>
		protected FieldStructureHeadingDataSet(string className, bool initRelations) : base(className, initRelations) {}
		
		/// <summary>
		/// Ritorna la FieldStructureHeadingED attiva del DataSet 
		/// </summary>
		public FieldStructureHeadingED ActualEntity
		{
			get { return (FieldStructureHeadingED)Entity;}
		}

		/// <summary>
		/// Limitazioni di accesso a FieldStructureHeading
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FieldStructureHeadingDataTable FieldStructureHeading
		{
			get { return _FieldStructureHeading; }
			set { _FieldStructureHeading = value; }
		}
				
		/// <summary>
		/// Imposta le relazioni per il  DataSet 
		/// </summary>		
		public override void InitRelations()
		{
			base.InitRelations();
		}

		/// <summary>
		/// InitVars
		/// </summary>
		/// <param name="initTable">
		///    <para>
		///       Richiama l'inizializzazione delle variabili delle tabelle.
		///    </para>
		/// </param> 
		protected override void InitVars(bool initTable)
		{						
			base.InitVars(initTable);
		
			FieldStructureHeading = (FieldStructureHeadingDataTable)Tables["FieldStructureHeading"];
			if (initTable && FieldStructureHeading != null)
				FieldStructureHeading.InitVars();
		}
		
		/// <summary>
		/// InitClass
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass)
		{						
		    base.InitClass(createTableWithInitClass);

		    _FieldStructureHeading = CreateFieldStructureHeading(createTableWithInitClass);			
			Tables.Add(_FieldStructureHeading);
			
			DataSetName = "FieldStructureHeadingDataSet";
			Namespace = "http://www.belrivel.com/FieldStructureHeadingDataSet.xsd";
		}		
		
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
		{
			AlrilixDataTable table = null;
			if (tableName.CompareTo("FieldStructureHeading") == 0)
			{
				table = CreateFieldStructureHeading();
			}
			return table;
		}
		
		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
		{
			AlrilixDataTable table = null;
			if (dt.TableName.CompareTo("FieldStructureHeading") == 0)
			{
				table = CreateFieldStructureHeading(dt);
			}
			return table;
		}
	 	
		// ********************************************************************
		
		/// <summary>
		/// Crea un DataTable uguale a quello di default
		/// </summary>
		public virtual FieldStructureHeadingDataTable CreateFieldStructureHeading()
		{
			return new FieldStructureHeadingDataTable();
		}
		
		/// <summary>
		/// Crea un DataTable
		/// </summary>		
		public virtual FieldStructureHeadingDataTable CreateFieldStructureHeading(bool createTableWithInitClass)
		{
			return new FieldStructureHeadingDataTable(createTableWithInitClass);
		}
		
		public virtual FieldStructureHeadingDataTable CreateFieldStructureHeading(DataTable dt)
		{
			return new FieldStructureHeadingDataTable(dt);
		}

		// ********************************************************************
	}
}
