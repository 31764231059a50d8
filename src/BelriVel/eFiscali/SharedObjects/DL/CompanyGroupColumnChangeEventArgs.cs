/*
 * Wraps column-change event data for CompanyGroup rows: the constructor takes only a typed row,
 * and Row returns it cast back to CompanyGroupRow.
 */
using System;
using System.Data;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL {
    [Serializable]
	public class CompanyGroupColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {

		public CompanyGroupColumnChangeEventArgs(CompanyGroupRow row, System.Data.DataColumn col, object newValue) : 
			base(row, col, newValue) {
		}

		public virtual CompanyGroupRow Row {
			get {
				return ((CompanyGroupRow)(base.Row));
			}
		}
	}
}
