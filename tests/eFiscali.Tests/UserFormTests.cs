using System;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Anagrafiche > Utenti (017 UserForm): a new user typed (code, description, password twice) and saved is read back from the
    /// system's users with its description and password (033 FwUsersFacade).
    /// </summary>
    public class UserFormTests
    {
        public class ProgramUsers : MarshalByRefObject
        {
            public string NewUserSaved(string code)
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var form = new BelriVel.eFiscali.SharedObjects.UI.UserForm(connection, infoSystem);
                form.Show();
                foreach (var field in new[] { "alrilixTEUserName:" + code, "alrilixEditUserDescription:Utente " + code, "alrilixTEPassword:pw", "alrilixTEConfirmPassword:pw" })
                {
                    ((AlrilixTextEdit)form.Controls.Find(field.Split(':')[0], true).Single()).Value = field.Split(':')[1];
                }
                form.GetType().GetMethod("btSave_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();

                var system = new SystemConnection(connection.SaveXML());
                system.Open();
                var users = new FwUsersFacade(system, infoSystem);
                FwUser user = users.RetrieveUser(new FwUserKey { Code = code });
                if (user != null) users.DeleteUser(new FwUserKey { Code = code }); // the other tests count the seeded users
                system.Close();
                return user == null ? "not saved" : user.Code + " " + user.Description + " " + user.Password;
            }
        }

        [Fact]
        public void ANewUserIsSavedWithItsDescriptionAndPassword()
        {
            string code = "U" + DateTime.Now.ToString("HHmmss");
            Assert.Equal(code + " Utente " + code + " pw", ProgramDomain.Create<ProgramUsers>().NewUserSaved(code));
        }
    }
}
