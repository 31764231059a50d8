// Stand-in for Infragistics NetAdvantage design-time support: the controls' designers are WinForms control designers.
using System.Windows.Forms.Design;

namespace Infragistics.Win
{
    public class UltraControlDesigner : ControlDesigner
    {
    }
}

namespace Infragistics.Win.Misc.Design
{
    public class UltraLabelDesigner : Infragistics.Win.UltraControlDesigner
    {
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditorDesigner : Infragistics.Win.UltraControlDesigner
    {
    }
}
