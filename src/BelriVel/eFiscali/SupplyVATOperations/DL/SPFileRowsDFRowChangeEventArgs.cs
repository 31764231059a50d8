/*
 * Row-change event data for SPFileRowsDFRow: it hands the row and its DataRowAction to the base
 * class and exposes Row cast back to SPFileRowsDFRow.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	[Serializable()]
	public class SPFileRowsDFRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		public SPFileRowsDFRowChangeEventArgs(SPFileRowsDFRow row, DataRowAction action) : 
				base(row, action)
		{
		}

		public virtual SPFileRowsDFRow Row
		{
			get
			{
				return ((SPFileRowsDFRow)(base.Row));
			}
		}
	}
}
