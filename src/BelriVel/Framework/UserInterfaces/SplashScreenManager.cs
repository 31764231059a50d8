/*
 * Shows the splash window on its own STA thread with its own dispatcher loop, so it keeps
 * animating while the calling thread works. ShowSplashScreen starts the thread when none is
 * recorded; splashStarter builds the window under padLock and then runs the dispatcher.
 * EndSplashScreen closes the window through that dispatcher, or, if the window does not exist yet,
 * sets endRequested so the starter returns without showing it.
 */
using System.Threading;
using System.Windows.Threading;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.Factory;

namespace BelriVel.Framework.UserInterfaces
{
    public static class SplashScreenManager
    {
        private static ISplashScreen splashScreen;

        private static SynchronizationContext currentSync;
        private static EndSplashScreenDelegate endSplashScreenDelegate = null;

        private delegate void EndSplashScreenDelegate();

        private static Thread splashThread = null;
        private static object padLock = new object();
        private static bool endRequested = false;

        /// <summary>
        /// Create the Splasch window
        /// </summary>
        public static void ShowSplashScreen()
        {
            currentSync = SynchronizationContext.Current;
            if (currentSync == null)
                currentSync = new SynchronizationContext();
            if (splashThread == null)
            {
                splashThread = new Thread(new ThreadStart(splashStarter));
                // WPF windows must be created on an STA thread.
                splashThread.SetApartmentState(ApartmentState.STA);
                splashThread.Start();
            }
        }

        /// <summary>
        /// Destroy the Splasch window
        /// </summary>
        public static void EndSplashScreen()
        {
            lock (padLock)
            {
                // Because padLock is held here and in splashStarter, the window, its delegate and
                // the thread are seen either fully set up or not at all.
                if (splashThread != null && endSplashScreenDelegate != null && splashScreen != null)
                {
                    Dispatcher disp = Dispatcher.FromThread(splashThread);
                    if (disp != null)
                    {
                        // Invoke runs EndSplash synchronously on the splash thread before the
                        // dispatcher is shut down, which ends the loop in splashStarter and lets
                        // that thread finish.
                        disp.Invoke(endSplashScreenDelegate);
                        disp.InvokeShutdown();
                    }
                    endSplashScreenDelegate = null;
                    splashThread = null;
                }
                else if (splashThread != null)
                {
                    endRequested = true;
                    splashThread = null;
                }
            }
        }

        private static void splashStarter()
        {
            lock (padLock)
            {
                if (endRequested)
                {
                    endRequested = false;
                    return;
                }
                splashScreen = Factory.Factory.CreateInstance<SplashForm>(null, null);

                endSplashScreenDelegate = ()
                                          =>
                                              {
                                                  splashScreen.EndSplash();
                                              };
                splashScreen.ShowSplash();
            }
            // Runs outside the lock so EndSplashScreen can take it, and blocks until
            // InvokeShutdown.
            Dispatcher.Run();
        }
    }
}
