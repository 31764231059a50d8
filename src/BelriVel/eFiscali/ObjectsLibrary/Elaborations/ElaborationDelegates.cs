/*
 * Callback signatures that pass elaboration cancel and progress event arguments to subscribers.
 */
namespace BelriVel.eFiscali.ObjectsLibrary.Elaborations
{
    public delegate void ElaborationCancelEventHandler(ElaborationCancelEventArgs args);

    public delegate void ElaborationProgressEventHandler(ElaborationProgressEventArgs args);
}
