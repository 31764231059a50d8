/*
 * Declares the typed document form for AccountSituationCEEBS records by fixing TypedDocumentForm's
 * type argument. It adds no members of its own, so all behaviour comes from the generic base.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.XBRL.UI 
{
    /// <summary>
	/// Windows Form Class : AccountSituationCEETypedForm.
    /// </summary>
    public class AccountSituationCEETypedForm : TypedDocumentForm<BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS >
    {
        #region Constructors
        /// <summary>
        /// Passes a null connection and info system to the two-argument constructor.
        /// </summary>
        public AccountSituationCEETypedForm() : this(null,null)
        {
        }

        /// <summary>
        /// Hands the connection and info system unchanged to the generic base and does nothing
        /// else.
        /// </summary>
        public AccountSituationCEETypedForm(Connection connection,InfoSystem infoSystem) : base(connection,infoSystem)
        {
        }		
        #endregion
    }
}
