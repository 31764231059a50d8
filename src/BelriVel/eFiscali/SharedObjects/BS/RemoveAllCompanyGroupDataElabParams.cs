namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    /// Parametri dell'elaborazione di cancellazione dei dati delle aziende di un gruppo
    /// </summary>
    public class RemoveAllCompanyGroupDataElabParams
    {
        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }

        private string companyGroupCode;
    }
}
