/*
 * Collects the parameters for one run over the companies selected in the base form's grid, checks
 * them, and hands them to ElectronicSupplyBS.CreateCompanyIntermediaryLinks. The inputs are the
 * supply type, period dates, intermediary code, commitment kind and date, and year. OnLoad sets
 * the combo defaults and creates two business objects: intermediaryBS on the form's own
 * connection, and electronicSupplyBS on a cloned, opened connection. OnClosing closes that clone.
 * CreateDoWorkArgument validates the inputs and packs them into the argument. OnDoWorkBackground
 * resets the message manager and runs the work, and OnWorkCompleted shows the collected messages.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.ListControls;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class CreateElectronicSuppliesBaseForm : BelriVel.eFiscali.SupplyVATOperations.UI.CompaniesElaborationForm
	{
		#region Private Fields
		/// <summary>
		/// Shared by the F6 lookup, the lookup callback and code validation; each reads CurrentKey
		/// and IntermediaryName from whatever this object last loaded.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS intermediaryBS;
		/// <summary>
		/// Runs the actual creation of company–intermediary links on cnnClone, with its own
		/// InfoSystem instance.
		/// </summary>
		private ElectronicSupplyBS electronicSupplyBS;
		/// <summary>
		/// Opened in OnLoad and closed in OnClosing, so it lives as long as the form.
		/// </summary>
		private Connection cnnClone;
		/// <summary>
		/// Filled by electronicSupplyBS during a run and then shown by MessagesLogListDisplayForm
		/// once the work completes.
		/// </summary>
		private ReportResultManager elabMessages;
		#endregion	
		#region Designer
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label lblCommitmentDate;
		private System.Windows.Forms.Label lblCommitmentType;
		private System.Windows.Forms.Label lblIntermediaryCode;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.Label lblElectronicSupplyType;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryCode;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditFinalPeriodDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditInitialPeriodDate;
		protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxElectronicSupplyType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCommitmentType;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditCommitmentDate;

		#endregion

		#region Constructors
		/// <summary>
		/// Called at the start of every background run, so each run's message list holds only that
		/// run's results.
		/// </summary>
		private void initializeElaborationMessagesList()
		{
			this.elabMessages = new ReportResultManager();
		}

		/// <summary>
		/// Parameterless constructor; it passes no connection or InfoSystem to the base.
		/// </summary>
		public CreateElectronicSuppliesBaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public CreateElectronicSuppliesBaseForm(Connection connection,InfoSystem infoSystem):base(connection,infoSystem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Constructors
		#region On Events
		/// <summary>
		/// OnLoad
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// Any failure while setting up the business objects is shown to the user and closes
			// the form.
			try
			{
				base.OnLoad(e);
				//imposta gli edit di default
				this.alrilixComboBoxElectronicSupplyType.SelectedIndex=1;
				this.alrilixComboBoxElectronicSupplyType.Enabled = false;

				this.alrilixComboBoxCommitmentType.SelectedIndex=0;

				// Built on the form's own connection and InfoSystem, unlike electronicSupplyBS
				// below.
				this.intermediaryBS =(BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS).FullName,
					this.ConnectionIstance,
					this.InfoSystemIstance,
					null);
				
				//istanzia un nuovo sistema informativo senza descrittori (per tempistica)
				
				BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem = 
				new BelriVel.Framework.AlrilixSystem.InfoSystem(this.InfoSystemIstance.SaveXML());

				// clona la connessione e la apre
				this.cnnClone =new BelriVel.Framework.Connections.Connection(this.ConnectionIstance);
				// Opened here; OnClosing is the only place that closes it.
				this.cnnClone.Open();

				this.electronicSupplyBS = (BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS).FullName,
					this.cnnClone,
					infoSystem,
					null);

				
				} 
			catch(Exception err) 
			{
				//Messaggio all'utente
				BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Error,err.Message);
				this.Close();
			}
			// This runs even when the try block failed. The data source replaces the designer's
			// two string items with the values from ElectronicSupplyTypeManager.
			if (this.InfoSystemInstance != null)
			{
				this.alrilixComboBoxElectronicSupplyType.DataSource = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyTypeManager.GetValidValues(this.InfoSystemInstance);
			}
		}
		/// <summary>
		/// Linear search over the combo items by DataValue. The first match is selected; if nothing
		/// matches, the selection stays as it was.
		/// </summary>
		protected  void SelectElectronicSupplyType(ElectronicSupplyType value)
		{
			foreach (Infragistics.Win.ValueListItem item in this.alrilixComboBoxElectronicSupplyType.Items)
			{
				if ((ElectronicSupplyType)item.DataValue == value)
				{
					this.alrilixComboBoxElectronicSupplyType.SelectedItem = item;
					break;
				}
			}
		}

		protected ElectronicSupplyType GetSelectedElectronicSupplyType()
		{
			// Needs an item to be selected, and its DataValue must be an ElectronicSupplyType,
			// which holds for items from the bound data source.
			return (ElectronicSupplyType) this.alrilixComboBoxElectronicSupplyType.SelectedItem.DataValue;
		}
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
			// The clone is closed only when the close goes ahead; a cancelled close leaves it open
			// for further runs.
			if (this.cnnClone != null && !e.Cancel) { this.cnnClone.Close(); }
		}
		#endregion
		#region Elaboration
		private ElectronicSupplyType getElectronicSupplyTypeComboBoxSelection()
		{
			return this.GetSelectedElectronicSupplyType();
		}
		private CommitmentType getCommitmentTypeComboBoxSelection()
		{
			CommitmentType commitmentType;
			// Index 1 maps to CommitmentInvolvingSender. Every other index, including 0 and -1 for
			// no selection, maps to CommitmentInvolvingAuthorized.
			switch (this.alrilixComboBoxCommitmentType.SelectedIndex)
			{
				case 1:
					commitmentType = CommitmentType.CommitmentInvolvingSender; break;
                default:
					commitmentType = CommitmentType.CommitmentInvolvingAuthorized; break;
			}
			return commitmentType;
		}

		private void validateElaborationInputParameters()
		{
			// Only the three listed supply types are accepted; any other type throws with a
			// message about an unconventional value.
			switch (this.getElectronicSupplyTypeComboBoxSelection())
			{
				case ElectronicSupplyType.ListCustomersSuppliers:
				case ElectronicSupplyType.BlackList:
                case ElectronicSupplyType.PeriodicCommunicationVATLiquidation:

					// An empty date edit holds DBNull.Value, so that is the test for a missing
					// date.
					if (this.alrilixDateTimeEditInitialPeriodDate.Value.Equals(DBNull.Value)) { throw new Exception("Il parametro di elaborazione \"Data inizio periodo\" richiede un valore obbligatorio"); }
					if (this.alrilixDateTimeEditFinalPeriodDate.Value.Equals(DBNull.Value)) { throw new Exception("Il parametro di elaborazione \"Data fine periodo\" richiede un valore obbligatorio"); }
					// Equal dates pass. Example: start 01/01 and end 31/12 pass, while start 01/02
					// and end 31/01 throw.
					if (Convert.ToDateTime(this.alrilixDateTimeEditInitialPeriodDate.Value) > Convert.ToDateTime(this.alrilixDateTimeEditFinalPeriodDate.Value))
					{
						throw new Exception("La data inizio periodo non puo' essere maggiore della data fine periodo");
					}
					// Only the code text is checked here; whether the intermediary exists is
					// checked in the Validated handler.
					if (String.IsNullOrEmpty(this.alrilixEditIntermediaryCode.Text)) { throw new Exception("Il parametro di elaborazione \"Codice intermediario\" richiede un valore obbligatorio"); }
					switch (this.getCommitmentTypeComboBoxSelection())
					{
						case CommitmentType.CommitmentInvolvingAuthorized:
						case CommitmentType.CommitmentInvolvingSender:

							// Both commitment kinds require a commitment date.
							if (this.alrilixDateTimeEditCommitmentDate.Value.Equals(DBNull.Value)) { throw new Exception("Il parametro di elaborazione \"Data dell'impegno\" richiede un valore obbligatorio"); }
							break;
						default:
							throw new Exception("Il parametro di elaborazione \"Impegno a trasmettere\" richiede un valore convenzionale");
					}
					break;
				default:
					throw new Exception("Il parametro di elaborazione \"Tipo fornitura telematica\" richiede un valore convenzionale");

			}
		}
		private void buildUpElaborationParams(ref ElectronicSuppliesCreationParams elabParams)
		{
			// This value is overwritten further down by the year typed in alrilixIntEditYear.
			elabParams.VatYear = (int)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			elabParams.ElectronicSupplyType = getElectronicSupplyTypeComboBoxSelection();
			// Dates are wrapped straight from the control values; validation has already rejected
			// DBNull for both period dates and the commitment date.
			elabParams.InitialPeriodDate = new AlrilixDate(this.alrilixDateTimeEditInitialPeriodDate.Value);
			elabParams.FinalPeriodDate = new AlrilixDate(this.alrilixDateTimeEditFinalPeriodDate.Value);
			elabParams.IntermediaryCode = this.alrilixEditIntermediaryCode.Text;
			elabParams.CommitmentKind = this.getCommitmentTypeComboBoxSelection();
			elabParams.CommitmentDate = new AlrilixDate(this.alrilixDateTimeEditCommitmentDate.Value);
			// Requires alrilixIntEditYear to hold an AlrilixInt; this is the VatYear that is
			// finally passed on.
			int elaborationYear=(int)(AlrilixInt)this.alrilixIntEditYear.Value;
			elabParams.VatYear = elaborationYear;
			// The company ids come from the base form's grid selection.
			System.Collections.ObjectModel.ReadOnlyCollection<string> companyIdList=base.GetAllSelectedCompanies();
			elabParams.AddCompanies(companyIdList);
		}

		protected override object CreateDoWorkArgument()
		{
			// Validation runs first, so a bad input throws before any parameters are built and no
			// work is started.
			validateElaborationInputParameters();
			ElectronicSuppliesCreationParams electronicSuppliesCreationParams = new ElectronicSuppliesCreationParams();
			buildUpElaborationParams(ref electronicSuppliesCreationParams);
			return electronicSuppliesCreationParams;
		}

		protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
		{
			// e.Argument is the object returned by CreateDoWorkArgument.
			ElectronicSuppliesCreationParams electronicSuppliesCreationParams=(ElectronicSuppliesCreationParams)e.Argument;
			this.initializeElaborationMessagesList();
			this.electronicSupplyBS.CreateCompanyIntermediaryLinks(electronicSuppliesCreationParams,this.elabMessages);
		}

		

		protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			base.OnWorkCompleted (e);
			// The window is shown modelessly and gets the manager filled during the run.
			MessagesLogListDisplayForm messagesLogListDisplayForm=new MessagesLogListDisplayForm(this.elabMessages,null);
			messagesLogListDisplayForm.Show();
		}

		#endregion
		#region LookUp IntermediaryCode
		private void alrilixTextEditIntermediaryCode_KeyDown(object sender, KeyEventArgs e)
		{
			// F6 in the code field opens the intermediary lookup.
			if (e.KeyCode == Keys.F6)
			{
				this.ShowIntermediaryLookUp();
			}
		}

		private void ShowIntermediaryLookUp()
		{
			//crea la nuova istanza di LookupBase
			BelriVel.eFiscali.SharedObjects.LookUp.LookUp lookUp=new BelriVel.eFiscali.SharedObjects.LookUp.LookUp(
				this.intermediaryBS,
				this.ConnectionIstance,
				this.InfoSystemIstance);
			lookUp.LookUpReturn+=new BelriVel.eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(this.lookUp_LookUpReturn);
			BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey intermediaryKey = 
				 new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey();
			
			// The lookup is keyed by the typed code and by the year in alrilixIntEditYear.
			// Validation instead uses GlobalParam's CurrentYear.
			intermediaryKey.IntermediaryCode = (string)this.alrilixEditIntermediaryCode.Value;
			intermediaryKey.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;
			
			// The result comes back through lookUp_LookUpReturn, registered just above.
			lookUp.Show(intermediaryKey);
		}
	

		private void lookUp_LookUpReturn(object sender, IBusinessObject business)
		{
			// The values are read from intermediaryBS rather than from the business argument. If
			// nothing was chosen (CurrentKey null), both fields stay unchanged.
			if (this.intermediaryBS.CurrentKey != null)
			{
				this.alrilixEditIntermediaryCode.Value = this.intermediaryBS.IntermediaryCode;
				this.alrilixEditIntermediaryName.Value = this.intermediaryBS.IntermediaryName;
			}
		}

		#endregion

		
		private void alrilixComboBoxElectronicSupplyType_SelectionChanged(object sender, EventArgs e)
		{
			AlrilixComboBox alrilixComboBoxOperationType=(AlrilixComboBox)sender;

			// Every change of supply type clears both period dates and unlocks them before
			// deciding how they are filled.
			this.alrilixDateTimeEditInitialPeriodDate.Value=DBNull.Value;
			this.alrilixDateTimeEditFinalPeriodDate.Value=DBNull.Value;


			this.alrilixDateTimeEditInitialPeriodDate.ReadOnly=false;
			this.alrilixDateTimeEditFinalPeriodDate.ReadOnly=false;

			// With AutomaticPeriod true, the dates are filled from the current year's defaults and
			// locked read-only, so the user cannot edit them.
			if (this.AutomaticPeriod)
			{
				// per determinare le date iniziali e finali di periodo utilizzo le date di default specifiche della comunicazione
				this.alrilixDateTimeEditInitialPeriodDate.Value=ElectronicSupplyBS.GetDefaultInitialPeriodDate(BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear);
				this.alrilixDateTimeEditFinalPeriodDate.Value=ElectronicSupplyBS.GetDefaultFinalPeriodDate(BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear);
				this.alrilixDateTimeEditInitialPeriodDate.ReadOnly=true;
				this.alrilixDateTimeEditFinalPeriodDate.ReadOnly=true;
			}

		}
		/// <summary>
		/// Subclasses can override this to return false; the dates then stay empty and editable
		/// after a type change.
		/// </summary>
		protected virtual bool AutomaticPeriod
		{
			get{ return true;}
		}
		#region Intermediario
		private void alrilixEditIntermediaryCode_Validated(object sender, System.EventArgs e)
		{
			try 
			{
				// An empty code does nothing, so a name shown earlier is kept.
				if (!String.IsNullOrEmpty(this.alrilixEditIntermediaryCode.Text))
				{

					IntermediaryKey key=new IntermediaryKey();
					key.IntermediaryCode= this.alrilixEditIntermediaryCode.Text;
					key.VATYear=(int)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;

					// The read uses GlobalParam's CurrentYear, not the year edit.
					this.intermediaryBS.Read(key);
					if (this.intermediaryBS.CurrentKey==null)
					{
						// A code with no match raises NoLookupReturn. It is caught below and shown
						// in a message box, and the name field is not cleared.
						throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoLookupReturn);
					}
					this.alrilixEditIntermediaryName.Text=this.intermediaryBS.IntermediaryName;
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("Errore durante la decodifica del codice inserito: {0}",ex.Message),
					"eFiscali",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Clean Up

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds designer-created components and may be null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Modification
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			this.lblElectronicSupplyType = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblIntermediaryCode = new System.Windows.Forms.Label();
			this.lblCommitmentType = new System.Windows.Forms.Label();
			this.lblCommitmentDate = new System.Windows.Forms.Label();
			this.alrilixComboBoxElectronicSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixDateTimeEditInitialPeriodDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixDateTimeEditFinalPeriodDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixEditIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixEditIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixDateTimeEditCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixComboBoxCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
			this.gbButtons.SuspendLayout();
			this.groupBoxCompanies.SuspendLayout();
			this.tabPParameters.SuspendLayout();
			this.tabParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).BeginInit();
			this.SuspendLayout();
			// 
			// alrilixYearLabel
			// 
			this.lblYear.Location = new System.Drawing.Point(16, 16);
			// 
			// alrilixIntEditYear
			// 
			this.alrilixIntEditYear.Location = new System.Drawing.Point(151, 16);
			this.alrilixIntEditYear.MaskInput = "nnnn";
			// 
			// gridCompanies
			// 
			this.gridCompanies.AutoResize = true;
			this.gridCompanies.DisableBehavior = false;
			this.gridCompanies.DisableContextMenu = false;
			this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.AlphaLevel = ((short)(125));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance1;
			appearance2.BackColor = System.Drawing.Color.Azure;
			this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			appearance3.BackColor = System.Drawing.Color.White;
			this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance3;
			this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.gridCompanies.Location = new System.Drawing.Point(3, 16);
			this.gridCompanies.MasterBindingSource = null;
			this.gridCompanies.MasterDataMember = null;
			this.gridCompanies.Name = "gridCompanies";
			this.gridCompanies.SaveLayout = true;
			this.gridCompanies.Size = new System.Drawing.Size(661, 164);
			this.gridCompanies.TabIndex = 30;
			this.gridCompanies.Text = "alrilixUltraGrid1";
			// 
			// gbButtons
			// 
			this.gbButtons.Location = new System.Drawing.Point(3, 186);
			this.gbButtons.Size = new System.Drawing.Size(667, 45);
			// 
			// groupBoxCompanies
			// 
			this.groupBoxCompanies.Size = new System.Drawing.Size(667, 183);
			// 
			// btExecute
			// 
			this.btExecute.Location = new System.Drawing.Point(516, 268);
			// 
			// tabPParameters
			// 
			this.tabPParameters.Controls.Add(this.alrilixComboBoxCommitmentType);
			this.tabPParameters.Controls.Add(this.alrilixDateTimeEditCommitmentDate);
			this.tabPParameters.Controls.Add(this.alrilixEditIntermediaryName);
			this.tabPParameters.Controls.Add(this.alrilixEditIntermediaryCode);
			this.tabPParameters.Controls.Add(this.alrilixDateTimeEditFinalPeriodDate);
			this.tabPParameters.Controls.Add(this.alrilixDateTimeEditInitialPeriodDate);
			this.tabPParameters.Controls.Add(this.alrilixComboBoxElectronicSupplyType);
			this.tabPParameters.Controls.Add(this.lblCommitmentDate);
			this.tabPParameters.Controls.Add(this.lblCommitmentType);
			this.tabPParameters.Controls.Add(this.lblIntermediaryCode);
			this.tabPParameters.Controls.Add(this.lblEndDate);
			this.tabPParameters.Controls.Add(this.lblStartDate);
			this.tabPParameters.Controls.Add(this.lblElectronicSupplyType);
			this.tabPParameters.Size = new System.Drawing.Size(673, 234);
			this.tabPParameters.Controls.SetChildIndex(this.lblElectronicSupplyType, 0);
			this.tabPParameters.Controls.SetChildIndex(this.lblStartDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.lblEndDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.lblIntermediaryCode, 0);
			this.tabPParameters.Controls.SetChildIndex(this.lblCommitmentType, 0);
			this.tabPParameters.Controls.SetChildIndex(this.lblCommitmentDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxElectronicSupplyType, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixDateTimeEditInitialPeriodDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixDateTimeEditFinalPeriodDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixEditIntermediaryCode, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixEditIntermediaryName, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixDateTimeEditCommitmentDate, 0);
			this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxCommitmentType, 0);
			// 
			// tabParameters
			// 
			this.tabParameters.Size = new System.Drawing.Size(681, 260);
			// 
			// progressElaboration
			// 
			this.progressElaboration.Location = new System.Drawing.Point(3, 297);
			this.progressElaboration.Size = new System.Drawing.Size(681, 20);
			// 
			// lblElectronicSupplyType
			// 
			this.lblElectronicSupplyType.AutoSize = true;
			this.lblElectronicSupplyType.Location = new System.Drawing.Point(21, 54);
			this.lblElectronicSupplyType.Name = "lblElectronicSupplyType";
			this.lblElectronicSupplyType.Size = new System.Drawing.Size(127, 13);
			this.lblElectronicSupplyType.TabIndex = 10;
			this.lblElectronicSupplyType.Text = "Tipo Fornitura Telematica";
			// 
			// lblStartDate
			// 
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Location = new System.Drawing.Point(19, 80);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(94, 13);
			this.lblStartDate.TabIndex = 11;
			this.lblStartDate.Text = "Data inizio periodo";
			// 
			// lblEndDate
			// 
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(19, 109);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(88, 13);
			this.lblEndDate.TabIndex = 12;
			this.lblEndDate.Text = "Data fine periodo";
			// 
			// lblIntermediaryCode
			// 
			this.lblIntermediaryCode.AutoSize = true;
			this.lblIntermediaryCode.Location = new System.Drawing.Point(19, 137);
			this.lblIntermediaryCode.Name = "lblIntermediaryCode";
			this.lblIntermediaryCode.Size = new System.Drawing.Size(102, 13);
			this.lblIntermediaryCode.TabIndex = 13;
			this.lblIntermediaryCode.Text = "Codice intermediario";
			// 
			// lblCommitmentType
			// 
			this.lblCommitmentType.AutoSize = true;
			this.lblCommitmentType.Location = new System.Drawing.Point(19, 165);
			this.lblCommitmentType.Name = "lblCommitmentType";
			this.lblCommitmentType.Size = new System.Drawing.Size(112, 13);
			this.lblCommitmentType.TabIndex = 14;
			this.lblCommitmentType.Text = "Impegno a trasmettere";
			// 
			// lblCommitmentDate
			// 
			this.lblCommitmentDate.AutoSize = true;
			this.lblCommitmentDate.Location = new System.Drawing.Point(19, 193);
			this.lblCommitmentDate.Name = "lblCommitmentDate";
			this.lblCommitmentDate.Size = new System.Drawing.Size(91, 13);
			this.lblCommitmentDate.TabIndex = 15;
			this.lblCommitmentDate.Text = "Data dell\'impegno";
			// 
			// alrilixComboBoxElectronicSupplyType
			// 
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxElectronicSupplyType.Appearance = appearance4;
			this.alrilixComboBoxElectronicSupplyType.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
			this.alrilixComboBoxElectronicSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixComboBoxElectronicSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
			valueListItem1.DataValue = "Elenchi clienti/fornitori";
			valueListItem2.DataValue = "Comunicazione Black list";
			this.alrilixComboBoxElectronicSupplyType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																										 valueListItem1,
																										 valueListItem2});
			this.alrilixComboBoxElectronicSupplyType.Location = new System.Drawing.Point(154, 54);
			this.alrilixComboBoxElectronicSupplyType.MasterBindingSource = null;
			this.alrilixComboBoxElectronicSupplyType.MasterDataMember = null;
			this.alrilixComboBoxElectronicSupplyType.Name = "alrilixComboBoxElectronicSupplyType";
			this.alrilixComboBoxElectronicSupplyType.Size = new System.Drawing.Size(187, 21);
			this.alrilixComboBoxElectronicSupplyType.SyncWithCurrencyManager = false;
			this.alrilixComboBoxElectronicSupplyType.TabIndex = 16;
			this.alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
			this.alrilixComboBoxElectronicSupplyType.SelectionChanged += new System.EventHandler(this.alrilixComboBoxElectronicSupplyType_SelectionChanged);
			// 
			// alrilixDateTimeEditInitialPeriodDate
			// 
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditInitialPeriodDate.Appearance = appearance6;
			this.alrilixDateTimeEditInitialPeriodDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDateTimeEditInitialPeriodDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDateTimeEditInitialPeriodDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditInitialPeriodDate.Location = new System.Drawing.Point(154, 80);
			this.alrilixDateTimeEditInitialPeriodDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDateTimeEditInitialPeriodDate.MasterBindingSource = null;
			this.alrilixDateTimeEditInitialPeriodDate.MasterDataMember = null;
			this.alrilixDateTimeEditInitialPeriodDate.Name = "alrilixDateTimeEditInitialPeriodDate";
			this.alrilixDateTimeEditInitialPeriodDate.NullText = null;
			this.alrilixDateTimeEditInitialPeriodDate.Size = new System.Drawing.Size(96, 21);
			this.alrilixDateTimeEditInitialPeriodDate.TabIndex = 17;
			// 
			// alrilixDateTimeEditFinalPeriodDate
			// 
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditFinalPeriodDate.Appearance = appearance7;
			this.alrilixDateTimeEditFinalPeriodDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDateTimeEditFinalPeriodDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDateTimeEditFinalPeriodDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditFinalPeriodDate.Location = new System.Drawing.Point(154, 109);
			this.alrilixDateTimeEditFinalPeriodDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDateTimeEditFinalPeriodDate.MasterBindingSource = null;
			this.alrilixDateTimeEditFinalPeriodDate.MasterDataMember = null;
			this.alrilixDateTimeEditFinalPeriodDate.Name = "alrilixDateTimeEditFinalPeriodDate";
			this.alrilixDateTimeEditFinalPeriodDate.NullText = null;
			this.alrilixDateTimeEditFinalPeriodDate.Size = new System.Drawing.Size(96, 21);
			this.alrilixDateTimeEditFinalPeriodDate.TabIndex = 18;
			// 
			// alrilixEditIntermediaryCode
			// 
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixEditIntermediaryCode.Appearance = appearance8;
			this.alrilixEditIntermediaryCode.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixEditIntermediaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixEditIntermediaryCode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixEditIntermediaryCode.Location = new System.Drawing.Point(154, 137);
			this.alrilixEditIntermediaryCode.MasterBindingSource = null;
			this.alrilixEditIntermediaryCode.MasterDataMember = null;
			this.alrilixEditIntermediaryCode.Name = "alrilixEditIntermediaryCode";
			this.alrilixEditIntermediaryCode.Size = new System.Drawing.Size(144, 21);
			this.alrilixEditIntermediaryCode.TabIndex = 19;
			this.alrilixEditIntermediaryCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixEditIntermediaryCode.ZeroFilled = false;
			this.alrilixEditIntermediaryCode.Validated += new System.EventHandler(this.alrilixEditIntermediaryCode_Validated);
			this.alrilixEditIntermediaryCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditIntermediaryCode_KeyDown);
			// 
			// alrilixEditIntermediaryName
			// 
			appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
			appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixEditIntermediaryName.Appearance = appearance9;
			this.alrilixEditIntermediaryName.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.alrilixEditIntermediaryName.Enabled = false;
			this.alrilixEditIntermediaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixEditIntermediaryName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.alrilixEditIntermediaryName.Location = new System.Drawing.Point(304, 137);
			this.alrilixEditIntermediaryName.MasterBindingSource = null;
			this.alrilixEditIntermediaryName.MasterDataMember = null;
			this.alrilixEditIntermediaryName.Name = "alrilixEditIntermediaryName";
			this.alrilixEditIntermediaryName.ReadOnly = true;
			this.alrilixEditIntermediaryName.Size = new System.Drawing.Size(320, 21);
			this.alrilixEditIntermediaryName.TabIndex = 20;
			this.alrilixEditIntermediaryName.TabStop = false;
			this.alrilixEditIntermediaryName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixEditIntermediaryName.ZeroFilled = false;
			// 
			// alrilixDateTimeEditCommitmentDate
			// 
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditCommitmentDate.Appearance = appearance10;
			this.alrilixDateTimeEditCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixDateTimeEditCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixDateTimeEditCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixDateTimeEditCommitmentDate.Location = new System.Drawing.Point(154, 193);
			this.alrilixDateTimeEditCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
			this.alrilixDateTimeEditCommitmentDate.MasterBindingSource = null;
			this.alrilixDateTimeEditCommitmentDate.MasterDataMember = null;
			this.alrilixDateTimeEditCommitmentDate.Name = "alrilixDateTimeEditCommitmentDate";
			this.alrilixDateTimeEditCommitmentDate.NullText = null;
			this.alrilixDateTimeEditCommitmentDate.Size = new System.Drawing.Size(96, 21);
			this.alrilixDateTimeEditCommitmentDate.TabIndex = 22;

			// 
			// alrilixComboBoxCommitmentType
			// 
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.alrilixComboBoxCommitmentType.Appearance = appearance11;
			this.alrilixComboBoxCommitmentType.BackColor = System.Drawing.SystemColors.Window;
			this.alrilixComboBoxCommitmentType.DisplayMember = "Description";
			this.alrilixComboBoxCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.alrilixComboBoxCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
			valueListItem3.DataValue = "Comunicazione predisposta da chi effettua l\'invio";
			valueListItem4.DataValue = "Comunicazione predisposta dal contribuente";
			this.alrilixComboBoxCommitmentType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																									valueListItem3,
																									valueListItem4});
			this.alrilixComboBoxCommitmentType.Location = new System.Drawing.Point(154, 165);
			this.alrilixComboBoxCommitmentType.MasterBindingSource = null;
			this.alrilixComboBoxCommitmentType.MasterDataMember = null;
			this.alrilixComboBoxCommitmentType.Name = "alrilixComboBoxCommitmentType";
			this.alrilixComboBoxCommitmentType.Size = new System.Drawing.Size(300, 21);
			this.alrilixComboBoxCommitmentType.SyncWithCurrencyManager = false;
			this.alrilixComboBoxCommitmentType.TabIndex = 21;
			this.alrilixComboBoxCommitmentType.ValueMember = "Value";
			// 
			// CreateElectronicSuppliesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(690, 338);
			this.Name = "CreateElectronicSuppliesForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Genera associazioni intermediari-aziende";
			((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
			this.gbButtons.ResumeLayout(false);
			this.groupBoxCompanies.ResumeLayout(false);
			this.tabPParameters.ResumeLayout(false);
			this.tabPParameters.PerformLayout();
			this.tabParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
