// Stand-in for Infragistics NetAdvantage Infragistics.Win.Misc: buttons, labels and group boxes on WinForms ones.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularInset, RectangularSolid, RectangularDouble, Rounded, Rounded4, HeaderDouble, HeaderSolid, Rectangular, Rounded4Thick }

    public class UltraButton : Button
    {
        public UltraButton() { Appearance = new Appearance(); }
        public new Appearance Appearance { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
    }

    public class UltraLabel : Label
    {
        public UltraLabel() { Appearance = new Appearance(); }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
    }

    public class UltraGroupBox : GroupBox
    {
        public UltraGroupBox() { Appearance = new Appearance(); ContentAreaAppearance = new Appearance(); }
        public Appearance Appearance { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
    }

    public class UltraExpandableGroupBoxPanel : Panel
    {
        public UltraExpandableGroupBoxPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>A group box that folds to its caption line when not expanded.</summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private int expandedHeight;

        public UltraExpandableGroupBox()
        {
            expandedHeight = Height;
        }

        public Size ExpandedSize { get { return new Size(Width, expandedHeight); } set { expandedHeight = value.Height; if (expanded) Size = value; } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (expanded) expandedHeight = Height;
                expanded = value;
                foreach (Control child in Controls) child.Visible = value;
                Height = value ? expandedHeight : Font.Height + 6;
                OnExpandedStateChanged(EventArgs.Empty);
            }
        }

        public event EventHandler ExpandedStateChanged;

        protected virtual void OnExpandedStateChanged(EventArgs e) { if (ExpandedStateChanged != null) ExpandedStateChanged(this, e); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y <= Font.Height + 4) Expanded = !Expanded;
        }
    }
}
