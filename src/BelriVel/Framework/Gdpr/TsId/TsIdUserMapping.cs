using System;
using System.Windows.Forms;

namespace BelriVel.Framework.Gdpr.TsId
{
    /// <summary>
    /// Chiede le credenziali dell'utente locale da associare all'account TS ID autenticato.
    /// </summary>
    public class TsIdUserMapping : Form
    {
        private readonly TextBox userName = new TextBox();
        private readonly TextBox password = new TextBox();

        public TsIdUserMapping(TsIdAccount tsIdAccount)
        {
            Text = string.Format("{0} {1} ({2})", tsIdAccount.Name, tsIdAccount.Surname, tsIdAccount.UserName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            password.UseSystemPasswordChar = true;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            AcceptButton = ok;
            CancelButton = cancel;

            TableLayoutPanel panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            panel.Controls.Add(new Label { Text = "User", AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(userName);
            panel.Controls.Add(new Label { Text = "Password", AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(password);
            panel.Controls.Add(ok);
            panel.Controls.Add(cancel);
            Controls.Add(panel);
        }

        /// <summary>Credenziali dell'utente locale inserite.</summary>
        public LocalUserCredential GetLocalUserCredential()
        {
            return new LocalUserCredential(userName.Text, password.Text);
        }
    }
}
