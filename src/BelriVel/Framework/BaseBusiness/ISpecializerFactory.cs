/*
 * Declares a factory for a document's default specializer. Unlike IDecode and IValidator, its type
 * constraint has no new().
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseBusiness
{	
	public interface ISpecializerFactory<TDataSet> where TDataSet : AlrilixDataSet
	{
		BaseSpecializer GetDefaultSpecializer(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, TDataSet documentDataSet, GenericTransaction transaction);
	}
}
