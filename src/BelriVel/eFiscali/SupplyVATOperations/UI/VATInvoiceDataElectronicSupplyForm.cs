/*
 * Editing form for electronic supply records that fixes their supply type to the invoices data
 * communication. After the base handles a new, view or delete operation, and after each successful
 * document refresh, it writes that type into the business object and its combo, then copies
 * periodicity and final period date from the business instance into their controls. Any operation
 * outside those three cases is handled only by the base.
 */
using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Inherits all controls and binding from ElectronicSupplyForm and differs from the VAT
    /// settlement form only in the supply type and caption.
    /// </summary>
    public class VATInvoiceDataElectronicSupplyForm : ElectronicSupplyForm
    {
        /// <summary>
        /// Passes a null connection and InfoSystem to the main constructor.
        /// </summary>
        public VATInvoiceDataElectronicSupplyForm() : this(null, null)
        { }

        //---------------------------------------------------------------------
        public VATInvoiceDataElectronicSupplyForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { 

            // Set after the base constructor has run, so this caption replaces any the base
            // assigns.
            this.Text = "Intermediari/aziende com. dati fatture";
        }

        //---------------------------------------------------------------------
        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            // The base runs first, so the values written below take precedence over what it placed
            // in these controls.
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                case RequestedOperation.New:
                case RequestedOperation.View:
                case RequestedOperation.Delete:

                    // Writing the type to both the business object and its combo keeps them in
                    // step, even when a loaded record held another type.
                    base.BusinessStateFullTyped.ElectronicSupplyType = ElectronicSupplyType.InvoicesDataCommunicationElectronic;
                    this.alrilixComboBoxElectronicSupplyType.Value = ElectronicSupplyType.InvoicesDataCommunicationElectronic;

                    // Periodicity and final date are pushed again from the instance after the base
                    // update.
                    this.alrilixComboBoxElectronicSupplyPeriodicity.Value = base.BusinessStateFullInstanceTyped.ElectronicSupplyPeriodicity;
                    this.alrilixDateTimeEditFinalPeriodDate.Value = base.BusinessStateFullInstanceTyped.FinalPeriodDate;
                    break;
            }
        }

        //---------------------------------------------------------------------
        protected override bool RequestDocumentRefresh()
        {
            // Only a refresh the base reports as successful gets the type forced and the period
            // fields re-read; a failed refresh returns false without touching the controls.
            if (base.RequestDocumentRefresh())
            {
                BusinessStateFullTyped.ElectronicSupplyType = ElectronicSupplyType.InvoicesDataCommunicationElectronic;
                this.alrilixComboBoxElectronicSupplyType.Value = ElectronicSupplyType.InvoicesDataCommunicationElectronic;

                this.alrilixComboBoxElectronicSupplyPeriodicity.Value = BusinessStateFullInstanceTyped.ElectronicSupplyPeriodicity;
                this.alrilixDateTimeEditFinalPeriodDate.Value = BusinessStateFullInstanceTyped.FinalPeriodDate;
                return true;
            }

            return false;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationVATFileDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationReportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyPeriodicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(717, 370);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // VATInvoiceDataElectronicSupplyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(717, 441);
            this.Name = "VATInvoiceDataElectronicSupplyForm";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationVATFileDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationReportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyPeriodicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
