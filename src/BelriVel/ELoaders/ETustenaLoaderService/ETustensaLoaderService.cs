/*
 * Hosts a Windows service that waits for a configured startup delay and then runs the planned
 * loader over and over at a fixed period. The constructor registers the settings and factory types
 * and then reads both periods from the service settings, turning seconds into milliseconds.
 * OnStart arms the startup timer. Its handler stops that timer and starts the recurring timer,
 * whose handler runs one loader pass per tick and skips ticks while a pass is still running.
 * OnStop stops both timers and clears them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;

using BelriVel.ELoaders.ETustenaLoader;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.SysLog;

namespace BelriVel.ELoaders.ETustenaLoaderService
{
    public class ETustensaLoaderService : ServiceBase
    {
        /// <summary>
        /// Its handler stops it on the first tick, so it acts as a one-shot delay even though
        /// AutoReset keeps its default.
        /// </summary>
        private Timer _startUptimer;
        /// <summary>
        /// The startup handler creates this on first use, and OnStop sets it back to null.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Set for the length of one loader pass, so that ticks arriving meanwhile return at once
        /// instead of starting an overlapping load.
        /// </summary>
        private bool _executing;

        private long _startupDelayInMsec;
        private long _iterationPeriodInMsec;

        private IContainer components;

        public ETustensaLoaderService()
        {
            EventLog.WriteEntry("AlrilixXmlService", "InitializeComponent()");
            InitializeComponent();

            EventLog.WriteEntry("AlrilixXmlService", "ETLSysSettings");
            // The type registrations come before the settings are read further down in the
            // constructor.
            Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLSysSettings));
            EventLog.WriteEntry("AlrilixXmlService", "ETLFactory");
            Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLFactory));

            EventLog.WriteEntry("AlrilixXmlService", "ETLSettings");
            Singleton<ELSettingsFileManager>.Instance.RegisterConfigType(typeof(ETLSettings));

            EventLog.WriteEntry("AlrilixXmlService", "Lettura delay startup");
            // Settings hold seconds and timers take milliseconds, so for example 30 becomes 30000;
            // a value of 0 makes the Timer constructor in OnStart throw.
            _startupDelayInMsec = ETLSettings.Configs.Service.StartupDelayInSec * 1000;
            EventLog.WriteEntry("AlrilixXmlService", "Delay startup: " + _startupDelayInMsec);

            EventLog.WriteEntry("AlrilixXmlService", "Lettura delay iterazioni");
            _iterationPeriodInMsec = ETLSettings.Configs.Service.IterationPeriodInSec * 1000;
            EventLog.WriteEntry("AlrilixXmlService", "Delay iterazioni: " + _iterationPeriodInMsec);
        }

        protected override void OnStart(string[] args)
        {
            // A new startup timer is built on every start, because OnStop clears the previous one.
            _startUptimer = new Timer(_startupDelayInMsec);
            _startUptimer.Elapsed += StartUptimer_Elapsed;
            _startUptimer.Start();

            EventLog.WriteEntry("AlrilixXmlService", "Service started with success.");
            Singleton<SysLogWriter>.Instance.Write(new SynthSysLogElement("Service", "OnStart", "Service started with success."));
        }

        protected override void OnStop()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }

            if (_startUptimer != null)
            {
                _startUptimer.Stop();
                _startUptimer = null;
            }

            EventLog.WriteEntry("AlrilixXmlService", "Service stopped with success.");
            Singleton<SysLogWriter>.Instance.Write(new SynthSysLogElement("Service", "OnStop", "Service stopped with success"));
        }

        private void StartUptimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first keeps the default auto-reset from firing this handler again.
            _startUptimer.Stop();

            // After OnStop the field is null, so a restart builds a fresh periodic timer here.
            if (_timer == null)
            {
                _timer = new Timer(_iterationPeriodInMsec);
                _timer.AutoReset = true;
                _timer.Elapsed += timer_Elapsed;
            }

            // The first loader pass happens one full iteration period after the startup delay, not
            // straight away.
            _timer.Start();
            Singleton<SysLogWriter>.Instance.Write(new DetailedSysLogElement("Service", "StartUptimer_Elapsed", "StartUptimer complete with success."));
        }
        
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks that arrive during a pass are dropped, not queued.
            if (_executing)
                return;

            _executing = true;

            try
            {
                Singleton<SysLogWriter>.Instance.Write(new FullDetailedSysLogElement("Service", "timer_Elapsed", "Iteration begin."));

                LoaderStarter.ExecuteLoader(LaunchParams.CreatePlannendLaunchParams());

                Singleton<SysLogWriter>.Instance.Write(new FullDetailedSysLogElement("Service", "timer_Elapsed", "Iteration completed."));
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the periodic timer keeps running and
                // the next tick tries again.
                Singleton<SysLogWriter>.Instance.Write(new ExcDebugLogElement("Service", "timer_Elapsed", ex));
            }
            finally 
            {
                // The flag is reset even after a failure; without this every later tick would
                // return early.
                _executing = false;
            }
        }//timer_Elapsed

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ServiceName = "LoaderService";
        }
    }//ETustensaLoaderService
}
