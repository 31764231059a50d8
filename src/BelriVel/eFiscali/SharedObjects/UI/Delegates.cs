namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Used to provide a strongly typed NodeSelectedEvent
    /// </summary>
    public delegate void NodeSelectedEventHandler(object sender, NodeSelectedEventArgs e);
}
