using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Fornisce i membri di base per la serializzazione di MenuTree e i suoi componenti.
    /// </summary>
    public interface IMenuSerializator
    {
        /// <summary>
        /// Associa un determinato menu ad un utente.
        /// </summary>
        /// <param name="menuIdentity">Menu</param>
        /// <param name="code">Utente</param>
        void AssociateMenuToUser(Guid menuIdentity, object code);
        /// <summary>
        /// Associa un determinato menu ad un'azienda.
        /// </summary>
        /// <param name="menuIdentity">Menu</param>
        /// <param name="code">Azienda</param>
        void AssociateMenuToCompany(Guid menuIdentity, string code);
        /// <summary>
        /// Associa un determinato menu ad un'applicazione.
        /// </summary>
        /// <param name="menuIdentity">Menu</param>
        /// <param name="code">Applicazione</param>
        void AssociateMenuToApplication(Guid menuIdentity, string code);

        /// <summary>
        /// Restituisce l'elenco di identificativi dei menu associati ad un determinato utente.
        /// </summary>
        /// <param name="code">Utente</param>
        /// <returns></returns>
        List<Guid> GetAssociatedMenuToUser(object code);
        /// <summary>
        /// Restituisce l'elenco di identificativi dei menu associati ad una determinata azienda.
        /// </summary>
        /// <param name="code">Azienda</param>
        /// <returns></returns>
        List<Guid> GetAssociatedMenuToCompany(string code);
        /// <summary>
        /// Restituisce l'elenco di identificativi dei menu associati ad una determinata applicazione.
        /// </summary>
        /// <param name="code">Applicazione</param>
        /// <returns></returns>
        List<Guid> GetAssociatedMenuToApplication(string code);

        /// <summary>
        /// Rimuove l'associazione di un menu per utente, azienda e applicazione.
        /// </summary>
        /// <param name="menuIdentity">Menu</param>
        void DissociateMenu(Guid menuIdentity);

        /// <summary>
        /// Solo per TEST
        /// Richiede a AlrilixBusiness di salvare un foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void SerializeLeaf(MenuLeafDictionaryElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void SerializeTab(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void SerializeTabRic(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un determinato radice di menu.
        /// </summary>
        /// <param name="value">Radice</param>
        void SerializeNode(MenuNode value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un determinato radice di menu.
        /// </summary>
        /// <param name="value">Radice</param>
        void SerializeNodeRic(MenuNode value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un determinato menu.
        /// </summary>
        /// <param name="value">Menu</param>
        void SerializeMenu(MenuTree value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un determinato menu.
        /// </summary>
        /// <param name="value">Menu</param>
        void SerializeMenuRic(MenuTree value);

        /// <summary>
        /// Richiede a AlrilixBusiness una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Identificativo unico della foglia</param>
        /// <returns>Foglia</returns>
        MenuLeafDictionaryElement DeserializeLeaf(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness una determinato contenitore di foglie (tab).
        /// </summary>
        /// <param name="value">Identificativo unico del tab</param>
        /// <returns>Tab</returns>
        MenuTab DeserializeTab(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness una determinato riferimento ad un contenitore di foglie (tab).
        /// </summary>
        /// <param name="value">Identificativo unico del tab</param>
        /// <returns></returns>
        MenuTab DeserializeTabRic(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness un determinato radice di albero.
        /// </summary>
        /// <param name="value">Identificativo unico del radice</param>
        /// <returns>Radice</returns>
        MenuNode DeserializeNode(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness un determinato radice di albero con TabPage.
        /// </summary>
        /// <param name="value">Identificativo unico del radice</param>
        /// <returns>Radice</returns>
        MenuNode DeserializeNodeWithTab(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness un determinato radice di albero con riferimenti.
        /// </summary>
        /// <param name="value">Identificativo unico del radice</param>
        /// <returns>Radice</returns>
        MenuNode DeserializeNodeRic(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness un determinato menu.
        /// </summary>
        /// <param name="value">Identificativo unico del menu</param>
        /// <returns>Menu</returns>
        MenuTree DeserializeMenu(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness un determinato menu con riferimenti.
        /// </summary>
        /// <param name="value">Identificativo unico del menu</param>
        /// <returns>Menu</returns>
        MenuTree DeserializeMenuRic(Guid value);

        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void RemoveLeaf(MenuLeafDictionaryElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void RemoveTab(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void RemoveTabRic(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinata radice di menu.
        /// </summary>
        /// <param name="value">Node</param>
        void RemoveNode(MenuNode value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinata radice di menu.
        /// </summary>
        /// <param name="value">Node</param>
        void RemoveNodeRic(MenuNode value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinato menu.
        /// </summary>
        /// <param name="value">Menu</param>
        void RemoveMenu(MenuTree value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinato menu.
        /// </summary>
        /// <param name="value">Menu</param>
        void RemoveMenuRic(MenuTree value);

        /// <summary>
        /// Richiede a AlrilixBusiness di nascondere una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void HideLeaf(MenuLeafDictionaryElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness di nascondere una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void HideTab(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di nascondere un determinata radice di menu.
        /// </summary>
        /// <param name="value">Node</param>
        void HideNode(MenuNode value);

        /// <summary>
        /// Richiede a AlrilixBusiness di mostrare una determinata foglia di menu.
        /// </summary>
        /// <param name="value">Foglia</param>
        void ShowLeaf(MenuLeafDictionaryElement value);
        /// <summary>
        /// Richiede a AlrilixBusiness di mostrare una determinata scheda.
        /// </summary>
        /// <param name="value">Scheda</param>
        void ShowTab(MenuTab value);
        /// <summary>
        /// Richiede a AlrilixBusiness di mostrare un determinata radice di menu.
        /// </summary>
        /// <param name="value">Node</param>
        void ShowNode(MenuNode value);
    }
}
