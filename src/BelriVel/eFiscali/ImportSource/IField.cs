namespace BelriVel.eFiscali.ImportSource
{
    /// <summary>
    /// Descrive un campo del file
    /// </summary> 
    public interface IField
    {
        string Name { get; }

        object Value { get; set; }

        /// <summary>
        /// This has no setter here, unlike Value, so callers can change Value but not
        /// OriginalValue.
        /// </summary>
        object OriginalValue { get; }

        int FieldType { get; set; }
    }
}
