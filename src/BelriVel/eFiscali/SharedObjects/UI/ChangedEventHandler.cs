namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Used to notify clients that the lists of a RightLeftListView are changed
    /// </summary>
    public delegate void ChangedEventHandler();
}
