/*
 * Gives clients the list of queries in the shared session and opens a DesktopPackageQuery for a
 * chosen id. Only leaf descriptors whose LeafType is "Query" are exposed, both when listing and
 * when looking one up. Failures come back as QueryNotFoundException or ListQueriesException,
 * tagged with the session's application code name. The one exception that passes through unchanged
 * is AccessFailedException during listing. The result editor is created on first use and then
 * reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Desktop.PackageInterface.Exceptions;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// Intermediario per la gestione delle operazioni di individuazione delle query e di apertura di istanze di <see cref="IPortablePagedQuerySortable"/>
    /// </summary>
    [Export(typeof(IPortablePagedQuerySortableProvider)),PartCreationPolicy(CreationPolicy.Shared)]
    public abstract class DesktopPackageQueryProvider : MarshalByRefObject, IPortablePagedQuerySortableProvider
    {
        /// <summary>
        /// Holds the editor once EditorQueryResults has created it; it stays null until then.
        /// </summary>
        private IPortableEditorQueryResult editorQueryResults;
        
        [Import]
        public SessionFarm ApplicationSession { get; private set; }

        /// <see cref="IPortableQueryProvider.FindQuery"/>
        public IPortablePagedQuerySortable FindQuery(string queryId)
        {
            try
            {
                LeafDescriptor leafDescriptor = ApplicationSession.FindById(queryId);
                // A missing descriptor and a descriptor of another leaf type both fall through to
                // the not-found exception.
                if (leafDescriptor != null && leafDescriptor.LeafType == "Query")
                {
                    return new DesktopPackageQuery(leafDescriptor, ApplicationSession);
                }
                QueryNotFoundException qnfEx =
                    new QueryNotFoundException(
                        String.Format("Query con ID[{0}] non trovata nell'elenco delle Query disponibili", queryId))
                    {
                        ApplicationCodename = ApplicationSession.ApplicationCodeName
                    };
                // This throw is inside the try, so the catch below receives it and throws a new
                // QueryNotFoundException with this one as the inner exception.
                throw qnfEx;
            }
            catch (Exception ex)
            {
                // Any error from FindById or from the DesktopPackageQuery constructor also ends up
                // here as a not-found error, with the original error kept as the inner exception.
                QueryNotFoundException qnfEx =
                    new QueryNotFoundException(
                        String.Format("Query con ID[{0}] non trovata nell'elenco delle Query disponibili", queryId), ex)
                    {
                        ApplicationCodename = ApplicationSession.ApplicationCodeName
                    };
                throw qnfEx;
            }
        }

        ///<see cref="IPortableQueryProvider.ListQueries"/>
        public IEnumerable<PortableQueryDescription> ListQueries()
        {
            return BuildQueryList();
        }

        /// <summary>
        /// Editor delle query (richiamato automaticamente da <see cref="DesktopPackageQuery"/>)
        /// </summary>
        public IPortableEditorQueryResult EditorQueryResults {
            // The first read creates the editor and stores it, and later reads return that same
            // instance.
            get { return this.editorQueryResults ?? (this.editorQueryResults = new DesktopPackageQueryResultEditor()); }
        }

        #region Private Services
        /// <summary>Costruisce la lista delle query disponibili</summary>
        private IEnumerable<PortableQueryDescription> BuildQueryList()
        {
            List<PortableQueryDescription> returnValue = new List<PortableQueryDescription>();
            try
            {
                // Queries are added group by group in the order Groups yields them, and each one
                // records the group it came from.
                foreach (string group in ApplicationSession.ProcessableLeafCollectionList.Groups)
                {
                    foreach (LeafDescriptor descriptor in ApplicationSession.ProcessableLeafCollectionList[group].Where(d => d.LeafType == "Query"))
                    {
                        returnValue.Add(new PortableQueryDescription(descriptor.Id)
                                         {
                                             Description = descriptor.Description,
                                             Group = group
                                         });
                    }
                }
            }
            catch (AccessFailedException)
            {
              // l'eccezione di accesso (ad es. sessione scaduta) viene rilanciata senza essere incapsulata
              throw;
            }
            catch (Exception ex)
            {
                // Every other failure while reading the collection is wrapped, so callers see a
                // single exception type.
                ListQueriesException llEx =
                    new ListQueriesException("Impossibile recuperare la lista delle Query disponibili", ex)
                    {
                        ApplicationCodename = ApplicationSession.ApplicationCodeName
                    };
                throw llEx;
            }
            // This check sits outside the try, so an empty result is thrown as-is rather than
            // being wrapped by the catch above.
            if (returnValue.Count == 0)
            {
                ListQueriesException ex = new ListQueriesException("Nessuna Query disponibile recuperata")
                                          {
                                              ApplicationCodename = ApplicationSession.ApplicationCodeName
                                          };
                throw ex;
            }
            return returnValue;
        }
        #endregion

        #region Suggerimento in http://msdn.microsoft.com/en-us/library/bb385996.aspx#Y8955
        /// <summary>Metodo richiesto affinché il framework .Net gestisca correttamente la lunga vita dell'oggetto, senza pertanto fare il dispose in automatico.</summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
        #endregion
    }
}
