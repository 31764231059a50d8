using System;
using System.Configuration;
using System.Windows.Forms;

using BelriVel.Framework.BatchProcessing;

namespace BelriVel.Framework.BatchProcessings.UI {
    /// <summary>
    /// I parametri globali del batch processing (BatchProcessingSettings: le chiavi BackgroundSettings.* del .config
    /// del programma): mostrati e, al Salva, scritti nel .config.
    /// </summary>
    public partial class BatchProcessingParametersForm : Form {
        public BatchProcessingParametersForm() {
            InitializeComponent();

            UserText.Text = BatchProcessingSettings.UserApp;
            PasswordText.Text = BatchProcessingSettings.PasswordUserApp;
            LicensorText.Text = BatchProcessingSettings.Licensor;
            ApplicationText.Text = BatchProcessingSettings.Company;
            CompanyText.Text = BatchProcessingSettings.CompanyE;
            StopQueueOnJobErrorCheck.Checked = BatchProcessingSettings.StopQueueOnJobError;
            ObsolescentDaysNumeric.Value = BatchProcessingSettings.ObsolescentDays;
            PollingIntervalNumeric.Value = BatchProcessingSettings.PollingInterval;
        }

        /// <summary>
        /// Scrive i parametri nel .config del programma (quello del dominio applicativo) e li rilegge.
        /// </summary>
        public void SaveParameters() {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            SetSetting(config, "BackgroundSettings.LoginApp", UserText.Text);
            SetSetting(config, "BackgroundSettings.LoginAppPWD", PasswordText.Text);
            SetSetting(config, "BackgroundSettings.LoginAppLic", LicensorText.Text);
            SetSetting(config, "BackgroundSettings.LoginAzienda", ApplicationText.Text);
            SetSetting(config, "BackgroundSettings.LoginAziendaE", CompanyText.Text);
            SetSetting(config, "BackgroundSettings.StopQueueOnJobError", StopQueueOnJobErrorCheck.Checked.ToString());
            SetSetting(config, "BackgroundSettings.ObsolescentDays", ObsolescentDaysNumeric.Value.ToString("0"));
            SetSetting(config, "BackgroundSettings.PollingInterval", PollingIntervalNumeric.Value.ToString("0"));
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private static void SetSetting(System.Configuration.Configuration config, string key, string value) {
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            SaveParameters();
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
