namespace BelriVel.Framework.CommonControls
{
    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    /// <summary>
    /// Rappresenta una interfaccia di utilità che identifica l'utilizzo dei servizi associati oggetto connessione gestionale.
    /// <para>
    /// L'interfaccia permette di recuperare le informazioni di sistema e di utilizzo della connessione al gestionale, in modo da permettere
    /// nel corso nell'esecuzione dell'applicazione un utilizzo personalizzato in base alla propria utenza, ambiente ed sistema informativo di riferimento.
    /// </para>
    /// </summary>
    public interface IProvidesConnectionInfosystem : IProvidesInfosystem
    {
        /// <summary>
        /// Permette di recuperare l'identificativo dell'azienda gestionale, identificabile nell'utilizzo del sistema associato ai metodi e procedure sui dati.
        /// </summary>
        string Identity {
            get;
        }

        /// <summary>
        /// Permette di recuperare l'istanza dell'oggetto connessione, gestito su applicazione e sul quale vengono fatti transitare i movimenti di database quali
        /// ricerca, inserimento, aggiornamento ed eliminazione delle informazioni.
        /// </summary>
        Connection ConnectionInstance {
            get;
            set;
        }
    }
}
