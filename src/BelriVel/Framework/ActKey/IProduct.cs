using System.Collections.Generic;

namespace BelriVel.Framework.ActKey
{
	/// <summary>
	/// Il prodotto attivato da una chiave: i suoi moduli.
	/// </summary>
	public interface IProduct
	{
		bool ModuleExist(uint moduleNumber);
		uint GetModuleNumber(string moduleName);
		string GetModuleName(uint moduleNumber);
		/// <summary>Numeri di tutti i moduli del prodotto (attivi o no).</summary>
		IList<uint> AllModuleNumbers { get; }
		/// <summary>Nomi dei moduli, per numero di modulo.</summary>
		IList<string> AllModuleNames { get; }
		/// <summary>Numeri dei livelli di sottoscrizione del prodotto.</summary>
		IList<uint> LevelNumbers { get; }
		/// <summary>Descrizioni dei livelli, per numero di livello.</summary>
		IList<string> LevelDescriptions { get; }
	}
}
