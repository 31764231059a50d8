/*
 * Captures a form's size, position and window state together with the primary screen size. It
 * turns these into a pipe-separated string and parses them back, and it can reapply them to a
 * form. Equality and hashing both go through that string, so two instances are equal exactly when
 * all seven stored values match.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelriVel.Framework.UserInterfaces.BaseForm;

namespace BelriVel.Framework.BasePresentations
{
    internal class FormInfo : IBaseInfoControl<FormInfo>, IEquatable<FormInfo>
    {
        #region Fields

        private int width;
        private int height;
        private int left;
        private int top;
        private FormWindowState windowState;
        private Size screenSize;

        #endregion

        public FormWindowState WindowState
        {
            get { return windowState; }
            set { windowState = value; }
        }

        public FormInfo()
        {
        }

        public FormInfo(Form form)
        {
            width = form.Width;
            height = form.Height;
            left = form.Left;
            top = form.Top;
            windowState = form.WindowState;
            // The primary screen's size at capture time is stored alongside the bounds, but
            // ApplySettings does not read it.
            screenSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
        }

        /// <summary>
        /// Expects the layout ToString writes,
        /// width|height|left|top|state|screenWidth|screenHeight, for example
        /// "800|600|10|20|Normal|1920|1080 ". The trailing space is accepted because
        /// Convert.ToInt32 allows surrounding whitespace. A string with fewer than seven fields
        /// throws.
        /// </summary>
        public void FromString(string value)
        {
            var data = value.Split(new [] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            width = Convert.ToInt32(data[0]);
            height = Convert.ToInt32(data[1]);
            left = Convert.ToInt32(data[2]);
            top = Convert.ToInt32(data[3]);
            windowState = (FormWindowState) Enum.Parse(typeof(FormWindowState), data[4]);
            screenSize = new Size(Convert.ToInt32(data[5]), Convert.ToInt32(data[6]));
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0}|{1}|{2}|{3}|{4}|{5}|{6} ", width, height, left, top, windowState, screenSize.Width, screenSize.Height);
            return sb.ToString();

        }

        public void ApplySettings(Form form)
        {
            // Only a stored Normal state restores the bounds; a stored Maximized or Minimized
            // value leaves the form untouched.
            if (windowState == FormWindowState.Normal)
            {
                form.Width = width;
                form.Height = height;
                form.Left = left;
                form.Top = top;
                form.WindowState = windowState;
            }
        }

        #region IEquatable

        public bool Equals(FormInfo other)
        {
            if (other == null)
                return false;

            // Compares the serialized strings, so this must stay consistent with GetHashCode
            // below.
            return ReferenceEquals(this, other) || string.Equals(ToString(), other.ToString());
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as FormInfo);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public static bool operator ==(FormInfo o1, FormInfo o2)
        {
            // Casting to object tests for null without recursing into this operator.
            if ((object)o1 != null)
                return o1.Equals(o2);

            return (object)o2 == null;
        }

        public static bool operator !=(FormInfo o1, FormInfo o2)
        {
            if ((object)o1 != null)
                return !o1.Equals(o2);
            return !((object)o2 == null);
        }

        #endregion
    }
}
