using System.Windows.Forms;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseControls;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Form Dismission dei dati in dispensa, CEE
    /// </summary>
	public partial class AccountSituationCEEForm : AccountSituationCEETypedForm, ILookUpCheckParameters
	{
        #region Costruttori

        /// <summary>
        /// Costruttore
        /// </summary>
        public AccountSituationCEEForm()
            : this(null, null)
        {

        }
        #endregion
        #region Variabili private

        private bool enableCalculateBalances = true;

        #endregion
        /// <summary>
        /// Costruttore standard
        /// </summary>
        /// <param name="connection">connessione</param>
        /// <param name="infoSystem">InfoSystem</param>
        public AccountSituationCEEForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {	
			InitializeComponent();			
		}


		#region Proprietà di istanza a enumerazione modificabile

		/// <summary>
		/// Restituisce l'identificatore dei form
		/// </summary>
		public override string Identity
		{
			get
			{
                return "BelriVel.eFiscali.XBRL.UI.AccountSituationCEEForm";
			}
		}
		#endregion
	}
}
