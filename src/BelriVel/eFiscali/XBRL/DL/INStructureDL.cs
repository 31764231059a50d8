/*
 * Ties INStructureDataSet and INStructureED to the generic BusinessObjectDataLayer; it declares no
 * members beyond two constructors, so all behaviour comes from the base class.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Specializer;

using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.XBRL.DL
{
	public class INStructureDL : BusinessObjectDataLayer<INStructureDataSet, INStructureED>
	{
		/// <summary>
		/// Passes the given entity unchanged to the base constructor; nothing is checked or stored
		/// here.
		/// </summary>
		public INStructureDL(INStructureED entity)
			: base(entity)
		{
		}
		
		/// <summary>
		/// Uses the base class's parameterless constructor, so no entity is supplied when the
		/// instance is created.
		/// </summary>
		public INStructureDL()
		{
		}
		
	}
	
}
