/*
 * Event data for a column change on an ElectronicSupplyRow, with a Row property that casts the
 * base row back to that type.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	
	[Serializable()]
	public class ElectronicSupplyColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		public ElectronicSupplyColumnChangeEventArgs(ElectronicSupplyRow row, DataColumn col, object newValue) : base(row, col, newValue) 
		{
		}

		public virtual ElectronicSupplyRow Row
		{
			get
			{
				return (ElectronicSupplyRow) base.Row;
			}
		}
	}
}
