using System;
using System.Diagnostics;

namespace BelriVel.Framework.Mediator
{
    /// <summary>
    /// Evento del Mediator
    /// </summary>
    internal class MediatorEvent
    {
        /// <summary>
        /// One instance per key. InternalEvent is attached to every source field, and
        /// InternalDelegate collects the target methods.
        /// </summary>
        private readonly string key;
        private readonly MediatorDelegate internalEvent;
        private MediatorDelegate internalDelegate;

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

        /// <summary>
        /// get the internal delegate
        /// </summary>
        public MediatorDelegate InternalEvent
        {
            get
            {
                return internalEvent;
            }
        }

        /// <summary>
        /// get or set the internal delegate
        /// </summary>
        public MediatorDelegate InternalDelegate
        {
            get
            {
                return internalDelegate;
            }
            set
            {
                internalDelegate = value;
            }
        }

        /// <summary>
        /// Create a new Mediator Event
        /// </summary>
        /// <param name="key">Event key</param>
        public MediatorEvent( string key )
        {
            this.key = key;
            internalDelegate = null;
            // Created once and kept, so removing it from a source field matches the same delegate
            // that was added.
            internalEvent = new MediatorDelegate( InternalMethod );
        }

        /// <summary>
        /// Internal mediator method
        /// </summary>
        /// <param name="sender">notification sender</param>
        /// <param name="args">arguments</param>
        [DebuggerStepThrough]
        [DebuggerHidden]
        private void InternalMethod( object sender, EventArgs args )
        {
            // With no targets registered, a raise on this key does nothing.
            if( internalDelegate != null )
            {
                // The invocation list is copied before dispatch, so targets added or removed
                // during a call do not change this round.
                Delegate[] delegates = internalDelegate.GetInvocationList();
                if( args is MediatorEventArgs )
                {
                    MediatorEventArgs eventArgs = args as MediatorEventArgs;
                    // Questa parte di codice chiama il delegato solo se
                    // la classe wrapper equivale alla classe che deve
                    // essere chiamata
                    foreach( Delegate eventTarget in delegates )
                    {
                        // Filtering uses Equals on the bound object, so a colleague that overrides
                        // Equals can also receive calls meant for an equal instance.
                        if( eventTarget.Target.Equals( eventArgs.Target ) )
                        {
                            // DynamicInvoke wraps an exception from a target in
                            // TargetInvocationException, and the remaining targets in the list are
                            // not called.
                            eventTarget.DynamicInvoke( new object[] { sender, eventArgs.Args } );
                        }
                    }
                }
                else
                {
                    foreach( Delegate eventTarget in delegates )
                    {
                        eventTarget.DynamicInvoke( new object[] { sender, args } );
                    }
                }
            }
        }

    }
}
