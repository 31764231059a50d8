using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// DataSet whose Tables returns a BaseDataTableCollection over the base tables; the base
	/// collection stays reachable through BaseTables.
	/// </summary>
	[Serializable()]
	[ToolboxItem(false)]
	public class BaseDataSet: System.Data.DataSet, ISerializable
	{

		/// <summary>
		/// property che ritorna la collection interna su cui opera
		/// </summary>
		protected virtual BaseDataTableCollection InternalDataTableCollection
		{
			get
			{
				return baseDataTableCollection;
			}
			set
			{
				baseDataTableCollection = value;
			}
		}

		// fatta uguale a base.Collection
		private BaseDataTableCollection baseDataTableCollection;
		
		
		/// <summary>
		/// Imposta il collection da utilizzare
		/// </summary>
		protected virtual void InitializeDataTableCollection()
		{
			// Called by the public constructors; the deserialization constructor takes Tables from
			// the stream instead.
			Tables = new BaseDataTableCollection(BaseTables);
		}

		/// <summary>
		/// Initializes a new instance of the BaseDataSet class.
		/// </summary>
		public BaseDataSet()
		{
			// inizializza il collection interno
			InitializeDataTableCollection();

		}

		/// <summary>
		/// Initializes a new instance of the BaseDataSet class with the specified name.
		/// </summary>
		public BaseDataSet(string dataSetName): base(dataSetName)
		{
			// inizializza il collection interno
			InitializeDataTableCollection();
		}


		// aggiunta: si ripropone erediarietà da base tenendo conto del BaseDataTableCollection
		/// <summary>
		/// Get or set the BaseDataTableCollection collection that goes with this DataSet.                                                                     
		/// </summary>
		public virtual BaseDataTableCollection Tables
		{
			get
			{
				return InternalDataTableCollection;
			}
			set
			{
				InternalDataTableCollection = value;
			}
		}


		/// <summary>
		/// fa riferimento al DataTableCollection
		/// </summary>
		protected DataTableCollection BaseTables
		{
			// ho cambiato in system.data.dataset
			get{return base.Tables;}
		}


		/// <summary>
		/// Creates a data relation between two tables specifying the key columns of the related tables.
		/// </summary>
		/// <param name="relationName">Nome della nuova relazione</param>
		/// <param name="pkTableName">table padre</param>
		/// <param name="fkTableName">table figlio</param>
		/// <param name="pkAlrilixColumns">array dei nomi delle colonne della tabella padre che costituiscono la chiave primaria</param>
		/// <param name="fkAlrilixColumns">array dei nomi delle colonne della  tabella figlio che costituiscono la chiave esterna</param>
		/// <param name="createConstraints">specifica la creazione dei vincoli di chiave esterna (foreingKeyConstraint) per la tabella figlio</param>
		public void AddRelation(string relationName, string pkTableName, string fkTableName, string[] pkAlrilixColumns, string[] fkAlrilixColumns, bool createConstraints)
		{
			// prende la dimensione della chiave primaria
			int numberOfKeys = pkAlrilixColumns.GetUpperBound(0) + 1;
			// Child columns use the same index as parent ones, so fkAlrilixColumns needs at least
			// as many entries as pkAlrilixColumns; extra entries are ignored.
			DataColumn[] pkParentColumns = new DataColumn[numberOfKeys];
			DataColumn[] pkChildColumns = new DataColumn[numberOfKeys];

			// prende le colonne pk
			for(int i=0; i<numberOfKeys; i++)
			{
				// la tabella pk
				pkParentColumns[i] = Tables[pkTableName].Columns[pkAlrilixColumns[i]].InternalDataColumn;
				pkChildColumns[i] = Tables[fkTableName].Columns[fkAlrilixColumns[i]].InternalDataColumn;
			}

			// With createConstraints true, a ForeignKeyConstraint goes on the child table and a
			// UniqueConstraint on the parent columns.
			Relations.Add(relationName, pkParentColumns, pkChildColumns, createConstraints);
			
		}


		/// <summary>
		/// ISerializable implementation
		/// </summary>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Tables are written as one value and relations as lists of names, so relations can be
			// rebuilt once the tables exist again.
			info.AddValue("BaseDataTables", Tables);
			SerializeRelations(info, context);

		}


		/// <summary>
		/// Constructor to use while serializing.
		/// </summary>
		public BaseDataSet(SerializationInfo si, StreamingContext context)
		{

			// Tables must be restored and attached before relations, because AddRelation finds
			// tables and columns by name.
			Tables = (BaseDataTableCollection)si.GetValue("BaseDataTables", System.Type.GetType("System.Object"));
			// Binds the deserialized collection to this DataSet's own DataTableCollection and adds
			// the tables to it.
			Tables.PostSerializedFromDataSet(BaseTables);
			DeserializeRelations(si, context);
		}



		/// <summary>
		/// Versione Migliorata di BaseDataRelation Serialization
		/// </summary>
		protected virtual void SerializeRelations(SerializationInfo info, StreamingContext context)
		{
			// devo creare un array di ArrayList
			ArrayList arAlrilixRelations = new ArrayList();

			// ciclo tra le relazioni
			int numRelations =  this.Relations.Count;
			for(int i=0;i<numRelations;i++)
			{
				// primo arraylist
				// prendo la dimensione del grado di chiave primaria
				int dimpk = this.Relations[i].ParentColumns.GetUpperBound(0) + 1;
				// prendo la dimensione del grado di chiave secondaria
				int dimch = this.Relations[i].ChildColumns.GetUpperBound(0) + 1;

				// Slots per relation: 0 relation name, 1 parent table, 2 parent column names, 3
				// child table, 4 child column names. DeserializeRelations reads the same slots, so
				// both must change together.
				string[][] alrilixRelationProperties = new string[5][];
				alrilixRelationProperties[0] = new string[1];
				alrilixRelationProperties[0][0] = this.Relations[i].RelationName;

				alrilixRelationProperties[1] = new string[1];
				alrilixRelationProperties[1][0] = this.Relations[i].ParentTable.TableName;

				alrilixRelationProperties[2] = new string[dimpk];
				for(int j=0; j<dimpk;j++)
				{
					alrilixRelationProperties[2][j] = this.Relations[i].ParentColumns[j].ColumnName;
				}
				alrilixRelationProperties[3] = new string[1];
				alrilixRelationProperties[3][0] = this.Relations[i].ChildTable.TableName;

				alrilixRelationProperties[4] = new string[dimch];
				for(int j=0; j<dimpk;j++)
				{
					alrilixRelationProperties[4][j] = this.Relations[i].ChildColumns[j].ColumnName;
				}

				arAlrilixRelations.Add(alrilixRelationProperties);
			}

			info.AddValue("Relations",arAlrilixRelations);


		}


		/// <summary>
		/// Versione Migliorata di BaseDataRelation Deserialization
		/// </summary>
		protected virtual void DeserializeRelations(SerializationInfo si, StreamingContext context)
		{
			ArrayList array = (ArrayList)si.GetValue("Relations", System.Type.GetType("System.Object"));
			int numRelations = array.Count;
			for(int i=0; i<numRelations; i++)
			{
				string[][] alrilixRelationProperties = (string[][])array[i];

				// Slot order differs from AddRelation's parameter order: slot 3, the child table,
				// comes before slot 2, the parent columns.
				AddRelation(alrilixRelationProperties[0][0],alrilixRelationProperties[1][0], alrilixRelationProperties[3][0], alrilixRelationProperties[2], alrilixRelationProperties[4],true);
			}

			// Relations are always rebuilt with constraints, whatever they had when serialized.
			EnforceConstraints = true;
		}
	}
}
