using System;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.ActKey
{
    /// <summary>
    /// Stand-in for the suite's key entry form: the key typed in is checked by ActivationKey, which refuses
    /// every key, so the form never closes with OK and no key is stored.
    /// </summary>
    public class ActivationKeyForm : Form
    {
        private readonly Connection connection;
        private readonly InfoSystem infoSystem;
        private readonly TextBox keyText = new TextBox();

        public ActivationKeyForm(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            Text = "Chiave di attivazione";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(420, 80);
            keyText.SetBounds(10, 12, 400, 20);
            Button ok = new Button { Text = "OK" };
            ok.SetBounds(250, 45, 75, 23);
            ok.Click += ok_Click;
            Button cancel = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(335, 45, 75, 23);
            Controls.AddRange(new Control[] { keyText, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (keyText.Text.Trim().Length != 0 && new ActivationKey(keyText.Text.Trim()).IsValid)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(this, new AlrilixException(SystemErrors.InvalidActivationKey).Message, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
