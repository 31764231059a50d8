/*
 * Event data for a row change on an ElectronicSupplyRow, carrying the DataRowAction and a Row
 * property cast back to that type.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	
	[Serializable()]
	public class ElectronicSupplyRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		public ElectronicSupplyRowChangeEventArgs(ElectronicSupplyRow row, DataRowAction action) : base(row, action) 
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
