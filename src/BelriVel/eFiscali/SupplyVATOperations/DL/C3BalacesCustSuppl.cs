/*
 * Typed event argument classes for the C3BalanceCustSuppl table: each wraps the framework's
 * row-change or column-change arguments and exposes the affected row as C3BalanceCustSupplRow, so
 * handlers do not have to cast it themselves.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    #region C3BalanceCustSuppl RowChanged event args class...

	/// <summary>
	/// Row event argument class
	/// </summary>
	[Serializable()]
	public class C3BalanceCustSupplRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		public C3BalanceCustSupplRowChangeEventArgs(C3BalanceCustSupplRow row, System.Data.DataRowAction action) : 
				base(row, action)
		{}
		
		/// <summary>
		/// the row involved in the event
		/// </summary>
		public virtual C3BalanceCustSupplRow Row
		{
			get
			{
				// The cast holds because the constructor accepts only a C3BalanceCustSupplRow,
				// which the base stores and returns as Row.
				return (C3BalanceCustSupplRow)base.Row;
			}
		}
		
    }
    #endregion

    #region C3BalanceCustSuppl ColumnChanged event args class...
    /// <summary>
    /// Columns event argument class
    /// </summary>
    [Serializable()]
    public class C3BalanceCustSupplColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public C3BalanceCustSupplColumnChangeEventArgs(C3BalanceCustSupplRow row, System.Data.DataColumn col, object newValue) : base(row, col, newValue)
        {
        }
        /// <summary>
        /// the row involved in the event
        /// </summary>
        public virtual C3BalanceCustSupplRow Row
        {
            get
            {
                // Same cast as in the row-change class; the changed column and the proposed value
                // stay on the base arguments.
                return (C3BalanceCustSupplRow)base.Row;
            }
        }
    }
    #endregion
}
