/*
 * Declares the handler signature for business-state change events: an Object sender plus
 * state-change arguments.
 */
using System;

namespace BelriVel.Framework.BusinessStatesManager {

    public delegate void BusinessStateChangedHandler(Object sender, BusinessStateChangedEventArgs e);

}
