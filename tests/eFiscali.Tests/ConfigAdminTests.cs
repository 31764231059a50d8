using System.IO;
using System.Xml;
using Microsoft.Win32;
using Xunit;

// ConfigAdmin works in the current directory, where other tests read files too: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eFiscali.Tests
{
    public class ConfigAdminTests
    {
        [Fact]
        public void UpdateConfigAddsTheSettingsAndRootsThePathsAtTheInstallFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "configadmin-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // the installer writes the program's folder in the registry (put back as it was afterwards: the program reads it)
            object installed = Registry.GetValue(Registry.LocalMachine + @"\SOFTWARE\BelriVel\e/fiscali_3", "Path", null);
            Registry.SetValue(Registry.LocalMachine + @"\SOFTWARE\BelriVel\e/fiscali_3", "Path", dir);
            File.WriteAllText(Path.Combine(dir, "eFiscali_3.exe.config"),
                "<configuration><appSettings>" +
                "<add key=\"SystemSettings.SqlCommandTimeout\" value=\"60\" />" +
                "<add key=\"eFiscali.IntegratedWithE\" value=\"True\" />" +
                "</appSettings></configuration>");
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try
            {
                new BelriVel.eFiscali.ConfigAdmin.ConfigAdmin().UpdateConfig();
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelriVel\e/fiscali_3", true))
                    if (installed != null) key.SetValue("Path", installed); else key.DeleteValue("Path");
            }

            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "eFiscali_3.exe.config"));
            string Value(string key) => ((XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']"))?.GetAttribute("value");
            Assert.Equal("60", Value("SystemSettings.SqlCommandTimeout"));          // an existing value stays
            Assert.Equal(Path.Combine(dir, "EnvPlugIn.xml"), Value("SystemSettings.EnvironmentPlugInFileName"));
            Assert.Null(Value("eFiscali.IntegratedWithE"));                          // moved to the user settings
            Assert.Equal("True", doc.SelectSingleNode(
                "/configuration/userSettings/BelriVel.eFiscali.ObjectsLibrary.Environment.eFiscaliSettings/setting[@name='IntegratedWithE']/value").InnerText);
            Assert.NotNull(doc.SelectSingleNode("/configuration/HelpSettings"));
        }

        [Fact]
        public void UpdateConfigWithNoInstallFolderInTheRegistryStillSavesTheSettings()
        {
            string dir = Path.Combine(Path.GetTempPath(), "configadmin-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "eFiscali_3.exe.config"), "<configuration><appSettings /></configuration>");
            object installed = Registry.GetValue(Registry.LocalMachine + @"\SOFTWARE\BelriVel\e/fiscali_3", "Path", null);
            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try
            {
                if (installed != null)
                    using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BelriVel\e/fiscali_3", true))
                        key.DeleteValue("Path");
                new BelriVel.eFiscali.ConfigAdmin.ConfigAdmin().UpdateConfig();
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
                if (installed != null)
                    Registry.SetValue(Registry.LocalMachine + @"\SOFTWARE\BelriVel\e/fiscali_3", "Path", installed);
            }

            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "eFiscali_3.exe.config"));
            Assert.Equal("EnvPlugIn.xml", ((XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='SystemSettings.EnvironmentPlugInFileName']")).GetAttribute("value"));
        }
    }
}
