using System;
using System.Collections.Generic;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Descrive una Decodifica applicata su un campo
    /// </summary>
    [Serializable]
    public class DecodDescriptor
    {
        private IExternalTableDescriptorView externalTable;
        private CorrelatedFieldsList correlatedFields;

        /// <summary>
        /// Inizializza una nuova istanza del tipo
        /// </summary>
        /// <param name="externalTable">tabella di decodifica</param>
        /// <param name="correlatedFields">campi di corelazione</param>
        public DecodDescriptor(IExternalTableDescriptorView externalTable, CorrelatedFieldsList correlatedFields)
        {
            this.externalTable = externalTable;
            this.correlatedFields = correlatedFields;
        }

        /// <summary>
        /// Restituisce la tabella di decodifica
        /// </summary>
        public IExternalTableDescriptorView ExternalTable
        {
            get { return externalTable; }
        }

        /// <summary>
        /// Restituisce la lista dei campi di correlazione
        /// </summary>
        public CorrelatedFieldsList CorrelatedFields
        {
            get { return correlatedFields; }
        }
    }

    /// <summary>
    /// Rapprenseta la lista dei campi le cui chiavi essere usate per ’effettuazione della decodifica
    /// </summary>
    [Serializable]
    public class CorrelatedFieldsList : System.Collections.Generic.IEnumerable<string>
    {
        /// <summary>
        /// Maps each correlated field alias to its key name, so aliases must be unique.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> data;
        private string lastAlias;
        /// <summary>
        /// Inizializza una nuova istanza del tipo 
        /// </summary>
        /// <remarks>Si ha la necessità di pasare un'array anzichè il dizionario come parametro perche' è solo possibile
        ///  passare un oggetto <see cref="Attribute"/> di tipo costante</remarks>
        /// <param name="aliasList">Lista degli alias dei campi di correlazione</param>
        /// <param name="keyNameList">Lista dei KeyName dei campi di correlazione</param>
        public CorrelatedFieldsList(string[] aliasList, string[] keyNameList)
        {
            data = new Dictionary<string, string>();
            // The two arrays are paired by index. A shorter keyNameList throws
            // IndexOutOfRangeException, extra key names are ignored, and a repeated alias makes
            // Add throw ArgumentException.
            for (int i = 0; i < aliasList.Length; i++)
            {
                data.Add(aliasList[i], keyNameList[i]);
            }
            // Taken from the array, not from dictionary order. An empty aliasList throws
            // IndexOutOfRangeException here.
            lastAlias = aliasList[aliasList.Length - 1];
        }

        /// <summary>
        /// Restituisce il campo correlato con l'alias della decodifica 
        /// </summary>
        /// <param name="alias">Il valore rappresenta l'alias del campo che ha la decodifica</param>
        /// <returns>Restituisce l'alias che identifica il campo la cui chiave e' correlata con alias del campo che ha la corretta decodifica</returns>
        public string this[string alias]
        {
            // An alias not in the list throws KeyNotFoundException, so check ContainAlias first
            // when unsure.
            get { return data[alias]; }
            set { }
        }
        
        /// <summary>
        /// Restituisce il numero di campi nella lista
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            return data.Keys.Count;
        }

        /// <summary>
        /// Restituisce se il campo passato come parametro e' l'ultimo campo di decodifica per cui restituire <see  cref="LastFieldAlias"/>
        /// </summary>
        /// <param name="alias">alias del campo</param>
        /// <returns>se il campo passato come parametro e' l'ultimo campo di decodifica</returns>
        public bool IsLast(string alias)
        {
            // Ordinal, case-sensitive comparison. A null alias returns false.
            return lastAlias.Equals(alias);
        }

        /// <summary>
        /// Restituisce l'alias dell' ultimo campo di decodifica
        /// </summary>
        public string LastFieldAlias
        {
            get { return lastAlias; }
        }
        /// <summary>
        /// Restituisce se il campo è stato decodificato
        /// </summary>
        /// <param name="alias">alias del campo</param>
        /// <returns>calcola se il campo e' stato decodificato</returns>
        public bool ContainAlias(string alias)
        {
            return data.ContainsKey(alias);
        }

        public IEnumerator<string> GetEnumerator()
        {
            // Yields aliases only, never key names. Dictionary order is not guaranteed to match
            // the order passed to the constructor.
            return data.Keys.GetEnumerator();
        }

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return data.Keys.GetEnumerator();
        }

        #endregion
    }

}
