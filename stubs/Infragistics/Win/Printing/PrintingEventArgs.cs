// Stand-in for Infragistics NetAdvantage print preview event arguments (the handlers are in part 021).
using System;
using System.ComponentModel;

namespace Infragistics.Win.Printing
{
    public class PrintingEventArgs : CancelEventArgs
    {
    }

    public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
    {
    }
}
