using System;

namespace BelriVel.Framework.Mediator
{
    /// <summary>
    /// Classe che rappresenta l'attributo per una sorgente
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MediatorSource : Attribute
    {
        private readonly string key;

        /// <summary>
        /// Goes on a public field of type MediatorDelegate. GenericMediator looks only at public
        /// fields, and it links the field to every target method whose key is equal, compared as an
        /// ordinal string.
        /// </summary>
        public MediatorSource( string key )
        {
            this.key = key;
        }

        /// <summary>
        /// Get the event key
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
        }
    }

    /// <summary>
    /// Classe che rappresenta l'attributo per una destinazione
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MediatorTarget : Attribute
    {
        private readonly string key;

        /// <summary>
        /// Goes on a public method matching the MediatorDelegate signature. Otherwise
        /// Delegate.CreateDelegate throws when the colleague is added.
        /// </summary>
        public MediatorTarget( string key )
        {
            this.key = key;
        }

        /// <summary>
        /// Get the event key
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
        }
    }

    /// <summary>
    /// Classe di argomenti di un evento partendo da una sorgente
    /// </summary>
    public class MediatorEventArgs : EventArgs
    {
        /// <summary>
        /// When a source raises with this as args, only the target delegates bound to an object
        /// equal to Target are called. They receive Args, not this wrapper.
        /// </summary>
        private object target;
        private EventArgs args;

        /// <summary>
        /// Create a new object
        /// </summary>
        /// <param name="target">Colleague target</param>
        /// <param name="args">Argument</param>
        public MediatorEventArgs( object target, EventArgs args )
        {
            this.target = target;
            this.args = args;
        }

        public object Target
        {
            get
            {
                return target;
            }
            set
            {
                target = value;
            }
        }

        public EventArgs Args
        {
            get
            {
                return args;
            }
            set
            {
                args = value;
            }
        }
    }

}
