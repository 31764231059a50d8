namespace BelriVel.Framework.CommonControls
{
    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    /// <summary>
    /// Rappresenta una interfaccia di utilità che identifica un elemento che utilizza i servizi dell'object InfoSystem (Sistema Informativo), ovvero l'oggetto software adibito alla raccolta dei dati e informazioni di stato sulla propria execution application, attraverso i quali inizializzare l'ambiente di utilizzo, recuperando dati sull'ambiente di utilizzo, sull'utenza di accesso e le relative configurazioni di stato. 
    /// </summary>
    public interface IProvidesInfosystem
    {
        /// <summary>
        /// Permette di recuperare l'istanza dell'oggetto <i>InfoSystem</i>, ovvero l'oggetto incaricato di raccogliere tutte le informazioni di sistema, sul quale verificare tutti gli elementi di utilizzo del sistema gestionale.
        /// </summary>
        InfoSystem InfoSystemInstance {
            get;
            set;
        }
    }
}
