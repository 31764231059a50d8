/*
 * Supplies the resource base name under which the base class looks up framework message texts in
 * this class's assembly.
 */
using System;
using BelriVel.Framework.AlrilixSystem;
using System.Resources;

namespace BelriVel.Framework.SolvoNia
{
    public class FrameworkMessageComposer : BaseMessageComposer
    {
        private const String resourceFileName = "BelriVel.Framework.System.Messages.ResError";
        
        public override String ResourceFileName
        {
            get { return resourceFileName; }
        }
    }
}
