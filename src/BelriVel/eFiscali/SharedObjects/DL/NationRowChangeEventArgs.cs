/*
 * Typed row-change argument that passes a NationRow and its DataRowAction to the base, and returns
 * the row cast back to NationRow.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL 
{ 
	//Row event argument class 
	[Serializable()]
	public class NationRowChangeEventArgs : AlrilixDataRowChangeEventArgs
		{
			public NationRowChangeEventArgs(NationRow row, DataRowAction action) : 
					base(row, action)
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
