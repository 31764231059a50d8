/*
 * Lets the user choose a balance document, an integrative note document and a target PDF path,
 * then has a plug-in merge the two documents into one PDF/A file. OnLoad loads the IWord2PdfA
 * plug-in and reads the XBRL instance folder from the application configuration, using the
 * connection and info system set earlier. Each of the three browse buttons opens its dialog in
 * that folder and copies the chosen path into its text box. The create button reads the three
 * boxes and drives the plug-in in a fixed order: optional adaptation, Clear, Add balance, Add
 * note, SaveAsPdfA.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Connections;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.CommonControls;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Configurations;
using BelriVel.IPdfA;

namespace BelriVel.eFiscali.SharedObjects.UI
{
  public partial class BalancePdfAForm : Form, IProcessForm, IProvidesInfosystem
  {
    #region Membri nascosti

    /// <summary>
    /// Filled by the two-argument constructor or by the property setters, and read in OnLoad to
    /// build the ApplicationConfigurations.
    /// </summary>
    private Connection connection;
    private InfoSystem infoSystem;
    private ExecutableQuery query;
    private ProcessLeafData processLeafData;
    private ApplicationConfigurations applicationConfigurations;
    /// <summary>
    /// Set only in OnLoad from GetPathXbrlInstance; used as the starting folder of all three file
    /// dialogs.
    /// </summary>
    private string pathXbrlInstance;
    /// <summary>
    /// Builds the PDF; stays null when the plug-in cannot be loaded.
    /// </summary>
    private IWord2PdfA iWord2PdfA;

    #endregion

    #region Costruttori

    public BalancePdfAForm()
    {
      InitializeComponent();
    }

    public BalancePdfAForm(Connection connection, InfoSystem infoSystem)
    {
      ConnectionIstance = connection;
      InfoSystemInstance = infoSystem;
      InitializeComponent();
    }

    #endregion

    #region Eventi overridabili

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Loaded by assembly file name and interface name; the cast needs the returned object to
      // implement IWord2PdfA.
      iWord2PdfA = (IWord2PdfA)PlugIns.LoadPlugIn("BelriVel.PdfA.dll", "IWord2PdfA");

      if (iWord2PdfA == null)
      {
        MessageBox.Show("Per potere utilizzare questa funzionalità è necessario avere installato Office 2007");
        this.Close();
      }

      // Each dialog puts back the process current directory when it closes, so browsing does not
      // change it for the rest of the program.
      ofdBalanceFile.RestoreDirectory = true;
      ofdIntegrativeNoteFile.RestoreDirectory = true;
      svdBalancePDF.RestoreDirectory = true;

      // Needs connection and infoSystem already set; a form built with the parameterless
      // constructor must get them through the properties before it loads.
      applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);
      pathXbrlInstance = applicationConfigurations.GetPathXbrlInstance();
    }

    #endregion

    #region Eventi

    private void btCreatePdf_Click(object sender, EventArgs e)
    {
      try
      {
        string balanceFile = (string)alrilixTEBalanceFileDoc.Value;
        string integrativeNoteFile = (string)alrilixTEIntegrativeNoteFileDoc.Value;
        string pdfFile = (string)alrilixTEPdfFile.Value;

        // All three paths are required; if any of them is null or empty, the click does nothing
        // and shows no message.
        if (!string.IsNullOrEmpty(balanceFile) && !string.IsNullOrEmpty(integrativeNoteFile) && !string.IsNullOrEmpty(pdfFile))
        {
          Cursor.Current = Cursors.WaitCursor;

          // The check box starts ticked, so by default the balance file goes through AdaptForE
          // before it is added.
          if (alrilixChkDocBalanceGenFromE.Checked)
            iWord2PdfA.AdaptForE(balanceFile);
          
          // Clear drops files queued by an earlier click, so each PDF holds only this pair, with
          // the balance first and the note second.
          iWord2PdfA.Clear();
          iWord2PdfA.Add(balanceFile);
          iWord2PdfA.Add(integrativeNoteFile);
          iWord2PdfA.SaveAsPdfA(pdfFile,alrilixChkOpenPdfFile.Checked);

          Cursor.Current = Cursors.Default;
        }
      }
      catch (Exception ex)
      {
        // An exception from the plug-in or from the string casts resets the cursor and shows only
        // its message, and the form stays open for another try.
        Cursor.Current = Cursors.Default;
        MessageBox.Show(ex.Message);
      }
    }

    #endregion

    #region Proprietà

    public Connection ConnectionIstance
    {
      get { return connection; }
      set { connection = value; }
    }

    /// <summary>
    /// Explicit interface member backed by the same field as ConnectionIstance, so either name
    /// reads and writes one connection.
    /// </summary>
    Connection IProcessForm.ConnectionInstance
    {
      get { return connection; }
      set { connection = value; }
    }

    public ProcessLeafData ElaborationData
    {
      get { return processLeafData; }
      set { processLeafData = value; }
    }

    [Obsolete("Sostituito da InfoSystemInstance")]
    public InfoSystem InfoSystemIstance
    {
      get { return infoSystem; }
      set { infoSystem = value; }
    }

    /// <summary>
    /// Forwards to the obsolete property, so both names share the infoSystem field.
    /// </summary>
    public InfoSystem InfoSystemInstance
    {
      get { return InfoSystemIstance; }
      set { InfoSystemIstance = value; }
    }

    public ExecutableQuery Query
    {
      get { return query; }
      set { query = value; }
    }

    #endregion

    #region Metodi nascosti

    void IProcessForm.Show()
    {
      base.Show();
    }

    #endregion

    /// <summary>
    /// For this handler and the two below, only OK copies the chosen path; Cancel leaves the text
    /// box as it was.
    /// </summary>
    private void btBalanceFile_Click(object sender, EventArgs e)
    {
      ofdBalanceFile.InitialDirectory = pathXbrlInstance;

      DialogResult dialogResult = ofdBalanceFile.ShowDialog(this);

      if (dialogResult == DialogResult.OK)
        alrilixTEBalanceFileDoc.Value = ofdBalanceFile.FileName;
    }

    private void btIntegrativeNoteFile_Click(object sender, EventArgs e)
    {
      ofdIntegrativeNoteFile.InitialDirectory = pathXbrlInstance;

      DialogResult dialogResult = ofdIntegrativeNoteFile.ShowDialog(this);

      if (dialogResult == DialogResult.OK)
        alrilixTEIntegrativeNoteFileDoc.Value = ofdIntegrativeNoteFile.FileName;
    }

    private void btBalancePDF_Click(object sender, EventArgs e)
    {
      svdBalancePDF.InitialDirectory = pathXbrlInstance;

      DialogResult dialogResult = svdBalancePDF.ShowDialog(this);

      if (dialogResult == DialogResult.OK)
        alrilixTEPdfFile.Value = svdBalancePDF.FileName;
    }
  }
}
