/*
 * Exposes the AlrilixDataRow associated with a row object. IBaseElementItemRow inherits it, and
 * SoapIgnore keeps it out of SOAP serialization.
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
	public interface IBaseElementItemRowDataRow
	{
		[SoapIgnore]
		AlrilixDataRow AssociatedRow { get; }
	}
}
