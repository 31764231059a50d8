#pragma warning disable
using System.Data.SqlClient;
#region BelriVel.Framework
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
#endregion BelriVel.Framework

using BelriVel.Framework.Generated.ED;
using BelriVel.Framework.Generated.DL;

namespace BelriVel.Framework.Generated.DL
{
	/// <summary>
	/// Clase que encapsula el acceso a los datos de Aplicacion.
	/// </summary>
	public class ApplicationDL: BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<ApplicationDataSet, ED.ApplicationED>
	{
		#region Constructores
		/// <summary>
		/// Construye una clase cuyo prototipo esta recogido en ApplicationDataSet 
		/// utilizando los parametros del Data Layer. 
		/// </summary>
		public ApplicationDL(BelriVel.Framework.Generated.ED.ApplicationED entity) : base(entity) {}

		/// <summary>Constructora por defecto 
		/// </summary>
		public ApplicationDL() : base() {}
		#endregion
	}
}
