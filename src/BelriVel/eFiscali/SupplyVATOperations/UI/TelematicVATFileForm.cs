/*
 * Sets up a form for editing a telematic VAT file record, with customer and supplier detail grids.
 * CustomInitialize reads a configuration flag and subscribes to the business object's
 * document-changed event. From then on, each document change re-decides which controls can be
 * edited, based on the record's creation type. OnLoad runs after that and fixes the year mask, the
 * integer formats and column widths of the detail grids, and header wrapping and sorting.
 * ManageCurrentStateForm locks the supply number whenever the form enters new or edit mode.
 */
#region Using directives

using System;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.Messages;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.Configurations;

using BelriVel.Framework.BaseBusinessStateFull;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{  
	public partial class TelematicVATFileForm : TelematicVATFileTypedForm
	{
        #region Fields
        /// <summary>
        /// Built in CustomInitialize from the form's connection and info system, and stays null
        /// until that call.
        /// </summary>
        BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations;
        /// <summary>
        /// Read once in CustomInitialize and kept for the form's lifetime; nothing in this class
        /// reads the configuration again when a different record is shown.
        /// </summary>
        bool allowModifyGeneratedVatFile;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Controls factories
            /// <summary>
            /// Reacts to a requested operation after the base class has handled it. Only NewBase
            /// and Edit are matched; any other operation leaves the supply number and focus as the
            /// base method left them.
            /// </summary>
            protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
            {
                // The base runs first, so the read-only flag and focus set below are applied after
                // whatever the base does for these two operations.
                base.ManageCurrentStateForm(sourceOperation);
                switch (sourceOperation)
                {
                    case BaseForm.RequestedOperation.NewBase:
                    case BaseForm.RequestedOperation.Edit:
                        // The lock applies in both new and edit mode, so the supply number cannot
                        // be typed on this form in either mode.
                        alrilixNESupplyNumber.ReadOnly = true;
                        // Focus goes to the VAT registration number box because the supply number
                        // box above is now locked.
                        alrilixTEVATRegNo.Focus();
                        break;
                }
        }
        #endregion

        #region Events
        /// <summary>
        /// Calls base.OnLoad first, which raises the form's Load event, and then formats the grids.
        /// The grid steps look up columns and editor controls by key, so those must already exist
        /// in the grids when the form loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Four "n" placeholders limit the year entry to four positions.
            this.alrilixNEVATYear.MaskInput = "nnnn";

            // Sets the detail grids' numeric formats first and their column widths second; see
            // SetLayoutOfDetails.
            this.SetLayoutOfDetails();

            // The grand totals are formatted separately from the detail grid columns.
            this.SetNumericFormatOfGrandTotals();

            // Header wrapping lets long captions show in full at the fixed widths that
            // SetColumnsLayoutOfDetails assigns.
            this.alrilixUGCustomersSection.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            // SortSingle sorts by the clicked column only and replaces any earlier sort, in each
            // grid separately.
            this.alrilixUGCustomersSection.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
        }
        #region one-shot events handling
        /// <summary>
        /// Runs the base initialization, which provides ConnectionInstance, InfoSystemInstance and
        /// BusinessStateFullInstance used below. It then reads the modify flag and attaches the
        /// document-change handler. Editability is applied only when that event fires, not here.
        /// </summary>
        protected override void CustomInitialize(BelriVel.Framework.Connections.Connection conn, BelriVel.Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            // configuro l'ApplicationConfigurations
            this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);

            // The value is copied into the field now, so a configuration change made while the
            // form is open is not seen by this field.
            this.allowModifyGeneratedVatFile = this.applicationConfigurations.GetAllowModifyGeneratedVatFile();

            ((IBusinessStateFullEventsObsolete)this.BusinessStateFullInstance).ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            
        }
        #endregion
        #endregion
        #region Details
        /// <summary>
        /// Runs on every change of the business document, so loading or creating another record
        /// applies the year and section editability for that record's CreationType.
        /// </summary>
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            this.SetEditableControlsByCreationType(this.BusinessStateFullTyped.CreationType);
        }

        /// <summary>
        /// Numeric formats are applied before widths; the two steps touch different properties and
        /// do not depend on each other's results.
        /// </summary>
        private void SetLayoutOfDetails()
        {
            this.SetNumericFormatOfDetails();
            this.SetColumnsLayoutOfDetails();
        }
        /// <summary>
        /// Sets editability in two independent steps. The year box is enabled only for Automatic,
        /// and every other creation type disables it. The four group boxes and the first band of
        /// both grids are then all locked or all unlocked. Both branches set every property they
        /// touch, so the result does not depend on the state left by the previous record.
        /// </summary>
        private void SetEditableControlsByCreationType(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType creationType)
        {
            if (creationType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType.Automatic)
            {
                alrilixNEVATYear.Enabled = true;
            }
            else
            {
                alrilixNEVATYear.Enabled = false;
            }

            // The lock decision is made per creation type through
            // GetAllowModifyGeneratedVatFile(creationType); false locks the header sections and
            // the grids.
            if (this.GetAllowModifyGeneratedVatFile(creationType) == false)
            {
                // non posso modificare l'intermediario e l'intestazione
                this.gbNotPhysicalPerson.Enabled = false;
                this.gbPhysicalPerson.Enabled = false;
                this.gbIntermediary.Enabled = false;
                this.gbHeader.Enabled = false;
                // Only band 0 of each grid is changed. Adding, deleting and updating rows are all
                // blocked for customers here and for suppliers below.
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
            }
            else
            {
                // Mirrors the locked branch property by property, so moving from a locked record
                // to an unlocked one restores editing of all four sections.
                this.gbNotPhysicalPerson.Enabled = true;
                this.gbPhysicalPerson.Enabled = true;
                this.gbIntermediary.Enabled = true;
                this.gbHeader.Enabled = true;

                // Re-enables add, delete and update on band 0 of both grids, undoing the locked
                // branch.
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.Yes;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.Yes;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;

            }
        }
        /// <summary>
        /// imposta il numero di decimali e il segno delle colonne numeriche nei dettagli
        /// </summary>
        private void SetNumericFormatOfDetails()
        {
            // Each block follows the same steps. It fetches the editor for a column key and casts
            // it to AlrilixDecimalEdit. It clears DecimalSettingDependent and then replaces
            // NumericFormat with an AlrilixInt format that keeps the old Precision and Rounding
            // and passes 0 as the third value. If the key has no editor, the cast yields null and
            // the next line throws. An editor of another type makes the cast throw.
            BelriVel.Framework.BaseControls.AlrilixDecimalEdit decimalEdit;

            // Cliente
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL004001");
            // Worked example for CL004001: a format with precision P and rounding R becomes
            // (AlrilixInt, P, 0, R). The same flag-then-format order repeats for every key below.
            decimalEdit.DecimalSettingDependent = false;
            // A new format object is built instead of editing the old one; the old format is read
            // only for its Precision and Rounding.
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL004002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL005001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL006001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL007001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni per le quali non spetta la detrazione
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL008001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL008002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL009001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni con applicazione del reverse charge
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL010001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni registrate senza fattura
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL011001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // Fornitore
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR004001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR004002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR005001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR006001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR007001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni per le quali non spetta la detrazione
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR008001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR009001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR009002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni con applicazione del reverse charge
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR010001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni registrate senza fattura
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR011001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // Both FR012001 and FR013001 exist only on the supplier side.
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR012001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR013001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixInt, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);
        }
        /// <summary>
        /// Gives every band-0 column a base width of 150, then overrides four columns by key in
        /// each grid. For the customer grid, CustomerProgr ends at 100, VATRegNo at 120, FiscalCode
        /// at 150 and Denomination at 200, and every other column stays at 150.
        /// </summary>
        private void SetColumnsLayoutOfDetails()
        {
            // cliente
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns)
            {
                // The loop must run before the overrides below, or it would reset them to 150.
                ugc.Width = 150;
            }
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["CustomerProgr"].Width = 100;
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["VATRegNo"].Width = 120;
            // FiscalCode is set to 150, the same value as the loop default, so this line alone
            // leaves its width unchanged.
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["FiscalCode"].Width = 150;
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["Denomination"].Width = 200;

            // fornitore
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns)
            {
                ugc.Width = 150;
            }
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["SupplierProgr"].Width = 100;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["VATRegNo"].Width = 120;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["FiscalCode"].Width = 150;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["Denomination"].Width = 200;
        }
        #endregion
  
    }

}
