using System.Windows.Forms;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Messaggi all'utente delle maschere XBRL, con il titolo dell'applicazione.
    /// </summary>
    internal static class ApplicationMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, Application.ProductName);
        }

        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, Application.ProductName, buttons, icon, defaultButton);
        }
    }
}
