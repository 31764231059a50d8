namespace BelriVel.Framework.Business.HyperViewSet
{
	/// <summary>
	/// Unknown is the first member, so it has value 0 and is what an unassigned field of this type
	/// holds.
	/// </summary>
	public enum HyperRowStatus
	{
		
				/// <summary>
				/// La stato dell'azione non è determinato.
				/// </summary>
		
				Unknown,
				/// <summary>
				/// Non ci sono stati cambiamenti alle righe dall'ultima chiamata di AcceptChanges.
				/// </summary>
		
				Unchanged,
				/// <summary>
				/// La riga è stata aggiuntra ad una tabella e AcceptChanges non è stato ancora invocato.
				/// </summary>
		
				Added,
				/// <summary>
				/// La riga è stata modificata, AcceptChanges non ancora invocato.
				/// </summary>
		
				Modified,
				/// <summary>
				/// La riga è stata eliminata dalla tabella utilizzando il metodo Delete
				/// AcceptChanges non è ancora stata usata
				/// </summary>
		Deleted
	}
}
