using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
    /// <summary>
    /// Occurs after the printing process has completed.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">PrintingEventArgs</param>
    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);

    /// <summary>
    /// Occurs after the PageSetupDialog has been displayed and the users selection committed.
    /// </summary>
    public delegate void PageSetupDialogDisplayingEventHandler(object sender, PageSetupDialogDisplayingEventArgs e);
}
