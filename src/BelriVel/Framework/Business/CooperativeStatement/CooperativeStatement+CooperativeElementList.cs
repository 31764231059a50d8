using System.Collections;
using System.Collections.Generic;

namespace BelriVel.Framework.Business.CooperativeStatement
{
    /// <summary>
    /// Classe base per le collection dei nodi (dettagli o extends) contenuti in un nodo del CooperativeStatement.
    /// </summary>
    public abstract class CooperativeElementList : System.Collections.IEnumerable
    {
        #region PROPRIETA'
        /// <summary>
        /// Enumeratore utilizzato per lo scorrimento degli elementi di dettaglio contenuti nel nodo.
        /// </summary>
        /// <returns>Restituisce un enumeratore nella forma di CooperativeNodeBase.</returns>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The list keeps insertion order, so nodes are enumerated in the order they were
            // added.
            return this.nodesList.GetEnumerator();
        }
        #endregion

        #region INTERNAL

        /// <summary>
        /// Both collections are cleared together so that lookup by alias and lookup by index stay
        /// consistent.
        /// </summary>
        internal void Clear()
        {
            this.nodesDictionary.Clear();
            this.nodesList.Clear();
        }

        /// <summary>
        /// Verifica la presenza del dettaglio identificato dal nome in input.
        /// </summary>
        /// <param name="alias">Un valore di tipo <c>string</c> rappresentante il nome dell'elemento da verifica.</param>
        /// <returns>Restituisce un valore di tipo <c>bool</c> che indica la presenza o meno dell'elemento di dettaglio all'interno dell'elemento corrente.</returns>
        public bool Contains(string alias)
        {
            return this.nodesDictionary.ContainsKey(alias);
        }

        protected internal void Add(string alias, CooperativeNodeBase node)
        {
            // The dictionary is written first, so a duplicate or null alias throws before the list
            // changes and the two collections never diverge.
            this.nodesDictionary.Add(alias, node);
            this.nodesList.Add(node);
        }

        protected internal static string GetUniqueAlias(string parentAlias, string elementAlias, int index)
        {
            // Index 0, or any negative index, adds no number. Parent "A", element "D", index 2
            // gives "A_D2"; an empty parent alias gives "D2" with no underscore.
            return string.Format("{0}{1}{2}{3}", parentAlias, string.IsNullOrEmpty(parentAlias) ? string.Empty : "_", elementAlias, index > 0 ? index.ToString() : string.Empty);
        }


        /// <summary>
        /// Restituisce il nodo padre
        /// </summary>
        public CooperativeNodeBase Parent
        {
            get { return parent; }
            internal set { parent = value; }
        }

        #endregion

        #region COSTRUTTORE

        protected CooperativeElementList(CooperativeNodeBase parent): base()
        {
            this.nodesDictionary = new Dictionary<string, CooperativeNodeBase>();
            this.nodesList = new List<CooperativeNodeBase>();
            this.parent = parent;
        }

        #endregion

        #region PROPRIETA'

        /// <summary>
        /// Restituisce l'elemento di dettaglio o extends attraverso il nome.
        /// </summary>
        /// <param name="alias">Una stringa rappresentante il nome dell'elemento da restituire.</param>
        public CooperativeNodeBase this[string alias]
        {
            // An alias that is not present throws KeyNotFoundException instead of returning null.
            get { return this.nodesDictionary[alias]; }
        }

        /// <summary>
        /// Restituisce l'elemento di dettaglio corrispondente all'indice in input.
        /// </summary>
        /// <param name="index">Un intero rappresentante l'indice dell'elemento da restituire.</param>
        public CooperativeNodeBase this[int index]
        {
            // Positions follow insertion order; an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException.
            get { return this.nodesList[index]; }
        }

        /// <summary>
        /// Restituisce un intero rappresentante il numero di dettagli contenuti nel nodo.
        /// </summary>
        public int Count
        {
            get { return this.nodesList.Count; }
        }
        #endregion

        internal const string DetailAlias = "D";
        internal const string ExternalAlias = "E";

        /// <summary>
        /// The same nodes are held twice: the dictionary for lookup by table alias, the list for
        /// order and positional access.
        /// </summary>
        private readonly Dictionary<string, CooperativeNodeBase> nodesDictionary;
        private readonly List<CooperativeNodeBase> nodesList;
        private CooperativeNodeBase parent;
    }
}
