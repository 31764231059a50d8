/*
 * A form with no controls of its own that holds the connection, info system, process leaf data and
 * query needed to run as an IProcessForm. Callers hand these over through the constructor or the
 * properties, and IProcessForm.Show opens the form.
 */
using System.Windows.Forms;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework;
using BelriVel.Framework.CommonControls;

namespace BelriVel.eFiscali.SharedObjects.UI
{
  public partial class BaseProcessForm : Form, IProcessForm, IProvidesInfosystem
  {
    #region Membri nascosti

    private Connection connection;
    private InfoSystem infoSystem;
    private ProcessLeafData processLeafData;
    private ExecutableQuery query;

    #endregion

    #region Costruttori

    public BaseProcessForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Both values are stored through the properties before InitializeComponent, which never reads
    /// them.
    /// </summary>
    public BaseProcessForm(Connection connection, InfoSystem infoSystem)
    {
      ConnectionIstance = connection;
      InfoSystemInstance = infoSystem;
      InitializeComponent();
    }

    #endregion

    #region Proprietà

    public Connection ConnectionIstance
    {
      get { return connection; }
      set { connection = value; }
    }

    /// <summary>
    /// Explicit interface member backed by the same field as ConnectionIstance.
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

    [System.Obsolete("Sostituito da InfoSystemInstance")]
    public InfoSystem InfoSystemIstance
    {
      get { return infoSystem; }
      set { infoSystem = value; }
    }

    /// <summary>
    /// Goes through the obsolete property, so both names share one field.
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

    #region IProcessForm Members

    /// <summary>
    /// Calls Form.Show, so the form opens without blocking the caller.
    /// </summary>
    void IProcessForm.Show()
    {
      base.Show();
    }

    #endregion
  }
}
