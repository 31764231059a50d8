#region using


#endregion using

namespace BelriVel.eFiscali.DataImport
{
	/// <summary>
	/// Handlers receive only the event args, with no sender.
	/// </summary>
	public delegate void CompanyImportProgressEventHandler(CompanyImportProgressEventArgs args);
	public delegate void CompanyImportCancelEventHandler(CompanyImportCancelEventArgs args);

   /// <summary>
	/// Interfaccia per classi che eseguono l'importazione delle aziende
	/// </summary>
	public interface ICompanyImport
	{
		/// <summary>
		/// Evento che segnala il processo di importazioni
		/// </summary>
		event CompanyImportProgressEventHandler CompanyImportProgress;

		/// <summary>
		/// Evento che segnala l'annullamento del processo di importazione
		/// </summary>
		event CompanyImportCancelEventHandler CompanyImportCancel;

		/// <summary>
		/// Esegue l'importazione dei dati
		/// </summary>
		/// <param name="companyImportParams">Parametri</param>
		void Import(CompanyImportParams companyImportParams);
	}
}
