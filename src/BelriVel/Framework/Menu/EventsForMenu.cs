/*
 * Declares a name-keyed property contract with get, set, presence check and name listing, plus an
 * enum of menu leaf kinds.
 */
using System.Collections.Generic;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.Framework.Menu {
	public interface IProvideProperty {
		object GetProperty(string propertyName);
		void SetProperty(string propertyName, object propertyValue);
		bool HasProperty(string propertyName);
		List<string> GetPropertyList();
	}


	/// <summary>
	/// Values are implicit: None = 0, Process = 1, ExternalCmd = 2, FilteredReport = 3.
	/// </summary>
	public enum MenuLeafDataTypes {
		None,
		Process,			
		ExternalCmd,
		// foglia di stampa (report filtrato) dei menu 2.8x
		FilteredReport,
	}
}
