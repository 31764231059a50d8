/*
 * Connects colleague objects by string keys through reflection. Public fields marked
 * MediatorSource hold a MediatorDelegate that the colleague raises, and public methods marked
 * MediatorTarget receive those calls. Each key maps to one MediatorEvent, created on first use.
 * Its InternalEvent is chained into every source field for that key, and target methods are
 * combined into its InternalDelegate, so raising any source field for a key reaches every target
 * registered under it. RemoveColleague walks the same members and removes the same delegates.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BelriVel.Framework.Mediator
{
    /// <summary>
    /// Generic mediator implementation
    /// </summary>
    public class GenericMediator : IMediator
    {
        // Mediator events
        private readonly Dictionary<string, MediatorEvent> mediatorEvents = new Dictionary<string, MediatorEvent>();

        /// <summary>
        /// Get the mediator event
        /// </summary>
        /// <param name="key">Event key</param>
        /// <returns>mediator event</returns>
        private MediatorEvent GetMediatorEvent( string key )
        {
            // Events are created lazily, so removing a colleague under a key never registered
            // still adds an empty event for it.
            if( !mediatorEvents.ContainsKey( key ) )
            {
                mediatorEvents.Add( key, new MediatorEvent( key ) );
            }
            return mediatorEvents[key];
        }

        /// <summary>
        /// Add a colleague source
        /// </summary>
        /// <param name="key">Mediator key</param>
        /// <param name="info">field info</param>
        /// <param name="colleague">Colleague</param>
        private void AddSourceEvent( string key, FieldInfo info, object colleague )
        {
            // Reads the field's current delegate, which may be null, and combines it with the
            // key's InternalEvent. The result is written back. Adding the same colleague twice
            // chains InternalEvent twice, so each raise dispatches twice.
            info.SetValue(
                colleague,
                MediatorDelegate.Combine(
                        ( MediatorDelegate )info.GetValue( colleague ),
                        GetMediatorEvent( key ).InternalEvent ) );
        }

        /// <summary>
        /// Add a colleague target
        /// </summary>
        /// <param name="key">Mediator key</param>
        /// <param name="info">method info</param>
        /// <param name="colleague">Colleague</param>
        private void AddTargetMethod( string key, MethodInfo info, object colleague )
        {
            MediatorEvent eventObject = GetMediatorEvent( key );
            // CreateDelegate binds the method to this colleague instance. It throws if the
            // method's signature does not fit MediatorDelegate, and the exception leaves
            // AddColleague part-way through.
            eventObject.InternalDelegate = ( MediatorDelegate )Delegate.Combine(
                eventObject.InternalDelegate,
                Delegate.CreateDelegate( typeof( MediatorDelegate ), colleague, info ) );
        }

        /// <summary>
        /// Remove the source event
        /// </summary>
        /// <param name="key">Mediator key</param>
        /// <param name="info">field info</param>
        /// <param name="colleague">Colleague</param>
        private void RemoveSourceEvent( string key, FieldInfo info, object colleague )
        {
            // Delegate.Remove drops the last occurrence of InternalEvent from the field's chain.
            // If the field does not hold it, the value written back is unchanged.
            info.SetValue(
                colleague,
                MediatorDelegate.Remove(
                        ( MediatorDelegate )info.GetValue( colleague ),
                        GetMediatorEvent( key ).InternalEvent ) );
        }

        /// <summary>
        /// Remove the target method
        /// </summary>
        /// <param name="key">Mediator key</param>
        /// <param name="info">method info</param>
        /// <param name="colleague">Colleague</param>
        private void RemoveTargetMethod( string key, MethodInfo info, object colleague )
        {
            MediatorEvent eventObject = GetMediatorEvent( key );
            // A fresh delegate is created, but removal matches on target and method, so it removes
            // the one added earlier for the same colleague and method.
            eventObject.InternalDelegate = ( MediatorDelegate )Delegate.Remove(
                eventObject.InternalDelegate,
                Delegate.CreateDelegate( typeof( MediatorDelegate ), colleague, info ) );
        }

        /// <summary>
        /// Add a colleague
        /// </summary>
        /// <param name="colleague">object</param>
        public void AddColleague( object colleague )
        {
            // GetFields and GetMethods with no flags return public members only, inherited ones
            // included. Non-public fields and methods carrying the attributes are ignored.
            Type type = colleague.GetType();
            FieldInfo[] fields = type.GetFields();
            Attribute[] tmp;
            foreach( FieldInfo fieldInfo in fields )
            {
                tmp = Attribute.GetCustomAttributes( fieldInfo );
                foreach( Attribute attribute in tmp )
                {
                    if( attribute is MediatorSource )
                    {
                        MediatorSource mediatorSource = ( MediatorSource )attribute;
                        AddSourceEvent( mediatorSource.Key, fieldInfo, colleague );
                    }
                }
            }
            // Sources are wired before targets. The order does not matter, since both attach to
            // the same MediatorEvent for the key.
            MethodInfo[] methods = type.GetMethods();
            foreach( MethodInfo methodInfo in methods )
            {
                tmp = Attribute.GetCustomAttributes( methodInfo );
                foreach( Attribute attribute in tmp )
                {
                    if( attribute is MediatorTarget )
                    {
                        MediatorTarget mediatorTarget = ( MediatorTarget )attribute;
                        AddTargetMethod( mediatorTarget.Key, methodInfo, colleague );
                    }
                }
            }
        }

        /// <summary>
        /// remove a colleague
        /// </summary>
        /// <param name="colleague">object</param>
        public void RemoveColleague( object colleague )
        {
            // Mirrors AddColleague member by member, so it removes only bindings that the
            // attributes describe on this colleague's public members.
            Type type = colleague.GetType();
            FieldInfo[] fields = type.GetFields();
            Attribute[] tmp;
            foreach( FieldInfo fieldInfo in fields )
            {
                tmp = Attribute.GetCustomAttributes( fieldInfo );
                foreach( Attribute attribute in tmp )
                {
                    if( attribute is MediatorSource )
                    {
                        MediatorSource mediatorSource = ( MediatorSource )attribute;
                        RemoveSourceEvent( mediatorSource.Key, fieldInfo, colleague );
                    }
                }
            }
            MethodInfo[] methods = type.GetMethods();
            foreach( MethodInfo methodInfo in methods )
            {
                tmp = Attribute.GetCustomAttributes( methodInfo );
                foreach( Attribute attribute in tmp )
                {
                    if( attribute is MediatorTarget )
                    {
                        MediatorTarget mediatorTarget = ( MediatorTarget )attribute;
                        RemoveTargetMethod( mediatorTarget.Key, methodInfo, colleague );
                    }
                }
            }
        }
    }
}
