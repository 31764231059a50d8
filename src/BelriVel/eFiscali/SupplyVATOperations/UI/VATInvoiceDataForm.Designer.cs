using BelriVel.Framework.Business;
using BelriVel.Framework.GridControls;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class VATInvoiceDataForm
    {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataIssued", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepCompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepCountryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepVATFiscalCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficePostalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabPostalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATFiscalCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeStreetNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabStreetNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilePosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_PhysicalPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATInvoiceDataIssuedRowss");
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataIssuedRowss", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyVatRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeductibleRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDeductible");
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataIssuedRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeductibleRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDeductible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyVatRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeabilityTax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCodeCode_VATName");
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataReceived", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentRegistrationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepCompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepCountryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalRepVATFiscalCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficePostalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OfficeStreetNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabCountry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabPostalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PermEstabStreetNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Surname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATFiscalCodeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilePosition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_PhysicalPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATInvoiceDataReceivedRowss");
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataReceivedRowss", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyVatRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDeductible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeductibleRate");
            Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataReceivedRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDeductible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeductibleRate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyVatRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeabilityTax");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand band6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATInvoiceDataFileSending", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59File = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60File = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63File = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileSendingDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileValidated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileContent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HubId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HubLink");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileGenerationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileGenerationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileState");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tab_0 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.alrilixUltraGridInvoiceDataIssued = new AlrilixUltraGrid();
            this.alrilixUltraGridInvoiceDataIssuedRows = new AlrilixUltraGrid();
            this.tab_1 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.alrilixUltraGridInvoiceDataReceived = new AlrilixUltraGrid();
            this.alrilixUltraGridInvoiceDataReceivedRows = new AlrilixUltraGrid();
            this.tabControlMaster = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbRegistrant = new System.Windows.Forms.GroupBox();
            this.alrilixLPositionCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPositionCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTEPostionName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLRegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTERegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gbTaxPayer = new System.Windows.Forms.GroupBox();
            this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficeCountry = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficeProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficeCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPostalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficePostalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLStreetNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficeStreetNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEOfficeAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLSurname = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTESurname = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTECompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLVATFiscalCodeId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEVATFiscalCodeId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbFiscalRep = new System.Windows.Forms.GroupBox();
            this.alrilixLFiscalRepSurname = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalRepSurname = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalRepName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalRepName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalRepCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalRepCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalRepVATFiscalCodeId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalRepVATFiscalCodeId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gbPermEstab = new System.Windows.Forms.GroupBox();
            this.alrilixLPermEstabCountry = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabCountry = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPermEstabProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPermEstabCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPermEstabPostalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabPostalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPermEstabStreetNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabStreetNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLPermEstabAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEPermEstabAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbCommitmentSubmission = new System.Windows.Forms.GroupBox();
            this.alrilixLCommitmentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDTCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEdit7 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.alrilixUltraGridInvoiceDataFileSendings = new AlrilixUltraGrid();
            this.gbComunicationData = new System.Windows.Forms.GroupBox();
            this.groupBoxFileGeneration = new System.Windows.Forms.GroupBox();
            this.btCancelAll = new System.Windows.Forms.Button();
            this.btSaveFileOnDisk = new System.Windows.Forms.Button();
            this.groupBoxAgyo = new System.Windows.Forms.GroupBox();
            this.btCancelAllToAgyo = new System.Windows.Forms.Button();
            this.btAgyoConsoleLink = new System.Windows.Forms.Button();
            this.btUploadToAgyo = new System.Windows.Forms.Button();
            this.vATInvoiceDataFileSendingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.alrilixCheckEditCrossBorderTransactions = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLState = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBState = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCECanceled = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.btSummary = new System.Windows.Forms.Button();
            this.alrilixCBPeriod = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixIEVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixLMadeDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDTMadeDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTECompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLSupplyNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixIESupplyNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.vATInvoiceDataIssuedsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.tabControlDetails.SuspendLayout();
            this.tab_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataIssuedRows)).BeginInit();
            this.tab_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataReceivedRows)).BeginInit();
            this.tabControlMaster.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbRegistrant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPostionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantFiscalCode)).BeginInit();
            this.gbTaxPayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficePostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeStreetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTESurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATFiscalCodeId)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.gbFiscalRep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepVATFiscalCodeId)).BeginInit();
            this.gbPermEstab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabStreetNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabAddress)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbCommitmentSubmission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit7)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataFileSendings)).BeginInit();
            this.gbComunicationData.SuspendLayout();
            this.groupBoxFileGeneration.SuspendLayout();
            this.groupBoxAgyo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vATInvoiceDataFileSendingsBindingSource)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECanceled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vATInvoiceDataIssuedsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATInvoiceDataBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.tabControlDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.tabControlMaster);
            this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(1107, 577);
            // 
            // documentStatusBarBase1
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 625);
            this.documentStatusBar.Size = new System.Drawing.Size(1107, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tab_0);
            this.tabControlDetails.Controls.Add(this.tab_1);
            this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetails.Location = new System.Drawing.Point(0, 256);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(1107, 321);
            this.tabControlDetails.TabIndex = 30;
            // 
            // tab_0
            // 
            this.tab_0.Controls.Add(this.splitContainer1);
            this.tab_0.Location = new System.Drawing.Point(4, 22);
            this.tab_0.Name = "tab_0";
            this.tab_0.Padding = new System.Windows.Forms.Padding(3);
            this.tab_0.Size = new System.Drawing.Size(1099, 295);
            this.tab_0.TabIndex = 0;
            this.tab_0.Text = "Fatture emesse";
            this.tab_0.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.alrilixUltraGridInvoiceDataIssued);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.alrilixUltraGridInvoiceDataIssuedRows);
            this.splitContainer1.Size = new System.Drawing.Size(1093, 289);
            this.splitContainer1.SplitterDistance = 171;
            this.splitContainer1.TabIndex = 0;
            // 
            // alrilixUltraGridInvoiceDataIssued
            // 
            this.alrilixUltraGridInvoiceDataIssued.AutoResize = true;
            this.alrilixUltraGridInvoiceDataIssued.DisableBehavior = false;
            this.alrilixUltraGridInvoiceDataIssued.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn43.Header.VisiblePosition = 5;
            ultraGridColumn65.Header.VisiblePosition = 6;
            ultraGridColumn67.Header.VisiblePosition = 7;
            ultraGridColumn75.Header.VisiblePosition = 8;
            ultraGridColumn80.Header.VisiblePosition = 9;
            ultraGridColumn98.Header.VisiblePosition = 10;
            ultraGridColumn103.Header.VisiblePosition = 11;
            ultraGridColumn121.Header.VisiblePosition = 12;
            ultraGridColumn127.Header.VisiblePosition = 13;
            ultraGridColumn128.Header.VisiblePosition = 14;
            ultraGridColumn134.Header.VisiblePosition = 15;
            ultraGridColumn136.Header.VisiblePosition = 16;
            ultraGridColumn138.Header.VisiblePosition = 17;
            ultraGridColumn146.Header.VisiblePosition = 18;
            ultraGridColumn172.Header.VisiblePosition = 19;
            ultraGridColumn185.Header.VisiblePosition = 20;
            ultraGridColumn193.Header.VisiblePosition = 21;
            ultraGridColumn198.Header.VisiblePosition = 22;
            ultraGridColumn202.Header.VisiblePosition = 23;
            ultraGridColumn206.Header.VisiblePosition = 24;
            ultraGridColumn209.Header.VisiblePosition = 25;
            ultraGridColumn216.Header.VisiblePosition = 26;
            ultraGridColumn223.Header.VisiblePosition = 27;
            ultraGridColumn226.Header.VisiblePosition = 28;
            ultraGridColumn232.Header.VisiblePosition = 29;
            ultraGridColumn238.Header.VisiblePosition = 30;
            ultraGridColumn244.Header.VisiblePosition = 31;
            ultraGridColumn250.Header.VisiblePosition = 32;
            ultraGridColumn258.Header.VisiblePosition = 33;
            ultraGridColumn270.Header.VisiblePosition = 34;
            ultraGridColumn283.Header.VisiblePosition = 35;
            ultraGridColumn286.Header.VisiblePosition = 36;
            ultraGridColumn288.Header.VisiblePosition = 37;
            ultraGridColumn294.Header.VisiblePosition = 38;
            ultraGridColumn303.Header.VisiblePosition = 39;
            ultraGridColumn304.Header.VisiblePosition = 40;
            ultraGridColumn358.Header.VisiblePosition = 41;
            band0.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn13,
            ultraGridColumn21,
            ultraGridColumn28,
            ultraGridColumn37,
            ultraGridColumn43,
            ultraGridColumn65,
            ultraGridColumn67,
            ultraGridColumn75,
            ultraGridColumn80,
            ultraGridColumn98,
            ultraGridColumn103,
            ultraGridColumn121,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn134,
            ultraGridColumn136,
            ultraGridColumn138,
            ultraGridColumn146,
            ultraGridColumn172,
            ultraGridColumn185,
            ultraGridColumn193,
            ultraGridColumn198,
            ultraGridColumn202,
            ultraGridColumn206,
            ultraGridColumn209,
            ultraGridColumn216,
            ultraGridColumn223,
            ultraGridColumn226,
            ultraGridColumn232,
            ultraGridColumn238,
            ultraGridColumn244,
            ultraGridColumn250,
            ultraGridColumn258,
            ultraGridColumn270,
            ultraGridColumn283,
            ultraGridColumn286,
            ultraGridColumn288,
            ultraGridColumn294,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn358});
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn68.Header.VisiblePosition = 10;
            ultraGridColumn78.Header.VisiblePosition = 11;
            ultraGridColumn87.Header.VisiblePosition = 12;
            band1.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn41,
            ultraGridColumn46,
            ultraGridColumn48,
            ultraGridColumn4,
            ultraGridColumn15,
            ultraGridColumn14,
            ultraGridColumn22,
            ultraGridColumn29,
            ultraGridColumn39,
            ultraGridColumn68,
            ultraGridColumn78,
            ultraGridColumn87});
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.BandsSerializer.Add(band0);
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.BandsSerializer.Add(band1);
            this.alrilixUltraGridInvoiceDataIssued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridInvoiceDataIssued.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUltraGridInvoiceDataIssued.Location = new System.Drawing.Point(0, 0);
            this.alrilixUltraGridInvoiceDataIssued.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridInvoiceDataIssued.MasterDataMember = "VATInvoiceDataIssueds";
            this.alrilixUltraGridInvoiceDataIssued.Name = "alrilixUltraGridInvoiceDataIssued";
            this.alrilixUltraGridInvoiceDataIssued.SaveLayout = true;
            this.alrilixUltraGridInvoiceDataIssued.Size = new System.Drawing.Size(1093, 171);
            this.alrilixUltraGridInvoiceDataIssued.TabIndex = 31;
            this.alrilixUltraGridInvoiceDataIssued.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUltraGridInvoiceDataIssued_InitializeLayout);
            // 
            // alrilixUltraGridInvoiceDataIssuedRows
            // 
            this.alrilixUltraGridInvoiceDataIssuedRows.AutoResize = true;
            this.alrilixUltraGridInvoiceDataIssuedRows.DisableBehavior = false;
            this.alrilixUltraGridInvoiceDataIssuedRows.DisableContextMenu = false;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 0;
            ultraGridColumn63.Header.VisiblePosition = 3;
            ultraGridColumn70.Header.VisiblePosition = 2;
            ultraGridColumn76.Header.VisiblePosition = 9;
            ultraGridColumn82.Header.VisiblePosition = 6;
            ultraGridColumn88.Header.VisiblePosition = 10;
            ultraGridColumn93.Header.VisiblePosition = 7;
            ultraGridColumn99.Header.VisiblePosition = 8;
            ultraGridColumn100.Header.VisiblePosition = 4;
            ultraGridColumn104.Header.VisiblePosition = 11;
            ultraGridColumn108.Header.VisiblePosition = 12;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn112.Header.VisiblePosition = 13;
            ultraGridColumn114.Header.VisiblePosition = 14;
            ultraGridColumn116.Header.VisiblePosition = 15;
            ultraGridColumn118.Header.VisiblePosition = 16;
            ultraGridColumn119.Header.VisiblePosition = 17;
            ultraGridColumn120.Header.VisiblePosition = 18;
            band2.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn56,
            ultraGridColumn63,
            ultraGridColumn70,
            ultraGridColumn76,
            ultraGridColumn82,
            ultraGridColumn88,
            ultraGridColumn93,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn104,
            ultraGridColumn108,
            ultraGridColumn110,
            ultraGridColumn112,
            ultraGridColumn114,
            ultraGridColumn116,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            this.alrilixUltraGridInvoiceDataIssuedRows.DisplayLayout.BandsSerializer.Add(band2);
            this.alrilixUltraGridInvoiceDataIssuedRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridInvoiceDataIssuedRows.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUltraGridInvoiceDataIssuedRows.Location = new System.Drawing.Point(0, 0);
            this.alrilixUltraGridInvoiceDataIssuedRows.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridInvoiceDataIssuedRows.MasterDataMember = "VATInvoiceDataIssueds.VATInvoiceDataIssuedRowss";
            this.alrilixUltraGridInvoiceDataIssuedRows.Name = "alrilixUltraGridInvoiceDataIssuedRows";
            this.alrilixUltraGridInvoiceDataIssuedRows.SaveLayout = true;
            this.alrilixUltraGridInvoiceDataIssuedRows.Size = new System.Drawing.Size(1093, 114);
            this.alrilixUltraGridInvoiceDataIssuedRows.TabIndex = 32;
            // 
            // tab_1
            // 
            this.tab_1.Controls.Add(this.splitContainer2);
            this.tab_1.Location = new System.Drawing.Point(4, 22);
            this.tab_1.Name = "tab_1";
            this.tab_1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_1.Size = new System.Drawing.Size(284, 0);
            this.tab_1.TabIndex = 1;
            this.tab_1.Text = "Fatture ricevute";
            this.tab_1.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.alrilixUltraGridInvoiceDataReceived);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.alrilixUltraGridInvoiceDataReceivedRows);
            this.splitContainer2.Size = new System.Drawing.Size(278, 0);
            this.splitContainer2.SplitterDistance = 133;
            this.splitContainer2.TabIndex = 1;
            // 
            // alrilixUltraGridInvoiceDataReceived
            // 
            this.alrilixUltraGridInvoiceDataReceived.AutoResize = true;
            this.alrilixUltraGridInvoiceDataReceived.DisableBehavior = false;
            this.alrilixUltraGridInvoiceDataReceived.DisableContextMenu = false;
            ultraGridColumn2.Header.VisiblePosition = 7;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 10;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 22;
            ultraGridColumn17.Header.VisiblePosition = 33;
            ultraGridColumn18.Header.VisiblePosition = 37;
            ultraGridColumn19.Header.VisiblePosition = 34;
            ultraGridColumn20.Header.VisiblePosition = 35;
            ultraGridColumn23.Header.VisiblePosition = 36;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn26.Header.VisiblePosition = 21;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn30.Header.VisiblePosition = 15;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn36.Header.VisiblePosition = 27;
            ultraGridColumn38.Header.VisiblePosition = 28;
            ultraGridColumn40.Header.VisiblePosition = 29;
            ultraGridColumn42.Header.VisiblePosition = 30;
            ultraGridColumn44.Header.VisiblePosition = 31;
            ultraGridColumn45.Header.VisiblePosition = 32;
            ultraGridColumn47.Header.VisiblePosition = 12;
            ultraGridColumn50.Header.VisiblePosition = 9;
            ultraGridColumn51.Header.VisiblePosition = 20;
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 2;
            ultraGridColumn54.Header.VisiblePosition = 26;
            ultraGridColumn55.Header.VisiblePosition = 24;
            ultraGridColumn57.Header.VisiblePosition = 25;
            ultraGridColumn58.Header.VisiblePosition = 38;
            ultraGridColumn59.Header.VisiblePosition = 39;
            ultraGridColumn60.Header.VisiblePosition = 40;
            ultraGridColumn61.Header.VisiblePosition = 41;
            ultraGridColumn62.Header.VisiblePosition = 42;
            band3.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn30,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn38,
            ultraGridColumn40,
            ultraGridColumn42,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn47,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62});
            ultraGridColumn72.Header.VisiblePosition = 0;
            ultraGridColumn73.Header.VisiblePosition = 1;
            ultraGridColumn77.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridColumn89.Header.VisiblePosition = 4;
            ultraGridColumn95.Header.VisiblePosition = 5;
            ultraGridColumn101.Header.VisiblePosition = 6;
            ultraGridColumn105.Header.VisiblePosition = 7;
            ultraGridColumn106.Header.VisiblePosition = 8;
            ultraGridColumn109.Header.VisiblePosition = 9;
            ultraGridColumn111.Header.VisiblePosition = 10;
            ultraGridColumn115.Header.VisiblePosition = 11;
            ultraGridColumn117.Header.VisiblePosition = 12;
            band4.Columns.AddRange(new object[] {
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn77,
            ultraGridColumn81,
            ultraGridColumn89,
            ultraGridColumn95,
            ultraGridColumn101,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn109,
            ultraGridColumn111,
            ultraGridColumn115,
            ultraGridColumn117});
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.BandsSerializer.Add(band3);
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.BandsSerializer.Add(band4);
            this.alrilixUltraGridInvoiceDataReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridInvoiceDataReceived.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUltraGridInvoiceDataReceived.Location = new System.Drawing.Point(0, 0);
            this.alrilixUltraGridInvoiceDataReceived.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridInvoiceDataReceived.MasterDataMember = "VATInvoiceDataReceiveds";
            this.alrilixUltraGridInvoiceDataReceived.Name = "alrilixUltraGridInvoiceDataReceived";
            this.alrilixUltraGridInvoiceDataReceived.SaveLayout = true;
            this.alrilixUltraGridInvoiceDataReceived.Size = new System.Drawing.Size(1093, 133);
            this.alrilixUltraGridInvoiceDataReceived.TabIndex = 34;
            this.alrilixUltraGridInvoiceDataReceived.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUltraGridInvoiceDataReceived_InitializeLayout);
            // 
            // alrilixUltraGridInvoiceDataReceivedRows
            // 
            this.alrilixUltraGridInvoiceDataReceivedRows.AutoResize = true;
            this.alrilixUltraGridInvoiceDataReceivedRows.DisableBehavior = false;
            this.alrilixUltraGridInvoiceDataReceivedRows.DisableContextMenu = false;
            ultraGridColumn124.Header.VisiblePosition = 3;
            ultraGridColumn125.Header.VisiblePosition = 2;
            ultraGridColumn129.Header.VisiblePosition = 9;
            ultraGridColumn133.Header.VisiblePosition = 6;
            ultraGridColumn139.Header.VisiblePosition = 7;
            ultraGridColumn143.Header.VisiblePosition = 8;
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn150.Header.VisiblePosition = 1;
            ultraGridColumn152.Header.VisiblePosition = 10;
            ultraGridColumn155.Header.VisiblePosition = 4;
            ultraGridColumn156.Header.VisiblePosition = 11;
            ultraGridColumn157.Header.VisiblePosition = 12;
            ultraGridColumn158.Header.VisiblePosition = 5;
            ultraGridColumn159.Header.VisiblePosition = 13;
            band5.Columns.AddRange(new object[] {
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn129,
            ultraGridColumn133,
            ultraGridColumn139,
            ultraGridColumn143,
            ultraGridColumn147,
            ultraGridColumn150,
            ultraGridColumn152,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159});
            this.alrilixUltraGridInvoiceDataReceivedRows.DisplayLayout.BandsSerializer.Add(band5);
            this.alrilixUltraGridInvoiceDataReceivedRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridInvoiceDataReceivedRows.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUltraGridInvoiceDataReceivedRows.Location = new System.Drawing.Point(0, 0);
            this.alrilixUltraGridInvoiceDataReceivedRows.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridInvoiceDataReceivedRows.MasterDataMember = "VATInvoiceDataReceiveds.VATInvoiceDataReceivedRowss";
            this.alrilixUltraGridInvoiceDataReceivedRows.Name = "alrilixUltraGridInvoiceDataReceivedRows";
            this.alrilixUltraGridInvoiceDataReceivedRows.SaveLayout = true;
            this.alrilixUltraGridInvoiceDataReceivedRows.Size = new System.Drawing.Size(1093, 152);
            this.alrilixUltraGridInvoiceDataReceivedRows.TabIndex = 35;
            // 
            // tabControlMaster
            // 
            this.tabControlMaster.Controls.Add(this.tabPage1);
            this.tabControlMaster.Controls.Add(this.tabPage4);
            this.tabControlMaster.Controls.Add(this.tabPage2);
            this.tabControlMaster.Controls.Add(this.tabPage3);
            this.tabControlMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlMaster.Location = new System.Drawing.Point(0, 73);
            this.tabControlMaster.Name = "tabControlMaster";
            this.tabControlMaster.SelectedIndex = 0;
            this.tabControlMaster.Size = new System.Drawing.Size(1107, 183);
            this.tabControlMaster.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbRegistrant);
            this.tabPage1.Controls.Add(this.gbTaxPayer);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1099, 157);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dati generali";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbRegistrant
            // 
            this.gbRegistrant.Controls.Add(this.alrilixLPositionCode);
            this.gbRegistrant.Controls.Add(this.alrilixTEPostionName);
            this.gbRegistrant.Controls.Add(this.alrilixTEPositionCode);
            this.gbRegistrant.Controls.Add(this.alrilixLRegistrantFiscalCode);
            this.gbRegistrant.Controls.Add(this.alrilixTERegistrantFiscalCode);
            this.gbRegistrant.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRegistrant.Location = new System.Drawing.Point(3, 102);
            this.gbRegistrant.Name = "gbRegistrant";
            this.gbRegistrant.Size = new System.Drawing.Size(1093, 49);
            this.gbRegistrant.TabIndex = 89;
            this.gbRegistrant.TabStop = false;
            this.gbRegistrant.Text = "Dichiarante (compilare se diverso dal contribuente)";
            // 
            // alrilixLPositionCode
            // 
            this.alrilixLPositionCode.AssociatedControl = this.alrilixTEPositionCode;
            this.alrilixLPositionCode.Location = new System.Drawing.Point(459, 22);
            this.alrilixLPositionCode.Name = "alrilixLPositionCode";
            this.alrilixLPositionCode.Size = new System.Drawing.Size(80, 23);
            this.alrilixLPositionCode.TabIndex = 88;
            this.alrilixLPositionCode.Text = "Codice carica";
            // 
            // alrilixTEPositionCode
            // 
            this.alrilixTEPositionCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PositionCode", true));
            this.alrilixTEPositionCode.Location = new System.Drawing.Point(545, 19);
            this.alrilixTEPositionCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPositionCode.MasterDataMember = "PositionCode";
            this.alrilixTEPositionCode.Name = "alrilixTEPositionCode";
            this.alrilixTEPositionCode.Size = new System.Drawing.Size(26, 21);
            this.alrilixTEPositionCode.TabIndex = 23;
            this.alrilixTEPositionCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPositionCode.ZeroFilled = false;
            // 
            // alrilixTEPostionName
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTEPostionName.Appearance = appearance4;
            this.alrilixTEPostionName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTEPostionName.Enabled = false;
            this.alrilixTEPostionName.Location = new System.Drawing.Point(576, 19);
            this.alrilixTEPostionName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPostionName.MasterDataMember = "Position_PositionName";
            this.alrilixTEPostionName.Name = "alrilixTEPostionName";
            this.alrilixTEPostionName.Size = new System.Drawing.Size(319, 21);
            this.alrilixTEPostionName.TabIndex = 87;
            this.alrilixTEPostionName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPostionName.ZeroFilled = false;
            // 
            // alrilixLRegistrantFiscalCode
            // 
            this.alrilixLRegistrantFiscalCode.AssociatedControl = this.alrilixTERegistrantFiscalCode;
            this.alrilixLRegistrantFiscalCode.Location = new System.Drawing.Point(9, 22);
            this.alrilixLRegistrantFiscalCode.Name = "alrilixLRegistrantFiscalCode";
            this.alrilixLRegistrantFiscalCode.Size = new System.Drawing.Size(76, 18);
            this.alrilixLRegistrantFiscalCode.TabIndex = 83;
            this.alrilixLRegistrantFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTERegistrantFiscalCode
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTERegistrantFiscalCode.Appearance = appearance2;
            this.alrilixTERegistrantFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTERegistrantFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTERegistrantFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTERegistrantFiscalCode.Location = new System.Drawing.Point(107, 19);
            this.alrilixTERegistrantFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTERegistrantFiscalCode.MasterDataMember = "SubscriberFiscalCode";
            this.alrilixTERegistrantFiscalCode.Name = "alrilixTERegistrantFiscalCode";
            this.alrilixTERegistrantFiscalCode.Size = new System.Drawing.Size(247, 21);
            this.alrilixTERegistrantFiscalCode.TabIndex = 22;
            this.alrilixTERegistrantFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTERegistrantFiscalCode.ZeroFilled = false;
            // 
            // gbTaxPayer
            // 
            this.gbTaxPayer.Controls.Add(this.alrilixLabel3);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficeCountry);
            this.gbTaxPayer.Controls.Add(this.alrilixLabel4);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficeProvince);
            this.gbTaxPayer.Controls.Add(this.alrilixLCity);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficeCity);
            this.gbTaxPayer.Controls.Add(this.alrilixLPostalCode);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficePostalCode);
            this.gbTaxPayer.Controls.Add(this.alrilixLStreetNumber);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficeStreetNumber);
            this.gbTaxPayer.Controls.Add(this.alrilixLAddress);
            this.gbTaxPayer.Controls.Add(this.alrilixTEOfficeAddress);
            this.gbTaxPayer.Controls.Add(this.alrilixLSurname);
            this.gbTaxPayer.Controls.Add(this.alrilixTESurname);
            this.gbTaxPayer.Controls.Add(this.alrilixLName);
            this.gbTaxPayer.Controls.Add(this.alrilixTEName);
            this.gbTaxPayer.Controls.Add(this.alrilixLCompanyName);
            this.gbTaxPayer.Controls.Add(this.alrilixTECompanyName);
            this.gbTaxPayer.Controls.Add(this.alrilixLFiscalCode);
            this.gbTaxPayer.Controls.Add(this.alrilixTEFiscalCode);
            this.gbTaxPayer.Controls.Add(this.alrilixLVATFiscalCodeId);
            this.gbTaxPayer.Controls.Add(this.alrilixTEVATFiscalCodeId);
            this.gbTaxPayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTaxPayer.Location = new System.Drawing.Point(3, 3);
            this.gbTaxPayer.Name = "gbTaxPayer";
            this.gbTaxPayer.Size = new System.Drawing.Size(1093, 99);
            this.gbTaxPayer.TabIndex = 88;
            this.gbTaxPayer.TabStop = false;
            this.gbTaxPayer.Text = "Contribuente";
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.AssociatedControl = this.alrilixTEOfficeCountry;
            this.alrilixLabel3.Location = new System.Drawing.Point(813, 68);
            this.alrilixLabel3.Name = "alrilixLabel3";
            this.alrilixLabel3.Size = new System.Drawing.Size(95, 18);
            this.alrilixLabel3.TabIndex = 101;
            this.alrilixLabel3.Text = "Cod. ISO nazione";
            // 
            // alrilixTEOfficeCountry
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeCountry.Appearance = appearance7;
            this.alrilixTEOfficeCountry.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficeCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficeCountry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeCountry.Location = new System.Drawing.Point(914, 68);
            this.alrilixTEOfficeCountry.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficeCountry.MasterDataMember = "OfficeCountry";
            this.alrilixTEOfficeCountry.Name = "alrilixTEOfficeCountry";
            this.alrilixTEOfficeCountry.Size = new System.Drawing.Size(38, 21);
            this.alrilixTEOfficeCountry.TabIndex = 21;
            this.alrilixTEOfficeCountry.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficeCountry.ZeroFilled = false;
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.AssociatedControl = this.alrilixTEOfficeProvince;
            this.alrilixLabel4.Location = new System.Drawing.Point(700, 68);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(60, 18);
            this.alrilixLabel4.TabIndex = 99;
            this.alrilixLabel4.Text = "Provincia";
            // 
            // alrilixTEOfficeProvince
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeProvince.Appearance = appearance6;
            this.alrilixTEOfficeProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficeProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficeProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeProvince.Location = new System.Drawing.Point(766, 68);
            this.alrilixTEOfficeProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficeProvince.MasterDataMember = "OfficeProvince";
            this.alrilixTEOfficeProvince.Name = "alrilixTEOfficeProvince";
            this.alrilixTEOfficeProvince.Size = new System.Drawing.Size(38, 21);
            this.alrilixTEOfficeProvince.TabIndex = 20;
            this.alrilixTEOfficeProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficeProvince.ZeroFilled = false;
            // 
            // alrilixLCity
            // 
            this.alrilixLCity.AssociatedControl = this.alrilixTEOfficeCity;
            this.alrilixLCity.Location = new System.Drawing.Point(477, 68);
            this.alrilixLCity.Name = "alrilixLCity";
            this.alrilixLCity.Size = new System.Drawing.Size(62, 18);
            this.alrilixLCity.TabIndex = 97;
            this.alrilixLCity.Text = "Comune";
            // 
            // alrilixTEOfficeCity
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeCity.Appearance = appearance3;
            this.alrilixTEOfficeCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficeCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficeCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeCity.Location = new System.Drawing.Point(544, 68);
            this.alrilixTEOfficeCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficeCity.MasterDataMember = "OfficeCity";
            this.alrilixTEOfficeCity.Name = "alrilixTEOfficeCity";
            this.alrilixTEOfficeCity.Size = new System.Drawing.Size(150, 21);
            this.alrilixTEOfficeCity.TabIndex = 19;
            this.alrilixTEOfficeCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficeCity.ZeroFilled = false;
            // 
            // alrilixLPostalCode
            // 
            this.alrilixLPostalCode.AssociatedControl = this.alrilixTEOfficePostalCode;
            this.alrilixLPostalCode.Location = new System.Drawing.Point(372, 68);
            this.alrilixLPostalCode.Name = "alrilixLPostalCode";
            this.alrilixLPostalCode.Size = new System.Drawing.Size(29, 18);
            this.alrilixLPostalCode.TabIndex = 95;
            this.alrilixLPostalCode.Text = "CAP";
            // 
            // alrilixTEOfficePostalCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficePostalCode.Appearance = appearance1;
            this.alrilixTEOfficePostalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficePostalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficePostalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficePostalCode.Location = new System.Drawing.Point(407, 68);
            this.alrilixTEOfficePostalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficePostalCode.MasterDataMember = "OfficePostalCode";
            this.alrilixTEOfficePostalCode.Name = "alrilixTEOfficePostalCode";
            this.alrilixTEOfficePostalCode.Size = new System.Drawing.Size(60, 21);
            this.alrilixTEOfficePostalCode.TabIndex = 18;
            this.alrilixTEOfficePostalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficePostalCode.ZeroFilled = false;
            // 
            // alrilixLStreetNumber
            // 
            this.alrilixLStreetNumber.AssociatedControl = this.alrilixTEOfficeStreetNumber;
            this.alrilixLStreetNumber.Location = new System.Drawing.Point(304, 68);
            this.alrilixLStreetNumber.Name = "alrilixLStreetNumber";
            this.alrilixLStreetNumber.Size = new System.Drawing.Size(16, 18);
            this.alrilixLStreetNumber.TabIndex = 93;
            this.alrilixLStreetNumber.Text = "n.";
            // 
            // alrilixTEOfficeStreetNumber
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeStreetNumber.Appearance = appearance5;
            this.alrilixTEOfficeStreetNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficeStreetNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficeStreetNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeStreetNumber.Location = new System.Drawing.Point(320, 68);
            this.alrilixTEOfficeStreetNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficeStreetNumber.MasterDataMember = "OfficeStreetNumber";
            this.alrilixTEOfficeStreetNumber.Name = "alrilixTEOfficeStreetNumber";
            this.alrilixTEOfficeStreetNumber.Size = new System.Drawing.Size(46, 21);
            this.alrilixTEOfficeStreetNumber.TabIndex = 17;
            this.alrilixTEOfficeStreetNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficeStreetNumber.ZeroFilled = false;
            // 
            // alrilixLAddress
            // 
            this.alrilixLAddress.AssociatedControl = this.alrilixTEOfficeAddress;
            this.alrilixLAddress.Location = new System.Drawing.Point(8, 68);
            this.alrilixLAddress.Name = "alrilixLAddress";
            this.alrilixLAddress.Size = new System.Drawing.Size(93, 18);
            this.alrilixLAddress.TabIndex = 91;
            this.alrilixLAddress.Text = "Indirizzo";
            // 
            // alrilixTEOfficeAddress
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeAddress.Appearance = appearance13;
            this.alrilixTEOfficeAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEOfficeAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEOfficeAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEOfficeAddress.Location = new System.Drawing.Point(107, 68);
            this.alrilixTEOfficeAddress.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEOfficeAddress.MasterDataMember = "OfficeAddress";
            this.alrilixTEOfficeAddress.Name = "alrilixTEOfficeAddress";
            this.alrilixTEOfficeAddress.Size = new System.Drawing.Size(191, 21);
            this.alrilixTEOfficeAddress.TabIndex = 16;
            this.alrilixTEOfficeAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOfficeAddress.ZeroFilled = false;
            // 
            // alrilixLSurname
            // 
            this.alrilixLSurname.AssociatedControl = this.alrilixTESurname;
            this.alrilixLSurname.Location = new System.Drawing.Point(659, 44);
            this.alrilixLSurname.Name = "alrilixLSurname";
            this.alrilixLSurname.Size = new System.Drawing.Size(61, 18);
            this.alrilixLSurname.TabIndex = 89;
            this.alrilixLSurname.Text = "Cognome";
            // 
            // alrilixTESurname
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTESurname.Appearance = appearance12;
            this.alrilixTESurname.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTESurname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTESurname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTESurname.Location = new System.Drawing.Point(726, 41);
            this.alrilixTESurname.MasterBindingSource = this.businessBindingSource;
            this.alrilixTESurname.MasterDataMember = "Surname";
            this.alrilixTESurname.Name = "alrilixTESurname";
            this.alrilixTESurname.Size = new System.Drawing.Size(191, 21);
            this.alrilixTESurname.TabIndex = 15;
            this.alrilixTESurname.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTESurname.ZeroFilled = false;
            // 
            // alrilixLName
            // 
            this.alrilixLName.AssociatedControl = this.alrilixTEName;
            this.alrilixLName.Location = new System.Drawing.Point(459, 44);
            this.alrilixLName.Name = "alrilixLName";
            this.alrilixLName.Size = new System.Drawing.Size(38, 18);
            this.alrilixLName.TabIndex = 87;
            this.alrilixLName.Text = "Nome";
            // 
            // alrilixTEName
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEName.Appearance = appearance22;
            this.alrilixTEName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEName.Location = new System.Drawing.Point(503, 41);
            this.alrilixTEName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEName.MasterDataMember = "Name";
            this.alrilixTEName.Name = "alrilixTEName";
            this.alrilixTEName.Size = new System.Drawing.Size(146, 21);
            this.alrilixTEName.TabIndex = 14;
            this.alrilixTEName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEName.ZeroFilled = false;
            // 
            // alrilixLCompanyName
            // 
            this.alrilixLCompanyName.AssociatedControl = this.alrilixTECompanyName;
            this.alrilixLCompanyName.Location = new System.Drawing.Point(8, 44);
            this.alrilixLCompanyName.Name = "alrilixLCompanyName";
            this.alrilixLCompanyName.Size = new System.Drawing.Size(93, 18);
            this.alrilixLCompanyName.TabIndex = 85;
            this.alrilixLCompanyName.Text = "Denominazione";
            // 
            // alrilixTECompanyName
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Appearance = appearance10;
            this.alrilixTECompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Location = new System.Drawing.Point(107, 41);
            this.alrilixTECompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyName.MasterDataMember = "CompanyName";
            this.alrilixTECompanyName.Name = "alrilixTECompanyName";
            this.alrilixTECompanyName.Size = new System.Drawing.Size(332, 21);
            this.alrilixTECompanyName.TabIndex = 13;
            this.alrilixTECompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyName.ZeroFilled = false;
            // 
            // alrilixLFiscalCode
            // 
            this.alrilixLFiscalCode.AssociatedControl = this.alrilixTEFiscalCode;
            this.alrilixLFiscalCode.Location = new System.Drawing.Point(213, 17);
            this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
            this.alrilixLFiscalCode.Size = new System.Drawing.Size(76, 18);
            this.alrilixLFiscalCode.TabIndex = 83;
            this.alrilixLFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTEFiscalCode
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Appearance = appearance20;
            this.alrilixTEFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Location = new System.Drawing.Point(295, 14);
            this.alrilixTEFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalCode.MasterDataMember = "FiscalCode";
            this.alrilixTEFiscalCode.Name = "alrilixTEFiscalCode";
            this.alrilixTEFiscalCode.Size = new System.Drawing.Size(202, 21);
            this.alrilixTEFiscalCode.TabIndex = 12;
            this.alrilixTEFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalCode.ZeroFilled = false;
            // 
            // alrilixLVATFiscalCodeId
            // 
            this.alrilixLVATFiscalCodeId.AssociatedControl = this.alrilixTEVATFiscalCodeId;
            this.alrilixLVATFiscalCodeId.Location = new System.Drawing.Point(9, 18);
            this.alrilixLVATFiscalCodeId.Name = "alrilixLVATFiscalCodeId";
            this.alrilixLVATFiscalCodeId.Size = new System.Drawing.Size(84, 17);
            this.alrilixLVATFiscalCodeId.TabIndex = 82;
            this.alrilixLVATFiscalCodeId.Text = "Partita IVA";
            // 
            // alrilixTEVATFiscalCodeId
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATFiscalCodeId.Appearance = appearance18;
            this.alrilixTEVATFiscalCodeId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEVATFiscalCodeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEVATFiscalCodeId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATFiscalCodeId.Location = new System.Drawing.Point(107, 14);
            this.alrilixTEVATFiscalCodeId.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEVATFiscalCodeId.MasterDataMember = "VATFiscalCodeId";
            this.alrilixTEVATFiscalCodeId.Name = "alrilixTEVATFiscalCodeId";
            this.alrilixTEVATFiscalCodeId.Size = new System.Drawing.Size(96, 21);
            this.alrilixTEVATFiscalCodeId.TabIndex = 11;
            this.alrilixTEVATFiscalCodeId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEVATFiscalCodeId.ZeroFilled = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbFiscalRep);
            this.tabPage4.Controls.Add(this.gbPermEstab);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(284, 157);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Altri dati";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbFiscalRep
            // 
            this.gbFiscalRep.Controls.Add(this.alrilixLFiscalRepSurname);
            this.gbFiscalRep.Controls.Add(this.alrilixTEFiscalRepSurname);
            this.gbFiscalRep.Controls.Add(this.alrilixLFiscalRepName);
            this.gbFiscalRep.Controls.Add(this.alrilixTEFiscalRepName);
            this.gbFiscalRep.Controls.Add(this.alrilixLFiscalRepCompanyName);
            this.gbFiscalRep.Controls.Add(this.alrilixTEFiscalRepCompanyName);
            this.gbFiscalRep.Controls.Add(this.alrilixLFiscalRepVATFiscalCodeId);
            this.gbFiscalRep.Controls.Add(this.alrilixTEFiscalRepVATFiscalCodeId);
            this.gbFiscalRep.Location = new System.Drawing.Point(3, 58);
            this.gbFiscalRep.Name = "gbFiscalRep";
            this.gbFiscalRep.Size = new System.Drawing.Size(1088, 49);
            this.gbFiscalRep.TabIndex = 92;
            this.gbFiscalRep.TabStop = false;
            this.gbFiscalRep.Text = "Rappresentante fiscale in Italia (compilare qualora l\'azienda si avvalga di un rap" +
                "presentante fiscale in Italia)";
            // 
            // alrilixLFiscalRepSurname
            // 
            this.alrilixLFiscalRepSurname.AssociatedControl = this.alrilixTEFiscalRepSurname;
            this.alrilixLFiscalRepSurname.Location = new System.Drawing.Point(748, 22);
            this.alrilixLFiscalRepSurname.Name = "alrilixLFiscalRepSurname";
            this.alrilixLFiscalRepSurname.Size = new System.Drawing.Size(56, 18);
            this.alrilixLFiscalRepSurname.TabIndex = 97;
            this.alrilixLFiscalRepSurname.Text = "Cognome";
            // 
            // alrilixTEFiscalRepSurname
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepSurname.Appearance = appearance15;
            this.alrilixTEFiscalRepSurname.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalRepSurname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalRepSurname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepSurname.Location = new System.Drawing.Point(810, 19);
            this.alrilixTEFiscalRepSurname.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalRepSurname.MasterDataMember = "FiscalRepSurname";
            this.alrilixTEFiscalRepSurname.Name = "alrilixTEFiscalRepSurname";
            this.alrilixTEFiscalRepSurname.Size = new System.Drawing.Size(150, 21);
            this.alrilixTEFiscalRepSurname.TabIndex = 45;
            this.alrilixTEFiscalRepSurname.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalRepSurname.ZeroFilled = false;
            // 
            // alrilixLFiscalRepName
            // 
            this.alrilixLFiscalRepName.AssociatedControl = this.alrilixTEFiscalRepName;
            this.alrilixLFiscalRepName.Location = new System.Drawing.Point(625, 22);
            this.alrilixLFiscalRepName.Name = "alrilixLFiscalRepName";
            this.alrilixLFiscalRepName.Size = new System.Drawing.Size(35, 18);
            this.alrilixLFiscalRepName.TabIndex = 95;
            this.alrilixLFiscalRepName.Text = "Nome";
            // 
            // alrilixTEFiscalRepName
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepName.Appearance = appearance14;
            this.alrilixTEFiscalRepName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalRepName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalRepName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepName.Location = new System.Drawing.Point(666, 19);
            this.alrilixTEFiscalRepName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalRepName.MasterDataMember = "FiscalRepName";
            this.alrilixTEFiscalRepName.Name = "alrilixTEFiscalRepName";
            this.alrilixTEFiscalRepName.Size = new System.Drawing.Size(60, 21);
            this.alrilixTEFiscalRepName.TabIndex = 44;
            this.alrilixTEFiscalRepName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalRepName.ZeroFilled = false;
            // 
            // alrilixLFiscalRepCompanyName
            // 
            this.alrilixLFiscalRepCompanyName.AssociatedControl = this.alrilixTEFiscalRepCompanyName;
            this.alrilixLFiscalRepCompanyName.Location = new System.Drawing.Point(293, 22);
            this.alrilixLFiscalRepCompanyName.Name = "alrilixLFiscalRepCompanyName";
            this.alrilixLFiscalRepCompanyName.Size = new System.Drawing.Size(89, 18);
            this.alrilixLFiscalRepCompanyName.TabIndex = 93;
            this.alrilixLFiscalRepCompanyName.Text = "Denominazione";
            // 
            // alrilixTEFiscalRepCompanyName
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepCompanyName.Appearance = appearance8;
            this.alrilixTEFiscalRepCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalRepCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalRepCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepCompanyName.Location = new System.Drawing.Point(388, 19);
            this.alrilixTEFiscalRepCompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalRepCompanyName.MasterDataMember = "FiscalRepCompanyName";
            this.alrilixTEFiscalRepCompanyName.Name = "alrilixTEFiscalRepCompanyName";
            this.alrilixTEFiscalRepCompanyName.Size = new System.Drawing.Size(215, 21);
            this.alrilixTEFiscalRepCompanyName.TabIndex = 43;
            this.alrilixTEFiscalRepCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalRepCompanyName.ZeroFilled = false;
            // 
            // alrilixLFiscalRepVATFiscalCodeId
            // 
            this.alrilixLFiscalRepVATFiscalCodeId.AssociatedControl = this.alrilixTEFiscalRepVATFiscalCodeId;
            this.alrilixLFiscalRepVATFiscalCodeId.Location = new System.Drawing.Point(8, 22);
            this.alrilixLFiscalRepVATFiscalCodeId.Name = "alrilixLFiscalRepVATFiscalCodeId";
            this.alrilixLFiscalRepVATFiscalCodeId.Size = new System.Drawing.Size(66, 18);
            this.alrilixLFiscalRepVATFiscalCodeId.TabIndex = 91;
            this.alrilixLFiscalRepVATFiscalCodeId.Text = "Partita IVA";
            // 
            // alrilixTEFiscalRepVATFiscalCodeId
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepVATFiscalCodeId.Appearance = appearance24;
            this.alrilixTEFiscalRepVATFiscalCodeId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalRepVATFiscalCodeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalRepVATFiscalCodeId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalRepVATFiscalCodeId.Location = new System.Drawing.Point(80, 19);
            this.alrilixTEFiscalRepVATFiscalCodeId.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalRepVATFiscalCodeId.MasterDataMember = "FiscalRepVATFiscalCodeId";
            this.alrilixTEFiscalRepVATFiscalCodeId.Name = "alrilixTEFiscalRepVATFiscalCodeId";
            this.alrilixTEFiscalRepVATFiscalCodeId.Size = new System.Drawing.Size(191, 21);
            this.alrilixTEFiscalRepVATFiscalCodeId.TabIndex = 42;
            this.alrilixTEFiscalRepVATFiscalCodeId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalRepVATFiscalCodeId.ZeroFilled = false;
            // 
            // gbPermEstab
            // 
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabCountry);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabCountry);
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabProvince);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabProvince);
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabCity);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabCity);
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabPostalCode);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabPostalCode);
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabStreetNumber);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabStreetNumber);
            this.gbPermEstab.Controls.Add(this.alrilixLPermEstabAddress);
            this.gbPermEstab.Controls.Add(this.alrilixTEPermEstabAddress);
            this.gbPermEstab.Location = new System.Drawing.Point(3, 3);
            this.gbPermEstab.Name = "gbPermEstab";
            this.gbPermEstab.Size = new System.Drawing.Size(1088, 49);
            this.gbPermEstab.TabIndex = 91;
            this.gbPermEstab.TabStop = false;
            this.gbPermEstab.Text = "Stabile organizzazione (compilare nel caso di azienda non residente con stabile o" +
                "rganizzazione in Italia)";
            // 
            // alrilixLPermEstabCountry
            // 
            this.alrilixLPermEstabCountry.AssociatedControl = this.alrilixTEPermEstabCountry;
            this.alrilixLPermEstabCountry.Location = new System.Drawing.Point(813, 19);
            this.alrilixLPermEstabCountry.Name = "alrilixLPermEstabCountry";
            this.alrilixLPermEstabCountry.Size = new System.Drawing.Size(95, 18);
            this.alrilixLPermEstabCountry.TabIndex = 101;
            this.alrilixLPermEstabCountry.Text = "Cod. ISO nazione";
            // 
            // alrilixTEPermEstabCountry
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabCountry.Appearance = appearance19;
            this.alrilixTEPermEstabCountry.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabCountry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabCountry.Location = new System.Drawing.Point(914, 19);
            this.alrilixTEPermEstabCountry.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabCountry.MasterDataMember = "PermEstabCountry";
            this.alrilixTEPermEstabCountry.Name = "alrilixTEPermEstabCountry";
            this.alrilixTEPermEstabCountry.Size = new System.Drawing.Size(38, 21);
            this.alrilixTEPermEstabCountry.TabIndex = 41;
            this.alrilixTEPermEstabCountry.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabCountry.ZeroFilled = false;
            // 
            // alrilixLPermEstabProvince
            // 
            this.alrilixLPermEstabProvince.AssociatedControl = this.alrilixTEPermEstabProvince;
            this.alrilixLPermEstabProvince.Location = new System.Drawing.Point(700, 19);
            this.alrilixLPermEstabProvince.Name = "alrilixLPermEstabProvince";
            this.alrilixLPermEstabProvince.Size = new System.Drawing.Size(60, 18);
            this.alrilixLPermEstabProvince.TabIndex = 99;
            this.alrilixLPermEstabProvince.Text = "Provincia";
            // 
            // alrilixTEPermEstabProvince
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabProvince.Appearance = appearance21;
            this.alrilixTEPermEstabProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabProvince.Location = new System.Drawing.Point(766, 19);
            this.alrilixTEPermEstabProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabProvince.MasterDataMember = "PermEstabProvince";
            this.alrilixTEPermEstabProvince.Name = "alrilixTEPermEstabProvince";
            this.alrilixTEPermEstabProvince.Size = new System.Drawing.Size(38, 21);
            this.alrilixTEPermEstabProvince.TabIndex = 40;
            this.alrilixTEPermEstabProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabProvince.ZeroFilled = false;
            // 
            // alrilixLPermEstabCity
            // 
            this.alrilixLPermEstabCity.AssociatedControl = this.alrilixTEPermEstabCity;
            this.alrilixLPermEstabCity.Location = new System.Drawing.Point(477, 19);
            this.alrilixLPermEstabCity.Name = "alrilixLPermEstabCity";
            this.alrilixLPermEstabCity.Size = new System.Drawing.Size(62, 18);
            this.alrilixLPermEstabCity.TabIndex = 97;
            this.alrilixLPermEstabCity.Text = "Comune";
            // 
            // alrilixTEPermEstabCity
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabCity.Appearance = appearance9;
            this.alrilixTEPermEstabCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabCity.Location = new System.Drawing.Point(544, 19);
            this.alrilixTEPermEstabCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabCity.MasterDataMember = "PermEstabCity";
            this.alrilixTEPermEstabCity.Name = "alrilixTEPermEstabCity";
            this.alrilixTEPermEstabCity.Size = new System.Drawing.Size(150, 21);
            this.alrilixTEPermEstabCity.TabIndex = 39;
            this.alrilixTEPermEstabCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabCity.ZeroFilled = false;
            // 
            // alrilixLPermEstabPostalCode
            // 
            this.alrilixLPermEstabPostalCode.AssociatedControl = this.alrilixTEPermEstabPostalCode;
            this.alrilixLPermEstabPostalCode.Location = new System.Drawing.Point(372, 19);
            this.alrilixLPermEstabPostalCode.Name = "alrilixLPermEstabPostalCode";
            this.alrilixLPermEstabPostalCode.Size = new System.Drawing.Size(29, 18);
            this.alrilixLPermEstabPostalCode.TabIndex = 95;
            this.alrilixLPermEstabPostalCode.Text = "CAP";
            // 
            // alrilixTEPermEstabPostalCode
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabPostalCode.Appearance = appearance11;
            this.alrilixTEPermEstabPostalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabPostalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabPostalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabPostalCode.Location = new System.Drawing.Point(407, 19);
            this.alrilixTEPermEstabPostalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabPostalCode.MasterDataMember = "PermEstabPostalCode";
            this.alrilixTEPermEstabPostalCode.Name = "alrilixTEPermEstabPostalCode";
            this.alrilixTEPermEstabPostalCode.Size = new System.Drawing.Size(60, 21);
            this.alrilixTEPermEstabPostalCode.TabIndex = 38;
            this.alrilixTEPermEstabPostalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabPostalCode.ZeroFilled = false;
            // 
            // alrilixLPermEstabStreetNumber
            // 
            this.alrilixLPermEstabStreetNumber.AssociatedControl = this.alrilixTEOfficeStreetNumber;
            this.alrilixLPermEstabStreetNumber.Location = new System.Drawing.Point(282, 19);
            this.alrilixLPermEstabStreetNumber.Name = "alrilixLPermEstabStreetNumber";
            this.alrilixLPermEstabStreetNumber.Size = new System.Drawing.Size(16, 18);
            this.alrilixLPermEstabStreetNumber.TabIndex = 93;
            this.alrilixLPermEstabStreetNumber.Text = "n.";
            // 
            // alrilixTEPermEstabStreetNumber
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabStreetNumber.Appearance = appearance16;
            this.alrilixTEPermEstabStreetNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabStreetNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabStreetNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabStreetNumber.Location = new System.Drawing.Point(305, 19);
            this.alrilixTEPermEstabStreetNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabStreetNumber.MasterDataMember = "PermEstabStreetNumber";
            this.alrilixTEPermEstabStreetNumber.Name = "alrilixTEPermEstabStreetNumber";
            this.alrilixTEPermEstabStreetNumber.Size = new System.Drawing.Size(46, 21);
            this.alrilixTEPermEstabStreetNumber.TabIndex = 37;
            this.alrilixTEPermEstabStreetNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabStreetNumber.ZeroFilled = false;
            // 
            // alrilixLPermEstabAddress
            // 
            this.alrilixLPermEstabAddress.AssociatedControl = this.alrilixTEPermEstabAddress;
            this.alrilixLPermEstabAddress.Location = new System.Drawing.Point(8, 19);
            this.alrilixLPermEstabAddress.Name = "alrilixLPermEstabAddress";
            this.alrilixLPermEstabAddress.Size = new System.Drawing.Size(66, 18);
            this.alrilixLPermEstabAddress.TabIndex = 91;
            this.alrilixLPermEstabAddress.Text = "Indirizzo";
            // 
            // alrilixTEPermEstabAddress
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabAddress.Appearance = appearance25;
            this.alrilixTEPermEstabAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPermEstabAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPermEstabAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPermEstabAddress.Location = new System.Drawing.Point(80, 19);
            this.alrilixTEPermEstabAddress.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPermEstabAddress.MasterDataMember = "PermEstabAddress";
            this.alrilixTEPermEstabAddress.Name = "alrilixTEPermEstabAddress";
            this.alrilixTEPermEstabAddress.Size = new System.Drawing.Size(191, 21);
            this.alrilixTEPermEstabAddress.TabIndex = 36;
            this.alrilixTEPermEstabAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPermEstabAddress.ZeroFilled = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbCommitmentSubmission);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(284, 157);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Intermediario";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbCommitmentSubmission
            // 
            this.gbCommitmentSubmission.Controls.Add(this.alrilixLCommitmentType);
            this.gbCommitmentSubmission.Controls.Add(this.alrilixCBCommitmentType);
            this.gbCommitmentSubmission.Controls.Add(this.alrilixLCommitmentDate);
            this.gbCommitmentSubmission.Controls.Add(this.alrilixDTCommitmentDate);
            this.gbCommitmentSubmission.Controls.Add(this.alrilixLabel9);
            this.gbCommitmentSubmission.Controls.Add(this.alrilixTextEdit7);
            this.gbCommitmentSubmission.Location = new System.Drawing.Point(3, 3);
            this.gbCommitmentSubmission.Name = "gbCommitmentSubmission";
            this.gbCommitmentSubmission.Size = new System.Drawing.Size(930, 95);
            this.gbCommitmentSubmission.TabIndex = 90;
            this.gbCommitmentSubmission.TabStop = false;
            this.gbCommitmentSubmission.Text = "Incaricato";
            // 
            // alrilixLCommitmentType
            // 
            this.alrilixLCommitmentType.Location = new System.Drawing.Point(6, 41);
            this.alrilixLCommitmentType.Name = "alrilixLCommitmentType";
            this.alrilixLCommitmentType.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentType.TabIndex = 115;
            this.alrilixLCommitmentType.Text = "Impegno alla presentazione telematica";
            // 
            // alrilixCBCommitmentType
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Appearance = appearance17;
            this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCommitmentType.DisplayMember = "Description";
            this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Location = new System.Drawing.Point(210, 39);
            this.alrilixCBCommitmentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCommitmentType.MasterDataMember = "CommitmentSubmission";
            this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
            this.alrilixCBCommitmentType.Size = new System.Drawing.Size(295, 21);
            this.alrilixCBCommitmentType.TabIndex = 47;
            this.alrilixCBCommitmentType.ValueMember = "Value";
            // 
            // alrilixLCommitmentDate
            // 
            this.alrilixLCommitmentDate.Location = new System.Drawing.Point(6, 67);
            this.alrilixLCommitmentDate.Name = "alrilixLCommitmentDate";
            this.alrilixLCommitmentDate.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentDate.TabIndex = 114;
            this.alrilixLCommitmentDate.Text = "Data dell\'impegno";
            // 
            // alrilixDTCommitmentDate
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Appearance = appearance23;
            this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(210, 65);
            this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTCommitmentDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTCommitmentDate.MasterDataMember = "CommitmentDate";
            this.alrilixDTCommitmentDate.Name = "alrilixDTCommitmentDate";
            this.alrilixDTCommitmentDate.NullText = null;
            this.alrilixDTCommitmentDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDTCommitmentDate.TabIndex = 48;
            // 
            // alrilixLabel9
            // 
            this.alrilixLabel9.AssociatedControl = this.alrilixTextEdit7;
            this.alrilixLabel9.Location = new System.Drawing.Point(6, 17);
            this.alrilixLabel9.Name = "alrilixLabel9";
            this.alrilixLabel9.Size = new System.Drawing.Size(76, 18);
            this.alrilixLabel9.TabIndex = 83;
            this.alrilixLabel9.Text = "Codice fiscale";
            // 
            // alrilixTextEdit7
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit7.Appearance = appearance26;
            this.alrilixTextEdit7.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEdit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEdit7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit7.Location = new System.Drawing.Point(88, 14);
            this.alrilixTextEdit7.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEdit7.MasterDataMember = "RepresentativeFiscalCode";
            this.alrilixTextEdit7.Name = "alrilixTextEdit7";
            this.alrilixTextEdit7.Size = new System.Drawing.Size(247, 21);
            this.alrilixTextEdit7.TabIndex = 46;
            this.alrilixTextEdit7.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEdit7.ZeroFilled = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.gbComunicationData);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(284, 157);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dati comunicazione";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.alrilixUltraGridInvoiceDataFileSendings);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(279, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(5, 157);
            this.groupBox3.TabIndex = 114;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elenco file generati";
            // 
            // alrilixUltraGridInvoiceDataFileSendings
            // 
            this.alrilixUltraGridInvoiceDataFileSendings.AutoResize = true;
            this.alrilixUltraGridInvoiceDataFileSendings.DisableBehavior = false;
            this.alrilixUltraGridInvoiceDataFileSendings.DisableContextMenu = false;
            ultraGridColumn59File.Header.VisiblePosition = 0;
            ultraGridColumn60File.Header.VisiblePosition = 1;
            ultraGridColumn63File.Header.VisiblePosition = 2;
            ultraGridColumn64.Header.VisiblePosition = 3;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn69.Header.VisiblePosition = 5;
            ultraGridColumn71.Header.VisiblePosition = 7;
            ultraGridColumn74.Header.VisiblePosition = 8;
            ultraGridColumn79.Header.VisiblePosition = 9;
            ultraGridColumn83.Header.VisiblePosition = 10;
            ultraGridColumn84.Header.VisiblePosition = 11;
            ultraGridColumn85.Header.VisiblePosition = 12;
            ultraGridColumn86.Header.VisiblePosition = 13;
            ultraGridColumn90.Header.VisiblePosition = 15;
            ultraGridColumn91.Header.VisiblePosition = 6;
            ultraGridColumn92.Header.VisiblePosition = 14;
            ultraGridColumn94.Header.VisiblePosition = 16;
            band6.Columns.AddRange(new object[] {
            ultraGridColumn59File,
            ultraGridColumn60File,
            ultraGridColumn63File,
            ultraGridColumn64,
            ultraGridColumn66,
            ultraGridColumn69,
            ultraGridColumn71,
            ultraGridColumn74,
            ultraGridColumn79,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn94});
            this.alrilixUltraGridInvoiceDataFileSendings.DisplayLayout.BandsSerializer.Add(band6);
            this.alrilixUltraGridInvoiceDataFileSendings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridInvoiceDataFileSendings.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUltraGridInvoiceDataFileSendings.Location = new System.Drawing.Point(3, 16);
            this.alrilixUltraGridInvoiceDataFileSendings.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridInvoiceDataFileSendings.MasterDataMember = "VATInvoiceDataFileSendings";
            this.alrilixUltraGridInvoiceDataFileSendings.Name = "alrilixUltraGridInvoiceDataFileSendings";
            this.alrilixUltraGridInvoiceDataFileSendings.SaveLayout = true;
            this.alrilixUltraGridInvoiceDataFileSendings.Size = new System.Drawing.Size(0, 138);
            this.alrilixUltraGridInvoiceDataFileSendings.TabIndex = 5;
            this.alrilixUltraGridInvoiceDataFileSendings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUltraGridInvoiceDataFileSendings_InitializeLayout);
            this.alrilixUltraGridInvoiceDataFileSendings.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUltraGridInvoiceDataFileSendings_InitializeRow);
            this.alrilixUltraGridInvoiceDataFileSendings.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixUltraGridInvoiceDataFileSendings_ClickCellButton);
            // 
            // gbComunicationData
            // 
            this.gbComunicationData.Controls.Add(this.groupBoxFileGeneration);
            this.gbComunicationData.Controls.Add(this.groupBoxAgyo);
            this.gbComunicationData.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbComunicationData.Location = new System.Drawing.Point(0, 0);
            this.gbComunicationData.Name = "gbComunicationData";
            this.gbComunicationData.Size = new System.Drawing.Size(279, 157);
            this.gbComunicationData.TabIndex = 113;
            this.gbComunicationData.TabStop = false;
            // 
            // groupBoxFileGeneration
            // 
            this.groupBoxFileGeneration.Controls.Add(this.btCancelAll);
            this.groupBoxFileGeneration.Controls.Add(this.btSaveFileOnDisk);
            this.groupBoxFileGeneration.Location = new System.Drawing.Point(5, 11);
            this.groupBoxFileGeneration.Name = "groupBoxFileGeneration";
            this.groupBoxFileGeneration.Size = new System.Drawing.Size(266, 48);
            this.groupBoxFileGeneration.TabIndex = 134;
            this.groupBoxFileGeneration.TabStop = false;
            this.groupBoxFileGeneration.Text = "Esportazione su disco";
            // 
            // btCancelAll
            // 
            this.btCancelAll.Location = new System.Drawing.Point(136, 16);
            this.btCancelAll.Name = "btCancelAll";
            this.btCancelAll.Size = new System.Drawing.Size(126, 24);
            this.btCancelAll.TabIndex = 135;
            this.btCancelAll.Text = "Annulla comunicazione";
            this.btCancelAll.UseVisualStyleBackColor = true;
            this.btCancelAll.Click += new System.EventHandler(this.btCancelAll_Click);
            // 
            // btSaveFileOnDisk
            // 
            this.btSaveFileOnDisk.Location = new System.Drawing.Point(4, 16);
            this.btSaveFileOnDisk.Name = "btSaveFileOnDisk";
            this.btSaveFileOnDisk.Size = new System.Drawing.Size(126, 24);
            this.btSaveFileOnDisk.TabIndex = 131;
            this.btSaveFileOnDisk.Text = "Esporta file su disco";
            this.btSaveFileOnDisk.UseVisualStyleBackColor = true;
            this.btSaveFileOnDisk.Click += new System.EventHandler(this.btSaveFileOnDisk_Click);
            // 
            // groupBoxAgyo
            // 
            this.groupBoxAgyo.Controls.Add(this.btCancelAllToAgyo);
            this.groupBoxAgyo.Controls.Add(this.btAgyoConsoleLink);
            this.groupBoxAgyo.Controls.Add(this.btUploadToAgyo);
            this.groupBoxAgyo.Location = new System.Drawing.Point(5, 57);
            this.groupBoxAgyo.Name = "groupBoxAgyo";
            this.groupBoxAgyo.Size = new System.Drawing.Size(266, 78);
            this.groupBoxAgyo.TabIndex = 133;
            this.groupBoxAgyo.TabStop = false;
            this.groupBoxAgyo.Text = "LorbeZo";
            // 
            // btCancelAllToAgyo
            // 
            this.btCancelAllToAgyo.Location = new System.Drawing.Point(136, 16);
            this.btCancelAllToAgyo.Name = "btCancelAllToAgyo";
            this.btCancelAllToAgyo.Size = new System.Drawing.Size(126, 24);
            this.btCancelAllToAgyo.TabIndex = 138;
            this.btCancelAllToAgyo.Text = "Annulla comunicazione";
            this.btCancelAllToAgyo.UseVisualStyleBackColor = true;
            this.btCancelAllToAgyo.Click += new System.EventHandler(this.btCancelAllToAgyo_Click);
            // 
            // btAgyoConsoleLink
            // 
            this.btAgyoConsoleLink.Location = new System.Drawing.Point(4, 46);
            this.btAgyoConsoleLink.Name = "btAgyoConsoleLink";
            this.btAgyoConsoleLink.Size = new System.Drawing.Size(126, 24);
            this.btAgyoConsoleLink.TabIndex = 137;
            this.btAgyoConsoleLink.Text = "Console LorbeZo";
            this.btAgyoConsoleLink.UseVisualStyleBackColor = true;
            this.btAgyoConsoleLink.Click += new System.EventHandler(this.btAgyoConsoleLink_Click);
            // 
            // btUploadToAgyo
            // 
            this.btUploadToAgyo.Location = new System.Drawing.Point(4, 16);
            this.btUploadToAgyo.Name = "btUploadToAgyo";
            this.btUploadToAgyo.Size = new System.Drawing.Size(126, 24);
            this.btUploadToAgyo.TabIndex = 133;
            this.btUploadToAgyo.Text = "Upload su LorbeZo";
            this.btUploadToAgyo.UseVisualStyleBackColor = true;
            this.btUploadToAgyo.Click += new System.EventHandler(this.btUploadToAgyo_Click);
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.alrilixCheckEditCrossBorderTransactions);
            this.gbHeader.Controls.Add(this.alrilixLState);
            this.gbHeader.Controls.Add(this.alrilixCBState);
            this.gbHeader.Controls.Add(this.alrilixCECanceled);
            this.gbHeader.Controls.Add(this.btSummary);
            this.gbHeader.Controls.Add(this.alrilixCBPeriod);
            this.gbHeader.Controls.Add(this.alrilixLPeriod);
            this.gbHeader.Controls.Add(this.alrilixLabel1);
            this.gbHeader.Controls.Add(this.alrilixIEVATYear);
            this.gbHeader.Controls.Add(this.alrilixLMadeDate);
            this.gbHeader.Controls.Add(this.alrilixDTMadeDate);
            this.gbHeader.Controls.Add(this.alrilixLabel2);
            this.gbHeader.Controls.Add(this.alrilixTECompanyCode);
            this.gbHeader.Controls.Add(this.alrilixLSupplyNumber);
            this.gbHeader.Controls.Add(this.alrilixIESupplyNumber);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Location = new System.Drawing.Point(0, 0);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(1107, 73);
            this.gbHeader.TabIndex = 101;
            this.gbHeader.TabStop = false;
            // 
            // alrilixCheckEditCrossBorderTransactions
            // 
            this.alrilixCheckEditCrossBorderTransactions.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CrossBorderTransactions", true));
            this.alrilixCheckEditCrossBorderTransactions.Location = new System.Drawing.Point(215, 43);
            this.alrilixCheckEditCrossBorderTransactions.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditCrossBorderTransactions.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditCrossBorderTransactions.MasterDataMember = "CrossBorderTransactions";
            this.alrilixCheckEditCrossBorderTransactions.Name = "alrilixCheckEditCrossBorderTransactions";
            this.alrilixCheckEditCrossBorderTransactions.SelectionLength = 0;
            this.alrilixCheckEditCrossBorderTransactions.Size = new System.Drawing.Size(209, 20);
            this.alrilixCheckEditCrossBorderTransactions.TabIndex = 6;
            this.alrilixCheckEditCrossBorderTransactions.Text = "Solo operazioni transfrontaliere";
            this.alrilixCheckEditCrossBorderTransactions.CheckedChanged += new System.EventHandler(this.alrilixCheckEditCrossBorderTransactions_CheckedChanged);
            // 
            // alrilixLState
            // 
            this.alrilixLState.AssociatedControl = this.alrilixCBState;
            this.alrilixLState.Location = new System.Drawing.Point(661, 45);
            this.alrilixLState.Name = "alrilixLState";
            this.alrilixLState.Size = new System.Drawing.Size(85, 21);
            this.alrilixLState.TabIndex = 135;
            this.alrilixLState.Text = "Stato";
            // 
            // alrilixCBState
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBState.Appearance = appearance27;
            this.alrilixCBState.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBState.DisplayMember = "Description";
            this.alrilixCBState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBState.Location = new System.Drawing.Point(764, 45);
            this.alrilixCBState.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBState.MasterDataMember = "CommunicationState";
            this.alrilixCBState.Name = "alrilixCBState";
            this.alrilixCBState.Size = new System.Drawing.Size(260, 21);
            this.alrilixCBState.TabIndex = 134;
            this.alrilixCBState.ValueMember = "Value";
            // 
            // alrilixCECanceled
            // 
            this.alrilixCECanceled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECanceled.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECanceled.Location = new System.Drawing.Point(466, 45);
            this.alrilixCECanceled.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECanceled.MasterBindingSource = this.businessBindingSource;
            this.alrilixCECanceled.MasterDataMember = "Canceled";
            this.alrilixCECanceled.Name = "alrilixCECanceled";
            this.alrilixCECanceled.SelectionLength = 0;
            this.alrilixCECanceled.Size = new System.Drawing.Size(160, 20);
            this.alrilixCECanceled.TabIndex = 133;
            this.alrilixCECanceled.Text = "Annullata";
            this.alrilixCECanceled.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixCECanceled_Validating);
            // 
            // btSummary
            // 
            this.btSummary.Location = new System.Drawing.Point(954, 14);
            this.btSummary.Name = "btSummary";
            this.btSummary.Size = new System.Drawing.Size(141, 23);
            this.btSummary.TabIndex = 4;
            this.btSummary.Text = "Riepilogo";
            this.btSummary.UseVisualStyleBackColor = true;
            this.btSummary.Click += new System.EventHandler(this.btSummary_Click);
            // 
            // alrilixCBPeriod
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBPeriod.Appearance = appearance28;
            this.alrilixCBPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBPeriod.DisplayMember = "Description";
            this.alrilixCBPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBPeriod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBPeriod.Location = new System.Drawing.Point(466, 15);
            this.alrilixCBPeriod.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBPeriod.MasterDataMember = "Period";
            this.alrilixCBPeriod.Name = "alrilixCBPeriod";
            this.alrilixCBPeriod.Size = new System.Drawing.Size(142, 21);
            this.alrilixCBPeriod.TabIndex = 2;
            this.alrilixCBPeriod.ValueMember = "Value";
            // 
            // alrilixLPeriod
            // 
            this.alrilixLPeriod.Location = new System.Drawing.Point(399, 19);
            this.alrilixLPeriod.Name = "alrilixLPeriod";
            this.alrilixLPeriod.Size = new System.Drawing.Size(61, 17);
            this.alrilixLPeriod.TabIndex = 109;
            this.alrilixLPeriod.Text = "Periodo";
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixIEVATYear;
            this.alrilixLabel1.Location = new System.Drawing.Point(212, 19);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(90, 17);
            this.alrilixLabel1.TabIndex = 108;
            this.alrilixLabel1.Text = "Anno d\'imposta";
            // 
            // alrilixIEVATYear
            // 
            this.alrilixIEVATYear.CustomPromptChar = false;
            this.alrilixIEVATYear.DecimalSettingDependent = false;
            this.alrilixIEVATYear.InsertMode = true;
            this.alrilixIEVATYear.Location = new System.Drawing.Point(307, 15);
            this.alrilixIEVATYear.Margin = new System.Windows.Forms.Padding(2);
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
            // alrilixLMadeDate
            // 
            this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
            this.alrilixLMadeDate.Location = new System.Drawing.Point(661, 19);
            this.alrilixLMadeDate.Name = "alrilixLMadeDate";
            this.alrilixLMadeDate.Size = new System.Drawing.Size(98, 20);
            this.alrilixLMadeDate.TabIndex = 103;
            this.alrilixLMadeDate.Text = "Data di creazione";
            // 
            // alrilixDTMadeDate
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Appearance = appearance29;
            this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTMadeDate.Enabled = false;
            this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Location = new System.Drawing.Point(764, 15);
            this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTMadeDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTMadeDate.MasterDataMember = "MadeDate";
            this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
            this.alrilixDTMadeDate.NullText = null;
            this.alrilixDTMadeDate.Size = new System.Drawing.Size(128, 21);
            this.alrilixDTMadeDate.TabIndex = 3;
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
            this.alrilixTECompanyCode.Location = new System.Drawing.Point(105, 45);
            this.alrilixTECompanyCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyCode.MasterDataMember = "CompanyCode";
            this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
            this.alrilixTECompanyCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTECompanyCode.TabIndex = 5;
            this.alrilixTECompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyCode.ZeroFilled = false;
            // 
            // alrilixLSupplyNumber
            // 
            this.alrilixLSupplyNumber.AssociatedControl = this.alrilixIESupplyNumber;
            this.alrilixLSupplyNumber.Location = new System.Drawing.Point(3, 19);
            this.alrilixLSupplyNumber.Name = "alrilixLSupplyNumber";
            this.alrilixLSupplyNumber.Size = new System.Drawing.Size(100, 23);
            this.alrilixLSupplyNumber.TabIndex = 95;
            this.alrilixLSupplyNumber.Text = "Num. fornitura";
            // 
            // alrilixIESupplyNumber
            // 
            this.alrilixIESupplyNumber.CustomPromptChar = false;
            this.alrilixIESupplyNumber.DecimalSettingDependent = false;
            this.alrilixIESupplyNumber.Enabled = false;
            this.alrilixIESupplyNumber.InsertMode = true;
            this.alrilixIESupplyNumber.Location = new System.Drawing.Point(105, 16);
            this.alrilixIESupplyNumber.Margin = new System.Windows.Forms.Padding(2);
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
            // VATInvoiceDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 648);
            this.Name = "VATInvoiceDataForm";
            this.Text = "Comunicazione Dati Fatture";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.tabControlDetails.ResumeLayout(false);
            this.tab_0.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataIssuedRows)).EndInit();
            this.tab_1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataReceivedRows)).EndInit();
            this.tabControlMaster.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbRegistrant.ResumeLayout(false);
            this.gbRegistrant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPostionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTERegistrantFiscalCode)).EndInit();
            this.gbTaxPayer.ResumeLayout(false);
            this.gbTaxPayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficePostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeStreetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOfficeAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTESurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATFiscalCodeId)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.gbFiscalRep.ResumeLayout(false);
            this.gbFiscalRep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalRepVATFiscalCodeId)).EndInit();
            this.gbPermEstab.ResumeLayout(false);
            this.gbPermEstab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabStreetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPermEstabAddress)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbCommitmentSubmission.ResumeLayout(false);
            this.gbCommitmentSubmission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit7)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridInvoiceDataFileSendings)).EndInit();
            this.gbComunicationData.ResumeLayout(false);
            this.groupBoxFileGeneration.ResumeLayout(false);
            this.groupBoxAgyo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vATInvoiceDataFileSendingsBindingSource)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECanceled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vATInvoiceDataIssuedsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
