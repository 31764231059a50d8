using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.BatchProcessing;
using BelriVel.Framework.BatchProcessings.UI;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 014 BatchProcessingParametersForm (the main window's ShowBatchProcessingParameters): a polling interval changed in
    /// the window and saved is kept in the program's config (a copy of eFiscali_3.exe.config, in a domain of its own) and
    /// read back by BatchProcessingSettings at the next start (a new domain: Mono's RefreshSection reloads nothing).
    /// </summary>
    public class BatchProcessingParametersTests
    {
        public class ProgramParameters : MarshalByRefObject
        {
            /// <summary>Sets the polling interval in the window and clicks Salva.</summary>
            public void SavePollingInterval(int interval)
            {
                Display.Ensure();
                using (var form = new BatchProcessingParametersForm())
                {
                    form.Show();
                    ((NumericUpDown)form.Controls.Find("PollingIntervalNumeric", false).Single()).Value = interval;
                    ((Button)form.Controls.Find("SaveButton", false).Single()).PerformClick();
                }
            }

            public int PollingInterval()
            {
                return BatchProcessingSettings.PollingInterval;
            }
        }

        [Fact]
        public void AChangedParameterIsKept()
        {
            string here = Path.GetDirectoryName(new Uri(typeof(ProgramParameters).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(Path.GetTempPath(), "eFiscali_3.batch." + Guid.NewGuid().ToString("N") + ".config");
            File.Copy(Path.Combine(here, "eFiscali_3.exe.config"), config);
            Func<ProgramParameters> start = () => (ProgramParameters)AppDomain.CreateDomain("eFiscali batch parameters", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config })
                .CreateInstanceAndUnwrap(typeof(ProgramParameters).Assembly.FullName, typeof(ProgramParameters).FullName);
            start().SavePollingInterval(7000);
            Assert.Equal(7000, start().PollingInterval());
        }
    }
}
