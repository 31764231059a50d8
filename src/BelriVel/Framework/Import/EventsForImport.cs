/*
 * Declares the handler signature for importer messages: an Object sender plus message arguments.
 */
using System;


namespace BelriVel.Framework.Import {
    public delegate void ImporterMessageEventHandler(Object sender, ImporterMessageEventArgs e);

}
