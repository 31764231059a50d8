// Stand-in for Infragistics NetAdvantage UltraProgressBar: a WinForms ProgressBar.
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Default, Continuous, Segmented }

    public class UltraProgressBar : System.Windows.Forms.ProgressBar
    {
        public UltraProgressBar() { Appearance = new Appearance(); }

        public AppearanceBase Appearance { get; set; }
        public new ProgressBarStyle Style { get; set; }
    }
}
