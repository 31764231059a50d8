/*
 * Specializes the shared electronic-supplies creation form for the quarterly 3000 euro supply. It
 * appends a suffix to the title, checks the BL module on load, then fixes the supply type so the
 * user cannot change it.
 */
using System;

using BelriVel.eFiscali.PKC;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CreateElectronicSupplies3000Form : CreateElectronicSuppliesBaseForm
    {
        public CreateElectronicSupplies3000Form(Connection connection, InfoSystem infoSystem) 
            : base(connection, infoSystem)
        {
            this.Text += " (3000 euro)";
        }

        public CreateElectronicSupplies3000Form()
        {
            this.Text += " (3000 euro)";
        }


        protected override void OnLoad(EventArgs e)
        {
            try
            {
                ProtectKey protectKey = new ProtectKey();

                // Runs before base.OnLoad, so if the check throws, the base form never loads; the
                // error is shown and the form is closed.
                protectKey.VerifyModule(ProtectKey.Modules.BL);

                base.OnLoad(e);

                this.SelectElectronicSupplyType(ElectronicSupplyType.EuroThreeThousandQuarterly);

                this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
                this.Close();
            }
        }       
    }
}
