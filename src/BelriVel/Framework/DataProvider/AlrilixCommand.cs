using System;
using BelriVel.Framework.SqlDom;
using System.ComponentModel;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// This class is used to manage a specific database connection
	/// and contains convenience methods to execute SQL statements.
	/// </summary>

	[ToolboxItem(false)]
	public class AlrilixCommand : AlrilixDbCommand 
	{
		/// <summary>
		/// Create a new instance of AlrilixCommand without database link
		/// </summary>
		public AlrilixCommand()
		{
		}

		/// <summary>
		/// Create a new instance of AlrilixCommand without database link
		/// </summary>
		public AlrilixCommand(string cmdText) : base(cmdText)
		{
		}
	
		/// <summary>
		///	Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="cmdText">SQL Statement</param>
		/// <param name="dbLayerToUse">Layer to use from the database. ADO.NET provider or OLEDb provider</param>
		public AlrilixCommand(string cmdText, DataBaseLayer dbLayerToUse) : base (cmdText,dbLayerToUse)
		{
		}

		/// <summary>
		///	Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="cmdText">SQL Statement</param>
		/// <param name="dbLayerToUse">Layer to use from the database. ADO.NET provider or OLEDb provider</param>
		public AlrilixCommand(string cmdText, DataBaseLayer dbLayerToUse, OleDBProvider provider) : base (dbLayerToUse,provider)
		{			
			this.CommandText = cmdText;
		}
		
		/// <summary>
		///		Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="dbLayerToUse">Layer to use from the database. ADO.NET provider or OLEDb provider</param>
		public AlrilixCommand(DataBaseLayer dbLayerToUse) : base(dbLayerToUse)
		{
		}

		/// <summary>
		///		Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="dbLayerToUse">Layer to use from the database. ADO.NET provider or OLEDb provider</param>
		public AlrilixCommand(DataBaseLayer dbLayerToUse, OleDBProvider provider) : base(dbLayerToUse,provider)
		{
		}
		
		/// <summary>
		///	Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="cmdText">SQL Statement</param>
		/// <param name="connection">Connection to database</param>
		
		public AlrilixCommand(string cmdText, GenericConnection connection) :base(cmdText, connection)
        {			
		}

		/// <summary>
		///		Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="cmdText">SQL Statement</param>
		/// <param name="connection">Connection to database</param>
		
		public AlrilixCommand(string cmdText, GenericConnection connection, GenericTransaction txn) : base(cmdText, connection, txn)
		{			
		}
		
		/// <summary>
		///		Create a new instance of AlrilixCommand
		/// </summary>
		/// <param name="connection">Connection to database</param>
		public AlrilixCommand(GenericConnection connection) : base(connection)
		{
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatement(GenericInsertStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection) sessionInfo.ConnectionManager.Connection, sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific without waiting for lock even if server disable ( SQLServer NoLock option)
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatementNoWait(GenericInsertStatement statement, SessionInfo sessionInfo)
		{
			if(sessionInfo.ConnectionManager.Connection.MultiVersionEnabled == true)
				SetStatement(statement, (GenericConnection) 
					sessionInfo.ConnectionManager.Connection, 
					sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
			else
				SetStatement(statement, (GenericConnection) 
					sessionInfo.ConnectionManager.NoWaitConnection, 
					sessionInfo.System, null);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific 
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="sessionInfo">Session Information</param>
		internal void SetStatementFramework(GenericInsertStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection)sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.System, sessionInfo.FrameworkConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(GenericInsertStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction)
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(GenericInsertStatement statement, GenericConnection connection, InfoSystem infosystem)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.Insert to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.Insert</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(GenericInsertStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatement(UpdateStatement statement, SessionInfo sessionInfo) 
		{
			SetStatement(statement, (GenericConnection) sessionInfo.ConnectionManager.Connection, sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific without waiting for lock even if server disable ( SQLServer NoLock option)
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatementNoWait(UpdateStatement statement, SessionInfo sessionInfo)
		{
			if(sessionInfo.ConnectionManager.Connection.MultiVersionEnabled == true)
				SetStatement(statement, (GenericConnection) 
					sessionInfo.ConnectionManager.Connection, 
					sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
			else
				SetStatement(statement, (GenericConnection) 
					sessionInfo.ConnectionManager.NoWaitConnection, 
					sessionInfo.System, null);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific 
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		internal void SetStatementFramework(UpdateStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection)sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.System, sessionInfo.FrameworkConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UpdateStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction) 
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UpdateStatement statement, GenericConnection connection, InfoSystem infosystem) 
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.UpdateStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UpdateStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UpdateStatement statement, GenericConnection connection) 
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatement(DeleteStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection) sessionInfo.ConnectionManager.Connection, sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific without waiting for lock even if server disable ( SQLServer NoLock option)
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatementNoWait(DeleteStatement statement, SessionInfo sessionInfo)
		{
			{
				if(sessionInfo.ConnectionManager.Connection.MultiVersionEnabled == true)
					SetStatement(statement, (GenericConnection) 
						sessionInfo.ConnectionManager.Connection, 
						sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
				else
					SetStatement(statement, (GenericConnection) 
						sessionInfo.ConnectionManager.NoWaitConnection, 
						sessionInfo.System, null);
			}
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		internal void SetStatementFramework(DeleteStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection)sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.System, sessionInfo.FrameworkConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(DeleteStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction)
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(DeleteStatement statement, GenericConnection connection, InfoSystem infosystem)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.DeleteStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.DeleteStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(DeleteStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);
		}
	
		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatement(SelectStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection) sessionInfo.ConnectionManager.Connection, sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific without waiting for lock even if server disable ( SQLServer NoLock option)
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatementNoWait(SelectStatement statement, SessionInfo sessionInfo)
		{
			{
				if(sessionInfo.ConnectionManager.Connection.MultiVersionEnabled == true)
					SetStatement(statement, (GenericConnection) 
						sessionInfo.ConnectionManager.Connection, 
						sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
				else
					SetStatement(statement, (GenericConnection) 
						sessionInfo.ConnectionManager.NoWaitConnection, 
						sessionInfo.System, null);
			}
		}
		
		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		internal void SetStatementFramework(SelectStatement statement, SessionInfo sessionInfo)
		{
			SetStatement(statement, (GenericConnection)sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.System, sessionInfo.FrameworkConnectionManager.Transaction);
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(SelectStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction)
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
			if (statement is SelectTypedStatement)
			{
				this.providesFieldType = ((SelectTypedStatement)statement).ProvidesFieldType;
			}
		}

		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(SelectStatement statement, GenericConnection connection, InfoSystem infosystem)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);
			if (statement is SelectTypedStatement)
			{
				this.providesFieldType = ((SelectTypedStatement)statement).ProvidesFieldType;
			}			
		}
		
		/// <summary>
		///	Convert BelriVel.Framework.SqlDom.Statements.SelectStatement to database specific
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SelectStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(SelectStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);
			if (statement is SelectTypedStatement)
			{
				this.providesFieldType = ((SelectTypedStatement)statement).ProvidesFieldType;
			}
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(ChangeUserPasswordStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction)
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(ChangeUserPasswordStatement statement, GenericConnection connection, InfoSystem infosystem)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.ChangeUserPasswordStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(ChangeUserPasswordStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.UnCheckedStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UncheckedStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UnCheckedStatement statement, GenericConnection connection, InfoSystem infosystem, GenericTransaction transaction)
		{
			Parameters.Clear();
			this.Connection = connection;
			this.Transaction = transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}
		
		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.UnCheckedStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UncheckedStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UnCheckedStatement statement, GenericConnection connection, InfoSystem infosystem)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, infosystem);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.UnCheckedStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UncheckedStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(UnCheckedStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}
		
		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.UnCheckedStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.UncheckedStatement</param>
		/// <param name="sessionInfo">Session Information</param>
		public void SetStatement(UnCheckedStatement statement, SessionInfo sessionInfo)
		{
			Parameters.Clear();
			this.Connection = sessionInfo.ConnectionManager.Connection;
			this.Transaction = sessionInfo.ConnectionManager.Transaction;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(sessionInfo.ConnectionManager.Connection, sessionInfo.System);
			this.CommandText = builder.BuildStatement(statement, Parameters);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.SetIsolationLevelStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SetIsolationLevelStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(SetIsolationLevelStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement);			
		}

		/// <summary>
		/// Convert BelriVel.Framework.SqlDom.Statements.SetWaitSessionStatement to database specific SQL
		/// </summary>
		/// <param name="statement">BelriVel.Framework.SqlDom.Statements.SetWaitSessionStatement</param>
		/// <param name="connection">Database Connection</param>
		public void SetStatement(SetWaitSessionStatement statement, GenericConnection connection)
		{
			Parameters.Clear();
			this.Connection = connection;
			GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(connection, null);
			this.CommandText = builder.BuildStatement(statement);			
		}

		protected internal override void SqlParameterConversion(bool doCheckParameters)
		{
			SqlParameterConversion(doCheckParameters, this);
		}
	}
}
