/*
 * A parameter form collects a year, a period, a cross-border flag and the selected companies, then
 * runs the generation of the "Dati Fatture" communication in the background through the base
 * elaboration form. On load it verifies the module key, fills the period list, and builds a cloned
 * InfoSystem and a separately opened cloned Connection that back the business object used by the
 * worker. Each run resets progress and the shared ReportResultManager, packs the control values
 * into a CreateTelematicFileParams, and hands it to CreateTelematicFile on the worker. On
 * completion it writes the collected messages to a per-user log and shows them, and the cloned
 * connection is closed when closing is not cancelled.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Parametri di creazione della comunicazione dei dati delle fatture
	/// </summary>
	public class CreateVATInvoiceDataForm : CompaniesElaborationForm
	{
		/// <summary>
		/// Istanza del b.o. contenente la procedura di elaborazione
		/// </summary>
		private ITelematicSupply telematicSupply = null;

		/// <summary>
		/// Oggetto deputato alla gestione dei messaggi secondari di conferma elaborazione
		/// </summary>
		private ReportResultManager repResMgr = null;

		/// <summary>
		/// Connessione clone per uso nel elaborazione asincrona
		/// </summary>
		private Connection cnnClone = null;

		/// <summary>
		/// InfoSystem clone per uso nel elaborazione asincrona
		/// </summary>
		private InfoSystem infoSystemClone = null;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Costruttore predefinito
        /// </summary>
        public CreateVATInvoiceDataForm()
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}

		/// <summary>
        /// Costruttore con parametri
		/// </summary>
		/// <param name="connection">Connessione di dati da utilizzare</param>
		/// <param name="infoSystem">Contesto di informazioni da gestire</param>
        public CreateVATInvoiceDataForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}

		/// <summary>
		/// Override del metodo di gestione dell'evento di caricamento della form
		/// </summary>
		/// <param name="e">Argomento dell'evento</param>
		protected override void OnLoad(EventArgs e)
		{
			// In design mode nothing below runs, so the designer never checks the key or opens a
			// database connection.
			if (!this.DesignMode)
			{
				try
				{
					// The key check comes first; if it throws, the catch below closes the form
					// before any clone or connection is created, leaving cnnClone null.
					ProtectKey protectKey = new ProtectKey();
					protectKey.VerifyInvoiceDataCommunicationModule();

					// The period list depends on the current InfoSystem, so the available entries
					// are filtered by year before the default is chosen further down.
					alrilixComboBoxPeriod.DataSource = VATInvoiceDataPeriodManager.GetValuesFilteredByYear(this.InfoSystemInstance);
					alrilixComboBoxPeriod.DisplayMember = "Description";
					alrilixComboBoxPeriod.ValueMember = "Value";

					// Serializing to XML and rebuilding gives the background work its own
					// InfoSystem instance instead of the one the UI uses.
					infoSystemClone = new InfoSystem(this.InfoSystemInstance.SaveXML());
					// The worker gets a distinct connection, opened here and closed only in
					// OnClosing.
					cnnClone = new Connection(this.ConnectionIstance);
					cnnClone.Open();

					// The business object is bound to the clones; it is later cast to
					// IProgressElaborationEvent as well, so that interface is required for a run
					// to start.
					telematicSupply = (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, cnnClone, infoSystemClone, null);
					repResMgr = new ReportResultManager();

					// Base loading runs after the fields are ready and before the year test, which
					// reads the year editor as it stands after base loading.
					base.OnLoad(e);

					// For example, year 2019 preselects January and checks and enables the
					// cross-border box; year 2018 selects the first list entry and unchecks and
					// disables the box, so CrossBorderTransactions is sent as false.
					if ((AlrilixInt)alrilixIntEditYear.Value >= (AlrilixInt)2019)
					{
						alrilixComboBoxPeriod.Value = VATInvoiceDataPeriod.Gennaio;
						alrilixCheckEditCrossBorderTransactions.Checked = true;
						alrilixCheckEditCrossBorderTransactions.Enabled = true;

					}
					else
					{
						alrilixComboBoxPeriod.SelectedIndex = 0;
						alrilixCheckEditCrossBorderTransactions.Checked = false;
						alrilixCheckEditCrossBorderTransactions.Enabled = false;
					}
                }
				catch (Exception exc)
				{
					// Any failure during setup, including the key check, is reported and the form
					// closes.
					MessageView.Show(MessageView.Level.Error, exc.Message);
					Close();
				}
			}
		}

		/// <summary>
		/// Personalizzazione dell'esecuzione dell'elaborazione
		/// </summary>
		/// <param name="e">Argomento dell'evento</param>
		protected override void OnRunElaboration(RunElaborationEventArgs e)
		{
			// Progress is reset and events are registered before each run; OnWorkCompleted
			// unregisters them, so every registration is paired with one removal.
			base.OnRunElaboration(e);
			SetProgressValue(0);
			RegisterProgressElaborationEvent((IProgressElaborationEvent)telematicSupply);
			// Clearing keeps messages from a previous run out of this run's log and display.
			repResMgr.Clear();
		}

		/// <summary>
		/// Consente di ottenere l'oggetto da utilizzare come parametro per la procedura
		/// </summary>
		/// <returns>Deve essere sempre restituito un oggetto</returns>
		/// <remarks>Se l'oggetto non viene istanziato, l'avvio dell'elaborazione viene interrotto</remarks>
		protected override object CreateDoWorkArgument()
		{
            // Control values are read here on the UI thread; the returned object is the only input
            // the worker receives.
            AlrilixInt year = (AlrilixInt)alrilixIntEditYear.Value;
            ReadOnlyCollection<string> companyIDs = this.GetAllSelectedCompanies();

            CreateTelematicFileParams argument = new CreateTelematicFileParams();
            argument.AddCompanies(companyIDs);
            argument.VatYear = year;
            argument.CrossBorderTransactions = alrilixCheckEditCrossBorderTransactions.Checked;

            // Exactly one of Semester, Quarter or Month is set per period, and the other two keep
            // whatever a new CreateTelematicFileParams holds. For example, II_trimestre sets
            // Quarter to Second only; a value matching no case sets none of them.
            VATInvoiceDataPeriod period = (VATInvoiceDataPeriod)alrilixComboBoxPeriod.Value;
            switch(period)
            {
                case VATInvoiceDataPeriod.I_semestre:
                    argument.Semester = GenericSemester.First;
                    break;
                case VATInvoiceDataPeriod.II_semestre:
                    argument.Semester = GenericSemester.Second;
                    break;
                case VATInvoiceDataPeriod.I_trimestre:
                    argument.Quarter = GenericQuarter.First;
                    break;
                case VATInvoiceDataPeriod.II_trimestre:
                    argument.Quarter = GenericQuarter.Second;
                    break;
                case VATInvoiceDataPeriod.III_trimestre:
                    argument.Quarter = GenericQuarter.Third;
                    break;
                case VATInvoiceDataPeriod.IV_trimestre:
                    argument.Quarter = GenericQuarter.Fourth;
                    break;
                case VATInvoiceDataPeriod.Gennaio:
                    argument.Month = GenericMonth.First;
                    break;
                case VATInvoiceDataPeriod.Febbraio:
                    argument.Month = GenericMonth.Second;
                    break;
                case VATInvoiceDataPeriod.Marzo:
                    argument.Month = GenericMonth.Third;
                    break;
                case VATInvoiceDataPeriod.Aprile:
                    argument.Month = GenericMonth.Fourth;
                    break;
                case VATInvoiceDataPeriod.Maggio:
                    argument.Month = GenericMonth.Fifth;
                    break;
                case VATInvoiceDataPeriod.Giugno:
                    argument.Month = GenericMonth.Sixth;
                    break;
                case VATInvoiceDataPeriod.Luglio:
                    argument.Month = GenericMonth.Seventh;
                    break;
                case VATInvoiceDataPeriod.Agosto:
                    argument.Month = GenericMonth.Eighth;
                    break;
                case VATInvoiceDataPeriod.Settembre:
                    argument.Month = GenericMonth.Ninth;
                    break;
                case VATInvoiceDataPeriod.Ottobre:
                    argument.Month = GenericMonth.Tenth;
                    break;
                case VATInvoiceDataPeriod.Novembre:
                    argument.Month = GenericMonth.Eleventh;
                    break;
                case VATInvoiceDataPeriod.Dicembre:
                    argument.Month = GenericMonth.Twelfth;
                    break;
            }

            return argument;
		}

		/// <summary>
		/// Metodo presente per l'override, ma il cui ridefinizione non è consigliata. L'utilizzatore
		/// deve chiedersi se prima o dopo aver eseguito sue funzionalità deve anche eseguire la
		/// chiamata al metodo base.
		/// </summary>
		/// <returns>Deve essere sempre restituito un valore</returns>
		protected virtual bool ValidateCustomParameters()
		{
			// In this class the hook accepts every input.
			return true;
		}

		/// <summary>
		/// Override del metodo di esecuzione in background
		/// </summary>
		/// <param name="e">Argomento dell'evento</param>
		/// <remarks>
		/// Pertanto NON deve fare accesso ai dati e/o ai controlli, nella fattispecie le
		/// informazioni sull'elaborazione devono passare e risultare dalle property di
		/// BackgroundWorker.
		/// </remarks>
		protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
		{
			// Runs on the worker thread using only the argument, the cloned connection and
			// InfoSystem behind telematicSupply, and repResMgr, which collects the messages.
			telematicSupply.CreateTelematicFile((CreateTelematicFileParams)e.Argument, repResMgr);
			base.OnDoWorkBackground(e);
		}

		/// <summary>
		/// Override del metodo di completamento dell'elaborazione
		/// </summary>
		/// <param name="e">Parametro dell'evento di completamento</param>
		protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
		{
            base.OnWorkCompleted(e);

            // Detaches the progress events registered in OnRunElaboration.
            this.UnRegisterProgressElaborationEvent((IProgressElaborationEvent)telematicSupply);

			// If writing the log fails, the name stays null and the message list is still shown.
			string logFileName = null;
			try
			{
				logFileName = this.WriteLogFile(repResMgr);
			}
			catch (Exception exc)
			{
				MessageBox.Show("Non è stato possibile creare il file di log: " + exc.Message);
			}

			// Messages are displayed whether or not the log file was written.
			MessagesLogListDisplayForm messagesLogListDisplayForm = new MessagesLogListDisplayForm(repResMgr, logFileName);
			messagesLogListDisplayForm.Show(100);
		}

		/// <summary>
		/// Override del metodo di chiusura
		/// </summary>
		/// <param name="e">Argomento dell'evento</param>
		protected override void OnClosing(CancelEventArgs e)
		{
            base.OnClosing(e);

            // The connection is closed only when nothing cancelled the close; it is null when
            // loading failed before it was cloned.
            if (cnnClone != null && !e.Cancel)
			{
				cnnClone.Close();
			}
		}

		/// <summary>
		/// Write the Log file
		/// </summary>
		/// <param name="repResMgr">The ReportResultManager</param>
		/// <returns>the name of the Log File</returns>
		private string WriteLogFile(ReportResultManager repResMgr)
		{
			// The identifier is per user, e.g. user "ABC" gives "ABC_DatiFatture", so runs by the
			// same user overwrite one log.
			string logFileIdentifier =this.InfoSystemInstance.UserName + "_DatiFatture";


			// An existing file is deleted first, so the log holds only this run's messages.
			string logFileName = LogWriter.Instance.GetFileName(logFileIdentifier);
			if (File.Exists(logFileName))
			{
				File.Delete(logFileName);
			}


			LogWriter.Instance.Open(logFileIdentifier);

            EnumManager em = new EnumManager(typeof(ReportResultElementType), this.InfoSystemInstance.WorkingCulture);

			// Declared outside the loop, so an element type missing from the switch is logged with
			// the previous element's type. For example, an Error followed by an unlisted type logs
			// both as Error; the first element defaults to Raw.
			LogType logType = LogType.Raw;

			foreach (ReportResultElement doc in repResMgr)
			{
				switch (doc.Type)
				{
					// Advice and Warning are both logged as warnings.
					case ReportResultElementType.Advice:
					case ReportResultElementType.Warning:
						logType = LogType.Warning;
						break;
					case ReportResultElementType.Error:
						logType = LogType.Error;
						break;
					case ReportResultElementType.Information:
						logType = LogType.Raw;
						break;
				}

				LogWriter.Instance.Add(logFileIdentifier, logType, doc.Message);
			}

			LogWriter.Instance.Close(logFileIdentifier);

			// Returns the identifier rather than the path from GetFileName; the display form
			// receives this value.
			return logFileIdentifier;
		}

		/// <summary>
		/// Override del dispose del contenuto
		/// </summary>
		/// <param name="disposing">true se si sta eseguendo il dispose</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the cloned connection is closed in
			// OnClosing instead.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The period combo is protected, so derived forms can read or set the selected period.
		/// </summary>
		protected AlrilixComboBox alrilixComboBoxPeriod;
		private System.Windows.Forms.Label labelPeriod;
		private AlrilixCheckEdit alrilixCheckEditCrossBorderTransactions;

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.alrilixComboBoxPeriod = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.alrilixCheckEditCrossBorderTransactions = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactions)).BeginInit();

            this.SuspendLayout();
            // 
            // alrilixIntEditYear
            // 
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
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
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
            this.gridCompanies.Size = new System.Drawing.Size(626, 161);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 183);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 180);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCheckEditCrossBorderTransactions);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxPeriod);
            this.tabPParameters.Controls.Add(this.labelPeriod);
            this.tabPParameters.Controls.SetChildIndex(this.labelPeriod, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxPeriod, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCheckEditCrossBorderTransactions, 0);
            // 
            // alrilixComboBoxPeriod
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPeriod.Appearance = appearance4;
            this.alrilixComboBoxPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxPeriod.DisplayMember = "Description";
            this.alrilixComboBoxPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxPeriod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPeriod.Location = new System.Drawing.Point(74, 52);
            this.alrilixComboBoxPeriod.MasterBindingSource = null;
            this.alrilixComboBoxPeriod.MasterDataMember = null;
            this.alrilixComboBoxPeriod.Name = "alrilixComboBoxPeriod";
            this.alrilixComboBoxPeriod.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxPeriod.TabIndex = 38;
            this.alrilixComboBoxPeriod.ValueMember = "Value";
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Location = new System.Drawing.Point(18, 56);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(43, 13);
            this.labelPeriod.TabIndex = 37;
            this.labelPeriod.Text = "Periodo";
            // 
            // alrilixCheckEditCrossBorderTransactions
            // 
            this.alrilixCheckEditCrossBorderTransactions.Location = new System.Drawing.Point(269, 52);
            this.alrilixCheckEditCrossBorderTransactions.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditCrossBorderTransactions.MasterBindingSource = null;
            this.alrilixCheckEditCrossBorderTransactions.MasterDataMember = null;
            this.alrilixCheckEditCrossBorderTransactions.Name = "alrilixCheckEditCrossBorderTransactions";
            this.alrilixCheckEditCrossBorderTransactions.SelectionLength = 0;
            this.alrilixCheckEditCrossBorderTransactions.Size = new System.Drawing.Size(217, 20);
            this.alrilixCheckEditCrossBorderTransactions.TabIndex = 39;
            this.alrilixCheckEditCrossBorderTransactions.Tag = "Selezionare per generare la comunicazione operazioni transfrontaliere";
            this.alrilixCheckEditCrossBorderTransactions.Text = "Solo operazioni transfrontaliere";
            // 
            // CreateVATInvoiceDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 328);
            this.Name = "CreateVATInvoiceDataForm";
            this.Text = "Generazione comunicazione Dati Fatture";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactions)).EndInit();

            this.ResumeLayout(false);
		}
		#endregion
	}
}
