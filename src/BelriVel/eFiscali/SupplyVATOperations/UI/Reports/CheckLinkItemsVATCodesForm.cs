/*
 * Sets up the black-list variant of the linked VAT codes check form, fixed to the Search
 * electronic supply type.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public partial class CheckLinkItemsVATCodesForm : CheckLinkItemsVATCodesBaseForm
    {
        #region Design Form
        public CheckLinkItemsVATCodesForm()
        {
            // Both constructors add " (Black list)" to the title left by the base constructor.
            this.Text = this.Text + " (Black list)";
        }

        public CheckLinkItemsVATCodesForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.Text = this.Text + " (Black list)";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The type is selected after base.OnLoad, then the combo is made read-only so the user
            // cannot switch away from Search.
            this.SelectElectronicSupplyType(SupplyVATOperations.Enumerations.ElectronicSupplyType.Search);
            this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
        }
        #endregion
    }
}
