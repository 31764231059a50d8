/*
 * Declares the data layer for consideration rows by closing the generic business-object data layer
 * over ConsiderationRowDataSet and ConsiderationRowED; both constructors only forward to the base,
 * one passing an entity.
 */
using System.Xml.Schema;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BDP = BelriVel.Framework.BusinessObjectDataLayers;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	public class ConsiderationRowDL : BDP.BusinessObjectDataLayer<BelriVel.eFiscali.SupplyVATOperations.DL.ConsiderationRowDataSet, BelriVel.eFiscali.SupplyVATOperations.ED.ConsiderationRowED>
	{
		public ConsiderationRowDL(ConsiderationRowED entity)
			: base(entity) { }
		public ConsiderationRowDL() { }
	}
}
