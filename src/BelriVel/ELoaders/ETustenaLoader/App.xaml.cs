/*
 * Starts the loader process: on startup it registers the system-settings, factory and settings
 * types, passes the command-line arguments to LoaderStarter, and then shuts the application down
 * whether loading succeeded or failed. Exceptions are written to the system log and not rethrown.
 */
using System;
using System.Windows;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.SysLog;
using BelriVel.ELoaders.UI;

namespace BelriVel.ELoaders.ETustenaLoader
{
    public partial class App : Application
    {
        public App()
        {
            this.Startup += new StartupEventHandler(Application_Startup);
            this.Exit += new ExitEventHandler(Application_Exit);
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                // With explicit shutdown, closing the loader's windows does not end the
                // application; the Shutdown call in the finally block is what ends it.
                this.ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown;
                Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLSysSettings));
                Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLFactory));
                Singleton<ELSettingsFileManager>.Instance.RegisterConfigType(typeof(ETLSettings));
                LoaderStarter.ExecuteLoader(e.Args);

            }
            catch (Exception exc)
            {
                Singleton<SysLogWriter>.Instance.Write(new ExcDebugLogElement("Application_Startup", "Reg. Type Domain", exc));
            }
            finally
            {
                this.Shutdown();
            }
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }
    }
}
