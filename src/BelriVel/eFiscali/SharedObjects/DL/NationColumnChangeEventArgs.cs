/*
 * Typed column-change argument that passes a NationRow, its column and the proposed value to the
 * base, and returns the row as NationRow.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL 
{ 
	//column event argument class 
	[Serializable()]
	public class NationColumnChangeEventArgs:AlrilixDataColumnChangeEventArgs
	{
		public NationColumnChangeEventArgs(NationRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
		{
		}

		public virtual NationRow Row
		{
			get
			{
				return (NationRow)base.Row;
			}
		}
	}
}
