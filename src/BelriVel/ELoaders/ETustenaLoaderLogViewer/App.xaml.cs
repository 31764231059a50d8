/*
 * A WPF application that registers settings and factory types with shared singletons, then shows a
 * modal logs viewer on the logs folder configured in the settings manager's loading info. Shutdown
 * is driven by hand: the finally block ends the application whether the viewer closes normally or
 * startup throws.
 */
using System;
using System.Windows;

using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.ETustenaLoader;
using BelriVel.ELoaders.SysLog;

namespace BelriVel.ELoaders.ETustenaLoaderLogViewer
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
        public App()
        {
			Startup += new StartupEventHandler(Application_Startup);
			Exit += new ExitEventHandler(Application_Exit);
		}

        #region Application_Startup
        void Application_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                // Explicit mode keeps the application running until Shutdown is called, whatever
                // windows open or close.
                ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown;

                // The types are registered before the settings manager's BaseInfo is read below.
                Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLSysSettings));
                Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLFactory));
                Singleton<ELSettingsFileManager>.Instance.RegisterConfigType(typeof(ETLSettings));

                BelriVel.ELoadersSystem.Logs.LogsViewer viewer = new BelriVel.ELoadersSystem.Logs.LogsViewer(Singleton<ELSettingsFileManager>.Instance.BaseInfo.Loading.LogsFolder);

                viewer.ShowLogsList();
                // ShowDialog blocks until the viewer closes, so Shutdown runs only after that.
                viewer.ShowDialog();
            }
            catch (Exception e2)
            {
                // Startup errors are written to the system log and not rethrown.
                Singleton<SysLogWriter>.Instance.Write(new ExcDebugLogElement("Application_Startup", "Reg. Type Domain", e2));
            }
            finally
            {
                Shutdown();
            }
        }
        #endregion

        #region Application_Exit
        void Application_Exit(object sender, EventArgs e)
        {
		}
		#endregion
    }
}
