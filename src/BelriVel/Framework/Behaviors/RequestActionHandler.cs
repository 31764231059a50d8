/*
 * Delegate for RequestAction events; it takes a plain EventArgs and returns nothing.
 */
using System;

namespace BelriVel.Framework.Behaviors
{
	public delegate void RequestActionHandler(EventArgs arg);
}
