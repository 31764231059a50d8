/*
 * Carries a change to an SPFileHeadRow with its DataRowAction, handing both to the base class and
 * returning the row cast to SPFileHeadRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using BelriVel.Framework.DataProvider;
	
	/// <summary>
	/// Row event argument class
	///</summary>
	[Serializable]
	public class SPFileHeadRowChangeEventArgs: AlrilixDataRowChangeEventArgs
	{
		
		public SPFileHeadRowChangeEventArgs(SPFileHeadRow row, DataRowAction action): 
				base(row, action)
		{
		}
		public virtual new SPFileHeadRow Row
		{
			get { return (SPFileHeadRow)base.Row;}
		}
		
	}
}
