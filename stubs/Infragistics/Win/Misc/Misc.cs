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
        public new AppearanceBase Appearance { get; set; }
        public bool UseAppStyling { get; set; }

        /// <summary>False keeps the button out of the tab order and from taking focus on click.</summary>
        public bool AcceptsFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); TabStop = value; }
        }
    }

    public class UltraLabel : Label
    {
        public UltraLabel() { Appearance = new Appearance(); }
        public AppearanceBase Appearance { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public bool UseAppStyling { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public UltraGroupBox() { Appearance = new Appearance(); }
        public AppearanceBase Appearance { get; set; }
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
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y <= Font.Height + 4) Expanded = !Expanded;
        }
    }
}
