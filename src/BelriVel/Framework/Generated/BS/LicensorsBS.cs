/*
 * Binds the Licensors data layer, data set and entity definition into one business object by
 * passing them as the three type arguments of the generic BusinessObject base. Every constructor
 * only forwards its arguments to the base constructor with the same shape, so all behaviour comes
 * from the base class. The overloads differ in whether a currency info object, an existing
 * transaction, a master row collection or initial keys are supplied.
 */
namespace BelriVel.Framework.Generated.BS 
{
	///<summary>
	/// <para>
	/// BusinessObject Business Class
	/// </para>
	/// </summary>
	public class LicensorsBS : BelriVel.Framework.BusinessObjects.BusinessObject<DL.LicensorsDL, DL.LicensorsDataSet, ED.LicensorsED>
	{
		/// <summary>
		/// The parameterless constructor can be reached only from this assembly or from derived
		/// classes, unlike the public overloads that take a connection.
		/// </summary>
		protected internal LicensorsBS() : base() { }
		public LicensorsBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base( connection, infoSystem ) { }
        		public LicensorsBS(BelriVel.Framework.Connections.BaseConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base( connection, infoSystem ) { }
		public LicensorsBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys) : base( connection, infoSystem, keys ) { }
        		public LicensorsBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction) : base( connection, infoSystem, infoDivisa, transaction ) { }
        		public LicensorsBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.IBaseElementRows masterCollection) : base( connection, infoSystem, infoDivisa, transaction, masterCollection ) { }
		public LicensorsBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys) : base( connection, infoSystem, infoDivisa, transaction, keys ) { }
	} // class LicensorsBS
} // namespace
