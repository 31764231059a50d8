using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Arguments class for FieldChanging and FieldChangete event
    /// </summary>
    public sealed class MappingFieldChangingEventArgs : MappingFieldChangeEventArgs
    {
        /// <summary>
        /// The value
        /// </summary>
        private readonly object value;

        /// <summary>
        /// Default constructor
        /// </summary>
        public MappingFieldChangingEventArgs(IBaseElementItemRow row, string fieldAlias, object value)
            : base(row, fieldAlias) { this.value = value; }

        /// <summary>
        /// Get the property that contain the value
        /// </summary>
        public object Value { get { return value; } }
    }
}
