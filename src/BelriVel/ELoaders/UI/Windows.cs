using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.Logins;

namespace BelriVel.ELoaders.UI
{
    /// <summary>
    /// Main window of a loader: a "test only" check, a button that runs the loading with the parameters the
    /// derived window makes, and the list of the results.
    /// </summary>
    public abstract class ELoadersBaseWindow : Window, ILoadingsCallBack
    {
        protected CheckBox chkIsTest;
        protected Button btnLoad;
        protected ListBox lstResults;

        protected ELoadersBaseWindow()
        {
            Title = Singleton<ELSettingsFileManager>.Instance.BaseInfo.Loading.Description;
            Width = 700;
            Height = 500;
            chkIsTest = new CheckBox { Content = "Solo test", IsChecked = false, Margin = new Thickness(4) };
            btnLoad = new Button { Content = "Carica", Margin = new Thickness(4) };
            btnLoad.Click += (s, e) => ExecuteLoading();
            lstResults = new ListBox { Margin = new Thickness(4), Height = 380 };
            StackPanel panel = new StackPanel();
            panel.Children.Add(chkIsTest);
            panel.Children.Add(btnLoad);
            panel.Children.Add(lstResults);
            Content = panel;
        }

        protected ELoadersBaseWindow(LoginObjects lObjects)
            : this()
        {
            LObjects = lObjects;
        }

        public LoginObjects LObjects { get; private set; }

        protected abstract BaseLoadingInputParams CreateInputParams();

        protected abstract BaseCommonLoadingOutputParams CreateOutputParams();

        protected virtual void ExecuteLoading()
        {
            lstResults.Items.Clear();
            BaseLoadingFactory factory = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<BaseLoadingFactory>();
            AlrilixILoader loader = factory.CreateLoader(LObjects, new AlrilixILoadingParams(CreateInputParams(), CreateOutputParams(), null), this);
            lstResults.Items.Add(loader.Load().GetSummary().Split('\n')[0]);
        }

        public void EntityLoaded(EntityLoadResult result)
        {
            lstResults.Items.Add(result.ToString());
        }
    }

    /// <summary>A page of the settings window: shows and saves some of the loader's settings.</summary>
    public interface IConfigControl
    {
        string Caption { get; }
        UIElement Control { get; }
        void LoadConfig(BaseLoadSettings settings);
        void SaveConfig(BaseLoadSettings settings);
    }

    /// <summary>Settings of the loader's service: startup delay and iteration period.</summary>
    public class ServiceSettingsCtrl : IConfigControl
    {
        private readonly TextBox _startupDelay = new TextBox();
        private readonly TextBox _period = new TextBox();
        private readonly StackPanel _panel = new StackPanel();

        public ServiceSettingsCtrl()
        {
            _panel.Children.Add(new Label { Content = "Ritardo di avvio (s)" });
            _panel.Children.Add(_startupDelay);
            _panel.Children.Add(new Label { Content = "Periodo fra due caricamenti (s)" });
            _panel.Children.Add(_period);
        }

        public string Caption { get { return "Servizio"; } }
        public UIElement Control { get { return _panel; } }

        public void LoadConfig(BaseLoadSettings settings)
        {
            _startupDelay.Text = settings.Service.StartupDelayInSec.ToString();
            _period.Text = settings.Service.IterationPeriodInSec.ToString();
        }

        public void SaveConfig(BaseLoadSettings settings)
        {
            long value;
            if (long.TryParse(_startupDelay.Text, out value))
                settings.Service.StartupDelayInSec = value;
            if (long.TryParse(_period.Text, out value))
                settings.Service.IterationPeriodInSec = value;
        }
    }
}

namespace BelriVel.ELoaders.UI.MainWindows
{
    /// <summary>The loader's settings window: one tab for each page, saved to the settings file.</summary>
    public class CommonConfigsWindow : Window
    {
        public CommonConfigsWindow(List<IConfigControl> configControls)
        {
            Title = "Impostazioni";
            Width = 400;
            Height = 300;
            BaseLoadSettings settings = Singleton<ELSettingsFileManager>.Instance.BaseInfo;
            TabControl tabs = new TabControl { Height = 220 };
            foreach (IConfigControl ctrl in configControls)
            {
                ctrl.LoadConfig(settings);
                tabs.Items.Add(new TabItem { Header = ctrl.Caption, Content = ctrl.Control });
            }
            Button save = new Button { Content = "Salva" };
            save.Click += (s, e) =>
            {
                foreach (IConfigControl ctrl in configControls)
                    ctrl.SaveConfig(settings);
                Singleton<ELSettingsFileManager>.Instance.Save();
                Close();
            };
            StackPanel panel = new StackPanel();
            panel.Children.Add(tabs);
            panel.Children.Add(save);
            Content = panel;
        }
    }
}

namespace BelriVel.ELoadersSystem.Logs
{
    /// <summary>Viewer of the loaders' log files: the list of the files of the folder and the one chosen.</summary>
    public class LogsViewer : Window
    {
        private readonly string _logsFolder;
        private readonly ListBox _files = new ListBox { Width = 220 };
        private readonly TextBox _text = new TextBox { IsReadOnly = true, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

        public LogsViewer(string logsFolder)
        {
            _logsFolder = logsFolder;
            Title = "Log - " + logsFolder;
            Width = 900;
            Height = 600;
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_files, Dock.Left);
            panel.Children.Add(_files);
            panel.Children.Add(_text);
            Content = panel;
            _files.SelectionChanged += (s, e) =>
            {
                if (_files.SelectedItem != null)
                    _text.Text = System.IO.File.ReadAllText(System.IO.Path.Combine(_logsFolder, (string)_files.SelectedItem));
            };
        }

        public void ShowLogsList()
        {
            _files.Items.Clear();
            if (!System.IO.Directory.Exists(_logsFolder))
                return;
            foreach (string file in System.IO.Directory.GetFiles(_logsFolder, "*.log"))
                _files.Items.Add(System.IO.Path.GetFileName(file));
        }
    }
}
