namespace BelriVel.eFiscali.SharedObjects.DL
{
	// Delegates of the events of the typed data tables (rows and columns)
	public delegate void AccountsChartModelRowChangeEventHandler(object sender, AccountsChartModelRowChangeEventArgs e);
	public delegate void AccountsChartModelColumnChangeEventHandler(object sender, AccountsChartModelColumnChangeEventArgs e);
	public delegate void Ateco2007CodeRowChangeEventHandler(object sender, Ateco2007CodeRowChangeEventArgs e);
	public delegate void Ateco2007CodeColumnChangeEventHandler(object sender, Ateco2007CodeColumnChangeEventArgs e);
	public delegate void CompanyGroupRowChangeEventHandler(object sender, CompanyGroupRowChangeEventArgs e);
	public delegate void CompanyGroupColumnChangeEventHandler(object sender, CompanyGroupColumnChangeEventArgs e);
	public delegate void CompanyMasterHistoricalRowChangeEventHandler(object sender, CompanyMasterHistoricalRowChangeEventArgs e);
	public delegate void CompanyMasterHistoricalColumnChangeEventHandler(object sender, CompanyMasterHistoricalColumnChangeEventArgs e);
	public delegate void FW_ACTKEYRowChangeEventHandler(object sender, FW_ACTKEYRowChangeEventArgs e);
	public delegate void FW_ACTKEYColumnChangeEventHandler(object sender, FW_ACTKEYColumnChangeEventArgs e);
	public delegate void LocationMasterRowChangeEventHandler(object sender, LocationMasterRowChangeEventArgs e);
	public delegate void LocationMasterColumnChangeEventHandler(object sender, LocationMasterColumnChangeEventArgs e);
	public delegate void NationRowChangeEventHandler(object sender, NationRowChangeEventArgs e);
	public delegate void NationColumnChangeEventHandler(object sender, NationColumnChangeEventArgs e);
	public delegate void PositionRowChangeEventHandler(object sender, PositionRowChangeEventArgs e);
	public delegate void PositionColumnChangeEventHandler(object sender, PositionColumnChangeEventArgs e);
}
