using System;
using System.Linq;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ELoaders.SysLog;
using BelriVel.ELoaders.UI;
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders
{
    /// <summary>How a loader is started: planned (one iteration of the scheduled loading) or with its window.</summary>
    public class LaunchParams
    {
        public bool IsPlanned { get; private set; }
        public bool ShowConfig { get; private set; }

        public static LaunchParams CreatePlannendLaunchParams()
        {
            return new LaunchParams { IsPlanned = true };
        }

        /// <summary>/planned (or -planned): one scheduled iteration; /config: the settings window.</summary>
        public static LaunchParams FromArgs(string[] args)
        {
            args = args ?? new string[0];
            return new LaunchParams
            {
                IsPlanned = args.Any(a => a.TrimStart('/', '-').Equals("planned", StringComparison.OrdinalIgnoreCase)),
                ShowConfig = args.Any(a => a.TrimStart('/', '-').Equals("config", StringComparison.OrdinalIgnoreCase))
            };
        }
    }

    public static class LoaderStarter
    {
        public static void ExecuteLoader(string[] args)
        {
            ExecuteLoader(LaunchParams.FromArgs(args));
        }

        public static void ExecuteLoader(LaunchParams launchParams)
        {
            BaseLoadingFactory factory = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<BaseLoadingFactory>();
            if (launchParams.IsPlanned)
            {
                IPlannedLoadingManager manager = factory.CreatePlannedLoadingManager();
                if (manager == null || !factory.IsSchedulable)
                    throw new InvalidOperationException("The loader cannot be scheduled.");
                manager.Initialize(launchParams);
                try
                {
                    manager.ExecuteLoadingIteration(null);
                }
                finally
                {
                    manager.Terminate();
                }
            }
            else if (launchParams.ShowConfig)
                ShowConfigForm(factory);
            else
                ShowMainForm(factory);
        }

        // The windows are only touched here, so a planned run never needs WPF.
        private static void ShowMainForm(BaseLoadingFactory factory)
        {
            LoginObjects lObjects = AlrilixILogin.DirectLogin(LoginStoredParams.DeSerializeFromFile());
            if (!lObjects.IsConnected)
            {
                Singleton<SysLogWriter>.Instance.Write(new SynthSysLogElement("LoaderStarter", "Login", "Not connected."));
                return;
            }
            factory.CreateMainForm(lObjects).ShowDialog();
            lObjects.Connection.Close();
        }

        private static void ShowConfigForm(BaseLoadingFactory factory)
        {
            factory.CreateConfigForm().ShowDialog();
        }
    }
}
