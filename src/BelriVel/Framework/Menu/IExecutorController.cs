using System;
using System.Data;
using System.Collections.Generic;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Controller per eccecuzione di query.
    /// </summary>
    public interface IExecutorController
    {
        /// <summary>
        /// Identificativo univoco che consente la stampa di informazioni quali il risultato della query corrente o la query anche sulla console.
        /// </summary>
        string Identity { get; }

        /// <summary>
        /// Id della query in esecuzione
        /// </summary>
        Guid QueryId { get; }
        /// <summary>
        /// La query eseguita
        /// </summary>
        ExecutableQuery Query { get; }
        /// <summary>
        /// Campi informativi restituiti dalla query
        /// </summary>
        QueryResultInfoFields InfoFields { get; }
        /// <summary>
        /// Chiave primaria dei dati restituiti dalla query
        /// </summary>
        Dictionary<int, DataRow> Data { get; }
        /// <summary>
        /// Numero di riippa correntemente selezionata
        /// </summary>
        int Position { get; }

        /// <summary>
        /// Tells whether Position refers to a usable row; check it before relying on Position.
        /// </summary>
        bool IsValidPosition { get; }
        /// <summary>
        /// Riesegui la query corrente
        /// </summary>
        void Requery();
        /// <summary>
        /// Esegui la query
        /// </summary>
        void Execute();
        /// <summary>
        /// Pulisci i dati restituiti
        /// </summary>
        void Clear();
        /// <summary>
        /// Pulisci tutto, compresa la query restituita
        /// </summary>
        void Close();
        /// <summary>
        /// Interrompi l'esecuzione della query
        /// </summary>
        void Interrupt();
        /// <summary>
        /// Inizializzazione effettuata da menu
        /// </summary>
        /// <param name="queryId">Id della query</param>
        void Inizialize(Guid queryId);
        /// <summary>
        /// Inizializzazione effettuata da query grafica
        /// </summary>
        /// <param name="query">Definizione della query elaborata</param>
        void Inizialize(Query query);
        /// <summary>
        /// Inzializzazione per esecuzione query
        /// </summary>
        /// <param name="query">Query da elaborare</param>
        void Inizialize(ExecutableQuery query);
        /// <summary>
        /// Evento che segnala la distruzione dell'istanza attuale
        /// </summary>
        event EventHandler Disposed;
    }
}
