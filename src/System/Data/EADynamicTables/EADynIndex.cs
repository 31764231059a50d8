using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.EADynamicTables;
using BelriVel.Framework.ESAHRFWKCompatibility;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;

using ALRILIX.EATools.ErrorClasses;
using System.Data.EADynamicTables.Exceptions;
using BelriVel.Framework.Authentication;

namespace System.Data.EADynamicTables {
	/// <summary>
	/// Defines a database index over a database scheme
	/// </summary>
	public class EADynIndex<T> : SessionInfoObject {

		EAIndex_DL indexDL;
		EAIndexStatus indexStatus = EAIndexStatus.INSERTED;

		EADynSchema<T> parentSchema;

		ArrayList groupedCol;
		bool primaryKey;

		string indexName;
		int indexId;
		string description;

		#region Construction
		/// <summary>
		/// Create an empty Index
		/// </summary>
		private EADynIndex(SessionInfo sessionInfo) :
			base(sessionInfo) {

			this.description = "";
			this.indexDL = new EAIndex_DL(sessionInfo);
		}

		/// <summary>
		/// Create an empty Index
		/// </summary>
		public EADynIndex(SessionInfo sessionInfo, EADynSchema<T> parentSchema, string newIndexName, bool isPrimaryKey) : this(sessionInfo) {
			this.indexId = this.NewIndexId();
			this.groupedCol = new ArrayList();
			this.indexStatus = EAIndexStatus.INSERTED;
			this.parentSchema = parentSchema;
			this.indexName = newIndexName;
			this.primaryKey = isPrimaryKey;
		}

		/// <summary>
		/// Crete a new index with indicated name over columns
		/// </summary>
		public EADynIndex(SessionInfo sessionInfo, EADynSchema<T> parentSchema, int indexId, string indexName, bool isPrimaryKey)
			: this(sessionInfo, parentSchema, indexName, isPrimaryKey) {

			this.indexId = indexId;
			this.indexStatus = EAIndexStatus.UNCHANGED;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the Schema containing the index
		/// </summary>
		public EADynSchema<T> ParentSchema {
			get { return this.parentSchema; }
		}

		/// <summary>
		/// Gets the Schema id containing the index
		/// </summary>
		public int ParentSchemaId {
			get { return this.parentSchema.SchemaId; }
		}

		/// <summary>
		/// Gets the Dyntable containing the index
		/// </summary>
		public EADynTable<T> ParentTable {
			get { return this.parentSchema.ParentTable; }
		}

		/// <summary>
		/// Gets the Dyntable containing the index
		/// </summary>
		public int ParentTableId {
			get { return this.parentSchema.ParentTable.TblId; }
		}

		/// <summary>
		/// Gets the intex id
		/// </summary>
		public int IndexId {
			get { return this.indexId; }
		}

		/// <summary>
		/// Gets the index name
		/// </summary>
		public string IndexName {
			get {
				if (this.indexName == null) {
					return "";
				}
				return this.indexName.Trim();
			}
			set {
				this.indexName = value.Trim();
				this.indexStatus = EAIndexStatus.UPDATED;
			}
		}

		/// <summary>
		/// Gets the index description
		/// </summary>
		public string Description {
			get {
				if (this.description == null) {
					return "";
				}
				return this.description.Trim();
			}
			set {
				this.description = value.Trim();
				this.indexStatus = EAIndexStatus.UPDATED;
			}
		}

		/// <summary>
		/// Flag indicating if index is a primary key
		/// </summary>
		public bool IsPrimaryKey {
			get { return this.primaryKey; }
			set {
				if (value) {
					foreach (EADynCol<T> col in this.groupedCol) {
						if (col.AllowDBNull) {
							throw new EAPrimaryIndexColumnsMustNotAllowNullValue();
						}
					}
				}
				this.primaryKey = value;
				this.indexStatus = EAIndexStatus.UPDATED;
			}
		}

		/// <summary>
		/// The index status: mostly used for update operations
		/// </summary>
		public EAIndexStatus IndexStatus {
			get { return this.indexStatus; }
			set { this.indexStatus = value; }

		}

		/// <summary>
		/// The group of columns composing the index
		/// </summary>
		public ArrayList IndexColumns {
			get { return this.groupedCol; }
		}

		/// <summary>
		/// Come cols array rapresentation
		/// </summary>
		public DataColumn[] IndexColumnsArr {
			get { return (DataColumn[]) this.IndexColumns.ToArray(typeof (DataColumn)); }
		}

		#endregion

		#region Building
		/// <summary>
		/// Add a new fixed column group to the index be carefull. Call this method at least two time trough indexes's constractor and  AddIndexColum
		/// that return a reference no matters what you are doing you control therhe behavior 
		/// </summary>
		public void AddIndexColum(EADynCol<T> colToAdd) {
			//No null coll. reference is allowd when primari yes
			if (this.primaryKey && colToAdd.AllowDBNull) {
				throw new EAPrimaryIndexColumnsMustNotAllowNullValue();
			}
			//No fix and not fixed col should be added
			foreach (EADynCol<T> gCol in this.groupedCol) {
				if (gCol.ColId == colToAdd.ColId) {
					throw new EAIndexDoubleColumnInsertNotAllowed();
				}
				if (gCol.FixedColumn != colToAdd.FixedColumn) {
					throw new EAIndexFixUnfixedColumnMixNotAllowed();
				}
			}
			//Add
			this.groupedCol.Add(colToAdd);
			this.indexStatus = EAIndexStatus.UPDATED;
		}

		/// <summary>
		/// remove passed column from arra list of column used for create index
		/// </summary>
		/// <param name="colToRemove">Column to remove</param>
		public void RemoveColumn(EADynCol<T> colToRemove) {
			this.groupedCol.Remove(colToRemove);
		}
		#endregion

		#region Updating
		/// <summary>
		/// Check pres. constraint, update and save data and sinde
		/// </summary>
		public bool CheckIndexConstraint() {

			string unGroupStatement = parentSchema.GetStatementEnum(false, this.groupedCol, false);
			indexDL.GetIndexedTable(unGroupStatement);
			int unGroupRecords = indexDL.Tables[0].Rows.Count; //count unG

			string groupedstatement = parentSchema.GetStatementEnum(true, this.groupedCol, false);
			indexDL.GetIndexedTable(groupedstatement);
			int groupedRecords = indexDL.Tables[0].Rows.Count; //count g

			return (groupedRecords == unGroupRecords); //are identical vero se identiche

		}

		/// <summary>
		/// Save the index that should be are already removed by the expression
		/// </summary>
		public void SaveIndex() {
			if (!this.CheckIndexConstraint()) {
				throw new EAPresentDataNotRespectIndexContraint();
			}

			//removed
			this.RemoveIndex();

			// Index insertion
			this.SaveIndexHeader(this.parentSchema);

			//column losinjgned
			foreach (EADynCol<T> col in this.groupedCol) {
				if (this.indexDL.InsertColumnIndex(this.indexId, col.ColId, true) != EADataLayerErrors.NoError) {
					this.RemoveIndex();
					throw new EAIndexInsertingException();
				}
			}
		}

		/// <summary>
		/// Save the index header, none remove operation is executed
		/// </summary>
		public void SaveIndexHeader(EADynSchema<T> schemaToSave) {
			if (this.indexDL.InsertNewIndex(this.indexId, schemaToSave.ParentTable.TblId,
				schemaToSave.SchemaId, this.indexName, this.description, this.IsPrimaryKey) != EADataLayerErrors.NoError) {
				throw new EAIndexInsertingException();
			}
		}

		/// <summary>
		/// Remove the index and alla the related structure
		/// </summary>
		public void RemoveIndex() {
			if (this.indexDL.DeleteIndex(this.indexId, this.ParentSchemaId, this.ParentTableId) != EADataLayerErrors.NoError) {
				throw new EADeletingIndexException();
			}
		}
		#endregion

		#region Cloning
		/// <summary>
		/// return a new EADynindex with the same properties
		/// </summary>
		public EADynIndex<T> Clone() {
			return this.Clone(this.parentSchema);
		}

		/// <summary>
		/// Return a clone index binded with a new schema
		/// </summary>
		public EADynIndex<T> Clone(EADynSchema<T> parSchema) {
			EADynIndex<T> newIdx = new EADynIndex<T>(this.CurrentSessionInfo, parSchema, this.indexName, this.primaryKey);
			newIdx.indexId = this.indexId;
			newIdx.description = this.description;
			foreach (EADynCol<T> col in this.groupedCol) {
				col.Clone(col.ColId);
				newIdx.AddIndexColum(col);
			}
			newIdx.indexStatus = this.indexStatus;
			return newIdx;
		}
		#endregion

		#region NewRow Checking

		/// <summary>
		/// Check pres. constraint od the index wiht a new row is inserted
		/// </summary>
		public bool CheckNewRowIndexCompatibility(DataRow newRow) {
			return CheckRowIndexCompatibility(newRow, false);
		}

		/// <summary>
		/// Check pres. constraint od the index wiht a new row is inserted
		/// </summary>
		public bool CheckUpdateRowIndexCompatibility(DataRow newRow) {
			return CheckRowIndexCompatibility(newRow, true);

		}

		/// <summary>
		/// Check pres. constraint od the index wiht a new row
		/// </summary>
		bool CheckRowIndexCompatibility(DataRow newRow, bool updateRow) {
			StringBuilder Statement = new StringBuilder(parentSchema.GetStatementEnum(false, this.groupedCol, this.ParentTable.AzBased));
			Dictionary<string, object> stParams = new Dictionary<string, object>();
			if (this.ParentTable.AzBased) {
				AlrilixInt cdAzi = new AlrilixInt(newRow["CDAZI"]);
				string azParam = "@" + "CDAZI";
				stParams.Add(azParam, cdAzi);
			}

			StringBuilder colStat = new StringBuilder();
			for (int i = 0; i < this.IndexColumns.Count; i++) {
				EADynCol<T> col = (EADynCol<T>)this.IndexColumns[i];
				if (i > 0) {
					colStat.Append(" AND ");
				}
				string pName = "@Par" + i.ToString();
				string stCol = "(" + col.SubTableName + "." + col.DbColumnName + " = " + pName + " )";
				colStat.Append(stCol);
				stParams.Add(pName, newRow[col.ColumnName]);
			}
			if (colStat.Length > 0) {
				Statement.Append("AND (").Append(colStat.Append(") "));
			}
			if (updateRow) {
				EADynCol<T> col = (EADynCol<T>)this.IndexColumns[0];
				string pRowStatus = "@ROWINDEX";
				string rowStatus = " AND (" + col.SubTableName + ".ROWINDEX<> " + pRowStatus + " )";
				Statement.Append(rowStatus);
				stParams.Add(pRowStatus, newRow["ROWINDEX"]);
			}
			UnCheckedStatement uncheckStatement = new UnCheckedStatement(Statement.ToString());
			foreach (KeyValuePair<string, object> param in stParams) {
				uncheckStatement.SetParameterValue(param.Key, param.Value);
			}
			this.indexDL.GetTableData(uncheckStatement);
			if (this.indexDL.Tables[0].Rows.Count > 0) {
				return false;
			}
			return true;
		}

		#endregion


		#region Utility

		/// <summary>
		/// Get a new index id
		/// </summary>
		/// <returns>New index id</returns>
		public int NewIndexId() {
			return this.indexDL.GetMaxIndexId() + 1;
		}

		#endregion

	}
}
