/*
 * Declares the position data layer, which adds nothing to its generic base beyond the two
 * constructors.
 */
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.eFiscali.SharedObjects.ED;

namespace BelriVel.eFiscali.SharedObjects.DL 
{
	public class PositionDL : BusinessObjectDataLayer<PositionDataSet, PositionED> 
	{
		public PositionDL (PositionED entity) : base(entity) {}
		public PositionDL () : base() {}
	}
}
