using BelriVel.Framework.CommonControls;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Forma per esecuzione di un processo.
	/// </summary>
	public interface IProcessForm:IProvidesInfosystem, System.IDisposable
	{
		/// <summary>
		/// Query del processo.
		/// </summary>
		ExecutableQuery Query
		{
			get;
			set;
		}

		/// <summary>
		/// Dati elaborazione processo.
		/// </summary>
		ProcessLeafData ElaborationData
		{
			get;
			set;
		}
		/// <summary>
		/// Connessione per esecuzione del processo.
		/// </summary>
		Connection ConnectionInstance
		{
			get;
			set;
		}

		/// <summary>
		/// Mostra la maschera e le impostazioni.
		/// </summary>
		void Show();
	}
}
