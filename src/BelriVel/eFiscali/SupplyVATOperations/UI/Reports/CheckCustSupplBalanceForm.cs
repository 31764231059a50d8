/*
 * Collects the parameters for a per-company report on customer and supplier VAT rows, checks the
 * codes the user types, and runs the report in the background. OnLoad first reads the current
 * company for the current year and closes the form if it is missing. Otherwise it creates the
 * location and customer/supplier business objects, opens a cloned connection for the report engine
 * and sets the combo defaults. F6 lookups and Validating handlers all share the same business
 * objects and copy their current record into the text boxes. When a run starts,
 * CreateDoWorkArgument turns the controls into a parameter object, OnDoWorkBackground builds the
 * PDF from it, OnWorkCompleted opens the resulting file, and OnClosing closes the cloned
 * connection.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using static BelriVel.eFiscali.SupplyVATOperations.BS.VATBalances;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enums;
using BelriVel.PdfReport.Exceptions;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    /// <summary>
    /// Form per la stampa delle righe IVA.
    /// </summary>
    public partial class CheckCustSupplBalanceForm : CompaniesElaborationForm
    {
        #region Field        
        /// <summary>
        /// Nome sotto il quale salvare il report.
        /// </summary>
        private const string reportName = "StampaProgressiviRigheIVA.pdf";

        /// <summary>
        /// Classe di accesso ai dati di una Sede.
        /// </summary>
        private LocationBS locationBS;

        /// <summary>
        /// Classe di accesso ai dati di una Azienda.
        /// </summary>
        private CompanyBS companyBS;

        /// <summary>
        /// Classe di accesso ai dati di un Cliente.
        /// </summary>
        private CustomerSupplierBS custSupplBS;

        /// <summary>
        /// Parametri di elaborazione.
        /// </summary>
        private CheckCustSupplBalanceParams checkCustSupplBalanceParams;

        /// <summary>
        /// Report engine bound to cnnClone and a cloned InfoSystem; it stays null until OnLoad gets
        /// past the company check, and OnRunElaboration and OnDoWorkBackground both use it.
        /// </summary>
        private CheckCustSupplBalance checkCustSupplBalance;

        /// <summary>
        /// Connessione alla base dati.
        /// </summary>
        private Connection cnnClone;
        #endregion
        
        #region Constructor
        /// <summary>
        /// Costruttore che inizializza il <see cref="CheckCustSupplBalanceForm"/> vuoto.
        /// </summary>
        public CheckCustSupplBalanceForm()
        {
            // OnLoad reads ConnectionIstance and InfoSystemIstance, so a form built with this
            // constructor has only what the base parameterless constructor gives it.
            InitializeComponent();
        }
        
        /// <summary>
        /// Inizializza il <see cref="CheckCustSupplBalanceForm"/>.
        /// </summary>
        /// <param name="connection">Connessione alla base dati.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        public CheckCustSupplBalanceForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // The connection and system info go to the base form, which exposes them as
            // ConnectionIstance and InfoSystemIstance for every business object created in OnLoad.
            InitializeComponent();
        }
        #endregion

        #region Overrider
        /// <summary>
        /// Carica i dati nella form.
        /// </summary>
        /// <param name="e">Informazioni di Event.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Runs before the company check, so the base form finishes loading even when this form
            // then closes itself.
            base.OnLoad(e);

            #region Controllo che esista l'azienda
            // The factory builds the object from its type name; the `as` cast gives null if the
            // factory returns any other type.
            this.companyBS = BusinessObjectFactory.CreateInstance(
                            typeof(CompanyBS).FullName,
                            this.ConnectionIstance,
                            this.InfoSystemIstance,
                            null) as CompanyBS;

            // The company is looked up by the global current year and by InfoSystem.CompanyName
            // used as the company code, not by the year typed in the form.
            CompanyKey keyCompany = new CompanyKey();
            keyCompany.VATYear = GlobalParam.Instance.CurrentYear;
            keyCompany.CompanyCode = this.InfoSystemIstance.CompanyName;

            this.companyBS.Read(keyCompany);

            // A null CurrentKey after Read means no record was found; returning here leaves the
            // other business objects, the engine and cnnClone unset, and OnClosing checks cnnClone
            // for null for this case.
            if (this.companyBS.CurrentKey == null)
            {
                CompanyNotFoundException ex = new CompanyNotFoundException(keyCompany.CompanyCode);
                MessageView.Show(MessageView.Level.Error, ex.Message);
                this.Close();
                return;
            }
            #endregion
            
            this.locationBS = BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName,
                                                            this.ConnectionIstance,
                                                            this.InfoSystemIstance,
                                                            null) as LocationBS;

            this.custSupplBS = BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName,
                                                            this.ConnectionIstance,
                                                            this.InfoSystemIstance,
                                                            null) as CustomerSupplierBS;

            // The XML round trip gives the engine its own InfoSystem instance instead of sharing
            // the form's object.
            InfoSystem infoSystemClone = new InfoSystem(this.InfoSystemIstance.SaveXML());

            // The engine works on this separate, explicitly opened connection, while the lookups
            // and Validating handlers keep using ConnectionIstance; it must be closed in
            // OnClosing.
            cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();

            checkCustSupplBalance = new CheckCustSupplBalance(cnnClone, infoSystemClone);

            this.txtCompanyCode.Text = this.companyBS.CompanyCode;
            this.txtCompanyName.Text = this.companyBS.CompanyName;

            // "Tutte" is inserted at position 0, so later code treats SelectedIndex 0 as no source
            // filter and casts any index above 0 straight to SourceApplType; this only works while
            // list positions match the enum's numeric values.
            SourceApplType sourceApplType = new SourceApplType();
            EnumManager enumSourceApplType = new EnumManager(sourceApplType, this.InfoSystemIstance.WorkingCulture);
            EnumItem item = new EnumItem();
            item.Value = 0;
            item.Description = "Tutte";
            enumSourceApplType.Insert(0, item);

            this.cmbSourceApplType.DataSource = enumSourceApplType;
            this.cmbSourceApplType.DisplayMember = "Description";
            this.cmbSourceApplType.ValueMember = "Value";
            // Preselects the company's own source by using its numeric enum value as the list
            // position, following the same position rule.
            this.cmbSourceApplType.SelectedIndex = (int)this.companyBS.SourceApplType;

            // Index 2 is "Entrambi", the third designer item, and it matches the designer state
            // where all four customer and supplier range boxes are enabled.
            this.cmbSubjectType.SelectedIndex = 2;

            // Index 2 is "Data documento", which CreateDoWorkArgument maps to
            // DateType.DocumentDate.
            this.cmbDateType.SelectedIndex = 2;
            this.alrilixChekOnlyRegisterInAttachment.Checked = true;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Checked = true;
        }

        /// <summary>
        /// Chiude la finestra
        /// </summary>
        /// <param name="e">Informazioni di Event.</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Calling the base first lets e.Cancel carry the outcome of the base handling, so the
            // connection is closed only when the form really closes.
            base.OnClosing(e);

            // cnnClone is null when OnLoad stopped because the company was missing.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }
        #endregion

        #region Private Method

        #region Look Up
        /// <summary>
        /// Visualizza la lookup della sede precedentemente inserita.
        /// </summary>
        private void ShowLookUpLocation()
        {
            // The lookup key starts from the code already typed, so the lookup can open on that
            // record; the year comes from the form's year editor.
            LocationKey key = new LocationKey();
            key.CompanyCode = this.txtCompanyCode.Text;
            key.LocationCode = this.txtLocation.Text;
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            eFiscali.SharedObjects.LookUp.LookUp lookUpLocation = 
                new eFiscali.SharedObjects.LookUp.LookUp(this.locationBS,
                                                        this.ConnectionIstance,
                                                        this.InfoSystemIstance);

            // The handler does not use the object passed to it; it reads the shared locationBS
            // instead.
            lookUpLocation.LookUpReturn +=
                new eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpLocation_LookUpReturn);
            lookUpLocation.Show(key);
        }

        /// <summary>
        /// Gestisce le selezioni effettuate dalla lookup della sede
        /// </summary>
        /// <param name="sender">Sorgente dell'evento.</param>
        /// <param name="business">Oggetto di business selezionato nella lookup.</param>
        private void lookUpLocation_LookUpReturn(object sender, IBusinessObject business)
        {
            // Relies on the lookup leaving its selection as locationBS's current record; when
            // nothing is current, both text boxes keep their old values.
            if (this.locationBS.CurrentKey != null)
            {
                this.txtLocation.Text = this.locationBS.LocationCode;
                this.txtLocationName.Text = this.locationBS.LocationName;
            }
        }
        
        /// <summary>
        /// Opens the customer lookup for the lower bound of the customer range; the source filter
        /// is set only when a specific source is chosen, while "Tutte" (index 0) leaves the key's
        /// default value.
        /// </summary>
        private void ShowLookUpCustomerFrom()
        {
            CustomerSupplierKey key = new CustomerSupplierKey();
            key.CompanyCode = this.txtCompanyCode.Text;
            key.CustSupplCode = this.txtCustomerFrom.Text;
            key.CustSupplType = CustSupplType.Customer;
            if (this.cmbSourceApplType.SelectedIndex > 0)
            {
                key.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;
            }
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            eFiscali.SharedObjects.LookUp.LookUp lookUpCustomer =
                new eFiscali.SharedObjects.LookUp.LookUp(this.custSupplBS,
                                                        this.ConnectionIstance,
                                                        this.InfoSystemIstance);

            // All four customer/supplier lookups and DecodeCustSuppl share custSupplBS, so its
            // current record is whatever was read or selected last; each return handler reads it
            // right away.
            lookUpCustomer.LookUpReturn +=
                new eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpCustomerFrom_LookUpReturn);
            lookUpCustomer.Show(key);
        }
        
        /// <summary>
        /// Copies the selected code and name into the "from" customer boxes only when custSupplBS
        /// has a current record.
        /// </summary>
        private void lookUpCustomerFrom_LookUpReturn(object sender, IBusinessObject business)
        {
            if (this.custSupplBS.CurrentKey != null)
            {
                this.txtCustomerFrom.Text = this.custSupplBS.CustSupplCode;
                this.txtCustCompanyNameFrom.Text = this.custSupplBS.CompanyName;
            }
        }

        /// <summary>
        /// Same as ShowLookUpCustomerFrom, but starts from and writes back to the "to" customer
        /// box.
        /// </summary>
        private void ShowLookUpCustomerTo()
        {
            CustomerSupplierKey key = new CustomerSupplierKey();
            key.CompanyCode = this.txtCompanyCode.Text;
            key.CustSupplCode = this.txtCustomerTo.Text;
            key.CustSupplType = CustSupplType.Customer;
            if (this.cmbSourceApplType.SelectedIndex > 0)
            {
                key.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;
            }
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            eFiscali.SharedObjects.LookUp.LookUp lookUpCustomer =
                new eFiscali.SharedObjects.LookUp.LookUp(this.custSupplBS,
                                                        this.ConnectionIstance,
                                                        this.InfoSystemIstance);

            lookUpCustomer.LookUpReturn +=
                new eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpCustomerTo_LookUpReturn);
            lookUpCustomer.Show(key);
        }

        /// <summary>
        /// Fills the "to" customer boxes from custSupplBS's current record, if there is one.
        /// </summary>
        private void lookUpCustomerTo_LookUpReturn(object sender, IBusinessObject business)
        {
            if (this.custSupplBS.CurrentKey != null)
            {
                this.txtCustomerTo.Text = this.custSupplBS.CustSupplCode;
                this.txtCustCompanyNameTo.Text = this.custSupplBS.CompanyName;
            }
        }

        /// <summary>
        /// Supplier version of the lower-bound lookup; only CustSupplType and the target boxes
        /// differ from the customer lookups.
        /// </summary>
        private void ShowLookUpSupplierFrom()
        {
            CustomerSupplierKey key = new CustomerSupplierKey();
            key.CompanyCode = this.txtCompanyCode.Text;
            key.CustSupplCode = this.txtSupplierFrom.Text;
            key.CustSupplType = CustSupplType.Supplier;
            if (this.cmbSourceApplType.SelectedIndex > 0)
            {
                key.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;
            }
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            eFiscali.SharedObjects.LookUp.LookUp lookUpSupplier =
                new eFiscali.SharedObjects.LookUp.LookUp(this.custSupplBS,
                                                        this.ConnectionIstance,
                                                        this.InfoSystemIstance);

            lookUpSupplier.LookUpReturn +=
                new eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpSupplierFrom_LookUpReturn);
            lookUpSupplier.Show(key);
        }

        /// <summary>
        /// Fills the "from" supplier boxes from custSupplBS's current record, if there is one.
        /// </summary>
        private void lookUpSupplierFrom_LookUpReturn(object sender, IBusinessObject business)
        {
            if (this.custSupplBS.CurrentKey != null)
            {
                this.txtSupplierFrom.Text = this.custSupplBS.CustSupplCode;
                this.txtSupplCompanyNameFrom.Text = this.custSupplBS.CompanyName;
            }
        }

        /// <summary>
        /// Supplier version of the upper-bound lookup.
        /// </summary>
        private void ShowLookUpSupplierTo()
        {
            CustomerSupplierKey key = new CustomerSupplierKey();
            key.CompanyCode = this.txtCompanyCode.Text;
            key.CustSupplCode = this.txtSupplierTo.Text;
            key.CustSupplType = CustSupplType.Supplier;
            if (this.cmbSourceApplType.SelectedIndex > 0)
            {
                key.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;
            }
            key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

            eFiscali.SharedObjects.LookUp.LookUp lookUpSupplier =
                new eFiscali.SharedObjects.LookUp.LookUp(this.custSupplBS,
                                                        this.ConnectionIstance,
                                                        this.InfoSystemIstance);

            lookUpSupplier.LookUpReturn +=
                new eFiscali.SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUpSupplierTo_LookUpReturn);
            lookUpSupplier.Show(key);
        }

        /// <summary>
        /// Fills the "to" supplier boxes from custSupplBS's current record, if there is one.
        /// </summary>
        private void lookUpSupplierTo_LookUpReturn(object sender, IBusinessObject business)
        {
            if (this.custSupplBS.CurrentKey != null)
            {
                this.txtSupplierTo.Text = this.custSupplBS.CustSupplCode;
                this.txtSupplCompanyNameTo.Text = this.custSupplBS.CompanyName;
            }
        }
        #endregion

        #region Decode Objects
        /// <summary>
        /// Effettua la decodifica della sede.
        /// </summary>
        /// <returns>
        /// true if <paramref name="locationCode"/> exists
        /// else false
        /// </returns>
        private bool DecodeLocation(string locationCode)
        {
            // A blank code counts as valid (no location filter) and clears the name; only a failed
            // read or a missing record returns false.
            bool ret = true;

            if (locationCode != null && locationCode != string.Empty)
            {
                #region Leggo la sede
                LocationKey key = new LocationKey();
                key.CompanyCode = this.txtCompanyCode.Text;
                key.LocationCode = locationCode;
                key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;

                try
                {
                    // Read loads the record into locationBS itself, so later lookups and decodes
                    // see this record as current.
                    this.locationBS.Read(key);

                    if (this.locationBS.CurrentKey != null)
                    {
                        this.txtLocationName.Text = this.locationBS.LocationName;
                    }
                    else
                    {
                        // On a missing code the previous location name text stays in place; the
                        // Validating handler then keeps the focus in the box.
                        MessageView.Show(MessageView.Level.Warning,
                                        "Codice sede non presente in archivio");
                        ret = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    ret = false;
                }
                #endregion
            }
            else
            {
                this.txtLocationName.Text = string.Empty;
            }

            return ret;
        }
        
        /// <summary>
        /// Effettua la decodifica del cliente/fornitore.
        /// </summary>
        /// <param name="custSupplType">
        /// Indica se cliente o fornitore.
        /// </param>
        /// <param name="custSupplCode">Codice cliente/fornitore.</param>
        /// <returns>
        /// true if <paramref name="custSupplCode"/> exists
        /// else false
        /// </returns>
        private bool DecodeCustSuppl(CustSupplType custSupplType, string custSupplCode)
        {
            // Starts as false, so with "Tutte" selected (index 0) no read is made and the method
            // returns false with no message; the callers do not block the field in that case.
            bool ret = false;

            if (this.cmbSourceApplType.SelectedIndex > 0)
            {
                CustomerSupplierKey key = new CustomerSupplierKey();
                key.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;
                key.CompanyCode = this.txtCompanyCode.Text;
                key.CustSupplType = custSupplType;
                key.CustSupplCode = custSupplCode;
                // Index above 0 is cast directly to the enum, following the position rule set up
                // in OnLoad.
                key.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;

                try
                {
                    this.custSupplBS.Read(key);

                    if (this.custSupplBS.CurrentKey != null)
                    {
                        ret = true;
                    }
                    else
                    {
                        // The message uses the enum member name (for example "Customer") inside
                        // Italian text.
                        string ex = "Codice " + custSupplType.ToString() + " non presente in archivio.";
                        MessageView.Show(MessageView.Level.Warning, ex);
                    }
                }
                catch (Exception ex)
                {
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    ret = false;
                }
            }
            return ret;
        }
        #endregion

        #region Control Keydown and Validating Text

        #region Location
        /// <summary>
        /// F6 opens the location lookup; other keys pass through untouched.
        /// </summary>
        private void txtLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpLocation();
            }
        }

        /// <summary>
        /// Setting Cancel stops the focus from leaving the box, so an unknown location code must be
        /// corrected or cleared before moving on.
        /// </summary>
        private void txtLocation_Validating(object sender, CancelEventArgs e)
        {
            if (!DecodeLocation((sender as TextBox).Text))
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Fires on a user choice: "Clienti" (0) clears and disables the supplier range,
        /// "Fornitori" (1) clears and disables the customer range, and any other index enables
        /// both. Clearing the text makes CreateDoWorkArgument send empty codes for the side that is
        /// left out; disabled boxes get ButtonFace like the read-only name boxes.
        /// </summary>
        private void cmbSubjectType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cmbSubjectType.SelectedIndex == 0)
            {
                this.txtSupplierFrom.Text = string.Empty;
                this.txtSupplCompanyNameFrom.Text = string.Empty;
                this.txtSupplierTo.Text = string.Empty;
                this.txtSupplCompanyNameTo.Text = string.Empty;

                this.txtSupplierFrom.Enabled = false;
                this.txtSupplierFrom.BackColor = System.Drawing.SystemColors.ButtonFace;

                this.txtSupplierTo.Enabled = false;
                this.txtSupplierTo.BackColor = System.Drawing.SystemColors.ButtonFace;

                this.txtCustomerFrom.Enabled = true;
                this.txtCustomerFrom.BackColor = System.Drawing.SystemColors.Window;

                this.txtCustomerTo.Enabled = true;
                this.txtCustomerTo.BackColor = System.Drawing.SystemColors.Window;
            }
            else if (this.cmbSubjectType.SelectedIndex == 1)
            {
                this.txtCustomerFrom.Text = string.Empty;
                this.txtCustCompanyNameFrom.Text = string.Empty;
                this.txtCustomerTo.Text = string.Empty;
                this.txtCustCompanyNameTo.Text = string.Empty;

                this.txtCustomerFrom.Enabled = false;
                this.txtCustomerFrom.BackColor = System.Drawing.SystemColors.ButtonFace;

                this.txtCustomerTo.Enabled = false;
                this.txtCustomerTo.BackColor = System.Drawing.SystemColors.ButtonFace;

                this.txtSupplierFrom.Enabled = true;
                this.txtSupplierFrom.BackColor = System.Drawing.SystemColors.Window;

                this.txtSupplierTo.Enabled = true;
                this.txtSupplierTo.BackColor = System.Drawing.SystemColors.Window;
            }
            else
            {
                this.txtCustomerFrom.Enabled = true;
                this.txtCustomerFrom.BackColor = System.Drawing.SystemColors.Window;

                this.txtCustomerTo.Enabled = true;
                this.txtCustomerTo.BackColor = System.Drawing.SystemColors.Window;

                this.txtSupplierFrom.Enabled = true;
                this.txtSupplierFrom.BackColor = System.Drawing.SystemColors.Window;

                this.txtSupplierTo.Enabled = true;
                this.txtSupplierTo.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Crea il parametro di elaborazione necessario durante l'esecuzione del report.
        /// </summary>
        /// <returns>
        /// CheckCustSupplBalanceParams che indica il parametro di elaborazione.
        /// </returns>
        protected override object CreateDoWorkArgument()
        {
            // A new parameter object is built for each run and stored in the field, because
            // OnWorkCompleted later reads its company list to choose which file to open.
            this.checkCustSupplBalanceParams = new CheckCustSupplBalanceParams();

            #region Add Companies
            // The editor value is unboxed as AlrilixInt and then converted to int for the file
            // name.
            int vatYear = (int)(AlrilixInt)this.alrilixIntEditYear.Value;
            
            string destPath = GlobalParam.Instance.ReportPathOutput;
            // One Company entry is added for each company code selected in the grid; with no
            // selection the list stays empty and OnWorkCompleted opens nothing.
            ReadOnlyCollection<string> selectedCompanies = GetAllSelectedCompanies();
            foreach (string item in selectedCompanies)
            {
                CheckCustSupplBalanceParams.Company company = new CheckCustSupplBalanceParams.Company();
                company.CompanyCode = item;
                // For company A1 and year 2020 this gives
                // ReportPathOutput\A1_2020_StampaProgressiviRigheIVA.pdf, so each company gets its
                // own file.
                company.OutputFile = Path.Combine(destPath,
                                                    company.CompanyCode + "_" + vatYear.ToString() +
                                                    "_" + reportName);

                this.checkCustSupplBalanceParams.AddCompany(company);
            }
            #endregion

            this.checkCustSupplBalanceParams.VATYear = (AlrilixInt)this.alrilixIntEditYear.Value;
            // Clienti, Fornitori, Entrambi: Customers (0), Suppliers (1), CustomersAndSuppliers (2)
            this.checkCustSupplBalanceParams.CustSupplType =
                (CustSupplTypeAll)this.cmbSubjectType.SelectedIndex;
            // The range codes are passed as raw text, possibly empty; they are not checked again
            // here, only by the Validating handlers.
            this.checkCustSupplBalanceParams.CustomerCodeFrom = this.txtCustomerFrom.Text;
            this.checkCustSupplBalanceParams.CustomerCodeTo = this.txtCustomerTo.Text;
            this.checkCustSupplBalanceParams.SupplierCodeFrom = this.txtSupplierFrom.Text;
            this.checkCustSupplBalanceParams.SupplierCodeTo = this.txtSupplierTo.Text;
            // Index 0 ("Tutte") becomes SourceApplType value 0 and means no source filter.
            this.checkCustSupplBalanceParams.SourceApplType = (SourceApplType)this.cmbSourceApplType.SelectedIndex;

            // Any index other than 0–2, such as -1 when nothing is selected, leaves DateType at
            // the parameter object's default.
            switch (this.cmbDateType.SelectedIndex)
            {
                case 0:
                    this.checkCustSupplBalanceParams.DateType = DateType.VATDate;
                    break;
                case 1:
                    this.checkCustSupplBalanceParams.DateType = DateType.RecordingDate;
                    break;
                case 2:
                    this.checkCustSupplBalanceParams.DateType = DateType.DocumentDate;
                    break;
            }

            // The location code is passed as typed; an empty string means no location filter, the
            // same as in DecodeLocation.
            this.checkCustSupplBalanceParams.LocationCode = this.txtLocation.Text;
            this.checkCustSupplBalanceParams.OnlyAccountingReasonInVATAttachment = this.alrilixChekOnlyAccountingReasonsInAttachment.Checked;
            this.checkCustSupplBalanceParams.OnlyRegisterInVATAttachment = this.alrilixChekOnlyRegisterInAttachment.Checked;
            this.checkCustSupplBalanceParams.OnlyCustomersSuppliersInVATAttachment = this.alrilixCheckOnlyCustSupplInAttachment.Checked;
            this.checkCustSupplBalanceParams.PrintVATRowsDetail = this.alrilixCheckPrintVATRows.Checked;
            this.checkCustSupplBalanceParams.PrintSubjectBalanceSummary = this.alrilixCEPrintSubjectBalanceSummery.Checked;

            return this.checkCustSupplBalanceParams;
        }
        
        /// <summary>
        /// Effettua una serie di operazioni al verificarsi dell'evento RunElaboration.
        /// </summary>
        /// <param name="e">Informazioni di Event.</param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // Hooks the engine's cancel callback after the base has handled the run start, so the
            // engine can ask during BuildPdfReport whether to stop.
            base.OnRunElaboration(e);

            this.checkCustSupplBalance.CheckCustSupplBalanceCancel += 
                new CheckCustSupplBalanceCancelEventHandler(checkCustSupplBalance_CheckCustSupplBalanceCancel);
        }
        
        /// <summary>
        /// Gestisce l'evento di cancellazione dell'operatore.
        /// </summary>
        /// <param name="args">Informazioni di Event.</param>
        private void checkCustSupplBalance_CheckCustSupplBalanceCancel(CheckCustSupplBalanceCancelEventArgs args)
        {
            // Answers the engine with the background worker's CancellationPending flag, which
            // becomes true once cancellation has been requested on that worker.
            args.CancelOperation = this.bgwElaborationBase.CancellationPending;
        }
        
        /// <summary>
        /// Esegue l'elaborazione.
        /// </summary>
        /// <param name="e">Informazioni di Event.</param>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Defaults to false so that any exception below reaches OnWorkCompleted as a failed
            // run.
            e.Result = false;

            try
            {
                // Reads the parameters back from the worker argument instead of trusting the
                // field, which CreateDoWorkArgument filled before the run.
                this.checkCustSupplBalanceParams = (CheckCustSupplBalanceParams)e.Argument;

                // Builds the report on cnnClone; any failure, including a PDF WritingException, is
                // reported through MessageView and the result stays false.
                this.checkCustSupplBalance.BuildPdfReport(this.checkCustSupplBalanceParams);

                // The base is called only after the report was built, and Result is set to true
                // only if both calls succeed.
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// Runs after the background work: it re-enables the execute button and, for a successful
        /// run that was not cancelled, opens the report of the company the user is logged into. A
        /// false result shows nothing here, because OnDoWorkBackground has already shown the error;
        /// any exception, including a failed cast of e.Result, is shown as an error.
        /// </summary>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                this.btExecute.Enabled = true;

                if ((bool)e.Result == true)
                {
                    if (!this.operationCancelByUser)
                    {
                        // Companies[0] is the fallback: with A1 and B2 selected while logged into
                        // B2, B2's file opens; if the logged company is not selected, A1's file
                        // opens.
                        if (this.checkCustSupplBalanceParams.Companies.Count > 0)
                        {
                            string reportFileName = this.checkCustSupplBalanceParams.Companies[0].OutputFile;
                            foreach (CheckCustSupplBalanceParams.Company item in this.checkCustSupplBalanceParams.Companies)
                            {
                                if (item.CompanyCode == this.InfoSystemIstance.CompanyName)
                                {
                                    reportFileName = item.OutputFile;
                                    break;
                                }    
                            }
                            
                            // The file is opened only if it exists, so a run that wrote nothing
                            // for that company opens no file and shows no message.
                            if (File.Exists(reportFileName))
                            {
                                // Passing a file path opens it with the program that the system
                                // associates with PDF files.
                                Process.Start(reportFileName);
                            }    
                        }
                    }
                    else
                    {
                        // A run that ends with a true result but was cancelled by the user shows
                        // only this notice and opens no file.
                        MessageView.Show(MessageView.Level.Information, "Operazione interrotta dall'utente.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        #endregion

        #region Customer

        /// <summary>
        /// F6 opens the lookup for the lower customer code.
        /// </summary>
        private void txtCustomerFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpCustomerFrom();
            }
        }

        /// <summary>
        /// F6 opens the lookup for the upper customer code.
        /// </summary>
        private void txtCustomerTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpCustomerTo();
            }
        }

        /// <summary>
        /// Unlike the other three handlers, this one also requires a source above 0 before
        /// decoding; the outcome is the same, since DecodeCustSuppl returns false for index 0 and
        /// the others then return without cancelling.
        /// </summary>
        private void txtCustomerFrom_Validating(object sender, CancelEventArgs e)
        {
            string custSupplCode = (sender as TextBox).Text;

            // The name is cleared first, so a blank or unknown code never leaves the name of an
            // earlier customer on screen.
            this.txtCustCompanyNameFrom.Text = string.Empty;

            if (custSupplCode != null && custSupplCode != string.Empty && this.cmbSourceApplType.SelectedIndex > 0)
            {
                if (!DecodeCustSuppl(CustSupplType.Customer, custSupplCode))
                {
                    if (this.cmbSourceApplType.SelectedIndex > 0)
                    {                        
                        // Cancel keeps the focus in the box, so an unknown code must be corrected
                        // or cleared when a specific source is chosen.
                        e.Cancel = true;
                    }
                    return;
                }

                // Reads the name from custSupplBS, which DecodeCustSuppl has just loaded with this
                // code.
                this.txtCustCompanyNameFrom.Text = this.custSupplBS.CompanyName;
            }
        }

        /// <summary>
        /// Checks the upper customer code; a blank code is accepted and leaves the name empty.
        /// </summary>
        private void txtCustomerTo_Validating(object sender, CancelEventArgs e)
        {
            string custSupplCode = (sender as TextBox).Text;

            this.txtCustCompanyNameTo.Text = string.Empty;

            // With "Tutte" selected, DecodeCustSuppl returns false without reading, so the code is
            // accepted without a name.
            if (custSupplCode != null && custSupplCode != string.Empty)
            {
                if (!DecodeCustSuppl(CustSupplType.Customer, custSupplCode))
                {
                    if (this.cmbSourceApplType.SelectedIndex > 0)
                    {
                        e.Cancel = true;
                    }
                    return;
                }

                this.txtCustCompanyNameTo.Text = this.custSupplBS.CompanyName;
            }
        }
        #endregion

        #region Supplier
        /// <summary>
        /// F6 opens the lookup for the lower supplier code.
        /// </summary>
        private void txtSupplierFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpSupplierFrom();
            }
        }

        /// <summary>
        /// F6 opens the lookup for the upper supplier code.
        /// </summary>
        private void txtSupplierTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowLookUpSupplierTo();
            }
        }

        /// <summary>
        /// Checks the lower supplier code the same way as the upper customer code, but as
        /// CustSupplType.Supplier.
        /// </summary>
        private void txtSupplierFrom_Validating(object sender, CancelEventArgs e)
        {
            string custSupplCode = (sender as TextBox).Text;

            this.txtSupplCompanyNameFrom.Text = string.Empty;

            if (custSupplCode != null && custSupplCode != string.Empty)
            {
                if (!DecodeCustSuppl(CustSupplType.Supplier, custSupplCode))
                {
                    if (this.cmbSourceApplType.SelectedIndex > 0)
                    {
                        e.Cancel = true;
                    }
                    return;
                }

                this.txtSupplCompanyNameFrom.Text = this.custSupplBS.CompanyName;
            }
        }

        /// <summary>
        /// Checks the upper supplier code; an unknown code blocks the focus only when a specific
        /// source is chosen.
        /// </summary>
        private void txtSupplierTo_Validating(object sender, CancelEventArgs e)
        {
            string custSupplCode = (sender as TextBox).Text;

            this.txtSupplCompanyNameTo.Text = string.Empty;

            if (custSupplCode != null && custSupplCode != string.Empty)
            {
                if (!DecodeCustSuppl(CustSupplType.Supplier, custSupplCode))
                {
                    if (this.cmbSourceApplType.SelectedIndex > 0)
                    {
                        e.Cancel = true;
                    }
                    return;
                }

                // Reads the name from custSupplBS, which DecodeCustSuppl has just loaded with this
                // supplier.
                this.txtSupplCompanyNameTo.Text = this.custSupplBS.CompanyName;
            }
        }
        #endregion

        #endregion

    }
}
