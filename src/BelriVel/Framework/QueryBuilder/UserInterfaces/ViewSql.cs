/*
 * Form that shows the constructor's text in a read-only editor with both scrollbars.
 */
using System.Windows.Forms;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    public partial class ViewSql : Form
    {
        public ViewSql(string text)
        {
            InitializeComponent();

            textArea.Text = text;

        }
    }
}
