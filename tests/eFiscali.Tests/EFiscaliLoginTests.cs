using System;
using System.IO;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.Environment;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The program's login as the program makes it: its factory (build/eFiscali/factory.xml) gives 031's EFiscaliLogin for
    /// the framework's Login, and its ConnectCompany fills GlobalParam (the companies, the current year, the activation key
    /// read: none in the seed). In an application domain of its own: the program's configuration with the program's factory.
    /// </summary>
    public class EFiscaliLoginTests
    {
        public class ProgramFactoryLogin : MarshalByRefObject
        {
            public string ConnectCompany()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                GlobalParam param = GlobalParam.Instance;
                return string.Join("|", login.GetType().Name, string.Join(",", param.CompanyInfoCollection.Select(c => c.Code)),
                    param.CurrentYear, param.CurrentCompanyCode, param.ActKey);
            }
        }

        /// <summary>The login window as the program asks for it (006 MenuUIStarter: the factory's AuthenticationForm).</summary>
        public class ProgramLoginWindow : MarshalByRefObject
        {
            /// <summary>Opens the window, types ADMIN/admin, chooses the year and presses OK; returns the window's type, its result and GlobalParam's year.</summary>
            public string LogInOnYear(int year)
            {
                EFiscaliSettings.CurrentYear = DateTime.Now.Year;
                AuthenticationForm form = BelriVel.Framework.Factory.Factory.CreateInstance<AuthenticationForm>(null, null, new Connection(), new InfoSystem(), new BatchProcessInfoSystem());
                Func<string, object> field = name => form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                form.Show();
                form.Controls.OfType<System.Windows.Forms.TextBox>().Single(t => t.TabIndex == 1).Text = "ADMIN";
                form.Controls.OfType<System.Windows.Forms.TextBox>().Single(t => t.UseSystemPasswordChar).Text = "admin";
                ((System.Windows.Forms.ComboBox)field("comboBoxYears")).SelectedItem = year;
                form.Controls.OfType<System.Windows.Forms.Button>().Single(b => b == form.AcceptButton).PerformClick();
                string result = string.Join("|", form.GetType().Name, form.DialogResult, GlobalParam.Instance.CurrentYear);
                EFiscaliSettings.CurrentYear = DateTime.Now.Year;
                return result;
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            string here = Path.GetDirectoryName(new Uri(typeof(EFiscaliLoginTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.login.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali login", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        [Fact]
        public void TheProgramsLoginFillsGlobalParamWithTheCompaniesAndTheCurrentYear()
        {
            var login = (ProgramFactoryLogin)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramFactoryLogin).Assembly.FullName, typeof(ProgramFactoryLogin).FullName);
            string[] result = login.ConnectCompany().Split('|');
            Assert.Equal("EFiscaliLogin", result[0]);
            Assert.Contains("AZ01", result[1].Split(','));
            Assert.Contains("AZ02", result[1].Split(','));
            Assert.Equal(DateTime.Now.Year.ToString(), result[2]);
            Assert.Equal("AZ01", result[3]);
            Assert.Equal(string.Empty, result[4]);
        }

        [Fact]
        public void TheProgramsLoginWindowSetsTheYearChosen()
        {
            Display.Ensure();
            var window = (ProgramLoginWindow)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLoginWindow).Assembly.FullName, typeof(ProgramLoginWindow).FullName);
            Assert.Equal("LoginForm|OK|2024", window.LogInOnYear(2024));
        }
    }
}
