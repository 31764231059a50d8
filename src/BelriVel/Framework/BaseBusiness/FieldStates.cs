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
        
        ReadOnly,
        // other names callers give to NotNullable
        Mandatory = NotNullable,
        Required = NotNullable,
        // other names callers give to Nullable
        Optional = Nullable,
        // other names callers give to Enabled
        Active = Enabled,
        Normal = Enabled,
        Updatable = Enabled,
        Modifiable = Enabled,
        Unchanged = Enabled,
        Visible = Enabled,
        None = Enabled,
        // other names callers give to ReadOnly
        AlwaysDisabled = ReadOnly,
        Disabled = ReadOnly,
        Protected = ReadOnly,
        Protect = ReadOnly,
        Locked = ReadOnly,
        Blocked = ReadOnly,
        Hidden = 7,
        Invisible = Hidden,
        Dirty = 8
    }
}
