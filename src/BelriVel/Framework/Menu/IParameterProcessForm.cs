using BelriVel.Framework.CommonControls;

namespace BelriVel.Framework.Menu { 
	/// <summary>
	/// Forma per esecuzione di un processo con parametri.
	/// </summary>
	public interface IParameterProcessForm:IProcessForm, IProvidesInfosystem
	{
		/// <summary>
		/// Setta un parametro nel form opportuno.
		/// </summary>
		/// <param name="parameterId">Parametro.</param>
		/// <param name="value">Valore.</param>
		void SetParameterValue(string parameterId, object value);

		/// <summary>
		/// Update dei parametri a seconda della form.
		/// </summary>
		void UpdateParameters();
	}
}
