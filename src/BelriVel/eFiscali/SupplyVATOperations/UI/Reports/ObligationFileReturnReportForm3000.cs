/*
 * Two concrete report forms over the shared base: one titled for the black list that fixes the
 * Annual supply type, and one titled for 3000 euro that fixes the quarterly type.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class ObligationFileReturnReportForm : ObligationFileReturnReportBaseForm
    {
        public ObligationFileReturnReportForm()
        {
            this.Text += " (Black list)";
        }

        public ObligationFileReturnReportForm(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.Text += " (Black list)";
        }


        protected override void OnLoad(EventArgs e)
        {
            // The type is chosen after base.OnLoad, which fills the period combos; for Annual,
            // SetDefaultAnnualDic then reads the year editor to enable or disable them.
            base.OnLoad(e);

            // selezionare il tipo di fornitura
            this.SelectElectronicSupplyType(SupplyVATOperations.Enumerations.ElectronicSupplyType.Annual);
        }
    }

    public class ObligationFileReturnReport3000Form : ObligationFileReturnReportBaseForm
    {
        public ObligationFileReturnReport3000Form()
        {
            this.Text += " (3000 euro)";
        }

        public ObligationFileReturnReport3000Form(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.Text += " (3000 euro)";
        }


        protected override void OnLoad(EventArgs e)
        {
            // Same order as the annual form; the quarterly type hides the period group instead.
            base.OnLoad(e);

            // selezionare il tipo di fornitura
            this.SelectElectronicSupplyType(SupplyVATOperations.Enumerations.ElectronicSupplyType.EuroThreeThousandQuarterly);
        }
    }
}
