using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Desktop.PackageInterface.Exceptions;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Desktop
{
    internal class DesktopPackageQuery : MarshalByRefObject,  IPortablePagedQuerySortable, IDisposable
    {
        /// <summary>
        /// Query da cui ci apprestiamo a iniziare l'elaborazione dei dati
        /// </summary>
        private readonly Query query;
        /// <summary>
        /// Descrizione dei campi del risultato dell'ultima esecuzione
        /// </summary>
        /// <remarks>
        /// Questa proprietà è settata nelle operazioni di <see cref="Execute()"/>
        /// </remarks>
        private QueryResultInfoFields InfoFields { get; set; }
        /// <summary>
        /// Lazy initializers delle proprietà
        /// </summary>
        private readonly Lazy<ExecutableQuery> executableQuery;
        private readonly Lazy<List<PortableParameter>> parameters;
        private readonly PortableSortColumnCollection sortColumns = new PortableSortColumnCollection();

        /// <summary>Inizializza una nuova istanza di <see cref="DesktopPackageQuery"/> per la Query identificata da <paramref name="leafDescriptor"/></summary>
        public DesktopPackageQuery(LeafDescriptor leafDescriptor, SessionFarm sessionFarm)
        {
            ApplicationSession = sessionFarm;
            TotalResults = -1;
            QueryDescriptor = leafDescriptor.PortableQueryDescription;
            executableQuery = new Lazy<ExecutableQuery>(CreateExecutableQuery, false);
            parameters = new Lazy<List<PortableParameter>>(CreateListParameters, false);
            query = (Query) leafDescriptor.Leaf.Leaf;
        }
        public SessionFarm ApplicationSession { get; private set; }

        /// <summary>
        /// Ritorna il numero totale di risultati disponibili per la Query
        /// </summary>
        public int TotalResults { get; private set;}

        /// <summary>
        /// <see cref="ExecutableQuery"/> ottenuta da <see cref="query"/>
        /// </summary>
        private ExecutableQuery ExecutableQuery { get { return executableQuery.Value; } }

        /// <summary>
        /// Descrizione portabile della <see cref="query"/>
        /// </summary>
        public PortableQueryDescription QueryDescriptor { get; private set;}

        /// <summary>
        /// Ritorna il risultato della query se e solo se i parametri di esecuzione sono corretti.
        /// </summary>
        /// <exception cref="QueryExecutionException">
        /// Se i parametri per la Prepare non sono completi e corretti
        /// </exception>
        /// <exception cref="Exception">
        /// Errori generici segnalati dal framework
        /// </exception>
        public IPortableQueryResult Execute()
        {
            try
            {
                if (InfoFields != null && SortColumns.Count > 0)
                {
                    ExecutableQuery.Query.OrderByElementList.Clear();
                    foreach (var portableSortColumn in SortColumns)
                    {
                        ExecutableQuery.Query.AddOrderByElement(
                            new OrderByBusinessElement(InfoFields[portableSortColumn.ColumnName].Element,
                                portableSortColumn.Direction == SortDirection.Asc
                                    ? SqlDom.OrderTypes.Asc
                                    : SqlDom.OrderTypes.Desc));
                    }
                }
                foreach (QueryParameter param in ExecutableQuery.QueryParameters)
                {
                    param.Value = Parameters.First(a => a.ParameterName == param.IdParameter).Value;
                }
                object[] parameterValues = ExecutableQuery.QueryParameters.Cast<QueryParameter>().Select(p => p.Value).ToArray();
                if (TotalResults < 0 || countedParameterValues == null || !parameterValues.SequenceEqual(countedParameterValues))
                {
                    using (var queryExecutor = new QueryExecutor(QueryHelper.GetQueryToExecute(ExecutableQuery.QueryParameters, ExecutableQuery), ApplicationSession.ConnectionInstance, ApplicationSession.InfoSystemInstance))
                    {
                        TotalResults = queryExecutor.Count();
                    }
                    countedParameterValues = parameterValues;
                }
                ExecutableQuery.Query.FinalizeDeserialization(ApplicationSession.ConnectionInstance, ApplicationSession.InfoSystemInstance);
                using (var queryExecutor = new QueryExecutor(QueryHelper.GetQueryToExecute(ExecutableQuery.QueryParameters, ExecutableQuery), ApplicationSession.ConnectionInstance, ApplicationSession.InfoSystemInstance))
                {
                    queryExecutor.SkipRows(StartIndex);
                    QueryResultSet resultSet = queryExecutor.ReadNextRows(PageSize);
                    InfoFields = resultSet.InfoFields;
                    if (portableResultColumns == null)
                    {
                        portableResultColumns = new List<PortableResultColumn>();
                        for (int i = 0; i < InfoFields.Elements.Count; i++)
                        {
                            QueryResultInfoField infoField = InfoFields.Elements[i];
                            PortableResultColumn portableResultField = new PortableResultColumn(infoField.Key, AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(infoField.Element.FieldType))
                                                                       {
                                                                           Caption = infoField.Element.Description,
                                                                           Position = i,
                                                                           Hidden = infoField.IsHidden
                                                                       };
                            portableResultColumns.Add(portableResultField);
                        }
                    }

                    return new DesktopPackageQueryResult(this, portableResultColumns, resultSet);
                }
            }
            catch (Exception ex)
            {
                var msg = String.Format("Impossibile recuperare il risultato della Query {0} - ID[{1}]", QueryDescriptor.Description, QueryDescriptor.QueryId);
                throw CreateQueryExecutionException(msg, ex);
            }
        }

        /// <summary>
        /// <see cref="List{T}"/> di oggetti <see cref="PortableParameter"/> associate alla <see cref="Query"/>
        /// </summary>
        public IEnumerable<PortableParameter> Parameters
        {
            get { return parameters.Value; }
        }

        /// <summary>
        /// Numero di righe da caricare nei risultati
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Spiazzamento del primo valore da caricare nei risultati 
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// Crea una nuova <see cref="ExecutableQuery"/> a partire da <see cref="query"/>
        /// </summary>
        /// <exception cref="QueryExecutionException">Se la query non può essere preparata</exception>
        private ExecutableQuery CreateExecutableQuery()
        {
            try
            {
                return new ExecutableQuery(query);
            }
            catch (Exception ex)
            {
                throw CreateQueryExecutionException(
                    string.Format("Impossibile effettuare la Prepare della Query con ID[{0}]", QueryDescriptor.QueryId),
                    ex);
            }
        }

        /// <summary>
        /// Crea l'<see cref="List{T}"/> realmente popolata dei parametri
        /// </summary>
        /// <remarks>
        /// La lista viene ottenuta utilizzando la collezione di parametri della <see cref="ExecutableQuery"/>
        /// </remarks>
        private List<PortableParameter> CreateListParameters()
        {
            List<PortableParameter> portableParameters = new List<PortableParameter>();
            if (ExecutableQuery.QueryParameters != null)
            {
                ClauseCompareOperatorsTranslator translator = new ClauseCompareOperatorsTranslator();
                int i = 0;
                foreach (QueryParameter param in ExecutableQuery.QueryParameters)
                {
                    portableParameters.Add(new PortableParameter(param.IdParameter, AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(param.FieldType))
                                           {
                                               Label =
                                                   String.Format("[{0}] - {1} - {2}",
                                                                 param.Clause.LogicalOperator,
                                                                 param.Description,
                                                                 translator.GetEnumItemDescription(typeof(ClauseCompareOperators),
                                                                                                   (int)
                                                                                                   param.Clause.CompareOperator,
                                                                                                   ApplicationSession.InfoSystemInstance.WorkingCulture)),
                                               Order = i++
                                           });
                }
            }
            return portableParameters;
        }

        /// <summary>
        /// Crea una nuova eccezione di tipo <see cref="QueryExecutionException"/> specializzata per il presente oggetto
        /// </summary>
        /// <param name="msg">Messaggio che descrive l'errore</param>
        /// <param name="inner">Eccezione originaria da trasmettere al chiamante</param>
        private QueryExecutionException CreateQueryExecutionException(string msg, Exception inner)
        {
            QueryExecutionException ex = new QueryExecutionException(msg, inner)
                                                   {
                                                       ApplicationCodename = ApplicationSession.ApplicationCodeName,
                                                       QueryDescription = QueryDescriptor.Description
                                                   };
            return ex;
        }
        /// <summary>
        /// Editor della riga corrente della query
        /// </summary>
        /// <remarks>
        /// Si risolve nell'avvio di una userinterface se e solo se la <see cref="query"/> relativa ha una form di default associata.
        /// Il riferimento alla form avviata da questo metodo viene mantenuta da <see cref="defaultForm"/>
        /// </remarks>
        /// <param name="resultRow">Riga del risultato della query corrente</param>
        /// <exception cref="StartResultEditingException">
        /// Se <see cref="query"/> non ha un <see cref="QueryBuilder.Query.DefaultForm"/>
        /// </exception>
        /// <exception cref="Exception">
        /// Eccezioni del framework maneggiate e incapsulate dal metodo chiamante
        /// </exception>
        public void Edit(PortableResultFieldCollection resultRow)
        {
            if (String.IsNullOrEmpty(query.DefaultForm))
            {
                throw new StartResultEditingException(
                    String.Format("La query {0}  - ID[{1}] non ha nessuna user interface associata",
                                  QueryDescriptor.Description, QueryDescriptor.QueryId));
            }
            try
            {
                defaultForm = FormLauncher.CreateUI(query.DefaultForm, ApplicationSession.ConnectionInstance,
                                                    ApplicationSession.InfoSystemInstance);
                // 1 - Costruiti ed inizializzati gli oggetti necessari
                BusinessObjects.BaseBusinessKey readRequestKey = new BusinessObjects.BaseBusinessKey();
                foreach (var field in defaultForm.BusinessStateFullInstance.DefinitionEntity.MasterTable.KeyFieldList)
                {
                    var el = InfoFields.Elements.First(a =>  a.BusinessName.Equals(defaultForm.BusinessStateFullInstance.DefinitionEntity.BusinessName) && a.TableAlias.Equals(field.ParentTable.Alias) && a.FieldAlias.Equals(field.Alias)).Key;
                    readRequestKey[field.Alias] = resultRow[el].Value;
                }
                FormLauncher.ShowRead(defaultForm, readRequestKey);
                System.Windows.Forms.Form f = defaultForm as System.Windows.Forms.Form;
                if (f != null)
                {
                    FormLauncher.Activate(f);
                }
            }
            catch (Exception ex)
            {
                StartResultEditingException editingEx = new StartResultEditingException(
                    String.Format("Fallito avvio dell'edit del risultato della query {0} - ID[{1}] ", QueryDescriptor.Description , QueryDescriptor.QueryId), ex)
                {
                    ApplicationCodename = ApplicationCodename.eSigip,
                    QueryDescription = this.QueryDescriptor.Description
                };
                throw editingEx;
            }
        }

        public PortableSortColumnCollection SortColumns { get { return this.sortColumns; } }

        /// <summary>Informazioni necessarie ad instaurare il contesto di esecuzione delle query. Numeratore di istanze di <see cref="Connection"/></summary>
        public Connection ConnectionInstance
        {
            get
            {
                return ApplicationSession.ConnectionInstance;
            }
        }

        /// <summary>Informazioni necessarie ad instaurare il contesto di esecuzione delle query</summary>
        public InfoSystem InfoSystemInstance
        {
            get
            {
                return ApplicationSession.InfoSystemInstance;
            }
        }

        /// <summary>
        /// <see cref="IDisposable"/> implementation
        /// </summary>
        public void Dispose()
        { 
            if(!disposed)
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
        
        private bool disposed = false;
        private IUserInterface defaultForm;
        // colonne del risultato, calcolate alla prima esecuzione
        private List<PortableResultColumn> portableResultColumns;
        // valori dei parametri usati per il calcolo di TotalResults
        private object[] countedParameterValues;

        private void Dispose(bool disposing)
        {
            if (disposing && defaultForm != null)
            {
                defaultForm.Dispose();
            }
            defaultForm = null;
            disposed = true;
        }
    }
}
