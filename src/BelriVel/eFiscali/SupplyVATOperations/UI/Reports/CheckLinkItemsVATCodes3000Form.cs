/*
 * Sets up the check form for linked VAT codes, fixed to the Over3000 electronic supply type.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public partial class CheckLinkItemsVATCodes3000Form : CheckLinkItemsVATCodesBaseForm
    {
        #region Design Form
        public CheckLinkItemsVATCodes3000Form()
        {
            // Both constructors append the suffix to the title that the base class set.
            this.Text = this.Text + " (3000 euro)";
        }

        public CheckLinkItemsVATCodes3000Form(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.Text = this.Text + " (3000 euro)";
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The type is chosen after base.OnLoad, then the combo is locked so the form always
            // runs for Over3000.
            this.SelectElectronicSupplyType(SupplyVATOperations.Enumerations.ElectronicSupplyType.Over3000);
            this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
        }
        #endregion
    }
}
