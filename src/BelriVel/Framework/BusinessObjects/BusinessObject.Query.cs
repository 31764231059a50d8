using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Web.Services;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>
        where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
        where TDataSet : EntityDataSet
        where TEntity : EntityDefinition
    {
        /// <summary>
        /// Root object for synchronizing critical sections
        /// </summary>
        protected static readonly Object syncRoot = new Object();

        /// <summary>
        /// Funzione di esecuzione query non bloccante, per la gestione con cursori
        /// </summary>
        public void ExecuteQuery(ExecutableQuery executableQuery)
        {

            ServerModes usedServer = Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
            //chiama l'oggetto che esegue il query  
            if (usedServer == ServerModes.LocalDB)
            {
                //se non vi è esecuione concorrente
                if (!QueryExecuting)
                {
                    queryExecutor = new QueryExecutor(executableQuery, ConnectionInstance, InfoSystemInstance);
                    queryExecuting = true;
                }
                else
                    ManageError("ExecuteQuery", new AlrilixException(SystemErrors.NoConcurrentQuery), null, null, null);
            }
            else
            {
                ManageError("ExecuteQuery", new AlrilixException(SystemErrors.MethodNotMigrable), null, null, null);
            }
        }

        /// <summary>
        /// Funzione che ritorna il prossimo record del query Builder in maniera non bloccante;
        /// </summary>
        public QueryResultSet GetNextQueryResultRows(int numRow)
        {
            QueryResultSet result = null;
            ServerModes usedServer = Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
            if (usedServer == ServerModes.LocalDB)
            {
                if (QueryExecuting)
                {
                    try
                    {
                        result = queryExecutor.ReadNextRows(numRow);
                        if (result.Count > 0)
                        {
                            CheckData(result);
                        }
                    }
                    catch (Exception ex)
                    {
                        ManageError("GetNextQueryResultRows", ex, null, null, null);
                    }
                }
                else
                {
                    ManageError("GetNextQueryResultRows", new AlrilixException(SystemErrors.NoQueryInExecution), null, null, null);
                }
            }
            else
            {
                ManageError("GetNextQueryResultRows", new AlrilixException(SystemErrors.MethodNotMigrable), null, null, null);
            }
            return result;
        }

        /// <summary>
        /// Funzione che ritorna la prossima riga del query Builder in maniera non bloccante
        /// </summary>
        public QueryResultSet GetNextQueryResultRow()
        {
            return GetNextQueryResultRows(1);
        }

        /// <summary>
        /// Metodo che libera le risorse utilizzate per l'esecuione del query
        /// </summary>
        public void CloseQuery()
        {
            ServerModes usedServer = Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
            if (usedServer == ServerModes.LocalDB)
            {
                if (queryExecutor is QueryExecutor)
                {
                    queryExecutor.Dispose();
                    queryExecutor = null;
                    queryExecuting = false;
                }
            }
            else
            {
                ManageError("CloseQuery", new AlrilixException(SystemErrors.MethodNotMigrable), null, null, null);
            }
        }

        /// <summary>
        /// Funzione che fa la query per chiave
        /// </summary>
        public AlrilixDataRow QueryByKeys(String tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            return QueryByKeysWithRemoteControl(tableAlias, key, ref warningToIgnore);
        }

        /// <summary>
        /// Funzione che fa la query per chiave
        /// </summary>
        public IBaseElementItemRow QueryByKeys(String tableAlias, BaseBusinessKey key)
        {
            return QueryByKeysWithRemoteControl(tableAlias, key);
        }

        /// <summary>
        /// Funzione interna che fa la query per chiave
        /// </summary>
        protected virtual IBaseElementItemRow QueryByKeysInternal(String tableAlias, BaseBusinessKey key)
        {
            // save of current warning list to ignore
            WarningMessageLogList tmp = WarningMessageLogListToIgnore;
            IBaseElementItemRow itemRow = null;
            IBaseElementRows rows;
            try
            {
                // do the query and change state to reading
                Read(key);

                // get the value
                rows = (IBaseElementRows)GetValue(tableAlias);

                if (rows != null && rows.Count > 0)
                {
                    itemRow = rows.Get(0);
                }
            }
            catch (Exception ex)
            {
                ManageError("QueryByKeys", ex, tmp, null, null, null);
            }

            // return result
            return itemRow;
        }

        /// <summary>
        /// Funzioen interna che fa la query per chiave
        /// </summary>
        protected virtual AlrilixDataRow QueryByKeysInternal(String tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            AlrilixDataRow alrilixDataRow = null;
            try
            {
                InfoDivisa docdivisa;

                TBusinessObjectDataLayer objectDataLayerInstance = BusinessObjectDataLayerInstance;

                alrilixDataRow =
                    objectDataLayerInstance.QueryByKeys(
                        ConnectionInstance,
                        InfoSystemInstance,
                        out docdivisa,
                        tableAlias,
                        key,
                        StateManager.CurrentDeserializationLevel,
                        Specializer,
                        TransactionInstance,
                        ref warningToIgnore);
                DocumentInfoDivisa = docdivisa;
            }
            catch (Exception ex)
            {
                ManageError("QueryByKeys", ex, (WarningMessageLogList)warningToIgnore, null, null, null);
            }
            return alrilixDataRow;
        }

        /// <summary>
        /// Funzione che fa la query per chiave decidendo se usare il servizio o meno
        /// </summary>
        protected virtual AlrilixDataRow QueryByKeysWithRemoteControl(String tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            AlrilixDataRow res;
            //chiedo al dispacher quale server internal o esterno utilizzare
            ServerModes usedServer = Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
            //ramifico a seconda dello stato 
            if (usedServer == ServerModes.RemoteDB)
            {
                BreakLinkAlrilixDataSetEvents();

                //eseguo la queryByKeys del BusinessObject remoto
                InfoDivisa divisa;
                res = RemoteObject.QueryByKeys(tableAlias, key, out divisa, ConnectionInstance, InfoSystemInstance, ref warningToIgnore, specializer);

                LinkAlrilixDataSetEvents();
                DocumentInfoDivisa = divisa;
            }
            else
            {
                if (usedServer == ServerModes.WebService)
                {
                    BreakLinkAlrilixDataSetEvents();

                    //eseguo la queryByKeys del WebService 
                    res = CallWebServiceQueryByKeys(tableAlias, key, ref warningToIgnore);

                    LinkAlrilixDataSetEvents();
                }
                else
                {
                    //eseguo la queryByKeys interna
                    res = QueryByKeysInternal(tableAlias, key, ref warningToIgnore);
                }
            }

            return res;
        }

        /// <summary>
        /// Funzione che fa la query per chiave decidendo se usare il servizio o meno
        /// </summary>
        protected virtual IBaseElementItemRow QueryByKeysWithRemoteControl(String tableAlias, BaseBusinessKey key)
        {
            IBaseElementItemRow res = null;
            //chiedo al dispacher quale server internal o esterno utilizzare
            ServerModes usedServer = Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
            if (usedServer != ServerModes.RemoteDB && usedServer != ServerModes.WebService)
            {
                //eseguo la queryByKeys interna
                res = QueryByKeysInternal(tableAlias, key);
            }

            return res;
        }

        /// <summary>
        /// This function is not DISPATCHABLE.
        /// The method execute the query by keys.
        /// </summary>
        /// <param name="tableAlias">Tabella da leggere</param>
        /// <param name="key">Valore da cercare</param>
        /// <param name="divisa">Parametri valuta restituiti dall'oggetto</param>
        /// <param name="connectionID">Connessione dal documento chiamante</param>
        /// <param name="infoSystem">InfoSystem dal documento chiamante</param>
        /// <param name="warningToIgnore">Lista dei warnig to ignore passata dal doc chiamante</param>
        /// <returns>La riga di documento ricercata</returns>
        [WebMethod(MessageName = "QueryByKeys")]
        public AlrilixDataRow QueryByKeys(String tableAlias, BaseBusinessKey key, out InfoDivisa divisa, BaseConnectionID connectionID, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, BaseSpecializer specializer)
        {
            Connection connection = new Connection(connectionID);
            return QueryByKeys(tableAlias, key, out divisa, connection, infoSystem, ref warningToIgnore, specializer);
        }

        /// <summary>
        /// This function is not DISPATCHABLE.
        /// The method execute the query by keys.
        /// </summary>
        /// <param name="tableAlias">Tabella da leggere</param>
        /// <param name="key">Valore da cercare</param>
        /// <param name="divisa">Parametri valuta restituiti dall'oggetto</param>
        /// <param name="connection">Connessione dal documento chiamante</param>
        /// <param name="infoSystem">InfoSystem dal documento chiamante</param>
        /// <param name="warningToIgnore">Lista dei warnig to ignore passata dal doc chiamante</param>
        /// <returns>La riga di documento ricercata</returns>
        public AlrilixDataRow QueryByKeys(String tableAlias, BaseBusinessKey key, out InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, BaseSpecializer specializer)
        {
            AlrilixDataRow erg;
            BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> tempBusiness;

            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;
                tempBusiness = CreateBusinessInstance(connection, infoSystem);

                //Disattivo i vecchi parametri di valdiazione automatica di riga e campo
                tempBusiness.AutoValidateRow = false;
                tempBusiness.AutoValidateField = false;
                tempBusiness.AutoDecodField = false;
                tempBusiness.Specializer = specializer;

                erg = tempBusiness.QueryByKeys(tableAlias, key, ref warningToIgnore);
                divisa = tempBusiness.DocumentInfoDivisa;
                ResetWarningMessageLogList();
            }
            return erg;
        }

        /// <summary>
        /// Method that call a query by key on a Web Service; do nothing if not implemented
        /// </summary>
        protected virtual AlrilixDataRow CallWebServiceQueryByKeys(String tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            return null;
        }

        /// <summary>
        /// Rimuove l'istanza del layer ed effettua il chiude la connessione
        /// </summary>
        public void Dispose()
        {
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Rilascia il dataset del documento (disposing) e segna l'oggetto come rilasciato.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.isDisposed)
            {
                return;
            }
            if (disposing && this.documentAlrilixDataSet != null)
            {
                BreakLinkAlrilixDataSetEvents();
                this.documentAlrilixDataSet.Dispose();
                this.documentAlrilixDataSet = null;
            }
            this.isDisposed = true;
        }

        /// <summary>
        /// Distruttore della classe
        /// </summary>
        ~BusinessObject()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// Must exist for external business method
        /// </summary>
        public BaseBusinessKey MustExistExternalsBusiness(IExternalTableDescriptorView exT, SelectLockType lockType, Connection connectionInstance, InfoSystem infoSystem, GenericTransaction transactionInstance, DataRow[] rows)
        {
            return businessObjectDataLayerInstance.ExistObject(exT, lockType, connectionInstance, infoSystem, transactionInstance, rows);
        }

        /// <summary>
        /// Custom DocumentChangeEventArgs, with specific object dataset
        /// </summary>
        public sealed class DocumentChangeEventArgs : DocumentChangeEventArgsBase
        {
            /// <summary>
            /// Default constructor
            /// </summary>
            public DocumentChangeEventArgs(TDataSet oldAlrilixDataSet, TDataSet newAlrilixDataSet) : base(oldAlrilixDataSet, newAlrilixDataSet)
            { }

            /// <summary>
            /// Old AlrilixDataset property
            /// </summary>
            [Browsable(false)]
            [Bindable(false)]
            public TDataSet OldDataSet { get { return (TDataSet)Old; } }

            /// <summary>
            /// New AlrilixDataset property
            /// </summary>
            [Browsable(false)]
            [Bindable(false)]
            public TDataSet NewDataSet { get { return (TDataSet)New; } }
        }

        private delegate void AddMasterNewRowHandler(Object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet);

    }
}
