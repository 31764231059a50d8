/*
 * Points the framework MessageManager at one fixed resource base name, which it exposes through
 * its ResourceFileName override.
 */
using System.Resources;

using BelriVel.Framework.Messages;

namespace BelriVel.eFiscali.Messages
{
    public class ApplicationMessageManager : MessageManager
    {
        private const string ResourceFileNameReference = "BelriVel.eFiscali.Messages.Messages";

        public override string ResourceFileName
        {
            get { return ResourceFileNameReference; }
        }
    }
}
