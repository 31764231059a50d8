namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    // Nomi delle tabelle (viste) dell'entita' VATBalanceCustSuppl e dei campi che il business usa
    public static class VATAttachmentBalanceCustSupplDescriptor
    {
        public const string ViewName = "VATAttachmentBalanceCustSuppl";
        public const string CompanyCode = "CompanyCode";
        public const string Company_CompanyName = "Company_CompanyName";
        public const string CustSupplCode = "CustSupplCode";
        public const string CustSupplType = "CustSupplType";
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
        public const string LocationCode = "LocationCode";
        public const string Location_LocationName = "Location_LocationName";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string SourceApplType = "SourceApplType";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
    }

    public static class VATAttachmentBalanceCustSupplRsnRowsDescriptor
    {
        public const string ViewName = "VATAttachmentBalanceCustSupplRsnRows";
    }

    public static class VATAttachmentBalanceCustSupplVATRowsDescriptor
    {
        public const string ViewName = "VATAttachmentBalanceCustSupplVATRows";
    }
}
