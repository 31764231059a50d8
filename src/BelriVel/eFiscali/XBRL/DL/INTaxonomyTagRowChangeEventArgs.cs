/*
 * Carries a row event for an INTaxonomyTagRow and its DataRowAction, giving the row back in its
 * typed form.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Row event argument class
	///</summary>
	[Serializable()]
    public class INTaxonomyTagRowChangeEventArgs: AlrilixDataRowChangeEventArgs
	{
        public INTaxonomyTagRowChangeEventArgs(INTaxonomyTagRow row, DataRowAction action): base(row, action)
		{
            
		}
		
		public virtual new INTaxonomyTagRow Row
		{
			get
			{
				// The cast depends on base.Row being the INTaxonomyTagRow passed to the
				// constructor.
				return ((INTaxonomyTagRow)(base.Row));
			}
		}
	}
}
