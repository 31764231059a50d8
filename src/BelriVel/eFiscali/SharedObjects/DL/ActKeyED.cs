/*
 * Ties the ActKey entity to its typed data set through the generic business-object data layer and
 * adds no behavior of its own; either constructor just forwards to the base.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL
{
	/// <summary>
	/// 
	/// Data layer for ActKey.
	/// 
	/// </summary>
	public class ActKeyDL : BusinessObjectDataLayer<ActKeyDataSet, ActKeyED>
	{
		public ActKeyDL(ActKeyED entity) : base(entity)
		{}

		public ActKeyDL()
		{}
	}
}
