namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    public enum TelematicFileFieldAlignment
    {
        Unknown,
        Right,
        Left
    }
}
