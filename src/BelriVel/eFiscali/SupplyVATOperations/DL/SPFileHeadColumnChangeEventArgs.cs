/*
 * Carries a column change on an SPFileHeadRow, passing row, column and new value to the base class
 * and returning the row cast back to SPFileHeadRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using BelriVel.Framework.DataProvider;
	
    /// <summary>
    /// Column event argument class
    ///</summary>
	[Serializable]
	public class SPFileHeadColumnChangeEventArgs: AlrilixDataColumnChangeEventArgs
	{
		public SPFileHeadColumnChangeEventArgs(SPFileHeadRow row, System.Data.DataColumn col, Object newValue): 
				base (row, col, newValue)
		{
		}
		public virtual new SPFileHeadRow Row
		{
			get { return (SPFileHeadRow)base.Row;}
		}
	}
}
