namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	// Nomi della tabella e dei campi che le proprieta' di SPFileRowsFE mappano
	public partial class SPFileRowsFE
	{
		public const string BOName = "SPFileRowsFE";

		/// <summary>Nomi delle colonne della riga dati</summary>
		public static class RDFieldNames
		{
			public const string AmountConfirmation = "AmountConfirmation";
			public const string CompanyCode = "CompanyCode";
			public const string CompanyName = "CompanyName";
			public const string CustSupplCode = "CustSupplCode";
			public const string CustSupplType = "CustSupplType";
			public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
			public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
			public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
			public const string DocumentDate = "DocumentDate";
			public const string DocumentNumber = "DocumentNumber";
			public const string FiscalCode = "FiscalCode";
			public const string MadeDate = "MadeDate";
			public const string MadeUser = "MadeUser";
			public const string OrigCustSupplCode = "OrigCustSupplCode";
			public const string RecordingDate = "RecordingDate";
			public const string RentType = "RentType";
			public const string SelfInvoice = "SelfInvoice";
			public const string SourceApplType = "SourceApplType";
			public const string SummaryDoc = "SummaryDoc";
			public const string SummaryDocNumber = "SummaryDocNumber";
			public const string SupplyProgr = "SupplyProgr";
			public const string SupplyRowProgr = "SupplyRowProgr";
			public const string TaxableAmount = "TaxableAmount";
			public const string UnexposedVAT = "UnexposedVAT";
			public const string UpdateDate = "UpdateDate";
			public const string UpdateUser = "UpdateUser";
			public const string VATAmount = "VATAmount";
			public const string VATRegNo = "VATRegNo";
			public const string VATYear = "VATYear";
		}

		/// <summary>Nomi delle proprieta' dell'oggetto</summary>
		public static class BOFieldNames
		{
			public const string AmountConfirmation = "AmountConfirmation";
			public const string CompanyCode = "CompanyCode";
			public const string CompanyName = "CompanyName";
			public const string CustSupplCode = "CustSupplCode";
			public const string CustSupplType = "CustSupplType";
			public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
			public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
			public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
			public const string DocumentDate = "DocumentDate";
			public const string DocumentNumber = "DocumentNumber";
			public const string FiscalCode = "FiscalCode";
			public const string MadeDate = "MadeDate";
			public const string MadeUser = "MadeUser";
			public const string OrigCustSupplCode = "OrigCustSupplCode";
			public const string RecordingDate = "RecordingDate";
			public const string RentType = "RentType";
			public const string SelfInvoice = "SelfInvoice";
			public const string SourceApplType = "SourceApplType";
			public const string SummaryDoc = "SummaryDoc";
			public const string SummaryDocNumber = "SummaryDocNumber";
			public const string SupplyProgr = "SupplyProgr";
			public const string SupplyRowProgr = "SupplyRowProgr";
			public const string TaxableAmount = "TaxableAmount";
			public const string UnexposedVAT = "UnexposedVAT";
			public const string UpdateDate = "UpdateDate";
			public const string UpdateUser = "UpdateUser";
			public const string VATAmount = "VATAmount";
			public const string VATRegNo = "VATRegNo";
			public const string VATYear = "VATYear";
		}
	}
}
