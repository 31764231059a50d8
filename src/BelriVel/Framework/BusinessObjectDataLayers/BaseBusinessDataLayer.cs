/*
 * Maps a business entity, described by an EntityDefinition of tables, key fields, timestamps,
 * external tables and relations, onto a HyperSet of linked HyperViews, and writes the changes back
 * with generated SQL statements. The public New, Read, Delete and Save overloads fill in defaults
 * and hand off to private wrappers. These wrappers resolve session-only connections, open the
 * connection, call a virtual Internal method, route any exception through ThrowError and close the
 * connection. Each Internal method starts its own transaction when the caller passes none, runs
 * the virtual InTransaction step, and then rolls back or commits. Reads build a select per table,
 * cached per thread, and walk relations depth-first from the master table. Writes go through
 * UpdateHyperSet, which applies delete, update and insert per row status on each table.
 */
using System;
using System.Data;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessRelations;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.Business.HyperViewSet;
using BelriVel.Framework.DeserializationLevels;
using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
	/// <summary>
	/// Summary per il BaseBusinessDataLayer
	/// </summary>
	[WebService(
		 Description="Base class DataLayer"
		,Namespace="BelriVel.Framework.BaseBusinessDataLayer"
		,Name="BusinessObjectDataLayer")]
	public abstract class BaseBusinessDataLayer : MarshalByRefObject
	{
		/// <summary>
		/// Single lock object shared by all subclasses; it guards the static entity definition
		/// dictionary and the lazy creation of the statement cache.
		/// </summary>
		private static System.Object syncRoot = new System.Object();
		#region CostruttoriStatistici
		//1° -- Gli Elementi vengono creati da chi eredita la DataLayer di base
		private static Dictionary<Type,EntityDefinition> entityDefinitionInstances= new Dictionary<Type,EntityDefinition>();
		/// <summary>
		/// Because this field is [ThreadStatic], its initializer runs only for the first thread
		/// that touches the class; on every other thread the field starts out null until the
		/// SelectStatementsCache getter creates that thread's own cache.
		/// </summary>
		[ThreadStatic]
		private static MultiStatementsCache<SelectStatement> selectStatementsCache = new MultiStatementsCache<SelectStatement>();
		#endregion

		/// <summary>
		/// When false, HasUsedObject returns false without querying, ExistObject reports Exists
		/// without querying, and DeleteTable skips the reference check before deleting rows.
		/// </summary>
		protected bool doDependencyCheck = true;

		/// <summary>
		/// Chosen in SaveInTransaction from the master row status and turned into one of three
		/// flags in SaveAndRequery; it only has an effect when the SaveActions include Requery.
		/// </summary>
		protected enum RequeryMode : int
		{
			/// <summary>
			/// Makes SaveAndRequery pass useRowUpdated = true, so InsertTable reads each new row's
			/// timestamp back from the database right after its insert.
			/// </summary>
			RowUpdatedEvent = 0,
			Requery = 1,
			MergeTimestamp = 2,
		}

		#region Costruttori
		/// <summary>
		/// Registers nothing; the definition for the concrete type is created lazily by the first
		/// GetEntityDefinition call.
		/// </summary>
		protected BaseBusinessDataLayer()
		{
		}
        
		// Costruttore utilizzato solo per il codegeneration
		public BaseBusinessDataLayer(EntityDefinition entity)
		{
			// Dictionary.Add throws on a duplicate key, so this constructor can register a given
			// subclass type only once; any later instance of the same type must not come through
			// here.
			entityDefinitionInstances.Add(this.GetType(),entity);
		}
		#endregion

		#region Proprieta
		/// <summary>
		/// Type of the EntityDefinition subclass that CreateEntityDefinition instantiates by its
		/// full name and assembly name.
		/// </summary>
		protected abstract Type ClassEntityDefinition {get; }
		/// <summary>
		/// The data container type is always HyperSet; CreateHyperSet instantiates it through the
		/// factory by this type's name.
		/// </summary>
		protected Type ClassDataSet{get{return typeof(HyperSet);} }

		/// <summary>
		/// Returns the calling thread's statement cache, creating it on first use in that thread.
		/// Because each thread has its own cache, parameter values set on a cached statement during
		/// one read are never seen by a read on another thread.
		/// </summary>
		protected internal static MultiStatementsCache<SelectStatement> SelectStatementsCache
		{
			get
			{
				// Double-checked creation: the outer test skips the lock on every call after the
				// first, and the inner test stops a second cache from replacing one created while
				// waiting for the lock.
				if (selectStatementsCache == null)
				{
					lock (syncRoot)
					{
						if (selectStatementsCache == null)
							selectStatementsCache = new MultiStatementsCache<SelectStatement>();
					}
				}
				return selectStatementsCache;
			}
		}

		/// <summary>
		/// Restituisce definizione business
		/// </summary>
		/// <returns>Restituisce sempre una definizione business</returns>
		// Sempre attraverso la connessione di sistema
		public EntityDefinition GetEntityDefinition(InfoSystem infoSystem, Connection connection, GenericTransaction transaction, EntityDefinitionStatus definitionLevel)
		{
			// Every instance of the same subclass shares one definition, keyed by its runtime
			// type. The first call creates it with this call's connection and transaction. Each
			// call, including later ones, then asks it to reach the requested level, so a caller
			// asking for FullDefined after an earlier MasterDefined call still gets a fully
			// defined object.
			EntityDefinition inst;
			lock (syncRoot) 
			{
				if(!entityDefinitionInstances.ContainsKey(this.GetType()))
				{
					entityDefinitionInstances.Add(this.GetType(), this.CreateEntityDefinition(infoSystem,connection, transaction));
				}
				inst = entityDefinitionInstances[this.GetType()];
				// MakeDefinition runs inside the lock so two threads cannot raise the level of the
				// shared definition at the same moment.
				inst.MakeDefinition(definitionLevel);
			}
			return inst;
		}
		protected EntityDefinition CreateEntityDefinition(InfoSystem infoSystem, Connection connection, GenericTransaction transaction)
		{
			// The factory receives the internal system connection and the transaction for the
			// creation itself, while the new definition's constructor receives the caller's
			// connection and infoSystem as its two arguments.
			return (EntityDefinition) Factory.Factory.CreateInstanceWithAsm(
				this.ClassEntityDefinition.FullName, 
				this.ClassEntityDefinition.Assembly.FullName,
				connection.InternalSystemConnection,
				transaction,
				new Object[2] {connection,infoSystem});
		}
		#endregion

		#region MethodsProtected

		/// <summary>
		/// Locks on this instance, so two writes through the same data layer never interleave; this
		/// also protects rowUpdatedEntityView while InsertTable uses it. Within one table the order
		/// is update, then insert, then delete for whichever flags are set; SaveAndRequery makes a
		/// separate delete-only pass first.
		/// </summary>
		private void UpdateHyperSet(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, GenericTransaction transaction, IEntityView entityView, UpdateDatasetActions updateAction, BaseSpecializer specializer, bool useRowUpdated)
		{
			// Le tabelle vengono acceduti rispettando prima i parents tables
			lock(this)
			{
				HyperView view;
				foreach(ITableDescriptorView tableDescriptor in entityView.Tables)
				{
					// Views are found by the data-view key of the descriptor, the same key
					// BuildHyperSet used when it created them.
					view = hyperSet.Views[HyperSetUtilities.GetDataViewKey(tableDescriptor)];
					if((updateAction & UpdateDatasetActions.Update)==UpdateDatasetActions.Update)
					{
						// Unbound tables have no database table; they go to the virtual Unbound
						// hooks, which do nothing unless a subclass overrides them.
						if(!tableDescriptor.UnboundTable)
							this.UpdateTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer, useRowUpdated);
						else
							this.UpdateUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer, useRowUpdated);						
					}
					if((updateAction & UpdateDatasetActions.Insert)==UpdateDatasetActions.Insert)
					{
						if(!tableDescriptor.UnboundTable)
							this.InsertTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer,useRowUpdated);		
						else
							this.InsertUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer,useRowUpdated);		
					}
					if((updateAction & UpdateDatasetActions.Delete)==UpdateDatasetActions.Delete)
					{
						if(!tableDescriptor.UnboundTable)
							this.DeleteTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer);
						else
							this.DeleteUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, view, specializer);		
					}
				}
			}
		}
		#endregion

		#region AccessoMetodi

		#region New

		/// <summary>
		/// Full-parameter New: always asks for an InfoDivisa and uses the standard statement
		/// options; the result is an empty HyperSet whose views match the entity definition.
		/// </summary>
		public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			New_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, specializer, true, out infoDivisa, StatementOptions.Standard, ref warningToIgnore, out hyperSet);
		}
		/// <summary>
		/// Convenience overloads: when no warning list is given, one is created with
		/// TreatWarningsAsErrors off, and a missing specializer or transaction is passed as null.
		/// </summary>
		public void New(Connection connection, InfoSystem infoSystem,out InfoDivisa infoDivisa, out HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			New(connection, infoSystem, out infoDivisa, out hyperSet, specializer, transaction, ref warningToIgnore);
		}
		public void New(Connection connection, InfoSystem infoSystem,out InfoDivisa infoDivisa, out HyperSet hyperSet, BaseSpecializer specializer)
		{
			this.New(connection, infoSystem, out infoDivisa, out hyperSet, specializer, null);
		}
		public void New(Connection connection, InfoSystem infoSystem,out InfoDivisa infoDivisa, out HyperSet hyperSet)
		{
			this.New(connection, infoSystem, out infoDivisa, out hyperSet, null);
		}
		/// <summary>
		/// Same as the overload above, but the caller decides whether exceptions are wrapped as
		/// warnings (see ThrowError).
		/// </summary>
		public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction,bool warningsAsErros)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = warningsAsErros; 
			New(connection, infoSystem, out infoDivisa, out hyperSet, specializer, transaction, ref warningToIgnore);
		}
		/// <summary>
		/// InfoDivisa is still created by the inner call but is discarded here, since this overload
		/// does not return it.
		/// </summary>
		public void New(Connection connection, InfoSystem infoSystem, out HyperSet hyperSet, BaseSpecializer specializer)
		{
			InfoDivisa infoDivisa;
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			this.New(connection, infoSystem, out infoDivisa, out hyperSet, specializer, null, ref warningToIgnore);
		}
		public void New(Connection connection, InfoSystem infoSystem, out HyperSet hyperSet, BaseSpecializer specializer, bool warningsAsErros)
		{
			InfoDivisa infoDivisa;
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
			this.New(connection, infoSystem,out infoDivisa, out hyperSet, specializer, null, ref warningToIgnore);
		}

		#endregion

		#region Read
		//warningToIgnore
		public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			// StatementOptions built from the deserialization level only, so the select does not
			// filter on validity dates.
			Read_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, key, dLevel, specializer, true, out infoDivisa, new StatementOptions(dLevel), ref warningToIgnore,hyperSet);
		}
		/// <summary>
		/// The extra true sets OnlyValidDate: the master table's select then requires StartDate
		/// &lt;= WorkingDate and ExpireDate &gt;= WorkingDate (see GetWhereClause and
		/// InternalFillTable).
		/// </summary>
		public void ReadOnlyValidDate(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			Read_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, key, dLevel, specializer, true, out infoDivisa, new StatementOptions(dLevel, true), ref warningToIgnore,hyperSet);
		}
		//Read
		public void Read(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, DeserializationLevel dLevel, HyperSet hyperSet, bool warningsAsErrors)
		{
			InfoDivisa infoDivisa;
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = warningsAsErrors;
			this.Read(connection, infoSystem, out infoDivisa, key, dLevel, hyperSet, null, null, ref warningToIgnore);
		}
		//Read
		public void Read(Connection connection, InfoSystem infoSystem,out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, HyperSet hyperSet)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			this.Read(connection, infoSystem, out infoDivisa, key, dLevel, hyperSet, null, null, ref warningToIgnore);
		}
		//Read
		public void Read(Connection connection, InfoSystem infoSystem,out InfoDivisa infoDivisa,BaseBusinessKey key, DeserializationLevel dLevel, HyperSet hyperSet, BaseSpecializer specializer)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			this.Read(connection, infoSystem, out infoDivisa, key, dLevel, hyperSet, specializer, null, ref warningToIgnore);
		}
		#endregion

		/// <summary>
		/// A connection marked UseOnlyIDSession carries only a session id; the connection manager
		/// rebuilds the real connection and InfoSystem from it. Both are passed by ref, so the
		/// caller's locals are replaced. This must run before connection.Open(), because the object
		/// being opened may change.
		/// </summary>
		protected void CreateSystemObjectsByIDSession(ref Connection connection, ref InfoSystem infoSystem)
		{
			if (connection.UseOnlyIDSession)
			{
				BatchProcessInfoSystem batchProcInfoSystem = null;
				IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();
				connectionManager.CreateSystemObjectsByIDSession(
					connection.IDSession,
					ref connection,
					ref infoSystem,
					ref batchProcInfoSystem);
			}
		}

		/// <summary>
		/// Never returns normally: every branch throws. Types are matched exactly with GetType(),
		/// so a subclass of one of the listed exception types falls to the last branch. When
		/// TreatWarningsAsErrors is on, anything that is not already an ExceptionWarningList is
		/// wrapped into one. For example, a provider exception becomes
		/// BaseException(SystemProgramFault) inside a BaseExceptionList inside an
		/// ExceptionWarningList. Otherwise the exception is thrown again as it is.
		/// </summary>
		protected void ThrowError(Exception exc, WarningMessageLogList warningToIgnore)
		{
			if(exc.GetType() == typeof(ExceptionWarningList))
			{
				// Already in warning form, so it passes through whatever the flag says.
				throw exc;
			}
			else if (exc.GetType() == typeof(BaseExceptionList))
			{
				if (warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors)
				{
					// The warning list is passed by ref, so the wrapper is built against the
					// caller's own list.
					ExceptionWarningList warningList = new ExceptionWarningList((BaseExceptionList)exc, ref warningToIgnore);
					throw warningList;
				}
				else
				{
					throw exc;
				}
			}
			else if (exc.GetType() == typeof(AlrilixException))
			{
				if (warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors)
				{
					BaseExceptionList exceptions = new BaseExceptionList();
					exceptions.Add((BaseException)(AlrilixException)exc);
					ExceptionWarningList warningList = new ExceptionWarningList(exceptions, ref warningToIgnore);
					throw warningList;
				}
				else
				{
					throw exc;
				}
			}
			else if (exc.GetType() == typeof(BaseException))
			{
				if (warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors)
				{
					BaseExceptionList exceptions = new BaseExceptionList();
					exceptions.Add((BaseException)exc);
					ExceptionWarningList warningList = new ExceptionWarningList(exceptions, ref warningToIgnore);
					throw warningList;
				}
				else
				{
					throw exc;
				}
			}
			else
			{
				if (warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors)
				{
					// Unknown exception types keep the original as the inner exception of a
					// SystemProgramFault error.
					BaseException expotionTemp =  new BaseException(SystemErrors.SystemProgramFault, exc);
					BaseExceptionList exceptions = new BaseExceptionList();
					exceptions.Add(expotionTemp);
					ExceptionWarningList warningList = new ExceptionWarningList(exceptions, ref warningToIgnore);
					throw warningList;
				}
				else
				{
					throw exc;
				}
			}
		}
		
		/// <summary>
		/// The out values are set to null first because C# requires them to be definitely assigned
		/// on every normal exit, and the compiler does not know that ThrowError always throws.
		/// </summary>
		private void New_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BaseSpecializer specializer, bool createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, out HyperSet hyperSet)
		{
			infoDivisa = null;
			hyperSet = null;
			
			// The session objects are resolved before Open, since this call may replace the
			// connection that is then opened.
			this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
			connection.Open();
			try
			{
				this.NewInternal(connection, infoSystem, transaction, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore, out hyperSet);
			}
			catch(Exception exc)
			{
				ThrowError(exc, warningToIgnore);
			}
			finally
			{
				// The connection is closed in finally, so it is released whether NewInternal
				// succeeds or ThrowError rethrows.
				connection.Close();
			}
		}
		/// <summary>
		/// With no tables in the definition, nothing runs and hyperSet stays null. Otherwise it
		/// owns the transaction only when it opened it: on failure it rolls back and nulls the
		/// reference so that finally skips the commit; on success finally commits.
		/// </summary>
		protected virtual void NewInternal(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BaseSpecializer specializer, bool createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, out HyperSet hyperSet)
		{
			hyperSet = null;
			bool internalTrans = false;
			infoDivisa = null;
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
			int tableCount = entityDefinition.Tables.Count;
			if(tableCount > 0)
			{
				try
				{
					if(transaction==null)
					{
						// A transaction started here belongs to this method; one passed in is left
						// for the caller to commit or roll back.
						transaction=connection.BeginTransaction();
						internalTrans = true;                
					}
					else
					{
						internalTrans = false;
					}
					this.NewInTransaction(connection, infoSystem, out infoDivisa, out hyperSet, specializer, transaction, ref warningToIgnore, createInfoDivisa);
				}
				catch(Exception)
				{
					if (internalTrans)
					{
						// Setting the reference to null is what stops the finally block from
						// committing a transaction that was just rolled back.
						transaction.Rollback();
						transaction.Dispose();
						transaction = null;
					}
					throw;
				}
				finally
				{
					if ((internalTrans) && (transaction!=null)) 
					{
						transaction.Commit();
						transaction.Dispose();
						transaction = null;
					}
				}
			}
		}

		/// <summary>
		/// Produces a new, empty HyperSet shaped by the full definition, and an InfoDivisa when
		/// asked for one. No rows are loaded.
		/// </summary>
		protected virtual void NewInTransaction(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, bool createInfoDivisa)
		{
			infoDivisa = null;
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
			int tableCount = entityDefinition.Tables.Count;
			// Si crea di DefaultSpecializer se non è null
			if(specializer==null)
			{
				specializer = this.GetDefaultSpecializer(connection,infoSystem,null,null,entityDefinition,transaction);
			}
			if(createInfoDivisa)
			{
				infoDivisa = this.CreateInfoDivisa(connection, infoSystem, transaction);
			}
			hyperSet = this.CreateHyperSet(connection, infoSystem, transaction);
		}

		/// <summary>
		/// Unlike New, the HyperSet is supplied by the caller and filled in place; ThrowError
		/// decides how failures reach the caller.
		/// </summary>
		private void Read_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BaseBusinessKey key, DeserializationLevel dLevel, BaseSpecializer specializer, bool createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, HyperSet hyperSet)
		{
			infoDivisa = null;
			
			this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
			connection.Open();
			
			try
			{
				this.ReadInternal(connection, infoSystem, transaction, key, dLevel, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore,hyperSet);
			}
			catch(Exception exc)
			{
				this.ThrowError(exc, warningToIgnore);
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary>
		/// Same transaction ownership rule as NewInternal. SaveAndRequery also calls this with the
		/// save's open transaction, so in that case no second transaction is started.
		/// </summary>
		protected virtual void ReadInternal(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BaseBusinessKey key, DeserializationLevel dLevel, BaseSpecializer specializer, bool createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, HyperSet hyperSet)
		{
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction,EntityDefinitionStatus.FullDefined);
			int tableCount = entityDefinition.Tables.Count;
			bool internalTrans = false;
			infoDivisa = null;
			if(tableCount > 0)
			{
				try
				{
					if(transaction==null)
					{
						transaction=connection.BeginTransaction();
						internalTrans=true;
					}
					this.ReadInTransaction(connection, infoSystem, transaction, key, dLevel, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore,hyperSet);
				}
				catch(Exception)
				{
					if (internalTrans)
					{
						transaction.Rollback();
						transaction.Dispose();
						transaction = null;
					}
					throw;
				}
				finally
				{
					if ((internalTrans) && (transaction != null)) 
					{
						transaction.Commit();
						transaction.Dispose();
						transaction = null;
					}
				}
			}
		}
		/// <summary>
		/// Loads data using the entity view for the requested deserialization level; BuildHyperSet
		/// throws when the key lacks any master key segment.
		/// </summary>
		protected virtual void ReadInTransaction(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,BaseBusinessKey key, DeserializationLevel dLevel, BaseSpecializer specializer, bool createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, HyperSet hyperSet)
		{
			infoDivisa = null;
			EntityDefinition entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction,EntityDefinitionStatus.FullDefined);
			if (specializer == null) 
			{
				specializer = this.GetDefaultSpecializer(connection,infoSystem,null,null,null,transaction);
			}

			// Crea di infoDivisa se necessario
			if(createInfoDivisa)
			{
				infoDivisa = this.CreateInfoDivisa(connection, infoSystem, transaction);
			}
			this.BuildHyperSet(connection, infoSystem, transaction, infoDivisa,entityDefinition.EntityViews[dLevel],key,specializer, statementOptions, hyperSet);
		}

		//GetInsertStatement.
		protected virtual InsertStatement GetInsertStatement(Connection connection, IEntityView entityView, string tableDescriptorAlias, BaseSpecializer specializer) 
		{
			// Builds an INSERT covering every primary field of the table except the timestamp and
			// unbound fields, with each parameter named after the field alias. For example, fields
			// Code, Name and a timestamp TS give the columns Code and Name with parameters Code
			// and Name.
			ITableDescriptorView table = entityView.Tables[tableDescriptorAlias];
			InsertStatement statement = new InsertStatement(table.DBName);
			FieldDescriptorList property = table.PrimaryFieldList;
			int rows = property.Count;
			for (int i = 0;i < rows;i++)
			{
				//Si saltano Proprietà unbind
				if(!property[i].Equals(entityView.Tables[tableDescriptorAlias].TimeStampField)
					&& !property[i].UnboundField)
				{
					statement.InsertsList.SetParameterToField(property[i].DBName, property[i].Alias);
				}
			}
			return statement;
		}
		//GetUpdateStatement.
		protected virtual UpdateStatement GetUpdateStatement(Connection connection, IEntityView entityView, string tableDescriptorAlias, BaseSpecializer specializer) 
		{
			// SET covers the bound fields that are neither key fields nor of type TimeStamp. WHERE
			// matches every bound key field and the timestamp, which GetUpdateCommand binds to the
			// row's original values; a row changed elsewhere since it was read then matches
			// nothing.
			ITableDescriptorView table = entityView.Tables[tableDescriptorAlias];
			UpdateStatement statement = new UpdateStatement(table.DBName);
			FieldDescriptorList property = table.PrimaryFieldList;
			int rows = property.Count;
			for (int i = 0;i < rows;i++)
			{
				//Si saltano Proprietà unbind
				if(!property[i].KeyField && property[i].Type!=AlrilixDbTypes.TimeStamp)
					if(!property[i].UnboundField)
						statement.UpdatesList.SetParameterToField(property[i].DBName, property[i].Alias);
			}

			//se esiste il campo es. Note
			if (statement.UpdatesList.Elements.Count != 0)
			{
				FieldDescriptorList keyFields = table.KeyFieldList;
				rows = keyFields.Count;
				for (int i = 0;i < rows;i++)
				{
					//Si saltano Proprietà unbind
					if(!keyFields[i].UnboundField)
						statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, keyFields[i].DBName, CompareOperators.EqualsTo, keyFields[i].Alias);
				}

				// The timestamp comparison is added even when every key field is unbound.
				statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, table.TimeStampField.DBName, CompareOperators.EqualsTo, table.TimeStampField.Alias);
			}
			else
				statement = null;

			return statement;
		}
		//GetDeleteStatement.
		protected virtual DeleteStatement GetDeleteStatement(Connection connection, IEntityView entityView, string tableDescriptorAlias, BaseSpecializer specializer) 
		{
			// DELETE with WHERE on every bound key field plus the timestamp; GetDeleteCommand
			// binds them to the row's original values.
			ITableDescriptorView table = entityView.Tables[tableDescriptorAlias];
			DeleteStatement statement = new DeleteStatement(table.DBName);
			FieldDescriptorList keyFields = table.KeyFieldList;
			int rows = keyFields.Count;
			for (int i = 0;i < rows;i++)
			{
				//Si saltano Proprietà unbind
				if(!keyFields[i].UnboundField)
					statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, keyFields[i].DBName, CompareOperators.EqualsTo, keyFields[i].Alias);
			}
            
			statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, table.TimeStampField.DBName, CompareOperators.EqualsTo, table.TimeStampField.Alias);
			return statement;
		}
		#region RowUpdated
		/// <summary>
		/// Entity view that the RowUpdated handler and GetTimeStampRefreshCommand read. InsertTable
		/// sets it only for the length of an insert pass and clears it afterwards.
		/// </summary>
		private volatile IEntityView rowUpdatedEntityView;
		/// <summary>
		/// Acts only on successful Insert or Update events without errors. It reselects the row's
		/// timestamp by key on the same connection and transaction and writes it into the row, so a
		/// later update's timestamp check compares against the current database value.
		/// </summary>
		private void updateAdapter_RowUpdated(object sender, GenericRowUpdatedEventArgs e)
		{
			lock(this)
			{
				if((e.Status == UpdateStatus.Continue)
					&&((e.StatementType == StatementType.Insert) ||
					(e.StatementType == StatementType.Update))
					&&(e.Errors == null))
				{
					string tableAlias = e.Row.Table.TableName;
					string tSTampName = rowUpdatedEntityView.Tables[tableAlias].TimeStampField.Alias;
		                            
					//Bisogna eseguire la Select e Aggiornare il timestamp
					GenericCommand cmd = GetTimeStampRefreshCommand(e.Command.Connection, 
						tableAlias, e);
					cmd.Transaction = e.Command.Transaction;
                    
                    
					Object o = cmd.ExecuteScalar();
					// A null result, meaning no row was found, leaves the row's timestamp as it
					// was.
					if(o != null) e.Row[tSTampName] = o;
				}
			}
		}

		/// <summary>
		/// Wraps the timestamp select in a command, taking each key parameter value from the
		/// updated row and enlisting in the event's transaction.
		/// </summary>
		private GenericCommand GetTimeStampRefreshCommand(GenericConnection connection, string tableAlias, GenericRowUpdatedEventArgs e)
		{
			lock(this)
			{
				AlrilixCommand cmd = new AlrilixCommand();
				FieldDescriptorList keyFields = rowUpdatedEntityView.Tables[tableAlias].KeyFieldList;
				int rows = keyFields.Count;
				SelectStatement tsrs = GetTimeStampRefreshStatement(rowUpdatedEntityView, tableAlias);
				for(int i = 0; i < rows;i++)
				{
					tsrs.SetParameterValue(keyFields[i].Alias,e.Row[keyFields[i].Alias]);
				}
                
				cmd.SetStatement(tsrs, connection);
				cmd.Transaction = e.Command.Transaction;
				return cmd;
			}
		}
		/// <summary>
		/// Builds SELECT timestamp FROM table WHERE each bound key field equals a parameter named
		/// by its alias. It is built new on each call and never put in the statement cache.
		/// </summary>
		private SelectStatement GetTimeStampRefreshStatement(IEntityView entityView, string tableAlias)
		{
			lock(this)
			{
				FieldDescriptorList keyFields = entityView.Tables[tableAlias].KeyFieldList;
				int rows = keyFields.Count;
				SelectStatement select = new SelectStatement();
				select.SelectsList.AddField(entityView.Tables[tableAlias].DBName, 
					entityView.Tables[tableAlias].TimeStampField.DBName);
				select.FromsList.AddElement(entityView.Tables[tableAlias].DBName);
                
				for (int i = 0; i < rows; i++)
				{
					//Si saltano Proprietà unbind
					if(!keyFields[i].UnboundField)
						select.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, keyFields[i].DBName, CompareOperators.EqualsTo, keyFields[i].Alias);
				}
				return select;
			}
		}
		#endregion
		///////////////////////////
		// Metodi applicativi... //
		///////////////////////////
		public virtual void InitializeInfoDivisa(Connection connection, InfoSystem infoSystem,  ref InfoDivisa infoDivisa, HyperSet hyperSet, IEntityView entityDefinition, GenericTransaction transaction)
		{
			// The currency manager is created through the factory with the caller's connection and
			// transaction.
			DivisaManager divisaMngr = (DivisaManager)Factory.Factory.CreateInstanceWithAsm(
					 typeof(DivisaManager).FullName
					,typeof(DivisaManager).Assembly.FullName
					,connection
					,transaction
					,new object[0]);

			// When the entity declares a document currency field, its value is read from the first
			// row of that field's parent table view and cast to string. That view must therefore
			// hold at least one row. Without such a field, the manager initializes the default
			// currency info.
			if(entityDefinition.DocumentCurrencyField!=null)
			{
				string iso = (String)hyperSet.Views[HyperSetUtilities.GetDataViewKey(entityDefinition.DocumentCurrencyField.ParentTable)].Rows[0][entityDefinition.DocumentCurrencyField.Alias];
				divisaMngr.InitializeInfoDivisa(connection, infoSystem, iso, ref infoDivisa, transaction);
			}
			else
			{
				divisaMngr.InitializeInfoDivisa(connection, infoSystem,ref infoDivisa, transaction);
			}
		}

		/// <summary>
		/// Delegates creation to InfoDivisaFactory with the caller's connection and transaction.
		/// </summary>
		protected InfoDivisa CreateInfoDivisa(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
		{
			return InfoDivisaFactory.CreateInfoDivisa(connection, infoSystem,transaction);
		}
		/// <summary>
		/// Builds only the view and column structure, which is why the definition is requested at
		/// NoneDefined level; no rows are read.
		/// </summary>
		protected internal HyperSet CreateHyperSet(Connection connection, InfoSystem infoSys, GenericTransaction transaction)
		{
			HyperSet hyperSet = (HyperSet) Factory.Factory.CreateInstanceWithAsm(
				this.ClassDataSet.FullName, 
				this.ClassDataSet.Assembly.FullName,
				connection,
				transaction,
				new Object[0]);
			
			this.BuildHyperSet(this.GetEntityDefinition(infoSys,connection,transaction,EntityDefinitionStatus.NoneDefined), hyperSet);

			return hyperSet;
		}

		/// <summary>
		/// For each table in definition order, adds a view under its data-view key and links it to
		/// a parent view. A root table, or one whose first parent relation has Many cardinality,
		/// gets a new parent view under its own alias. Any other table links to the view already
		/// created under its parent's alias, so parents must come before children in Tables.
		/// </summary>
		private void BuildHyperSet(IEntityView entity, HyperSet hyperSet)
		{
			TableDescriptor mainTable;
			String viewKey, parentKey;
			HyperView ds, parentds;
			bool parentAdded;
			HyperColumn col;
			// Si crea il dataset
			foreach(ITableDescriptorView t in entity.Tables)
			{
				mainTable = (TableDescriptor)t; 
				// La chiave è la chiave della tabella che mi interessa sia per il dataset assegnato alla tabella i cui campi
				// vorrò ritornare che per il dataset principale
				viewKey = HyperSetUtilities.GetDataViewKey(mainTable);
				parentKey = mainTable.Alias;
				ds = hyperSet.AddNewView(viewKey);

				if (mainTable.ParentTable == null || (mainTable.ParentRelations.Count > 0 && mainTable.ParentRelations[0].Cardinality == RelationCardinality.Many))
				{
					parentds = hyperSet.AddNewView(parentKey);
					parentAdded = true;
				}
				else
				{
					parentds  = hyperSet.Views[mainTable.ParentTable.Alias];
					parentAdded = false;
				}
				ds.LinkView(parentds);
				// Si aggiunge la colonna degli assistant per i campi che diverranno primary key, e il resto dei campi
				// di visualizzazione
				foreach(GenericFieldDescriptor f in mainTable.PrimaryFieldList)
				{
					// Each primary field becomes a column of the table's view, typed through
					// TypeConverter from the field's database type.
					col = ds.AddColumn(f.Alias, TypeConverter.GetAlrilixDbTypeFromEnum(f.Type));
					// Columns are linked into the parent view unless the table shares its parent's
					// view and the field is a key. For example, a one-to-one child whose parent
					// view already holds the key column links only its non-key columns.
					if(parentAdded || !f.KeyField)
					{
						parentds.AddLinkedColumn(ds, col);
					}
				}
			}
			// Marks the set as structured, so callers can tell a built HyperSet from a bare one.
			hyperSet.IsBuilt = true;
		}
		/// <summary>
		/// Validation hook called by SaveInTransaction before any row is written. An exception
		/// thrown here aborts the save and, if the transaction is internal, rolls it back.
		/// </summary>
		protected virtual void ValidateData(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, HyperSet hyperSet, IEntityView entityDefinition, BaseSpecializer specializer,GenericTransaction transaction,ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
		{
		}

		/// <summary>
		/// Sets the field that InitializeInfoDivisa reads the document currency from, found by
		/// table alias and field alias.
		/// </summary>
		private void SetDocumentCurrencyField(InfoSystem infoSystem, SystemConnection connection, string aliasTable, string aliasField, IEntityView entityDefinition)
		{
			entityDefinition.DocumentCurrencyField = entityDefinition.Tables[aliasTable].PrimaryFieldList[aliasField];
		}
		// Metodi di CaricamentoDati
		#region BuildHyperSet
		private void BuildHyperSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, InfoDivisa infoDivisa, IEntityView entityView,BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, HyperSet hyperSet)
		{
			// The caller must supply the HyperSet; this method fills it and never creates one.
			if(hyperSet == null)
			{
				throw new NullReferenceException("Error: HyperSet is null");
			}
			// Si verifica che tutti i campi della chiave principale siano presenti nel chiave
			foreach(GenericFieldDescriptor keyTable in entityView.MasterTable.KeyFieldList)
			{
				// Every key field of the master table must be present in the key by alias; if one
				// is missing, nothing is read and an error naming the concrete data-layer type is
				// thrown.
				if(!key.ContainsKey(keyTable.Alias))
				{
					throw new AlrilixException(SystemErrors.KeyMainTableSegmentsMissing, new String[1]{this.GetType().FullName});
				}
			}
			// Si builda il dataset primario
			
            
			BuildHyperSet(entityView, hyperSet);

			// Si mette un HyperKeyMap per velocizzare l'accoppiamento da external fields a parentchild
			HyperKeyMapCache map = new HyperKeyMapCache(entityView, hyperSet);
            
			// Loading starts at the master table and follows relations downwards; the key map
			// cache is shared by the whole walk.
			this.RecursiveBuildHyperset(connection, infoSystem, transaction, infoDivisa,entityView, entityView.MasterTable, key, specializer, statementOptions, hyperSet, map);
		}
		/// <summary>
		/// Depth-first walk. It fills the current table, then recurses into each relation whose
		/// parent is this table. Tables without a view under their alias are skipped together with
		/// their descendants. Unbound tables run no select, but their children are still visited.
		/// </summary>
		private void RecursiveBuildHyperset(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, InfoDivisa infoDivisa, IEntityView entityView,ITableDescriptorView rootTable, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, HyperSet hyperSet, HyperKeyMapCache map)
		{
			// Si procede prima a caricare i dati
			System.Collections.Generic.List<DataColumn> fieldList;
			fieldList = new System.Collections.Generic.List<DataColumn>();
            
			if(hyperSet[rootTable.Alias] != null)
			{
				HyperView view = hyperSet[rootTable.Alias];
				SelectStatement select;
				if(!rootTable.UnboundTable)
				{
					// GetSelectStatement may return a cached statement; InternalFillTable then
					// sets this read's parameter values on it before executing.
					select = this.GetSelectStatement(connection, infoSystem, transaction, infoDivisa, entityView, rootTable, key, specializer, statementOptions);
					this.InternalFillTable(connection, infoSystem, transaction, entityView, rootTable, key, select, specializer, statementOptions, hyperSet, map);
					// FillTable is an override hook that receives the same select after the
					// standard fill.
					this.FillTable(connection, infoSystem, transaction, entityView, rootTable, key, select, specializer, statementOptions, hyperSet);
				}
				foreach(IRelationDescriptorView t in entityView.Relations)
				{
					if(t.ParentTable == rootTable)
					{
						// Each child gets its own clone, so renaming keys for one relation does
						// not affect siblings. Binds map a parent alias to a child alias: key
						// {OrderId=7} with a bind OrderId→HeaderId becomes {HeaderId=7} for the
						// child.
						BaseBusinessKey newKey = (BaseBusinessKey) key.Clone();
						foreach(String st in key)
						{
							if(t.Binds.ContainsKey(st))
								newKey.RenameKey(st, t.Binds[st]);
						}
						this.RecursiveBuildHyperset(connection, infoSystem, transaction, infoDivisa, entityView, t.ChildTable, newKey, specializer, statementOptions, hyperSet, map);
					}
				}
			}
			
		}
		private void InternalFillTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,IEntityView entityView, ITableDescriptorView rootTable, BaseBusinessKey key, SelectStatement select, BaseSpecializer specializer, StatementOptions statementOptions, HyperSet hyperSet, HyperKeyMapCache map)
		{
			// Only the key segments actually present in the key are bound; GetWhereClause adds
			// conditions for exactly those, so the parameters and placeholders match.
			foreach(GenericFieldDescriptor k in rootTable.KeyFieldList)
				if(key.ContainsKey(k.Alias))
					select.SetParameterValue(k.Alias, key[k.Alias]);

			//Se CompanyCode
			if (infoSystem.CompanyName != null && rootTable.CompanyCode != null)
				if (!key.ContainsKey(rootTable.CompanyCode.Alias))
					if(!rootTable.CompanyCode.UnboundField)
						select.SetParameterValue(rootTable.CompanyCode.Alias, infoSystem.CompanyName);
                
			// Both date parameters get the working date. With GetWhereClause's StartDate <= and
			// ExpireDate >= comparisons, only rows valid on that date are returned.
			if(statementOptions.OnlyValidDate)
			{
				if(rootTable.StartDate!=null)
					if(!rootTable.StartDate.UnboundField)
						select.SetParameterValue(rootTable.StartDate.Alias, infoSystem.WorkingDate);

				if(rootTable.ExpireDate!=null)
					if(!rootTable.ExpireDate.UnboundField)
						select.SetParameterValue(rootTable.ExpireDate.Alias, infoSystem.WorkingDate);		
			}
			// Rows land in the view under the data-view key, while the alias passed next
			// identifies the table for the key map.
			HyperView view = hyperSet[HyperSetUtilities.GetDataViewKey(rootTable)];

			HyperSetUtilities.FillHyperView(select, connection, infoSystem, transaction, view, rootTable.Alias, map);
		}
		#endregion
		//virtual void FillData (metodo di servizio vuoto, richiede di essere overridato)
		protected virtual void FillTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,IEntityView entityView, ITableDescriptorView rootTable, BaseBusinessKey key, SelectStatement select, BaseSpecializer specializer, StatementOptions statementOptions, HyperSet hyperSet)
		{
		}

		protected virtual void FillUnboundTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,IEntityView entityView, ITableDescriptorView rootTable, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, HyperSet hyperSet)
		{
		}
		protected virtual void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, EntityDataSet documentDataSet)
		{
		}

		/// <summary>
		/// Stamps every row with the current local time and the user id in the update columns. Only
		/// added rows also get the made columns. Callers run this before binding parameters, so the
		/// stamped values are what gets written. An empty array stamps nothing.
		/// </summary>
		private static void SetMadeAndUpdateValues(HyperRow[] rows, ITableDescriptorView tableDescriptor, bool isAddedRows, InfoSystem infoSystem)
		{
			int rowCounter;
			int rowCount = rows.GetUpperBound(0) + 1;

			for(rowCounter = 0; rowCounter < rowCount; rowCounter++)
			{
				//Settaggio campi Update
				if(tableDescriptor.UpdateDate != null)
				{
					rows[rowCounter][tableDescriptor.UpdateDate.Alias] = DateTime.Now;
				}
				if(tableDescriptor.UpdateUser != null)
				{
					rows[rowCounter][tableDescriptor.UpdateUser.Alias] = infoSystem.UserID;
				}

				//Settaggio campi Add
				if(isAddedRows)
				{
					if(tableDescriptor.MadeDate != null)
					{
						rows[rowCounter][tableDescriptor.MadeDate.Alias] = DateTime.Now;
					}
					if(tableDescriptor.MadeUser != null)
					{
						rows[rowCounter][tableDescriptor.MadeUser.Alias] = infoSystem.UserID;
					}
				}
			}
		}
		/// <summary>
		/// Returns null by default; subclasses override it to supply the specializer used when a
		/// caller passes none.
		/// </summary>
		public virtual BaseSpecializer GetDefaultSpecializer(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,HyperSet hyperSet, IEntityView entityDefinition, GenericTransaction transaction)
		{
			BaseSpecializer specializer = null;
			return specializer;
		}

		/// <summary>
		/// Overloaded web methods need distinct SOAP message names, hence the MessageName; the
		/// transaction is passed as null.
		/// </summary>
		[WebMethod(MessageName="GetDefaultSpecializer1")]
		public BaseSpecializer GetDefaultSpecializer(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, HyperSet hyperSet, IEntityView entityDefinition)
		{
			return this.GetDefaultSpecializer(connection, infoSystem, infoDivisa, hyperSet, entityDefinition, null);
		}

		/// Questa funzione verifica se esiste almeno un'istanza di business che usa a sua volta
		/// l'oggetto corrente
		/// <returns>true se l'oggetto è usato, false se non esiste riferimento</returns>
		public virtual bool HasUsedObject(Connection connection, InfoSystem infoSystem, string businessName, BaseBusinessKey key, GenericTransaction trx)
		{
			// a rigore questo codice andrebbe riscritto eliminandolo dalla
			// datalayer e inserendolo sulla business, applicando il seguente
			// algoritmo:
			// Cicla su tutte le relazioni e per ciascuna relazione muove verso il fondo la propria lavorazione
			// sulle external tables (magari saltando quelle di par)
			// stabilito la tabella fondo su cui lavorare si verifica se questa ha anche campi locali da
			// rispettare, in tal caso si aggiungono anche questi alla clausola where. si esegue questa
			// query, se si ha un risultato allora ritorna true
			
			// creo il selectstatement... avrò bisogno di scappare immediatamente in caso di risultato
			// in questo modo posso evitare di creare istanze di business
			// che non servono
			bool result = false;
			// When dependency checks are on, looks for rows in this entity's own tables that
			// reference the given business. It checks each external table with that business name,
			// whose foreign table is its own local table, which is bound, and whose alias equals
			// key.ObjectName. For each, it runs SELECT 1 against the local table and reports true
			// on the first row found.
			if (doDependencyCheck) 
			{
				// Opens the connection itself after resolving session-only connections; it is
				// closed at the end of the check.
				CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
				connection.Open();
				IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, trx, EntityDefinitionStatus.FullDefined);
				AlrilixCommand cmd = new AlrilixCommand();
				foreach (ITableDescriptorView table in entityDefinition.Tables) 
				{
					foreach (IExternalTableDescriptorView external in table.ExternalTableList) 
					{
						if (businessName == external.ExternalBusinessName 
							&& external.PrimaryLocalTable.Alias.Equals(external.ForeignTableAlias)
							&& !external.PrimaryLocalTable.UnboundTable) 
						{
							if (key.ObjectName == external.Alias)
							{
								SelectStatement select = new SelectStatement();
								// Only the existence of a row matters, so the select returns the
								// constant 1 and ExecuteScalar's non-null result is the signal.
								select.SelectsList.AddValue(1); //SELECT 1...

								// Tables with no database name are built from their substitute
								// statement, such as constant tables.
								if (string.IsNullOrEmpty(external.PrimaryLocalTable.DBName))
                                    ((SelectStatement)select).FromsList.AddElement(external.PrimaryLocalTable.SubstituteStatement); //costant tables
								else
									((SelectStatement)select).FromsList.AddElement(entityDefinition.DataBaseNameToUse, entityDefinition.DataBaseOwnerToUse, external.PrimaryLocalTable.DBName); //FROM local
							
								// The first condition uses Init so that no leading AND is
								// produced; the following ones use And.
								bool isFirst=true; //primo cliclo per ciascun elemento
								foreach (string bindKey in external.ExternalBinds.Keys) 
								{
									//si considerano solo i campi presenti nella key
									if (!key.ContainsKey( external.ExternalBinds[bindKey].Alias))
									{
										continue;
									}

									GenericFieldDescriptor fd = external.PrimaryLocalTable.PrimaryFieldList[bindKey];
									string fieldName = fd.DBName;


									// A field with no database name stands for its default value
									// used as a literal. A string containing a space is quoted;
									// anything else is inserted as raw text. For example, "A B"
									// becomes 'A B' and 5 becomes 5.
									if (string.IsNullOrEmpty(fieldName)) 
									{
										//empty field name --> constant value..
										if (fd.DefaultValue is string && ((string)fd.DefaultValue).Contains(" "))
											fieldName = "'" + fd.DefaultValue + "'";
										else
											fieldName = "" + fd.DefaultValue;
									}

									//prendo il secondo valore per risalire al valore del campo
									object value = key[external.ExternalBinds[bindKey].Alias];

									if (isFirst) 
									{
										select.ClausesList.AddCompareToValue(
											BinaryLogicalOperators.Init,
											fieldName,
											CompareOperators.EqualsTo,
											value);
										isFirst=false;
									} 
									else 
									{
										select.ClausesList.AddCompareToValue(
											BinaryLogicalOperators.And,
											fieldName, 
											CompareOperators.EqualsTo,
											value);
									}
								}

								// The command is prepared without an InfoSystem and joins the
								// caller's transaction.
								cmd.SetStatement(select, connection, (InfoSystem)null);
								cmd.Transaction = trx;
								Object retval = cmd.ExecuteScalar();
								
								if (retval != null) 
								{
									result = true;
									// break leaves only the loop over external tables; the outer
									// loop over tables goes on, but result stays true.
									break; //se ho un risultato esco prima di fare il resto.
								}
							}
						}
					}
				}
				cmd.Dispose();
				connection.Close();
			}
            
			return result;
		}

		/// <summary>
		/// Questa funzione verifica l'esistenza di un oggetto
		/// </summary>
		/// <returns>Exists se l'oggetto esiste, altrimenti NotExists</returns>
		public virtual ExistObjectResult ExistObject(Connection connectionInstance, InfoSystem infoSystem,  SelectLockType lockType, BaseBusinessKey key, GenericTransaction transactionInstance)
		{
			// With dependency checks off, the object is reported as existing without touching the
			// database.
			if (doDependencyCheck) 
			{
				CreateSystemObjectsByIDSession(ref connectionInstance, ref infoSystem);
				connectionInstance.Open();
				
				// A null or empty key gives NotExists without any query.
				ExistObjectResult result = ExistObjectResult.NotExists;
				if (key != null && key.Count > 0) 
				{
					EntityDefinition entityDefinition = this.GetEntityDefinition(infoSystem, connectionInstance, transactionInstance, EntityDefinitionStatus.MasterDefined);

					// A key with no object name is treated as a master-table key, and the caller's
					// key object is updated with that alias.
					if (string.IsNullOrEmpty(key.ObjectName))
						key.ObjectName = entityDefinition.MasterTable.Alias;

					// Unbound tables cannot be queried, so they always count as existing.
					if (entityDefinition.Tables[key.ObjectName].UnboundTable)
					{
						connectionInstance.Close();
						return ExistObjectResult.Exists;
					}

					// Tables built from a substitute statement are always read with NoLock,
					// whatever lock type was asked for.
					if (!ValueChecker.IsNullOrEmpty(entityDefinition.Tables[key.ObjectName].SubstituteStatement))
						lockType = SelectLockType.NoLock;

					AlrilixCommand cmd = new AlrilixCommand();
					SelectStatement select = new SelectStatement();
					select.LockType = lockType;
					select.SelectsList.AddValue(1);

					if (string.IsNullOrEmpty(entityDefinition.Tables[key.ObjectName].DBName))
						((SelectStatement)select).FromsList.AddElement(
							entityDefinition.Tables[key.ObjectName].SubstituteStatement, 
							entityDefinition.Tables[key.ObjectName].Alias);
					else
						((SelectStatement)select).FromsList.AddElement(entityDefinition.DataBaseNameToUse, entityDefinition.DataBaseOwnerToUse, entityDefinition.Tables[key.ObjectName].DBName, entityDefinition.Tables[key.ObjectName].Alias);
					// If any key value is null, the key is incomplete; the query is skipped and
					// Exists is returned, so a partial key never yields NotExists.
					bool keyIsCompleted = true;
					foreach (string keyName in key) 
					{
						if (ValueChecker.IsNull(key[keyName])) 
						{
							keyIsCompleted = false;
							break;
						}
						// Each key name is looked up in AllFieldsList, so it must be a field alias
						// of the target table.
						GenericFieldDescriptor field = entityDefinition.Tables[key.ObjectName].AllFieldsList[keyName];
						string fieldName = field.DBName;
						if (string.IsNullOrEmpty(field.DBName)) 
						{
							if (field.DefaultValue is string && ((string)field.DefaultValue).Contains(" "))
								fieldName =  "'" + field.DefaultValue + "'";
							else
								fieldName = "" + field.DefaultValue;
						}
						// Each key segment becomes an equality with its value embedded through
						// AddCompareToValue, not bound as a parameter.
						select.ClausesList.AddCompareToValue(
							BinaryLogicalOperators.And,
							fieldName,
							CompareOperators.EqualsTo, 
							key[keyName]);
					}
					if (keyIsCompleted) 
					{
						cmd.SetStatement(select, connectionInstance);
						cmd.Transaction = transactionInstance;
						// Any returned value, even zero, counts as existing; only a null scalar
						// (no row) gives NotExists.
						result = cmd.ExecuteScalar() != null
							? ExistObjectResult.Exists
							: ExistObjectResult.NotExists;
					} 
					else 
					{
						result = ExistObjectResult.Exists;
					}
				}

				connectionInstance.Close();
                
				return result;
			} else {
				return ExistObjectResult.Exists;
			}
		}
		/// <summary>
		/// Works out once which command parameters map to columns of the rows' view, through the
		/// parameter SourceColumn. It then copies those column values into the parameters and
		/// executes once per row. An empty array executes nothing.
		/// </summary>
		private void ExecuteCommand(GenericCommand command, HyperRow[] rows)
		{
			if(rows.Length>0)
			{
				HyperView view = rows[0].Parent;
				HyperColumnCollection col = new HyperColumnCollection();
				HyperColumn column;
				foreach(System.Data.Common.DbParameter param in command.Parameters)
				{
					column = view.Columns[param.SourceColumn];
					if(column!=null)
					{
						col.Add(column);
					}
				}
				HyperRow row;
				System.Data.Common.DbParameter dbparam;
				foreach(HyperRow r in rows)
				{
					row = r;
					foreach(HyperColumn c in col)
					{
						column = c;
						dbparam = command.Parameters[column.Key];
						if(dbparam!=null)
						{
							dbparam.Value = row[column];
						}
					}
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Formats the entity description followed by the key values in brackets, each followed by
		/// " | ". For example, "Customer" with values 10 and "A" gives "Customer[10 | A | ]". A
		/// null key gives only the description.
		/// </summary>
		internal static string CreateRefIntegrityMessage(BaseBusinessKey key, IEntityView entity) {
			StringBuilder keyValueSB = new StringBuilder(entity.Description);
			if (key != null) {
				keyValueSB.Append("[");
				foreach (string keyValue in key) {
					keyValueSB.Append(key[keyValue].ToString());
					keyValueSB.Append(" | ");
				}
				keyValueSB.Append("]");
			}
			return keyValueSB.ToString();
		}

		#region Delete
		/// <summary>
		/// Binds the key and timestamp parameters to the Original row version, since rows marked
		/// deleted only expose their values as they were before deletion.
		/// </summary>
		private AlrilixCommand GetDeleteCommand(Connection connection, DeleteStatement statement, IEntityView entityView, string tableAlias)
		{
			AlrilixCommand cmd = null;
			if(statement!=null)
			{
				cmd = new AlrilixCommand();
				ITableDescriptorView table = entityView.Tables[tableAlias];
				FieldDescriptorList keyFields = table.KeyFieldList;
				int rows = keyFields.Count;
				for (int i = 0;i < rows;i++)
				{
					if(!keyFields[i].UnboundField)statement.SetParameterValue(keyFields[i].Alias, keyFields[i].Alias, DataRowVersion.Original);
				}
				
				statement.SetParameterValue(table.TimeStampField.Alias, table.TimeStampField.Alias, DataRowVersion.Original);
				cmd.SetStatement(statement, connection);
			}
			return cmd;
		}
		#endregion
		protected virtual void DeleteUnboundTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer)
		{
		}
		protected virtual void DeleteTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer)
		{
			// Only rows marked Deleted are handled; other rows in the view are left alone.
			HyperRow[] deletedRow = view.Select(HyperRowStatus.Deleted);
			//Si verificano le referenze
			if(doDependencyCheck)
			{
				// Before any delete, checks each deleted row's key against the business relations.
				// The first row still referenced by another business throws
				// TryingToDeleteAUsedBusinessObject, naming the key values and the referring
				// business, and nothing in this table is deleted.
				if(deletedRow.Length>0)
				{
					string businessName = entityView.BusinessName;
					foreach(HyperRow row in deletedRow)
					{
						HyperRow deletedRow2Chek = row;
						// The key's object name is the view key, and its segments are the table's
						// key fields read from the deleted row.
						BaseBusinessKey key = new BaseBusinessKey(view.Key);
						foreach(GenericFieldDescriptor keyF in tableDescriptor.KeyFieldList)
						{
							GenericFieldDescriptor keyField2Chek = keyF;
							key[keyField2Chek.Alias] = deletedRow2Chek[keyField2Chek.Alias];
						}
						string error = BusinessRelationManager.IsBusinessReferenceUsed(businessName, key, connection, infoSystem, transaction);
						if(error != null)
						{
							BusinessIsUsedByInfo refBusiness = BusinessRelationManager.IsBusinessUsedBy(error, connection, infoSystem, transaction);
							// Builds the same description-plus-values text as
							// CreateRefIntegrityMessage.
							StringBuilder keyValueSB = new StringBuilder(entityView.Description);
							if(key != null) 
							{
								keyValueSB.Append("[");
								foreach (string keyValue in key)
								{
									keyValueSB.Append(key[keyValue].ToString());
									keyValueSB.Append(" | ");
								}
								keyValueSB.Append("]");
							}
							//Then its master value must not be deleted
							throw new AlrilixException(
								SystemErrors.TryingToDeleteAUsedBusinessObject, 
								new String[2]{keyValueSB.ToString(), refBusiness.BusinessInstance.DefinitionEntity.Description});
						}
					}
					
				}
			}
			
			if(deletedRow.Length > 0)
			{
				DeleteStatement delete = (DeleteStatement) this.GetDeleteStatement(connection, entityView, tableDescriptor.Alias, specializer);
				AlrilixCommand cmd = this.GetDeleteCommand(connection, delete, entityView, tableDescriptor.Alias);
				if(transaction != null) 
				{
					// Without an outer transaction the command runs on the bare connection.
					cmd.Transaction = transaction;
				}
				HyperRow row;
				HyperView viewTemp = deletedRow[0].Parent;
				HyperColumnCollection col = new HyperColumnCollection();
				HyperColumn column;
				GenericFieldDescriptor genericField;
				// Only parameters whose SourceColumn matches a column of the view get values from
				// the rows.
				foreach(System.Data.Common.DbParameter param in cmd.Parameters)
				{
					column = viewTemp.Columns[param.SourceColumn];
					if(column != null)
					{
						col.Add(column);
					}
				}
				foreach(HyperRow r in deletedRow)
				{
					row = r;

					foreach(HyperColumn c in col)
					{
						column = c;

						genericField = tableDescriptor.AllFieldsList[column.Key];
						if(!genericField.UnboundField)
						{
							// A null cell is sent as DBNull.Value, since the data provider expects
							// that for SQL NULL.
							delete.SetParameterValue(column.Key, row[column] == null ? System.DBNull.Value : row[column]);
						}
						else
						{
							Console.WriteLine("field saltato: " + genericField.Alias);
						}
					}
					// The statement is set on the command again for every row, so the command
					// picks up the parameter values just bound.
					cmd.SetStatement((GenericDeleteStatement)delete, connection);
					cmd.ExecuteNonQuery();
				}
				foreach(HyperRow r in deletedRow)
				{
					row = r;
					// Rows leave the view only after every delete has run, so a failure part-way
					// leaves all of them in place.
					view.RemoveRow(row);
				}

			}
		}
		//Delete
		public void Delete(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			// Runs inside the wrapper that resolves session-only connections, opens and closes the
			// connection and passes failures through ThrowError.
			this.DeleteInternal_ConnectionControl_ExceptionHandling(connection, infoSystem, hyperSet, specializer,transaction, ref warningToIgnore);
		}
		//Delete
		public void Delete(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, bool warningsAsErros)
		{
			// TreatWarningsAsErrors follows the caller's flag; no outer transaction is used.
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = warningsAsErros; 
			this.Delete(connection, infoSystem, hyperSet, specializer, null, ref warningToIgnore);
		}
		/// <summary>
		/// SOAP variants with a ref HyperSet under a unique message name; the set itself is never
		/// replaced, only changed in place.
		/// </summary>
		[WebMethod(MessageName="Delete1")]
		public void Delete(Connection connection, InfoSystem infoSystem, ref HyperSet hyperSet, BaseSpecializer specializer, bool warningsAsErros)
		{
			this.Delete(connection, infoSystem, hyperSet, specializer, warningsAsErros);
		}
		public void Delete(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer)
		{
			this.Delete(connection, infoSystem, hyperSet, specializer, false);
		}
		[WebMethod(MessageName="Delete2")]
		public void Delete(Connection connection, InfoSystem infoSystem, ref HyperSet hyperSet, BaseSpecializer specializer)
		{
			this.Delete(connection, infoSystem, hyperSet, specializer, false);
		}		
		public void Delete(Connection connection, InfoSystem infoSystem, HyperSet hyperSet)
		{
			this.Delete(connection, infoSystem, hyperSet, null);
		}
		[WebMethod(MessageName="Delete6")]
		public void Delete(Connection connection, InfoSystem infoSystem, ref HyperSet hyperSet)
		{
			this.Delete(connection, infoSystem, hyperSet);
		}
		#region Internal Methods

		/// <summary>
		/// Same open, try, ThrowError, close sequence as the Read and New wrappers.
		/// </summary>
		private void DeleteInternal_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
			connection.Open();
			try
			{
				this.DeleteInternal(connection, infoSystem, hyperSet, specializer, transaction, ref warningToIgnore);
			}
			catch(Exception exc)
			{
				ThrowError(exc, warningToIgnore);
			}
			finally
			{
				connection.Close();
			}
		}

		/// <summary>
		/// Deletes the whole entity: the master view must hold exactly one row, or WQError is
		/// thrown. That row is marked Deleted if it is not already, and the delete pass then runs
		/// under the usual rule where only a transaction started here is committed or rolled back
		/// here.
		/// </summary>
		protected virtual void DeleteInternal(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			bool internalTrans = false;
			// verifica dell'area da eliminare
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
			if(hyperSet[HyperSetUtilities.GetDataViewKey(entityDefinition.MasterTable)].Rows.Count != 1)
			{
				throw new AlrilixException(SystemErrors.WQError);
			}
			if (hyperSet[HyperSetUtilities.GetDataViewKey(entityDefinition.MasterTable)].Rows[0].Status != HyperRowStatus.Deleted)
			{
				// The row is marked through the view under the master's alias, while the status
				// check above used the data-view key view.
				hyperSet[entityDefinition.MasterTable.Alias].Rows[0].SetDeleted();
			}

			try
			{
				if(transaction==null)
				{
					transaction=connection.BeginTransaction();
					internalTrans = true;
				}
				else
				{
					internalTrans = false;
				}
				this.DeleteInTransaction(connection, infoSystem, hyperSet, specializer, transaction, ref warningToIgnore);
			}
			catch(Exception exc)
			{
				if (internalTrans)
				{
					transaction.Rollback();
					transaction.Dispose();
					transaction = null;
				}
				throw exc;
			}
			finally
			{
				if ((internalTrans) && (transaction != null)) 
				{
					transaction.Commit();
					transaction.Dispose();
					transaction = null;
				}
			}
		}
		/// <summary>
		/// A delete-only pass over all tables in definition order, with no timestamp reselect.
		/// </summary>
		protected virtual void DeleteInTransaction(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			UpdateDatasetActions updateAction = UpdateDatasetActions.Delete;
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction,EntityDefinitionStatus.FullDefined);
			this.UpdateHyperSet(connection, infoSystem, hyperSet, transaction, entityDefinition, updateAction, specializer,false);
		}
		#endregion

		protected virtual SelectStatement GetSelectStatement(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, InfoDivisa infoDivisa,IEntityView entityView, ITableDescriptorView tableDescriptor, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions)
		{
			SelectStatementDescriptor statement = null;
			// The cache is used only for non-temporary levels when the key targets the master
			// table, meaning an empty object name or the master alias. Other reads build a new
			// statement every time.
			bool useBuffer = !statementOptions.Level.Temporary && (ValueChecker.IsNullOrEmpty(key.ObjectName) || entityView.MasterTable.Alias.Equals(key.ObjectName));

			if (useBuffer) 
			{
				// The cache is keyed by the table descriptor and the statement options together,
				// so the same table read with different options gets separate statements.
				statement = (SelectStatementDescriptor)SelectStatementsCache[tableDescriptor, statementOptions];
			}

			if (statement==null) 
			{
				statement = new SelectStatementDescriptor(connection, infoSystem, infoDivisa);
				// A new statement is built in order: select list and joins, WHERE, then ORDER BY.
				// Each step is virtual so subclasses can change it.
				GetSelectFrom(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions);
				GetWhereClause(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions);
				GetOrderBy(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions);

				if (useBuffer) SelectStatementsCache[tableDescriptor, statementOptions] = statement;
			} else {
				// A cached statement only needs its connection, InfoSystem and InfoDivisa swapped
				// for this call.
				statement.Inizialize(connection, infoSystem, infoDivisa);
			}
			return statement;
		}

		protected virtual void GetSelectFrom(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, BaseBusinessKey key, SelectStatementDescriptor statement, BaseSpecializer specializer, StatementOptions statementOptions)
		{
			System.Collections.Generic.List<GenericFieldDescriptor> fieldsList = new System.Collections.Generic.List<GenericFieldDescriptor>();
			System.Collections.Generic.List<IExternalTableDescriptorView> externalTablesToUse = new System.Collections.Generic.List<IExternalTableDescriptorView>();
			
			// on-demand loading su metadati di business minori
			Dictionary<string, IEntityView> metaDataCache = new Dictionary<string, IEntityView>();
			IEntityView eDef;

			GenericFieldDescriptor genericFieldDescriptor;
			bool allPkAreBinded;
			// Si assume la selezione di solo alcuni campi.. gli altri...
			if(statementOptions.OnlyKeyTimeStampFields)
			{	
				//Se l'opzione è di prendere solo le chiavi primarie la relativa collection viene inzializzata di questi
				// Si selezionano solo i campi che non sono unbound
				foreach(GenericFieldDescriptor field in tableDescriptor.KeyFieldList)
				{
					genericFieldDescriptor = field;
					if(!genericFieldDescriptor.UnboundField)
					{
						fieldsList.Add(genericFieldDescriptor);
					}
					else
					{
						statement.SelectListDescriptor.AddFieldToDescriptorDictionary(genericFieldDescriptor);
					}
				}
				//Si fanno in conto i 2 campi di default
				fieldsList.Add((GenericFieldDescriptor)tableDescriptor.TimeStampField);
			}
			else
			{
				foreach(GenericFieldDescriptor field in tableDescriptor.PrimaryFieldList)
				{
					genericFieldDescriptor = field;
					if(!genericFieldDescriptor.UnboundField)
					{
						fieldsList.Add(genericFieldDescriptor);
					}
					else
					{
						statement.SelectListDescriptor.AddFieldToDescriptorDictionary(genericFieldDescriptor);
					}
				}

				// Resolves external tables in dependency order. An external table is ready once
				// its foreign table is the main table or has already been joined. A ready table is
				// joined only if all its binds are bound on both sides. Tables waiting on a
				// foreign table that is no longer pending are dropped. The loop ends when nothing
				// is pending.
				List<IExternalTableDescriptorView> workInProgress = new List<IExternalTableDescriptorView>();
				foreach (IExternalTableDescriptorView external in tableDescriptor.ExternalTableList)
				{
					if (!external.UnboundTable)
					{
						workInProgress.Add(external);
					}
				}
				//quando la lista dei work in progress non ha più cambi (Count == 0)
				for (;workInProgress.Count>0;)
				{
					// cicliamo tutti i work in progress..
					for (int j = 0; j < workInProgress.Count;)
					{
						IExternalTableDescriptorView external = workInProgress[j];
						// Ready when it joins straight to the main table or to an external table
						// already accepted in an earlier step.
						if (external.ForeignTableAlias.Equals(tableDescriptor.Alias) || externalTablesToUse.Contains(tableDescriptor.ExternalTableList[external.ForeignTableAlias])) 
						{
							// il dato è disponibile (visto che la foreign table è già stata aggiunta alla query
							// oppure la foreignTable è proprio la TableDescriptor di riferimento)
							allPkAreBinded = true;
							FieldDescriptorList foreignFields = external.GetForeignField();
							foreach(String bindind in external.ExternalBinds.Keys)
							{
								// One unbound side of any bind makes the external table unusable
								// in SQL.
								if (foreignFields[external.ExternalBinds[bindind].Alias].UnboundField || external.ExternalBinds[bindind].UnboundField) 
								{
									allPkAreBinded = false;
									break;
								}
							}
							if (allPkAreBinded) 
							{
								if (external.IsBusiness)
								{
									// Business externals are joined in SQL only when
									// UseReadForExternalBusiness is false; the fields come from
									// the external business's own entity view at the external's
									// deserialization level.
									if (!UseReadForExternalBusiness(external.LocalAlias, external.DeserializationLevel, key))
									{
										IEntityView businessEntity = BusinessRelationManager.IsBusinessUsedBy(external.ExternalBusinessName, connection, infoSystem, transaction).BusinessInstance.DefinitionEntity.EntityViews[external.DeserializationLevel];
										ITableDescriptorView externalExternalTable = businessEntity.Tables[external.Alias];
										foreach(GenericFieldDescriptor field in externalExternalTable.PrimaryFieldList)
										{	
											if(!field.UnboundField && !externalExternalTable.KeyFieldList.Contains(field.Alias))
											{
												// primaryKeys are aleady added (map alias-view), but we need to create external field
												GenericFieldDescriptor externalField = field.Clone();
												// The clone keeps the original alias as
												// ExternalFieldAlias and gets a new alias derived
												// from the external table, so it cannot clash with
												// local columns.
												externalField.ExternalFieldAlias = externalField.Alias;
												externalField.Alias = BusinessUtilities.CreateExternalFieldIdentifier(external, externalField);
												fieldsList.Add(externalField);
											}
										}
										// let's add it, deserialization is about to start
										externalTablesToUse.Add(external);
									}
								}
								else
								{
									bool usedFields  = false;
									foreach(GenericFieldDescriptor field in external.ExternalFieldList)
									{
										if(!field.UnboundField)
										{
											fieldsList.Add(field);
											usedFields  = true;
										}
									}
									// A plain external table is joined only if at least one of its
									// fields is bound, since an empty join adds no columns.
									if (usedFields) 
									{
										// let's add it, deserialization is about to start
										externalTablesToUse.Add(external);
									}
								}
							}
							// Removing the item shifts the list, so j stays where it is and the
							// next item is checked at the same index.
							workInProgress.Remove(external);
						} else {
							// Se invece la foreign table non è più presente fra gli elementi da trattare
							// non ha senso attenderla e si scarta l'elemento
							if (!workInProgress.Contains(tableDescriptor.ExternalTableList[external.ForeignTableAlias])) 
							{
								// Its foreign table will never be joined, so waiting for it would
								// never end. For example, if A is dropped, an external B joined
								// through A is dropped on a later pass.
								workInProgress.Remove(external);
							} else {
								// Still waiting on a pending foreign table; kept for a later pass.
								j++;
							}
						}
					}
				}
			} //end-if-onlykeys
			string dbName;
			string alias;
			foreach(GenericFieldDescriptor field in fieldsList)
			{
				genericFieldDescriptor = field;
				dbName = genericFieldDescriptor.DBName;
				alias = genericFieldDescriptor.Alias;
				// A field with no database name is selected as its default value under its alias;
				// a field whose database name equals its alias needs no AS; any other field is
				// aliased.
				if(ValueChecker.IsNullOrEmpty(dbName))
				{
					statement.SelectListDescriptor.AddFieldDescriptorValue(genericFieldDescriptor, alias, genericFieldDescriptor.DefaultValue);
				}
				else if (dbName == alias)
				{
					statement.SelectListDescriptor.AddFieldDescriptor(genericFieldDescriptor.AliasTableForStatement, genericFieldDescriptor);	
				}
				else
				{
					statement.SelectListDescriptor.AddFieldDescriptor(genericFieldDescriptor.AliasTableForStatement, genericFieldDescriptor, alias);					
				}
			}			

			// The FROM entry follows the same rule: no alias when the names match, a substitute
			// statement with alias when there is no database name, and otherwise the database name
			// with alias.
			if(tableDescriptor.DBName == tableDescriptor.Alias)
			{
				((SelectStatement)statement).FromsList.AddElement(entityView.DataBaseNameToUse, entityView.DataBaseOwnerToUse, tableDescriptor.DBName);				
			}
			else
			{
				if (string.IsNullOrEmpty(tableDescriptor.DBName))
					((SelectStatement)statement).FromsList.AddElement((string)null, (string)null, tableDescriptor.SubstituteStatement, tableDescriptor.Alias);
				else
					((SelectStatement)statement).FromsList.AddElement(entityView.DataBaseNameToUse, entityView.DataBaseOwnerToUse, tableDescriptor.DBName, tableDescriptor.Alias);
			}
			//Si fa il join con le altre entity e sempre da esami table external tables
			foreach(IExternalTableDescriptorView external in externalTablesToUse)
			{
				if (!metaDataCache.TryGetValue(external.ExternalBusinessName, out eDef)) 
				{
					eDef = BusinessRelationManager.IsBusinessUsedBy(external.ExternalBusinessName, connection, infoSystem, transaction).BusinessInstance.DefinitionEntity;
					metaDataCache.Add(external.ExternalBusinessName, eDef);
				}

				// Each external join uses the database and owner of its own business and carries
				// the relation type, the key names on both sides and their default values.
				if (external.DBName == external.LocalAlias)
				{
					((SelectStatement)statement).FromsList.AddElement(eDef.DataBaseNameToUse, eDef.DataBaseOwnerToUse, external.RelationType, external.DBName, external.ForeignTableAlias, external.PrimaryKeysName, external.ForeignKeysName, (object[])external.PrimaryKeysDefault, (object[])external.ForeignKeysDefault);
				} else {
					if (string.IsNullOrEmpty(external.DBName))
						((SelectStatement)statement).FromsList.AddElement((string)null, (string)null, external.RelationType, external.SubstituteStatement, external.LocalAlias, external.ForeignTableAlias, external.PrimaryKeysName, external.ForeignKeysName, (object[])external.PrimaryKeysDefault, (object[])external.ForeignKeysDefault);
					else
						((SelectStatement)statement).FromsList.AddElement(eDef.DataBaseNameToUse, eDef.DataBaseOwnerToUse, external.RelationType, external.DBName, external.LocalAlias, external.ForeignTableAlias, external.PrimaryKeysName, external.ForeignKeysName, (object[])external.PrimaryKeysDefault, (object[])external.ForeignKeysDefault);
				}
			}
		}

		protected virtual void GetWhereClause(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, BaseBusinessKey key, SelectStatement statement, BaseSpecializer specializer, StatementOptions statementOptions)
		{
			// Adds a parameter comparison for every bound key field present in the key, named by
			// alias; InternalFillTable sets the values. For example, key {Code} plus a company and
			// OnlyValidDate on the master gives Code = @Code AND Company = @Company AND Start <=
			// @Start AND Expire >= @Expire.
			foreach(GenericFieldDescriptor k in tableDescriptor.KeyFieldList)
				if(key.ContainsKey(k.Alias) && !k.UnboundField)statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And,
					k.AliasTableForStatement,k.DBName, CompareOperators.EqualsTo, k.Alias);

			//Se CompanyCode
			if (infoSystem.CompanyName != null && tableDescriptor.CompanyCode != null)
				if (!key.ContainsKey(tableDescriptor.CompanyCode.Alias))
					if(!tableDescriptor.CompanyCode.UnboundField)
						statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And,
							tableDescriptor.CompanyCode.AliasTableForStatement,tableDescriptor.CompanyCode.DBName, CompareOperators.EqualsTo, tableDescriptor.CompanyCode.Alias);
                
			// The date-validity filter applies to the master table only.
			if(statementOptions.OnlyValidDate && entityView.MasterTable.Equals(tableDescriptor))
			{
				if(tableDescriptor.StartDate!=null)
					if(!tableDescriptor.StartDate.UnboundField)
						statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, tableDescriptor.StartDate.AliasTableForStatement,tableDescriptor.StartDate.DBName, CompareOperators.LessThanEqualsTo,tableDescriptor.StartDate.Alias);

				if(tableDescriptor.ExpireDate!=null)
					if(!tableDescriptor.ExpireDate.UnboundField)
						statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, tableDescriptor.ExpireDate.AliasTableForStatement,tableDescriptor.ExpireDate.DBName,CompareOperators.GreaterThanEqualsTo,tableDescriptor.ExpireDate.Alias);		
			}
		}

		/// <summary>
		/// Returning false means external business fields are joined into the select; an override
		/// returning true leaves that external out of the SQL.
		/// </summary>
		protected internal virtual bool UseReadForExternalBusiness(string localAlias, DeserializationLevel deserializationLevel, BaseBusinessKey key)
		{
			return false;
		}
		protected virtual void GetOrderBy(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, BaseBusinessKey key, SelectStatement statement, BaseSpecializer specializer, StatementOptions statementOptions)
		{
			// Sorts ascending by the key fields that are present and bound, the same set used in
			// the WHERE clause.
			foreach(GenericFieldDescriptor k in tableDescriptor.KeyFieldList)
			if(key.ContainsKey(k.Alias) && !k.UnboundField)statement.OrderByList.AddElement(k.AliasTableForStatement,k.Alias,OrderTypes.Asc);
		}
		#region Update
		protected virtual void UpdateUnboundTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer, bool useRowUpdated)
		{
		}
		protected virtual void UpdateTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer, bool useRowUpdated)
		{
			// A table with no view in the set has nothing to update.
			if(view == null)
			{
				return;
			}
			UpdateStatement update = (UpdateStatement) this.GetUpdateStatement(connection, entityView, tableDescriptor.Alias, specializer);
			AlrilixCommand cmd = this.GetUpdateCommand(connection, update, entityView, tableDescriptor.Alias);
			// A null command means GetUpdateStatement found nothing to SET, so modified rows of
			// this table are not written and keep their Modified status.
			if(cmd != null)
			{
				if(transaction != null)
				{
					cmd.Transaction = transaction;
				}
				HyperRow[] modifiedRow = view.Select(HyperRowStatus.Modified);
				// Stamping runs before parameter binding, so the new update date and user are part
				// of the written values.
				SetMadeAndUpdateValues(modifiedRow, tableDescriptor, false,infoSystem);				
				if(modifiedRow.Length > 0)
				{
					HyperView viewTemp = modifiedRow[0].Parent;
					HyperColumnCollection col = new HyperColumnCollection();
					System.Data.Common.DbParameter param;
					HyperColumn column;
					HyperRow row;
					GenericFieldDescriptor genericField;
					foreach(System.Data.Common.DbParameter p in cmd.Parameters)
					{
						param  = p;
						column = viewTemp.Columns[param.SourceColumn];
						if(column!=null)
						{
							col.Add(column);
						}
					}
					foreach(HyperRow r in modifiedRow)
					{
						row = r;
						foreach(HyperColumn c in col)
						{
							column = c;
							genericField = tableDescriptor.AllFieldsList[column.Key];
							if(!genericField.UnboundField)
							{
								// Unbound columns are not sent to the database.
								update.SetParameterValue(column.Key, row[column] == null ? System.DBNull.Value : row[column]);
							}
							else
							{
								Console.WriteLine("field saltato: " + genericField.Alias);
							}
						}
						// The statement is set on the command again for each row so the command
						// uses the values just bound.
						cmd.SetStatement(update, connection);
						cmd.ExecuteNonQuery();
					}
					foreach(HyperRow r in modifiedRow)
					{
						row = r;
						// Rows are marked unchanged only after every row's update has run, so a
						// failure leaves all of them Modified.
						row.SetUnchanged();
					}
				}
			}
		}
		#endregion
		#region Insert
		protected virtual void InsertUnboundTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer, bool useRowUpdated)
		{
		}
		protected virtual void InsertTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor, HyperView view, BaseSpecializer specializer, bool useRowUpdated)
		{
			// Writes every Added row with a per-row INSERT, stamping both the made and the update
			// fields first. When useRowUpdated is set, each new row's timestamp is read back by
			// key in the same transaction. This keeps the row's timestamp equal to the database
			// value, which later UPDATE and DELETE statements compare against.
			AlrilixCommand cmd = null;
			InsertStatement insert = (InsertStatement) this.GetInsertStatement(connection, entityView, tableDescriptor.Alias, specializer);
			cmd = this.GetInsertCommand(connection, insert, entityView, tableDescriptor.Alias);
			if(transaction != null) 
			{
				cmd.Transaction = transaction;
			}
			GenericDataAdapter adapter = new GenericDataAdapter();
			adapter.InsertCommand = cmd;
			if (useRowUpdated) 
			{
				// The shared field is set only for this pass and cleared at the end;
				// UpdateHyperSet's lock keeps another pass on this instance from changing it in
				// between.
				rowUpdatedEntityView = entityView;
				adapter.RowUpdated+=new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
			}
			HyperRow[] newRow = view.Select(HyperRowStatus.Added);
			
			SetMadeAndUpdateValues(newRow, tableDescriptor, true, infoSystem);

			if(newRow.Length > 0)
			{
				HyperView viewTemp = newRow[0].Parent;
				HyperColumnCollection col = new HyperColumnCollection();
				System.Data.Common.DbParameter param;
				HyperColumn column; 
				HyperRow row;
				GenericFieldDescriptor genericField;
				foreach(System.Data.Common.DbParameter p in cmd.Parameters)
				{
					param  = p;
					column = viewTemp.Columns[param.SourceColumn];
					if(column!=null)
					{
						col.Add(column);
					}
				}
				foreach(HyperRow r in newRow)
				{
					row = r;
					foreach(HyperColumn c in col)
					{
						column = c;
						genericField = tableDescriptor.AllFieldsList[column.Key];
						if(!genericField.UnboundField)
						{
							// Null cells become DBNull.Value, and unbound fields are skipped.
							insert.SetParameterValue(column.Key, row[column] == null ? System.DBNull.Value : row[column]);
						}
						else
						{
							Console.WriteLine("field saltato: " + genericField.Alias);
						}
					}
					cmd.SetStatement((GenericInsertStatement) insert, connection);
					cmd.ExecuteNonQuery();
					if (useRowUpdated)
					{
						// The timestamp is assigned by the database, so it is reselected using the
						// bound key values of the row just inserted.
						SelectStatement tsSelect = GetTimeStampRefreshStatement(entityView, tableDescriptor.Alias);
						foreach (GenericFieldDescriptor keyField in tableDescriptor.KeyFieldList)
						{
							if (!keyField.UnboundField)
								tsSelect.SetParameterValue(keyField.Alias, row[keyField.Alias]);
						}
						AlrilixCommand tsCmd = new AlrilixCommand();
						tsCmd.SetStatement(tsSelect, connection);
						tsCmd.Transaction = transaction;
						Object tsValue = tsCmd.ExecuteScalar();
						// No row found leaves the timestamp column as it was.
						if (tsValue != null) row[tableDescriptor.TimeStampField.Alias] = tsValue;
					}
				}
				foreach (HyperRow r in newRow)
				{
					row = r;
					// Rows become unchanged only after all inserts succeed.
					row.SetUnchanged();
				}
			}
			if (useRowUpdated) 
			{
				// Clears the shared view and detaches the handler, so nothing is left attached to
				// the next pass.
				rowUpdatedEntityView = null;
				adapter.RowUpdated-=new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
			}
		}
		#endregion

		private AlrilixCommand GetUpdateCommand(Connection connection, UpdateStatement statement, IEntityView entityView, string tableAlias)
		{
			AlrilixCommand cmd = null;
			// SET values use the Default (current) row version. Keys and the timestamp use
			// Original, so a row whose key was edited is still found by its old key, and the
			// timestamp check uses the value that was read.
			if(statement!=null)
			{
				cmd = new AlrilixCommand();
				ITableDescriptorView table = entityView.Tables[tableAlias];
				FieldDescriptorList property = table.PrimaryFieldList;
				int rows = property.Count;
				GenericFieldDescriptor field;
				for (int i = 0;i < rows;i++)
				{
					field = property[i];
					if(!field.UnboundField&&!field.KeyField && field.Type!=AlrilixDbTypes.TimeStamp )
					{
						statement.SetParameterValue(field.Alias, field.Alias, DataRowVersion.Default);
					}
				}
				FieldDescriptorList keyFields = table.KeyFieldList;
				rows = keyFields.Count;
				for (int i = 0;i < rows;i++)
				{
					if(!keyFields[i].UnboundField)statement.SetParameterValue(keyFields[i].Alias, keyFields[i].Alias, DataRowVersion.Original);
				}
				statement.SetParameterValue(table.TimeStampField.Alias, table.TimeStampField.Alias, DataRowVersion.Original);
				cmd.SetStatement(statement, connection);
			}
			return cmd;
		}
		private AlrilixCommand GetInsertCommand(Connection connection, InsertStatement statement, IEntityView entityView, string tableAlias)
		{
			AlrilixCommand cmd = null;
			// Every bound non-timestamp field is bound to the current row value; the timestamp is
			// left for the database to fill.
			if(statement!=null)
			{
				cmd = new AlrilixCommand();
				ITableDescriptorView table = entityView.Tables[tableAlias];
				FieldDescriptorList property = table.PrimaryFieldList;
				int rows = property.Count;
				GenericFieldDescriptor field;
				for (int i = 0;i < rows;i++)
				{
					field = property[i];
					if(!field.Equals(entityView.Tables[tableAlias].TimeStampField)
						&&!field.UnboundField)
					{
						statement.SetParameterValue(field.Alias, field.Alias, DataRowVersion.Default);
					}
				}
				
				cmd.SetStatement(statement, connection);
			}
			return cmd;
		}
		
		#region Save

		//Save
		public void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,  HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{

			// Non esiste differenza tra la Save e SaveDocument
			// vuole cmq eseguire una read? (ovvero non solo i tempi field)
			this.SaveInternal_ConnectionControl_ExceptionHandling(connection, infoSystem, infoDivisa, SaveActions.Save, hyperSet, specializer, transaction, ref warningToIgnore);
		}
		//Save
		public void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, HyperSet hyperSet, BaseSpecializer specializer)
		{
			// Wraps warnings as errors off and uses no outer transaction; a null InfoDivisa is
			// initialized later in SaveInTransaction.
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			
			this.Save(connection, infoSystem, infoDivisa, hyperSet, specializer, null, ref warningToIgnore);
		}

		//Save
		public void Save(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = false; 
			this.Save(connection, infoSystem, null, hyperSet, specializer, null, ref warningToIgnore); 
		}

		//Save
		public void Save(Connection connection, InfoSystem infoSystem, HyperSet hyperSet, BaseSpecializer specializer, bool warningsAsErros)
		{
			WarningMessageLogList warningToIgnore = new WarningMessageLogList();
			warningToIgnore.TreatWarningsAsErrors = warningsAsErros; 
			this.Save(connection, infoSystem, null, hyperSet, specializer, null, ref warningToIgnore); 
		}
		/// <summary>
		/// Saves with SaveActions.SaveDocument in place of SaveActions.Save and no outer
		/// transaction; the SOAP message name keeps this overload distinct.
		/// </summary>
		[WebMethod(MessageName="SaveNoRequery1")]
		public void SaveNoRequery(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, HyperSet hyperSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIgnore)
		{
			this.SaveNoRequery(connection, infoSystem, infoDivisa, hyperSet, specializer, null, ref warningToIgnore);
		}
		//SaveNoRequery
		public void SaveNoRequery(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			//Viene identificato la EntityDefinition da utilizzare per le successive operazioni di save document
			//Si trova identificata tutta la entity a costo minimo..
			this.SaveInternal_ConnectionControl_ExceptionHandling(connection, infoSystem, infoDivisa, SaveActions.SaveDocument, hyperSet, specializer, transaction, ref warningToIgnore);
		}

		/// <summary>
		/// The commit comes after the try block, and AcceptChanges runs only when that commit has
		/// happened and the AcceptChanges flag is set. A transaction passed in by the caller is
		/// never committed or rolled back here.
		/// </summary>
		protected virtual void SaveInternal(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, SaveActions saveActions, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			bool internalTrans = false;
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction,EntityDefinitionStatus.FullDefined);
			try
			{
				//Esegue il cycle di salvataggio
				//Viene ciclato il salvataggio delle sole tabelle
				if(transaction==null)
				{
					transaction=connection.BeginTransaction();
					internalTrans = true;
				}
				else
				{
					internalTrans = false;
				}
				this.SaveInTransaction(connection, infoSystem, infoDivisa, saveActions, hyperSet, specializer, transaction, ref warningToIgnore, entityDefinition);
			}
			catch(Exception exc)
			{
				if ((internalTrans) && (transaction != null))
				{
					transaction.Rollback();
					transaction.Dispose();
					transaction = null;
				}
				throw exc;
			}

			if ((internalTrans) && (transaction != null)) 
			{
				transaction.Commit();
				transaction.Dispose();
				transaction = null;
			}

			if((saveActions & SaveActions.AcceptChanges)==SaveActions.AcceptChanges)
			{
				hyperSet.AcceptChanges();
			}
		}

		protected virtual void SaveInTransaction(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, SaveActions saveActions, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, IEntityView entityDefinition)
		{
			//Se infoDivisa è null viene creato e inizializato
			if(infoDivisa==null)
			{
				// When the caller gave no InfoDivisa, one is initialized from the document
				// currency in the set (see InitializeInfoDivisa).
				this.InitializeInfoDivisa(connection, infoSystem, ref infoDivisa, hyperSet, entityDefinition, transaction);
			}
			if(specializer == null)
			{
				specializer = GetDefaultSpecializer(connection,infoSystem,infoDivisa, hyperSet, entityDefinition,transaction);
			}
			
			// Validation runs inside the transaction, before any SQL write, so a rejection rolls
			// back nothing but the transaction itself.
			this.ValidateData(connection, infoSystem, infoDivisa, hyperSet, entityDefinition, specializer, transaction, ref warningToIgnore, saveActions);

			RequeryMode rMode;
			// Reads the first row of the master view, which must exist. A new master gets
			// MergeTimestamp; an existing one gets RowUpdatedEvent, which reselects timestamps
			// after inserts.
			if(hyperSet.Views[HyperSetUtilities.GetDataViewKey(entityDefinition.MasterTable)].Rows[0].Status == HyperRowStatus.Added)
			{
				rMode = RequeryMode.MergeTimestamp;
			}
			else
			{
				rMode = RequeryMode.RowUpdatedEvent;
			}
				
			this.SaveAndRequery(connection, infoSystem, infoDivisa, saveActions, hyperSet, specializer, transaction, ref warningToIgnore, rMode);
		}

		protected virtual void SaveAndRequery(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, SaveActions saveActions, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, RequeryMode requeryMode)
		{
			IEntityView entityDefinition = this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
			// Nothing is written unless the SaveDocument flag is set.
			if((saveActions & SaveActions.SaveDocument) == SaveActions.SaveDocument)
			{
				// Without the Requery flag, every requery option stays false, whatever the mode.
				bool requery = (saveActions & SaveActions.Requery) == SaveActions.Requery;
				bool requery4RowUpdated = false;
				bool requery4Merge = false;
				bool requery4Read = false;
				if (requery) 
				{
					switch(requeryMode) 
					{
						case RequeryMode.RowUpdatedEvent:
							requery4RowUpdated = true;
							break;
						case RequeryMode.MergeTimestamp:
							requery4Merge = true;
							break;
						case RequeryMode.Requery:
							requery4Read = true;
							break;
					}
				}

				// Delete, update, insert
				UpdateDatasetActions updateAction = UpdateDatasetActions.Delete;
				// Two passes: first deletes across all tables, then updates and inserts across all
				// tables. All deletes therefore run before any update or insert.
				this.UpdateHyperSet(connection, infoSystem, hyperSet, transaction, entityDefinition, updateAction, specializer, false);
				updateAction = UpdateDatasetActions.Update | UpdateDatasetActions.Insert;
				this.UpdateHyperSet(connection, infoSystem, hyperSet, transaction, entityDefinition, updateAction, specializer, requery4RowUpdated);

				// se devo effettuare una lettura, solo a questo punto se era richiesta.
				if (requery4Read) 
				{
					// Rebuilds the master key from the first master row, then reads the whole
					// entity again at FullExternals level inside the same transaction. The fresh
					// InfoDivisa from that read replaces only this method's local parameter.
					BaseBusinessKey masterKey = new BaseBusinessKey();
					FieldDescriptorList entityViewkeys = entityDefinition.MasterTable.KeyFieldList;
					HyperRow msk = hyperSet.Views[HyperSetUtilities.GetDataViewKey(entityDefinition.MasterTable)].Rows[0];
					foreach (GenericFieldDescriptor field in entityViewkeys) 
					{
						masterKey[field.Alias] = msk[field.Alias];
					}
					
					this.ReadInternal(connection, infoSystem, transaction, masterKey, DeserializationLevel.FullExternals, specializer, true, out infoDivisa, new StatementOptions(), ref warningToIgnore, hyperSet);					
				} 
			}		
		}

		/// <summary>
		/// Same open, try, ThrowError, close sequence as the other wrappers; the connection is
		/// closed even when the save fails.
		/// </summary>
		private void SaveInternal_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, SaveActions saveActions, HyperSet hyperSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
		{
			this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
			connection.Open();

			try
			{
				this.SaveInternal(connection, infoSystem, infoDivisa, saveActions, hyperSet, specializer, transaction, ref warningToIgnore);
			}
			catch(Exception exc)
			{
				ThrowError(exc, warningToIgnore);
			}
			finally
			{
				connection.Close();
			}
		}
		#endregion
		#endregion
	}
}
