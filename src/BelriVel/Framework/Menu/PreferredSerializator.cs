using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
  /// <summary>
  /// Classe per la gestione dell'accesso alle informazioni della struttura Menù salvato a database
  /// </summary>
  [CLSCompliant(true)]
  public class PreferredSerializator : PreferredSerializatorBase,
    IPreferredSerializator
  {
    // Variabile di appoggio per la connessione
    private Connection connection;

    /// <summary>
    /// Proprietà che espone la connessione corrente
    /// </summary>
    public Connection Connection
    {
      get { return connection; }
      // Assigning a new connection redirects all later calls on this instance, because each method
      // reads the field when it runs.
      set { connection = value; }
    }

    // Variabile di appoggio per l'informazione di sistema
    private InfoSystem infoSystem;

    /// <summary>
    /// Proprietà che espone l'informazione di sistema corrente
    /// </summary>
    public InfoSystem InfoSystem
    {
      get { return infoSystem; }
      set { infoSystem = value; }
    }

    /// <summary>
    /// Costruttore 
    /// </summary>
    public PreferredSerializator(Connection connection, InfoSystem infoSystem)
    {
      // No null check is made here. The stored values are only used when a public method forwards
      // them to the base class.
      this.connection = connection;
      this.infoSystem = infoSystem;
    }

    /// <summary>
    /// Associa il preferito ad un utente.
    /// </summary>
    /// <param name="preferredIdentity">Identificativo del preferito</param>
    /// <param name="code">Codice Utente</param>
    public void AssociatePreferredToUser(Guid preferredIdentity, object code)
    {
      // The user code is typed as object, unlike the string codes used for companies and
      // applications, and it is forwarded without conversion.
      AssociatePreferredToUser(connection, infoSystem, preferredIdentity, code);
    }

    /// <summary>
    /// Associa il preferito ad una società.
    /// </summary>
    /// <param name="preferredIdentity">Identificativo del preferito</param>
    /// <param name="code">Codice società</param>
    public void AssociatePreferredToCompany(Guid preferredIdentity, string code)
    {
      AssociatePreferredToCompany(connection, infoSystem, preferredIdentity, code);
    }

    /// <summary>
    /// Associa il preferito ad una applicazione.
    /// </summary>
    /// <param name="preferredIdentity">Identificativo del preferito</param>
    /// <param name="code">Codice applicazione</param>
    public void AssociatePreferredToApplication(Guid preferredIdentity, string code)
    {
      AssociatePreferredToApplication(connection, infoSystem, preferredIdentity, code);
    }

    /// <summary>
    /// Recupera l'elenco dei preferiti associati a un utente.
    /// </summary>
    /// <param name="code">Codice Utente</param>
    public List<Guid> GetAssociatedPreferredToUser(object code)
    {
      // This accepts the same object-typed user code as AssociatePreferredToUser, so a value used
      // for association can be passed here unchanged.
      return GetAssociatedPreferredToUser(connection, infoSystem, code);
    }

    /// <summary>
    /// Recupera l'elenco dei preferiti associati a una società.
    /// </summary>
    /// <param name="code">Codice company</param>
    public List<Guid> GetAssociatedPreferredToCompany(string code)
    {
      return GetAssociatedPreferredToCompany(connection, infoSystem, code);
    }

    /// <summary>
    /// Recupera l'elenco dei preferiti associati a una applicazione.
    /// </summary>
    /// <param name="code">Codice applicazione</param>
    public List<Guid> GetAssociatedPreferredToApplication(string code)
    {
      return GetAssociatedPreferredToApplication(connection, infoSystem, code);
    }

    /// <summary>
    /// Dissocia il preferito.
    /// </summary>
    /// <param name="preferredIdentity">Identificativo del preferito</param>
    public void DissociatePreferred(Guid preferredIdentity)
    {
      // Only the preferred identity is passed, with no user, company or application code, so which
      // associations are removed is decided by the base class.
      DissociatePreferred(connection, infoSystem, preferredIdentity);
    }

    /// <summary>
    /// Serializza il valore sulla connessione corrente
    /// </summary>
    /// <param name="value">Valore della foglia  dei preferiti</param>
    public void SerializePreferredLeaf(PreferredLeaf value)
    {
      // Leaf, group and Ric variants each have their own serialize, deserialize and remove
      // wrappers. A PreferredLeaf must go through the leaf methods because the signatures take
      // different types.
      SerializePreferredLeaf(connection, infoSystem, value);
    }

    /// <summary>
    /// Serializza il valore sulla connessione corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public void SerializePreferred(PreferredGroup value)
    {
      SerializePreferred(connection, infoSystem, value);
    }

    /// <summary>
    /// Serializza il valore sulla connessione corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public void SerializePreferredRic(PreferredGroup value)
    {
      // SerializePreferredRic takes the same PreferredGroup type as SerializePreferred, so the
      // compiler cannot catch a call to the wrong variant.
      SerializePreferredRic(connection, infoSystem, value);
    }

    /// <summary>
    /// Deserializza il valore dalla connessione corrente
    /// </summary>
    /// <param name="value">Valore della foglia dei preferiti</param>
    public PreferredLeaf DeserializePreferredLeaf(Guid value)
    {
      return DeserializePreferredLeaf(connection, infoSystem, value);
    }

    /// <summary>
    /// Deserializza il valore dalla connessione corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public PreferredGroup DeserializePreferred(Guid value)
    {
      return DeserializePreferred(connection, infoSystem, value);
    }

    /// <summary>
    /// Deserializza il valore dalla connessione corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public PreferredGroup DeserializePreferredRic(Guid value)
    {
      return DeserializePreferredRic(connection, infoSystem, value);
    }

    /// <summary>
    /// Rimuove il valore dalla base dati corrente
    /// </summary>
    /// <param name="value">Valore della foglia dei preferiti</param>
    public void RemovePreferredLeaf(PreferredLeaf value)
    {
      RemovePreferredLeaf(connection, infoSystem, value);
    }

    /// <summary>
    /// Rimuove il valore dalla base dati corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public void RemovePreferred(PreferredGroup value)
    {
      RemovePreferred(connection, infoSystem, value);
    }

    /// <summary>
    /// Rimuove il valore dalla base dati corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public void RemovePreferredRic(PreferredGroup value)
    {
      RemovePreferredRic(connection, infoSystem, value);
    }
  }
}
