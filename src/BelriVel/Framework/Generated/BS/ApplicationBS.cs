#pragma warning disable
using System;
using System.Data.SqlClient;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.ED;

//Este fichero siempre incluira la definicion de la Clase, los constructores de alrilix Clase y acceso a los datos con el nombre de la entidad.
//- INICIO Clase
namespace BelriVel.Framework.Generated.BS
{
	/// <summary>
	/// Definicion 'regular' de la Business Object y donde se implementaran los metodos y validaciones especificas
	/// </summary>
	public class ApplicationBS : BusinessObject<ApplicationDL, DL.ApplicationDataSet, ED.ApplicationED>
	{
		#region Constructors
		/// <summary>
		/// Needed by Business Object Factory... cannot remove!!!
		/// </summary>
		protected internal ApplicationBS() { }

		/// <summary>
		///  Constructor con la conexion y con la estructura del sistema.
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>		
		public ApplicationBS(Connection connection, InfoSystem infoSystem): base(connection, infoSystem) {}

		/// <summary>
		///  Constructor con la conexion y con la estructura del sistema.
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>		
		public ApplicationBS(BaseConnection connection, InfoSystem infoSystem): base(connection, infoSystem) {}

		/// <summary>
		/// Constructor con la conexion con sus respectivas llaves primarias, se usa cuando existe un algo que recuperar de forma 
		/// automatica, es decir, que el objeto Business se pueda cargar con solo la llave primaria o las llaves necesarias.
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>
		/// <param name="keys">Llaves primarias con las que se carga la entidad por defecto</param>
		public ApplicationBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys): base(connection, infoSystem, keys) {}

		/// <summary>
		/// Constructor a partir de muchos parametros pero con valores estandar no restrictivos, usado tipicamente cuando se trabaja
		/// en otra capa diferente a BS pero necesita la transaccion y para crear la Business Object.
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>
		/// <param name="infoDivisa">Estructura de Divisa</param>
		/// <param name="transaction">Transaccion</param>
		public ApplicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction)
			: base(connection, infoSystem, infoDivisa, transaction) { }

		/// <summary>
		/// Constructor a partir de todos los parametros pero con valores estandar no restrictivos, usado tipicamente cuando se trabaja
		/// en otra capa diferente a BS pero necesita la transaccion y para crear la Business Object.
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>
		/// <param name="infoDivisa">Estructura de Divisa</param>
		/// <param name="transaction">Transaccion</param>
		/// <param name="masterCollection">Coleccion de la que la Business Object pasa a formar parte... este Master guarda la coleccion en si
		/// y este objeto hijo solo guarda el 'parent' que serian las llaves foraneas</param>
		public ApplicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

		/// <summary>
		/// Constructor a partir de todos los parametros pero con valores estandar no restrictivos, a diferencia del
		/// constructor anterior que tiene todos los parametros pero esta sin llaves primarias
		/// </summary>
		/// <param name="connection">Conexion a BD</param>
		/// <param name="infoSystem">Estructura de sistema</param>
		/// <param name="infoDivisa">Estructura de Divisa</param>
		/// <param name="transaction">Transaccion</param>
		/// <param name="keys">LLaves a cargar</param>		
		public ApplicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, Framework.GenericDataProvider.GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }
		#endregion
	}
}
//- FIN Clase
