namespace BelriVel.eFiscali.Elaboration
{
	/// <summary>
	/// Gestore dell'evento di avanzamento di un'elaborazione
	/// </summary>
	public delegate void ProgressElaborationEventHandler(ProgressElaborationArgs args);

	/// <summary>
	/// Oggetto che notifica l'avanzamento di un'elaborazione (es. alla form di elaborazione)
	/// </summary>
	public interface IProgressElaborationEvent
	{
		event ProgressElaborationEventHandler ProgressChanged;
	}
}
