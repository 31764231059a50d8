/*
 * Edits the XBRL settings held by ApplicationConfigurationsInstance: OnLoad copies each setting
 * into its control, and btOk writes them all back before closing, while Annulla closes without
 * writing anything. The instance path is shown through PathSelector.ToFull and saved through
 * PathSelector.FromFull, so the field always holds the full form. That field is read-only and
 * changes only through the directory chooser. The Aziende and Utente buttons open separate dialogs
 * for a named parameter and do not touch the values saved by Ok.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using System.Windows.Forms;

namespace BelriVel.eFiscali.XBRL.UI
{
  public partial class ParametersForm : SharedObjects.UI.ParametersForm
  {
    public ParametersForm()
      : base()
    {
      InitializeComponent();
    }

    public ParametersForm(Connection connection, InfoSystem infoSystem)
      : base(connection, infoSystem)
    {
      InitializeComponent();
    }

    protected override void OnLoad(EventArgs e)
    {
      // The base call comes first, so Load handlers run before the fields are filled.
      base.OnLoad(e);

      //recupera i valori dai parametri e li prepara per la scrittura
      this.alrilixTextPathTassonomiaXbrl.Value = ApplicationConfigurationsInstance.GetPathXbrlTaxonomy();
      this.alrilixTextPathIstanzaXbrl.Value = Configurations.PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathXbrlInstance());
      this.alrilixCheckExecuteXBRLUrl.Value = ApplicationConfigurationsInstance.GetExecuteXbrlUrl();
      this.alrilixTextXBRLUrl.Value = ApplicationConfigurationsInstance.GetXbrlUrl();
      this.alrilixCheckBalanceSheetCEEAccountEnable.Value = ApplicationConfigurationsInstance.GetBalanceSheetCEEAccountEnable();

      //disabilita la scrittura di cartelle di rete
      this.alrilixTextPathIstanzaXbrl.ReadOnly = true;
      // With integrated login the chooser is disabled, so the instance path cannot be changed from
      // this form.
      this.buttonChooseDir.Enabled = !Environment.EFiscaliSettings.LoginIntegratedWithE;
    }

    #region Eventi

    private void btOk_Click(object sender, EventArgs e)
    {
      //esegue la lettura dei parametri dalla maschera e aggiorna i valori nell'oggetto
      ApplicationConfigurationsInstance.SetPathXbrl(this.alrilixTextPathTassonomiaXbrl.Text);
      // FromFull reverses the ToFull conversion done in OnLoad, so the stored value keeps its
      // original form.
      ApplicationConfigurationsInstance.SetApplicationPathXbrlInstance(BelriVel.eFiscali.Configurations.PathSelector.FromFull(this.alrilixTextPathIstanzaXbrl.Text));
      ApplicationConfigurationsInstance.SetExecuteXbrlUrl(this.alrilixCheckExecuteXBRLUrl.Checked);
      ApplicationConfigurationsInstance.SetXbrlUrl(this.alrilixTextXBRLUrl.Text);
      ApplicationConfigurationsInstance.SetBalanceSheetCEEAccountEnable(this.alrilixCheckBalanceSheetCEEAccountEnable.Checked);

      //chiude la maschera
      this.Close();
    }

    private void btCancel_Click(object sender, EventArgs e)
    {
      //chiude la maschera
      this.Close();
    }

    private void alrilixCheckExecuteXBRLUrl_CheckedValueChanged(object sender, EventArgs e)
    {
      //abilita/disabilita il campo url in base all' esecuzione del controllo
      this.alrilixTextXBRLUrl.Enabled = this.alrilixCheckExecuteXBRLUrl.Checked;

      //pulisce il campo
      if (!this.alrilixTextXBRLUrl.Enabled)
      {
        // Unchecking also wipes the URL, so Ok then saves an empty URL rather than the previous
        // one.
        this.alrilixTextXBRLUrl.Value = string.Empty;
      }
    }

    private void btCompanyParameter_Click(object sender, EventArgs e)
    {
      string parameterName = "PathIstanzaXbrl";
      // Integrated login edits a different company parameter name; the user dialog below always
      // uses "PathIstanzaXbrl".
      if (Environment.EFiscaliSettings.LoginIntegratedWithE)
      {
        parameterName = "path_doc_ni";
      }

      SharedObjects.UI.CompanyParameterForm frm = new SharedObjects.UI.CompanyParameterForm(ConnectionIstance,
        InfoSystemInstance, parameterName, true, true);
      frm.ShowDialog();
    }

    private void ParametersForm_Load(object sender, EventArgs e)
    {

    }

    private void btUserParameters_Click(object sender, EventArgs e)
    {
      SharedObjects.UI.UserParameterForm frm = new SharedObjects.UI.UserParameterForm(ConnectionIstance,
        InfoSystemInstance, "PathIstanzaXbrl", true, true);
      // The current field text, which may not be saved yet, is offered as the default value.
      frm.DefaultParameterValue = this.alrilixTextPathIstanzaXbrl.Text;
      frm.ShowDialog();
    }

    #endregion

    private void buttonChooseDir_Click(object sender, EventArgs e)
    {
      // The field takes whatever Choose returns, starting from the current path.
      this.alrilixTextPathIstanzaXbrl.Text = eFiscali.Configurations.PathChooser.Choose(alrilixTextPathIstanzaXbrl.Text);
    }
  }
}
