// Stand-in for Infragistics NetAdvantage UltraStatusBar: a StatusStrip whose panels are status labels or progress bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinProgressBar;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Default, Text, AutoStatusText, Button, StateButton, Date, Time, KeyState, Control, ControlContainer, Link, MDIList, ProgressBar, Marquee }

    /// <summary>Progress settings of a progress bar panel, put on its progress bar.</summary>
    public class ProgressBarInfo
    {
        private readonly UltraStatusPanel panel;
        private int minimum;
        private int maximum = 100;
        private int value;

        internal ProgressBarInfo(UltraStatusPanel panel) { this.panel = panel; }

        public string Label { get; set; }
        public Infragistics.Win.UltraWinProgressBar.ProgressBarStyle Style { get; set; }
        public int Minimum { get { return minimum; } set { minimum = value; panel.Refresh(); } }
        public int Maximum { get { return maximum; } set { maximum = value; panel.Refresh(); } }
        public int Value { get { return value; } set { this.value = value; panel.Refresh(); } }
    }

    public class UltraStatusPanel : Infragistics.Shared.DisposableObject
    {
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar progress = new ToolStripProgressBar();
        private PanelStyle style;
        private PanelSizingMode sizingMode;

        public UltraStatusPanel()
        {
            Appearance = new Appearance();
            ProgressBarInfo = new ProgressBarInfo(this);
            label.TextAlign = ContentAlignment.MiddleLeft;
            progress.Visible = false;
        }

        public string Key { get; set; }
        public AppearanceBase Appearance { get; set; }
        public ProgressBarInfo ProgressBarInfo { get; private set; }
        public object Tag { get; set; }

        internal ToolStripItem[] Items { get { return new ToolStripItem[] { label, progress }; } }

        public string Text
        {
            get { return label.Text; }
            set { label.Text = value; Refresh(); }
        }

        public int Width
        {
            get { return label.Width; }
            set { label.AutoSize = false; label.Width = value; progress.Width = value; }
        }

        public bool Visible
        {
            get { return style == PanelStyle.ProgressBar ? progress.Visible : label.Visible; }
            set { if (style == PanelStyle.ProgressBar) progress.Visible = value; else label.Visible = value; }
        }

        public bool Enabled
        {
            get { return label.Enabled; }
            set { label.Enabled = value; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                progress.Visible = value == PanelStyle.ProgressBar;
                label.Visible = value != PanelStyle.ProgressBar;
            }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set { sizingMode = value; label.Spring = value == PanelSizingMode.Spring; label.AutoSize = value != PanelSizingMode.Fixed; }
        }

        protected override void OnDispose()
        {
            label.Dispose();
            progress.Dispose();
        }

        /// <summary>Puts the panel's appearance and progress on its items.</summary>
        internal void Refresh()
        {
            Image image = (Appearance.ImageBackground ?? Appearance.Image) as Image;
            label.Image = image;
            if (!Appearance.ForeColor.IsEmpty) label.ForeColor = Appearance.ForeColor;
            progress.Minimum = ProgressBarInfo.Minimum;
            progress.Maximum = Math.Max(ProgressBarInfo.Minimum, ProgressBarInfo.Maximum);
            progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, ProgressBarInfo.Value));
        }
    }

    public class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();

        internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public int Count { get { return panels.Count; } }
        public UltraStatusPanel this[int index] { get { return panels[index]; } }

        public UltraStatusPanel this[string key]
        {
            get
            {
                // le chiavi di Infragistics non distinguono maiuscole e minuscole (MenuUI: "DatabaseName" / "DataBaseName")
                UltraStatusPanel panel = panels.Find(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
                if (panel == null) throw new KeyNotFoundException("Panel not found: " + key);
                return panel;
            }
        }

        public bool Exists(string key) { return panels.Exists(p => p.Key == key); }

        public UltraStatusPanel Add(UltraStatusPanel panel)
        {
            panels.Add(panel);
            panel.Refresh();
            bar.Items.AddRange(panel.Items);
            return panel;
        }

        public UltraStatusPanel Add(string key)
        {
            return Add(new UltraStatusPanel { Key = key });
        }

        public void AddRange(UltraStatusPanel[] newPanels)
        {
            foreach (UltraStatusPanel panel in newPanels) Add(panel);
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() { return panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly UltraStatusPanelsCollection panels;

        public UltraStatusBar()
        {
            panels = new UltraStatusPanelsCollection(this);
            Appearance = new Appearance();
        }

        public UltraStatusPanelsCollection Panels { get { return panels; } }
        public AppearanceBase Appearance { get; set; }
        public DefaultableBoolean SizeGripVisible
        {
            get { return SizingGrip ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { SizingGrip = value != DefaultableBoolean.False; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
