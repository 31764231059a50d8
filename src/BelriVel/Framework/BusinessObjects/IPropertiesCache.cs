using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjects
{
	/// <remarks>
	/// La modifica o la proprit non ha molto senso; perch viene utilizzata
	/// dall'implementazione della proprit Item in Property
	/// </remarks>
	public interface IPropertiesCache
	{
		PropertyCache GetPropertyInfo(string alias);
		bool ContainsProperty(string alias);

		List<string> AliasList { get; }
		List<string> AliasAllChildList { get; }
		// Sono sempre presenti, per limmagina interna sempre presente
		List<string> AliasElementList { get; }
		// Puo essere vuota !
		List<string> AliasBusinessList { get; }
		// Dovrebbero esserci sempre
		List<string> AliasFieldList { get; }

		IBaseElementRows GetChilds(string alias);
		object GetValue(string alias);
		void SetValue(string alias, object value);
	}
}
