using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.UserInterfaces;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Gestione > Impostazioni (006 ConfigurationsForm) opens after a leaf has read a setting the database has no row for
    /// (006 ExecutorController's QueryPaginated), and Gestione > Comportamenti (006 BehaviorUI) closes; 013 BehaviorsRepository keeps each id's
    /// behaviours in a file of its own.
    /// </summary>
    public class SettingsWindowsTests
    {
        public class ProgramSettings : MarshalByRefObject
        {
            private Connection connection;
            private InfoSystem infoSystem;

            private void Login()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
            }

            /// <summary>Reads QueryPaginated as a leaf's run does, then opens the settings; returns the names listed.</summary>
            public string SettingsListedAfterALeaf()
            {
                Login();
                ParameterItem<ConfigurationsManager>.Instance(connection, infoSystem).GetElement("QueryPaginated");
                using (var form = new ConfigurationsForm(connection, infoSystem))
                {
                    var grid = form.Controls.Find("dataGrid", true).Single();
                    return string.Join(",", ((List<UserConfigurationElement>)grid.GetType().GetProperty("DataSource").GetValue(grid)).Select(e => e.Name));
                }
            }

            /// <summary>Saves the company's value of a setting the company has no row for empty, then saves it given a value; returns the value read back.</summary>
            public string CompanyValueSavedEmptyThenGiven()
            {
                Login();
                var serializator = new ConfigurationsSerializator(connection, infoSystem);
                var element = (CompanyConfigurationElement)serializator.DeserializeCompany("AgyoConsoleLink");
                element.CompanyValue = "";
                serializator.Serialize(element);
                element.CompanyValue = "https://console";
                serializator.Serialize(element);
                try
                {
                    return ((CompanyConfigurationElement)serializator.DeserializeCompany("AgyoConsoleLink")).CompanyValue;
                }
                finally
                {
                    serializator.Remove(element);
                }
            }

            /// <summary>Shows the behaviours and closes them; returns whether the window is gone.</summary>
            public bool BehaviorsClosed()
            {
                Login();
                var form = new BehaviorUI(connection, infoSystem);
                form.Show();
                form.Close();
                return form.IsDisposed;
            }
        }

        public class ProgramBehaviors : MarshalByRefObject
        {
            /// <summary>Saves the behaviours of two ids, then reads the first again from its file.</summary>
            public string IdReadBack()
            {
                foreach (string id in new[] { "grid", "menu" })
                {
                    BehaviorsRepository.Instance.AddBehavior(BehaviorsRepository.NewBehavior(id));
                    BehaviorsRepository.Instance.SaveById(id);
                }
                BehaviorsRepository.Instance.RemoveFromCollection("grid");
                return BehaviorsRepository.Instance.GetBehaviorById("grid").Id;
            }

            /// <summary>Saves the behaviours as the behaviours' window does, then saves new ones with another null string in their
            /// place; returns the null string read again from their file.</summary>
            public string NewBehaviorsSaved()
            {
                BehaviorService.SetBehavoir(null, null, BehaviorService.GetBehavior(null, null));
                BehaviorSettings settings = BehaviorsRepository.NewBehavior(string.Empty);
                settings.General.NullString.Value = "(null)";
                BehaviorService.SetBehavoir(null, null, settings);
                BehaviorsRepository.Instance.RemoveFromCollection(string.Empty);
                return BehaviorsRepository.Instance.GetBehaviorById(string.Empty).General.NullString.Value;
            }

            /// <summary>Resets the behaviours of an id to their defaults; returns their id.</summary>
            public string ResetId()
            {
                BehaviorSettings settings = BehaviorsRepository.NewBehavior("grid");
                settings.Reset();
                return settings.Id;
            }

            /// <summary>Gives the forms' save another key; returns the action of its old key and of the new one.</summary>
            public string ActionsOfOldAndNewSaveKey()
            {
                BehaviorSettings settings = BehaviorsRepository.NewBehavior("grid");
                settings.DocumentForm.SaveKey.Value = Keys.F11;
                return settings.DocumentForm.GetAction(new KeyEventArgs(Keys.F12 | Keys.Shift)) + " " + settings.DocumentForm.GetAction(new KeyEventArgs(Keys.F11));
            }
        }

        /// <summary>ProgramBehaviors in a domain of its own, whose behaviours' file is in a new folder.</summary>
        private static ProgramBehaviors BehaviorsDriver()
        {
            string here = Path.GetDirectoryName(new Uri(typeof(ProgramBehaviors).Assembly.CodeBase).LocalPath);
            string folder = Path.Combine(Path.GetTempPath(), "eFiscali.behaviors." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string config = Path.Combine(folder, "eFiscali_3.exe.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"Behaviors.xml\"", "value=\"" + Path.Combine(folder, "Behaviors.xml") + "\""));
            return (ProgramBehaviors)AppDomain.CreateDomain("eFiscali behaviors", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config })
                .CreateInstanceAndUnwrap(typeof(ProgramBehaviors).Assembly.FullName, typeof(ProgramBehaviors).FullName);
        }

        [Fact]
        public void TheBehaviorsOfTwoIdsAreKeptApart()
        {
            Assert.Equal("grid", BehaviorsDriver().IdReadBack());
        }

        [Fact]
        public void SavingNewBehaviorsReplacesTheSavedOnes()
        {
            Assert.Equal("(null)", BehaviorsDriver().NewBehaviorsSaved());
        }

        [Fact]
        public void ResettingBehaviorsKeepsTheirId()
        {
            Assert.Equal("grid", BehaviorsDriver().ResetId());
        }

        [Fact]
        public void AnActionGivenAnotherKeyNoLongerAnswersItsOldKey()
        {
            Assert.Equal("None Save", BehaviorsDriver().ActionsOfOldAndNewSaveKey());
        }

        [Fact]
        public void TheSettingsOpenAfterALeafReadASettingWithNoRow()
        {
            string names = ProgramDomain.Create<ProgramSettings>().SettingsListedAfterALeaf();
            Assert.Contains("VAT_FilePath", names.Split(','));
            Assert.DoesNotContain("QueryPaginated", names.Split(','));
        }

        [Fact]
        public void ASettingSavedEmptyThenGivenAValueKeepsTheValue()
        {
            Assert.Equal("https://console", ProgramDomain.Create<ProgramSettings>().CompanyValueSavedEmptyThenGiven());
        }

        [Fact]
        public void TheBehaviorsClose()
        {
            Assert.True(ProgramDomain.Create<ProgramSettings>().BehaviorsClosed());
        }
    }
}
