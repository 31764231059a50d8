/*
 * Delegate for handlers taking a sender and a SetCellValueOnErrorEventArgs.
 */
namespace BelriVel.Framework.GridControls
{
    public delegate void SetCellValueOnErrorEventHandler(object sender, SetCellValueOnErrorEventArgs arg);
}
