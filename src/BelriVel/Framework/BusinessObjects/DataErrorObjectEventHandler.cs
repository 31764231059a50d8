namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Gestisce eventi che coinvolgono errori.
	/// </summary>
	public delegate void DataErrorObjectEventHandler(object sender, DataErrorObjectEventArgs e);
}
