using System.Xml.Serialization;

namespace BelriVel.Framework.BaseTypes
{
	/// <summary>
	/// Espone i metodi per la formattazione 
	/// dell'oggetto AlrilixInterval e maschero di input.
	/// </summary>
	public interface IFormatBehaveStrategy
	{
		/// <summary>
		/// Restituisce la stringa non formattata.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		string Format(AlrilixInterval value);
		/// <summary>
		/// Restituisce l'intervallo dalla strina formattata.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		AlrilixInterval Parse(string value);
		/// <summary>
		/// Restituisce il massimo valore contenuto in millisecondi.
		/// </summary>
		decimal MaxValue { get; }
		/// <summary>
		/// maschera di input.
		/// </summary>
		string InputMask { get; }
		/// <summary>
		/// restituisce la stringa separatrice.
		/// </summary>
		string UnitIndicator { get; }
	}
}
