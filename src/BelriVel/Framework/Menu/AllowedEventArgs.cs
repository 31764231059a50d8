/*
 * Event data with an Allowed flag that starts true, so a handler can clear it to refuse the action
 * being raised.
 */
namespace BelriVel.Framework.Menu
{
    using System;
    public class AllowedEventArgs : EventArgs
    {
        public bool Allowed
        {
            get
            {
                return allowed;
            }
            set
            {
                allowed = value;
            }
        }
        private bool allowed = true;
        public AllowedEventArgs()
        {
        }
    }
}
