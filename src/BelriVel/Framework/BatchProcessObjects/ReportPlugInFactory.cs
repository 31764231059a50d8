using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BatchProcessObjects
{
	/// <summary>
	/// Fabryka dostarczająca metody pozwalające na tworzenie obiektów clas potomnych BaseReportPlugIn
	/// </summary>
	public static class ReportPlugInFactory
	{
		/// <summary>
		/// Metoda CreateInstance. Utworzenie instancji obiektu o przekazanej nazwie, z użyciem fabryki.
		/// Wszystie moduły systemy, których obiekty chcemy tworzyć przy pomocy fabryki powinni korzystać z
		/// tej metody w celu pozyskania instancji obiektow.
		/// </summary>
		/// <param name="classCode">nazwa klasy tworzonego obiektu</param> 
		/// <param name="connection">połączenie do bazy_danych/źródła_danych</param>
		/// <param name="infoSystem">Informacje o aktualnym stanie działania systemu.</param> 
		/// <param name="transaction">Wskaźnik do transakcji w kórej wykonuje się proces</param>
		///  <returns>object</returns> 
		public static BaseReportPlugIn CreateInstance(string
			classCode, SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
		{
			// This lock is separate from the BatchProcessServerFactory lock, so report plug-ins
			// and batch servers can be created at the same time.
			lock(typeof(ReportPlugInFactory))
			{
				// The cast throws InvalidCastException when classCode names a class not derived
				// from BaseReportPlugIn.
				BaseReportPlugIn obj = ( BaseReportPlugIn ) Factory.Factory.CreateInstance(classCode, connection, transaction);
				return ( BaseReportPlugIn ) obj;
			}
		}
	}
}
