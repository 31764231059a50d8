using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Saves, loads, removes and associates preferred groups and leaves through AlrilixBusiness.
    /// The shape is the same as IMenuSerializator, but for preferred items instead of menus.
    /// </summary>
    public interface IPreferredSerializator
    {
        /// <summary>
        /// Associa un determinato preferito ad un utente.
        /// </summary>
        /// <param name="preferredIdentity"></param>
        /// <param name="code"></param>
        void AssociatePreferredToUser(Guid preferredIdentity, object code);
        /// <summary>
        /// Associa un determinato preferito ad un'azienda.
        /// </summary>
        /// <param name="preferredIdentity"></param>
        /// <param name="code"></param>
        void AssociatePreferredToCompany(Guid preferredIdentity, string code);
        /// <summary>
        /// Associa un determinato preferito ad un'applicazione.
        /// </summary>
        /// <param name="preferredIdentity"></param>
        /// <param name="code"></param>
        void AssociatePreferredToApplication(Guid preferredIdentity, string code);

        /// <summary>
        /// Restituisce l'elenco di id dei preferiti associati ad un utente.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        List<Guid> GetAssociatedPreferredToUser(object code);
        /// <summary>
        /// Restituisce l'elenco di id dei preferiti associati ad un'azienda.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        List<Guid> GetAssociatedPreferredToCompany(string code);
        /// <summary>
        /// Restituisce l'elenco di id dei preferiti associati ad un'applicazione.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        List<Guid> GetAssociatedPreferredToApplication(string code);

        /// <summary>
        /// Rimuove l'associazione di un preferito per utente, azienda o applicazione.
        /// </summary>
        /// <param name="preferredIdentity"></param>
        void DissociatePreferred(Guid preferredIdentity);

        /// <summary>
        /// Solo per TEST
        /// Richiede a AlrilixBusiness di salvare un elemento preferito.
        /// </summary>
        /// <param name="value"></param>
        void SerializePreferredLeaf(PreferredLeaf value);
        /// <summary>
        /// Richiede a AlrilixBusiness di salvare un preferito.
        /// </summary>
        /// <param name="value"></param>
        void SerializePreferred(PreferredGroup value);

        /// <summary>
        /// Ric variant of SerializePreferred, paired with DeserializePreferredRic and
        /// RemovePreferredRic. In IMenuSerializator the matching Ric methods are the ones that work
        /// with references.
        /// </summary>
        void SerializePreferredRic(PreferredGroup value);

        /// <summary>
        /// Richiede a AlrilixBusiness un determinato elemento preferito.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        PreferredLeaf DeserializePreferredLeaf(Guid value);

        /// <summary>
        /// Richiede a AlrilixBusiness un determinato preferito.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        PreferredGroup DeserializePreferred(Guid value);

        /// <summary>
        /// Ric variant of DeserializePreferred, the loading counterpart of SerializePreferredRic.
        /// </summary>
        PreferredGroup DeserializePreferredRic(Guid value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinato elemento preferito.
        /// </summary>
        /// <param name="value"></param>
        void RemovePreferredLeaf(PreferredLeaf value);
        /// <summary>
        /// Richiede a AlrilixBusiness di eliminare un determinato preferito.
        /// </summary>
        /// <param name="value"></param>
        void RemovePreferred(PreferredGroup value);

        /// <summary>
        /// Ric variant of RemovePreferred, the removal counterpart of SerializePreferredRic.
        /// </summary>
        void RemovePreferredRic(PreferredGroup value);
    }
}
