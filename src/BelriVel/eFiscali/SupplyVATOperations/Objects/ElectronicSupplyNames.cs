namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    // Nomi degli oggetti business e dei campi che le proprieta' degli oggetti mappano
    public static class BusinessObjectsName
    {
        public const string ELECTRONIC_SUPPLY = "ElectronicSupply";
    }

    public static class ElectronicSupplyField
    {
        public const string CommitmentDate = "CommitmentDate";
        public const string CommitmentType = "CommitmentType";
        public const string CompanyCode = "CompanyCode";
        public const string Company_CompanyName = "Company_CompanyName";
        public const string ElectronicSupplyPeriodicity = "ElectronicSupplyPeriodicity";
        public const string ElectronicSupplyType = "ElectronicSupplyType";
        public const string FileDate = "FileDate";
        public const string FinalPeriodDate = "FinalPeriodDate";
        public const string GeneratedRecord = "GeneratedRecord";
        public const string InitialPeriodDate = "InitialPeriodDate";
        public const string IntermediaryCode = "IntermediaryCode";
        public const string Intermediary_IntermediaryName = "Intermediary_IntermediaryName";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string ReportDate = "ReportDate";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
    }
}
