/*
 * One row of an element. It exposes its parent collection, its current key and its values by
 * alias, and raises property change notifications through INotifyPropertyChanged.
 */
using System.Xml.Serialization;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Query Candidate
	/// </summary>
	public interface IBaseElementItemRow : IDelegateFieldCache, IBaseElementItemRowDataRow, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Parent is kept out of both SOAP and XML serialization; the other members are kept out of
		/// SOAP only.
		/// </summary>
		[SoapIgnore()]
		[XmlIgnore()]
		IBaseElementRows Parent { get; }
		[SoapIgnore()]
		BaseBusinessKey CurrentKey { get; }
		[SoapIgnore()]
		object this[string alias] { get; set; }
		[SoapIgnore]
		bool Detached { get; }
	}
}
