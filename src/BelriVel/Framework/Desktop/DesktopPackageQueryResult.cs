using System;
using System.Collections.Generic;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// One query result. The columns and total count are fixed at construction, and rows are built
    /// only when first requested.
    /// </summary>
    internal class DesktopPackageQueryResult: MarshalByRefObject, IPortableQueryResult
    {
        /// <summary>Inizializza una nuova istanza di <see cref="DesktopPackageQueryResult"/> molto generica</summary>
        /// <param name="actualParent">Query che ha generato il risultato</param>
        /// <param name="columns">Descrizione delle colonne da mostrare nel risultato</param>
        /// <param name="actualResultSet">Insieme dei risultati corrente</param>
        public DesktopPackageQueryResult(DesktopPackageQuery actualParent, IEnumerable<PortableResultColumn> columns, QueryResultSet actualResultSet)
        {
            Parent = actualParent;
            Columns = columns;
            queryResult = actualResultSet;
            // TotalResults is copied once, so later changes on the parent are not reflected here.
            TotalResults = actualParent.TotalResults;
            // Rows are built on the first read of QueryResultIterator, and the same list is
            // returned after that.
            resultIterator = new Lazy<List<PortableResultFieldCollection>>(CreateResultIterator);
        }

        public IEnumerable<PortableResultColumn> Columns { get; private set; }

        public string Description
        {
            get {return string.Empty;}
        }

        public string ExecutionContext
        {
            get {return string.Empty ;}
        }

        /// <summary>Recupera l'iteratore corrente di risultati</summary>
        public IEnumerable<PortableResultFieldCollection> QueryResultIterator
        {
            get { return resultIterator.Value; }
        }

        public IPortableQuery Parent { get; private set; }

        public int TotalResults { get; private set; }

        private QueryResultSet queryResult;
        /// <summary>Iteratore dei risultati prodotti dalla query</summary>
        /// <remarks>Gli oggetti sono del tipo <see cref="PortableResultFieldCollection"/></remarks>
        private Lazy<List<PortableResultFieldCollection>> resultIterator;
        /// <summary>Crea l'iteratore dei risultati</summary>
        /// <returns>Una <see cref="List{T}"/> di <see cref="PortableResultFieldCollection"/> contenente i raw data della query o una lista vuota.</returns>
        public List<PortableResultFieldCollection> CreateResultIterator()
        {
            List<PortableResultFieldCollection> result = new List<PortableResultFieldCollection>();
            // A null result set yields an empty list, never null.
            if (queryResult != null)
            {
                foreach (QueryResultRow r in queryResult)
                {
                    PortableResultFieldCollection oRow = new PortableResultFieldCollection();
                    // SOLO LE COLONNE CHIESTE DALLO SHOW nella query
                    foreach (PortableResultColumn column in Columns)
                    {
                        // column.Position indexes the row's Elements, so only the requested
                        // columns are copied, in Columns order. A position out of range throws
                        // before the row is added.
                        object realValue = r.Elements[column.Position].Value;
                        PortableResultField field = new PortableResultField(column , realValue);
                        oRow.Add(field);
                    }
                    // E solo dopo essersi assicurati che tutto o.k. aggiungi la riga ai risultati
                    result.Add(oRow);
                }
            }
            return result;
        }
    }
}
