using System;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Ricerca degli utenti del sistema: elenca gli utenti (codice - descrizione) e restituisce quello scelto.
    /// </summary>
    public class UsersLookUp : Form
    {
        private readonly ListBox lstUsers = new ListBox();
        private FwUser selectedUser;

        public UsersLookUp(SystemConnection systemConnection, InfoSystem infoSystem)
        {
            Text = "Utenti";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 300);
            lstUsers.Dock = DockStyle.Fill;
            lstUsers.FormattingEnabled = true;
            lstUsers.Format += delegate(object sender, ListControlConvertEventArgs e)
            {
                FwUser user = (FwUser)e.ListItem;
                e.Value = user.Code + " - " + user.Description;
            };
            lstUsers.DoubleClick += delegate { Choose(); };
            lstUsers.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) Choose(); };
            Controls.Add(lstUsers);

            foreach (FwUser user in new FwUsersFacade(systemConnection, infoSystem).RetrieveAllUsers())
            {
                lstUsers.Items.Add(user);
            }
        }

        /// <summary>
        /// Utente scelto; null se la ricerca è stata chiusa senza scelta.
        /// </summary>
        public FwUser SelectedUser
        {
            get { return selectedUser; }
        }

        private void Choose()
        {
            selectedUser = lstUsers.SelectedItem as FwUser;
            if (selectedUser != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
