/*
 * Edits the VAT and web-service settings held by ApplicationConfigurationsInstance: OnLoad reads
 * every value into the designer's controls, and btOk_Click validates and writes them all back
 * before closing. The four output paths sit in read-only fields and change only through the "..."
 * choosers; stored paths go through PathSelector.ToFull for display and PathSelector.FromFull for
 * saving. The password and signatory PIN are never stored as typed: codec decodes them on load and
 * encodes them on save, with the user id text as the second argument, so both steps depend on the
 * user id field. The company and user buttons open modal parameter dialogs keyed by fixed
 * parameter codes, and nothing they return flows back into this form.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.BaseControls;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class VATParametersForm : ParametersForm
    {
        /// <summary>
        /// Created in OnLoad and used again in btOk_Click, so Ok must not be reachable before the
        /// form has loaded.
        /// </summary>
        private EncoderEngine codec;

        /// <summary>
        /// Calls the base's parameterless constructor, so the connection and InfoSystem that the
        /// other overload passes on are not supplied here.
        /// </summary>
        public VATParametersForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection and InfoSystem given to the base are what the parameter buttons read back
        /// as ConnectionIstance and InfoSystemInstance.
        /// </summary>
        public VATParametersForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set before any Decode call below, since the password and PIN are decoded later in
            // this method.
            codec = new EncoderEngine();

            // Imposta percorso file Telematico
            alrilixTextPathTelematicFile.ReadOnly = true;
            // Read-only fields mean the path choosers are the only way the user can change these
            // paths.
            alrilixTextPathReportFile.ReadOnly = true;
            alrilixTextPathTelematicFile.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathVATTelematicFile());
            alrilixTextPathReportFile.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathVATReportFile());

            // Imposta percorso file Dati fatture
            alrilixTextPathVATInvoiceDataFile.ReadOnly = true;
            alrilixTextPathVATInvoiceDataReport.ReadOnly = true;
            alrilixTextPathVATInvoiceDataFile.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathVATInvoiceDataFile());
            alrilixTextPathVATInvoiceDataReport.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathVATInvoiceDataReportFile());

            // Check modifica campi importati
            alrilixCEVatAttachmentRowModify.Value = ApplicationConfigurationsInstance.GetVATAttachmentRowModify();
            // Check generazione file con i soli dati obbligatori
            alrilixCEVATInvoiceDataFileOnlyRequiredFields.Value = ApplicationConfigurationsInstance.GetVATInvoiceDataFileOnlyRequiredFields();
            // Check Report Fatture escluse
            alrilixCELogExcludedInvoices.Value = ApplicationConfigurationsInstance.GetVATInvoiceDataLogExcludedInvoices();
            // Agyo Servizi Web
            alrilixTextEditAgyoAuthenticationAddress.Value = ApplicationConfigurationsInstance.GetAgyoAuthenticationServiceAddress();
            alrilixTextEditAgyoDigitalCommAddress.Value = ApplicationConfigurationsInstance.GetAgyoDigitalCommServiceAddress();
            alrilixTextAgyoUserId.Value = ApplicationConfigurationsInstance.GetAgyoUserId();
            string encUserPwd = ApplicationConfigurationsInstance.GetAgyoUserPwd();
            // A stored password is shown only if a user id is also stored, because the id is the
            // second argument to Decode; with no user id the password field stays empty even when
            // an encoded value exists.
            if (alrilixTextAgyoUserId.Value != null && encUserPwd != null)
            {
                alrilixTextAgyoUserPwd.Value = codec.Decode(encUserPwd, (string)alrilixTextAgyoUserId.Value);
            }
            // Agyo firma digitale
            alrilixTextAgyoSignatoryFiscalCode.Value = ApplicationConfigurationsInstance.GetAgyoSignatoryFiscalCode();
            string encSignatoryPIN = ApplicationConfigurationsInstance.GetAgyoSignatoryPIN();
            // The PIN follows the same rule as the password: it is decoded with the user id, and
            // skipped when either value is null.
            if (alrilixTextAgyoUserId.Value != null && encSignatoryPIN != null)
            {
                alrilixTextAgyoSignatoryPIN.Value = codec.Decode(encSignatoryPIN, (string)alrilixTextAgyoUserId.Value);
            }
            // Agyo link console
            alrilixTextAgyoConsoleLink.Value = ApplicationConfigurationsInstance.GetAgyoConsoleLink();
            // Check univocità num. doc. vendite
            alrilixCEVATInvoiceIssuedUniqueNumber.Value = ApplicationConfigurationsInstance.GetVATInvoiceIssuedUniqueNumber();
        }

        private void buttonChooseDirTelematicFile_Click(object sender, EventArgs e)
        {
            // Starts the chooser from the current path and writes its result straight into the
            // field, which is allowed even though the field is read-only to the user.
            alrilixTextPathTelematicFile.Text = PathChooser.Choose(alrilixTextPathTelematicFile.Text);
        }
        private void buttonChooseDirReport_Click(object sender, EventArgs e)
        {
            alrilixTextPathReportFile.Text = PathChooser.Choose(alrilixTextPathReportFile.Text);
        }

        private void btCompanyParameterTelematicFile_Click(object sender, EventArgs e)
        {
            // Each path uses one parameter code on both its company button and its user button:
            // "VAT_FilePath" here and in btUserParametersTelematicFile_Click, so renaming one
            // without the other splits the setting.
            string companyParameterCode = "VAT_FilePath";
            CompanyParameterForm companyParameterForm = new CompanyParameterForm(ConnectionIstance,
                                                                             this.InfoSystemInstance, companyParameterCode, true);
            companyParameterForm.ShowDialog();
        }
        private void btCompanyParameterReportFile_Click(object sender, EventArgs e)
        {
            string companyParameterCode = "VAT_ReportPath";
            CompanyParameterForm companyParameterForm = new CompanyParameterForm(ConnectionIstance,
                                                                             this.InfoSystemInstance, companyParameterCode, true);
            companyParameterForm.ShowDialog();
        }

        private void btUserParametersTelematicFile_Click(object sender, EventArgs e)
        {
            // The path currently shown is passed as the dialog's default value, so a user
            // parameter starts from what this form displays.
            UserParameterForm userParameterForm = new UserParameterForm(ConnectionIstance, InfoSystemInstance,
                                                                        "VAT_FilePath", true)
                                                                            { DefaultParameterValue = alrilixTextPathTelematicFile.Text
                                                                            };
            userParameterForm.ShowDialog();
        }
        private void btUserParametersReportFile_Click(object sender, EventArgs e)
        {
            UserParameterForm userParameterForm = new UserParameterForm(ConnectionIstance, InfoSystemInstance,
                                                                        "VAT_ReportPath", true) 
                                                                            { DefaultParameterValue = alrilixTextPathReportFile.Text
                                                                            };
            userParameterForm.ShowDialog();
        }

        private void buttonChooseDirVATInvoiceDataFile_Click(object sender, EventArgs e)
        {
            alrilixTextPathVATInvoiceDataFile.Text = PathChooser.Choose(alrilixTextPathVATInvoiceDataFile.Text);
        }
        private void btCompanyParamVATInvoiceDataFile_Click(object sender, EventArgs e)
        {
            string companyParameterCode = "VATInvoiceDataFile";
            CompanyParameterForm companyParameterForm = new CompanyParameterForm(ConnectionIstance,
                                                                             this.InfoSystemInstance, companyParameterCode, true);
            companyParameterForm.ShowDialog();
        }
        private void btUserParamVATInvoiceDataFile_Click(object sender, EventArgs e)
        {
            UserParameterForm userParameterForm = new UserParameterForm(ConnectionIstance, InfoSystemInstance,
                                                                        "VATInvoiceDataFile", true)
            { DefaultParameterValue = alrilixTextPathVATInvoiceDataFile.Text
            };
            userParameterForm.ShowDialog();
        }

        /// <summary>
        /// Settings are written only after validation passes; a failed check leaves the form open
        /// with every stored value untouched.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
            {
                return;
            }

            // FromFull is the reverse of the ToFull conversion done in OnLoad, so paths are stored
            // in the form they were read in.
            ApplicationConfigurationsInstance.SetApplicationPathVATTelematicFile(PathSelector.FromFull(alrilixTextPathTelematicFile.Text));
            ApplicationConfigurationsInstance.SetApplicationPathVATReportFile(PathSelector.FromFull(alrilixTextPathReportFile.Text));
            ApplicationConfigurationsInstance.SetApplicationPathVATInvoiceDataFile(PathSelector.FromFull(alrilixTextPathVATInvoiceDataFile.Text));
            ApplicationConfigurationsInstance.SetApplicationPathVATInvoiceDataReport(PathSelector.FromFull(alrilixTextPathVATInvoiceDataReport.Text));
            ApplicationConfigurationsInstance.SetVATAttachmentRowModify((AlrilixBool)alrilixCEVatAttachmentRowModify.Value);
            ApplicationConfigurationsInstance.SetVATInvoiceDataFileOnlyRequiredFields((AlrilixBool)alrilixCEVATInvoiceDataFileOnlyRequiredFields.Value);
            ApplicationConfigurationsInstance.SetVATInvoiceDataLogExcludedInvoices((AlrilixBool)alrilixCELogExcludedInvoices.Value);
            ApplicationConfigurationsInstance.SetAgyoAuthenticationServiceAddress((string)alrilixTextEditAgyoAuthenticationAddress.Value);
            ApplicationConfigurationsInstance.SetAgyoDigitalCommServiceAddress((string)alrilixTextEditAgyoDigitalCommAddress.Value);
            ApplicationConfigurationsInstance.SetAgyoUserId((string)alrilixTextAgyoUserId.Value);
            // Encodes with the current user id, so a changed id and the stored password stay in
            // step. If either the id or the password is null the stored password is cleared, which
            // means a password entered without a user id is dropped without a message.
            if (alrilixTextAgyoUserId.Value != null && alrilixTextAgyoUserPwd.Value != null)
            {
                string encUserPwd = codec.Encode((string)alrilixTextAgyoUserPwd.Value, (string)alrilixTextAgyoUserId.Value);
                ApplicationConfigurationsInstance.SetAgyoUserPwd(encUserPwd);
            }
            else
            {
                ApplicationConfigurationsInstance.SetAgyoUserPwd(null);
            }
            // The PIN is cleared the same way when it or the user id is null; ValidateData has
            // already rejected a PIN without a user id, so here the null branch only happens when
            // the PIN itself is empty.
            if (alrilixTextAgyoUserId.Value != null && alrilixTextAgyoSignatoryPIN.Value != null)
            {
                string encSignatoryPIN = codec.Encode((string)alrilixTextAgyoSignatoryPIN.Value, (string)alrilixTextAgyoUserId.Value);
                ApplicationConfigurationsInstance.SetAgyoSignatoryPIN(encSignatoryPIN);
            }
            else
            {
                ApplicationConfigurationsInstance.SetAgyoSignatoryPIN(null);
            }
            ApplicationConfigurationsInstance.SetAgyoSignatoryFiscalCode((string)alrilixTextAgyoSignatoryFiscalCode.Value);
            ApplicationConfigurationsInstance.SetAgyoConsoleLink((string)alrilixTextAgyoConsoleLink.Value);
            ApplicationConfigurationsInstance.SetVATInvoiceIssuedUniqueNumber((AlrilixBool)alrilixCEVATInvoiceIssuedUniqueNumber.Value);

            // Exceptions raised while the form closes, such as from closing handlers, are shown in
            // an error dialog; the settings above have already been written by then.
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                ErrorWarningForm errorForm = new ErrorWarningForm();
                errorForm.ShowDialog(ex);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so edits, including restored defaults, are
            // discarded.
            Close();
        }

        /// <summary>
        /// Gathers every problem into one message and shows it in a single stop dialog, returning
        /// false if there is at least one. Only the PIN is checked: the password, addresses and
        /// paths are not validated.
        /// </summary>
        private bool ValidateData()
        {
            System.Text.StringBuilder strMessage = new System.Text.StringBuilder();
            if (alrilixTextAgyoSignatoryPIN.Value != null)
            {
                // A PIN cannot be kept without a user id, because it is encoded with the id;
                // without this check btOk_Click would silently clear it.
                if (alrilixTextAgyoUserId.Value == null)
                {
                    strMessage.AppendLine("Non è possibile impostare il codice PIN senza avere impostato il campo Id Utente");
                }
                else
                {
                    string pin = (string)alrilixTextAgyoSignatoryPIN.Value;
                    // Together with the field's MaxLength of 8, a PIN typed there passes only with
                    // exactly 8 characters. For example, "1234567" has length 7, adds this
                    // message, and ValidateData returns false.
                    if (pin.Length < 8)
                    {
                        strMessage.AppendLine("Il codice PIN per la firma digitale non può essere inferiore a 8 caratteri");
                    }
                }
            }
            // Messages are added only inside the PIN checks, so an empty PIN or a valid one leaves
            // the builder empty and the method returns true.
            if (strMessage.Length > 0)
            {
                ErrorWarningForm.ShowStandardDialog(System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop, strMessage.ToString());
                return false;
            }
            return true;
        }

        private void buttonChooseDirVATInvoiceDataReport_Click(object sender, EventArgs e)
        {
            alrilixTextPathVATInvoiceDataReport.Text = PathChooser.Choose(alrilixTextPathVATInvoiceDataReport.Text);
        }

        private void btCompanyParamVATInvoiceDataReport_Click(object sender, EventArgs e)
        {
            // "VATInvoiceDataReportPath" is shared with btUserParamVATInvoiceDataReport_Click
            // below.
            string companyParameterCode = "VATInvoiceDataReportPath";
            CompanyParameterForm companyParameterForm = new CompanyParameterForm(ConnectionIstance,
                                                                             this.InfoSystemInstance, companyParameterCode, true);
            companyParameterForm.ShowDialog();
        }

        private void btUserParamVATInvoiceDataReport_Click(object sender, EventArgs e)
        {
            UserParameterForm userParameterForm = new UserParameterForm(ConnectionIstance, InfoSystemInstance,
                                                                        "VATInvoiceDataReportPath", true)
            {
                DefaultParameterValue = alrilixTextPathVATInvoiceDataReport.Text
            };
            userParameterForm.ShowDialog();
        }

        private void btRestoreAgyoDigitalCommAddress_Click(object sender, EventArgs e)
        {
            // Only resets the field to the standard address; it is saved only if the user then
            // presses Ok.
            alrilixTextEditAgyoDigitalCommAddress.Value = ApplicationConfigurationsInstance.GetStandardAgyoDigitalCommServiceAddress();
        }

        private void btAgyoAuthenticationAddress_Click(object sender, EventArgs e)
        {
            // Same as the other restore buttons: it fills the field with the standard
            // authentication address, and nothing is stored until Ok.
            this.alrilixTextEditAgyoAuthenticationAddress.Value = ApplicationConfigurationsInstance.GetStandardAgyoAuthenticationServiceAddress();
        }

        private void btRestoreAgyoConsoleLink_Click(object sender, EventArgs e)
        {
            // Replaces whatever link was typed with the standard console link; Cancel afterwards
            // keeps the stored link unchanged.
            alrilixTextAgyoConsoleLink.Value = ApplicationConfigurationsInstance.GetStandardAgyoConsoleLink();
        }
    }
}
