/*
 * A process parameter form that adds a settings tab, keyed "settings", and a top settings panel
 * through its designer code. Both constructors mirror the base ones and only run that extra
 * layout. Disposal releases this form's own component container before the base disposal runs.
 */
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using Infragistics.Win.UltraWinTabControl;

namespace BelriVel.Framework.BaseProcess {
  public partial class BaseProcessParamSettingForm : BaseProcessParameterForm {
    public BaseProcessParamSettingForm() {
      InitializeComponent();
    }

    public BaseProcessParamSettingForm(Connection connection, InfoSystem infoSystem)
      : base(connection, infoSystem) {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
  }
}
