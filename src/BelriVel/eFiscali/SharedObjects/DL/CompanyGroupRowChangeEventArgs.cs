/*
 * Carries row-change event data for CompanyGroup rows, with Row returning the changed row already
 * cast to CompanyGroupRow.
 */
using System;

using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL {
    [Serializable]
	public class CompanyGroupRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

		public CompanyGroupRowChangeEventArgs(CompanyGroupRow row, System.Data.DataRowAction action) : 
			base(row, action) {
		}

		public virtual CompanyGroupRow Row {
			get {
				return ((CompanyGroupRow)(base.Row));
			}
		}
	}
}
