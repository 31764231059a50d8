/*
 * Edits one VAT settlement communication record: header, taxpayer, registrant, commitment and
 * communication data, plus a grid of detail rows, all bound through businessBindingSource to
 * VATFileComunicationBS. The constructors build the controls, and CustomInitialize subscribes to
 * document changes so that each loaded record refreshes the status-link button, the lock on the
 * state combo and any connector message. ManageCurrentStateForm locks or unlocks key fields for
 * each requested operation, and OnLoad sets the year mask and the detail grid layout at run time.
 * ShowRead and ShowNew first pass a module check through VerifyModule and close the form if it
 * fails. The button handlers call the business state to generate, export or send the telematic
 * file, save where possible, and then move StateFormManager so the form state matches the business
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


using BelriVel.Framework.Business;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;


using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Business object for Form: VATFileComunication</summary>
	public class VATFileComunicationForm : BelriVel.eFiscali.SupplyVATOperations.UI.VATFileComunicationTypedForm 
	{
		#region Auto generated code

		//----------------------------------------------------------------------
		//Required designer variable.
		private System.ComponentModel.IContainer components = null;

		//----------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the VATFileComunicationForm class.</summary>
		public VATFileComunicationForm() : this(null, null) {}

		//----------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the VATFileComunicationForm class with the specified connection information and system</summary>
		/// <param name="connection">Connection to use with the form</param>
		/// <param name="infoSystem">System information to use with the form</param>
		public VATFileComunicationForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
			// Creates, places and binds every designer control; the handlers and overrides below
			// read these fields, so it has to run before any of them.
			InitializeComponent();
		}
		
		//----------------------------------------------------------------------
		/// <summary>
		/// Unique Identifier to use for the Form</summary>
		public override string Identity
		{
			get
			{
				// Returned as a literal rather than computed from the type, so renaming or moving
				// the class leaves the identity unchanged unless this string is edited too.
				return "BelriVel.eFiscali.SupplyVATOperations.UI.VATFileComunicationForm";
			}
		}
	
		#endregion Auto generated code

		#region Form overrides
		
		//----------------------------------------------------------------------
		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			// The base call comes first; the subscription then runs the handler below on every
			// document change raised by the business state, through the events interface it is
			// cast to.
			base.CustomInitialize(conn, info);
			((IBusinessStateFullEventsObsolete)this.BusinessStateFullInstance).ChangedDocument += new DocumentChangedEventHandler(this.BusinessStateFullInstance_ChangedDocument);
		}

		/// <summary>
		/// Refreshes the controls that depend on the loaded record: the status button appears only
		/// when HubLink is non-empty, and the state combo locks once HubId is set. Any connector
		/// message is shown as information.
		/// </summary>
		private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
		{
			// With no current key nothing is changed, so the button and combo keep whatever state
			// the previous document left them in.
			if (this.BusinessStateFullInstanceTyped.CurrentKey != null)
			{
				if (!String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.HubLink))
				{
					this.btAgyoStateLink.Visible = true;
				}
				else
				{
					this.btAgyoStateLink.Visible = false;
				}
				// Once a hub id has been recorded, the communication state can no longer be
				// changed by hand. A null or empty id makes the combo editable again, for example
				// on a record that has not been sent yet.
				if (!String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.HubId))
				{
					this.alrilixCBState.ReadOnly = true;
				}
				else
				{
					this.alrilixCBState.ReadOnly = false;
				}

				// Shown on every document change while the message stays non-empty, so reloading
				// the same record shows it again.
				if (!String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.AgyoConnectorMessage))
				{
					MessageView.Show(MessageView.Level.Information, this.BusinessStateFullInstanceTyped.AgyoConnectorMessage);
				}
			}
		}

		//----------------------------------------------------------------------
		protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
		{
			// The base handling runs first, so the read-only and focus settings below are the last
			// ones this call applies.
			base.ManageCurrentStateForm(sourceOperation);
		
			switch (sourceOperation)
			{
				// New and Modify share one branch: year and supply number stay locked, and the
				// company code is the only key field left editable, with focus placed on it.
				case BaseForm.RequestedOperation.New:
				case BaseForm.RequestedOperation.Modify:
					this.alrilixIEVATYear.ReadOnly = true;
					this.alrilixIESupplyNumber.ReadOnly = true;
					this.alrilixTECompanyCode.ReadOnly = false;
					this.alrilixTECompanyCode.Focus();
					break;
                // Every other operation is handled as reading: year and company code are locked,
                // and focus goes to the taxpayer VAT number.
                default:
					//The default is the state "Reading"
					this.alrilixIEVATYear.ReadOnly = true;
					this.alrilixTECompanyCode.ReadOnly = true;
                    this.alrilixTETaxPayerVATRegNo.Focus();
					break;
            }
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Both checks keep the setup out of the designer host, since DesignMode alone can be
			// false for nested controls at design time. At run time the year mask "nnnn" replaces
			// the designer's grouped mask, so the year takes at most four digits with no
			// separators.
			if (!this.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
                //set the initial behaviour of the grids
                this.alrilixIEVATYear.MaskInput = "nnnn";
                SetDetailsBehaviour();
			}
		}
		/// <summary>
		/// A Double Clicked (Read) operation is required. Datastore was properly initialized.
		/// </summary>
		/// <param name="navigator">Source DataNavigator which has fired the operation</param>
		public override void ShowRead(IDataNavigator navigator)
		{
			// When the module check fails, VerifyModule has already shown the error; the form
			// closes before the base loads the document.
			if (!this.VerifyModule())
			{
				this.Close();
				return;
			}
			base.ShowRead(navigator);
		}
		/// <summary>
		/// A "New" operation is required. Datastore was properly initialized.
		/// </summary>
		public override void ShowNew()
		{
			// Same gate as ShowRead, so neither a new record nor an existing one opens without the
			// module check.
			if (!this.VerifyModule()) {
				this.Close();
				return;
			}
			base.ShowNew();
		}

		//----------------------------------------------------------------------
		#endregion Form overrides

        #region detail behaviours
        //----------------------------------------------------------------------
        private void SetDetailsBehaviour()
        {
            // Clicking a header sorts by that one column only, and long header captions wrap onto
            // several lines instead of being cut.
            this.alrilixUltraGridChartVP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.alrilixUltraGridChartVP.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.alrilixUltraGridChartVP.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
           
            // The column layout is applied after the band-level settings; it expects band 0 to
            // hold every key it looks up.
            SetDetailsColumnsBehaviour();
        }
        //----------------------------------------------------------------------
        private void SetDetailsColumnsBehaviour()
        {
            //Columns show sorting indicators
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["FormNumber"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            // The band 0 collection is kept in oCols so each column below is fetched by key from
            // one place.
            Infragistics.Win.UltraWinGrid.ColumnsCollection oCols = this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns;
            Infragistics.Win.UltraWinGrid.UltraGridColumn oCol;

            //Set order position
            int pos;

            //Hiding status info
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["SupplyProgr"].Hidden = true;
            // Progressive keys and audit fields stay bound but are not shown.
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["SupplyRowProgr"].Hidden = true;
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["MadeDate"].Hidden = true;
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["MadeUser"].Hidden = true;
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["UpdateDate"].Hidden = true;
            this.alrilixUltraGridChartVP.DisplayLayout.Bands[0].Columns["UpdateUser"].Hidden = true;

            // Each visible column takes pos and then increments it, so the order of the blocks
            // below is the left-to-right order on screen: RowNumber 0, FormNumber 1, Month 2,
            // through FinalCreditVATAmount 22. This replaces the VisiblePosition values set in the
            // designer. Inserting a block shifts every later column by one.
            pos = 0;

            oCol = oCols["RowNumber"];
            // Only RowNumber and FormNumber are set to NoEdit; the amount and period columns keep
            // the grid's default activation.
            oCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 50;

            oCol = oCols["FormNumber"];
            oCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 50;

            // Month and Quarter get 150 pixels, three times the width of the numeric key columns.
            oCol = oCols["Month"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["Quarter"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["Subcontracting"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 50;

            oCol = oCols["ExceptionalEvents"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 100;

            oCol = oCols["ExtraordinaryOperation"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 100;

            oCol = oCols["TotalActiveOperationsAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["TotalPassiveOperationsAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["ChargeableVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["DeductedVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["DueVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["CreditVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["PreviousPeriodDebitAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["PreviousPeriodCreditAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["PreviousYearCreditAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["PaymentCarUEAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["TaxCreditsAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["QuarterlyDueInterestAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["MethodDueDownPaymentAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            // At 220 pixels this is the widest column in the grid.
            oCol.Width = 220;

            oCol = oCols["DueDownPaymentAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["PayableVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;

            oCol = oCols["FinalCreditVATAmount"];
            oCol.Hidden = false;
            oCol.Header.VisiblePosition = pos++;
            oCol.Width = 150;
        }

        #endregion detail behaviours
        #region private methods
        /// <summary>
        /// Handler for a button the designer creates hidden. GenerateTelematicFile fills the array
        /// with check messages, and the form is then moved to edited and validated state. For file
        /// X with checks c1 and c2, the text reads "Generato file X", a blank line, then c1 and c2
        /// on their own lines.
        /// </summary>
        private void btGenerateFile_Click(object sender, EventArgs e)
        {
            string[] listOfFileControllsFound = null;
            this.BusinessStateFullInstanceTyped.GenerateTelematicFile(out listOfFileControllsFound);
            
            // Editing followed by Validated leaves the form showing unsaved but validated changes,
            // which the user confirms with a normal save.
            this.StateFormManager.Editing();
            this.StateFormManager.Validated();

            string message = "Generato file " + this.BusinessStateFullInstanceTyped.FileName + "\n";
            foreach (string thisString in listOfFileControllsFound)
            {
                message += "\n" +thisString;
            }
            MessageBox.Show(message);

            

        }

        //----------------------------------------------------------------------
        private bool VerifyModule()
        {
            // Any exception from the protection key check turns into an error message and false;
            // returning true only means VerifyVATCommunicationModule did not throw.
            try
            {
                ProtectKey pk = new ProtectKey();
                pk.VerifyVATCommunicationModule();
            }
            catch (Exception exc)
            {
                MessageView.Show(MessageView.Level.Error, exc.Message);
                return false;
            }
            return true;
        }

        //----------------------------------------------------------------------
        private void btSaveFileOnDisk_Click(object sender, EventArgs e)
        {
            // Exporting is only allowed from the plain viewing state. Pending edits have to be
            // confirmed first, so the file never reflects unsaved data.
            if (this.StateFormManager.CurrentState != BelriVel.Framework.StateManager.FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di esportazione file su disco è necessario prima confermare le modifiche");
                return;
            }

            try
            {

                    string[] listOfFileControllsFound = null;
                   
                        // ExportTelematicFile returns the file name used and the check messages
                        // found while exporting.
                        string filenameFound = this.BusinessStateFullInstanceTyped.ExportTelematicFile(out listOfFileControllsFound);

                        string message = "Esportato file " + filenameFound + "\n";

                        // The count guard only skips an empty loop; with no checks the message is
                        // just "Esportato file" and the name.
                        if (listOfFileControllsFound.Count()>0)
                        {
                            foreach (string thisString in listOfFileControllsFound)
                            {
                                message += "\n" + thisString;
                            }
                        }
                        MessageBox.Show(message);
                  


                    // The && short-circuits, so the form state is checked only after Save returns
                    // true. Validated then Saved runs only when the save left the form in
                    // MODIFYING.
                    if (this.Save() && this.StateFormManager.CurrentState == BelriVel.Framework.StateManager.FormState.MODIFYING)
                    {
                        this.StateFormManager.Validated();
                        this.StateFormManager.Saved();
                    }



                
            }
            catch (Exception ex)
            {
                // Any failure in export or save ends up here as a plain message, and the
                // reconciliation below still runs.
                MessageBox.Show(ex.Message);
            }
            // Runs after both success and a caught failure. If the business object is still
            // Modified, the form is put back into edited and validated state so the unsaved
            // changes remain visible and can be saved.
            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }

        }

        //----------------------------------------------------------------------
        private void btUploadToAgyo_Click(object sender, EventArgs e)
        {
            // Same rule as the export: sending is refused while the form holds unconfirmed
            // changes.
            if (this.StateFormManager.CurrentState != BelriVel.Framework.StateManager.FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di invio file su LorbeZo è necessario prima confermare le modifiche");
                return;
            }

            try
            {
                //verifico se il file doveva essere già spedito
                if (!String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.IdFile))
                {
                    // A non-empty IdFile marks the record as already sent, so the handler returns
                    // before SendTelematicFile is called.
                    MessageBox.Show("Attenzione! il file risulta già inviato all'AdE, operazione annullata");
                    return;
                }

                string[] listOfFileControllsFound = null;
                string infoSent = null;
                bool thereAreErrors = false;
                bool fileAlreadySentToAgy = false;
                // True means the file was sent. The flags then pick one outcome in this order:
                // errors, then already sent, then the infoSent text. False means it was not sent,
                // and the out array holds the failed checks.
                if (this.BusinessStateFullInstanceTyped.SendTelematicFile(out listOfFileControllsFound, out infoSent, out thereAreErrors, out fileAlreadySentToAgy))
                {
                    string message = "File " + this.BusinessStateFullInstanceTyped.FileName + " inviato su LorbeZo. ";
                    if (thereAreErrors)
                    {
                        message = message + "Ci sono errori: ";
                    }
                    else if (fileAlreadySentToAgy)
                    {
                        // When the file is reported as already loaded, the message states that it
                        // will be linked to the earlier sending instead of showing infoSent.
                        message = message + "\r\nIl File " + this.BusinessStateFullInstanceTyped.FileName + " risulta già caricato su LorbeZo. Il file verrà collegato all'invio precedente.";
                    }
                    else
                    {
                        message = message + infoSent;
                    }

                    MessageBox.Show(message);



                    // The record is saved only after a successful send, with the same state rule
                    // as in the export handler.
                    if (this.Save() && this.StateFormManager.CurrentState == BelriVel.Framework.StateManager.FormState.MODIFYING)
                    {
                        this.StateFormManager.Validated();
                        this.StateFormManager.Saved();
                    }

                }
                else
                {
                    // On a refused send, a message appears only when checks were returned; an
                    // empty list leaves the user with no message.
                    if (listOfFileControllsFound.Count() > 0)
                    {
                        string message = "Il file " + this.BusinessStateFullInstanceTyped.FileName + " non è stato inviato perchè non ha superato i controlli formali previsti dall'xsd";
                        foreach (string thisString in listOfFileControllsFound)
                        {
                            message += "\n" + thisString;
                        }
                        MessageBox.Show(message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Same reconciliation as after the export, covering a send that changed the record but
            // did not save it.
            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }

        }

        //----------------------------------------------------------------------
        private void btAgyoStateLink_Click(object sender, EventArgs e)
        {
            string link = string.Empty;
            // Uses the HubLink of BusinessStateFullTyped. Process.Start hands the string to the
            // shell, so a URL opens in the default browser.
            if (!String.IsNullOrEmpty(this.BusinessStateFullTyped.HubLink))
            {
                link = this.BusinessStateFullTyped.HubLink;
                System.Diagnostics.Process.Start(link);
            }
            else
            {
                MessageBox.Show("Collegamento a console LorbeZo non disponibile");
            }
        }

        //----------------------------------------------------------------------
        private void btAgyoConsoleLink_Click(object sender, EventArgs e)
        {
            // The configuration object is created on each click and the link read from it, so no
            // value is kept between clicks.
            ApplicationConfigurations ac = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            string link = ac.GetAgyoConsoleLink();
           

            // A null or empty link means it has not been set in the quarterly communication
            // parameters, and the user is told so instead of starting a process.
            if (String.IsNullOrEmpty(link))
            {
                MessageBox.Show("Collegamento a console LorbeZo non indicata nei Parametri comunicazioni trimestrali");
            }
            else
            {
                System.Diagnostics.Process.Start(link);
            }
        }

		#endregion private methods

		#region Windows Form Designer generated code

		private System.Windows.Forms.GroupBox gbHeader;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLMadeDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTMadeDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSupplyNumber;
		private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIESupplyNumber;
		private System.Windows.Forms.TabControl tabControlMaster;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabControlDetails;
		private System.Windows.Forms.TabPage tab_0;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUltraGridChartVP;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private System.Windows.Forms.GroupBox gbRegistrant;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLRegistrantFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTERegistrantFiscalCode;
		private System.Windows.Forms.GroupBox gbTaxPayer;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTETaxPayerFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATRegNo;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTETaxPayerVATRegNo;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox gbCommitmentSubmission;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit7;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCommitmentType;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTCommitmentDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLParentVATRegNo;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEParentVATRegNo;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLLastMonth;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEVATSettlementGroup;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLRegistrantCompanyFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTERegistrantCompanyFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPostionName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPositionCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPositionCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
		/// <summary>
		/// Bound to VATYear. Its designer mask is replaced at load, and ManageCurrentStateForm
		/// keeps it read-only in every operation.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIEVATYear;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBLastMonth;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox gbComunicationData;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEIdFile;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLIdFile;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBQuarter;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLQuarter;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLTransmissionDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTTransmissionDate;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEFileValidated;
		private System.Windows.Forms.GroupBox groupBoxAgyo;
		private System.Windows.Forms.Button btAgyoConsoleLink;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEHubId;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLHubId;
		/// <summary>
		/// Visibility is set by the document-change handler from HubLink; the designer leaves it
		/// visible until a document loads.
		/// </summary>
		private System.Windows.Forms.Button btAgyoStateLink;
		private System.Windows.Forms.Button btUploadToAgyo;
		private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEConfirmTransmission;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPrintDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTPrintDate;
		private System.Windows.Forms.GroupBox groupBoxFileGeneration;
		private System.Windows.Forms.Button btSaveFileOnDisk;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFileName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFileName;
		private System.Windows.Forms.Button btGenerateFile;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGenerationDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTGenerationDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLState;
		/// <summary>
		/// Made read-only by the document-change handler whenever the loaded record has a HubId.
		/// </summary>
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBState;

		//----------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.</summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is initialised to null and never assigned in this class, so the check
			// skips disposing it; the base disposal always runs afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATFileComunicationRows", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Subcontracting");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExceptionalEvents");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Month");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quarter");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormNumber");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueDownPaymentAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentCarUEAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeableVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeductedVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousPeriodCreditAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousPeriodDebitAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousYearCreditAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalActiveOperationsAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPassiveOperationsAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QuarterlyDueInterestAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCreditsAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalCreditVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayableVATAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowNumber");
			this.gbHeader = new System.Windows.Forms.GroupBox();
			this.alrilixLState = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBState = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCEConfirmTransmission = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLPrintDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTPrintDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixCEFileValidated = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixCBQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLQuarter = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixIEVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.alrilixLMadeDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTMadeDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTECompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLSupplyNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixIESupplyNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.tabControlMaster = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbRegistrant = new System.Windows.Forms.GroupBox();
			this.alrilixLPositionCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEPositionCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEPostionName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLRegistrantCompanyFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTERegistrantCompanyFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLRegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTERegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.gbTaxPayer = new System.Windows.Forms.GroupBox();
			this.alrilixCBLastMonth = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCEVATSettlementGroup = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLLastMonth = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLParentVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEParentVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTETaxPayerFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTETaxPayerVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.gbCommitmentSubmission = new System.Windows.Forms.GroupBox();
			this.alrilixLCommitmentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEdit7 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.gbComunicationData = new System.Windows.Forms.GroupBox();
			this.groupBoxFileGeneration = new System.Windows.Forms.GroupBox();
			this.btSaveFileOnDisk = new System.Windows.Forms.Button();
			this.alrilixTEFileName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLFileName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.btGenerateFile = new System.Windows.Forms.Button();
			this.alrilixLGenerationDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTGenerationDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.groupBoxAgyo = new System.Windows.Forms.GroupBox();
			this.btAgyoConsoleLink = new System.Windows.Forms.Button();
			this.alrilixTEHubId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLHubId = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.btAgyoStateLink = new System.Windows.Forms.Button();
			this.btUploadToAgyo = new System.Windows.Forms.Button();
			this.alrilixLTransmissionDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTTransmissionDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixTEIdFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLIdFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.tabControlDetails = new System.Windows.Forms.TabControl();
			this.tab_0 = new System.Windows.Forms.TabPage();
			this.alrilixUltraGridChartVP = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			this.gbHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEConfirmTransmission)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEFileValidated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBQuarter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).BeginInit();
			this.tabControlMaster.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbRegistrant.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPostionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantCompanyFiscalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantFiscalCode)).BeginInit();
			this.gbTaxPayer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBLastMonth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATSettlementGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEParentVATRegNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTETaxPayerFiscalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTETaxPayerVATRegNo)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.gbCommitmentSubmission.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit7)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.gbComunicationData.SuspendLayout();
			this.groupBoxFileGeneration.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).BeginInit();
			this.groupBoxAgyo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEHubId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTTransmissionDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEIdFile)).BeginInit();
			this.tabControlDetails.SuspendLayout();
			this.tab_0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridChartVP)).BeginInit();
			this.SuspendLayout();
			// 
			// businessBindingSource
			// 
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATFileComunicationBS);
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.Controls.Add(this.tabControlDetails);
			this.BaseForm_Fill_Panel.Controls.Add(this.tabControlMaster);
			this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(916, 469);
			// 
			// documentStatusBar
			// 
			this.documentStatusBar.Location = new System.Drawing.Point(0, 517);
			this.documentStatusBar.Size = new System.Drawing.Size(916, 23);
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			// 
			// gbHeader
			// 
			this.gbHeader.Controls.Add(this.alrilixLState);
			this.gbHeader.Controls.Add(this.alrilixCBState);
			this.gbHeader.Controls.Add(this.alrilixCEConfirmTransmission);
			this.gbHeader.Controls.Add(this.alrilixLPrintDate);
			this.gbHeader.Controls.Add(this.alrilixDTPrintDate);
			this.gbHeader.Controls.Add(this.alrilixCEFileValidated);
			this.gbHeader.Controls.Add(this.alrilixCBQuarter);
			this.gbHeader.Controls.Add(this.alrilixLQuarter);
			this.gbHeader.Controls.Add(this.alrilixLabel1);
			this.gbHeader.Controls.Add(this.alrilixIEVATYear);
			this.gbHeader.Controls.Add(this.alrilixLMadeDate);
			this.gbHeader.Controls.Add(this.alrilixDTMadeDate);
			this.gbHeader.Controls.Add(this.alrilixLabel2);
			this.gbHeader.Controls.Add(this.alrilixTECompanyCode);
			this.gbHeader.Controls.Add(this.alrilixLSupplyNumber);
			this.gbHeader.Controls.Add(this.alrilixIESupplyNumber);
			this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbHeader.Location = new System.Drawing.Point(0, 0);
			this.gbHeader.Name = "gbHeader";
			this.gbHeader.Size = new System.Drawing.Size(916, 73);
			this.gbHeader.TabIndex = 98;
			this.gbHeader.TabStop = false;
			// 
			// alrilixLState
			// 
			this.alrilixLState.AssociatedControl = this.alrilixCBState;
			this.alrilixLState.Location = new System.Drawing.Point(457, 49);
			this.alrilixLState.Name = "alrilixLState";
			this.alrilixLState.Size = new System.Drawing.Size(38, 16);
			this.alrilixLState.TabIndex = 137;
			this.alrilixLState.Text = "Stato";
			// 
			// alrilixCBState
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBState.Appearance = appearance1;
			this.alrilixCBState.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixCBState.DisplayMember = "Description";
			this.alrilixCBState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCBState.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBState.Location = new System.Drawing.Point(501, 45);
			this.alrilixCBState.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBState.MasterDataMember = "CommunicationState";
			this.alrilixCBState.Name = "alrilixCBState";
			this.alrilixCBState.Size = new System.Drawing.Size(186, 21);
			this.alrilixCBState.TabIndex = 136;
			this.alrilixCBState.ValueMember = "Value";
			// 
			// alrilixCEConfirmTransmission
			// 
			this.alrilixCEConfirmTransmission.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCEConfirmTransmission.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCEConfirmTransmission.Location = new System.Drawing.Point(212, 45);
			this.alrilixCEConfirmTransmission.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEConfirmTransmission.MasterBindingSource = this.businessBindingSource;
			this.alrilixCEConfirmTransmission.MasterDataMember = "ConfirmTransmission";
			this.alrilixCEConfirmTransmission.Name = "alrilixCEConfirmTransmission";
			this.alrilixCEConfirmTransmission.SelectionLength = 0;
			this.alrilixCEConfirmTransmission.Size = new System.Drawing.Size(160, 20);
			this.alrilixCEConfirmTransmission.TabIndex = 132;
			this.alrilixCEConfirmTransmission.Text = "Conferma comunicazione";
			// 
			// alrilixLPrintDate
			// 
			this.alrilixLPrintDate.AssociatedControl = this.alrilixDTPrintDate;
			this.alrilixLPrintDate.Location = new System.Drawing.Point(702, 46);
			this.alrilixLPrintDate.Name = "alrilixLPrintDate";
			this.alrilixLPrintDate.Size = new System.Drawing.Size(70, 20);
			this.alrilixLPrintDate.TabIndex = 130;
			this.alrilixLPrintDate.Text = "Data stampa";
			// 
			// alrilixDTPrintDate
			// 
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTPrintDate.Appearance = appearance2;
			this.alrilixDTPrintDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDTPrintDate.Enabled = false;
			this.alrilixDTPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDTPrintDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTPrintDate.Location = new System.Drawing.Point(777, 45);
			this.alrilixDTPrintDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDTPrintDate.MasterBindingSource = this.businessBindingSource;
			this.alrilixDTPrintDate.MasterDataMember = "ReportGenerationDate";
			this.alrilixDTPrintDate.Name = "alrilixDTPrintDate";
			this.alrilixDTPrintDate.NullText = null;
			this.alrilixDTPrintDate.Size = new System.Drawing.Size(128, 21);
			this.alrilixDTPrintDate.TabIndex = 131;
			// 
			// alrilixCEFileValidated
			// 
			this.alrilixCEFileValidated.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileValidated", true));
			this.alrilixCEFileValidated.Enabled = false;
			this.alrilixCEFileValidated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCEFileValidated.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCEFileValidated.Location = new System.Drawing.Point(381, 46);
			this.alrilixCEFileValidated.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEFileValidated.MasterBindingSource = null;
			this.alrilixCEFileValidated.MasterDataMember = "";
			this.alrilixCEFileValidated.Name = "alrilixCEFileValidated";
			this.alrilixCEFileValidated.SelectionLength = 0;
			this.alrilixCEFileValidated.Size = new System.Drawing.Size(82, 20);
			this.alrilixCEFileValidated.TabIndex = 123;
			this.alrilixCEFileValidated.Text = "Validato";
			// 
			// alrilixCBQuarter
			// 
			appearance3.BackColor = System.Drawing.SystemColors.Window;
			appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBQuarter.Appearance = appearance3;
			this.alrilixCBQuarter.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixCBQuarter.DisplayMember = "Description";
			this.alrilixCBQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCBQuarter.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBQuarter.Location = new System.Drawing.Point(445, 16);
			this.alrilixCBQuarter.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBQuarter.MasterDataMember = "Quarter";
			this.alrilixCBQuarter.Name = "alrilixCBQuarter";
			this.alrilixCBQuarter.ReadOnly = true;
			this.alrilixCBQuarter.Size = new System.Drawing.Size(142, 21);
			this.alrilixCBQuarter.TabIndex = 110;
			this.alrilixCBQuarter.TabStop = false;
			this.alrilixCBQuarter.ValueMember = "Value";
			// 
			// alrilixLQuarter
			// 
			this.alrilixLQuarter.Location = new System.Drawing.Point(381, 19);
			this.alrilixLQuarter.Name = "alrilixLQuarter";
			this.alrilixLQuarter.Size = new System.Drawing.Size(61, 17);
			this.alrilixLQuarter.TabIndex = 109;
			this.alrilixLQuarter.Text = "Trimestre";
			// 
			// alrilixLabel1
			// 
			this.alrilixLabel1.AssociatedControl = this.alrilixIEVATYear;
			this.alrilixLabel1.Location = new System.Drawing.Point(212, 19);
			this.alrilixLabel1.Name = "alrilixLabel1";
			this.alrilixLabel1.Size = new System.Drawing.Size(90, 17);
			this.alrilixLabel1.TabIndex = 108;
			this.alrilixLabel1.Text = "Anno d'imposta";
			// 
			// alrilixIEVATYear
			// 
			this.alrilixIEVATYear.CustomPromptChar = false;
			this.alrilixIEVATYear.DecimalSettingDependent = false;
			this.alrilixIEVATYear.InsertMode = true;
			this.alrilixIEVATYear.Location = new System.Drawing.Point(307, 15);
			this.alrilixIEVATYear.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixIEVATYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
			this.alrilixIEVATYear.MasterBindingSource = this.businessBindingSource;
			this.alrilixIEVATYear.MasterDataMember = "VATYear";
			this.alrilixIEVATYear.Name = "alrilixIEVATYear";
			this.alrilixIEVATYear.Nullable = true;
			this.alrilixIEVATYear.NullText = null;
			this.alrilixIEVATYear.PromptChar = ' ';
			this.alrilixIEVATYear.ShowDigitGroupingSymbol = true;
			this.alrilixIEVATYear.Size = new System.Drawing.Size(48, 21);
			this.alrilixIEVATYear.TabIndex = 107;
			// 
			// alrilixLMadeDate
			// 
			this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
			this.alrilixLMadeDate.Location = new System.Drawing.Point(692, 15);
			this.alrilixLMadeDate.Name = "alrilixLMadeDate";
			this.alrilixLMadeDate.Size = new System.Drawing.Size(80, 20);
			this.alrilixLMadeDate.TabIndex = 103;
			this.alrilixLMadeDate.Text = "Data creazione";
			// 
			// alrilixDTMadeDate
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTMadeDate.Appearance = appearance4;
			this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDTMadeDate.Enabled = false;
			this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTMadeDate.Location = new System.Drawing.Point(777, 15);
			this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDTMadeDate.MasterBindingSource = this.businessBindingSource;
			this.alrilixDTMadeDate.MasterDataMember = "MadeDate";
			this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
			this.alrilixDTMadeDate.NullText = null;
			this.alrilixDTMadeDate.Size = new System.Drawing.Size(128, 21);
			this.alrilixDTMadeDate.TabIndex = 3;
			// 
			// alrilixLabel2
			// 
			this.alrilixLabel2.AssociatedControl = this.alrilixTECompanyCode;
			this.alrilixLabel2.Location = new System.Drawing.Point(3, 45);
			this.alrilixLabel2.Name = "alrilixLabel2";
			this.alrilixLabel2.Size = new System.Drawing.Size(85, 21);
			this.alrilixLabel2.TabIndex = 99;
			this.alrilixLabel2.Text = "Codice azienda";
			// 
			// alrilixTECompanyCode
			// 
			this.alrilixTECompanyCode.Location = new System.Drawing.Point(105, 45);
			this.alrilixTECompanyCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTECompanyCode.MasterDataMember = "CompanyCode";
			this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
			this.alrilixTECompanyCode.Size = new System.Drawing.Size(87, 21);
			this.alrilixTECompanyCode.TabIndex = 4;
			this.alrilixTECompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTECompanyCode.ZeroFilled = false;
			// 
			// alrilixLSupplyNumber
			// 
			this.alrilixLSupplyNumber.AssociatedControl = this.alrilixIESupplyNumber;
			this.alrilixLSupplyNumber.Location = new System.Drawing.Point(3, 19);
			this.alrilixLSupplyNumber.Name = "alrilixLSupplyNumber";
			this.alrilixLSupplyNumber.Size = new System.Drawing.Size(100, 23);
			this.alrilixLSupplyNumber.TabIndex = 95;
			this.alrilixLSupplyNumber.Text = "Num. fornitura";
			// 
			// alrilixIESupplyNumber
			// 
			this.alrilixIESupplyNumber.CustomPromptChar = false;
			this.alrilixIESupplyNumber.DecimalSettingDependent = false;
			this.alrilixIESupplyNumber.Enabled = false;
			this.alrilixIESupplyNumber.InsertMode = true;
			this.alrilixIESupplyNumber.Location = new System.Drawing.Point(105, 16);
			this.alrilixIESupplyNumber.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixIESupplyNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
			this.alrilixIESupplyNumber.MasterBindingSource = this.businessBindingSource;
			this.alrilixIESupplyNumber.MasterDataMember = "SupplyProgr";
			this.alrilixIESupplyNumber.Name = "alrilixIESupplyNumber";
			this.alrilixIESupplyNumber.Nullable = true;
			this.alrilixIESupplyNumber.NullText = null;
			this.alrilixIESupplyNumber.PromptChar = ' ';
			this.alrilixIESupplyNumber.ShowDigitGroupingSymbol = true;
			this.alrilixIESupplyNumber.Size = new System.Drawing.Size(87, 21);
			this.alrilixIESupplyNumber.TabIndex = 0;
			// 
			// tabControlMaster
			// 
			this.tabControlMaster.Controls.Add(this.tabPage1);
			this.tabControlMaster.Controls.Add(this.tabPage2);
			this.tabControlMaster.Controls.Add(this.tabPage3);
			this.tabControlMaster.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControlMaster.Location = new System.Drawing.Point(0, 73);
			this.tabControlMaster.Name = "tabControlMaster";
			this.tabControlMaster.SelectedIndex = 0;
			this.tabControlMaster.Size = new System.Drawing.Size(916, 177);
			this.tabControlMaster.TabIndex = 99;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gbRegistrant);
			this.tabPage1.Controls.Add(this.gbTaxPayer);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(908, 151);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Dati generali";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gbRegistrant
			// 
			this.gbRegistrant.Controls.Add(this.alrilixLPositionCode);
			this.gbRegistrant.Controls.Add(this.alrilixTEPostionName);
			this.gbRegistrant.Controls.Add(this.alrilixTEPositionCode);
			this.gbRegistrant.Controls.Add(this.alrilixLRegistrantCompanyFiscalCode);
			this.gbRegistrant.Controls.Add(this.alrilixTERegistrantCompanyFiscalCode);
			this.gbRegistrant.Controls.Add(this.alrilixLRegistrantFiscalCode);
			this.gbRegistrant.Controls.Add(this.alrilixTERegistrantFiscalCode);
			this.gbRegistrant.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbRegistrant.Location = new System.Drawing.Point(3, 72);
			this.gbRegistrant.Name = "gbRegistrant";
			this.gbRegistrant.Size = new System.Drawing.Size(902, 73);
			this.gbRegistrant.TabIndex = 89;
			this.gbRegistrant.TabStop = false;
			this.gbRegistrant.Text = "Dichiarante (compilare se diverso dal contribuente)";
			// 
			// alrilixLPositionCode
			// 
			this.alrilixLPositionCode.AssociatedControl = this.alrilixTEPositionCode;
			this.alrilixLPositionCode.Location = new System.Drawing.Point(459, 22);
			this.alrilixLPositionCode.Name = "alrilixLPositionCode";
			this.alrilixLPositionCode.Size = new System.Drawing.Size(80, 23);
			this.alrilixLPositionCode.TabIndex = 88;
			this.alrilixLPositionCode.Text = "Codice carica";
			// 
			// alrilixTEPositionCode
			// 
			this.alrilixTEPositionCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PositionCode", true));
			this.alrilixTEPositionCode.Location = new System.Drawing.Point(545, 19);
			this.alrilixTEPositionCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEPositionCode.MasterDataMember = "PositionCode";
			this.alrilixTEPositionCode.Name = "alrilixTEPositionCode";
			this.alrilixTEPositionCode.Size = new System.Drawing.Size(26, 21);
			this.alrilixTEPositionCode.TabIndex = 86;
			this.alrilixTEPositionCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEPositionCode.ZeroFilled = false;
			// 
			// alrilixTEPostionName
			// 
			appearance5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTEPostionName.Appearance = appearance5;
			this.alrilixTEPostionName.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixTEPostionName.Enabled = false;
			this.alrilixTEPostionName.Location = new System.Drawing.Point(576, 19);
			this.alrilixTEPostionName.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEPostionName.MasterDataMember = "Position_PositionName";
			this.alrilixTEPostionName.Name = "alrilixTEPostionName";
			this.alrilixTEPostionName.Size = new System.Drawing.Size(319, 21);
			this.alrilixTEPostionName.TabIndex = 87;
			this.alrilixTEPostionName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEPostionName.ZeroFilled = false;
			// 
			// alrilixLRegistrantCompanyFiscalCode
			// 
			this.alrilixLRegistrantCompanyFiscalCode.AssociatedControl = this.alrilixTERegistrantCompanyFiscalCode;
			this.alrilixLRegistrantCompanyFiscalCode.Location = new System.Drawing.Point(9, 49);
			this.alrilixLRegistrantCompanyFiscalCode.Name = "alrilixLRegistrantCompanyFiscalCode";
			this.alrilixLRegistrantCompanyFiscalCode.Size = new System.Drawing.Size(180, 18);
			this.alrilixLRegistrantCompanyFiscalCode.TabIndex = 85;
			this.alrilixLRegistrantCompanyFiscalCode.Text = "Codice fiscale società dichiarante";
			// 
			// alrilixTERegistrantCompanyFiscalCode
			// 
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTERegistrantCompanyFiscalCode.Appearance = appearance6;
			this.alrilixTERegistrantCompanyFiscalCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTERegistrantCompanyFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTERegistrantCompanyFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTERegistrantCompanyFiscalCode.Location = new System.Drawing.Point(195, 46);
			this.alrilixTERegistrantCompanyFiscalCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTERegistrantCompanyFiscalCode.MasterDataMember = "RegistrantCompanyFiscalCode";
			this.alrilixTERegistrantCompanyFiscalCode.Name = "alrilixTERegistrantCompanyFiscalCode";
			this.alrilixTERegistrantCompanyFiscalCode.Size = new System.Drawing.Size(247, 21);
			this.alrilixTERegistrantCompanyFiscalCode.TabIndex = 84;
			this.alrilixTERegistrantCompanyFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTERegistrantCompanyFiscalCode.ZeroFilled = false;
			// 
			// alrilixLRegistrantFiscalCode
			// 
			this.alrilixLRegistrantFiscalCode.AssociatedControl = this.alrilixTERegistrantFiscalCode;
			this.alrilixLRegistrantFiscalCode.Location = new System.Drawing.Point(9, 22);
			this.alrilixLRegistrantFiscalCode.Name = "alrilixLRegistrantFiscalCode";
			this.alrilixLRegistrantFiscalCode.Size = new System.Drawing.Size(76, 18);
			this.alrilixLRegistrantFiscalCode.TabIndex = 83;
			this.alrilixLRegistrantFiscalCode.Text = "Codice fiscale";
			// 
			// alrilixTERegistrantFiscalCode
			// 
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTERegistrantFiscalCode.Appearance = appearance7;
			this.alrilixTERegistrantFiscalCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTERegistrantFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTERegistrantFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTERegistrantFiscalCode.Location = new System.Drawing.Point(91, 19);
			this.alrilixTERegistrantFiscalCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTERegistrantFiscalCode.MasterDataMember = "RegistrantFiscalCode";
			this.alrilixTERegistrantFiscalCode.Name = "alrilixTERegistrantFiscalCode";
			this.alrilixTERegistrantFiscalCode.Size = new System.Drawing.Size(247, 21);
			this.alrilixTERegistrantFiscalCode.TabIndex = 1;
			this.alrilixTERegistrantFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTERegistrantFiscalCode.ZeroFilled = false;
			// 
			// gbTaxPayer
			// 
			this.gbTaxPayer.Controls.Add(this.alrilixCBLastMonth);
			this.gbTaxPayer.Controls.Add(this.alrilixCEVATSettlementGroup);
			this.gbTaxPayer.Controls.Add(this.alrilixLLastMonth);
			this.gbTaxPayer.Controls.Add(this.alrilixLParentVATRegNo);
			this.gbTaxPayer.Controls.Add(this.alrilixTEParentVATRegNo);
			this.gbTaxPayer.Controls.Add(this.alrilixLFiscalCode);
			this.gbTaxPayer.Controls.Add(this.alrilixTETaxPayerFiscalCode);
			this.gbTaxPayer.Controls.Add(this.alrilixLVATRegNo);
			this.gbTaxPayer.Controls.Add(this.alrilixTETaxPayerVATRegNo);
			this.gbTaxPayer.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbTaxPayer.Location = new System.Drawing.Point(3, 3);
			this.gbTaxPayer.Name = "gbTaxPayer";
			this.gbTaxPayer.Size = new System.Drawing.Size(902, 69);
			this.gbTaxPayer.TabIndex = 88;
			this.gbTaxPayer.TabStop = false;
			this.gbTaxPayer.Text = "Contribuente";
			// 
			// alrilixCBLastMonth
			// 
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBLastMonth.Appearance = appearance8;
			this.alrilixCBLastMonth.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixCBLastMonth.DisplayMember = "Description";
			this.alrilixCBLastMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCBLastMonth.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBLastMonth.Location = new System.Drawing.Point(397, 41);
			this.alrilixCBLastMonth.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBLastMonth.MasterDataMember = "LastMonth";
			this.alrilixCBLastMonth.Name = "alrilixCBLastMonth";
			this.alrilixCBLastMonth.Size = new System.Drawing.Size(142, 21);
			this.alrilixCBLastMonth.TabIndex = 100;
			this.alrilixCBLastMonth.ValueMember = "Value";
			// 
			// alrilixCEVATSettlementGroup
			// 
			this.alrilixCEVATSettlementGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCEVATSettlementGroup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCEVATSettlementGroup.Location = new System.Drawing.Point(576, 42);
			this.alrilixCEVATSettlementGroup.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixCEVATSettlementGroup.MasterBindingSource = this.businessBindingSource;
			this.alrilixCEVATSettlementGroup.MasterDataMember = "VATSettlementGroup";
			this.alrilixCEVATSettlementGroup.Name = "alrilixCEVATSettlementGroup";
			this.alrilixCEVATSettlementGroup.SelectionLength = 0;
			this.alrilixCEVATSettlementGroup.Size = new System.Drawing.Size(160, 20);
			this.alrilixCEVATSettlementGroup.TabIndex = 99;
			this.alrilixCEVATSettlementGroup.Text = "Liquidazione di gruppo";
			// 
			// alrilixLLastMonth
			// 
			this.alrilixLLastMonth.Location = new System.Drawing.Point(319, 45);
			this.alrilixLLastMonth.Name = "alrilixLLastMonth";
			this.alrilixLLastMonth.Size = new System.Drawing.Size(82, 17);
			this.alrilixLLastMonth.TabIndex = 96;
			this.alrilixLLastMonth.Text = "Ultimo mese";
			// 
			// alrilixLParentVATRegNo
			// 
			this.alrilixLParentVATRegNo.AssociatedControl = this.alrilixTEParentVATRegNo;
			this.alrilixLParentVATRegNo.Location = new System.Drawing.Point(9, 45);
			this.alrilixLParentVATRegNo.Name = "alrilixLParentVATRegNo";
			this.alrilixLParentVATRegNo.Size = new System.Drawing.Size(162, 17);
			this.alrilixLParentVATRegNo.TabIndex = 94;
			this.alrilixLParentVATRegNo.Text = "Partita IVA della controllante";
			// 
			// alrilixTEParentVATRegNo
			// 
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEParentVATRegNo.Appearance = appearance9;
			this.alrilixTEParentVATRegNo.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTEParentVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTEParentVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEParentVATRegNo.Location = new System.Drawing.Point(177, 41);
			this.alrilixTEParentVATRegNo.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEParentVATRegNo.MasterDataMember = "ParentCompanyVATRegNo";
			this.alrilixTEParentVATRegNo.Name = "alrilixTEParentVATRegNo";
			this.alrilixTEParentVATRegNo.Size = new System.Drawing.Size(96, 21);
			this.alrilixTEParentVATRegNo.TabIndex = 93;
			this.alrilixTEParentVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEParentVATRegNo.ZeroFilled = false;
			// 
			// alrilixLFiscalCode
			// 
			this.alrilixLFiscalCode.AssociatedControl = this.alrilixTETaxPayerFiscalCode;
			this.alrilixLFiscalCode.Location = new System.Drawing.Point(199, 17);
			this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
			this.alrilixLFiscalCode.Size = new System.Drawing.Size(76, 18);
			this.alrilixLFiscalCode.TabIndex = 83;
			this.alrilixLFiscalCode.Text = "Codice fiscale";
			// 
			// alrilixTETaxPayerFiscalCode
			// 
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTETaxPayerFiscalCode.Appearance = appearance10;
			this.alrilixTETaxPayerFiscalCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTETaxPayerFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTETaxPayerFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTETaxPayerFiscalCode.Location = new System.Drawing.Point(281, 14);
			this.alrilixTETaxPayerFiscalCode.MasterBindingSource = this.businessBindingSource;
			this.alrilixTETaxPayerFiscalCode.MasterDataMember = "TaxPayerFiscalCode";
			this.alrilixTETaxPayerFiscalCode.Name = "alrilixTETaxPayerFiscalCode";
			this.alrilixTETaxPayerFiscalCode.Size = new System.Drawing.Size(247, 21);
			this.alrilixTETaxPayerFiscalCode.TabIndex = 1;
			this.alrilixTETaxPayerFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTETaxPayerFiscalCode.ZeroFilled = false;
			// 
			// alrilixLVATRegNo
			// 
			this.alrilixLVATRegNo.AssociatedControl = this.alrilixTETaxPayerVATRegNo;
			this.alrilixLVATRegNo.Location = new System.Drawing.Point(9, 18);
			this.alrilixLVATRegNo.Name = "alrilixLVATRegNo";
			this.alrilixLVATRegNo.Size = new System.Drawing.Size(84, 17);
			this.alrilixLVATRegNo.TabIndex = 82;
			this.alrilixLVATRegNo.Text = "Partita IVA";
			// 
			// alrilixTETaxPayerVATRegNo
			// 
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTETaxPayerVATRegNo.Appearance = appearance11;
			this.alrilixTETaxPayerVATRegNo.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTETaxPayerVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTETaxPayerVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTETaxPayerVATRegNo.Location = new System.Drawing.Point(95, 14);
			this.alrilixTETaxPayerVATRegNo.MasterBindingSource = this.businessBindingSource;
			this.alrilixTETaxPayerVATRegNo.MasterDataMember = "TaxPayerVATRegNo";
			this.alrilixTETaxPayerVATRegNo.Name = "alrilixTETaxPayerVATRegNo";
			this.alrilixTETaxPayerVATRegNo.Size = new System.Drawing.Size(96, 21);
			this.alrilixTETaxPayerVATRegNo.TabIndex = 0;
			this.alrilixTETaxPayerVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTETaxPayerVATRegNo.ZeroFilled = false;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.gbCommitmentSubmission);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(284, 151);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Impegno alla presentazione telematica";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// gbCommitmentSubmission
			// 
			this.gbCommitmentSubmission.Controls.Add(this.alrilixLCommitmentType);
			this.gbCommitmentSubmission.Controls.Add(this.alrilixCBCommitmentType);
			this.gbCommitmentSubmission.Controls.Add(this.alrilixLCommitmentDate);
			this.gbCommitmentSubmission.Controls.Add(this.alrilixDTCommitmentDate);
			this.gbCommitmentSubmission.Controls.Add(this.alrilixLabel9);
			this.gbCommitmentSubmission.Controls.Add(this.alrilixTextEdit7);
			this.gbCommitmentSubmission.Location = new System.Drawing.Point(3, 3);
			this.gbCommitmentSubmission.Name = "gbCommitmentSubmission";
			this.gbCommitmentSubmission.Size = new System.Drawing.Size(900, 95);
			this.gbCommitmentSubmission.TabIndex = 90;
			this.gbCommitmentSubmission.TabStop = false;
			this.gbCommitmentSubmission.Text = "Incaricato";
			// 
			// alrilixLCommitmentType
			// 
			this.alrilixLCommitmentType.Location = new System.Drawing.Point(6, 41);
			this.alrilixLCommitmentType.Name = "alrilixLCommitmentType";
			this.alrilixLCommitmentType.Size = new System.Drawing.Size(198, 16);
			this.alrilixLCommitmentType.TabIndex = 115;
			this.alrilixLCommitmentType.Text = "Impegno a presentazione telematica";
			// 
			// alrilixCBCommitmentType
			// 
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBCommitmentType.Appearance = appearance12;
			this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixCBCommitmentType.DisplayMember = "Description";
			this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixCBCommitmentType.Location = new System.Drawing.Point(210, 39);
			this.alrilixCBCommitmentType.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBCommitmentType.MasterDataMember = "CommitmentSubmission";
			this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
			this.alrilixCBCommitmentType.Size = new System.Drawing.Size(295, 21);
			this.alrilixCBCommitmentType.TabIndex = 112;
			this.alrilixCBCommitmentType.ValueMember = "Value";
			// 
			// alrilixLCommitmentDate
			// 
			this.alrilixLCommitmentDate.Location = new System.Drawing.Point(6, 67);
			this.alrilixLCommitmentDate.Name = "alrilixLCommitmentDate";
			this.alrilixLCommitmentDate.Size = new System.Drawing.Size(198, 16);
			this.alrilixLCommitmentDate.TabIndex = 114;
			this.alrilixLCommitmentDate.Text = "Data dell'impegno";
			// 
			// alrilixDTCommitmentDate
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTCommitmentDate.Appearance = appearance13;
			this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(210, 65);
			this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDTCommitmentDate.MasterBindingSource = this.businessBindingSource;
			this.alrilixDTCommitmentDate.MasterDataMember = "CommitmentDate";
			this.alrilixDTCommitmentDate.Name = "alrilixDTCommitmentDate";
			this.alrilixDTCommitmentDate.NullText = null;
			this.alrilixDTCommitmentDate.Size = new System.Drawing.Size(100, 21);
			this.alrilixDTCommitmentDate.TabIndex = 113;
			// 
			// alrilixLabel9
			// 
			this.alrilixLabel9.AssociatedControl = this.alrilixTextEdit7;
			this.alrilixLabel9.Location = new System.Drawing.Point(6, 17);
			this.alrilixLabel9.Name = "alrilixLabel9";
			this.alrilixLabel9.Size = new System.Drawing.Size(76, 18);
			this.alrilixLabel9.TabIndex = 83;
			this.alrilixLabel9.Text = "Codice fiscale";
			// 
			// alrilixTextEdit7
			// 
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEdit7.Appearance = appearance14;
			this.alrilixTextEdit7.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTextEdit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTextEdit7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTextEdit7.Location = new System.Drawing.Point(88, 14);
			this.alrilixTextEdit7.MasterBindingSource = this.businessBindingSource;
			this.alrilixTextEdit7.MasterDataMember = "RepresentativeFiscalCode";
			this.alrilixTextEdit7.Name = "alrilixTextEdit7";
			this.alrilixTextEdit7.Size = new System.Drawing.Size(247, 21);
			this.alrilixTextEdit7.TabIndex = 1;
			this.alrilixTextEdit7.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTextEdit7.ZeroFilled = false;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.gbComunicationData);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(284, 151);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Dati comunicazione";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// gbComunicationData
			// 
			this.gbComunicationData.Controls.Add(this.groupBoxFileGeneration);
			this.gbComunicationData.Controls.Add(this.groupBoxAgyo);
			this.gbComunicationData.Controls.Add(this.alrilixLTransmissionDate);
			this.gbComunicationData.Controls.Add(this.alrilixDTTransmissionDate);
			this.gbComunicationData.Controls.Add(this.alrilixTEIdFile);
			this.gbComunicationData.Controls.Add(this.alrilixLIdFile);
			this.gbComunicationData.Location = new System.Drawing.Point(3, 3);
			this.gbComunicationData.Name = "gbComunicationData";
			this.gbComunicationData.Size = new System.Drawing.Size(897, 145);
			this.gbComunicationData.TabIndex = 113;
			this.gbComunicationData.TabStop = false;
			// 
			// groupBoxFileGeneration
			// 
			this.groupBoxFileGeneration.Controls.Add(this.btSaveFileOnDisk);
			this.groupBoxFileGeneration.Controls.Add(this.alrilixTEFileName);
			this.groupBoxFileGeneration.Controls.Add(this.alrilixLFileName);
			this.groupBoxFileGeneration.Controls.Add(this.btGenerateFile);
			this.groupBoxFileGeneration.Controls.Add(this.alrilixLGenerationDate);
			this.groupBoxFileGeneration.Controls.Add(this.alrilixDTGenerationDate);
			this.groupBoxFileGeneration.Location = new System.Drawing.Point(5, 11);
			this.groupBoxFileGeneration.Name = "groupBoxFileGeneration";
			this.groupBoxFileGeneration.Size = new System.Drawing.Size(885, 48);
			this.groupBoxFileGeneration.TabIndex = 134;
			this.groupBoxFileGeneration.TabStop = false;
			// 
			// btSaveFileOnDisk
			// 
			this.btSaveFileOnDisk.Location = new System.Drawing.Point(4, 16);
			this.btSaveFileOnDisk.Name = "btSaveFileOnDisk";
			this.btSaveFileOnDisk.Size = new System.Drawing.Size(126, 24);
			this.btSaveFileOnDisk.TabIndex = 131;
			this.btSaveFileOnDisk.Text = "Esporta file su disco";
			this.btSaveFileOnDisk.UseVisualStyleBackColor = true;
			this.btSaveFileOnDisk.Click += new System.EventHandler(this.btSaveFileOnDisk_Click);
			// 
			// alrilixTEFileName
			// 
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEFileName.Appearance = appearance15;
			this.alrilixTEFileName.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTEFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTEFileName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEFileName.Location = new System.Drawing.Point(491, 18);
			this.alrilixTEFileName.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEFileName.MasterDataMember = "FileName";
			this.alrilixTEFileName.Name = "alrilixTEFileName";
			this.alrilixTEFileName.ReadOnly = true;
			this.alrilixTEFileName.Size = new System.Drawing.Size(239, 21);
			this.alrilixTEFileName.TabIndex = 133;
			this.alrilixTEFileName.TabStop = false;
			this.alrilixTEFileName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEFileName.ZeroFilled = false;
			// 
			// alrilixLFileName
			// 
			this.alrilixLFileName.AssociatedControl = this.alrilixTEFileName;
			this.alrilixLFileName.Location = new System.Drawing.Point(428, 21);
			this.alrilixLFileName.Name = "alrilixLFileName";
			this.alrilixLFileName.Size = new System.Drawing.Size(57, 19);
			this.alrilixLFileName.TabIndex = 130;
			this.alrilixLFileName.Text = "Nome file";
			// 
			// btGenerateFile
			// 
			this.btGenerateFile.Location = new System.Drawing.Point(743, 15);
			this.btGenerateFile.Name = "btGenerateFile";
			this.btGenerateFile.Size = new System.Drawing.Size(126, 24);
			this.btGenerateFile.TabIndex = 134;
			this.btGenerateFile.Text = "Genera file";
			this.btGenerateFile.UseVisualStyleBackColor = true;
			this.btGenerateFile.Visible = false;
			this.btGenerateFile.Click += new System.EventHandler(this.btGenerateFile_Click);
			// 
			// alrilixLGenerationDate
			// 
			this.alrilixLGenerationDate.AssociatedControl = this.alrilixDTGenerationDate;
			this.alrilixLGenerationDate.Location = new System.Drawing.Point(136, 20);
			this.alrilixLGenerationDate.Name = "alrilixLGenerationDate";
			this.alrilixLGenerationDate.Size = new System.Drawing.Size(118, 19);
			this.alrilixLGenerationDate.TabIndex = 129;
			this.alrilixLGenerationDate.Text = "Data generazione file";
			// 
			// alrilixDTGenerationDate
			// 
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTGenerationDate.Appearance = appearance16;
			this.alrilixDTGenerationDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDTGenerationDate.Enabled = false;
			this.alrilixDTGenerationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDTGenerationDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTGenerationDate.Location = new System.Drawing.Point(259, 18);
			this.alrilixDTGenerationDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDTGenerationDate.MasterBindingSource = this.businessBindingSource;
			this.alrilixDTGenerationDate.MasterDataMember = "FileGenerationDate";
			this.alrilixDTGenerationDate.Name = "alrilixDTGenerationDate";
			this.alrilixDTGenerationDate.NullText = null;
			this.alrilixDTGenerationDate.ReadOnly = true;
			this.alrilixDTGenerationDate.Size = new System.Drawing.Size(127, 21);
			this.alrilixDTGenerationDate.TabIndex = 132;
			this.alrilixDTGenerationDate.TabStop = false;
			// 
			// groupBoxAgyo
			// 
			this.groupBoxAgyo.Controls.Add(this.btAgyoConsoleLink);
			this.groupBoxAgyo.Controls.Add(this.alrilixTEHubId);
			this.groupBoxAgyo.Controls.Add(this.alrilixLHubId);
			this.groupBoxAgyo.Controls.Add(this.btAgyoStateLink);
			this.groupBoxAgyo.Controls.Add(this.btUploadToAgyo);
			this.groupBoxAgyo.Location = new System.Drawing.Point(5, 65);
			this.groupBoxAgyo.Name = "groupBoxAgyo";
			this.groupBoxAgyo.Size = new System.Drawing.Size(885, 47);
			this.groupBoxAgyo.TabIndex = 133;
			this.groupBoxAgyo.TabStop = false;
			this.groupBoxAgyo.Text = "LorbeZo";
			// 
			// btAgyoConsoleLink
			// 
			this.btAgyoConsoleLink.Location = new System.Drawing.Point(752, 16);
			this.btAgyoConsoleLink.Name = "btAgyoConsoleLink";
			this.btAgyoConsoleLink.Size = new System.Drawing.Size(126, 24);
			this.btAgyoConsoleLink.TabIndex = 137;
			this.btAgyoConsoleLink.Text = "Console LorbeZo";
			this.btAgyoConsoleLink.UseVisualStyleBackColor = true;
			this.btAgyoConsoleLink.Click += new System.EventHandler(this.btAgyoConsoleLink_Click);
			// 
			// alrilixTEHubId
			// 
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEHubId.Appearance = appearance17;
			this.alrilixTEHubId.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTEHubId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTEHubId.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEHubId.Location = new System.Drawing.Point(212, 16);
			this.alrilixTEHubId.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEHubId.MasterDataMember = "HubId";
			this.alrilixTEHubId.Name = "alrilixTEHubId";
			this.alrilixTEHubId.ReadOnly = true;
			this.alrilixTEHubId.Size = new System.Drawing.Size(290, 21);
			this.alrilixTEHubId.TabIndex = 136;
			this.alrilixTEHubId.TabStop = false;
			this.alrilixTEHubId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEHubId.ZeroFilled = false;
			// 
			// alrilixLHubId
			// 
			this.alrilixLHubId.AssociatedControl = this.alrilixTEHubId;
			this.alrilixLHubId.Location = new System.Drawing.Point(136, 18);
			this.alrilixLHubId.Name = "alrilixLHubId";
			this.alrilixLHubId.Size = new System.Drawing.Size(66, 19);
			this.alrilixLHubId.TabIndex = 135;
			this.alrilixLHubId.Text = "Id LorbeZo";
			// 
			// btAgyoStateLink
			// 
			this.btAgyoStateLink.Location = new System.Drawing.Point(620, 16);
			this.btAgyoStateLink.Name = "btAgyoStateLink";
			this.btAgyoStateLink.Size = new System.Drawing.Size(126, 24);
			this.btAgyoStateLink.TabIndex = 134;
			this.btAgyoStateLink.Text = "Stato su LorbeZo";
			this.btAgyoStateLink.UseVisualStyleBackColor = true;
			this.btAgyoStateLink.Click += new System.EventHandler(this.btAgyoStateLink_Click);
			// 
			// btUploadToAgyo
			// 
			this.btUploadToAgyo.Location = new System.Drawing.Point(4, 16);
			this.btUploadToAgyo.Name = "btUploadToAgyo";
			this.btUploadToAgyo.Size = new System.Drawing.Size(126, 24);
			this.btUploadToAgyo.TabIndex = 133;
			this.btUploadToAgyo.Text = "Upload su LorbeZo";
			this.btUploadToAgyo.UseVisualStyleBackColor = true;
			this.btUploadToAgyo.Click += new System.EventHandler(this.btUploadToAgyo_Click);
			// 
			// alrilixLTransmissionDate
			// 
			this.alrilixLTransmissionDate.AssociatedControl = this.alrilixDTTransmissionDate;
			this.alrilixLTransmissionDate.Location = new System.Drawing.Point(15, 120);
			this.alrilixLTransmissionDate.Name = "alrilixLTransmissionDate";
			this.alrilixLTransmissionDate.Size = new System.Drawing.Size(51, 19);
			this.alrilixLTransmissionDate.TabIndex = 123;
			this.alrilixLTransmissionDate.Text = "Inviato il";
			// 
			// alrilixDTTransmissionDate
			// 
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTTransmissionDate.Appearance = appearance18;
			this.alrilixDTTransmissionDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDTTransmissionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDTTransmissionDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDTTransmissionDate.Location = new System.Drawing.Point(80, 118);
			this.alrilixDTTransmissionDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDTTransmissionDate.MasterBindingSource = this.businessBindingSource;
			this.alrilixDTTransmissionDate.MasterDataMember = "TransmissionDate";
			this.alrilixDTTransmissionDate.Name = "alrilixDTTransmissionDate";
			this.alrilixDTTransmissionDate.NullText = null;
			this.alrilixDTTransmissionDate.Size = new System.Drawing.Size(127, 21);
			this.alrilixDTTransmissionDate.TabIndex = 126;
			// 
			// alrilixTEIdFile
			// 
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEIdFile.Appearance = appearance19;
			this.alrilixTEIdFile.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixTEIdFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixTEIdFile.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixTEIdFile.Location = new System.Drawing.Point(298, 118);
			this.alrilixTEIdFile.MasterBindingSource = this.businessBindingSource;
			this.alrilixTEIdFile.MasterDataMember = "IdFile";
			this.alrilixTEIdFile.Name = "alrilixTEIdFile";
			this.alrilixTEIdFile.Size = new System.Drawing.Size(192, 21);
			this.alrilixTEIdFile.TabIndex = 127;
			this.alrilixTEIdFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEIdFile.ZeroFilled = false;
			// 
			// alrilixLIdFile
			// 
			this.alrilixLIdFile.AssociatedControl = this.alrilixTEIdFile;
			this.alrilixLIdFile.Location = new System.Drawing.Point(250, 120);
			this.alrilixLIdFile.Name = "alrilixLIdFile";
			this.alrilixLIdFile.Size = new System.Drawing.Size(42, 19);
			this.alrilixLIdFile.TabIndex = 118;
			this.alrilixLIdFile.Text = "Id File";
			// 
			// tabControlDetails
			// 
			this.tabControlDetails.Controls.Add(this.tab_0);
			this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlDetails.Location = new System.Drawing.Point(0, 250);
			this.tabControlDetails.Name = "tabControlDetails";
			this.tabControlDetails.SelectedIndex = 0;
			this.tabControlDetails.Size = new System.Drawing.Size(916, 219);
			this.tabControlDetails.TabIndex = 100;
			// 
			// tab_0
			// 
			this.tab_0.Controls.Add(this.alrilixUltraGridChartVP);
			this.tab_0.Location = new System.Drawing.Point(4, 22);
			this.tab_0.Name = "tab_0";
			this.tab_0.Padding = new System.Windows.Forms.Padding(3);
			this.tab_0.Size = new System.Drawing.Size(908, 193);
			this.tab_0.TabIndex = 0;
			this.tab_0.Text = "Quadro VP";
			this.tab_0.UseVisualStyleBackColor = true;
			// 
			// alrilixUltraGridChartVP
			// 
			this.alrilixUltraGridChartVP.AutoResize = true;
			this.alrilixUltraGridChartVP.DisableBehavior = false;
			this.alrilixUltraGridChartVP.DisableContextMenu = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 10;
			ultraGridColumn6.Header.VisiblePosition = 12;
			ultraGridColumn7.Header.VisiblePosition = 21;
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn9.Header.VisiblePosition = 15;
			ultraGridColumn10.Header.VisiblePosition = 17;
			ultraGridColumn11.Header.VisiblePosition = 14;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn14.Header.VisiblePosition = 5;
			ultraGridColumn15.Header.VisiblePosition = 6;
			ultraGridColumn16.Header.VisiblePosition = 7;
			ultraGridColumn17.Header.VisiblePosition = 20;
			ultraGridColumn18.Header.VisiblePosition = 19;
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn20.Header.VisiblePosition = 22;
			ultraGridColumn21.Header.VisiblePosition = 24;
			ultraGridColumn22.Header.VisiblePosition = 23;
			ultraGridColumn23.Header.VisiblePosition = 25;
			ultraGridColumn24.Header.VisiblePosition = 4;
			ultraGridColumn25.Header.VisiblePosition = 9;
			ultraGridColumn26.Header.VisiblePosition = 16;
			ultraGridColumn27.Header.VisiblePosition = 26;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
			this.alrilixUltraGridChartVP.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.alrilixUltraGridChartVP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alrilixUltraGridChartVP.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.alrilixUltraGridChartVP.Location = new System.Drawing.Point(3, 3);
			this.alrilixUltraGridChartVP.MasterBindingSource = this.businessBindingSource;
			this.alrilixUltraGridChartVP.MasterDataMember = "VATFileComunicationRowss";
			this.alrilixUltraGridChartVP.Name = "alrilixUltraGridChartVP";
			this.alrilixUltraGridChartVP.SaveLayout = true;
			this.alrilixUltraGridChartVP.Size = new System.Drawing.Size(902, 187);
			this.alrilixUltraGridChartVP.TabIndex = 0;
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(793, 35);
			// 
			// VATFileComunicationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(916, 540);
			this.Name = "VATFileComunicationForm";
			this.Text = "Comunicazione Liquidazione IVA";
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			this.gbHeader.ResumeLayout(false);
			this.gbHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEConfirmTransmission)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEFileValidated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBQuarter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).EndInit();
			this.tabControlMaster.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.gbRegistrant.ResumeLayout(false);
			this.gbRegistrant.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPostionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantCompanyFiscalCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantFiscalCode)).EndInit();
			this.gbTaxPayer.ResumeLayout(false);
			this.gbTaxPayer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBLastMonth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATSettlementGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEParentVATRegNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTETaxPayerFiscalCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTETaxPayerVATRegNo)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.gbCommitmentSubmission.ResumeLayout(false);
			this.gbCommitmentSubmission.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit7)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.gbComunicationData.ResumeLayout(false);
			this.gbComunicationData.PerformLayout();
			this.groupBoxFileGeneration.ResumeLayout(false);
			this.groupBoxFileGeneration.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).EndInit();
			this.groupBoxAgyo.ResumeLayout(false);
			this.groupBoxAgyo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEHubId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTTransmissionDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEIdFile)).EndInit();
			this.tabControlDetails.ResumeLayout(false);
			this.tab_0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridChartVP)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Windows Form Designer generated code

    }
}
