using System;
using System.Collections.Generic;
using System.Data.EADynamicTables;
using System.Data.EADynamicTables.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Messages;
using AlrilixDbTypes = BelriVel.Framework.BaseTypes.AlrilixDbTypes;

namespace BelriVel.Framework.Business.VirtualTable
{
    /// <summary>
    /// Represents a virtual table.
    /// </summary>
    public class AlrilixVirtualTable
	{
		#region Backgroud Fields

		/// <summary>
		///     The app session instance.
		/// </summary>
		private readonly AlrilixAppSession session;

		/// <summary>
		///     The business name.
		/// </summary>
		/// <remarks>
		///     This property is the name for the current business. This name could be the name specified in the <see cref="BusinessDescriptor" />
		///     instance oder the name which was specified in the publication attribut. The value is dependent whether the business was
		///     constructed implicit or explicit. By implicit creation the name beginning from the <see cref="BusinessDescriptors" />.
		/// </remarks>
		private readonly string businessName;

		/// <summary>
		///     Dynamic table instance.
		/// </summary>
		private readonly EADynTable<Guid> dynaTableInstance;

		/// <summary>
		///     Dynamic schema instance.
		/// </summary>
		private readonly EADynSchema<Guid> dynaSchemaInstance;

        #endregion

        #region Operations and Static Support Code

        /// <summary>
        /// Creates a new instance of virtual table.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="businessTableName">Table name.</param>
        /// <exception cref="AlrilixException">The exception that is thrown when an exception is raised.</exception>
        public static IList<AlrilixVirtualTable> Create(AlrilixAppSession session, string businessName, string businessTableName)
        {
            try
            {
                var list = new List<AlrilixVirtualTable>();
                IList<string> VTableNames = CreateVirtualTableName(session, businessName, businessTableName);
                foreach (var VTableName in VTableNames)
                {
                    if (EADynTable<Guid>.ExistTableName(session, VTableName))
                    {
                        throw new ArgumentException(string.Format("Virtual table {0} already exist", VTableName));
                    }

                    var dynTable = new EADynTable<Guid>(session, VTableName);
                    var dynSchema = new EADynSchema<Guid>(session, dynTable);
                    dynTable.AddSchema(dynSchema);

                    list.Add(new AlrilixVirtualTable(session, businessName, dynTable));
                }

                return list;
            }
            catch (EADynTblGenericException exc)
            {
                var args = new[] {businessName + " " + businessTableName};

                throw new AlrilixException(SystemErrors.VirtualTableCreationError, exc, args);
            }
        }

        /// <summary>
        /// Finds all virtual tables that match specified arguments.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="businessTableName">Table name.</param>
        /// <exception cref="AlrilixException">The exception that is thrown when an exception is raised.</exception>
        public static IList<AlrilixVirtualTable> Find(AlrilixAppSession session, string businessName, string businessTableName)
        {
            try
            {
                var list = new List<AlrilixVirtualTable>();
                IList<int> VTableIDs = FindVirtualTableId(session, businessName, businessTableName);
                foreach (var VTableID in VTableIDs)
                {
                    if (EADynTable<Guid>.ExistTableId(session, VTableID))
                    {
                        var dynTable = new EADynTable<Guid>(session, VTableID);
                        foreach (EADynSchema<Guid> dynSchema in dynTable.DynamicSchemas)
                        {
                            var VTable = new AlrilixVirtualTable(session, businessName, dynTable, dynSchema);
                            list.Add(VTable);
                        }
                    }
                }

                return list;
            }
            catch (EADynTblGenericException exc)
            {
                var args = new[] {businessName + " " + businessTableName};

                throw new AlrilixException(SystemErrors.VirtualTableCreationError, exc, args);
            }
        }

        /// <summary>
        /// Finds the virtual table that matches specified virtual table name
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="virtualTableName">Name of the virtual table.</param>
        /// <returns>The virtual table, or <c>null</c> if it does not exist.</returns>
        /// <exception cref="AlrilixException">The exception that is thrown when an exception is raised.</exception>
        public static AlrilixVirtualTable Find(AlrilixAppSession session, string virtualTableName)
        {
            try
            {
                virtualTableName = SurroundWhitBracket(virtualTableName);

                if (!EADynTable<Guid>.ExistTableName(session, virtualTableName))
                {
                    return null;
                }

                int VTableID = EADynTable<Guid>.FindTableId(session, virtualTableName);
                var dynTable = new EADynTable<Guid>(session, VTableID);

                var VTable = new AlrilixVirtualTable(session, string.Empty, dynTable);
                return VTable;
            }
            catch (EADynTblGenericException exc)
            {
                var args = new[] {virtualTableName};

                throw new AlrilixException(SystemErrors.VirtualTableCreationError, exc, args);
            }
        }

        /// <summary>
        /// Deletes all virtual tables that match specified arguments
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="businessTableName">Table name.</param>
        /// <exception cref="AlrilixException">The exception that is thrown when an exception is raised.</exception>
        public static void Remove(AlrilixAppSession session, string businessName, string businessTableName)
        {
            try
            {
                IList<int> virtualTableIDs = FindVirtualTableId(session, businessName, businessTableName);
                foreach (var virtualTableID in virtualTableIDs)
                {
                    if (EADynTable<Guid>.ExistTableId(session, virtualTableID))
                    {
                        var dynTable = new EADynTable<Guid>(session, virtualTableID);
                        dynTable.EraseTableDef();
                    }
                }
            }
            catch (EADynTblGenericException exc)
            {
                var args = new[] {businessName + " " + businessTableName};

                throw new AlrilixException(SystemErrors.VirtualTableDeleteError, exc, args);
            }
        }

        /// <summary>
        /// Deletes virtual tables that match specified arguments
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="virtualTableName">Name of the virtual table.</param>
        /// <exception cref="AlrilixException">The exception that is thrown when an exception is raised.</exception>
        public static void Remove(AlrilixAppSession session, string virtualTableName)
        {
            try
            {
                virtualTableName = SurroundWhitBracket(virtualTableName);

                if (EADynTable<Guid>.ExistTableName(session, virtualTableName))
                {
                    int virtualTableID = EADynTable<Guid>.FindTableId(session, virtualTableName);
                    var dynTable = new EADynTable<Guid>(session, virtualTableID);
                    dynTable.EraseTableDef();
                }
            }
            catch (EADynTblGenericException exc)
            {
                var args = new[] { virtualTableName};

                throw new AlrilixException(SystemErrors.VirtualTableDeleteError, exc, args);
            }
        }

        /// <summary>
        /// Creates the name of the virtual table.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="businessTableName">Table name.</param>
        /// <returns>
        ///     Returns virtual table name.
        /// </returns>
        public static IList<string> CreateVirtualTableName(AlrilixAppSession session, string businessName, string businessTableName)
        {
            IVirtualTableSeeker seeker = Factory.Factory.CreateInstance<VirtualTableSeeker>(null, null, new object[0]);
            var args = new VirtualTableSeekerArgs();
            args.BusinesName = businessName;
            args.TableName = businessTableName;

            return seeker.CreateVirtualTableName(session, args);
        }
        /// <summary>
        /// Finds the virtual table ID.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Name of the business.</param>
        /// <param name="businessTableName">Name of the business table.</param>
        /// <returns>
        /// Returns list of virtual table id.
        /// </returns>
        private static IList<int> FindVirtualTableId(AlrilixAppSession session, string businessName, string businessTableName)
        {
            IVirtualTableSeeker seeker = Factory.Factory.CreateInstance<VirtualTableSeeker>(null, null, new object[0]);
            var args = new VirtualTableSeekerArgs();
            args.BusinesName = businessName;
            args.TableName = businessTableName;

            return seeker.FindVirtualTableId(session, args);
        }

        /// <summary>
        /// Surrounds name with bracket.
        /// </summary>
        /// <param name="name">The name to surround.</param>
        /// <returns>
        /// Return parameter surrounded with bracket.
        /// </returns>
        private static string SurroundWhitBracket(string name)
        {
            if (!name.StartsWith("[") && !name.EndsWith("]"))
            {
                name = string.Format("[{0}]", name);
            }

            return name;
        }

        /// <summary>
        /// Removes bracket from name.
        /// </summary>
        /// <param name="name">The name to removes bracket.</param>
        /// <returns>
        /// Return the parameter without bracket.
        /// </returns>
        private static string RemoveBracket(string name)
        {
            if (name.StartsWith("[") && name.EndsWith("]"))
            {
                name = name.Substring(1, name.Length - 2);
            }

            return name;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the<see cref="AlrilixVirtualTable" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="dynaTable">Dynamic table.</param>
        /// <param name="dynaSchema">Dynamic schema.</param>
        /// <exception cref="ArgumentNullException">
        /// The exception that is thrown when a null reference is passed to a method that
        /// does not accept it as a valid argument.
        /// </exception>
        protected AlrilixVirtualTable(AlrilixAppSession session, string businessName, EADynTable<Guid> dynaTable,
            EADynSchema<Guid> dynaSchema)
        {
            if (session == null)
            {
                throw new ArgumentNullException("session");
            }

            if (businessName == null)
            {
                throw new ArgumentNullException("businessName");
            }

            if (dynaTable == null)
            {
                throw new ArgumentNullException("dynaTable");
            }

            if (dynaSchema == null)
            {
                throw new ArgumentNullException("dynaSchema");
            }

            this.session = session;

            this.businessName = businessName;
            dynaTableInstance = dynaTable;
            dynaSchemaInstance = dynaSchema;

            dynaTableInstance.SetCurrentSchema(dynaSchemaInstance);
        }

        /// <summary>
        /// Initializes a new instance of the<see cref="AlrilixVirtualTable" /> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="businessName">Business name.</param>
        /// <param name="dynaTable">Dynamic table.</param>
        /// <exception cref="ArgumentNullException">
        /// The exception that is thrown when a null reference is passed to a method that
        /// does not accept it as a valid argument.
        /// </exception>
        protected AlrilixVirtualTable(AlrilixAppSession session, string businessName, EADynTable<Guid> dynaTable) : this(session, businessName, dynaTable, dynaTable.DefaultSchema)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the name of the business.
        /// </summary>
        /// <value>Returns virtual table BusinessName.</value>
        /// <remarks>
        ///     This property is the name for the current business. This name could be the name specified in the <see cref="BusinessDescriptor" />
        ///     instance oder the name which was specified in the publication attribut. The value is dependent whether the business was
        ///     constructed implicit or explicit. By implicit creation the name beginning from the <see cref="BusinessDescriptor" />.
        /// </remarks>
        public string BusinessName
        {
            get { return businessName; }
        }

        /// <summary>
        ///     Gets the name of the virtual table.
        /// </summary>
        /// <value>Returns virtual table name.</value>
        public string VirtualTableName
        {
            get { return RemoveBracket(dynaTableInstance.TableName); }
        }

        /// <summary>
        ///     Gets the ID of the virtual table.
        /// </summary>
        /// <value>Returns virtual table ID.</value>
        public int VirtualTableId
        {
            get { return dynaTableInstance.TblId; }
        }

        /// <summary>
        /// Gets the ID of the schema.
        /// </summary>
        /// <value>Returns schema ID.</value>
        public int SchemaId
        {
            get { return dynaSchemaInstance.SchemaId; }
        }

        /// <summary>
        /// Gets the description of the schema.
        /// </summary>
        /// <value>Returns schema description.</value>
        public string SchemaDescription
        {
            get { return dynaSchemaInstance.Description; }
        }

        /// <summary>
        ///     Gets the statement.
        /// </summary>
        /// <value>
        ///     Return  string value statement.
        /// </value>
        public string Statement
        {
            get
            {
                string value = dynaSchemaInstance.StmEnum.Replace("'[", "[");
                value = value.Replace("]'", "]");

                return value;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Saves the schema definition to database.
        /// </summary>
        public void SaveDefinition()
        {
            dynaTableInstance.SaveDefinition();
        }

        /// <summary>
        /// Adds an AlrilixDynamicTable column.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnType">Type of the column.</param>
        /// <param name="isPrimaryKey">if set to <c>true</c> primary key.</param>
        public void AddColumn(string columnName, AlrilixDbTypes columnType, bool isPrimaryKey)
        {
            try
            {
                var colType = ConvertAlrilixDbTypeEADataType(columnType);
                if (colType == EADataTypes.Undefined)
                {
                    string msg = string.Format("{0}: type non handled", columnType);
                    throw new ArgumentException(msg);
                }
                var column = new EADynCol<Guid>(dynaSchemaInstance, columnName, false, colType);
                dynaSchemaInstance.AddColumn(column);

                if (isPrimaryKey)
                {
                    column.AllowDBNull = false;
                    string pkName = "PrimaryKey";
                    EADynIndex<Guid> pKey = dynaSchemaInstance.GetIndex(pkName);
                    if (pKey == null)
                    {
                        pKey = new EADynIndex<Guid>(session, dynaSchemaInstance, pkName, isPrimaryKey);
                        dynaSchemaInstance.AddIndex(pKey);
                    }
                    pKey.AddIndexColum(column);
                }
                dynaTableInstance.SaveDefinition();
            }
            catch (EADynTblGenericException exc)
            {
                string[] args = new[] { columnName };
                throw new AlrilixException(SystemErrors.VirtualTableModifyError, exc, args);
                
            }
        }

        /// <summary>
        /// Removes an AlrilixDynamicTable column.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        public void RemoveColumn(string columnName)
        {
            dynaSchemaInstance.RemoveColumn(columnName);
        }

        /// <summary>
        /// Updates the type of a column with a new AlrilixDbType.
        /// </summary>
        /// <param name="actualColumnName">Name of the actual column.</param>
        /// <param name="newColumnType">New type.</param>
        /// <exception cref="ArgumentException">If column type is not handled.</exception>
        public void UpdateColumnType(string actualColumnName, AlrilixDbTypes newColumnType)
        {
            EADataTypes colType = ConvertAlrilixDbTypeEADataType(newColumnType);
            if (colType == EADataTypes.Undefined)
            {
                string msg = string.Format("{0}: type non handled", newColumnType);
                throw new ArgumentException(msg);
            }
            dynaSchemaInstance.GetColumn(actualColumnName).ColumnType = colType;
        }

        /// <summary>
        /// Determines whether the column exists.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <returns>
        ///   <c>true</c> if column exists; otherwise, <c>false</c>.
        /// </returns>
        public bool ExistColumn(string columnName)
        {
            return dynaSchemaInstance.ColumnExist(columnName);
        }

        /// <summary>
        /// Adds key fields to virtual table as primary key.
        /// </summary>
        /// <param name="keyFields">Field descriptor list of key field.</param>
        public void AddKeyFields(FieldDescriptorList keyFields)
        {
            foreach (GenericFieldDescriptor descriptor in keyFields)
            {
                if (descriptor.KeyField && !ExistColumn(descriptor.Alias))
                    AddColumn(descriptor.Alias, descriptor.Type, descriptor.KeyField);
            }
        }

        /// <summary>
        /// Gets the field descriptor of key fields.
        /// </summary>
        public FieldDescriptorList GetKeyFields()
        {
            var fieldDescriptorList = new FieldDescriptorList();
            foreach (EADynCol<Guid> column in dynaSchemaInstance.PrimaryKey)
            {
                GenericFieldDescriptor fd = CreateColumnDescriptor(column);
                fieldDescriptorList.Add(fd.Alias, fd);
            }
            return fieldDescriptorList;
        }

        /// <summary>
        /// Gets the name of keys field linking virtual table to business table 
        /// </summary>
        /// <param name="keyFieldDescriptorList">Field descriptor list of the business table key fields.</param>
        public PkFKeyFields GetPrimaryAndForeingKey(FieldDescriptorList keyFieldDescriptorList)
        {
            var pkFkField = new PkFKeyFields();
            FieldDescriptorList keyFieldDesc = GetKeyFields();
            foreach (GenericFieldDescriptor gfd in keyFieldDescriptorList)
            {
                string fkField = gfd.DBName;
                if (keyFieldDesc.Contains(fkField))
                {
                    pkFkField.AddPkFk(gfd.Alias, fkField);
                }
            }
            return pkFkField;
        }

        /// <summary>
        /// Gets the fields descriptor of virtual table columns.
        /// </summary>
        public FieldDescriptorList GetColumns()
        {
            var fieldDescriptorList = new FieldDescriptorList();
            foreach (EADynCol<Guid> column in dynaSchemaInstance.ColumnsList)
            {
                GenericFieldDescriptor fd = CreateColumnDescriptor(column);
                fieldDescriptorList.Add(fd.Alias, fd);
            }
            return fieldDescriptorList;
        }

        /// <summary>
        /// Creates the column descriptor.
        /// </summary>
        /// <param name="column">The specified column.</param>
        private GenericFieldDescriptor CreateColumnDescriptor(EADynCol<Guid> column)
        {
            IAlrilixVirtualColumn colType = AlrilixVirtualColumnFactory.Create(dynaTableInstance,dynaSchemaInstance, column);
            return colType.CreateFieldDescriptor();                     
        }

        /// <summary>
        /// Converts the AlrilixDbType to EADynamicTables.EADataTypes.
        /// </summary>
        /// <param name="columnType">The specified columnType.</param>
        private EADataTypes ConvertAlrilixDbTypeEADataType(AlrilixDbTypes columnType)
        {
            switch (columnType)
            {
                case AlrilixDbTypes.AlrilixBool:
                    return EADataTypes.Boolean;

                case AlrilixDbTypes.AlrilixDate:
                    return EADataTypes.Date;

                case AlrilixDbTypes.AlrilixDateTime:
                    return EADataTypes.DateTime;

                case AlrilixDbTypes.AlrilixTime:
                    return EADataTypes.Time;

                case AlrilixDbTypes.AlrilixDecimal:
                case AlrilixDbTypes.AlrilixQuantity:
                    return EADataTypes.Decimal;

                case AlrilixDbTypes.AlrilixMoney:
                    return EADataTypes.Money;

                case AlrilixDbTypes.AlrilixShort:
                    return EADataTypes.Short;

                case AlrilixDbTypes.AlrilixInt:
                    return EADataTypes.Int;

                case AlrilixDbTypes.AlrilixLong:
                    return EADataTypes.Long;

                case AlrilixDbTypes.AlrilixGuid:
                    return EADataTypes.Guid;

                case AlrilixDbTypes.String:
                    return EADataTypes.String;

                case AlrilixDbTypes.AlrilixDivisa:
                    return EADataTypes.Divisa;

                case AlrilixDbTypes.AlrilixTimeStamp:
                    return EADataTypes.TimeStamp;

                default:
                    return EADataTypes.Undefined;
            }
        }

        /// <summary>
        /// Fills the specified where clause.
        /// </summary>
        /// <param name="filter">The where clause.</param>
        /// <param name="param">Value of field in where clause.</param>
        public void Fill(string filter, object[] param)
        {
            dynaTableInstance.GetFilteredData(0, filter, param);
        }

        /// <summary>
        /// Fills all data of virtual table.
        /// </summary>
        public void Fill()
        {
            dynaTableInstance.GetFilteredData(0, "", null);
        }

        /// <summary>
        /// Refreshes the data.
        /// </summary>
        /// <remarks>
        /// Only for cyclical refreshment without delete execution.
        /// </remarks>
        public void RefreshData()
        {
            dynaTableInstance.RefreshData();
        }

        /// <summary>
        /// Saves the virtual table data.
        /// </summary>
        /// <exception cref="AlrilixException">Data could not be saved.</exception>
        public void SaveData()
        {
            if (! dynaTableInstance.SaveData())
            {
                throw new AlrilixException(default(SystemErrors));
            }
        }  

        /// <summary>
        /// Gets the rows of virtual table.
        /// </summary>
        /// <value>The rows of virtual table.</value>
        public IEnumerable<AlrilixDataRow> Rows
        {
            get
            {
                foreach (AlrilixDataRow row in dynaTableInstance.Rows)
                {
                    yield return row;
                }
            } 
        }

        /// <summary>
        /// Create new empty AlrilixDataRow of virtual table.
        /// </summary>
        public AlrilixDataRow NewRow()
        {
            return dynaTableInstance.NewAlrilixDataRow();
        }

        /// <summary>
        /// Adds the AlrilixDataRow to virtual table.
        /// </summary>
        /// <param name="row">The specified AlrilixDataRow.</param>
        public void AddRow(AlrilixDataRow row)
        {
            dynaTableInstance.Rows.Add(row);
        }
        #endregion

    }
}
