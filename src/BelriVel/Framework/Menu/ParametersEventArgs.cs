/*
 * Event data with two untyped parameters on top of the Allowed flag from AllowedEventArgs, which
 * starts true. Handlers may read or replace the parameters, or clear Allowed to refuse the action.
 */
namespace BelriVel.Framework.Menu
{
    using System;
    public class ParametersEventArgs : AllowedEventArgs
    {
        private Object parameter1;
        private Object parameter2;

        public ParametersEventArgs(object parameter1, object parameter2)
        {
            this.parameter1 = parameter1;
            this.parameter2 = parameter2;
        }

        public Object Parameter1
        {
            get { return parameter1; }
            set { parameter1 = value; }
        }

        public Object Parameter2
        {
            get { return parameter2; }
            set { parameter2 = value; }
        }
    }
}
