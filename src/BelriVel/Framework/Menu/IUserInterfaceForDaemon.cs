using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using System.Windows.Forms;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Interfaccia utente per un demone.
    /// </summary>
    public interface IUserInterfaceForDaemon
    {
        /// <summary>
        /// Raised when the daemon's window is closed.
        /// </summary>
        event FormClosedEventHandler FormClosed;

        void Dispose();
    }
}
