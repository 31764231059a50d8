/*
 * Extends the ASCII import form for the Xbrl module with an accounting date range and an extra
 * text column in the company grid. On load it defaults the dates and adds the column, and each new
 * company row starts with an empty cell in that column. CreateImportParams copies the date range
 * onto every company. It then copies the column text of each selected row into that company's
 * parameters and counts those companies in numberCompany. OnStartImport reads that count to refuse
 * an import with no companies. SetAsciiFormat forces the Xbrl format, whatever source type is
 * chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.BasePresentations;

namespace BelriVel.eFiscali.XBRL.UI
{
    public class XbrlImportForm : ImportAsciiForm
    {
        /// <summary>
        /// The same string names the column when it is added and is the cell key when the column is
        /// filled and read, so these three uses must agree.
        /// </summary>
        private string SituationAccountingCEEColumnName = "SituationAccountingCEE";
        private System.ComponentModel.IContainer components;
        private AlrilixLabel alrilixLabel1;
        private AlrilixDateTimeEdit txtaccountingDateTo;
        private AlrilixDateTimeEdit txtaccountingDateFrom;
        private AlrilixLabel lblaccountingDateFrom;
        /// <summary>
        /// Count of selected rows that matched a company entry in the last CreateImportParams run.
        /// It is reset only when the base returns non-null parameters.
        /// </summary>
        private int numberCompany;

        public XbrlImportForm()
        {
            this.InitializeComponent();

            this.ApplModule = ApplicationModules.Xbrl;
        }

        public XbrlImportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();

            this.ApplModule = ApplicationModules.Xbrl;
        }

        /// <summary>
        /// Raises the <see cref="Form.Load"/> event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The date defaults and the extra column are applied only while the base reports
            // Loading.
            if (this.Loading)
            {
                // Imposto le due date di default come l'anno precedente
                int year = DateTime.Now.Year - 1;
                // If the current year is N, the range runs from 1 January to 31 December of N-1.
                DateTime fromDate = new DateTime(year, 1, 1);
                DateTime toDate = new DateTime(year, 12, 31);

                this.txtaccountingDateFrom.Value = fromDate;
                this.txtaccountingDateTo.Value = toDate;

                // Add custom columns named SituationAccountingCEEColumnName of the companies grid
                base.AddCompanyGridTextColumn(SituationAccountingCEEColumnName, "Situazione CEE", false);
            }
        }

        /// <summary>
        /// Create a instance of <see cref="ImportParams"/>.
        /// </summary>
        /// <returns>The import paramsi to use.</returns>
        protected override ImportParams CreateImportParams()
        {
            // If the base returns null, nothing is added and null is passed on unchanged.
            ImportParams importParams = base.CreateImportParams();
            if (importParams != null)
            {
                // Carico i parametri che vanno dal form al business
                importParams.DateFrom = (AlrilixDate)txtaccountingDateFrom.Value;
                importParams.DateTo = (AlrilixDate)txtaccountingDateTo.Value;

                // Applico i range delle date a tutte le aziende
                importParams.ApplyDateRangeToAllCompanies();

                // Reset before the loop, so repeated calls recount from zero instead of adding to
                // the old total.
                numberCompany = 0;

                // Prendo tutti i parametri di import relativi alle aziende che sono state anche scelte per l'import
                for (int i = 0; i < this.dgwImportCompanies.Rows.Count; i++)
                {
                    // Cell 0 is read as the selection flag. Cell 1 is the company id used as the
                    // key into CompaniesImportParams.
                    bool isCompanySelected = (bool)dgwImportCompanies.Rows[i].Cells[0].Value;
                    if (isCompanySelected == true)
                    {
                        // Prendo i parametri di import e ci appendo i parametri aggiuntivi
                        string companyId = (string)dgwImportCompanies.Rows[i].Cells[1].Value;
                        CompanyImportParams companyParams = importParams.CompaniesImportParams[companyId];
                        // A selected row whose lookup yields null is neither counted nor given the
                        // column text.
                        if (companyParams != null)
                        {
                            numberCompany++;

                            companyParams.SituationAccountingCEE = (string)dgwImportCompanies.Rows[i].Cells[SituationAccountingCEEColumnName].Value;
                        }
                    }
                }
            }

            return importParams;
        }

        /// <summary>
        /// Handle the event when the import process will start.
        /// </summary>
        /// <param name="importParams">The import parameters.</param>
        /// <param name="cancelOperation">If the event need to cancel the operation.</param>
        protected override void OnStartImport(ImportParams importParams, ref bool cancelOperation)
        {
            // The checks below only ever set cancelOperation to true, so a cancel already set by
            // the base is kept.
            base.OnStartImport(importParams, ref cancelOperation);

            // Check the data from and data to
            AlrilixDate dateFrom = importParams.DateFrom;
            // Only the first failing date check shows a warning. The company-count check is
            // separate, so its warning can follow a date warning.
            if (dateFrom.IsNull)
            {
                cancelOperation = true;
                MessageView.Show(MessageView.Level.Warning, "Il campo 'Da data' è obbligatorio.");
                this.txtaccountingDateFrom.Focus();
            }
            else if (importParams.DateTo.IsNull)
            {
                cancelOperation = true;
                MessageView.Show(MessageView.Level.Warning, "Il campo 'A data' è obbligatorio.");
                this.txtaccountingDateTo.Focus();
            }
            else if (importParams.DateFrom > importParams.DateTo)
            {
                cancelOperation = true;
                MessageView.Show(MessageView.Level.Warning, "Attenzione la data di partenza deve essere minore o uguale a quella di arrivo");
            }
            // This count comes from the last CreateImportParams run, not from the grid's current
            // state.
            if (numberCompany == 0)
            {
                cancelOperation = true;
                MessageView.Show(MessageView.Level.Warning, "Nessuna azienda selezionata per l'import");
            }
        }

        /// <summary>
        /// Imposta il tipo di formato di importazione.
        /// </summary>
        /// <param name="sourceApplType">the source application type</param>
        protected override void SetAsciiFormat(SourceApplType sourceApplType)
        {
            // Replaces whatever format the base chose for the given source type.
            base.SetAsciiFormat(sourceApplType);

            // We want use the data type = 'Xbrl'
            this.asciiFormat = DataImport.AsciiConfigurations.ASCIIFormatType.Xbrl;
        }

        /// <summary>
        /// Called when a row is added to the grid of companies.
        /// This allow to init special grid's cell values.
        /// </summary>
        /// <param name="row">The row added.</param>
        protected override void OnCompanyGridRowAdded(DataGridViewRow row)
        {
            // The custom cell starts as an empty string, so an untouched selected row passes empty
            // text, not null, into SituationAccountingCEE.
            base.OnCompanyGridRowAdded(row);

            // Imposto la situazione CEE a vuoto
            row.Cells[SituationAccountingCEEColumnName].Value = string.Empty;
        }

        #region Codice generato dai Windows Form Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.txtaccountingDateTo = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.lblaccountingDateFrom = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.txtaccountingDateFrom = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.gBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            this.gbProgress.SuspendLayout();
            this.gbExecute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtaccountingDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaccountingDateFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // gBoxParams
            // 
            this.gBoxParams.Controls.Add(this.txtaccountingDateTo);
            this.gBoxParams.Controls.Add(this.alrilixLabel1);
            this.gBoxParams.Controls.Add(this.txtaccountingDateFrom);
            this.gBoxParams.Controls.Add(this.lblaccountingDateFrom);
            this.gBoxParams.Size = new System.Drawing.Size(782, 99);
            this.gBoxParams.Controls.SetChildIndex(this.btFolderBrowser, 0);
            this.gBoxParams.Controls.SetChildIndex(this.lblaccountingDateFrom, 0);
            this.gBoxParams.Controls.SetChildIndex(this.txtaccountingDateFrom, 0);
            this.gBoxParams.Controls.SetChildIndex(this.alrilixLabel1, 0);
            this.gBoxParams.Controls.SetChildIndex(this.txtaccountingDateTo, 0);
            this.gBoxParams.Controls.SetChildIndex(this.cmbSourceApplType, 0);
            this.gBoxParams.Controls.SetChildIndex(this.txtImportPath, 0);
            // 
            // gBoxCompaniesSelection
            // 
            this.gBoxCompaniesSelection.Size = new System.Drawing.Size(782, 137);
            // 
            // txtImportPath
            // 
            this.txtImportPath.Location = new System.Drawing.Point(444, 14);
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(714, 13); // beside the path box moved right (444 + 264), not behind it
            // 
            // gBoxDataImportSelection
            // 
            this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 272);
            this.gBoxDataImportSelection.Size = new System.Drawing.Size(782, 251);
            // 
            // gbProgress
            // 
            this.gbProgress.Location = new System.Drawing.Point(0, 565);
            this.gbProgress.Size = new System.Drawing.Size(782, 52);
            // 
            // gbExecute
            // 
            this.gbExecute.Location = new System.Drawing.Point(0, 523);
            this.gbExecute.Size = new System.Drawing.Size(782, 42);
            // 
            // gbCompanySelection
            // 
            this.gbCompanySelection.Location = new System.Drawing.Point(0, 236);
            this.gbCompanySelection.Size = new System.Drawing.Size(782, 36);
            // 
            // txtaccountingDateTo
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaccountingDateTo.Appearance = appearance30;
            this.txtaccountingDateTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtaccountingDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtaccountingDateTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaccountingDateTo.Location = new System.Drawing.Point(539, 72);
            this.txtaccountingDateTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtaccountingDateTo.MasterBindingSource = null;
            this.txtaccountingDateTo.MasterDataMember = null;
            this.txtaccountingDateTo.Name = "txtaccountingDateTo";
            this.txtaccountingDateTo.NullText = null;
            this.txtaccountingDateTo.Size = new System.Drawing.Size(80, 21);
            this.txtaccountingDateTo.TabIndex = 28;
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(420, 75);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(78, 18);
            this.alrilixLabel1.TabIndex = 27;
            this.alrilixLabel1.Text = "A data";
            // 
            // lblaccountingDateFrom
            // 
            this.lblaccountingDateFrom.Location = new System.Drawing.Point(224, 75);
            this.lblaccountingDateFrom.Name = "lblaccountingDateFrom";
            this.lblaccountingDateFrom.Size = new System.Drawing.Size(78, 18);
            this.lblaccountingDateFrom.TabIndex = 25;
            this.lblaccountingDateFrom.Text = "Da data";
            // 
            // txtaccountingDateFrom
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaccountingDateFrom.Appearance = appearance31;
            this.txtaccountingDateFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtaccountingDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtaccountingDateFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaccountingDateFrom.Location = new System.Drawing.Point(311, 72);
            this.txtaccountingDateFrom.Margin = new System.Windows.Forms.Padding(2);
            this.txtaccountingDateFrom.MasterBindingSource = null;
            this.txtaccountingDateFrom.MasterDataMember = null;
            this.txtaccountingDateFrom.Name = "txtaccountingDateFrom";
            this.txtaccountingDateFrom.NullText = null;
            this.txtaccountingDateFrom.Size = new System.Drawing.Size(80, 21);
            this.txtaccountingDateFrom.TabIndex = 26;
            // 
            // XbrlImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 617);
            this.Name = "XbrlImportForm";
            this.Text = "Import da file Ascii";
            this.gBoxParams.ResumeLayout(false);
            this.gBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            this.gbProgress.ResumeLayout(false);
            this.gbExecute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtaccountingDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaccountingDateFrom)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
