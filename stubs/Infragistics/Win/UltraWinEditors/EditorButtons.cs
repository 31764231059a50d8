// Stand-in for Infragistics NetAdvantage editor buttons: small WinForms buttons docked inside the editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public class EditorButton
    {
        public EditorButton() : this(null) { }
        public EditorButton(string key) { Key = key; Appearance = new Appearance(); Visible = true; Enabled = true; }

        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public AppearanceBase Appearance { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public int Width { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }

        public event EditorButtonEventHandler Click;

        internal void OnClick(EditorButtonEventArgs e) { if (Click != null) Click(this, e); }
    }

    /// <summary>A button that drops down the control it holds.</summary>
    public class DropDownEditorButton : EditorButton
    {
        public DropDownEditorButton() { }
        public DropDownEditorButton(string key) : base(key) { }
        public Control Control { get; set; }

        public void DropDown()
        {
            if (Control == null || Host == null) return;
            ToolStripDropDown dropDown = new ToolStripDropDown();
            Control.Visible = true; // a control hidden on its form (the designer's drop-down lists are) shows when dropped down
            dropDown.Items.Add(new ToolStripControlHost(Control));
            dropDown.Show(Host, new Point(0, Host.Height));
        }

        public void CloseUp()
        {
            if (Control != null && Control.Parent != null) Control.Parent.Hide();
        }

        internal Control Host { get; set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) { Button = button; Context = context; }
        public EditorButton Button { get; private set; }
        public object Context { get; private set; }
    }

    public class EditorButtonsCollection : IEnumerable<EditorButton>
    {
        private readonly Control host;
        private readonly DockStyle side;
        private readonly Action<EditorButton> click;
        private readonly List<EditorButton> buttons = new List<EditorButton>();

        internal EditorButtonsCollection(Control host, DockStyle side, Action<EditorButton> click)
        {
            this.host = host;
            this.side = side;
            this.click = click;
        }

        public int Count { get { return buttons.Count; } }
        public EditorButton this[int index] { get { return buttons[index]; } }
        public EditorButton this[string key] { get { return buttons.Find(b => b.Key == key); } }

        public bool Exists(string key) { return buttons.Exists(b => b.Key == key); }

        public void Add(EditorButton button)
        {
            buttons.Add(button);
            Button shown = new Button();
            shown.Text = button.Text ?? (button is DropDownEditorButton ? "\u25BC" : "...");
            shown.Image = button.Appearance.Image as Image;
            shown.Width = button.Width > 0 ? button.Width : 20;
            shown.Dock = side;
            shown.Cursor = Cursors.Default;
            shown.Visible = button.Visible;
            shown.Enabled = button.Enabled;
            shown.TabStop = false;
            shown.AccessibleName = button.AccessibleName;
            shown.AccessibleDescription = button.AccessibleDescription;
            DropDownEditorButton dropDown = button as DropDownEditorButton;
            if (dropDown != null) dropDown.Host = host;
            shown.Click += delegate
            {
                if (dropDown != null) dropDown.DropDown();
                button.OnClick(new EditorButtonEventArgs(button, host));
                click(button);
            };
            host.Controls.Add(shown);
        }

        public void AddRange(EditorButton[] newButtons)
        {
            foreach (EditorButton button in newButtons) Add(button);
        }

        public void Clear()
        {
            buttons.Clear();
            for (int i = host.Controls.Count - 1; i >= 0; i--)
            {
                if (host.Controls[i] is Button && host.Controls[i].Dock == side) host.Controls.RemoveAt(i);
            }
        }

        public IEnumerator<EditorButton> GetEnumerator() { return buttons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
