/*
 * Event data for a visibility change, holding the new visible flag and an optional data object.
 */
namespace BelriVel.Framework.Menu
{
    using System;

    public class VisibleChangedEventArgs : EventArgs
    {
        private object data = null;

        /// <summary>
        /// Chains to the two-argument constructor with null data, so Data is null unless it is set
        /// later.
        /// </summary>
        public VisibleChangedEventArgs(bool visible)
            : this(visible, null)
        {
        }

        private bool visible = true;

        public VisibleChangedEventArgs(bool visible, object data)
        {
            this.visible = visible;
            this.data = data;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public object Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
