/*
 * Variant of the ASCII import form that switches on UseIntegratedEMode right after
 * InitializeComponent in both constructors; its designer part only resizes and moves the inherited
 * group boxes and sets the form caption.
 */
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Messages;
using BelriVel.Framework.UserInterfaces;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class BLEImportAsciiForm : BLImportAsciiForm
    {

        #region Inizializzazioni
        public BLEImportAsciiForm()
        {
            InitializeComponent();
            this.UseIntegratedEMode = true;
        }

        public BLEImportAsciiForm(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
            this.UseIntegratedEMode = true;
        }
        #endregion
    }
}
