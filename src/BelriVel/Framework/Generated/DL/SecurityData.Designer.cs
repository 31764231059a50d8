namespace BelriVel.Framework.Generated.DL {
    public delegate void FW_UsersApplicationsRowChangeEventHandler(object sender, FW_UsersApplicationsRowChangeEventArgs e);
    
    public delegate void FW_UsersColumnChangeEventHandler(object sender, FW_UsersColumnChangeEventArgs e);
    
    public delegate void FW_UsersCompaniesColumnChangeEventHandler(object sender, FW_UsersCompaniesColumnChangeEventArgs e);
    
    public delegate void FW_UsersCompaniesRowChangeEventHandler(object sender, FW_UsersCompaniesRowChangeEventArgs e);
    
    public delegate void FW_UsersRowChangeEventHandler(object sender, FW_UsersRowChangeEventArgs e);
}
