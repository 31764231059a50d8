/*
 * Specializes the shared electronic-supplies creation form for the annual supply. The title gets a
 * suffix, the protection key is verified on load, the type is locked to Annual, and periods become
 * automatic from 2015 on.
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
    public class CreateElectronicSuppliesForm : CreateElectronicSuppliesBaseForm
    {
        public CreateElectronicSuppliesForm(Connection connection, InfoSystem infoSystem) 
            : base(connection, infoSystem)
        {
            this.Text += " (Black list)";
        }

        public CreateElectronicSuppliesForm()
        {
            this.Text += " (Black list)";
        }


        protected override void OnLoad(EventArgs e)
        {
            try
            {
                ProtectKey protectKey = new ProtectKey();

                // Any exception from this check or the following steps is caught below, shown to
                // the user, and the form is closed.
                protectKey.VerifyModule();

                base.OnLoad(e);

                this.SelectElectronicSupplyType(ElectronicSupplyType.Annual);

                this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
                this.Close();
            }
        }


        protected override bool AutomaticPeriod
        {
            get
            {
                // Reads the global current year, not a field on this form: 2014 gives false, 2015
                // gives true.
                if ((Environment.GlobalParam.Instance.CurrentYear) < 2015)
                 {
                     return false;
                 }

                return true;
            }
            
        }       
    }
}
