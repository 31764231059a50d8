/*
 * Column-change event data for SPFileRowsDFRow: it passes the row, the column and the new value to
 * the base class, and returns Row already cast to that row type.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	[Serializable()]
	public class SPFileRowsDFColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		public SPFileRowsDFColumnChangeEventArgs(SPFileRowsDFRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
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
