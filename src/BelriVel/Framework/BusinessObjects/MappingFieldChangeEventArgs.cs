using System;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Arguments class for MappingFieldChanging and MappingFieldChanged event
    /// </summary>
    public class MappingFieldChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Alias of field changed
        /// </summary>
        private readonly string fieldAlias;

        /// <summary>
        /// The row interessated
        /// </summary>
        private readonly IBaseElementItemRow row;

        /// <summary>
        /// Default constructor
        /// </summary>
        public MappingFieldChangeEventArgs(IBaseElementItemRow row, string fieldAlias)
        {
            // Both values are readonly and set only here. The class is not sealed, so
            // MappingFieldChangingEventArgs can add the proposed value on top.
            this.row = row;
            this.fieldAlias = fieldAlias;
        }

        /// <summary>
        /// Get the property that contain the row interessated
        /// </summary>
        public IBaseElementItemRow Row { get { return row; } }

        /// <summary>
        /// Get the property that contain the field name interessated
        /// </summary>
        public string FieldAlias { get { return fieldAlias; } }
    }
}
