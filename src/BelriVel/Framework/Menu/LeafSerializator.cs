using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Classe per la gestione dell'accesso alle informazioni da struttura base dati
	/// </summary>
	[CLSCompliant(true)]
	public class LeafSerializator : LeafSerializatorBase,
    ILeafSerializator
	{
		// Variabile di appoggio per la connessione
		private Connection connection;

		/// <summary>
		/// Proprietà che espone la connessione corrente
		/// </summary>
		public Connection Connection
		{
			get { return connection; }
			// Replacing the connection affects every later call on this instance, because each
			// method reads the field when it runs rather than a copy taken in the constructor.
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
		public LeafSerializator(Connection connection, InfoSystem infoSystem)
		{
			// Neither argument is checked here, so a null value is passed unchanged to every
			// base-class call made later.
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		/// <summary>
		/// Serializza il valore sulla connessione corrente
		/// </summary>
		/// <param name="value">Valore corrente</param>
		public void SerializeLeaf(MenuLeafElement value)
		{
      // Every public method follows this pattern. It forwards to the inherited overload with the
      // stored connection and system information added first, and adds no logic of its own.
      SerializeLeaf(connection, infoSystem, value);
		}

    /// <summary>
    /// Deserializza il valore dalla connessione corrente
    /// </summary>
    /// <param name="value">Valore corrente</param>
    public MenuLeafElement DeserializeLeaf(Guid value)
    {
      return DeserializeLeaf(connection, infoSystem, value);
    }

		/// <summary>
		/// Rimuove il valore dalla base dati corrente
		/// </summary>
		/// <param name="value">Valore corrente</param>
		public void RemoveLeaf(MenuLeafElement value)
		{
      RemoveLeaf(connection, infoSystem, value);
		}

		/// <summary>
		/// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
		/// </summary>
		public AlrilixDataTable GetLeafList(string applicationCode, string businessname)
		{
			return
				GetLeafList(connection, infoSystem, applicationCode, businessname);
		}

		/// <summary>
		/// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
		/// </summary>
		public AlrilixDataTable GetLeafList(string applicationCode)
		{
			return
				GetLeafList(connection, infoSystem, applicationCode);
		}

		/// <summary>
		/// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
		/// </summary>
		public AlrilixDataTable GetLeafList()
		{
			// The base qualifier binds this call to the LeafSerializatorBase implementation
			// non-virtually, so an override of the two-argument overload would not be reached from
			// here.
			return base.GetLeafList(connection, infoSystem);
		}

		/// <summary>
		/// Restituisce la lista delle configurazioni pubbliche per l'applicazione e la funzione.
		/// </summary>
		public Dictionary<Guid,string> GetLeafDictionary(string applicationCode, string businessname, int language)
		{
			return
				GetLeafDictionary(connection, infoSystem, applicationCode, businessname, language);
		}

    /// <summary>
    /// Verifica se la descrizione indicata è già presente
    /// </summary>
    public bool DescriptionIsPresent(LocalizedString description)
    {
      return DescriptionIsPresent(connection, infoSystem, description);
    }

    /// <summary>
    /// Verifica se la descrizione indicata è già presente
    /// </summary>
    public bool DescriptionIsPresent(LocalizedString description, Guid ignoredCode)
    {
      return DescriptionIsPresent(connection, infoSystem, description, ignoredCode);
    }
	}
}
