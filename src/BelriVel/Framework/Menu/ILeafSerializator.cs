using System;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Fornisce i membri di base per la serializzazione di MenuLeafElement.
    /// </summary>
    public interface ILeafSerializator
    {
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void SerializeLeaf(MenuLeafElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Identificativo unico della foglia</param>
        /// <returns>Foglia</returns>
        MenuLeafElement DeserializeLeaf(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness di rimuovere una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void RemoveLeaf(MenuLeafElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness una finestra con il riepilogo di tutte le foglie di menu
        /// contenute nel DB.
        /// </summary>
        /// <returns>DB-Memory table contenente il riepilogo di tutte le foglie</returns>
        AlrilixDataTable GetLeafList(string applicationCode, string businessname);
        /// <summary>
        /// Richiede a AlrilixBusiness una finestra con il riepilogo di tutte le foglie di menu
        /// contenute nel DB.
        /// </summary>
        /// <returns>DB-Memory table contenente il riepilogo di tutte le foglie</returns>
        AlrilixDataTable GetLeafList(string applicationCode);
        /// <summary>
        /// Richiede a AlrilixBusiness una finestra con il riepilogo di tutte le foglie di menu
        /// contenute nel DB.
        /// </summary>
        /// <returns>DB-Memory table contenente il riepilogo di tutte le foglie</returns>
        AlrilixDataTable GetLeafList();
        /// <summary>
        /// Restituisce le foglie sotto forma di dizionario identità/nome.
        /// </summary>
        /// <param name="applicationCode">applicazione</param>
        /// <param name="businessname">business</param>
        /// <param name="language">lingua</param>
        /// <returns>Identità/nome</returns>
        Dictionary<Guid, string> GetLeafDictionary(string applicationCode, string businessname, int language);

        /// <summary>
        /// Controlla se la descrizione è già presente nel db e segnala anche l'eventualità
        /// che debba ignorare dei codici.
        /// </summary>
        /// <param name="description">Descrizione</param>
        /// <param name="ignoredCode">Codice leaf da ignorare</param>
        /// <returns>True se la descrizione è presente</returns>
        bool DescriptionIsPresent(LocalizedString description, Guid ignoredCode);
    }
}
