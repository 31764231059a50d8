// Stand-in for Infragistics NetAdvantage UltraToolTipManager: a WinForms ToolTip over the containing control's children.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolTip
{
    public enum ToolTipImage { Default, None, Error, Info, Warning, Question, Custom }

    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container.Add(this); }

        public Control ContainingControl { get; set; }

        public bool Enabled
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            toolTip.ToolTipTitle = info == null ? null : info.ToolTipTitle;
            toolTip.SetToolTip(control, info == null || info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
