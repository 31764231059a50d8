/*
 * Carries a column change on an INTaxonomyTagRow, handing row, column and new value to the base
 * class and giving the row back in its typed form.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Column event argument class
	///</summary>
	[Serializable()]
    public class INTaxonomyTagColumnChangeEventArgs: AlrilixDataColumnChangeEventArgs
	{
		public INTaxonomyTagColumnChangeEventArgs(INTaxonomyTagRow row, DataColumn col, object newValue): base(row, col, newValue)
		{
		}
		
		public virtual new INTaxonomyTagRow Row
		{
			get
			{
				// The cast relies on base.Row returning the row passed to the constructor.
				return ((INTaxonomyTagRow)(base.Row));
			}
		}
	}
}
