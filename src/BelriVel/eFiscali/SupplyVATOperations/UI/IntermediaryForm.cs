/*
 * Edits one intermediary document through controls bound to IntermediaryBS fields, built on the
 * typed document form for that business class. The constructor builds the controls, OnLoad narrows
 * the CAF number input, and ManageCurrentStateForm adjusts the year field and focus after the base
 * class handles each requested operation. CustomInitialize hooks the business instance's
 * document-change event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form for Intermediary Document
    /// </summary>
    public partial class IntermediaryForm : IntermediaryTypedForm
    {
        #region Constructor

        /// <summary>
        /// Public Constructor (for Serialize only)
        /// </summary>
        public IntermediaryForm() : this(null, null) { }

        /// <summary>
        /// Public Constructor
        /// </summary>
        public IntermediaryForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            //
            // Richiesto per il supporto di Progettazione Windows Form 
            //
            InitializeComponent();
        }

        /// <summary>
        /// Returns a fixed string equal to the full type name, so it does not follow a rename or
        /// move of the class.
        /// </summary>
        public override string Identity
        {
            get { return "BelriVel.eFiscali.SupplyVATOperations.UI.IntermediaryForm"; }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the mask set below replaces the designer's signed
            // decimal mask; with "nnnnn" the field takes at most five digits, such as 12345, with
            // no sign or decimals.
            base.OnLoad(e);

            // Set 5-digit CAF Number mask
            this.alrilixNumericEditCAFNumber.MaskInput = "nnnnn";
        }

        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            // Base handling runs first, so the settings below are applied on top of it.
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                // Insert and Duplicate both lock the year and put the cursor on the intermediary
                // code; other operations get only the base handling.
                case BaseForm.RequestedOperation.Insert:
                case BaseForm.RequestedOperation.Duplicate:
                    this.alrilixNumericEditVATYear.ReadOnly = true;
                    this.alrilixTextEditIntermediaryCode.Focus();
                    break;
            }
        }

        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            BusinessStateFullInstance.ChangedDocument += new BelriVel.Framework.BaseBusinessStateFull.DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        void BusinessStateFullInstance_ChangedDocument(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
        }
        #endregion
    }
}
