namespace BelriVel.Framework.BaseBusiness
{
    /// <summary>
    /// States sensitive of each specific field linked to a data binding source.
    /// </summary>
    /// <remarks>
    /// This value combined with the field descriptor flags value, manages the binding behaviors for each field.
    /// </remarks>
    public enum FieldStates
    {
        /// <summary>Not nullable field</summary>
        NotNullable,
        
        /// <summary>Nullable field</summary>
        Nullable,
        
        /// <summary>Not editable field</summary>
        NotModifiable,
        
        /// <summary>nullated field</summary>
        Nullated,
        
        /// <summary>UnKnown field. It's for development purpose because it's a placeholder object only.</summary>
        UnKnown,
        
        Enabled,
        
        ReadOnly
    }
}
