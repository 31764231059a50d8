/*
 * Resolves a nation's ISO code to its internal key: it builds a select descriptor from the entity
 * definition, runs it through a command, and wraps the first matching row's code in a NationKey.
 */
using System.Text;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Objects;
using SqlDom = BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SharedObjects.DL 
{
	public class NationDL : BusinessObjectDataLayer<NationDataSet, NationED> 
	{
		public NationDL (NationED entity) : base(entity) {}
		public NationDL () : base() {}
		public NationKey GetNationKeyFromISO(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, string isoCode)
		{
			SqlDom.SelectStatementDescriptor selectDesc = new SqlDom.SelectStatementDescriptor();
			
			// Both status flags are combined, so the definition covers static and dynamic parts
			// alike.
			NationED entityDefinition = base.GetEntityDefinition(infoSystem, connection, transaction, (EntityDefinitionStatus.Static|EntityDefinitionStatus.Dynamic));
			
			selectDesc.SelectListDescriptor.AddFieldDescriptor(entityDefinition.Nation_InternalCode);
			
			selectDesc.FromListDescriptor.AddElementDescriptor(entityDefinition.Nation);
			
			// The ISO code must match exactly; And joins this filter to a clause list that is
			// otherwise empty.
			selectDesc.ClauseListDescriptor.AddCompareToValueDescriptor(SqlDom.BinaryLogicalOperators.And, entityDefinition.Nation_ISOCode, SqlDom.CompareOperators.Equal, isoCode);
			
			using ( BelriVel.Framework.DataProvider.AlrilixCommand command = new BelriVel.Framework.DataProvider.AlrilixCommand() )
			{
				command.SetStatement(selectDesc, connection, infoSystem, transaction);
				using ( BelriVel.Framework.DataProvider.AlrilixDataReader reader = command.ExecuteReader())
				{
					bool fRes;
					// Only the first row is read, and any further matches are ignored.
					fRes = reader.Read();
					if ( fRes )
					{
						NationKey resultPkInfo = new NationKey();
						// Column 0 is the internal code, the only selected field.
						resultPkInfo.InternalCode = reader.GetString(0);
						
						return resultPkInfo;
					}
				}
			}
			
			// Reached when no row matches, so callers get null.
			return null;
		}
	}
}
