/*
 * Specialises the electronic supply form for the 3000 euro intermediaries/companies supply type,
 * setting its title and forcing that type into the business state and controls. Both the form
 * state handler and the document refresh reapply the type, periodicity and final period date, so
 * the controls show these values after the base class has run.
 */
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class C3ElectronicSupplyForm : ElectronicSupplyForm
    {
        /// <summary>
        /// Chains to the two-argument constructor with null connection and info system, so the
        /// title is set on both paths.
        /// </summary>
        public C3ElectronicSupplyForm() : this(null, null)
        {
        }

        public C3ElectronicSupplyForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.Text = "Intermediari/aziende 3000 euro";
        }

        /// <summary>
        /// The base class runs first, so the fixed supply type overrides whatever it set for these
        /// operations; any other operation keeps the base result unchanged.
        /// </summary>
        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                case BaseForm.RequestedOperation.INSERT:
                case BaseForm.RequestedOperation.REMOVE:
                case BaseForm.RequestedOperation.VIEW:
                    // The business state is set before the combo box so the combo shows the forced
                    // value rather than a stale one.
                    this.BusinessStateFullTyped.ElectronicSupplyType = ElectronicSupplyType.CessioniServiziC3000;
                    this.alrilixComboBoxElectronicSupplyType.Value = this.BusinessStateFullTyped.ElectronicSupplyType;
                    this.alrilixComboBoxElectronicSupplyPeriodicity.Value = this.BusinessStateFullInstanceTyped.ElectronicSupplyPeriodicity;
                    this.alrilixDateTimeEditFinalPeriodDate.Value = this.BusinessStateFullInstanceTyped.FinalPeriodDate;
                    break;
            }
        }

        protected override bool RequestDocumentRefresh()
        {
            // The values are reapplied only when the base refresh succeeds; on false the controls
            // are left untouched and false is passed on.
            if (base.RequestDocumentRefresh())
            {
                this.BusinessStateFullTyped.ElectronicSupplyType = ElectronicSupplyType.CessioniServiziC3000;
                this.alrilixComboBoxElectronicSupplyType.Value = this.BusinessStateFullTyped.ElectronicSupplyType;
                this.alrilixComboBoxElectronicSupplyPeriodicity.Value = this.BusinessStateFullInstanceTyped.ElectronicSupplyPeriodicity;
                this.alrilixDateTimeEditFinalPeriodDate.Value = this.BusinessStateFullInstanceTyped.FinalPeriodDate;

                return true;
            }

            return false;
        }

        #region CodeEditor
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
            // C3ElectronicSupplyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(717, 441);
            this.Name = "C3ElectronicSupplyForm";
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
        #endregion CodeEditor
    }
}
