/*
 * Typed row-collection wrappers for the FW_Users and FW_UsersCompanies generated data tables, plus
 * a data layer for the users dataset. Each collection forwards its constructors to BaseElementRows
 * and exposes static string properties that name its element and columns. The data layer hands
 * save, read and save-and-requery straight to BusinessObjectDataLayer. UsersKeys builds a SELECT
 * over the master table's key fields, keeping only rows whose DBPassword and Password are neither
 * null nor empty, and yields one key per row as the reader advances.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Generated.Objects
{
	#region BusinessObjects

	#region FW_Users

	/// <summary>
	/// Every constructor below passes its arguments to BaseElementRows unchanged, so the overload a
	/// caller picks decides which of rows, autoPopulateRows, parent, business object or entity host
	/// the base receives.
	/// </summary>
	[Serializable()]
	[MappingElement("FW_Users", true)]
	public class FW_Userss : BaseElementRows<FW_Users, Generated.DL.FW_UsersDataTable, Generated.DL.FW_UsersRow>
	{
		protected FW_Userss() { }
		
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Generated.DL.FW_UsersRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Generated.DL.FW_UsersRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Generated.DL.FW_UsersRow[] rows)
			: base(dataTable, rows) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable, Boolean autoPopulateRows)
			: base(dataTable, autoPopulateRows) { }
		public FW_Userss(Generated.DL.FW_UsersDataTable dataTable)
			: base(dataTable) { }
		
		/// <summary>
		/// Deserialization constructor for the Serializable type; the base rebuilds the state from
		/// info and context.
		/// </summary>
		public FW_Userss(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) { }
		/// <summary>
		/// These properties return fixed strings that callers can use as element and column names;
		/// ElementAlias equals the name given to MappingElement, so renaming a table or column
		/// means changing the matching string here.
		/// </summary>
		public static string ElementAlias {get {return "FW_Users";}}
		public static string Code {get {return "Code";}}
		public static string DBUser {get {return "DBUser";}}
		public static string DBPassword {get {return "DBPassword";}}
		public static string Description {get {return "Description";}}
		public static string EMail {get {return "EMail";}}
		public static string Password {get {return "Password";}}
		
		/// <summary>
		/// Inside FW_Userss this nested class hides the top-level FW_UsersCompaniess name, so an
		/// unqualified FW_UsersCompaniess here refers to this subclass; its single parameterless
		/// constructor chains to the protected base constructor.
		/// </summary>
		public class FW_UsersCompaniess : BelriVel.Framework.Generated.Objects.FW_UsersCompaniess
		{
			public FW_UsersCompaniess()
			: base() { }
		}
	}
	
	#endregion
	#region FW_UsersCompanies

	[Serializable()]
	[MappingElement("FW_UsersCompanies")]
	public class FW_UsersCompaniess : BaseElementRows<FW_UsersCompanies, Generated.DL.FW_UsersCompaniesDataTable, Generated.DL.FW_UsersCompaniesRow>
	{
		/// <summary>
		/// Protected parameterless constructor; the nested FW_Userss.FW_UsersCompaniess subclass
		/// reaches it through its base() call.
		/// </summary>
		protected FW_UsersCompaniess() { }
		
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Generated.DL.FW_UsersCompaniesRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Generated.DL.FW_UsersCompaniesRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Generated.DL.FW_UsersCompaniesRow[] rows)
			: base(dataTable, rows) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable, Boolean autoPopulateRows)
			: base(dataTable, autoPopulateRows) { }
		public FW_UsersCompaniess(Generated.DL.FW_UsersCompaniesDataTable dataTable)
			: base(dataTable) { }
		
		public FW_UsersCompaniess(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) { }
		/// <summary>
		/// Same pattern as FW_Userss: the alias matches the MappingElement name, and each other
		/// property returns a column name equal to its own property name.
		/// </summary>
		public static string ElementAlias {get {return "FW_UsersCompanies";}}
		public static string CompanyCode {get {return "CompanyCode";}}
		public static string UserCode {get {return "UserCode";}}
		public static string FW_Companies_Description {get {return "FW_Companies_Description";}}
		
	}
	
	#endregion
	#endregion
}

namespace BelriVel.Framework.Generated.DL
{
	/// <summary>
	/// Data layer that binds UsersDataSet to the UsersED entity definition; every override except
	/// SaveAndRequery passes its arguments to the base unchanged.
	/// </summary>
	public class UsersDL :
	BusinessObjectDataLayer<UsersDataSet, ED.UsersED>
	{
		public UsersDL(BelriVel.Framework.Generated.ED.UsersED entity) : base (entity){}
		public UsersDL() : base() {}
		protected override void SaveInTransaction(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.BaseBusiness.SaveActions saveActions, ref UsersDataSet documentDataSet, BelriVel.Framework.Specializer.BaseSpecializer specializer, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, BelriVel.Framework.BaseBusiness.IEntityView entityDefinition)
		{
			base.SaveInTransaction(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIngore, entityDefinition);
		}
		
		protected override void ReadInternal(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.BaseBusinessKey key, BelriVel.Framework.DeserializationLevels.DeserializationLevel dLevel, BelriVel.Framework.Specializer.BaseSpecializer specializer, bool createInfoDivisa, out BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.BusinessObjectDataLayers.StatementOptions statementOptions, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, out UsersDataSet documentDataSet)
		{
			base.ReadInternal(connection, infoSystem, transaction, key, dLevel, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIngore, out documentDataSet);
		}
		
		/// <summary>
		/// The requeryMode argument is not forwarded: the base always receives RequeryMode.Requery,
		/// so a caller asking for another mode still gets a requery.
		/// </summary>
		protected override void SaveAndRequery(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.BaseBusiness.SaveActions saveActions, ref UsersDataSet documentDataSet, BelriVel.Framework.Specializer.BaseSpecializer specializer, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<UsersDataSet, ED.UsersED>.RequeryMode requeryMode)
		{
			base.SaveAndRequery(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIngore, BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<UsersDataSet, ED.UsersED>.RequeryMode.Requery);
		}
		
		/// <summary>
		/// Because this is an iterator, nothing runs until the caller enumerates; the connection
		/// and transaction must stay usable until enumeration ends, and the reader stays open
		/// between items.
		/// </summary>
		internal IEnumerable<BelriVel.Framework.BusinessObjects.BaseBusinessKey> UsersKeys(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
		{
			// The fully defined entity definition supplies the master table's DB name, its key
			// fields and its field mapping for the query below.
			BelriVel.Framework.Generated.ED.UsersED entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.FullDefined);
			BelriVel.Framework.SqlDom.SelectStatement sqlSelect = new SelectStatement();
			// size is the number of key fields; the same count drives both the SELECT list and the
			// copy of values out of each row, so the two loops stay aligned.
			int size = entityDefinition.MasterTable.KeyFieldList.Count;
			for (int i = 0; (i < size); i++)
			{
				// Each key field is selected under its Alias, which is the name the read loop
				// later uses to index the reader.
				sqlSelect.SelectsList.AddField(entityDefinition.MasterTable.DBName, entityDefinition.MasterTable.KeyFieldList[i].DBName, entityDefinition.MasterTable.KeyFieldList[i].Alias);
			}
			sqlSelect.FromsList.AddElement(entityDefinition.MasterTable.DBName);
			// This dataset is used only to get the DBPassword and Password column names, which
			// PrimaryFieldList turns into database field names.
			UsersDataSet dataSet = new UsersDataSet();
			// The first clause takes BinaryLogicalOperators.None because it opens the WHERE; the
			// next three join with And, giving DBPassword IS NOT NULL AND Password IS NOT NULL AND
			// DBPassword <> empty AND Password <> empty. A user whose Password is null or an empty
			// string is therefore never returned.
			sqlSelect.ClausesList.AddIsNotNullField(SqlDom.BinaryLogicalOperators.None, entityDefinition.MasterTable.PrimaryFieldList[dataSet.FW_Users.DBPasswordColumn.ColumnName].DBName);
			sqlSelect.ClausesList.AddIsNotNullField(SqlDom.BinaryLogicalOperators.And, entityDefinition.MasterTable.PrimaryFieldList[dataSet.FW_Users.PasswordColumn.ColumnName].DBName);
			sqlSelect.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, entityDefinition.MasterTable.PrimaryFieldList[dataSet.FW_Users.DBPasswordColumn.ColumnName].DBName, SqlDom.CompareOperators.NotEqualTo, string.Empty);
			sqlSelect.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And, entityDefinition.MasterTable.PrimaryFieldList[dataSet.FW_Users.PasswordColumn.ColumnName].DBName, SqlDom.CompareOperators.NotEqualTo, string.Empty);
			BelriVel.Framework.DataProvider.AlrilixCommand Command = new BelriVel.Framework.DataProvider.AlrilixCommand();
			Command.SetStatement(sqlSelect, connection);
			// The command runs inside the caller's transaction rather than on its own.
			Command.Transaction = transaction;
			using (DbDataReader dataReader = Command.ExecuteReader())
			{
				while (dataReader.Read())
				{
					// A new key is filled for each row, one entry per key field named by its
					// alias; with a single key field Code, each yielded key holds just that row's
					// Code value.
					BaseBusinessKey knew = new BaseBusinessKey();
					for (int i = 0; (i < size); i++)
					{
						knew[entityDefinition.MasterTable.KeyFieldList[i].Alias] = dataReader[entityDefinition.MasterTable.KeyFieldList[i].Alias];
					}
					// Each key is handed to the caller as soon as its row is read, before the next
					// row is fetched.
					yield return knew;
				}
				// These calls run only if the caller enumerates to the end; if enumeration stops
				// early, disposing the enumerator still leaves the using block, which disposes the
				// reader.
				dataReader.Close();
				dataReader.Dispose();
			}
		}
	}
}
