namespace BelriVel.Framework.Generated.DL {
    public delegate void FW_ApplicationsColumnChangeEventHandler(object sender, FW_ApplicationsColumnChangeEventArgs e);
    
    public delegate void FW_ApplicationsRowChangeEventHandler(object sender, FW_ApplicationsRowChangeEventArgs e);
    
    public delegate void FW_ApplicationsCompaniesColumnChangeEventHandler(object sender, FW_ApplicationsCompaniesColumnChangeEventArgs e);
    
    public delegate void FW_ApplicationsCompaniesRowChangeEventHandler(object sender, FW_ApplicationsCompaniesRowChangeEventArgs e);
    
    public delegate void FW_CompaniesColumnChangeEventHandler(object sender, FW_CompaniesColumnChangeEventArgs e);
    
    public delegate void FW_CompaniesRowChangeEventHandler(object sender, FW_CompaniesRowChangeEventArgs e);
    
    public delegate void FW_LicensorsColumnChangeEventHandler(object sender, FW_LicensorsColumnChangeEventArgs e);
    
    public delegate void FW_LicensorsRowChangeEventHandler(object sender, FW_LicensorsRowChangeEventArgs e);
    
    public delegate void FW_SessionsColumnChangeEventHandler(object sender, FW_SessionsColumnChangeEventArgs e);
    
    public delegate void FW_SessionsRowChangeEventHandler(object sender, FW_SessionsRowChangeEventArgs e);
    
    public delegate void FW_UserLicensorColumnChangeEventHandler(object sender, FW_UserLicensorColumnChangeEventArgs e);
    
    public delegate void FW_UserLicensorRowChangeEventHandler(object sender, FW_UserLicensorRowChangeEventArgs e);
    
    public delegate void FW_UsersApplicationsColumnChangeEventHandler(object sender, FW_UsersApplicationsColumnChangeEventArgs e);
}
