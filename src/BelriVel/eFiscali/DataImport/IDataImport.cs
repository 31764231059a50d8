#region using


#endregion using

namespace BelriVel.eFiscali.DataImport
{
   /// <summary>
	/// Interfaccia per classi che eseguono l'importazione dei dati
	/// </summary>
	public interface IDataImport
	{
		/// <summary>
		/// Esegue l'importazione dei dati
		/// </summary>
		/// <param name="dataImportParams">Parametri</param>
		void Execute(DataImportParams dataImportParams);
	}
}
