/*
 * Edits VAT code records on a typed base form whose controls, set up in InitializeComponent, are
 * bound to the business object through the binding source. When a new or copied record starts, the
 * year is locked and focus goes to the first field the user still has to fill in. UpdateFieldState
 * makes the operation type combo read-only or editable from the record's source application type.
 * It runs after every document change and after the source application combo is validated, so the
 * lock follows both a loaded record and a user edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Business;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.BasePresentations;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class VATCodeForm : VATCodeTypedForm
    {
        public VATCodeForm() : this(null, null)
        {
        }

        /// <summary>
        /// The base constructor runs first, then InitializeComponent creates and binds the
        /// controls.
        /// </summary>
        public VATCodeForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            this.InitializeComponent();
        }

        public override string Identity
        {
            get { return "BelriVel.eFiscali.SupplyVATOperations.UI.VATCodeForm"; }
        }

        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            // The base handling runs first, so the locks and focus set below take precedence over
            // it.
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                // Only New and Copy are handled; any other operation keeps the field states the
                // base set.
                case RequestedOperation.New:
                case RequestedOperation.Copy:
                    alrilixNumericEditVATYear.ReadOnly = true;

                    // An empty company group code must be entered, so it takes focus. Otherwise it
                    // is locked and focus skips to the source application combo, the next field in
                    // tab order (TabIndex 20, then 25).
                    if (string.IsNullOrEmpty(alrilixTextEditCompanyGroupCode.Text))
                    {
                        alrilixTextEditCompanyGroupCode.Focus();
                    }
                    else
                    {
                        this.alrilixTextEditCompanyGroupCode.ReadOnly = true;
                        this.alrilixComboBoxSourceApplType.Focus();
                    }

                    break;
            }
        }

        private void VATCodeForm_DocumentChangedEvent(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
            // Recomputing here keeps the operation type lock in step with each loaded or changed
            // record.
            this.UpdateFieldState();
        }

        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            this.BusinessStateFullInstance.ChangedDocument += new BelriVel.Framework.BaseBusinessStateFull.DocumentChangedEventHandler(this.BusinessStateFullInstance_ChangedDocument);
        }


        /// <summary>
        /// Metodo richiamato dopo la lettura di un documento
        /// </summary>
        private void BusinessStateFullInstance_ChangedDocument(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
        }

        private void alrilixComboBoxSourceApplType_Validated(object sender, EventArgs e)
        {
            this.UpdateFieldState();
        }

        private void UpdateFieldState()
        {
            // Only ManualInput locks the combo; every other source type unlocks it.
            if (this.BusinessStateFullTyped.SourceApplType == SourceApplType.ManualInput)
            {
                this.alrilixComboOperationType.ReadOnly = true;
            }
            else
            {
                this.alrilixComboOperationType.ReadOnly = false;
            }
        }
    }
}
