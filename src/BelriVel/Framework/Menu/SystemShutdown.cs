/*
 * Process-wide flag that Shutdown sets to true; no member here clears it.
 */
namespace BelriVel.Framework.Menu
{
    public static class SystemShutdown
    {
        private static bool isTrue;

        public static bool IsTrue
        {
            get { return isTrue; }
        }

        public static void Shutdown()
        {
            isTrue = true;
        }
    }
}
