using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.CommonControls;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Forma per qrs.
	/// </summary>
	public interface IReportViewerForm:IProcessForm, IProvidesInfosystem
	{
		/// <summary>
		/// Stampa il QRS specificato.
		/// </summary>
		/// <param name="parameter">Chiave del QRS da stampare.</param>
		/// <param name="printerName">Stampante da utilizzare.</param>
		void Print (BaseBusinessKey parameter, string printerName);

		/// <summary>
		/// Stampa il result set di query QRS.
		/// </summary>
		/// <param name="queryResult">Dati del risultato.</param>
		void Print (QueryDataTableResultSet queryResult);
	}
}
