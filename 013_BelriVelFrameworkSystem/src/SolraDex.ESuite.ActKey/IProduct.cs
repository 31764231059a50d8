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
	}
}
