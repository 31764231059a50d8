/*
 * Event data that pairs an arbitrary data object with a VisualState, whose only setting is a
 * pinned flag. Both are mutable, so handlers can replace them.
 */
namespace BelriVel.Framework.Menu
{
    using System;

    public class ChangeVisualStateEventArgs : EventArgs
    {
        private object data = null;
        private VisualState visualState = null;

        public ChangeVisualStateEventArgs(object data, VisualState state)
        {
            this.data = data;
            this.visualState = state;
        }

        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        public VisualState State
        {
            get { return visualState; }
            set { visualState = value; }
        }
    }

    public class VisualState
    {
        /// <summary>
        /// Pinned stays false unless it is set through the second constructor or the IsPinned
        /// setter.
        /// </summary>
        private bool isPinned = false;

        public VisualState()
        {
        }

        public VisualState(bool isPinned)
        {
            this.isPinned = isPinned;
        }

        public bool IsPinned
        {
            get { return isPinned; }
            set { isPinned = value; }
        }
    }
}
