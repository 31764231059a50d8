namespace System.Data.EADynamicTables
{
	using System;
	using System.Data;
	using System.Text;
	using System.Collections;
	using System.Data.EADynamicTables.Exceptions;
	using ALRILIX.EATools.ErrorClasses;
	using BelriVel.Framework.Authentication;
	using BelriVel.Framework.ESAHRFWKCompatibility;

	/// <summary>
	/// Foreign key between a source schema and a destination table schema.
	/// </summary>
	public class EADynFKey<T> : SessionInfoObject
	{
		EADynFKey_DL	fDynKeyDL;

		int				fKeyID;
		string			fKeyName;

		int				sourceSchemaId;
		int				sourceTableId;
		EADynSchema<T>	sourceSchema;

		int			destTableId;
		int			destSchemaId;
		EADynTable<T>	destTable;

		ArrayList		columnCouples;

		EAIndexStatus	fKeyStatus;
		EAFKeyType		fKeyType = EAFKeyType.UNDEFINED;

		private EADynFKey(SessionInfo sessionInfo) : base(sessionInfo) 
		{
			fDynKeyDL = new EADynFKey_DL(sessionInfo);
		}

		public EADynFKey(SessionInfo sessionInfo, int fKeyId, string fKeyName, EADynSchema<T> sourceSchema, int destTableId, int destSchemaId):this(sessionInfo)
		{
			this.fKeyID			= fKeyId;
			this.fKeyName		= fKeyName;

			this.sourceSchema	= sourceSchema;

			this.destTableId	= destTableId;
			this.destSchemaId	= destSchemaId;

			columnCouples		= new ArrayList();
		}
		
		public EADynFKey(SessionInfo sessionInfo, int fKeyId, string fKeyName, int sourceTableId, int sourceSchemaId, EADynSchema<T> destSchema):this(sessionInfo)
		{
			this.fKeyID			= fKeyId;
			this.fKeyName		= fKeyName;

			this.sourceTableId	= sourceTableId;
			this.sourceSchemaId	= sourceSchemaId;

			this.destTableId	= destSchema.ParentTableId;
			this.destSchemaId	= destSchema.SchemaId;

			columnCouples		= new ArrayList();
		}

		
		public EADynFKey(SessionInfo sessionInfo, string fKeyName, EADynSchema<T> sourceSchema, EADynSchema<T> destSchema):this(sessionInfo, 0, fKeyName, sourceSchema, destSchema.ParentTableId, destSchema.SchemaId)
		{
			this.fKeyID = this.NewFKeyId;
		}

		private string DestColumns
		{
			get
			{
				if(this.columnCouples.Count == 0)
					return "";

				StringBuilder sb = new StringBuilder();
				foreach(EAColumnCouple coup in this.columnCouples)
					sb.Append(coup.DestColumn.ColumnName).Append(",");

				sb.Remove(sb.Length-1, 1);
				return sb.ToString();
			}
		}

		private string SourceColumns
		{
			get
			{
				if(this.columnCouples.Count == 0)
					return "";

				StringBuilder sb = new StringBuilder();
				foreach(EAColumnCouple coup in this.columnCouples)
					sb.Append(coup.SourceColumn.ColumnName).Append(",");

				sb.Remove(sb.Length-1, 1);
				return sb.ToString();
			}

		}

		public int FKeyIdx
		{
			get {
			
				return this.fKeyID; 
			}
		}
		
		public string FKeyName 
		{
			get {
			
				return this.fKeyName; 
			}
		}
		
		public EAIndexStatus FKeyStatus
		{
			get 
			{ 
				return this.fKeyStatus; 
			}
			set
			{
				this.fKeyStatus = value;
			}
		}
		

		public EADynSchema<T> SourceSchema
		{
			get
			{
				// Forzo il mio schema sorgente
				if(sourceSchema == null)
					sourceSchema = new EADynSchema<T>(base.CurrentSessionInfo, new EADynTable<T>(base.CurrentSessionInfo, this.sourceTableId), this.sourceSchemaId);

				return this.sourceSchema; 
			}
		}		
		
		public EADynTable<T> SourceTable
		{
			get 
			{ 
				return this.SourceSchema.ParentTable; 
			}
		}

		public int DestinationTableId
		{
			get { return this.destTableId;}
		}

		public int DestinationSchemaId
		{
			get { return this.destSchemaId;}
		}
		
		
		public EAFKeyType FKeyType
		{
			get
			{
				if(fKeyType == EAFKeyType.UNDEFINED)
				{
					EADynTable<T> destTable = new EADynTable<T>(base.CurrentSessionInfo, this.destTableId);
					EAdTableType tt = destTable.TableType;

					if(tt == EAdTableType.VTABLE)
						this.fKeyType = EAFKeyType.INTERNAL_RELATION;
					else
						this.fKeyType = EAFKeyType.EXTERNAL_RELATION;
				}
				return this.fKeyType;
			}
		}
		
		public ArrayList ConstraintList
		{
			get {return this.columnCouples;}
		}

		public EADynFKey<T> Clone()
		{		
			return this.Clone(this.sourceSchema);
		}

		public EADynFKey<T> Clone(EADynSchema<T> newParentSchema)
		{		
			EADynFKey<T>	newFKey;
			
			newFKey = new EADynFKey<T>(base.CurrentSessionInfo, this.fKeyID, this.fKeyName, newParentSchema, this.destTableId, this.destSchemaId);
			newFKey.FKeyStatus	= this.fKeyStatus;

			// Aggiunto segnato il tipo di relazione della chiave che sto clonando
			// per far corrispondere uno stato di dirty allo schema esterno
			newFKey.fKeyType	= this.fKeyType;


			// Trasferisco le colonne da lui ai figli
			foreach(EAColumnCouple coupleFromUs in this.columnCouples)
			{
				// Passo la colonna sorgente e destinazione del collegamento
				newFKey.AddColumnsConstrain(coupleFromUs.SourceColumn.ColId, coupleFromUs.DestColumnId);
			}
			
			return newFKey;
		}
		
		public void AddColumnsConstrain(EADynCol<T> sourceColumn, EADynCol<T> destColumn)
		{
			this.AddColumnsConstrain(sourceColumn.ColId, destColumn.ColId);
		}

		public void AddColumnsConstrain(int sourceColumnId, int destColumnId)
		{
			EADynCol<T> parentColumn = this.SourceSchema.GetColumn(sourceColumnId);

			if(parentColumn == null)
				throw new EAFKSourceColumnIdNotFound();

			// Creo la coppia da inserire nell'array di relazione
			EADynFKey<T>.EAColumnCouple	colCouple = new EADynFKey<T>.EAColumnCouple(parentColumn, destColumnId);
			foreach(EADynFKey<T>.EAColumnCouple alreadyInsertedColCouple in this.columnCouples)
			{
				if(alreadyInsertedColCouple == colCouple)
					throw new EAFKColumnsCoupleAlreadyInserted();
			}
			this.columnCouples.Add(colCouple);
			this.fKeyStatus = EAIndexStatus.UPDATED;
		}
		

		public bool CheckConstraint(DataRow row)
		{
			bool		found;

			// Verifico se si deve effettuare il refresh della tabella destinazione
			if(this.destTable == null || this.destTable.TimeOut == true)
			{
				this.destTable = new EADynTable<T>(base.CurrentSessionInfo, this.destTableId);
				this.destTable.SetCurrentSchema(this.destSchemaId);
				this.destTable.RefreshData();
			
				// Resetto la cache delle colonne destinazione associationi, mi servono le nuove istanze
				foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
				{
					coupleFromUs.DestColumn = this.destTable.CurrentSchema.GetColumn(coupleFromUs.DestColumnId);	
					if(coupleFromUs.DestColumn == null)
						throw new EAFKDestinationColumnIdNotFound();				
				}
			}

			// Ricerco la riga
			foreach(DataRow trow in this.destTable.Rows)
			{
				found = true;
				foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
				{
					// invece di toString confronto il risultato dell' HashCode. In alcuni casi gli oggetti confrontati restituivano 
					// la stessa stringa senza perach fossero uguali ad esempio due int2 con valore NULL (Anche se DBNull e' un oggetto e non un valore per il confronto di obj va benissimo)
					if(row[coupleFromUs.SourceColumn.ColumnName].GetHashCode() != trow[coupleFromUs.DestColumn.ColumnName].GetHashCode())
					{
						found = false;
						break;
					}
				}
				if(found == true)
					return true;
			}
			return false;
		}

		public bool CheckConstraint()
		{
			// Refreshing the source table
			SourceTable.RefreshData();

			// Verifico se si deve effettuare il refresh della tabella destinazione
			if(this.destTable == null || this.destTable.TimeOut == true)
			{
				this.destTable = new EADynTable<T>(base.CurrentSessionInfo, this.destTableId);
				this.destTable.SetCurrentSchema(this.destSchemaId);
				this.destTable.RefreshData();

				foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
				{
					coupleFromUs.DestColumn = this.destTable.CurrentSchema.GetColumn(coupleFromUs.DestColumnId);	
					if(coupleFromUs.DestColumn == null)
						throw new EAFKDestinationColumnIdNotFound();				
				}
			}

			// Applico il filtro per vedere se sono tutte le righe su cui si applica la constraint sono state
			// inserite durante la persistence
			SourceTable.DefaultView.Sort	= this.SourceColumns;
			destTable.DefaultView.Sort		= this.DestColumns;

			// Ciclo sulle righe
			bool	found;
			int		i = 0,j = 0;
			while(i < SourceTable.Rows.Count && j < destTable.Rows.Count)
			{
				DataRow sourceRow	= SourceTable.Rows[i];
				DataRow destRow		= destTable.Rows[j];

				found = true;
				foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
					if(!object.Equals(sourceRow[coupleFromUs.SourceColumn.ColumnName], destRow[coupleFromUs.DestColumn.ColumnName]))
					{
						found = false;
						break;
					}

				// Se la riga sorgente non corrisponde passo alla riga destinazione successiva,
				// altrimenti passo alla riga sorgente successiva e riparto dalla prima destinazione
				if(found == false)
					j++;
				else
				{
					i++;
					j = 0;
				}
			}
			if(i < SourceTable.Rows.Count && j == destTable.Rows.Count)
				return false;
			

			return true;
		}


		public bool CheckFKOutConstraint(EADynSchema<T> deletingSchema, DataRow deletingRow)
		{
			// Verifico se si deve effettuare il refresh della tabella destinazione
			if(this.SourceTable.TimeOut == true)
				this.SourceTable.RefreshData();

			foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
				coupleFromUs.DestColumn = deletingSchema.GetColumn(coupleFromUs.DestColumnId);

			// Ricerco la riga
			foreach(DataRow row in this.SourceTable.Rows)
				{
					bool found = true;
					foreach(EADynFKey<T>.EAColumnCouple coupleFromUs in this.columnCouples) 
					{
						if(row[coupleFromUs.SourceColumn.ColumnName].GetHashCode() != deletingRow[coupleFromUs.DestColumn.ColumnName].GetHashCode())
						{
							found = false;
							break;
						}
					}
					if(found == true)
						return true;
				}
			return false;
		}

		public void SaveFKey()
		{
			// Rimuovo la vecchia definizione per poi creare la nuova
			EADataLayerErrors res;
			res = this.fDynKeyDL.RemoveFKeyDefinition(this.fKeyID);
			if(res != EADataLayerErrors.NoError)
				throw new EAFKRemovingOldFKeyDefinitionException();

			// Inserimento dell'intestazione della nuova definizion
			this.SaveFKeyHeader(this.sourceSchema);
			
			// Inserimento dei nuovi impegni
			for(int i = 0; i < this.columnCouples.Count; i++)
			{
				EADynFKey<T>.EAColumnCouple couple = (EADynFKey<T>.EAColumnCouple)this.columnCouples[i];

				res = this.fDynKeyDL.InsertFKeyColCouple(this.fKeyID, i, couple.SourceColumn.ColId, couple.DestColumnId);
				if(res != EADataLayerErrors.NoError)
					throw new EAFKInsertingFKColumnCoupleException();

			}

		}

		public void SaveFKeyHeader(EADynSchema<T> schemaToSave)
		{
			EADataLayerErrors res = this.fDynKeyDL.InsertNewFKey(this.fKeyID, this.fKeyName, this.FKeyType, this.SourceTable.TblId, schemaToSave.SchemaId, this.destTableId, this.destSchemaId);
			if(res != EADataLayerErrors.NoError)
				throw new EAFKInsertingNewKeyDefinitionHeaderException();
		}

		public void RemoveFKey()
		{
			EADataLayerErrors res = this.fDynKeyDL.RemoveFKeyDefinition(this.fKeyID);
			if(res != EADataLayerErrors.NoError)
				throw new EAFKDeleteingForeignKeyException();
		}

		public int NewFKeyId 
		{
			get
			{
				return this.fDynKeyDL.GetMaxFKeyId()+1;				
			}
		}

		/// <summary>
		/// Class that cointains a schema column and a destination column (without schema) that compose the
		/// relation of a parent and cild tables
		/// </summary>
		public class EAColumnCouple
		{
			private EADynCol<T> sourceColumn;
			private EADynCol<T> destColumn;
			private int destColumnId;

			public EAColumnCouple(EADynCol<T> sourcecol, int destColId)
			{
				this.sourceColumn	= sourcecol;
                destColumn = null;
				this.destColumnId	= destColId;
			}

			public EADynCol<T> SourceColumn 
			{
				get { return this.sourceColumn; }
			}

			public EADynCol<T> DestColumn 
			{
				get { return destColumn; }
				set
				{
					destColumn		= value;
					destColumnId	= value.ColId;
				}
			}
			
			public int DestColumnId
			{
				get 
				{ 
					return this.destColumnId; 
				}
			}

			public static bool operator ==(EADynFKey<T>.EAColumnCouple coup1, EADynFKey<T>.EAColumnCouple coup2) 
			{
				return(coup1.sourceColumn.ColId == coup2.sourceColumn.ColId &&
					coup1.destColumnId == coup2.destColumnId);
			}
			
			public static bool operator !=(EADynFKey<T>.EAColumnCouple coup1, EADynFKey<T>.EAColumnCouple coup2) 
			{
				return !(coup1 == coup2);
			}
			
			public override bool Equals(object o)
			{
				try
				{
					return (this == (EADynFKey<T>.EAColumnCouple)o);
				}
				catch
				{
					return false;
				}
			}
			
			public override int GetHashCode()
			{
				return base.GetHashCode ();
			}

			public override string ToString()
			{
				string destColIdx;

				if(destColumn!= null)
					destColIdx = destColumn.ColumnName;
				else
					destColIdx = destColumnId.ToString();

				string key;
				key	= sourceColumn.ColumnName + "," + destColIdx;
				return key;
			}

			public string ColsId
			{
				get {return sourceColumn.ColId.ToString() + "," + destColumnId.ToString();}
			}
		}
	}
}
