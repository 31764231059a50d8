/*
 * Delegate taking a sender plus identity and title strings.
 */
namespace BelriVel.Framework.Menu
{
    public delegate void AfterChangeTitleEventHandler(object sender, string identity, string title);
}
