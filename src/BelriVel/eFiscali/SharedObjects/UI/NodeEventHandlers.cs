namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Used to provide a strongly typed BeforeSelectNode event (e.Cancel stops the selection)
    /// </summary>
    public delegate void BeforeSelectNodeEventHandler(object sender, BeforeSelectNodeEventArgs e);

    /// <summary>
    /// Used to provide a strongly typed NodeCreated event
    /// </summary>
    public delegate void NodeCreatedEventHandler(object sender, NodeCreatedEventArgs e);

    /// <summary>
    /// Used to provide a strongly typed NodeChecked event
    /// </summary>
    public delegate void NodeCheckedEventHandler(object sender, NodeCheckedEventArgs e);
}
