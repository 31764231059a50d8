namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
partial class BLCountryCommunicationForm
{
	#region Windows Form Designer generated code
	/// <summary>
	/// Initializes the Windows Form.
	/// </summary>
	private void InitializeComponent()
	{
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SPFileRowsBLs", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCodeC");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCodeS");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCodeC");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCodeS");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplTypeC");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplTypeS");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalAddress");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalStateCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYearC");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYearS");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplTypeC");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplTypeS");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoTaxableAmountDB");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableOperationDB");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteTaxableAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteTaxableAmountDB");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteVATAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteVATAmountDB");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmountDB");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ServicesAmountCR");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_C3SubjectType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_VATRegNo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyBirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyBirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyBirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyFamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyFirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_DeputyISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_PhysicalPerson");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalAddressISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_City");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_Address");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ResidenceISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ForeignFiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BLExclusion");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_C3SubjectType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_VATRegNo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyFamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyFirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyBirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyBirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyBirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_DeputyISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_PhysicalPerson");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalAddressISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_Address");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_City");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ResidenceISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ForeignFiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BLExclusion");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_BlackListCounty");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_CountryArea");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_InternalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_NationName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_VATRegNoCharNumber");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_BlackListCounty");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_CountryArea");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_InternalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_NationName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NationLegal_VATRegNoCharNumber");
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BLFileDataRowss", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleNumber");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustVATYear");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplCompanyCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A2");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A3");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A4");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A5");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A6");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A7");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A8");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A9");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A10");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A11");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A12");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A13");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A14");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A15");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A16");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A17");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A18");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A19");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A20");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A21");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A22");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A23");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A24");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A25");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A26");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A27");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A28");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A29");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A30");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A31");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A32");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A33");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A34");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A35");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustCompanyCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplVATYear");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplSourceApplType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSourceApplType");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ResidenceCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignAddress");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATRegNo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A90");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A91");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A92");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("A93");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_PhysicalPerson");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ResidenceCountyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_VATRegNo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ForeignFiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalAddressCountyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalAddressCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_City");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalAddress");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_Address");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_BirthISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_ResidenceISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalAddressISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_PhysicalPerson");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FamilyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FirstName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthDate");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthProvince");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_VATRegNo");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ForeignFiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalAddressCountyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ResidenceCountyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_CompanyName");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalAddressCity");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_City");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalAddress");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_Address");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_BirthISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_ResidenceISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalAddressISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FiscalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_InternalCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_ISOCode");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_CountryArea");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_BlackListCounty");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_VATRegNoCharNumber");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nation_NationName");
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
		this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		this.alrilixUGPolivalente = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
		this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
		this.alrilixUGDetail = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
		this.gbHeader = new System.Windows.Forms.GroupBox();
		this.btAnag = new System.Windows.Forms.Button();
		this.alrilixCEPreserveFile = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
		this.alrilixLPrintDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTPrintDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLGenerationDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTGenerationDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLMadeDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTMadeDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLCreationType = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixCBCreationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTECompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixIEVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
		this.alrilixLSupplyNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixIESupplyNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
		this.tabControl1 = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.gbThreshold = new System.Windows.Forms.GroupBox();
		this.alrilixBTChkSoglia = new System.Windows.Forms.Button();
		this.alrilixCEOverThreshold = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
		this.gbRifPeriod = new System.Windows.Forms.GroupBox();
		this.alrilixCEPeriodicityVariation = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
		this.alrilixLReferenceQuarter = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixCBReferenceQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLReferenceMonth = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixCBReferenceMonth = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLReferenceYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixIEReferenceYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
		this.gbComType = new System.Windows.Forms.GroupBox();
		this.alrilixTEProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLSendingType = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixCBSendingType = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixCEIntegratingCommunication = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
		this.alrilixCECorrectiveCommunication = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
		this.tabPage2 = new System.Windows.Forms.TabPage();
		this.gpNotRes = new System.Windows.Forms.GroupBox();
		this.alrilixLForeignStateVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEForeignStateVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLForeignStateCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEForeignStateCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLForeignStateResidence = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEForeignStateResidence = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.gbOthers = new System.Windows.Forms.GroupBox();
		this.alrilixLJuridicalNature = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEJuridicalNature = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTECompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.gbPhysicPerson = new System.Windows.Forms.GroupBox();
		this.alrilixLBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixCBGender = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLGender = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.gbContribData = new System.Windows.Forms.GroupBox();
		this.alrilixTEAtecoName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLAtecoCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEAtecoCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLFaxNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixTEFaxNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixTEPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLEMail = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEEMail = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.tabPage3 = new System.Windows.Forms.TabPage();
		this.gpDiffContrib = new System.Windows.Forms.GroupBox();
		this.alrilixLProcEndDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTProcEndDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLProcStartDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTProcStartDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLSubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLSubscriberPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLResidenceAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEResidenceAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLResidenceZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEResidenceZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLResidenceProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEResidenceProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLResidenceCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEResidenceCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLSubscriberBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLSubscriberBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTSubscriberBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLSubscriberBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixCBSubscriberBirthSex = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLSubscriberBirthSex = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLSubscriberFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLSubscriberFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLRegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTERegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixTEPositionName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLPositionCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEPositionCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.alrilixLSubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTESubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.tabPage5 = new System.Windows.Forms.TabPage();
		this.gbTelematic = new System.Windows.Forms.GroupBox();
		this.alrilixNumericEditCAFNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
		this.alrilixLCommitmentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixCBCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
		this.alrilixLCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixDTCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
		this.alrilixLCAFNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixLIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
		this.alrilixTEIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
		this.gbRows = new System.Windows.Forms.GroupBox();
		this.tCData = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
		this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		((System.ComponentModel.ISupportInitialize) (this.businessBindingSource)).BeginInit();
		this.BaseForm_Fill_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.documentStatusBar)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.baseToolbarsManager)).BeginInit();
		this.ultraTabPageControl2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixUGPolivalente)).BeginInit();
		this.ultraTabPageControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixUGDetail)).BeginInit();
		this.gbHeader.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEPreserveFile)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTPrintDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTGenerationDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTMadeDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBCreationType)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTECompanyCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIEVATYear)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIESupplyNumber)).BeginInit();
		this.tabControl1.SuspendLayout();
		this.tabPage1.SuspendLayout();
		this.gbThreshold.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEOverThreshold)).BeginInit();
		this.gbRifPeriod.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEPeriodicityVariation)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBReferenceQuarter)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBReferenceMonth)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIEReferenceYear)).BeginInit();
		this.gbComType.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEProtocolDocNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEProtocolNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBSendingType)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEIntegratingCommunication)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCECorrectiveCommunication)).BeginInit();
		this.tabPage2.SuspendLayout();
		this.gpNotRes.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateVATRegNo)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateResidence)).BeginInit();
		this.gbOthers.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEJuridicalNature)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTECompanyName)).BeginInit();
		this.gbPhysicPerson.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEBirthProvince)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTBirthDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEBirthCity)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBGender)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFamilyName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFirstName)).BeginInit();
		this.gbContribData.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEAtecoName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEAtecoCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFiscalCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFaxNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPhoneNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEEMail)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEVATRegNo)).BeginInit();
		this.tabPage3.SuspendLayout();
		this.gpDiffContrib.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTProcEndDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTProcStartDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberCompanyName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberPhoneNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceAddress)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceZIPCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceProvince)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceCity)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberBirthProvince)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTSubscriberBirthDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberBirthCity)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBSubscriberBirthSex)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFamilyName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFirstName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTERegistrantFiscalCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPositionName)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPositionCode)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFiscalCode)).BeginInit();
		this.tabPage5.SuspendLayout();
		this.gbTelematic.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixNumericEditCAFNumber)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBCommitmentType)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTCommitmentDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEIntermediaryFiscalCode)).BeginInit();
		this.gbRows.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.tCData)).BeginInit();
		this.tCData.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		// 
		// businessBindingSource
		// 
		this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS);
		// 
		// BaseForm_Fill_Panel
		// 
		this.BaseForm_Fill_Panel.Controls.Add(this.gbRows);
		this.BaseForm_Fill_Panel.Controls.Add(this.groupBox1);
		this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
		this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
		this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(822, 549);
		// 
		// documentStatusBar
		// 
		this.documentStatusBar.Location = new System.Drawing.Point(0, 597);
		this.documentStatusBar.Size = new System.Drawing.Size(822, 23);
		// 
		// baseToolbarsManager
		// 
		this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
		this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
		// 
		// ultraTabPageControl2
		// 
		this.ultraTabPageControl2.Controls.Add(this.alrilixUGPolivalente);
		this.ultraTabPageControl2.Location = new System.Drawing.Point(0, 0);
		this.ultraTabPageControl2.Name = "ultraTabPageControl2";
		this.ultraTabPageControl2.Size = new System.Drawing.Size(816, 175);
		// 
		// alrilixUGPolivalente
		// 
		this.alrilixUGPolivalente.AutoResize = true;
		this.alrilixUGPolivalente.DataMember = "SPFileRowsBLs";
		this.alrilixUGPolivalente.DataSource = this.businessBindingSource;
		this.alrilixUGPolivalente.DisableBehavior = false;
		this.alrilixUGPolivalente.DisableContextMenu = false;
		ultraGridColumn1.Header.VisiblePosition = 29;
		ultraGridColumn2.Header.VisiblePosition = 19;
		ultraGridColumn3.Header.VisiblePosition = 31;
		ultraGridColumn4.Header.VisiblePosition = 3;
		ultraGridColumn5.Header.VisiblePosition = 5;
		ultraGridColumn6.Header.VisiblePosition = 33;
		ultraGridColumn7.Header.VisiblePosition = 7;
		ultraGridColumn8.Header.VisiblePosition = 8;
		ultraGridColumn9.Header.VisiblePosition = 9;
		ultraGridColumn10.Header.VisiblePosition = 10;
		ultraGridColumn11.Header.VisiblePosition = 25;
		ultraGridColumn12.Header.VisiblePosition = 27;
		ultraGridColumn13.Header.VisiblePosition = 14;
		ultraGridColumn14.Header.VisiblePosition = 12;
		ultraGridColumn15.Header.VisiblePosition = 13;
		ultraGridColumn16.Header.VisiblePosition = 15;
		ultraGridColumn17.Header.VisiblePosition = 2;
		ultraGridColumn18.Header.VisiblePosition = 6;
		ultraGridColumn19.Header.VisiblePosition = 0;
		ultraGridColumn20.Header.VisiblePosition = 18;
		ultraGridColumn21.Header.VisiblePosition = 1;
		ultraGridColumn22.Header.VisiblePosition = 4;
		ultraGridColumn23.Header.VisiblePosition = 26;
		ultraGridColumn24.Header.VisiblePosition = 28;
		ultraGridColumn25.Header.VisiblePosition = 36;
		ultraGridColumn26.Header.VisiblePosition = 37;
		ultraGridColumn27.Header.VisiblePosition = 11;
		ultraGridColumn28.Header.VisiblePosition = 16;
		ultraGridColumn29.Header.VisiblePosition = 20;
		ultraGridColumn30.Header.VisiblePosition = 21;
		ultraGridColumn31.Header.VisiblePosition = 32;
		ultraGridColumn32.Header.VisiblePosition = 30;
		ultraGridColumn33.Header.VisiblePosition = 34;
		ultraGridColumn34.Header.VisiblePosition = 35;
		ultraGridColumn35.Header.VisiblePosition = 22;
		ultraGridColumn36.Header.VisiblePosition = 23;
		ultraGridColumn37.Header.VisiblePosition = 17;
		ultraGridColumn38.Header.VisiblePosition = 24;
		ultraGridColumn39.Header.VisiblePosition = 38;
		ultraGridColumn40.Header.VisiblePosition = 39;
		ultraGridColumn41.Header.VisiblePosition = 40;
		ultraGridColumn42.Header.VisiblePosition = 41;
		ultraGridColumn43.Header.VisiblePosition = 43;
		ultraGridColumn44.Header.VisiblePosition = 45;
		ultraGridColumn45.Header.VisiblePosition = 47;
		ultraGridColumn46.Header.VisiblePosition = 49;
		ultraGridColumn47.Header.VisiblePosition = 51;
		ultraGridColumn48.Header.VisiblePosition = 48;
		ultraGridColumn49.Header.VisiblePosition = 50;
		ultraGridColumn50.Header.VisiblePosition = 52;
		ultraGridColumn51.Header.VisiblePosition = 53;
		ultraGridColumn52.Header.VisiblePosition = 55;
		ultraGridColumn53.Header.VisiblePosition = 57;
		ultraGridColumn54.Header.VisiblePosition = 59;
		ultraGridColumn55.Header.VisiblePosition = 61;
		ultraGridColumn56.Header.VisiblePosition = 64;
		ultraGridColumn57.Header.VisiblePosition = 66;
		ultraGridColumn58.Header.VisiblePosition = 67;
		ultraGridColumn59.Header.VisiblePosition = 68;
		ultraGridColumn60.Header.VisiblePosition = 69;
		ultraGridColumn61.Header.VisiblePosition = 70;
		ultraGridColumn62.Header.VisiblePosition = 62;
		ultraGridColumn63.Header.VisiblePosition = 42;
		ultraGridColumn64.Header.VisiblePosition = 44;
		ultraGridColumn65.Header.VisiblePosition = 46;
		ultraGridColumn66.Header.VisiblePosition = 54;
		ultraGridColumn67.Header.VisiblePosition = 56;
		ultraGridColumn68.Header.VisiblePosition = 58;
		ultraGridColumn69.Header.VisiblePosition = 60;
		ultraGridColumn70.Header.VisiblePosition = 63;
		ultraGridColumn71.Header.VisiblePosition = 65;
		ultraGridColumn72.Header.VisiblePosition = 71;
		ultraGridColumn73.Header.VisiblePosition = 72;
		ultraGridColumn74.Header.VisiblePosition = 73;
		ultraGridColumn75.Header.VisiblePosition = 74;
		ultraGridColumn76.Header.VisiblePosition = 75;
		ultraGridColumn77.Header.VisiblePosition = 76;
		ultraGridColumn78.Header.VisiblePosition = 77;
		ultraGridColumn79.Header.VisiblePosition = 78;
		ultraGridColumn80.Header.VisiblePosition = 79;
		ultraGridColumn81.Header.VisiblePosition = 80;
		ultraGridColumn82.Header.VisiblePosition = 81;
		ultraGridColumn83.Header.VisiblePosition = 82;
		ultraGridColumn84.Header.VisiblePosition = 83;
		ultraGridColumn85.Header.VisiblePosition = 84;
		ultraGridColumn86.Header.VisiblePosition = 86;
		ultraGridColumn87.Header.VisiblePosition = 85;
		ultraGridColumn88.Header.VisiblePosition = 87;
		ultraGridColumn89.Header.VisiblePosition = 88;
		ultraGridColumn90.Header.VisiblePosition = 89;
		ultraGridColumn91.Header.VisiblePosition = 90;
		ultraGridColumn92.Header.VisiblePosition = 91;
		ultraGridColumn93.Header.VisiblePosition = 92;
		ultraGridColumn94.Header.VisiblePosition = 93;
		ultraGridColumn95.Header.VisiblePosition = 94;
		ultraGridColumn96.Header.VisiblePosition = 95;
		ultraGridColumn97.Header.VisiblePosition = 96;
		ultraGridColumn98.Header.VisiblePosition = 97;
		ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98});
		this.alrilixUGPolivalente.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
		this.alrilixUGPolivalente.Dock = System.Windows.Forms.DockStyle.Fill;
		this.alrilixUGPolivalente.IsEditable = ((Infragistics.Win.DefaultableBoolean) (0));
		this.alrilixUGPolivalente.Location = new System.Drawing.Point(0, 0);
		this.alrilixUGPolivalente.MasterBindingSource = null;
		this.alrilixUGPolivalente.MasterDataMember = null;
		this.alrilixUGPolivalente.Name = "alrilixUGPolivalente";
		this.alrilixUGPolivalente.SaveLayout = true;
		this.alrilixUGPolivalente.Size = new System.Drawing.Size(816, 175);
		this.alrilixUGPolivalente.TabIndex = 0;
		this.alrilixUGPolivalente.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGPolivalente_SettingCellValueOnError);
		this.alrilixUGPolivalente.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixUGPolivalente_AfterCellUpdate);
		this.alrilixUGPolivalente.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGPolivalente_InitializeLayout);
		this.alrilixUGPolivalente.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUGPolivalente_InitializeRow);
		// 
		// ultraTabPageControl1
		// 
		this.ultraTabPageControl1.Controls.Add(this.alrilixUGDetail);
		this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
		this.ultraTabPageControl1.Name = "ultraTabPageControl1";
		this.ultraTabPageControl1.Size = new System.Drawing.Size(816, 175);
		// 
		// alrilixUGDetail
		// 
		this.alrilixUGDetail.AutoResize = true;
		this.alrilixUGDetail.DataMember = "BLFileDataRowss";
		this.alrilixUGDetail.DataSource = this.businessBindingSource;
		this.alrilixUGDetail.DisableBehavior = false;
		this.alrilixUGDetail.DisableContextMenu = false;
		ultraGridColumn99.Header.VisiblePosition = 0;
		ultraGridColumn99.Hidden = true;
		ultraGridColumn100.Header.VisiblePosition = 1;
		ultraGridColumn100.Hidden = true;
		ultraGridColumn101.Header.VisiblePosition = 6;
		ultraGridColumn102.Header.VisiblePosition = 11;
		ultraGridColumn103.Header.VisiblePosition = 12;
		ultraGridColumn104.Header.VisiblePosition = 13;
		ultraGridColumn105.Header.VisiblePosition = 26;
		ultraGridColumn106.Header.VisiblePosition = 3;
		ultraGridColumn107.Header.VisiblePosition = 7;
		ultraGridColumn108.Header.VisiblePosition = 16;
		ultraGridColumn109.Header.VisiblePosition = 17;
		ultraGridColumn110.Header.VisiblePosition = 19;
		ultraGridColumn111.Header.VisiblePosition = 2;
		ultraGridColumn112.Header.VisiblePosition = 5;
		ultraGridColumn113.Header.VisiblePosition = 23;
		ultraGridColumn114.Header.VisiblePosition = 24;
		ultraGridColumn115.Header.VisiblePosition = 25;
		ultraGridColumn116.Header.VisiblePosition = 27;
		ultraGridColumn117.Header.VisiblePosition = 28;
		ultraGridColumn118.Header.VisiblePosition = 29;
		ultraGridColumn119.Header.VisiblePosition = 30;
		ultraGridColumn120.Header.VisiblePosition = 31;
		ultraGridColumn121.Header.VisiblePosition = 32;
		ultraGridColumn122.Header.VisiblePosition = 33;
		ultraGridColumn123.Header.VisiblePosition = 34;
		ultraGridColumn124.Header.VisiblePosition = 35;
		ultraGridColumn125.Header.VisiblePosition = 36;
		ultraGridColumn126.Header.VisiblePosition = 37;
		ultraGridColumn127.Header.VisiblePosition = 38;
		ultraGridColumn128.Header.VisiblePosition = 39;
		ultraGridColumn129.Header.VisiblePosition = 41;
		ultraGridColumn130.Header.VisiblePosition = 42;
		ultraGridColumn131.Header.VisiblePosition = 43;
		ultraGridColumn132.Header.VisiblePosition = 44;
		ultraGridColumn133.Header.VisiblePosition = 45;
		ultraGridColumn134.Header.VisiblePosition = 46;
		ultraGridColumn135.Header.VisiblePosition = 47;
		ultraGridColumn136.Header.VisiblePosition = 48;
		ultraGridColumn137.Header.VisiblePosition = 49;
		ultraGridColumn138.Header.VisiblePosition = 50;
		ultraGridColumn139.Header.VisiblePosition = 51;
		ultraGridColumn140.Header.VisiblePosition = 52;
		ultraGridColumn141.Header.VisiblePosition = 53;
		ultraGridColumn142.Header.VisiblePosition = 54;
		ultraGridColumn143.Header.VisiblePosition = 55;
		ultraGridColumn144.Header.VisiblePosition = 56;
		ultraGridColumn145.Header.VisiblePosition = 57;
		ultraGridColumn146.Header.VisiblePosition = 58;
		ultraGridColumn147.Header.VisiblePosition = 8;
		ultraGridColumn148.Header.VisiblePosition = 21;
		ultraGridColumn149.Header.VisiblePosition = 18;
		ultraGridColumn150.Header.VisiblePosition = 10;
		ultraGridColumn151.Header.VisiblePosition = 9;
		ultraGridColumn152.Header.VisiblePosition = 59;
		ultraGridColumn153.Header.VisiblePosition = 22;
		ultraGridColumn154.Header.VisiblePosition = 4;
		ultraGridColumn155.Header.VisiblePosition = 40;
		ultraGridColumn156.Header.VisiblePosition = 61;
		ultraGridColumn157.Header.VisiblePosition = 15;
		ultraGridColumn158.Header.VisiblePosition = 14;
		ultraGridColumn159.Header.VisiblePosition = 20;
		ultraGridColumn160.Header.VisiblePosition = 62;
		ultraGridColumn161.Header.VisiblePosition = 63;
		ultraGridColumn162.Header.VisiblePosition = 65;
		ultraGridColumn163.Header.VisiblePosition = 67;
		ultraGridColumn164.Header.VisiblePosition = 60;
		ultraGridColumn165.Header.VisiblePosition = 64;
		ultraGridColumn166.Header.VisiblePosition = 66;
		ultraGridColumn167.Header.VisiblePosition = 68;
		ultraGridColumn168.Header.VisiblePosition = 69;
		ultraGridColumn169.Header.VisiblePosition = 70;
		ultraGridColumn170.Header.VisiblePosition = 71;
		ultraGridColumn171.Header.VisiblePosition = 72;
		ultraGridColumn172.Header.VisiblePosition = 73;
		ultraGridColumn173.Header.VisiblePosition = 74;
		ultraGridColumn174.Header.VisiblePosition = 75;
		ultraGridColumn175.Header.VisiblePosition = 78;
		ultraGridColumn176.Header.VisiblePosition = 80;
		ultraGridColumn177.Header.VisiblePosition = 83;
		ultraGridColumn178.Header.VisiblePosition = 87;
		ultraGridColumn179.Header.VisiblePosition = 90;
		ultraGridColumn180.Header.VisiblePosition = 81;
		ultraGridColumn181.Header.VisiblePosition = 84;
		ultraGridColumn182.Header.VisiblePosition = 85;
		ultraGridColumn183.Header.VisiblePosition = 88;
		ultraGridColumn184.Header.VisiblePosition = 76;
		ultraGridColumn185.Header.VisiblePosition = 77;
		ultraGridColumn186.Header.VisiblePosition = 79;
		ultraGridColumn187.Header.VisiblePosition = 82;
		ultraGridColumn188.Header.VisiblePosition = 86;
		ultraGridColumn189.Header.VisiblePosition = 89;
		ultraGridColumn190.Header.VisiblePosition = 91;
		ultraGridColumn191.Header.VisiblePosition = 92;
		ultraGridColumn192.Header.VisiblePosition = 93;
		ultraGridColumn193.Header.VisiblePosition = 94;
		ultraGridColumn194.Header.VisiblePosition = 95;
		ultraGridColumn195.Header.VisiblePosition = 96;
		ultraGridColumn196.Header.VisiblePosition = 97;
		ultraGridColumn197.Header.VisiblePosition = 98;
		ultraGridColumn198.Header.VisiblePosition = 99;
		ultraGridColumn199.Header.VisiblePosition = 100;
		ultraGridColumn200.Header.VisiblePosition = 101;
		ultraGridColumn201.Header.VisiblePosition = 102;
		ultraGridColumn202.Header.VisiblePosition = 103;
		ultraGridColumn203.Header.VisiblePosition = 104;
		ultraGridColumn204.Header.VisiblePosition = 105;
		ultraGridColumn205.Header.VisiblePosition = 106;
		ultraGridColumn206.Header.VisiblePosition = 107;
		ultraGridColumn207.Header.VisiblePosition = 108;
		ultraGridColumn208.Header.VisiblePosition = 109;
		ultraGridColumn209.Header.VisiblePosition = 110;
		ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209});
		this.alrilixUGDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
		this.alrilixUGDetail.Dock = System.Windows.Forms.DockStyle.Fill;
		this.alrilixUGDetail.IsEditable = ((Infragistics.Win.DefaultableBoolean) (0));
		this.alrilixUGDetail.Location = new System.Drawing.Point(0, 0);
		this.alrilixUGDetail.MasterBindingSource = null;
		this.alrilixUGDetail.MasterDataMember = null;
		this.alrilixUGDetail.Name = "alrilixUGDetail";
		this.alrilixUGDetail.SaveLayout = true;
		this.alrilixUGDetail.Size = new System.Drawing.Size(816, 175);
		this.alrilixUGDetail.TabIndex = 85;
		this.alrilixUGDetail.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixUGDetail_AfterCellUpdate);
		this.alrilixUGDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGDetail_InitializeLayout);
		this.alrilixUGDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUGDetail_InitializeRow);
		// 
		// gbHeader
		// 
		this.gbHeader.Controls.Add(this.btAnag);
		this.gbHeader.Controls.Add(this.alrilixCEPreserveFile);
		this.gbHeader.Controls.Add(this.alrilixLPrintDate);
		this.gbHeader.Controls.Add(this.alrilixDTPrintDate);
		this.gbHeader.Controls.Add(this.alrilixLGenerationDate);
		this.gbHeader.Controls.Add(this.alrilixDTGenerationDate);
		this.gbHeader.Controls.Add(this.alrilixLMadeDate);
		this.gbHeader.Controls.Add(this.alrilixDTMadeDate);
		this.gbHeader.Controls.Add(this.alrilixLCreationType);
		this.gbHeader.Controls.Add(this.alrilixCBCreationType);
		this.gbHeader.Controls.Add(this.alrilixLabel2);
		this.gbHeader.Controls.Add(this.alrilixTECompanyCode);
		this.gbHeader.Controls.Add(this.alrilixLabel1);
		this.gbHeader.Controls.Add(this.alrilixIEVATYear);
		this.gbHeader.Controls.Add(this.alrilixLSupplyNumber);
		this.gbHeader.Controls.Add(this.alrilixIESupplyNumber);
		this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
		this.gbHeader.Location = new System.Drawing.Point(0, 0);
		this.gbHeader.Name = "gbHeader";
		this.gbHeader.Size = new System.Drawing.Size(822, 73);
		this.gbHeader.TabIndex = 97;
		this.gbHeader.TabStop = false;
		// 
		// btAnag
		// 
		this.btAnag.Location = new System.Drawing.Point(187, 43);
		this.btAnag.Name = "btAnag";
		this.btAnag.Size = new System.Drawing.Size(171, 24);
		this.btAnag.TabIndex = 6;
		this.btAnag.Text = "Riprendi dati anagr. azienda";
		this.btAnag.UseVisualStyleBackColor = true;
		this.btAnag.Click += new System.EventHandler(this.btAnag_Click);
		// 
		// alrilixCEPreserveFile
		// 
		this.alrilixCEPreserveFile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreserveFile", true));
		this.alrilixCEPreserveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixCEPreserveFile.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCEPreserveFile.Location = new System.Drawing.Point(275, 15);
		this.alrilixCEPreserveFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixCEPreserveFile.MasterBindingSource = this.businessBindingSource;
		this.alrilixCEPreserveFile.MasterDataMember = "PreserveFile";
		this.alrilixCEPreserveFile.Name = "alrilixCEPreserveFile";
		this.alrilixCEPreserveFile.SelectionLength = 0;
		this.alrilixCEPreserveFile.Size = new System.Drawing.Size(84, 20);
		this.alrilixCEPreserveFile.TabIndex = 2;
		this.alrilixCEPreserveFile.Text = "Mantieni file";
		// 
		// alrilixLPrintDate
		// 
		this.alrilixLPrintDate.AssociatedControl = this.alrilixDTPrintDate;
		this.alrilixLPrintDate.Location = new System.Drawing.Point(364, 46);
		this.alrilixLPrintDate.Name = "alrilixLPrintDate";
		this.alrilixLPrintDate.Size = new System.Drawing.Size(88, 20);
		this.alrilixLPrintDate.TabIndex = 107;
		this.alrilixLPrintDate.Text = "Data di stampa";
		// 
		// alrilixDTPrintDate
		// 
		appearance1.BackColor = System.Drawing.SystemColors.Window;
		appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTPrintDate.Appearance = appearance1;
		this.alrilixDTPrintDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTPrintDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReportGenerationDate", true));
		this.alrilixDTPrintDate.Enabled = false;
		this.alrilixDTPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTPrintDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTPrintDate.Location = new System.Drawing.Point(455, 45);
		this.alrilixDTPrintDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTPrintDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTPrintDate.MasterDataMember = "ReportGenerationDate";
		this.alrilixDTPrintDate.Name = "alrilixDTPrintDate";
		this.alrilixDTPrintDate.NullText = null;
		this.alrilixDTPrintDate.Size = new System.Drawing.Size(142, 21);
		this.alrilixDTPrintDate.TabIndex = 7;
		// 
		// alrilixLGenerationDate
		// 
		this.alrilixLGenerationDate.AssociatedControl = this.alrilixDTGenerationDate;
		this.alrilixLGenerationDate.Location = new System.Drawing.Point(607, 46);
		this.alrilixLGenerationDate.Name = "alrilixLGenerationDate";
		this.alrilixLGenerationDate.Size = new System.Drawing.Size(76, 19);
		this.alrilixLGenerationDate.TabIndex = 106;
		this.alrilixLGenerationDate.Text = "Data gen. file";
		// 
		// alrilixDTGenerationDate
		// 
		appearance2.BackColor = System.Drawing.SystemColors.Window;
		appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTGenerationDate.Appearance = appearance2;
		this.alrilixDTGenerationDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTGenerationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileGenerationDate", true));
		this.alrilixDTGenerationDate.Enabled = false;
		this.alrilixDTGenerationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTGenerationDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTGenerationDate.Location = new System.Drawing.Point(688, 45);
		this.alrilixDTGenerationDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTGenerationDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTGenerationDate.MasterDataMember = "FileGenerationDate";
		this.alrilixDTGenerationDate.Name = "alrilixDTGenerationDate";
		this.alrilixDTGenerationDate.NullText = null;
		this.alrilixDTGenerationDate.Size = new System.Drawing.Size(127, 21);
		this.alrilixDTGenerationDate.TabIndex = 8;
		// 
		// alrilixLMadeDate
		// 
		this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
		this.alrilixLMadeDate.Location = new System.Drawing.Point(607, 17);
		this.alrilixLMadeDate.Name = "alrilixLMadeDate";
		this.alrilixLMadeDate.Size = new System.Drawing.Size(76, 20);
		this.alrilixLMadeDate.TabIndex = 103;
		this.alrilixLMadeDate.Text = "Data di creaz.";
		// 
		// alrilixDTMadeDate
		// 
		appearance3.BackColor = System.Drawing.SystemColors.Window;
		appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTMadeDate.Appearance = appearance3;
		this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTMadeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MadeDate", true));
		this.alrilixDTMadeDate.Enabled = false;
		this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTMadeDate.Location = new System.Drawing.Point(687, 15);
		this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTMadeDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTMadeDate.MasterDataMember = "MadeDate";
		this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
		this.alrilixDTMadeDate.NullText = null;
		this.alrilixDTMadeDate.Size = new System.Drawing.Size(128, 21);
		this.alrilixDTMadeDate.TabIndex = 4;
		// 
		// alrilixLCreationType
		// 
		this.alrilixLCreationType.AssociatedControl = this.alrilixCBCreationType;
		this.alrilixLCreationType.Location = new System.Drawing.Point(364, 18);
		this.alrilixLCreationType.Name = "alrilixLCreationType";
		this.alrilixLCreationType.Size = new System.Drawing.Size(80, 20);
		this.alrilixLCreationType.TabIndex = 102;
		this.alrilixLCreationType.Text = "Tipo creazione";
		// 
		// alrilixCBCreationType
		// 
		appearance4.BackColor = System.Drawing.SystemColors.Window;
		appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBCreationType.Appearance = appearance4;
		this.alrilixCBCreationType.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixCBCreationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CreationType", true));
		this.alrilixCBCreationType.DisplayMember = "Description";
		this.alrilixCBCreationType.Enabled = false;
		this.alrilixCBCreationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixCBCreationType.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBCreationType.Location = new System.Drawing.Point(455, 16);
		this.alrilixCBCreationType.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBCreationType.MasterDataMember = "CreationType";
		this.alrilixCBCreationType.Name = "alrilixCBCreationType";
		this.alrilixCBCreationType.Size = new System.Drawing.Size(142, 21);
		this.alrilixCBCreationType.TabIndex = 3;
		this.alrilixCBCreationType.ValueMember = "Value";
		// 
		// alrilixLabel2
		// 
		this.alrilixLabel2.AssociatedControl = this.alrilixTECompanyCode;
		this.alrilixLabel2.Location = new System.Drawing.Point(3, 45);
		this.alrilixLabel2.Name = "alrilixLabel2";
		this.alrilixLabel2.Size = new System.Drawing.Size(85, 21);
		this.alrilixLabel2.TabIndex = 99;
		this.alrilixLabel2.Text = "Codice azienda";
		// 
		// alrilixTECompanyCode
		// 
		this.alrilixTECompanyCode.Location = new System.Drawing.Point(94, 43);
		this.alrilixTECompanyCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTECompanyCode.MasterDataMember = "CompanyCode";
		this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
		this.alrilixTECompanyCode.Size = new System.Drawing.Size(87, 21);
		this.alrilixTECompanyCode.TabIndex = 5;
		this.alrilixTECompanyCode.Text = "alrilixTextEdit1";
		this.alrilixTECompanyCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTECompanyCode.ZeroFilled = false;
		this.alrilixTECompanyCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTECompanyCode_Validating);
		this.alrilixTECompanyCode.Validated += new System.EventHandler(this.alrilixTECompanyCode_Validated);
		// 
		// alrilixLabel1
		// 
		this.alrilixLabel1.AssociatedControl = this.alrilixIEVATYear;
		this.alrilixLabel1.Location = new System.Drawing.Point(189, 18);
		this.alrilixLabel1.Name = "alrilixLabel1";
		this.alrilixLabel1.Size = new System.Drawing.Size(33, 17);
		this.alrilixLabel1.TabIndex = 97;
		this.alrilixLabel1.Text = "Anno";
		// 
		// alrilixIEVATYear
		// 
		this.alrilixIEVATYear.CustomPromptChar = false;
		this.alrilixIEVATYear.DecimalSettingDependent = false;
		this.alrilixIEVATYear.InsertMode = true;
		this.alrilixIEVATYear.Location = new System.Drawing.Point(223, 14);
		this.alrilixIEVATYear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixIEVATYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
		this.alrilixIEVATYear.MasterBindingSource = this.businessBindingSource;
		this.alrilixIEVATYear.MasterDataMember = "VATYear";
		this.alrilixIEVATYear.Name = "alrilixIEVATYear";
		this.alrilixIEVATYear.Nullable = true;
		this.alrilixIEVATYear.NullText = null;
		this.alrilixIEVATYear.PromptChar = ' ';
		this.alrilixIEVATYear.ShowDigitGroupingSymbol = true;
		this.alrilixIEVATYear.Size = new System.Drawing.Size(48, 21);
		this.alrilixIEVATYear.TabIndex = 1;
		// 
		// alrilixLSupplyNumber
		// 
		this.alrilixLSupplyNumber.AssociatedControl = this.alrilixIESupplyNumber;
		this.alrilixLSupplyNumber.Location = new System.Drawing.Point(3, 19);
		this.alrilixLSupplyNumber.Name = "alrilixLSupplyNumber";
		this.alrilixLSupplyNumber.Size = new System.Drawing.Size(78, 23);
		this.alrilixLSupplyNumber.TabIndex = 95;
		this.alrilixLSupplyNumber.Text = "Num. fornitura";
		// 
		// alrilixIESupplyNumber
		// 
		this.alrilixIESupplyNumber.CustomPromptChar = false;
		this.alrilixIESupplyNumber.DecimalSettingDependent = false;
		this.alrilixIESupplyNumber.Enabled = false;
		this.alrilixIESupplyNumber.InsertMode = true;
		this.alrilixIESupplyNumber.Location = new System.Drawing.Point(94, 14);
		this.alrilixIESupplyNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixIESupplyNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
		this.alrilixIESupplyNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixIESupplyNumber.MasterDataMember = "SupplyProgr";
		this.alrilixIESupplyNumber.Name = "alrilixIESupplyNumber";
		this.alrilixIESupplyNumber.Nullable = true;
		this.alrilixIESupplyNumber.NullText = null;
		this.alrilixIESupplyNumber.PromptChar = ' ';
		this.alrilixIESupplyNumber.ShowDigitGroupingSymbol = true;
		this.alrilixIESupplyNumber.Size = new System.Drawing.Size(87, 21);
		this.alrilixIESupplyNumber.TabIndex = 0;
		// 
		// tabControl1
		// 
		this.tabControl1.Controls.Add(this.tabPage1);
		this.tabControl1.Controls.Add(this.tabPage2);
		this.tabControl1.Controls.Add(this.tabPage3);
		this.tabControl1.Controls.Add(this.tabPage5);
		this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabControl1.Location = new System.Drawing.Point(3, 16);
		this.tabControl1.Name = "tabControl1";
		this.tabControl1.SelectedIndex = 0;
		this.tabControl1.Size = new System.Drawing.Size(816, 263);
		this.tabControl1.TabIndex = 98;
		// 
		// tabPage1
		// 
		this.tabPage1.Controls.Add(this.gbThreshold);
		this.tabPage1.Controls.Add(this.gbRifPeriod);
		this.tabPage1.Controls.Add(this.gbComType);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new System.Drawing.Size(808, 237);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "Dati comunicazione";
		this.tabPage1.UseVisualStyleBackColor = true;
		// 
		// gbThreshold
		// 
		this.gbThreshold.Controls.Add(this.alrilixBTChkSoglia);
		this.gbThreshold.Controls.Add(this.alrilixCEOverThreshold);
		this.gbThreshold.Location = new System.Drawing.Point(8, 178);
		this.gbThreshold.Name = "gbThreshold";
		this.gbThreshold.Size = new System.Drawing.Size(795, 53);
		this.gbThreshold.TabIndex = 85;
		this.gbThreshold.TabStop = false;
		this.gbThreshold.Text = "Controllo soglia";
		// 
		// alrilixBTChkSoglia
		// 
		this.alrilixBTChkSoglia.Location = new System.Drawing.Point(230, 19);
		this.alrilixBTChkSoglia.Name = "alrilixBTChkSoglia";
		this.alrilixBTChkSoglia.Size = new System.Drawing.Size(115, 23);
		this.alrilixBTChkSoglia.TabIndex = 5;
		this.alrilixBTChkSoglia.Text = "Controllo soglia";
		this.alrilixBTChkSoglia.UseVisualStyleBackColor = true;
		this.alrilixBTChkSoglia.Click += new System.EventHandler(this.alrilixBTChkSoglia_Click);
		// 
		// alrilixCEOverThreshold
		// 
		this.alrilixCEOverThreshold.Location = new System.Drawing.Point(20, 22);
		this.alrilixCEOverThreshold.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixCEOverThreshold.MasterBindingSource = this.businessBindingSource;
		this.alrilixCEOverThreshold.MasterDataMember = "OverThreshold";
		this.alrilixCEOverThreshold.Name = "alrilixCEOverThreshold";
		this.alrilixCEOverThreshold.SelectionLength = 0;
		this.alrilixCEOverThreshold.Size = new System.Drawing.Size(184, 20);
		this.alrilixCEOverThreshold.TabIndex = 4;
		this.alrilixCEOverThreshold.Text = "Comunicazione sopra la soglia";
		// 
		// gbRifPeriod
		// 
		this.gbRifPeriod.Controls.Add(this.alrilixCEPeriodicityVariation);
		this.gbRifPeriod.Controls.Add(this.alrilixLReferenceQuarter);
		this.gbRifPeriod.Controls.Add(this.alrilixCBReferenceQuarter);
		this.gbRifPeriod.Controls.Add(this.alrilixLReferenceMonth);
		this.gbRifPeriod.Controls.Add(this.alrilixCBReferenceMonth);
		this.gbRifPeriod.Controls.Add(this.alrilixLReferenceYear);
		this.gbRifPeriod.Controls.Add(this.alrilixIEReferenceYear);
		this.gbRifPeriod.Location = new System.Drawing.Point(8, 120);
		this.gbRifPeriod.Name = "gbRifPeriod";
		this.gbRifPeriod.Size = new System.Drawing.Size(795, 52);
		this.gbRifPeriod.TabIndex = 84;
		this.gbRifPeriod.TabStop = false;
		this.gbRifPeriod.Text = "Periodo di riferimento";
		// 
		// alrilixCEPeriodicityVariation
		// 
		this.alrilixCEPeriodicityVariation.Location = new System.Drawing.Point(623, 19);
		this.alrilixCEPeriodicityVariation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixCEPeriodicityVariation.MasterBindingSource = this.businessBindingSource;
		this.alrilixCEPeriodicityVariation.MasterDataMember = "PeriodicityVariation";
		this.alrilixCEPeriodicityVariation.Name = "alrilixCEPeriodicityVariation";
		this.alrilixCEPeriodicityVariation.SelectionLength = 0;
		this.alrilixCEPeriodicityVariation.Size = new System.Drawing.Size(159, 20);
		this.alrilixCEPeriodicityVariation.TabIndex = 4;
		this.alrilixCEPeriodicityVariation.Text = "Variazione di periodicità";
		// 
		// alrilixLReferenceQuarter
		// 
		this.alrilixLReferenceQuarter.Location = new System.Drawing.Point(392, 19);
		this.alrilixLReferenceQuarter.Name = "alrilixLReferenceQuarter";
		this.alrilixLReferenceQuarter.Size = new System.Drawing.Size(66, 23);
		this.alrilixLReferenceQuarter.TabIndex = 6;
		this.alrilixLReferenceQuarter.Text = "Trimestre";
		// 
		// alrilixCBReferenceQuarter
		// 
		this.alrilixCBReferenceQuarter.DisplayMember = "Description";
		this.alrilixCBReferenceQuarter.Location = new System.Drawing.Point(464, 18);
		this.alrilixCBReferenceQuarter.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBReferenceQuarter.MasterDataMember = "ReferenceQuarter";
		this.alrilixCBReferenceQuarter.Name = "alrilixCBReferenceQuarter";
		this.alrilixCBReferenceQuarter.Size = new System.Drawing.Size(144, 21);
		this.alrilixCBReferenceQuarter.TabIndex = 3;
		this.alrilixCBReferenceQuarter.ValueMember = "Value";
		this.alrilixCBReferenceQuarter.LostFocus += new System.EventHandler(this.alrilixCBReferenceQuarter_LostFocus);
		// 
		// alrilixLReferenceMonth
		// 
		this.alrilixLReferenceMonth.Location = new System.Drawing.Point(181, 19);
		this.alrilixLReferenceMonth.Name = "alrilixLReferenceMonth";
		this.alrilixLReferenceMonth.Size = new System.Drawing.Size(43, 23);
		this.alrilixLReferenceMonth.TabIndex = 3;
		this.alrilixLReferenceMonth.Text = "Mese";
		// 
		// alrilixCBReferenceMonth
		// 
		this.alrilixCBReferenceMonth.DisplayMember = "Description";
		this.alrilixCBReferenceMonth.Location = new System.Drawing.Point(230, 18);
		this.alrilixCBReferenceMonth.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBReferenceMonth.MasterDataMember = "ReferenceMonth";
		this.alrilixCBReferenceMonth.Name = "alrilixCBReferenceMonth";
		this.alrilixCBReferenceMonth.Size = new System.Drawing.Size(144, 21);
		this.alrilixCBReferenceMonth.TabIndex = 2;
		this.alrilixCBReferenceMonth.ValueMember = "Value";
		this.alrilixCBReferenceMonth.LostFocus += new System.EventHandler(this.alrilixCBReferenceMonth_LostFocus);
		this.alrilixCBReferenceMonth.Validated += new System.EventHandler(this.alrilixCBReferenceMonth_Validated);
		// 
		// alrilixLReferenceYear
		// 
		this.alrilixLReferenceYear.Location = new System.Drawing.Point(23, 19);
		this.alrilixLReferenceYear.Name = "alrilixLReferenceYear";
		this.alrilixLReferenceYear.Size = new System.Drawing.Size(43, 23);
		this.alrilixLReferenceYear.TabIndex = 0;
		this.alrilixLReferenceYear.Text = "Anno";
		// 
		// alrilixIEReferenceYear
		// 
		this.alrilixIEReferenceYear.CustomPromptChar = false;
		this.alrilixIEReferenceYear.DecimalSettingDependent = false;
		this.alrilixIEReferenceYear.InsertMode = true;
		this.alrilixIEReferenceYear.Location = new System.Drawing.Point(71, 18);
		this.alrilixIEReferenceYear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixIEReferenceYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
		this.alrilixIEReferenceYear.MasterBindingSource = this.businessBindingSource;
		this.alrilixIEReferenceYear.MasterDataMember = "ReferenceYear";
		this.alrilixIEReferenceYear.Name = "alrilixIEReferenceYear";
		this.alrilixIEReferenceYear.Nullable = true;
		this.alrilixIEReferenceYear.NullText = null;
		this.alrilixIEReferenceYear.PromptChar = ' ';
		this.alrilixIEReferenceYear.ShowDigitGroupingSymbol = true;
		this.alrilixIEReferenceYear.Size = new System.Drawing.Size(68, 21);
		this.alrilixIEReferenceYear.TabIndex = 1;
		this.alrilixIEReferenceYear.LostFocus += new System.EventHandler(this.alrilixIEReferenceYear_LostFocus);
		this.alrilixIEReferenceYear.Validated += new System.EventHandler(this.alrilixIEReferenceYear_Validated);
		// 
		// gbComType
		// 
		this.gbComType.Controls.Add(this.alrilixTEProtocolDocNumber);
		this.gbComType.Controls.Add(this.alrilixLProtocolDocNumber);
		this.gbComType.Controls.Add(this.alrilixTEProtocolNumber);
		this.gbComType.Controls.Add(this.alrilixLProtocolNumber);
		this.gbComType.Controls.Add(this.alrilixLSendingType);
		this.gbComType.Controls.Add(this.alrilixCBSendingType);
		this.gbComType.Controls.Add(this.alrilixCEIntegratingCommunication);
		this.gbComType.Controls.Add(this.alrilixCECorrectiveCommunication);
		this.gbComType.Location = new System.Drawing.Point(7, 6);
		this.gbComType.Name = "gbComType";
		this.gbComType.Size = new System.Drawing.Size(795, 108);
		this.gbComType.TabIndex = 83;
		this.gbComType.TabStop = false;
		this.gbComType.Text = "Tipo di comunicazione";
		// 
		// alrilixTEProtocolDocNumber
		// 
		appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEProtocolDocNumber.Appearance = appearance5;
		this.alrilixTEProtocolDocNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEProtocolDocNumber.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEProtocolDocNumber.Location = new System.Drawing.Point(147, 73);
		this.alrilixTEProtocolDocNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEProtocolDocNumber.MasterDataMember = "ProtocolDocNumber";
		this.alrilixTEProtocolDocNumber.Name = "alrilixTEProtocolDocNumber";
		this.alrilixTEProtocolDocNumber.Size = new System.Drawing.Size(188, 21);
		this.alrilixTEProtocolDocNumber.TabIndex = 92;
		this.alrilixTEProtocolDocNumber.Text = "alrilixTEProtocolDocNumber";
		this.alrilixTEProtocolDocNumber.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEProtocolDocNumber.ZeroFilled = false;
		// 
		// alrilixLProtocolDocNumber
		// 
		this.alrilixLProtocolDocNumber.Location = new System.Drawing.Point(21, 74);
		this.alrilixLProtocolDocNumber.Name = "alrilixLProtocolDocNumber";
		this.alrilixLProtocolDocNumber.Size = new System.Drawing.Size(116, 21);
		this.alrilixLProtocolDocNumber.TabIndex = 91;
		this.alrilixLProtocolDocNumber.Text = "Protocollo documento";
		// 
		// alrilixTEProtocolNumber
		// 
		appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEProtocolNumber.Appearance = appearance6;
		this.alrilixTEProtocolNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEProtocolNumber.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEProtocolNumber.Location = new System.Drawing.Point(147, 46);
		this.alrilixTEProtocolNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEProtocolNumber.MasterDataMember = "ProtocolNumber";
		this.alrilixTEProtocolNumber.Name = "alrilixTEProtocolNumber";
		this.alrilixTEProtocolNumber.Size = new System.Drawing.Size(188, 21);
		this.alrilixTEProtocolNumber.TabIndex = 90;
		this.alrilixTEProtocolNumber.Text = "alrilixTEProtocolNumber";
		this.alrilixTEProtocolNumber.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEProtocolNumber.ZeroFilled = false;
		// 
		// alrilixLProtocolNumber
		// 
		this.alrilixLProtocolNumber.Location = new System.Drawing.Point(21, 47);
		this.alrilixLProtocolNumber.Name = "alrilixLProtocolNumber";
		this.alrilixLProtocolNumber.Size = new System.Drawing.Size(116, 21);
		this.alrilixLProtocolNumber.TabIndex = 89;
		this.alrilixLProtocolNumber.Text = "Protocollo telematico";
		// 
		// alrilixLSendingType
		// 
		this.alrilixLSendingType.Location = new System.Drawing.Point(21, 21);
		this.alrilixLSendingType.Name = "alrilixLSendingType";
		this.alrilixLSendingType.Size = new System.Drawing.Size(102, 21);
		this.alrilixLSendingType.TabIndex = 88;
		this.alrilixLSendingType.Text = "Tipologia di invio";
		// 
		// alrilixCBSendingType
		// 
		this.alrilixCBSendingType.DisplayMember = "";
		this.alrilixCBSendingType.Location = new System.Drawing.Point(147, 19);
		this.alrilixCBSendingType.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBSendingType.MasterDataMember = "SendingType";
		this.alrilixCBSendingType.Name = "alrilixCBSendingType";
		this.alrilixCBSendingType.Size = new System.Drawing.Size(188, 21);
		this.alrilixCBSendingType.TabIndex = 87;
		this.alrilixCBSendingType.ValueMember = "Value";
		this.alrilixCBSendingType.Validated += new System.EventHandler(this.alrilixCBSendingType_Validated);
		// 
		// alrilixCEIntegratingCommunication
		// 
		this.alrilixCEIntegratingCommunication.Location = new System.Drawing.Point(622, 18);
		this.alrilixCEIntegratingCommunication.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixCEIntegratingCommunication.MasterBindingSource = this.businessBindingSource;
		this.alrilixCEIntegratingCommunication.MasterDataMember = "IntegratingCommunication";
		this.alrilixCEIntegratingCommunication.Name = "alrilixCEIntegratingCommunication";
		this.alrilixCEIntegratingCommunication.SelectionLength = 0;
		this.alrilixCEIntegratingCommunication.Size = new System.Drawing.Size(162, 20);
		this.alrilixCEIntegratingCommunication.TabIndex = 1;
		this.alrilixCEIntegratingCommunication.Text = "Comunicazione integrativa";
		// 
		// alrilixCECorrectiveCommunication
		// 
		this.alrilixCECorrectiveCommunication.Location = new System.Drawing.Point(415, 18);
		this.alrilixCECorrectiveCommunication.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixCECorrectiveCommunication.MasterBindingSource = this.businessBindingSource;
		this.alrilixCECorrectiveCommunication.MasterDataMember = "CorrectiveCommunication";
		this.alrilixCECorrectiveCommunication.Name = "alrilixCECorrectiveCommunication";
		this.alrilixCECorrectiveCommunication.SelectionLength = 0;
		this.alrilixCECorrectiveCommunication.Size = new System.Drawing.Size(145, 20);
		this.alrilixCECorrectiveCommunication.TabIndex = 0;
		this.alrilixCECorrectiveCommunication.Text = "Correttiva nei termini";
		// 
		// tabPage2
		// 
		this.tabPage2.Controls.Add(this.gpNotRes);
		this.tabPage2.Controls.Add(this.gbOthers);
		this.tabPage2.Controls.Add(this.gbPhysicPerson);
		this.tabPage2.Controls.Add(this.gbContribData);
		this.tabPage2.Location = new System.Drawing.Point(4, 22);
		this.tabPage2.Name = "tabPage2";
		this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage2.Size = new System.Drawing.Size(278, 237);
		this.tabPage2.TabIndex = 1;
		this.tabPage2.Text = "Dati contribuente";
		this.tabPage2.UseVisualStyleBackColor = true;
		// 
		// gpNotRes
		// 
		this.gpNotRes.Controls.Add(this.alrilixLForeignStateVATRegNo);
		this.gpNotRes.Controls.Add(this.alrilixTEForeignStateVATRegNo);
		this.gpNotRes.Controls.Add(this.alrilixLForeignStateCode);
		this.gpNotRes.Controls.Add(this.alrilixTEForeignStateCode);
		this.gpNotRes.Controls.Add(this.alrilixLForeignStateResidence);
		this.gpNotRes.Controls.Add(this.alrilixTEForeignStateResidence);
		this.gpNotRes.Location = new System.Drawing.Point(3, 188);
		this.gpNotRes.Name = "gpNotRes";
		this.gpNotRes.Size = new System.Drawing.Size(793, 46);
		this.gpNotRes.TabIndex = 88;
		this.gpNotRes.TabStop = false;
		this.gpNotRes.Text = "Soggetti non residenti";
		// 
		// alrilixLForeignStateVATRegNo
		// 
		this.alrilixLForeignStateVATRegNo.Location = new System.Drawing.Point(484, 22);
		this.alrilixLForeignStateVATRegNo.Name = "alrilixLForeignStateVATRegNo";
		this.alrilixLForeignStateVATRegNo.Size = new System.Drawing.Size(53, 21);
		this.alrilixLForeignStateVATRegNo.TabIndex = 5;
		this.alrilixLForeignStateVATRegNo.Text = "Cod. IVA ";
		// 
		// alrilixTEForeignStateVATRegNo
		// 
		this.alrilixTEForeignStateVATRegNo.Location = new System.Drawing.Point(543, 19);
		this.alrilixTEForeignStateVATRegNo.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEForeignStateVATRegNo.MasterDataMember = "ForeignStateVATRegNo";
		this.alrilixTEForeignStateVATRegNo.Name = "alrilixTEForeignStateVATRegNo";
		this.alrilixTEForeignStateVATRegNo.Size = new System.Drawing.Size(242, 21);
		this.alrilixTEForeignStateVATRegNo.TabIndex = 2;
		this.alrilixTEForeignStateVATRegNo.Text = "alrilixTextEdit1";
		this.alrilixTEForeignStateVATRegNo.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEForeignStateVATRegNo.ZeroFilled = false;
		// 
		// alrilixLForeignStateCode
		// 
		this.alrilixLForeignStateCode.Location = new System.Drawing.Point(10, 22);
		this.alrilixLForeignStateCode.Name = "alrilixLForeignStateCode";
		this.alrilixLForeignStateCode.Size = new System.Drawing.Size(68, 21);
		this.alrilixLForeignStateCode.TabIndex = 3;
		this.alrilixLForeignStateCode.Text = "Codice stato";
		// 
		// alrilixTEForeignStateCode
		// 
		this.alrilixTEForeignStateCode.Location = new System.Drawing.Point(101, 19);
		this.alrilixTEForeignStateCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEForeignStateCode.MasterDataMember = "ForeignStateCode";
		this.alrilixTEForeignStateCode.Name = "alrilixTEForeignStateCode";
		this.alrilixTEForeignStateCode.Size = new System.Drawing.Size(41, 21);
		this.alrilixTEForeignStateCode.TabIndex = 0;
		this.alrilixTEForeignStateCode.Text = "alrilixTextEdit1";
		this.alrilixTEForeignStateCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEForeignStateCode.ZeroFilled = false;
		// 
		// alrilixLForeignStateResidence
		// 
		this.alrilixLForeignStateResidence.Location = new System.Drawing.Point(159, 22);
		this.alrilixLForeignStateResidence.Name = "alrilixLForeignStateResidence";
		this.alrilixLForeignStateResidence.Size = new System.Drawing.Size(83, 21);
		this.alrilixLForeignStateResidence.TabIndex = 1;
		this.alrilixLForeignStateResidence.Text = "Stato estero";
		// 
		// alrilixTEForeignStateResidence
		// 
		this.alrilixTEForeignStateResidence.Location = new System.Drawing.Point(248, 19);
		this.alrilixTEForeignStateResidence.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEForeignStateResidence.MasterDataMember = "ForeignStateResidence";
		this.alrilixTEForeignStateResidence.Name = "alrilixTEForeignStateResidence";
		this.alrilixTEForeignStateResidence.Size = new System.Drawing.Size(228, 21);
		this.alrilixTEForeignStateResidence.TabIndex = 1;
		this.alrilixTEForeignStateResidence.Text = "alrilixTextEdit1";
		this.alrilixTEForeignStateResidence.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEForeignStateResidence.ZeroFilled = false;
		// 
		// gbOthers
		// 
		this.gbOthers.Controls.Add(this.alrilixLJuridicalNature);
		this.gbOthers.Controls.Add(this.alrilixTEJuridicalNature);
		this.gbOthers.Controls.Add(this.alrilixLCompanyName);
		this.gbOthers.Controls.Add(this.alrilixTECompanyName);
		this.gbOthers.Location = new System.Drawing.Point(3, 142);
		this.gbOthers.Name = "gbOthers";
		this.gbOthers.Size = new System.Drawing.Size(793, 45);
		this.gbOthers.TabIndex = 87;
		this.gbOthers.TabStop = false;
		this.gbOthers.Text = "Soggetti diversi dalle persone fisiche";
		// 
		// alrilixLJuridicalNature
		// 
		this.alrilixLJuridicalNature.Location = new System.Drawing.Point(538, 20);
		this.alrilixLJuridicalNature.Name = "alrilixLJuridicalNature";
		this.alrilixLJuridicalNature.Size = new System.Drawing.Size(85, 20);
		this.alrilixLJuridicalNature.TabIndex = 76;
		this.alrilixLJuridicalNature.Text = "Natura giuridica";
		// 
		// alrilixTEJuridicalNature
		// 
		this.alrilixTEJuridicalNature.Location = new System.Drawing.Point(629, 18);
		this.alrilixTEJuridicalNature.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEJuridicalNature.MasterDataMember = "JuridicalNature";
		this.alrilixTEJuridicalNature.Name = "alrilixTEJuridicalNature";
		this.alrilixTEJuridicalNature.Size = new System.Drawing.Size(41, 21);
		this.alrilixTEJuridicalNature.TabIndex = 1;
		this.alrilixTEJuridicalNature.Text = "alrilixTextEdit1";
		this.alrilixTEJuridicalNature.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEJuridicalNature.ZeroFilled = false;
		// 
		// alrilixLCompanyName
		// 
		this.alrilixLCompanyName.AssociatedControl = this.alrilixTECompanyName;
		this.alrilixLCompanyName.Location = new System.Drawing.Point(6, 19);
		this.alrilixLCompanyName.Name = "alrilixLCompanyName";
		this.alrilixLCompanyName.Size = new System.Drawing.Size(83, 21);
		this.alrilixLCompanyName.TabIndex = 73;
		this.alrilixLCompanyName.Text = "Denominazione";
		// 
		// alrilixTECompanyName
		// 
		appearance7.BackColor = System.Drawing.SystemColors.Window;
		appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTECompanyName.Appearance = appearance7;
		this.alrilixTECompanyName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTECompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyName", true));
		this.alrilixTECompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTECompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTECompanyName.Location = new System.Drawing.Point(95, 18);
		this.alrilixTECompanyName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTECompanyName.MasterDataMember = "CompanyName";
		this.alrilixTECompanyName.Name = "alrilixTECompanyName";
		this.alrilixTECompanyName.Size = new System.Drawing.Size(381, 21);
		this.alrilixTECompanyName.TabIndex = 0;
		this.alrilixTECompanyName.Text = "alrilixTECompanyName";
		this.alrilixTECompanyName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTECompanyName.ZeroFilled = false;
		this.alrilixTECompanyName.Validated += new System.EventHandler(this.alrilixTECompanyName_Validated);
		// 
		// gbPhysicPerson
		// 
		this.gbPhysicPerson.Controls.Add(this.alrilixLBirthProvince);
		this.gbPhysicPerson.Controls.Add(this.alrilixTEBirthProvince);
		this.gbPhysicPerson.Controls.Add(this.alrilixLBirthDate);
		this.gbPhysicPerson.Controls.Add(this.alrilixDTBirthDate);
		this.gbPhysicPerson.Controls.Add(this.alrilixLBirthCity);
		this.gbPhysicPerson.Controls.Add(this.alrilixTEBirthCity);
		this.gbPhysicPerson.Controls.Add(this.alrilixCBGender);
		this.gbPhysicPerson.Controls.Add(this.alrilixLGender);
		this.gbPhysicPerson.Controls.Add(this.alrilixLFamilyName);
		this.gbPhysicPerson.Controls.Add(this.alrilixTEFamilyName);
		this.gbPhysicPerson.Controls.Add(this.alrilixLFirstName);
		this.gbPhysicPerson.Controls.Add(this.alrilixTEFirstName);
		this.gbPhysicPerson.Location = new System.Drawing.Point(3, 74);
		this.gbPhysicPerson.Name = "gbPhysicPerson";
		this.gbPhysicPerson.Size = new System.Drawing.Size(793, 67);
		this.gbPhysicPerson.TabIndex = 86;
		this.gbPhysicPerson.TabStop = false;
		this.gbPhysicPerson.Text = "Persona fisica";
		// 
		// alrilixLBirthProvince
		// 
		this.alrilixLBirthProvince.Location = new System.Drawing.Point(611, 43);
		this.alrilixLBirthProvince.Name = "alrilixLBirthProvince";
		this.alrilixLBirthProvince.Size = new System.Drawing.Size(59, 21);
		this.alrilixLBirthProvince.TabIndex = 5;
		this.alrilixLBirthProvince.Text = "Provincia";
		// 
		// alrilixTEBirthProvince
		// 
		appearance8.BackColor = System.Drawing.SystemColors.Window;
		appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEBirthProvince.Appearance = appearance8;
		this.alrilixTEBirthProvince.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthProvince", true));
		this.alrilixTEBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEBirthProvince.Location = new System.Drawing.Point(685, 40);
		this.alrilixTEBirthProvince.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEBirthProvince.MasterDataMember = "BirthProvince";
		this.alrilixTEBirthProvince.Name = "alrilixTEBirthProvince";
		this.alrilixTEBirthProvince.Size = new System.Drawing.Size(49, 21);
		this.alrilixTEBirthProvince.TabIndex = 116;
		this.alrilixTEBirthProvince.Text = "alrilixTEBirthProvince";
		this.alrilixTEBirthProvince.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEBirthProvince.ZeroFilled = false;
		// 
		// alrilixLBirthDate
		// 
		this.alrilixLBirthDate.Location = new System.Drawing.Point(6, 43);
		this.alrilixLBirthDate.Name = "alrilixLBirthDate";
		this.alrilixLBirthDate.Size = new System.Drawing.Size(79, 21);
		this.alrilixLBirthDate.TabIndex = 112;
		this.alrilixLBirthDate.Text = "Data di nascita";
		// 
		// alrilixDTBirthDate
		// 
		appearance9.BackColor = System.Drawing.SystemColors.Window;
		appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTBirthDate.Appearance = appearance9;
		this.alrilixDTBirthDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthDate", true));
		this.alrilixDTBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTBirthDate.Location = new System.Drawing.Point(95, 40);
		this.alrilixDTBirthDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTBirthDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTBirthDate.MasterDataMember = "BirthDate";
		this.alrilixDTBirthDate.Name = "alrilixDTBirthDate";
		this.alrilixDTBirthDate.NullText = null;
		this.alrilixDTBirthDate.Size = new System.Drawing.Size(92, 21);
		this.alrilixDTBirthDate.TabIndex = 3;
		// 
		// alrilixLBirthCity
		// 
		this.alrilixLBirthCity.Location = new System.Drawing.Point(239, 43);
		this.alrilixLBirthCity.Name = "alrilixLBirthCity";
		this.alrilixLBirthCity.Size = new System.Drawing.Size(98, 21);
		this.alrilixLBirthCity.TabIndex = 111;
		this.alrilixLBirthCity.Text = "Comune di nascita";
		// 
		// alrilixTEBirthCity
		// 
		appearance10.BackColor = System.Drawing.SystemColors.Window;
		appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEBirthCity.Appearance = appearance10;
		this.alrilixTEBirthCity.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCity", true));
		this.alrilixTEBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEBirthCity.Location = new System.Drawing.Point(343, 40);
		this.alrilixTEBirthCity.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEBirthCity.MasterDataMember = "BirthCity";
		this.alrilixTEBirthCity.Name = "alrilixTEBirthCity";
		this.alrilixTEBirthCity.Size = new System.Drawing.Size(232, 21);
		this.alrilixTEBirthCity.TabIndex = 4;
		this.alrilixTEBirthCity.Text = "alrilixTEBirthCity";
		this.alrilixTEBirthCity.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEBirthCity.ZeroFilled = false;
		// 
		// alrilixCBGender
		// 
		appearance11.BackColor = System.Drawing.SystemColors.Window;
		appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBGender.Appearance = appearance11;
		this.alrilixCBGender.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixCBGender.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
		this.alrilixCBGender.DisplayMember = "Description";
		this.alrilixCBGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixCBGender.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBGender.Location = new System.Drawing.Point(685, 13);
		this.alrilixCBGender.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBGender.MasterDataMember = "BirthSex";
		this.alrilixCBGender.Name = "alrilixCBGender";
		this.alrilixCBGender.Size = new System.Drawing.Size(100, 21);
		this.alrilixCBGender.TabIndex = 2;
		this.alrilixCBGender.ValueMember = "Value";
		// 
		// alrilixLGender
		// 
		this.alrilixLGender.AssociatedControl = this.alrilixCBGender;
		this.alrilixLGender.Location = new System.Drawing.Point(625, 15);
		this.alrilixLGender.Name = "alrilixLGender";
		this.alrilixLGender.Size = new System.Drawing.Size(45, 21);
		this.alrilixLGender.TabIndex = 98;
		this.alrilixLGender.Text = "Sesso";
		// 
		// alrilixLFamilyName
		// 
		this.alrilixLFamilyName.AssociatedControl = this.alrilixTEFamilyName;
		this.alrilixLFamilyName.Location = new System.Drawing.Point(8, 15);
		this.alrilixLFamilyName.Name = "alrilixLFamilyName";
		this.alrilixLFamilyName.Size = new System.Drawing.Size(70, 21);
		this.alrilixLFamilyName.TabIndex = 97;
		this.alrilixLFamilyName.Text = "Cognome";
		// 
		// alrilixTEFamilyName
		// 
		appearance12.BackColor = System.Drawing.SystemColors.Window;
		appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFamilyName.Appearance = appearance12;
		this.alrilixTEFamilyName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FamilyName", true));
		this.alrilixTEFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFamilyName.Location = new System.Drawing.Point(95, 13);
		this.alrilixTEFamilyName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEFamilyName.MasterDataMember = "FamilyName";
		this.alrilixTEFamilyName.Name = "alrilixTEFamilyName";
		this.alrilixTEFamilyName.Size = new System.Drawing.Size(228, 21);
		this.alrilixTEFamilyName.TabIndex = 0;
		this.alrilixTEFamilyName.Text = "alrilixTEFamilyName";
		this.alrilixTEFamilyName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEFamilyName.ZeroFilled = false;
		this.alrilixTEFamilyName.Validated += new System.EventHandler(this.alrilixTEFamilyName_Validated);
		// 
		// alrilixLFirstName
		// 
		this.alrilixLFirstName.AssociatedControl = this.alrilixTEFirstName;
		this.alrilixLFirstName.Location = new System.Drawing.Point(344, 15);
		this.alrilixLFirstName.Name = "alrilixLFirstName";
		this.alrilixLFirstName.Size = new System.Drawing.Size(43, 21);
		this.alrilixLFirstName.TabIndex = 96;
		this.alrilixLFirstName.Text = "Nome";
		// 
		// alrilixTEFirstName
		// 
		appearance13.BackColor = System.Drawing.SystemColors.Window;
		appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFirstName.Appearance = appearance13;
		this.alrilixTEFirstName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FirstName", true));
		this.alrilixTEFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFirstName.Location = new System.Drawing.Point(393, 13);
		this.alrilixTEFirstName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEFirstName.MasterDataMember = "FirstName";
		this.alrilixTEFirstName.Name = "alrilixTEFirstName";
		this.alrilixTEFirstName.Size = new System.Drawing.Size(182, 21);
		this.alrilixTEFirstName.TabIndex = 1;
		this.alrilixTEFirstName.Text = "alrilixTEFirstName";
		this.alrilixTEFirstName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEFirstName.ZeroFilled = false;
		// 
		// gbContribData
		// 
		this.gbContribData.Controls.Add(this.alrilixTEAtecoName);
		this.gbContribData.Controls.Add(this.alrilixLAtecoCode);
		this.gbContribData.Controls.Add(this.alrilixTEAtecoCode);
		this.gbContribData.Controls.Add(this.alrilixLFaxNumber);
		this.gbContribData.Controls.Add(this.alrilixLPhoneNumber);
		this.gbContribData.Controls.Add(this.alrilixLFiscalCode);
		this.gbContribData.Controls.Add(this.alrilixTEFaxNumber);
		this.gbContribData.Controls.Add(this.alrilixTEFiscalCode);
		this.gbContribData.Controls.Add(this.alrilixTEPhoneNumber);
		this.gbContribData.Controls.Add(this.alrilixLEMail);
		this.gbContribData.Controls.Add(this.alrilixTEEMail);
		this.gbContribData.Controls.Add(this.alrilixLVATRegNo);
		this.gbContribData.Controls.Add(this.alrilixTEVATRegNo);
		this.gbContribData.Location = new System.Drawing.Point(2, 2);
		this.gbContribData.Name = "gbContribData";
		this.gbContribData.Size = new System.Drawing.Size(792, 71);
		this.gbContribData.TabIndex = 85;
		this.gbContribData.TabStop = false;
		this.gbContribData.Text = "Dati del contribuente";
		// 
		// alrilixTEAtecoName
		// 
		this.alrilixTEAtecoName.Enabled = false;
		this.alrilixTEAtecoName.Location = new System.Drawing.Point(529, 44);
		this.alrilixTEAtecoName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEAtecoName.MasterDataMember = "Ateco2007Code_Ateco2007Description";
		this.alrilixTEAtecoName.Name = "alrilixTEAtecoName";
		this.alrilixTEAtecoName.Size = new System.Drawing.Size(257, 21);
		this.alrilixTEAtecoName.TabIndex = 98;
		this.alrilixTEAtecoName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEAtecoName.ZeroFilled = false;
		// 
		// alrilixLAtecoCode
		// 
		this.alrilixLAtecoCode.AssociatedControl = this.alrilixTEAtecoCode;
		this.alrilixLAtecoCode.Location = new System.Drawing.Point(365, 47);
		this.alrilixLAtecoCode.Name = "alrilixLAtecoCode";
		this.alrilixLAtecoCode.Size = new System.Drawing.Size(81, 20);
		this.alrilixLAtecoCode.TabIndex = 97;
		this.alrilixLAtecoCode.Text = "Codice attività";
		// 
		// alrilixTEAtecoCode
		// 
		appearance14.BackColor = System.Drawing.SystemColors.Window;
		appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEAtecoCode.Appearance = appearance14;
		this.alrilixTEAtecoCode.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEAtecoCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AtecoCode", true));
		this.alrilixTEAtecoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEAtecoCode.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEAtecoCode.Location = new System.Drawing.Point(452, 44);
		this.alrilixTEAtecoCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEAtecoCode.MasterDataMember = "AtecoCode";
		this.alrilixTEAtecoCode.Name = "alrilixTEAtecoCode";
		this.alrilixTEAtecoCode.Size = new System.Drawing.Size(71, 21);
		this.alrilixTEAtecoCode.TabIndex = 96;
		this.alrilixTEAtecoCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEAtecoCode.ZeroFilled = false;
		// 
		// alrilixLFaxNumber
		// 
		this.alrilixLFaxNumber.Location = new System.Drawing.Point(635, 19);
		this.alrilixLFaxNumber.Name = "alrilixLFaxNumber";
		this.alrilixLFaxNumber.Size = new System.Drawing.Size(27, 23);
		this.alrilixLFaxNumber.TabIndex = 88;
		this.alrilixLFaxNumber.Text = "Fax";
		// 
		// alrilixLPhoneNumber
		// 
		this.alrilixLPhoneNumber.Location = new System.Drawing.Point(472, 21);
		this.alrilixLPhoneNumber.Name = "alrilixLPhoneNumber";
		this.alrilixLPhoneNumber.Size = new System.Drawing.Size(51, 23);
		this.alrilixLPhoneNumber.TabIndex = 87;
		this.alrilixLPhoneNumber.Text = "Telefono";
		// 
		// alrilixLFiscalCode
		// 
		this.alrilixLFiscalCode.AssociatedControl = this.alrilixTEFiscalCode;
		this.alrilixLFiscalCode.Location = new System.Drawing.Point(211, 21);
		this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
		this.alrilixLFiscalCode.Size = new System.Drawing.Size(75, 21);
		this.alrilixLFiscalCode.TabIndex = 83;
		this.alrilixLFiscalCode.Text = "Codice fiscale";
		// 
		// alrilixTEFiscalCode
		// 
		appearance15.BackColor = System.Drawing.SystemColors.Window;
		appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFiscalCode.Appearance = appearance15;
		this.alrilixTEFiscalCode.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
		this.alrilixTEFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEFiscalCode.Location = new System.Drawing.Point(301, 18);
		this.alrilixTEFiscalCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEFiscalCode.MasterDataMember = "FiscalCode";
		this.alrilixTEFiscalCode.Name = "alrilixTEFiscalCode";
		this.alrilixTEFiscalCode.Size = new System.Drawing.Size(155, 21);
		this.alrilixTEFiscalCode.TabIndex = 1;
		this.alrilixTEFiscalCode.Text = "alrilixTEFiscalCode";
		this.alrilixTEFiscalCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEFiscalCode.ZeroFilled = false;
		// 
		// alrilixTEFaxNumber
		// 
		this.alrilixTEFaxNumber.Location = new System.Drawing.Point(686, 18);
		this.alrilixTEFaxNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEFaxNumber.MasterDataMember = "FaxNumber";
		this.alrilixTEFaxNumber.Name = "alrilixTEFaxNumber";
		this.alrilixTEFaxNumber.Size = new System.Drawing.Size(100, 21);
		this.alrilixTEFaxNumber.TabIndex = 3;
		this.alrilixTEFaxNumber.Text = "alrilixTextEdit2";
		this.alrilixTEFaxNumber.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEFaxNumber.ZeroFilled = false;
		// 
		// alrilixTEPhoneNumber
		// 
		this.alrilixTEPhoneNumber.Location = new System.Drawing.Point(529, 18);
		this.alrilixTEPhoneNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEPhoneNumber.MasterDataMember = "PhoneNumber";
		this.alrilixTEPhoneNumber.Name = "alrilixTEPhoneNumber";
		this.alrilixTEPhoneNumber.Size = new System.Drawing.Size(100, 21);
		this.alrilixTEPhoneNumber.TabIndex = 2;
		this.alrilixTEPhoneNumber.Text = "alrilixTextEdit1";
		this.alrilixTEPhoneNumber.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEPhoneNumber.ZeroFilled = false;
		// 
		// alrilixLEMail
		// 
		this.alrilixLEMail.Location = new System.Drawing.Point(9, 47);
		this.alrilixLEMail.Name = "alrilixLEMail";
		this.alrilixLEMail.Size = new System.Drawing.Size(63, 23);
		this.alrilixLEMail.TabIndex = 84;
		this.alrilixLEMail.Tag = "";
		this.alrilixLEMail.Text = "Indir. EMail";
		// 
		// alrilixTEEMail
		// 
		this.alrilixTEEMail.Location = new System.Drawing.Point(96, 44);
		this.alrilixTEEMail.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEEMail.MasterDataMember = "EMail";
		this.alrilixTEEMail.Name = "alrilixTEEMail";
		this.alrilixTEEMail.Size = new System.Drawing.Size(258, 21);
		this.alrilixTEEMail.TabIndex = 4;
		this.alrilixTEEMail.Text = "alrilixTextEdit1";
		this.alrilixTEEMail.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEEMail.ZeroFilled = false;
		// 
		// alrilixLVATRegNo
		// 
		this.alrilixLVATRegNo.AssociatedControl = this.alrilixTEVATRegNo;
		this.alrilixLVATRegNo.Location = new System.Drawing.Point(9, 21);
		this.alrilixLVATRegNo.Name = "alrilixLVATRegNo";
		this.alrilixLVATRegNo.Size = new System.Drawing.Size(81, 20);
		this.alrilixLVATRegNo.TabIndex = 82;
		this.alrilixLVATRegNo.Text = "Partita IVA";
		// 
		// alrilixTEVATRegNo
		// 
		appearance16.BackColor = System.Drawing.SystemColors.Window;
		appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEVATRegNo.Appearance = appearance16;
		this.alrilixTEVATRegNo.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegNo", true));
		this.alrilixTEVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEVATRegNo.Location = new System.Drawing.Point(96, 18);
		this.alrilixTEVATRegNo.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEVATRegNo.MasterDataMember = "VATRegNo";
		this.alrilixTEVATRegNo.Name = "alrilixTEVATRegNo";
		this.alrilixTEVATRegNo.Size = new System.Drawing.Size(96, 21);
		this.alrilixTEVATRegNo.TabIndex = 0;
		this.alrilixTEVATRegNo.Text = "alrilixTEVATRegNo";
		this.alrilixTEVATRegNo.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEVATRegNo.ZeroFilled = false;
		// 
		// tabPage3
		// 
		this.tabPage3.Controls.Add(this.gpDiffContrib);
		this.tabPage3.Location = new System.Drawing.Point(4, 22);
		this.tabPage3.Name = "tabPage3";
		this.tabPage3.Size = new System.Drawing.Size(278, 237);
		this.tabPage3.TabIndex = 2;
		this.tabPage3.Text = "Dich. diverso contribuente";
		this.tabPage3.UseVisualStyleBackColor = true;
		// 
		// gpDiffContrib
		// 
		this.gpDiffContrib.Controls.Add(this.alrilixLProcEndDate);
		this.gpDiffContrib.Controls.Add(this.alrilixDTProcEndDate);
		this.gpDiffContrib.Controls.Add(this.alrilixLProcStartDate);
		this.gpDiffContrib.Controls.Add(this.alrilixDTProcStartDate);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberCompanyName);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberCompanyName);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberPhoneNumber);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberPhoneNumber);
		this.gpDiffContrib.Controls.Add(this.alrilixLResidenceAddress);
		this.gpDiffContrib.Controls.Add(this.alrilixTEResidenceAddress);
		this.gpDiffContrib.Controls.Add(this.alrilixLResidenceZIPCode);
		this.gpDiffContrib.Controls.Add(this.alrilixTEResidenceZIPCode);
		this.gpDiffContrib.Controls.Add(this.alrilixLResidenceProvince);
		this.gpDiffContrib.Controls.Add(this.alrilixTEResidenceProvince);
		this.gpDiffContrib.Controls.Add(this.alrilixLResidenceCity);
		this.gpDiffContrib.Controls.Add(this.alrilixTEResidenceCity);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberBirthProvince);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberBirthProvince);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberBirthDate);
		this.gpDiffContrib.Controls.Add(this.alrilixDTSubscriberBirthDate);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberBirthCity);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberBirthCity);
		this.gpDiffContrib.Controls.Add(this.alrilixCBSubscriberBirthSex);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberBirthSex);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberFamilyName);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberFamilyName);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberFirstName);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberFirstName);
		this.gpDiffContrib.Controls.Add(this.alrilixLRegistrantFiscalCode);
		this.gpDiffContrib.Controls.Add(this.alrilixTERegistrantFiscalCode);
		this.gpDiffContrib.Controls.Add(this.alrilixTEPositionName);
		this.gpDiffContrib.Controls.Add(this.alrilixLPositionCode);
		this.gpDiffContrib.Controls.Add(this.alrilixTEPositionCode);
		this.gpDiffContrib.Controls.Add(this.alrilixLSubscriberFiscalCode);
		this.gpDiffContrib.Controls.Add(this.alrilixTESubscriberFiscalCode);
		this.gpDiffContrib.Location = new System.Drawing.Point(3, 3);
		this.gpDiffContrib.Name = "gpDiffContrib";
		this.gpDiffContrib.Size = new System.Drawing.Size(795, 231);
		this.gpDiffContrib.TabIndex = 0;
		this.gpDiffContrib.TabStop = false;
		this.gpDiffContrib.Text = "Dichiarante diverso dal contribuente";
		// 
		// alrilixLProcEndDate
		// 
		this.alrilixLProcEndDate.Location = new System.Drawing.Point(345, 183);
		this.alrilixLProcEndDate.Name = "alrilixLProcEndDate";
		this.alrilixLProcEndDate.Size = new System.Drawing.Size(104, 21);
		this.alrilixLProcEndDate.TabIndex = 138;
		this.alrilixLProcEndDate.Text = "Data fine procedura";
		// 
		// alrilixDTProcEndDate
		// 
		appearance17.BackColor = System.Drawing.SystemColors.Window;
		appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTProcEndDate.Appearance = appearance17;
		this.alrilixDTProcEndDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTProcEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProcEndDate", true));
		this.alrilixDTProcEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTProcEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTProcEndDate.Location = new System.Drawing.Point(489, 182);
		this.alrilixDTProcEndDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTProcEndDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTProcEndDate.MasterDataMember = "ProcEndDate";
		this.alrilixDTProcEndDate.Name = "alrilixDTProcEndDate";
		this.alrilixDTProcEndDate.NullText = null;
		this.alrilixDTProcEndDate.Size = new System.Drawing.Size(142, 21);
		this.alrilixDTProcEndDate.TabIndex = 137;
		// 
		// alrilixLProcStartDate
		// 
		this.alrilixLProcStartDate.Location = new System.Drawing.Point(10, 183);
		this.alrilixLProcStartDate.Name = "alrilixLProcStartDate";
		this.alrilixLProcStartDate.Size = new System.Drawing.Size(123, 21);
		this.alrilixLProcStartDate.TabIndex = 136;
		this.alrilixLProcStartDate.Text = "Data inizio procedura";
		// 
		// alrilixDTProcStartDate
		// 
		appearance18.BackColor = System.Drawing.SystemColors.Window;
		appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTProcStartDate.Appearance = appearance18;
		this.alrilixDTProcStartDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTProcStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProcStartDate", true));
		this.alrilixDTProcStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTProcStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTProcStartDate.Location = new System.Drawing.Point(165, 182);
		this.alrilixDTProcStartDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTProcStartDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTProcStartDate.MasterDataMember = "ProcStartDate";
		this.alrilixDTProcStartDate.Name = "alrilixDTProcStartDate";
		this.alrilixDTProcStartDate.NullText = null;
		this.alrilixDTProcStartDate.Size = new System.Drawing.Size(142, 21);
		this.alrilixDTProcStartDate.TabIndex = 135;
		// 
		// alrilixLSubscriberCompanyName
		// 
		this.alrilixLSubscriberCompanyName.AssociatedControl = this.alrilixTESubscriberCompanyName;
		this.alrilixLSubscriberCompanyName.Location = new System.Drawing.Point(10, 159);
		this.alrilixLSubscriberCompanyName.Name = "alrilixLSubscriberCompanyName";
		this.alrilixLSubscriberCompanyName.Size = new System.Drawing.Size(247, 18);
		this.alrilixLSubscriberCompanyName.TabIndex = 134;
		this.alrilixLSubscriberCompanyName.Text = "Denominazione dichiarante persona non fisica";
		// 
		// alrilixTESubscriberCompanyName
		// 
		appearance19.BackColor = System.Drawing.SystemColors.Window;
		appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberCompanyName.Appearance = appearance19;
		this.alrilixTESubscriberCompanyName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTESubscriberCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberCompanyName", true));
		this.alrilixTESubscriberCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTESubscriberCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberCompanyName.Location = new System.Drawing.Point(263, 156);
		this.alrilixTESubscriberCompanyName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberCompanyName.MasterDataMember = "SubscriberCompanyName";
		this.alrilixTESubscriberCompanyName.Name = "alrilixTESubscriberCompanyName";
		this.alrilixTESubscriberCompanyName.Size = new System.Drawing.Size(526, 21);
		this.alrilixTESubscriberCompanyName.TabIndex = 133;
		this.alrilixTESubscriberCompanyName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberCompanyName.ZeroFilled = false;
		// 
		// alrilixLSubscriberPhoneNumber
		// 
		this.alrilixLSubscriberPhoneNumber.Location = new System.Drawing.Point(588, 133);
		this.alrilixLSubscriberPhoneNumber.Name = "alrilixLSubscriberPhoneNumber";
		this.alrilixLSubscriberPhoneNumber.Size = new System.Drawing.Size(63, 23);
		this.alrilixLSubscriberPhoneNumber.TabIndex = 132;
		this.alrilixLSubscriberPhoneNumber.Text = "Telefono";
		// 
		// alrilixTESubscriberPhoneNumber
		// 
		this.alrilixTESubscriberPhoneNumber.Location = new System.Drawing.Point(653, 129);
		this.alrilixTESubscriberPhoneNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberPhoneNumber.MasterDataMember = "SubscriberPhoneNumber";
		this.alrilixTESubscriberPhoneNumber.Name = "alrilixTESubscriberPhoneNumber";
		this.alrilixTESubscriberPhoneNumber.Size = new System.Drawing.Size(136, 21);
		this.alrilixTESubscriberPhoneNumber.TabIndex = 14;
		this.alrilixTESubscriberPhoneNumber.Text = "alrilixTextEdit2";
		this.alrilixTESubscriberPhoneNumber.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberPhoneNumber.ZeroFilled = false;
		// 
		// alrilixLResidenceAddress
		// 
		this.alrilixLResidenceAddress.Location = new System.Drawing.Point(10, 133);
		this.alrilixLResidenceAddress.Name = "alrilixLResidenceAddress";
		this.alrilixLResidenceAddress.Size = new System.Drawing.Size(152, 21);
		this.alrilixLResidenceAddress.TabIndex = 130;
		this.alrilixLResidenceAddress.Text = "Frazione, via e numero civico";
		// 
		// alrilixTEResidenceAddress
		// 
		this.alrilixTEResidenceAddress.Location = new System.Drawing.Point(165, 129);
		this.alrilixTEResidenceAddress.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEResidenceAddress.MasterDataMember = "ResidenceAddress";
		this.alrilixTEResidenceAddress.Name = "alrilixTEResidenceAddress";
		this.alrilixTEResidenceAddress.Size = new System.Drawing.Size(399, 21);
		this.alrilixTEResidenceAddress.TabIndex = 13;
		this.alrilixTEResidenceAddress.Text = "alrilixTextEdit2";
		this.alrilixTEResidenceAddress.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEResidenceAddress.ZeroFilled = false;
		// 
		// alrilixLResidenceZIPCode
		// 
		this.alrilixLResidenceZIPCode.Location = new System.Drawing.Point(588, 103);
		this.alrilixLResidenceZIPCode.Name = "alrilixLResidenceZIPCode";
		this.alrilixLResidenceZIPCode.Size = new System.Drawing.Size(43, 21);
		this.alrilixLResidenceZIPCode.TabIndex = 128;
		this.alrilixLResidenceZIPCode.Text = "CAP";
		// 
		// alrilixTEResidenceZIPCode
		// 
		this.alrilixTEResidenceZIPCode.Location = new System.Drawing.Point(653, 100);
		this.alrilixTEResidenceZIPCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEResidenceZIPCode.MasterDataMember = "ResidenceZIPCode";
		this.alrilixTEResidenceZIPCode.Name = "alrilixTEResidenceZIPCode";
		this.alrilixTEResidenceZIPCode.Size = new System.Drawing.Size(49, 21);
		this.alrilixTEResidenceZIPCode.TabIndex = 12;
		this.alrilixTEResidenceZIPCode.Text = "alrilixTextEdit4";
		this.alrilixTEResidenceZIPCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEResidenceZIPCode.ZeroFilled = false;
		// 
		// alrilixLResidenceProvince
		// 
		this.alrilixLResidenceProvince.Location = new System.Drawing.Point(447, 103);
		this.alrilixLResidenceProvince.Name = "alrilixLResidenceProvince";
		this.alrilixLResidenceProvince.Size = new System.Drawing.Size(59, 21);
		this.alrilixLResidenceProvince.TabIndex = 10;
		this.alrilixLResidenceProvince.Text = "Provincia";
		// 
		// alrilixTEResidenceProvince
		// 
		appearance20.BackColor = System.Drawing.SystemColors.Window;
		appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEResidenceProvince.Appearance = appearance20;
		this.alrilixTEResidenceProvince.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEResidenceProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ResidenceProvince", true));
		this.alrilixTEResidenceProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEResidenceProvince.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEResidenceProvince.Location = new System.Drawing.Point(515, 100);
		this.alrilixTEResidenceProvince.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEResidenceProvince.MasterDataMember = "ResidenceProvince";
		this.alrilixTEResidenceProvince.Name = "alrilixTEResidenceProvince";
		this.alrilixTEResidenceProvince.Size = new System.Drawing.Size(49, 21);
		this.alrilixTEResidenceProvince.TabIndex = 11;
		this.alrilixTEResidenceProvince.Text = "alrilixTextEdit2";
		this.alrilixTEResidenceProvince.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEResidenceProvince.ZeroFilled = false;
		// 
		// alrilixLResidenceCity
		// 
		this.alrilixLResidenceCity.Location = new System.Drawing.Point(10, 103);
		this.alrilixLResidenceCity.Name = "alrilixLResidenceCity";
		this.alrilixLResidenceCity.Size = new System.Drawing.Size(247, 21);
		this.alrilixLResidenceCity.TabIndex = 123;
		this.alrilixLResidenceCity.Text = "Comune (o stato estero) di residenza anagrafica";
		// 
		// alrilixTEResidenceCity
		// 
		appearance21.BackColor = System.Drawing.SystemColors.Window;
		appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEResidenceCity.Appearance = appearance21;
		this.alrilixTEResidenceCity.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTEResidenceCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ResidenceCity", true));
		this.alrilixTEResidenceCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTEResidenceCity.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTEResidenceCity.Location = new System.Drawing.Point(263, 102);
		this.alrilixTEResidenceCity.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEResidenceCity.MasterDataMember = "ResidenceCity";
		this.alrilixTEResidenceCity.Name = "alrilixTEResidenceCity";
		this.alrilixTEResidenceCity.Size = new System.Drawing.Size(178, 21);
		this.alrilixTEResidenceCity.TabIndex = 10;
		this.alrilixTEResidenceCity.Text = "alrilixTextEdit3";
		this.alrilixTEResidenceCity.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEResidenceCity.ZeroFilled = false;
		// 
		// alrilixLSubscriberBirthProvince
		// 
		this.alrilixLSubscriberBirthProvince.Location = new System.Drawing.Point(653, 73);
		this.alrilixLSubscriberBirthProvince.Name = "alrilixLSubscriberBirthProvince";
		this.alrilixLSubscriberBirthProvince.Size = new System.Drawing.Size(59, 21);
		this.alrilixLSubscriberBirthProvince.TabIndex = 8;
		this.alrilixLSubscriberBirthProvince.Text = "Provincia";
		// 
		// alrilixTESubscriberBirthProvince
		// 
		appearance22.BackColor = System.Drawing.SystemColors.Window;
		appearance22.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberBirthProvince.Appearance = appearance22;
		this.alrilixTESubscriberBirthProvince.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTESubscriberBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthProvince", true));
		this.alrilixTESubscriberBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTESubscriberBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberBirthProvince.Location = new System.Drawing.Point(740, 72);
		this.alrilixTESubscriberBirthProvince.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberBirthProvince.MasterDataMember = "SubscriberBirthProvince";
		this.alrilixTESubscriberBirthProvince.Name = "alrilixTESubscriberBirthProvince";
		this.alrilixTESubscriberBirthProvince.Size = new System.Drawing.Size(49, 21);
		this.alrilixTESubscriberBirthProvince.TabIndex = 9;
		this.alrilixTESubscriberBirthProvince.Text = "alrilixTextEdit2";
		this.alrilixTESubscriberBirthProvince.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberBirthProvince.ZeroFilled = false;
		// 
		// alrilixLSubscriberBirthDate
		// 
		this.alrilixLSubscriberBirthDate.Location = new System.Drawing.Point(10, 75);
		this.alrilixLSubscriberBirthDate.Name = "alrilixLSubscriberBirthDate";
		this.alrilixLSubscriberBirthDate.Size = new System.Drawing.Size(79, 21);
		this.alrilixLSubscriberBirthDate.TabIndex = 118;
		this.alrilixLSubscriberBirthDate.Text = "Data di nascita";
		// 
		// alrilixDTSubscriberBirthDate
		// 
		appearance23.BackColor = System.Drawing.SystemColors.Window;
		appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTSubscriberBirthDate.Appearance = appearance23;
		this.alrilixDTSubscriberBirthDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTSubscriberBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthDate", true));
		this.alrilixDTSubscriberBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTSubscriberBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTSubscriberBirthDate.Location = new System.Drawing.Point(99, 72);
		this.alrilixDTSubscriberBirthDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTSubscriberBirthDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTSubscriberBirthDate.MasterDataMember = "SubscriberBirthDate";
		this.alrilixDTSubscriberBirthDate.Name = "alrilixDTSubscriberBirthDate";
		this.alrilixDTSubscriberBirthDate.NullText = null;
		this.alrilixDTSubscriberBirthDate.Size = new System.Drawing.Size(142, 21);
		this.alrilixDTSubscriberBirthDate.TabIndex = 7;
		// 
		// alrilixLSubscriberBirthCity
		// 
		this.alrilixLSubscriberBirthCity.Location = new System.Drawing.Point(257, 75);
		this.alrilixLSubscriberBirthCity.Name = "alrilixLSubscriberBirthCity";
		this.alrilixLSubscriberBirthCity.Size = new System.Drawing.Size(184, 21);
		this.alrilixLSubscriberBirthCity.TabIndex = 117;
		this.alrilixLSubscriberBirthCity.Text = "Comune (o stato estero) di nascita";
		// 
		// alrilixTESubscriberBirthCity
		// 
		appearance24.BackColor = System.Drawing.SystemColors.Window;
		appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberBirthCity.Appearance = appearance24;
		this.alrilixTESubscriberBirthCity.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTESubscriberBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthCity", true));
		this.alrilixTESubscriberBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTESubscriberBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberBirthCity.Location = new System.Drawing.Point(447, 72);
		this.alrilixTESubscriberBirthCity.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberBirthCity.MasterDataMember = "SubscriberBirthCity";
		this.alrilixTESubscriberBirthCity.Name = "alrilixTESubscriberBirthCity";
		this.alrilixTESubscriberBirthCity.Size = new System.Drawing.Size(178, 21);
		this.alrilixTESubscriberBirthCity.TabIndex = 8;
		this.alrilixTESubscriberBirthCity.Text = "alrilixTextEdit3";
		this.alrilixTESubscriberBirthCity.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberBirthCity.ZeroFilled = false;
		// 
		// alrilixCBSubscriberBirthSex
		// 
		appearance25.BackColor = System.Drawing.SystemColors.Window;
		appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBSubscriberBirthSex.Appearance = appearance25;
		this.alrilixCBSubscriberBirthSex.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixCBSubscriberBirthSex.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthSex", true));
		this.alrilixCBSubscriberBirthSex.DisplayMember = "Description";
		this.alrilixCBSubscriberBirthSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixCBSubscriberBirthSex.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBSubscriberBirthSex.Location = new System.Drawing.Point(653, 46);
		this.alrilixCBSubscriberBirthSex.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBSubscriberBirthSex.MasterDataMember = "SubscriberBirthSex";
		this.alrilixCBSubscriberBirthSex.Name = "alrilixCBSubscriberBirthSex";
		this.alrilixCBSubscriberBirthSex.Size = new System.Drawing.Size(136, 21);
		this.alrilixCBSubscriberBirthSex.TabIndex = 6;
		this.alrilixCBSubscriberBirthSex.ValueMember = "Value";
		// 
		// alrilixLSubscriberBirthSex
		// 
		this.alrilixLSubscriberBirthSex.Location = new System.Drawing.Point(602, 48);
		this.alrilixLSubscriberBirthSex.Name = "alrilixLSubscriberBirthSex";
		this.alrilixLSubscriberBirthSex.Size = new System.Drawing.Size(45, 21);
		this.alrilixLSubscriberBirthSex.TabIndex = 104;
		this.alrilixLSubscriberBirthSex.Text = "Sesso";
		// 
		// alrilixLSubscriberFamilyName
		// 
		this.alrilixLSubscriberFamilyName.Location = new System.Drawing.Point(10, 48);
		this.alrilixLSubscriberFamilyName.Name = "alrilixLSubscriberFamilyName";
		this.alrilixLSubscriberFamilyName.Size = new System.Drawing.Size(53, 21);
		this.alrilixLSubscriberFamilyName.TabIndex = 103;
		this.alrilixLSubscriberFamilyName.Text = "Cognome";
		// 
		// alrilixTESubscriberFamilyName
		// 
		appearance26.BackColor = System.Drawing.SystemColors.Window;
		appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberFamilyName.Appearance = appearance26;
		this.alrilixTESubscriberFamilyName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTESubscriberFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberFamilyName", true));
		this.alrilixTESubscriberFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTESubscriberFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberFamilyName.Location = new System.Drawing.Point(69, 46);
		this.alrilixTESubscriberFamilyName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberFamilyName.MasterDataMember = "SubscriberFamilyName";
		this.alrilixTESubscriberFamilyName.Name = "alrilixTESubscriberFamilyName";
		this.alrilixTESubscriberFamilyName.Size = new System.Drawing.Size(228, 21);
		this.alrilixTESubscriberFamilyName.TabIndex = 4;
		this.alrilixTESubscriberFamilyName.Text = "alrilixTextEdit2";
		this.alrilixTESubscriberFamilyName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberFamilyName.ZeroFilled = false;
		// 
		// alrilixLSubscriberFirstName
		// 
		this.alrilixLSubscriberFirstName.Location = new System.Drawing.Point(303, 48);
		this.alrilixLSubscriberFirstName.Name = "alrilixLSubscriberFirstName";
		this.alrilixLSubscriberFirstName.Size = new System.Drawing.Size(40, 21);
		this.alrilixLSubscriberFirstName.TabIndex = 102;
		this.alrilixLSubscriberFirstName.Text = "Nome";
		// 
		// alrilixTESubscriberFirstName
		// 
		appearance27.BackColor = System.Drawing.SystemColors.Window;
		appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberFirstName.Appearance = appearance27;
		this.alrilixTESubscriberFirstName.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixTESubscriberFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberFirstName", true));
		this.alrilixTESubscriberFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixTESubscriberFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixTESubscriberFirstName.Location = new System.Drawing.Point(345, 46);
		this.alrilixTESubscriberFirstName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberFirstName.MasterDataMember = "SubscriberFirstName";
		this.alrilixTESubscriberFirstName.Name = "alrilixTESubscriberFirstName";
		this.alrilixTESubscriberFirstName.Size = new System.Drawing.Size(178, 21);
		this.alrilixTESubscriberFirstName.TabIndex = 5;
		this.alrilixTESubscriberFirstName.Text = "alrilixTextEdit3";
		this.alrilixTESubscriberFirstName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberFirstName.ZeroFilled = false;
		// 
		// alrilixLRegistrantFiscalCode
		// 
		this.alrilixLRegistrantFiscalCode.Location = new System.Drawing.Point(525, 22);
		this.alrilixLRegistrantFiscalCode.Name = "alrilixLRegistrantFiscalCode";
		this.alrilixLRegistrantFiscalCode.Size = new System.Drawing.Size(122, 20);
		this.alrilixLRegistrantFiscalCode.TabIndex = 6;
		this.alrilixLRegistrantFiscalCode.Text = "Cod. fiscale dichiarante";
		// 
		// alrilixTERegistrantFiscalCode
		// 
		this.alrilixTERegistrantFiscalCode.Location = new System.Drawing.Point(653, 19);
		this.alrilixTERegistrantFiscalCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTERegistrantFiscalCode.MasterDataMember = "RegistrantFiscalCode";
		this.alrilixTERegistrantFiscalCode.Name = "alrilixTERegistrantFiscalCode";
		this.alrilixTERegistrantFiscalCode.Size = new System.Drawing.Size(136, 21);
		this.alrilixTERegistrantFiscalCode.TabIndex = 3;
		this.alrilixTERegistrantFiscalCode.Text = "alrilixTextEdit2";
		this.alrilixTERegistrantFiscalCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTERegistrantFiscalCode.ZeroFilled = false;
		// 
		// alrilixTEPositionName
		// 
		this.alrilixTEPositionName.Location = new System.Drawing.Point(367, 19);
		this.alrilixTEPositionName.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEPositionName.MasterDataMember = "Position_PositionName";
		this.alrilixTEPositionName.Name = "alrilixTEPositionName";
		this.alrilixTEPositionName.Size = new System.Drawing.Size(156, 21);
		this.alrilixTEPositionName.TabIndex = 2;
		this.alrilixTEPositionName.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEPositionName.ZeroFilled = false;
		// 
		// alrilixLPositionCode
		// 
		this.alrilixLPositionCode.Location = new System.Drawing.Point(303, 22);
		this.alrilixLPositionCode.Name = "alrilixLPositionCode";
		this.alrilixLPositionCode.Size = new System.Drawing.Size(40, 15);
		this.alrilixLPositionCode.TabIndex = 3;
		this.alrilixLPositionCode.Text = "Carica";
		// 
		// alrilixTEPositionCode
		// 
		this.alrilixTEPositionCode.Location = new System.Drawing.Point(345, 19);
		this.alrilixTEPositionCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEPositionCode.MasterDataMember = "PositionCode";
		this.alrilixTEPositionCode.Name = "alrilixTEPositionCode";
		this.alrilixTEPositionCode.Size = new System.Drawing.Size(20, 21);
		this.alrilixTEPositionCode.TabIndex = 1;
		this.alrilixTEPositionCode.Text = "alrilixTextEdit1";
		this.alrilixTEPositionCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEPositionCode.ZeroFilled = false;
		// 
		// alrilixLSubscriberFiscalCode
		// 
		this.alrilixLSubscriberFiscalCode.Location = new System.Drawing.Point(10, 22);
		this.alrilixLSubscriberFiscalCode.Name = "alrilixLSubscriberFiscalCode";
		this.alrilixLSubscriberFiscalCode.Size = new System.Drawing.Size(149, 20);
		this.alrilixLSubscriberFiscalCode.TabIndex = 1;
		this.alrilixLSubscriberFiscalCode.Text = "Cod. fiscale del sottoscrittore";
		// 
		// alrilixTESubscriberFiscalCode
		// 
		this.alrilixTESubscriberFiscalCode.Location = new System.Drawing.Point(165, 19);
		this.alrilixTESubscriberFiscalCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTESubscriberFiscalCode.MasterDataMember = "SubscriberFiscalCode";
		this.alrilixTESubscriberFiscalCode.Name = "alrilixTESubscriberFiscalCode";
		this.alrilixTESubscriberFiscalCode.Size = new System.Drawing.Size(132, 21);
		this.alrilixTESubscriberFiscalCode.TabIndex = 0;
		this.alrilixTESubscriberFiscalCode.Text = "alrilixTextEdit1";
		this.alrilixTESubscriberFiscalCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTESubscriberFiscalCode.ZeroFilled = false;
		// 
		// tabPage5
		// 
		this.tabPage5.Controls.Add(this.gbTelematic);
		this.tabPage5.Location = new System.Drawing.Point(4, 22);
		this.tabPage5.Name = "tabPage5";
		this.tabPage5.Size = new System.Drawing.Size(278, 237);
		this.tabPage5.TabIndex = 4;
		this.tabPage5.Text = "Impegno presentazione";
		this.tabPage5.UseVisualStyleBackColor = true;
		// 
		// gbTelematic
		// 
		this.gbTelematic.Controls.Add(this.alrilixNumericEditCAFNumber);
		this.gbTelematic.Controls.Add(this.alrilixLCommitmentType);
		this.gbTelematic.Controls.Add(this.alrilixCBCommitmentType);
		this.gbTelematic.Controls.Add(this.alrilixLCommitmentDate);
		this.gbTelematic.Controls.Add(this.alrilixDTCommitmentDate);
		this.gbTelematic.Controls.Add(this.alrilixLCAFNumber);
		this.gbTelematic.Controls.Add(this.alrilixLIntermediaryFiscalCode);
		this.gbTelematic.Controls.Add(this.alrilixTEIntermediaryFiscalCode);
		this.gbTelematic.Location = new System.Drawing.Point(5, 3);
		this.gbTelematic.Name = "gbTelematic";
		this.gbTelematic.Size = new System.Drawing.Size(789, 231);
		this.gbTelematic.TabIndex = 0;
		this.gbTelematic.TabStop = false;
		this.gbTelematic.Text = "Impegno alla presentazione telematica";
		// 
		// alrilixNumericEditCAFNumber
		// 
		this.alrilixNumericEditCAFNumber.CustomPromptChar = false;
		this.alrilixNumericEditCAFNumber.DecimalSettingDependent = false;
		this.alrilixNumericEditCAFNumber.InsertMode = true;
		this.alrilixNumericEditCAFNumber.Location = new System.Drawing.Point(673, 19);
		this.alrilixNumericEditCAFNumber.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixNumericEditCAFNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
		this.alrilixNumericEditCAFNumber.MasterBindingSource = this.businessBindingSource;
		this.alrilixNumericEditCAFNumber.MasterDataMember = "CAFNumber";
		this.alrilixNumericEditCAFNumber.Name = "alrilixNumericEditCAFNumber";
		this.alrilixNumericEditCAFNumber.Nullable = true;
		this.alrilixNumericEditCAFNumber.NullText = null;
		this.alrilixNumericEditCAFNumber.PromptChar = ' ';
		this.alrilixNumericEditCAFNumber.ShowDigitGroupingSymbol = true;
		this.alrilixNumericEditCAFNumber.Size = new System.Drawing.Size(100, 21);
		this.alrilixNumericEditCAFNumber.TabIndex = 1;
		// 
		// alrilixLCommitmentType
		// 
		this.alrilixLCommitmentType.Location = new System.Drawing.Point(6, 50);
		this.alrilixLCommitmentType.Name = "alrilixLCommitmentType";
		this.alrilixLCommitmentType.Size = new System.Drawing.Size(201, 20);
		this.alrilixLCommitmentType.TabIndex = 111;
		this.alrilixLCommitmentType.Text = "Impegno a presentazione telematica";
		// 
		// alrilixCBCommitmentType
		// 
		appearance28.BackColor = System.Drawing.SystemColors.Window;
		appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBCommitmentType.Appearance = appearance28;
		this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixCBCommitmentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentType", true));
		this.alrilixCBCommitmentType.DisplayMember = "Description";
		this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixCBCommitmentType.Location = new System.Drawing.Point(213, 45);
		this.alrilixCBCommitmentType.MasterBindingSource = this.businessBindingSource;
		this.alrilixCBCommitmentType.MasterDataMember = "CommitmentType";
		this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
		this.alrilixCBCommitmentType.Size = new System.Drawing.Size(295, 21);
		this.alrilixCBCommitmentType.TabIndex = 2;
		this.alrilixCBCommitmentType.ValueMember = "Value";
		// 
		// alrilixLCommitmentDate
		// 
		this.alrilixLCommitmentDate.Location = new System.Drawing.Point(6, 76);
		this.alrilixLCommitmentDate.Name = "alrilixLCommitmentDate";
		this.alrilixLCommitmentDate.Size = new System.Drawing.Size(130, 20);
		this.alrilixLCommitmentDate.TabIndex = 109;
		this.alrilixLCommitmentDate.Text = "Data dell\'impegno";
		// 
		// alrilixDTCommitmentDate
		// 
		appearance29.BackColor = System.Drawing.SystemColors.Window;
		appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTCommitmentDate.Appearance = appearance29;
		this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
		this.alrilixDTCommitmentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentDate", true));
		this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
		this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(213, 71);
		this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.alrilixDTCommitmentDate.MasterBindingSource = this.businessBindingSource;
		this.alrilixDTCommitmentDate.MasterDataMember = "CommitmentDate";
		this.alrilixDTCommitmentDate.Name = "alrilixDTCommitmentDate";
		this.alrilixDTCommitmentDate.NullText = null;
		this.alrilixDTCommitmentDate.Size = new System.Drawing.Size(100, 21);
		this.alrilixDTCommitmentDate.TabIndex = 3;
		// 
		// alrilixLCAFNumber
		// 
		this.alrilixLCAFNumber.Location = new System.Drawing.Point(466, 19);
		this.alrilixLCAFNumber.Name = "alrilixLCAFNumber";
		this.alrilixLCAFNumber.Size = new System.Drawing.Size(168, 23);
		this.alrilixLCAFNumber.TabIndex = 3;
		this.alrilixLCAFNumber.Text = "N° iscrizione all\'albo dei CAF";
		// 
		// alrilixLIntermediaryFiscalCode
		// 
		this.alrilixLIntermediaryFiscalCode.AssociatedControl = this.alrilixTEIntermediaryFiscalCode;
		this.alrilixLIntermediaryFiscalCode.Location = new System.Drawing.Point(6, 21);
		this.alrilixLIntermediaryFiscalCode.Name = "alrilixLIntermediaryFiscalCode";
		this.alrilixLIntermediaryFiscalCode.Size = new System.Drawing.Size(139, 23);
		this.alrilixLIntermediaryFiscalCode.TabIndex = 1;
		this.alrilixLIntermediaryFiscalCode.Text = "Cod. fiscale intermediario";
		// 
		// alrilixTEIntermediaryFiscalCode
		// 
		this.alrilixTEIntermediaryFiscalCode.Location = new System.Drawing.Point(213, 19);
		this.alrilixTEIntermediaryFiscalCode.MasterBindingSource = this.businessBindingSource;
		this.alrilixTEIntermediaryFiscalCode.MasterDataMember = "IntermediaryFiscalCode";
		this.alrilixTEIntermediaryFiscalCode.Name = "alrilixTEIntermediaryFiscalCode";
		this.alrilixTEIntermediaryFiscalCode.Size = new System.Drawing.Size(171, 21);
		this.alrilixTEIntermediaryFiscalCode.TabIndex = 0;
		this.alrilixTEIntermediaryFiscalCode.Text = "alrilixTextEdit2";
		this.alrilixTEIntermediaryFiscalCode.TrimType = ((BelriVel.Framework.BusinessDescriptors.TrimTypes) (0));
		this.alrilixTEIntermediaryFiscalCode.ZeroFilled = false;
		// 
		// gbRows
		// 
		this.gbRows.Controls.Add(this.tCData);
		this.gbRows.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gbRows.Location = new System.Drawing.Point(0, 355);
		this.gbRows.Name = "gbRows";
		this.gbRows.Size = new System.Drawing.Size(822, 194);
		this.gbRows.TabIndex = 99;
		this.gbRows.TabStop = false;
		// 
		// tCData
		// 
		this.tCData.Controls.Add(this.ultraTabSharedControlsPage1);
		this.tCData.Controls.Add(this.ultraTabPageControl1);
		this.tCData.Controls.Add(this.ultraTabPageControl2);
		this.tCData.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tCData.Location = new System.Drawing.Point(3, 16);
		this.tCData.Name = "tCData";
		this.tCData.SharedControlsPage = this.ultraTabSharedControlsPage1;
		this.tCData.Size = new System.Drawing.Size(816, 175);
		this.tCData.Style = ((Infragistics.Win.UltraWinTabControl.UltraTabControlStyle) (8));
		this.tCData.TabIndex = 86;
		this.tCData.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1});
		ultraTab2.Key = "tpPolivalente";
		ultraTab2.TabPage = this.ultraTabPageControl2;
		ultraTab2.Text = "Polivalente";
		ultraTab1.Key = "tpBlackList";
		ultraTab1.TabPage = this.ultraTabPageControl1;
		ultraTab1.Text = "BlackList";
		// 
		// ultraTabSharedControlsPage1
		// 
		this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
		this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
		this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(816, 175);
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.tabControl1);
		this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox1.Location = new System.Drawing.Point(0, 73);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(822, 282);
		this.groupBox1.TabIndex = 100;
		this.groupBox1.TabStop = false;
		// 
		// BLCountryCommunicationForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(822, 620);
		this.Name = "BLCountryCommunicationForm";
		this.Text = "Comunicazione paesi Black list";
		this.DocumentChangedEvent += new System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase>(this.BLCountryCommunicationForm_DocumentChangedEvent);
		((System.ComponentModel.ISupportInitialize) (this.businessBindingSource)).EndInit();
		this.BaseForm_Fill_Panel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.documentStatusBar)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.baseToolbarsManager)).EndInit();
		this.ultraTabPageControl2.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.alrilixUGPolivalente)).EndInit();
		this.ultraTabPageControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.alrilixUGDetail)).EndInit();
		this.gbHeader.ResumeLayout(false);
		this.gbHeader.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEPreserveFile)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTPrintDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTGenerationDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTMadeDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBCreationType)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTECompanyCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIEVATYear)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIESupplyNumber)).EndInit();
		this.tabControl1.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.gbThreshold.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEOverThreshold)).EndInit();
		this.gbRifPeriod.ResumeLayout(false);
		this.gbRifPeriod.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEPeriodicityVariation)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBReferenceQuarter)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBReferenceMonth)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixIEReferenceYear)).EndInit();
		this.gbComType.ResumeLayout(false);
		this.gbComType.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEProtocolDocNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEProtocolNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBSendingType)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCEIntegratingCommunication)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCECorrectiveCommunication)).EndInit();
		this.tabPage2.ResumeLayout(false);
		this.gpNotRes.ResumeLayout(false);
		this.gpNotRes.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateVATRegNo)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEForeignStateResidence)).EndInit();
		this.gbOthers.ResumeLayout(false);
		this.gbOthers.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEJuridicalNature)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTECompanyName)).EndInit();
		this.gbPhysicPerson.ResumeLayout(false);
		this.gbPhysicPerson.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEBirthProvince)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTBirthDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEBirthCity)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBGender)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFamilyName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFirstName)).EndInit();
		this.gbContribData.ResumeLayout(false);
		this.gbContribData.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEAtecoName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEAtecoCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFiscalCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEFaxNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPhoneNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEEMail)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEVATRegNo)).EndInit();
		this.tabPage3.ResumeLayout(false);
		this.gpDiffContrib.ResumeLayout(false);
		this.gpDiffContrib.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTProcEndDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTProcStartDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberCompanyName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberPhoneNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceAddress)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceZIPCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceProvince)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEResidenceCity)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberBirthProvince)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTSubscriberBirthDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberBirthCity)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBSubscriberBirthSex)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFamilyName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFirstName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTERegistrantFiscalCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPositionName)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEPositionCode)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTESubscriberFiscalCode)).EndInit();
		this.tabPage5.ResumeLayout(false);
		this.gbTelematic.ResumeLayout(false);
		this.gbTelematic.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.alrilixNumericEditCAFNumber)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixCBCommitmentType)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixDTCommitmentDate)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.alrilixTEIntermediaryFiscalCode)).EndInit();
		this.gbRows.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.tCData)).EndInit();
		this.tCData.ResumeLayout(false);
		this.groupBox1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
	#endregion
}
}
