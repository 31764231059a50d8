/*
 * Event data carrying an IVetoerInfo, which is passed in at construction and can be replaced by
 * handlers through Info.
 */
namespace BelriVel.Framework.Menu
{
    using System;
    public class VetoerChangedEventArgs : EventArgs
    {
        private IVetoerInfo info;

        public VetoerChangedEventArgs(IVetoerInfo info)
        {
            this.info = info;
        }

        public IVetoerInfo Info
        {
            get { return info; }
            set { info = value; }
        }
    }
}
