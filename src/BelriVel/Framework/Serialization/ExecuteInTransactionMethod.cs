using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Serialization
{
	//	metodi passati come paratetro per scrivere funzioni che eseguono del codice all'interno di
	//	puù transazioni. 
	public delegate object ExecuteInTransactionMethod(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args);	
}
