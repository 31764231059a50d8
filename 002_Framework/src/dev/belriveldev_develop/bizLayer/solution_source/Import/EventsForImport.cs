using System;

using Target = BelriVel.Framework.BusinessProcess.Process;

namespace BelriVel.Framework.Import {
    public delegate void ImporterMessageEventHandler(Object sender, ImporterMessageEventArgs e);

}
