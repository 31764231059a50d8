// Stand-in for Infragistics NetAdvantage: namespaces that some parts only name in a using directive
// (no type of them is called); each holds the one type a namespace needs to exist.
namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarInfo : System.ComponentModel.Component { }
}

namespace Infragistics.Win.UltraWinPrintPreviewDialog
{
    public class UltraPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : System.ComponentModel.Component { }
}

namespace Infragistics.Documents.Excel
{
    public class Workbook { }
}
