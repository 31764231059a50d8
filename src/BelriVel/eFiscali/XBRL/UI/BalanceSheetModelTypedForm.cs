using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Business;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Utilities;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Form for the balance sheet model; all behaviour comes from TypedDocumentForm bound to
    /// BalanceSheetModelBS. The parameterless constructor passes null connection and system info,
    /// leaving their handling to the base class.
    /// </summary>
    public class BalanceSheetModelTypedForm : TypedDocumentForm<BalanceSheetModelBS>
	{

		#region Costruttori
		/// <summary>
		/// Costruttore del UI
		/// </summary>
		public BalanceSheetModelTypedForm() : this(null, null) { }
		/// <summary>
		/// Costruttore del UI
		/// </summary>
		/// <param name="connection">Connessione a cui è collegato il UI</param>
		/// <param name="infoSystem">contiene il riferimento agli oggetti di base del sistema</param>
		public BalanceSheetModelTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
		#endregion
		
	}
}
