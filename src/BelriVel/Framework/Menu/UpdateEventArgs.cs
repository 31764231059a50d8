/*
 * Event data holding one untyped object, set at construction and replaceable through Data. It is
 * the base of CurrentChangedEventArgs.
 */
namespace BelriVel.Framework.Menu
{
    using System;
    using System.Windows.Forms;

    public class UpdateEventArgs : EventArgs
    {
        private Object data = null;

        public UpdateEventArgs(Object data)
        {
            this.data = data;
        }

        public Object Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
