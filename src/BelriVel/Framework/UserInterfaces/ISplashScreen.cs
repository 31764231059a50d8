/*
 * Contract with two members, ShowSplash and EndSplash, for a splash screen.
 */
using System.Windows.Forms;

namespace BelriVel.Framework.UserInterfaces
{
    public interface ISplashScreen
    {
        void ShowSplash();

        void EndSplash();
    }
}
