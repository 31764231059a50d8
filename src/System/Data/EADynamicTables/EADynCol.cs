using System;
using System.Text;
using System.Data;
using System.Data.EADynamicTables.Exceptions;

namespace System.Data.EADynamicTables {
	/// <summary>
	///  Maintain the paramiter relative to a table column
	/// </summary>
	public class EADynCol<T> : DataColumn {
		EADataTypes columnType = EADataTypes.Undefined;
		EADynSchema<T> parentSchema;
		short columnNumber;
		short columnLenght;
		short columnScale;
		string description;
		bool fixedColumn;
		int colId;
		EAColumnStatus columnStatus;
		string aliasColumnName;


		#region Column Name 

		static char[] trimmingChar = { ' ', '?', '[', ']' };

		/// <summary>
		/// Replace all the not alphanumerical char  with char repalceChar.
		/// <param name="startString">Column name</param>
		/// <param name="replaceChar">Character to be used to remplae the default ones</param>
		/// </summary>
		public static string ReplaceNotLetterChar(string startString, char replaceChar) {
			// Encoding.ASCII turns any non-ASCII char into '?', which is then replaced too. For
			// example, "Prix é%" becomes "Prix___". A null string throws.
			byte[] buffer = Encoding.ASCII.GetBytes(startString);
			// Convert.ToByte throws OverflowException for a replaceChar above 255.
			byte replace = Convert.ToByte(replaceChar);
			for (int i = 0; i < buffer.Length; i++) {
				byte cc = buffer[i];
				if (cc >= '0' && cc <= '9') continue; //Number
				if (cc >= 'A' && cc <= 'Z') continue; //Uppercase Letter
				if (cc >= 'a' && cc <= 'z') continue; //lowercase Letter
				// Parentheses are kept, so "Sum(A)" stays "Sum(A)".
				if (cc == 255 || cc == '(' || cc == ')') continue; //Letter used for declaration
				buffer[i] = replace; //Otherwise
			}
			return Encoding.ASCII.GetString(buffer);
		}

		#endregion

		#region Construction
		private EADynCol(string columnName, Type dataType)
			: base(columnName, dataType) {
		}

		/// <summary>
		/// Build a columns with  {dbType , nullable and desc }
		/// </summary>
		public EADynCol(EADynSchema<T> parentSchema, string columnName, bool fixedColumn, EADataTypes columnType)
			: base(columnName, DataTypesConverter.ConvertToType(columnType)) {
			// This must come before ColumnName, whose setter reads parentSchema.ParentTable. A
			// null schema throws there.
			this.parentSchema = parentSchema;
			this.ColumnName = columnName;
			this.ColumnType = columnType;
			// This is set after the name and type are assigned. Until then fixedColumn is false,
			// so a fixed column can still receive them.
			this.fixedColumn = fixedColumn;
			this.columnStatus = EAColumnStatus.INSERTED;
		}

		public EADynCol(EADynSchema<T> parentSchema, string columnName, bool fixedColumn, short sColType)
			: this(parentSchema, columnName, fixedColumn, DataTypesConverter.ConvertToAppType(sColType)) {
		}

		public EADynCol(
			EADynSchema<T> parentSchema,
			int colId,
			short columnNumber,

			string columnName,
			bool fixedColum,
			short sColType,
			bool nullable,

			short columnLenght,
			short columnScale,
			string description
			)
			: this(parentSchema, columnName, fixedColum, sColType) {

			fixedColumn = false;
			this.ColumnNumber = columnNumber;

			this.ColumnLenght = columnLenght;
			this.ColumnScale = columnScale;
			this.Description = description;
			this.AllowDBNull = nullable;

			this.ColId = colId;
			// This must come after the setters. They leave an INSERTED status alone, so the loaded
			// column ends up UNCHANGED, not INSERTED.
			this.columnStatus = EAColumnStatus.UNCHANGED;
			this.fixedColumn = fixedColum;
		}


		#endregion


		#region Read Only Parameters

		/// <summary>
		/// Gets the db int nunmber asociated to the column 
		/// </summary>
		public short ColumnNumber {
			get { return columnNumber; }
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				// Only statuses ordered below INSERTED become UPDATED. A column already INSERTED,
				// or at a higher status, keeps its status.
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				columnNumber = value;
			}
		}

		/// <summary>
		/// Set all the information depending by the DataType. Colun type to set
		/// </summary>
		public EADataTypes ColumnType {
			get { return columnType; }
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (value == EADataTypes.Undefined) {
					throw new EADataTypeUndefinedUseNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				columnType = value;
				// DataColumn refuses a DataType change once the column holds data, so this can
				// throw after rows are loaded.
				this.DataType = DataTypesConverter.ConvertToType(value);
			}
		}

		/// <summary>
		/// Column Name changing  not read only column. Reset the column
		/// </summary>
		public string ColumnName {
			get {
				// The name is returned without surrounding whitespace, while the base name keeps
				// it.
				return base.ColumnName.Trim();
			}
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				// The status changes before the name is processed, so it stays UPDATED even if
				// AdaptColumnName throws.
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				// Chanhe the colum name trimming all not allowed char using "_" instead
				string newValue = value.Trim(trimmingChar);
				newValue = EADynCol<T>.ReplaceNotLetterChar(newValue, '_');

				newValue = this.parentSchema.ParentTable.AdaptColumnName(newValue);

				base.ColumnName = newValue;
			}
		}

		/// <summary>
		/// Column Name changing  not read only column. Reset the column
		/// </summary>
		public string AliasColumnName {
			get {
				return this.aliasColumnName;
			}
			// Unlike ColumnName, the alias doesn't check fixedColumn and doesn't change the
			// status.
			set {
				// Change the colum name trimming all not allowed char using "_" instead
				string newValue = value.Trim(trimmingChar);
				newValue = EADynCol<T>.ReplaceNotLetterChar(newValue, '_');

				//Change the generated column name on the basis of the used Data
				this.parentSchema.ParentTable.AdaptColumnName(newValue);
				newValue = this.parentSchema.ParentTable.AdaptColumnName(newValue);

				this.aliasColumnName = newValue;
			}
		}

		/// <summary>
		/// Return a string that indetify a column with a dbIndex  
		/// key identificativo di uno schema xó con indice associato 
		/// </summary>
		public string ColumnKey {
			get {
				return this.ColumnName.Trim(trimmingChar);
			}
		}

		/// <summary>
		/// Gets the DB data type as a string
		/// </summary>
		public string DbColumnName {
			get {
				return DataTypesConverter.DBFieldTypeName(this.ColumnType);
			}
		}

		/// <summary>
		/// Dyntable name as column name key
		/// </summary>
		public string SubTableName {
			get {
				// Math.Abs throws OverflowException for int.MinValue. Also, -42 and 42 both give
				// "tblTmp42".
				return "tblTmp" + Math.Abs(colId).ToString();
			}
		}

		/// <summary>
		/// Gets teh column is groupable
		/// </summary>
		public bool Groupable {
			get {
				switch (this.columnType) {
					case EADataTypes.Text:
					case EADataTypes.Binary:
					case EADataTypes.TimeStamp:
						return false;
				}
				// Text, Binary and TimeStamp are excluded above. Below, ROWINDEX, ISTANCEID and a
				// column named like its table are excluded too.
				string colName = this.ColumnName.Trim(trimmingChar);
				if (
					colName == "ROWINDEX"
					|| colName == "ISTANCEID"
					|| colName == this.parentSchema.ParentTable.TableName.Trim(trimmingChar)
					) {
					return false;
				}
				return true;
			}
		}

		#endregion

		#region Read Write Parameters

		/// <summary>
		/// Progressive id related to the table column
		/// </summary>
		public int ColId {
			get { return colId; }
			// ColId can be changed even on fixed columns.
			set {
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				colId = value;
			}
		}

		/// <summary>
		/// Changing column lengh. For STRING IS WITH ATTANTION
		/// Time Considering the array size
		/// </summary>
		public short ColumnLenght {
			get { return columnLenght; }
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				columnLenght = value;
				// Only String, Text and Binary pass the length to DataColumn.MaxLength. The other
				// types only store it.
				switch (this.columnType) {
					case EADataTypes.String:
					case EADataTypes.Text:
					case EADataTypes.Binary:
						base.MaxLength = columnLenght;
						break;
					case EADataTypes.Short:
					case EADataTypes.Int:
					case EADataTypes.Long:
					case EADataTypes.Guid:
					case EADataTypes.Float:
					case EADataTypes.Double:
					case EADataTypes.Decimal:
					case EADataTypes.Boolean:
					case EADataTypes.Date:
					case EADataTypes.Time:
					case EADataTypes.DateTime:
					case EADataTypes.Money:
					case EADataTypes.Divisa:
					case EADataTypes.TimeStamp:
						break;
				}
			}
		}

		/// <summary>
		/// Change column precision. For doube value is with attension
		/// </summary>
		public short ColumnScale {
			get { return columnScale; }
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				columnScale = value;
				// The scale is only stored. No type changes the underlying DataColumn.
				switch (this.columnType) {
					case EADataTypes.Short:
					case EADataTypes.Int:
					case EADataTypes.Long:
					case EADataTypes.String:
					case EADataTypes.Guid:
					case EADataTypes.Float:
					case EADataTypes.Double:
					case EADataTypes.Decimal:
					case EADataTypes.Boolean:
					case EADataTypes.Text:
					case EADataTypes.Binary:
					case EADataTypes.Date:
					case EADataTypes.Time:
					case EADataTypes.DateTime:
					case EADataTypes.Money:
					case EADataTypes.Divisa:
					case EADataTypes.TimeStamp:
						break;
				}
			}
		}

		/// <summary>
		/// Change nullable attribute of the column
		/// </summary>
		public bool AllowDBNull {
			get {
				return base.AllowDBNull;
			}
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}

				base.AllowDBNull = value;
			}
		}

		/// <summary>
		/// Maxlength alreay present we use the same variable
		/// </summary>
		private int MaxLength {
			get {
				return this.columnLenght;
			}
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}

				// The cast is unchecked, so values above 32767 wrap. For example, 40000 becomes
				// -25536.
				this.ColumnLenght = (short)value;
			}
		}

		#endregion

		#region Read Only Property

		/// <summary>
		/// Gets a fixed column definition
		/// </summary>
		public bool FixedColumn {
			get { return fixedColumn; }
		}

		/// <summary>
		/// Return the column description if is void return the column name
		/// </summary>
		public string Description {
			get {
				if (description == null || description.Trim() == "") {
					// The current name is written into the field. After a later rename, the
					// description still shows the old name.
					description = this.ColumnName;
				}
				return description;
			}
			set {
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				// Null is stored as "", which the getter then replaces with the name.
				description = (value != null ? value.Trim() : "");
			}
		}

		/// <summary>
		/// Send back the Scehma objet belonging to the column
		/// </summary>
		public EADynSchema<T> ParentSchema {
			get {
				return this.parentSchema;
			}
			set {
				if (fixedColumn) {
					throw new EAFixedColumnEditingNotAllowedException();
				}
				if (columnStatus < EAColumnStatus.INSERTED) {
					columnStatus = EAColumnStatus.UPDATED;
				}
				this.parentSchema = value;
			}
		}

		/// <summary>
		/// Return Schema Id indexComlumn belonging
		/// </summary>
		public int ParentSchemaID {
			get {
				// This throws when no parent schema is set.
				return this.parentSchema.SchemaId;
			}
		}

		/// <summary>
		/// Field for status controll
		/// </summary>
		public EAColumnStatus ColumnStatus {
			get { return this.columnStatus; }
			// No fixed-column check here, and any status can be set directly.
			set { this.columnStatus = value; }
		}

		/// <summary>
		/// Gets teh default value used for this column
		/// </summary>
		public object DefaultValue {
			get {
				// Nullable columns get the DB-null default for their type, others the plain type
				// default.
				if (AllowDBNull) {
					return DataTypeDefaultValues.DBNullValues(this.columnType);
				} else {
					return DataTypeDefaultValues.DefaultValues(this.columnType);
				}
			}
		}

		/// <summary>
		/// Replace the current column clone in the specified parent EADynSchema, use the original colId
		/// </summary>
		/// <returns>New column clone of current</returns>
		public EADynCol<T> Clone() {
			return this.Clone(this.colId);
		}

		/// <summary>
		/// Replace the current column clone in the specified parent EADynSchema, use the colId as parameter
		/// </summary>
		/// <returns>New column clone of current</returns>
		public EADynCol<T> Clone(int newColId) {
			return this.Clone(newColId, this.fixedColumn);
		}

		/// <summary>
		/// Replace the current column clone in the specified parent EADynSchema, use the colId as parameter
		/// </summary>
		/// <returns>New column clone of current</returns>
		public EADynCol<T> Clone(int newColId, bool fixedColumn) {
			// The raw description field is passed, not the Description property. The clone is
			// built through the loading constructor, so it starts UNCHANGED and gets the type back
			// from its short value through ConvertToAppType.
			EADynCol<T> newCol = new EADynCol<T>(this.parentSchema, newColId, this.columnNumber,
				this.ColumnName, fixedColumn, (short)this.columnType, this.AllowDBNull, this.columnLenght, this.columnScale, this.description);

			return newCol;
		}
		#endregion

		#region Static Utility

		/// <summary>
		/// Avoid to insert already present clumn id
		/// </summary>
		/// <param name="sessionInfo">Session that must run the statement</param>
		/// <param name="colId">colId to check existence</param>
		/// <returns>true if colId is present</returns>
		public static bool ExistColumnId(BelriVel.Framework.Authentication.SessionInfo sessionInfo, int colId) {
			return EADynSchema<T>.ExistColumnId(sessionInfo, colId);
		}

		/// <summary>
		/// Gates a ne wvalue for column INDEX without modification on db
		/// </summary>
		/// <param name="sessionInfo"></param>
		/// <returns>Gets a new column ID</returns>
		public static int ReserveNewColumnId(BelriVel.Framework.Authentication.SessionInfo sessionInfo) {
			return EADynSchema<T>.ReserveNewColumnId(sessionInfo);
		}

		#endregion

	}
}
