namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class C3FileCommunicationForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C3FileDataNVCRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C3FileDataVCRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATRegNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C3FileDataNFCRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FamilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalAddressCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_PhysicalPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_FiscalAddressISOCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_BirthISOCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_CompanyName");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C3FileDataVCVNRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATRegNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("C3FileDataNFCVNRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FamilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BirthProvince");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyRowProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperationDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalAddressCity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ForeignStateCode2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VariationNoteVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedTaxableAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRectifiedVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_BirthISOCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_FiscalAddressISOCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerSupplier_PhysicalPerson");
            this.alrilixUGNVC = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.alrilixUGVC = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.alrilixUGNFC = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.gbHeader = new System.Windows.Forms.GroupBox();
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
            this.gbRifPeriod = new System.Windows.Forms.GroupBox();
            this.alrilixLReferenceYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixIEReferenceYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.gbComType = new System.Windows.Forms.GroupBox();
            this.alrilixLProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTEProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLSendingType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCECorrectiveCommunication = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCBSendingType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbOthers = new System.Windows.Forms.GroupBox();
            this.alrilixLFiscalAddressProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalAddressProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalAddressCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalAddressCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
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
            this.alrilixLAtecoCodeType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBAtecoCodeType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLAtecoCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEAtecoCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTEVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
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
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tab_0 = new System.Windows.Forms.TabPage();
            this.tab_1 = new System.Windows.Forms.TabPage();
            this.tab_2 = new System.Windows.Forms.TabPage();
            this.tab_3 = new System.Windows.Forms.TabPage();
            this.alrilixUGVCVN = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.tab_4 = new System.Windows.Forms.TabPage();
            this.alrilixUGNFCVN = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGVC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNFC)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbRifPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEReferenceYear)).BeginInit();
            this.gbComType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECorrectiveCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBSendingType)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalAddressProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalAddressCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).BeginInit();
            this.gbPhysicPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).BeginInit();
            this.gbContribData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBAtecoCodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.gbTelematic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).BeginInit();
            this.gbRows.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tab_0.SuspendLayout();
            this.tab_1.SuspendLayout();
            this.tab_2.SuspendLayout();
            this.tab_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGVCVN)).BeginInit();
            this.tab_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNFCVN)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS);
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
            // alrilixUGNVC
            // 
            this.alrilixUGNVC.AutoResize = true;
            this.alrilixUGNVC.DisableBehavior = false;
            this.alrilixUGNVC.DisableContextMenu = false;
            ultraGridColumn165.Header.VisiblePosition = 0;
            ultraGridColumn166.Header.VisiblePosition = 1;
            ultraGridColumn167.Header.VisiblePosition = 2;
            ultraGridColumn168.Header.VisiblePosition = 3;
            ultraGridColumn169.Header.VisiblePosition = 5;
            ultraGridColumn170.Header.VisiblePosition = 10;
            ultraGridColumn171.Header.VisiblePosition = 4;
            ultraGridColumn172.Header.VisiblePosition = 6;
            ultraGridColumn173.Header.VisiblePosition = 11;
            ultraGridColumn174.Header.VisiblePosition = 7;
            ultraGridColumn175.Header.VisiblePosition = 9;
            ultraGridColumn176.Header.VisiblePosition = 8;
            ultraGridColumn177.Header.VisiblePosition = 19;
            ultraGridColumn178.Header.VisiblePosition = 12;
            ultraGridColumn179.Header.VisiblePosition = 13;
            ultraGridColumn180.Header.VisiblePosition = 14;
            ultraGridColumn181.Header.VisiblePosition = 17;
            ultraGridColumn182.Header.VisiblePosition = 16;
            ultraGridColumn183.Header.VisiblePosition = 15;
            ultraGridColumn184.Header.VisiblePosition = 18;
            ultraGridBand12.Columns.AddRange(new object[] {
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
            ultraGridColumn184});
            this.alrilixUGNVC.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.alrilixUGNVC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGNVC.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGNVC.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGNVC.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGNVC.MasterDataMember = "C3FileDataNVCRowss";
            this.alrilixUGNVC.Name = "alrilixUGNVC";
            this.alrilixUGNVC.SaveLayout = true;
            this.alrilixUGNVC.Size = new System.Drawing.Size(802, 190);
            this.alrilixUGNVC.TabIndex = 0;
            this.alrilixUGNVC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGNVC_InitializeLayout);
            this.alrilixUGNVC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGNVC.AfterExitEditMode += new System.EventHandler(this.alrilixUGNVC_AfterExitEditMode);
            // 
            // alrilixUGVC
            // 
            this.alrilixUGVC.AutoResize = true;
            this.alrilixUGVC.DisableBehavior = false;
            this.alrilixUGVC.DisableContextMenu = false;
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn196.Header.VisiblePosition = 1;
            ultraGridColumn197.Header.VisiblePosition = 2;
            ultraGridColumn198.Header.VisiblePosition = 3;
            ultraGridColumn199.Header.VisiblePosition = 8;
            ultraGridColumn200.Header.VisiblePosition = 5;
            ultraGridColumn201.Header.VisiblePosition = 10;
            ultraGridColumn202.Header.VisiblePosition = 4;
            ultraGridColumn203.Header.VisiblePosition = 7;
            ultraGridColumn204.Header.VisiblePosition = 11;
            ultraGridColumn205.Header.VisiblePosition = 12;
            ultraGridColumn206.Header.VisiblePosition = 6;
            ultraGridColumn207.Header.VisiblePosition = 9;
            ultraGridColumn208.Header.VisiblePosition = 16;
            ultraGridColumn209.Header.VisiblePosition = 13;
            ultraGridColumn210.Header.VisiblePosition = 14;
            ultraGridColumn211.Header.VisiblePosition = 15;
            ultraGridColumn212.Header.VisiblePosition = 17;
            ultraGridColumn213.Header.VisiblePosition = 18;
            ultraGridColumn214.Header.VisiblePosition = 20;
            ultraGridColumn215.Header.VisiblePosition = 21;
            ultraGridColumn216.Header.VisiblePosition = 19;
            ultraGridBand13.Columns.AddRange(new object[] {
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
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216});
            this.alrilixUGVC.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.alrilixUGVC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGVC.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGVC.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGVC.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGVC.MasterDataMember = "C3FileDataVCRowss";
            this.alrilixUGVC.Name = "alrilixUGVC";
            this.alrilixUGVC.SaveLayout = true;
            this.alrilixUGVC.Size = new System.Drawing.Size(272, 0);
            this.alrilixUGVC.TabIndex = 1;
            this.alrilixUGVC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGVC_InitializeLayout);
            this.alrilixUGVC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGVC.AfterExitEditMode += new System.EventHandler(this.alrilixUGVC_AfterExitEditMode);
            // 
            // alrilixUGNFC
            // 
            this.alrilixUGNFC.AutoResize = true;
            this.alrilixUGNFC.DisableBehavior = false;
            this.alrilixUGNFC.DisableContextMenu = false;
            ultraGridColumn227.Header.VisiblePosition = 0;
            ultraGridColumn228.Header.VisiblePosition = 1;
            ultraGridColumn229.Header.VisiblePosition = 2;
            ultraGridColumn230.Header.VisiblePosition = 3;
            ultraGridColumn231.Header.VisiblePosition = 4;
            ultraGridColumn232.Header.VisiblePosition = 5;
            ultraGridColumn233.Header.VisiblePosition = 6;
            ultraGridColumn234.Header.VisiblePosition = 7;
            ultraGridColumn235.Header.VisiblePosition = 8;
            ultraGridColumn236.Header.VisiblePosition = 12;
            ultraGridColumn237.Header.VisiblePosition = 10;
            ultraGridColumn238.Header.VisiblePosition = 13;
            ultraGridColumn239.Header.VisiblePosition = 14;
            ultraGridColumn240.Header.VisiblePosition = 20;
            ultraGridColumn241.Header.VisiblePosition = 23;
            ultraGridColumn242.Header.VisiblePosition = 24;
            ultraGridColumn243.Header.VisiblePosition = 9;
            ultraGridColumn244.Header.VisiblePosition = 25;
            ultraGridColumn245.Header.VisiblePosition = 21;
            ultraGridColumn246.Header.VisiblePosition = 22;
            ultraGridColumn247.Header.VisiblePosition = 11;
            ultraGridColumn248.Header.VisiblePosition = 19;
            ultraGridColumn249.Header.VisiblePosition = 15;
            ultraGridColumn250.Header.VisiblePosition = 16;
            ultraGridColumn251.Header.VisiblePosition = 17;
            ultraGridColumn252.Header.VisiblePosition = 18;
            ultraGridColumn253.Header.VisiblePosition = 26;
            ultraGridColumn254.Header.VisiblePosition = 27;
            ultraGridColumn255.Header.VisiblePosition = 29;
            ultraGridColumn256.Header.VisiblePosition = 28;
            ultraGridColumn257.Header.VisiblePosition = 30;
            ultraGridColumn258.Header.VisiblePosition = 31;
            ultraGridColumn259.Header.VisiblePosition = 32;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259});
            this.alrilixUGNFC.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.alrilixUGNFC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGNFC.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGNFC.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGNFC.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGNFC.MasterDataMember = "C3FileDataNFCRowss";
            this.alrilixUGNFC.Name = "alrilixUGNFC";
            this.alrilixUGNFC.SaveLayout = true;
            this.alrilixUGNFC.Size = new System.Drawing.Size(272, 0);
            this.alrilixUGNFC.TabIndex = 1;
            this.alrilixUGNFC.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGNFC_InitializeLayout);
            this.alrilixUGNFC.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGNFC.AfterExitEditMode += new System.EventHandler(this.alrilixUGNFC_AfterExitEditMode);
            // 
            // gbHeader
            // 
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
            // alrilixCEPreserveFile
            // 
            this.alrilixCEPreserveFile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreserveFile", true));
            this.alrilixCEPreserveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPreserveFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPreserveFile.Location = new System.Drawing.Point(209, 46);
            this.alrilixCEPreserveFile.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPreserveFile.MasterBindingSource = this.businessBindingSource;
            this.alrilixCEPreserveFile.MasterDataMember = "PreserveFile";
            this.alrilixCEPreserveFile.Name = "alrilixCEPreserveFile";
            this.alrilixCEPreserveFile.SelectionLength = 0;
            this.alrilixCEPreserveFile.Size = new System.Drawing.Size(98, 20);
            this.alrilixCEPreserveFile.TabIndex = 5;
            this.alrilixCEPreserveFile.Text = "Mantieni file";
            // 
            // alrilixLPrintDate
            // 
            this.alrilixLPrintDate.AssociatedControl = this.alrilixDTPrintDate;
            this.alrilixLPrintDate.Location = new System.Drawing.Point(327, 46);
            this.alrilixLPrintDate.Name = "alrilixLPrintDate";
            this.alrilixLPrintDate.Size = new System.Drawing.Size(88, 20);
            this.alrilixLPrintDate.TabIndex = 107;
            this.alrilixLPrintDate.Text = "Data di stampa";
            this.alrilixLPrintDate.Visible = false;
            // 
            // alrilixDTPrintDate
            // 
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Appearance = appearance81;
            this.alrilixDTPrintDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTPrintDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReportGenerationDate", true));
            this.alrilixDTPrintDate.Enabled = false;
            this.alrilixDTPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTPrintDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Location = new System.Drawing.Point(418, 45);
            this.alrilixDTPrintDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTPrintDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTPrintDate.MasterDataMember = "ReportGenerationDate";
            this.alrilixDTPrintDate.Name = "alrilixDTPrintDate";
            this.alrilixDTPrintDate.NullText = null;
            this.alrilixDTPrintDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixDTPrintDate.TabIndex = 6;
            this.alrilixDTPrintDate.Visible = false;
            // 
            // alrilixLGenerationDate
            // 
            this.alrilixLGenerationDate.AssociatedControl = this.alrilixDTGenerationDate;
            this.alrilixLGenerationDate.Location = new System.Drawing.Point(570, 46);
            this.alrilixLGenerationDate.Name = "alrilixLGenerationDate";
            this.alrilixLGenerationDate.Size = new System.Drawing.Size(98, 19);
            this.alrilixLGenerationDate.TabIndex = 106;
            this.alrilixLGenerationDate.Text = "Data gen. file";
            // 
            // alrilixDTGenerationDate
            // 
            appearance74.BackColor = System.Drawing.SystemColors.Window;
            appearance74.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Appearance = appearance74;
            this.alrilixDTGenerationDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTGenerationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileGenerationDate", true));
            this.alrilixDTGenerationDate.Enabled = false;
            this.alrilixDTGenerationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTGenerationDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Location = new System.Drawing.Point(674, 44);
            this.alrilixDTGenerationDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTGenerationDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTGenerationDate.MasterDataMember = "FileGenerationDate";
            this.alrilixDTGenerationDate.Name = "alrilixDTGenerationDate";
            this.alrilixDTGenerationDate.NullText = null;
            this.alrilixDTGenerationDate.Size = new System.Drawing.Size(127, 21);
            this.alrilixDTGenerationDate.TabIndex = 7;
            // 
            // alrilixLMadeDate
            // 
            this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
            this.alrilixLMadeDate.Location = new System.Drawing.Point(570, 17);
            this.alrilixLMadeDate.Name = "alrilixLMadeDate";
            this.alrilixLMadeDate.Size = new System.Drawing.Size(98, 20);
            this.alrilixLMadeDate.TabIndex = 103;
            this.alrilixLMadeDate.Text = "Data di creazione";
            // 
            // alrilixDTMadeDate
            // 
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Appearance = appearance77;
            this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTMadeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MadeDate", true));
            this.alrilixDTMadeDate.Enabled = false;
            this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Location = new System.Drawing.Point(673, 14);
            this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTMadeDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTMadeDate.MasterDataMember = "MadeDate";
            this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
            this.alrilixDTMadeDate.NullText = null;
            this.alrilixDTMadeDate.Size = new System.Drawing.Size(128, 21);
            this.alrilixDTMadeDate.TabIndex = 3;
            // 
            // alrilixLCreationType
            // 
            this.alrilixLCreationType.AssociatedControl = this.alrilixCBCreationType;
            this.alrilixLCreationType.Location = new System.Drawing.Point(327, 18);
            this.alrilixLCreationType.Name = "alrilixLCreationType";
            this.alrilixLCreationType.Size = new System.Drawing.Size(80, 20);
            this.alrilixLCreationType.TabIndex = 102;
            this.alrilixLCreationType.Text = "Tipo creazione";
            // 
            // alrilixCBCreationType
            // 
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Appearance = appearance78;
            this.alrilixCBCreationType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCreationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CreationType", true));
            this.alrilixCBCreationType.DisplayMember = "Description";
            this.alrilixCBCreationType.Enabled = false;
            this.alrilixCBCreationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCreationType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Location = new System.Drawing.Point(418, 16);
            this.alrilixCBCreationType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCreationType.MasterDataMember = "CreationType";
            this.alrilixCBCreationType.Name = "alrilixCBCreationType";
            this.alrilixCBCreationType.Size = new System.Drawing.Size(142, 21);
            this.alrilixCBCreationType.TabIndex = 2;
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
            this.alrilixTECompanyCode.Location = new System.Drawing.Point(105, 45);
            this.alrilixTECompanyCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyCode.MasterDataMember = "CompanyCode";
            this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
            this.alrilixTECompanyCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTECompanyCode.TabIndex = 4;
            this.alrilixTECompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTECompanyCode.ZeroFilled = false;
            this.alrilixTECompanyCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTECompanyCode_Validating);
            this.alrilixTECompanyCode.Validated += new System.EventHandler(this.alrilixTECompanyCode_Validated);
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixIEVATYear;
            this.alrilixLabel1.Location = new System.Drawing.Point(210, 19);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(44, 17);
            this.alrilixLabel1.TabIndex = 97;
            this.alrilixLabel1.Text = "Anno";
            // 
            // alrilixIEVATYear
            // 
            this.alrilixIEVATYear.CustomPromptChar = false;
            this.alrilixIEVATYear.DecimalSettingDependent = false;
            this.alrilixIEVATYear.InsertMode = true;
            this.alrilixIEVATYear.Location = new System.Drawing.Point(259, 15);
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(816, 216);
            this.tabControl1.TabIndex = 98;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbRifPeriod);
            this.tabPage1.Controls.Add(this.gbComType);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(808, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dati comunicazione";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbRifPeriod
            // 
            this.gbRifPeriod.Controls.Add(this.alrilixLReferenceYear);
            this.gbRifPeriod.Controls.Add(this.alrilixIEReferenceYear);
            this.gbRifPeriod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRifPeriod.Location = new System.Drawing.Point(3, 72);
            this.gbRifPeriod.Name = "gbRifPeriod";
            this.gbRifPeriod.Size = new System.Drawing.Size(802, 45);
            this.gbRifPeriod.TabIndex = 84;
            this.gbRifPeriod.TabStop = false;
            this.gbRifPeriod.Text = "Periodo di riferimento";
            // 
            // alrilixLReferenceYear
            // 
            this.alrilixLReferenceYear.Location = new System.Drawing.Point(7, 19);
            this.alrilixLReferenceYear.Name = "alrilixLReferenceYear";
            this.alrilixLReferenceYear.Size = new System.Drawing.Size(98, 18);
            this.alrilixLReferenceYear.TabIndex = 0;
            this.alrilixLReferenceYear.Text = "Anno";
            // 
            // alrilixIEReferenceYear
            // 
            this.alrilixIEReferenceYear.CustomPromptChar = false;
            this.alrilixIEReferenceYear.DecimalSettingDependent = false;
            this.alrilixIEReferenceYear.InsertMode = true;
            this.alrilixIEReferenceYear.Location = new System.Drawing.Point(110, 16);
            this.alrilixIEReferenceYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIEReferenceYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIEReferenceYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixIEReferenceYear.MasterDataMember = "ReferenceYear";
            this.alrilixIEReferenceYear.Name = "alrilixIEReferenceYear";
            this.alrilixIEReferenceYear.Nullable = true;
            this.alrilixIEReferenceYear.NullText = null;
            this.alrilixIEReferenceYear.PromptChar = ' ';
            this.alrilixIEReferenceYear.ShowDigitGroupingSymbol = true;
            this.alrilixIEReferenceYear.Size = new System.Drawing.Size(68, 21);
            this.alrilixIEReferenceYear.TabIndex = 4;
            // 
            // gbComType
            // 
            this.gbComType.Controls.Add(this.alrilixLProtocolDocNumber);
            this.gbComType.Controls.Add(this.alrilixTEProtocolDocNumber);
            this.gbComType.Controls.Add(this.alrilixTEProtocolNumber);
            this.gbComType.Controls.Add(this.alrilixLProtocolNumber);
            this.gbComType.Controls.Add(this.alrilixLSendingType);
            this.gbComType.Controls.Add(this.alrilixCECorrectiveCommunication);
            this.gbComType.Controls.Add(this.alrilixCBSendingType);
            this.gbComType.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbComType.Location = new System.Drawing.Point(3, 3);
            this.gbComType.Name = "gbComType";
            this.gbComType.Size = new System.Drawing.Size(802, 69);
            this.gbComType.TabIndex = 83;
            this.gbComType.TabStop = false;
            this.gbComType.Text = "Tipo di comunicazione";
            // 
            // alrilixLProtocolDocNumber
            // 
            this.alrilixLProtocolDocNumber.Location = new System.Drawing.Point(408, 41);
            this.alrilixLProtocolDocNumber.Name = "alrilixLProtocolDocNumber";
            this.alrilixLProtocolDocNumber.Size = new System.Drawing.Size(251, 19);
            this.alrilixLProtocolDocNumber.TabIndex = 7;
            this.alrilixLProtocolDocNumber.Text = "Protocollo documento";
            // 
            // alrilixTEProtocolDocNumber
            // 
            this.alrilixTEProtocolDocNumber.Location = new System.Drawing.Point(663, 41);
            this.alrilixTEProtocolDocNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEProtocolDocNumber.MasterDataMember = "ProtocolDocNumber";
            this.alrilixTEProtocolDocNumber.Name = "alrilixTEProtocolDocNumber";
            this.alrilixTEProtocolDocNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixTEProtocolDocNumber.TabIndex = 6;
            this.alrilixTEProtocolDocNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEProtocolDocNumber.ZeroFilled = false;
            // 
            // alrilixTEProtocolNumber
            // 
            this.alrilixTEProtocolNumber.Location = new System.Drawing.Point(663, 14);
            this.alrilixTEProtocolNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEProtocolNumber.MasterDataMember = "ProtocolNumber";
            this.alrilixTEProtocolNumber.Name = "alrilixTEProtocolNumber";
            this.alrilixTEProtocolNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixTEProtocolNumber.TabIndex = 5;
            this.alrilixTEProtocolNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEProtocolNumber.ZeroFilled = false;
            // 
            // alrilixLProtocolNumber
            // 
            this.alrilixLProtocolNumber.Location = new System.Drawing.Point(408, 16);
            this.alrilixLProtocolNumber.Name = "alrilixLProtocolNumber";
            this.alrilixLProtocolNumber.Size = new System.Drawing.Size(251, 19);
            this.alrilixLProtocolNumber.TabIndex = 4;
            this.alrilixLProtocolNumber.Text = "Protocollo telematico";
            // 
            // alrilixLSendingType
            // 
            this.alrilixLSendingType.Location = new System.Drawing.Point(7, 19);
            this.alrilixLSendingType.Name = "alrilixLSendingType";
            this.alrilixLSendingType.Size = new System.Drawing.Size(97, 17);
            this.alrilixLSendingType.TabIndex = 3;
            this.alrilixLSendingType.Text = "Tipologia di invio";
            // 
            // alrilixCECorrectiveCommunication
            // 
            this.alrilixCECorrectiveCommunication.Location = new System.Drawing.Point(7, 42);
            this.alrilixCECorrectiveCommunication.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECorrectiveCommunication.MasterBindingSource = this.businessBindingSource;
            this.alrilixCECorrectiveCommunication.MasterDataMember = "CorporateCommunication";
            this.alrilixCECorrectiveCommunication.Name = "alrilixCECorrectiveCommunication";
            this.alrilixCECorrectiveCommunication.SelectionLength = 0;
            this.alrilixCECorrectiveCommunication.Size = new System.Drawing.Size(398, 20);
            this.alrilixCECorrectiveCommunication.TabIndex = 3;
            this.alrilixCECorrectiveCommunication.Text = "Comunicazione riferita ad altra socetà incorporata";
            // 
            // alrilixCBSendingType
            // 
            this.alrilixCBSendingType.DisplayMember = "Description";
            this.alrilixCBSendingType.Location = new System.Drawing.Point(110, 16);
            this.alrilixCBSendingType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBSendingType.MasterDataMember = "SendingType";
            this.alrilixCBSendingType.Name = "alrilixCBSendingType";
            this.alrilixCBSendingType.Size = new System.Drawing.Size(144, 21);
            this.alrilixCBSendingType.TabIndex = 1;
            this.alrilixCBSendingType.ValueMember = "Value";
            this.alrilixCBSendingType.AfterExitEditMode += new System.EventHandler(this.alrilixCBSendingType_AfterExitEditMode);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbOthers);
            this.tabPage2.Controls.Add(this.gbPhysicPerson);
            this.tabPage2.Controls.Add(this.gbContribData);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(278, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dati contribuente";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbOthers
            // 
            this.gbOthers.Controls.Add(this.alrilixLFiscalAddressProvince);
            this.gbOthers.Controls.Add(this.alrilixTEFiscalAddressProvince);
            this.gbOthers.Controls.Add(this.alrilixLFiscalAddressCity);
            this.gbOthers.Controls.Add(this.alrilixTEFiscalAddressCity);
            this.gbOthers.Controls.Add(this.alrilixLCompanyName);
            this.gbOthers.Controls.Add(this.alrilixTECompanyName);
            this.gbOthers.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOthers.Location = new System.Drawing.Point(3, 118);
            this.gbOthers.Name = "gbOthers";
            this.gbOthers.Size = new System.Drawing.Size(272, 72);
            this.gbOthers.TabIndex = 87;
            this.gbOthers.TabStop = false;
            this.gbOthers.Text = "Soggetti diversi dalle persone fisiche";
            // 
            // alrilixLFiscalAddressProvince
            // 
            this.alrilixLFiscalAddressProvince.AssociatedControl = this.alrilixTEFiscalAddressProvince;
            this.alrilixLFiscalAddressProvince.Location = new System.Drawing.Point(536, 47);
            this.alrilixLFiscalAddressProvince.Name = "alrilixLFiscalAddressProvince";
            this.alrilixLFiscalAddressProvince.Size = new System.Drawing.Size(144, 17);
            this.alrilixLFiscalAddressProvince.TabIndex = 118;
            this.alrilixLFiscalAddressProvince.Text = "Provincia domicilio fiscale";
            // 
            // alrilixTEFiscalAddressProvince
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalAddressProvince.Appearance = appearance5;
            this.alrilixTEFiscalAddressProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalAddressProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressProvince", true));
            this.alrilixTEFiscalAddressProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalAddressProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalAddressProvince.Location = new System.Drawing.Point(685, 43);
            this.alrilixTEFiscalAddressProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalAddressProvince.MasterDataMember = "FiscalAddressProvince";
            this.alrilixTEFiscalAddressProvince.Name = "alrilixTEFiscalAddressProvince";
            this.alrilixTEFiscalAddressProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTEFiscalAddressProvince.TabIndex = 12;
            this.alrilixTEFiscalAddressProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEFiscalAddressProvince.ZeroFilled = false;
            // 
            // alrilixLFiscalAddressCity
            // 
            this.alrilixLFiscalAddressCity.AssociatedControl = this.alrilixTEFiscalAddressCity;
            this.alrilixLFiscalAddressCity.Location = new System.Drawing.Point(6, 47);
            this.alrilixLFiscalAddressCity.Name = "alrilixLFiscalAddressCity";
            this.alrilixLFiscalAddressCity.Size = new System.Drawing.Size(140, 17);
            this.alrilixLFiscalAddressCity.TabIndex = 119;
            this.alrilixLFiscalAddressCity.Text = "Comune domicilio fiscale";
            // 
            // alrilixTEFiscalAddressCity
            // 
            this.alrilixTEFiscalAddressCity.AcceptsReturn = true;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalAddressCity.Appearance = appearance21;
            this.alrilixTEFiscalAddressCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalAddressCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressCity", true));
            this.alrilixTEFiscalAddressCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalAddressCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalAddressCity.Location = new System.Drawing.Point(152, 43);
            this.alrilixTEFiscalAddressCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalAddressCity.MasterDataMember = "FiscalAddressCity";
            this.alrilixTEFiscalAddressCity.Name = "alrilixTEFiscalAddressCity";
            this.alrilixTEFiscalAddressCity.Size = new System.Drawing.Size(378, 21);
            this.alrilixTEFiscalAddressCity.TabIndex = 11;
            this.alrilixTEFiscalAddressCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEFiscalAddressCity.ZeroFilled = false;
            // 
            // alrilixLCompanyName
            // 
            this.alrilixLCompanyName.AssociatedControl = this.alrilixTECompanyName;
            this.alrilixLCompanyName.Location = new System.Drawing.Point(6, 19);
            this.alrilixLCompanyName.Name = "alrilixLCompanyName";
            this.alrilixLCompanyName.Size = new System.Drawing.Size(98, 18);
            this.alrilixLCompanyName.TabIndex = 73;
            this.alrilixLCompanyName.Text = "Denominazione";
            // 
            // alrilixTECompanyName
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Appearance = appearance9;
            this.alrilixTECompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyName", true));
            this.alrilixTECompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Location = new System.Drawing.Point(116, 16);
            this.alrilixTECompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyName.MasterDataMember = "CompanyName";
            this.alrilixTECompanyName.Name = "alrilixTECompanyName";
            this.alrilixTECompanyName.Size = new System.Drawing.Size(675, 21);
            this.alrilixTECompanyName.TabIndex = 10;
            this.alrilixTECompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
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
            this.gbPhysicPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPhysicPerson.Location = new System.Drawing.Point(3, 51);
            this.gbPhysicPerson.Name = "gbPhysicPerson";
            this.gbPhysicPerson.Size = new System.Drawing.Size(272, 67);
            this.gbPhysicPerson.TabIndex = 86;
            this.gbPhysicPerson.TabStop = false;
            this.gbPhysicPerson.Text = "Persona fisica";
            // 
            // alrilixLBirthProvince
            // 
            this.alrilixLBirthProvince.Location = new System.Drawing.Point(581, 43);
            this.alrilixLBirthProvince.Name = "alrilixLBirthProvince";
            this.alrilixLBirthProvince.Size = new System.Drawing.Size(98, 18);
            this.alrilixLBirthProvince.TabIndex = 5;
            this.alrilixLBirthProvince.Text = "Provincia";
            // 
            // alrilixTEBirthProvince
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Appearance = appearance7;
            this.alrilixTEBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthProvince", true));
            this.alrilixTEBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Location = new System.Drawing.Point(685, 40);
            this.alrilixTEBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEBirthProvince.MasterDataMember = "BirthProvince";
            this.alrilixTEBirthProvince.Name = "alrilixTEBirthProvince";
            this.alrilixTEBirthProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTEBirthProvince.TabIndex = 9;
            this.alrilixTEBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEBirthProvince.ZeroFilled = false;
            // 
            // alrilixLBirthDate
            // 
            this.alrilixLBirthDate.Location = new System.Drawing.Point(6, 43);
            this.alrilixLBirthDate.Name = "alrilixLBirthDate";
            this.alrilixLBirthDate.Size = new System.Drawing.Size(98, 18);
            this.alrilixLBirthDate.TabIndex = 112;
            this.alrilixLBirthDate.Text = "Data di nascita";
            // 
            // alrilixDTBirthDate
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Appearance = appearance8;
            this.alrilixDTBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthDate", true));
            this.alrilixDTBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Location = new System.Drawing.Point(109, 40);
            this.alrilixDTBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTBirthDate.MasterDataMember = "BirthDate";
            this.alrilixDTBirthDate.Name = "alrilixDTBirthDate";
            this.alrilixDTBirthDate.NullText = null;
            this.alrilixDTBirthDate.Size = new System.Drawing.Size(98, 21);
            this.alrilixDTBirthDate.TabIndex = 7;
            // 
            // alrilixLBirthCity
            // 
            this.alrilixLBirthCity.Location = new System.Drawing.Point(212, 43);
            this.alrilixLBirthCity.Name = "alrilixLBirthCity";
            this.alrilixLBirthCity.Size = new System.Drawing.Size(111, 18);
            this.alrilixLBirthCity.TabIndex = 111;
            this.alrilixLBirthCity.Text = "Comune di nascita";
            // 
            // alrilixTEBirthCity
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Appearance = appearance6;
            this.alrilixTEBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCity", true));
            this.alrilixTEBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Location = new System.Drawing.Point(329, 40);
            this.alrilixTEBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEBirthCity.MasterDataMember = "BirthCity";
            this.alrilixTEBirthCity.Name = "alrilixTEBirthCity";
            this.alrilixTEBirthCity.Size = new System.Drawing.Size(246, 21);
            this.alrilixTEBirthCity.TabIndex = 8;
            this.alrilixTEBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEBirthCity.ZeroFilled = false;
            // 
            // alrilixCBGender
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Appearance = appearance10;
            this.alrilixCBGender.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBGender.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
            this.alrilixCBGender.DisplayMember = "Description";
            this.alrilixCBGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBGender.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Location = new System.Drawing.Point(685, 13);
            this.alrilixCBGender.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBGender.MasterDataMember = "BirthSex";
            this.alrilixCBGender.Name = "alrilixCBGender";
            this.alrilixCBGender.Size = new System.Drawing.Size(106, 21);
            this.alrilixCBGender.TabIndex = 6;
            this.alrilixCBGender.ValueMember = "Value";
            // 
            // alrilixLGender
            // 
            this.alrilixLGender.AssociatedControl = this.alrilixCBGender;
            this.alrilixLGender.Location = new System.Drawing.Point(581, 19);
            this.alrilixLGender.Name = "alrilixLGender";
            this.alrilixLGender.Size = new System.Drawing.Size(98, 15);
            this.alrilixLGender.TabIndex = 98;
            this.alrilixLGender.Text = "Sesso";
            // 
            // alrilixLFamilyName
            // 
            this.alrilixLFamilyName.AssociatedControl = this.alrilixTEFamilyName;
            this.alrilixLFamilyName.Location = new System.Drawing.Point(8, 15);
            this.alrilixLFamilyName.Name = "alrilixLFamilyName";
            this.alrilixLFamilyName.Size = new System.Drawing.Size(95, 19);
            this.alrilixLFamilyName.TabIndex = 97;
            this.alrilixLFamilyName.Text = "Cognome";
            // 
            // alrilixTEFamilyName
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Appearance = appearance11;
            this.alrilixTEFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FamilyName", true));
            this.alrilixTEFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Location = new System.Drawing.Point(109, 13);
            this.alrilixTEFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFamilyName.MasterDataMember = "FamilyName";
            this.alrilixTEFamilyName.Name = "alrilixTEFamilyName";
            this.alrilixTEFamilyName.Size = new System.Drawing.Size(214, 21);
            this.alrilixTEFamilyName.TabIndex = 4;
            this.alrilixTEFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEFamilyName.ZeroFilled = false;
            this.alrilixTEFamilyName.Validated += new System.EventHandler(this.alrilixTEFamilyName_Validated);
            // 
            // alrilixLFirstName
            // 
            this.alrilixLFirstName.AssociatedControl = this.alrilixTEFirstName;
            this.alrilixLFirstName.Location = new System.Drawing.Point(329, 19);
            this.alrilixLFirstName.Name = "alrilixLFirstName";
            this.alrilixLFirstName.Size = new System.Drawing.Size(58, 15);
            this.alrilixLFirstName.TabIndex = 96;
            this.alrilixLFirstName.Text = "Nome";
            // 
            // alrilixTEFirstName
            // 
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Appearance = appearance83;
            this.alrilixTEFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FirstName", true));
            this.alrilixTEFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Location = new System.Drawing.Point(393, 13);
            this.alrilixTEFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFirstName.MasterDataMember = "FirstName";
            this.alrilixTEFirstName.Name = "alrilixTEFirstName";
            this.alrilixTEFirstName.Size = new System.Drawing.Size(182, 21);
            this.alrilixTEFirstName.TabIndex = 5;
            this.alrilixTEFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEFirstName.ZeroFilled = false;
            // 
            // gbContribData
            // 
            this.gbContribData.Controls.Add(this.alrilixLAtecoCodeType);
            this.gbContribData.Controls.Add(this.alrilixCBAtecoCodeType);
            this.gbContribData.Controls.Add(this.alrilixLAtecoCode);
            this.gbContribData.Controls.Add(this.alrilixTEAtecoCode);
            this.gbContribData.Controls.Add(this.alrilixLFiscalCode);
            this.gbContribData.Controls.Add(this.alrilixTEFiscalCode);
            this.gbContribData.Controls.Add(this.alrilixLVATRegNo);
            this.gbContribData.Controls.Add(this.alrilixTEVATRegNo);
            this.gbContribData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbContribData.Location = new System.Drawing.Point(3, 3);
            this.gbContribData.Name = "gbContribData";
            this.gbContribData.Size = new System.Drawing.Size(272, 48);
            this.gbContribData.TabIndex = 85;
            this.gbContribData.TabStop = false;
            this.gbContribData.Text = "Dati del contribuente";
            // 
            // alrilixLAtecoCodeType
            // 
            this.alrilixLAtecoCodeType.AssociatedControl = this.alrilixCBAtecoCodeType;
            this.alrilixLAtecoCodeType.Location = new System.Drawing.Point(618, 19);
            this.alrilixLAtecoCodeType.Name = "alrilixLAtecoCodeType";
            this.alrilixLAtecoCodeType.Size = new System.Drawing.Size(26, 20);
            this.alrilixLAtecoCodeType.TabIndex = 87;
            this.alrilixLAtecoCodeType.Text = "Tipo codifica attività";
            this.alrilixLAtecoCodeType.Visible = false;
            // 
            // alrilixCBAtecoCodeType
            // 
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBAtecoCodeType.Appearance = appearance96;
            this.alrilixCBAtecoCodeType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBAtecoCodeType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
            this.alrilixCBAtecoCodeType.DisplayMember = "Description";
            this.alrilixCBAtecoCodeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBAtecoCodeType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBAtecoCodeType.Location = new System.Drawing.Point(651, 19);
            this.alrilixCBAtecoCodeType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBAtecoCodeType.MasterDataMember = "AtecoCodeType";
            this.alrilixCBAtecoCodeType.Name = "alrilixCBAtecoCodeType";
            this.alrilixCBAtecoCodeType.Size = new System.Drawing.Size(32, 21);
            this.alrilixCBAtecoCodeType.TabIndex = 2;
            this.alrilixCBAtecoCodeType.ValueMember = "Value";
            this.alrilixCBAtecoCodeType.Visible = false;
            // 
            // alrilixLAtecoCode
            // 
            this.alrilixLAtecoCode.AssociatedControl = this.alrilixTEAtecoCode;
            this.alrilixLAtecoCode.Location = new System.Drawing.Point(700, 20);
            this.alrilixLAtecoCode.Name = "alrilixLAtecoCode";
            this.alrilixLAtecoCode.Size = new System.Drawing.Size(18, 20);
            this.alrilixLAtecoCode.TabIndex = 85;
            this.alrilixLAtecoCode.Text = "Codice attività";
            this.alrilixLAtecoCode.Visible = false;
            // 
            // alrilixTEAtecoCode
            // 
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            appearance97.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEAtecoCode.Appearance = appearance97;
            this.alrilixTEAtecoCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEAtecoCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AtecoCode", true));
            this.alrilixTEAtecoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEAtecoCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEAtecoCode.Location = new System.Drawing.Point(722, 21);
            this.alrilixTEAtecoCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEAtecoCode.MasterDataMember = "AtecoCode";
            this.alrilixTEAtecoCode.Name = "alrilixTEAtecoCode";
            this.alrilixTEAtecoCode.Size = new System.Drawing.Size(19, 21);
            this.alrilixTEAtecoCode.TabIndex = 3;
            this.alrilixTEAtecoCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEAtecoCode.Visible = false;
            this.alrilixTEAtecoCode.ZeroFilled = false;
            this.alrilixTEAtecoCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTEAtecoCode_KeyDown);
            // 
            // alrilixLFiscalCode
            // 
            this.alrilixLFiscalCode.AssociatedControl = this.alrilixTEFiscalCode;
            this.alrilixLFiscalCode.Location = new System.Drawing.Point(212, 17);
            this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
            this.alrilixLFiscalCode.Size = new System.Drawing.Size(111, 18);
            this.alrilixLFiscalCode.TabIndex = 83;
            this.alrilixLFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTEFiscalCode
            // 
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            appearance98.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Appearance = appearance98;
            this.alrilixTEFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
            this.alrilixTEFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Location = new System.Drawing.Point(329, 14);
            this.alrilixTEFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalCode.MasterDataMember = "FiscalCode";
            this.alrilixTEFiscalCode.Name = "alrilixTEFiscalCode";
            this.alrilixTEFiscalCode.Size = new System.Drawing.Size(247, 21);
            this.alrilixTEFiscalCode.TabIndex = 1;
            this.alrilixTEFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEFiscalCode.ZeroFilled = false;
            // 
            // alrilixLVATRegNo
            // 
            this.alrilixLVATRegNo.AssociatedControl = this.alrilixTEVATRegNo;
            this.alrilixLVATRegNo.Location = new System.Drawing.Point(9, 18);
            this.alrilixLVATRegNo.Name = "alrilixLVATRegNo";
            this.alrilixLVATRegNo.Size = new System.Drawing.Size(96, 17);
            this.alrilixLVATRegNo.TabIndex = 82;
            this.alrilixLVATRegNo.Text = "Partita IVA";
            // 
            // alrilixTEVATRegNo
            // 
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            appearance88.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Appearance = appearance88;
            this.alrilixTEVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegNo", true));
            this.alrilixTEVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Location = new System.Drawing.Point(110, 16);
            this.alrilixTEVATRegNo.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEVATRegNo.MasterDataMember = "VATRegNo";
            this.alrilixTEVATRegNo.Name = "alrilixTEVATRegNo";
            this.alrilixTEVATRegNo.Size = new System.Drawing.Size(96, 21);
            this.alrilixTEVATRegNo.TabIndex = 0;
            this.alrilixTEVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEVATRegNo.ZeroFilled = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gbTelematic);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(278, 190);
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
            this.gbTelematic.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTelematic.Location = new System.Drawing.Point(3, 3);
            this.gbTelematic.Name = "gbTelematic";
            this.gbTelematic.Size = new System.Drawing.Size(272, 98);
            this.gbTelematic.TabIndex = 0;
            this.gbTelematic.TabStop = false;
            this.gbTelematic.Text = "Impegno alla presentazione telematica";
            // 
            // alrilixNumericEditCAFNumber
            // 
            this.alrilixNumericEditCAFNumber.CustomPromptChar = false;
            this.alrilixNumericEditCAFNumber.DecimalSettingDependent = false;
            this.alrilixNumericEditCAFNumber.InsertMode = true;
            this.alrilixNumericEditCAFNumber.Location = new System.Drawing.Point(663, 17);
            this.alrilixNumericEditCAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditCAFNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixNumericEditCAFNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditCAFNumber.MasterDataMember = "CAFNumber";
            this.alrilixNumericEditCAFNumber.Name = "alrilixNumericEditCAFNumber";
            this.alrilixNumericEditCAFNumber.Nullable = true;
            this.alrilixNumericEditCAFNumber.NullText = null;
            this.alrilixNumericEditCAFNumber.PromptChar = ' ';
            this.alrilixNumericEditCAFNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditCAFNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixNumericEditCAFNumber.TabIndex = 1;
            // 
            // alrilixLCommitmentType
            // 
            this.alrilixLCommitmentType.Location = new System.Drawing.Point(9, 48);
            this.alrilixLCommitmentType.Name = "alrilixLCommitmentType";
            this.alrilixLCommitmentType.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentType.TabIndex = 111;
            this.alrilixLCommitmentType.Text = "Impegno a presentazione telematica";
            // 
            // alrilixCBCommitmentType
            // 
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Appearance = appearance90;
            this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCommitmentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentType", true));
            this.alrilixCBCommitmentType.DisplayMember = "Description";
            this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Location = new System.Drawing.Point(213, 43);
            this.alrilixCBCommitmentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCommitmentType.MasterDataMember = "CommitmentType";
            this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
            this.alrilixCBCommitmentType.Size = new System.Drawing.Size(295, 21);
            this.alrilixCBCommitmentType.TabIndex = 2;
            this.alrilixCBCommitmentType.ValueMember = "Value";
            // 
            // alrilixLCommitmentDate
            // 
            this.alrilixLCommitmentDate.Location = new System.Drawing.Point(9, 74);
            this.alrilixLCommitmentDate.Name = "alrilixLCommitmentDate";
            this.alrilixLCommitmentDate.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentDate.TabIndex = 109;
            this.alrilixLCommitmentDate.Text = "Data dell\'impegno";
            // 
            // alrilixDTCommitmentDate
            // 
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Appearance = appearance92;
            this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTCommitmentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentDate", true));
            this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(213, 69);
            this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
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
            this.alrilixLCAFNumber.Size = new System.Drawing.Size(192, 18);
            this.alrilixLCAFNumber.TabIndex = 3;
            this.alrilixLCAFNumber.Text = "N° iscrizione all\'albo dei CAF";
            // 
            // alrilixLIntermediaryFiscalCode
            // 
            this.alrilixLIntermediaryFiscalCode.AssociatedControl = this.alrilixTEIntermediaryFiscalCode;
            this.alrilixLIntermediaryFiscalCode.Location = new System.Drawing.Point(9, 19);
            this.alrilixLIntermediaryFiscalCode.Name = "alrilixLIntermediaryFiscalCode";
            this.alrilixLIntermediaryFiscalCode.Size = new System.Drawing.Size(198, 19);
            this.alrilixLIntermediaryFiscalCode.TabIndex = 1;
            this.alrilixLIntermediaryFiscalCode.Text = "Cod. fiscale intermediario";
            // 
            // alrilixTEIntermediaryFiscalCode
            // 
            this.alrilixTEIntermediaryFiscalCode.Location = new System.Drawing.Point(213, 17);
            this.alrilixTEIntermediaryFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEIntermediaryFiscalCode.MasterDataMember = "IntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.Name = "alrilixTEIntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.Size = new System.Drawing.Size(192, 21);
            this.alrilixTEIntermediaryFiscalCode.TabIndex = 0;
            this.alrilixTEIntermediaryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEIntermediaryFiscalCode.ZeroFilled = false;
            // 
            // gbRows
            // 
            this.gbRows.Controls.Add(this.tabControlDetails);
            this.gbRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRows.Location = new System.Drawing.Point(0, 308);
            this.gbRows.Name = "gbRows";
            this.gbRows.Size = new System.Drawing.Size(822, 241);
            this.gbRows.TabIndex = 99;
            this.gbRows.TabStop = false;
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tab_0);
            this.tabControlDetails.Controls.Add(this.tab_1);
            this.tabControlDetails.Controls.Add(this.tab_2);
            this.tabControlDetails.Controls.Add(this.tab_3);
            this.tabControlDetails.Controls.Add(this.tab_4);
            this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetails.Location = new System.Drawing.Point(3, 16);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(816, 222);
            this.tabControlDetails.TabIndex = 1;
            // 
            // tab_0
            // 
            this.tab_0.Controls.Add(this.alrilixUGNVC);
            this.tab_0.Location = new System.Drawing.Point(4, 22);
            this.tab_0.Name = "tab_0";
            this.tab_0.Padding = new System.Windows.Forms.Padding(3);
            this.tab_0.Size = new System.Drawing.Size(808, 196);
            this.tab_0.TabIndex = 0;
            this.tab_0.Text = "Soggetti non titolari di partita iva ";
            this.tab_0.UseVisualStyleBackColor = true;
            // 
            // tab_1
            // 
            this.tab_1.Controls.Add(this.alrilixUGVC);
            this.tab_1.Location = new System.Drawing.Point(4, 22);
            this.tab_1.Name = "tab_1";
            this.tab_1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_1.Size = new System.Drawing.Size(278, 0);
            this.tab_1.TabIndex = 1;
            this.tab_1.Text = "Soggetti titolari di partita iva";
            this.tab_1.UseVisualStyleBackColor = true;
            // 
            // tab_2
            // 
            this.tab_2.Controls.Add(this.alrilixUGNFC);
            this.tab_2.Location = new System.Drawing.Point(4, 22);
            this.tab_2.Name = "tab_2";
            this.tab_2.Padding = new System.Windows.Forms.Padding(3);
            this.tab_2.Size = new System.Drawing.Size(278, 0);
            this.tab_2.TabIndex = 2;
            this.tab_2.Text = "Soggetti non residenti";
            this.tab_2.UseVisualStyleBackColor = true;
            // 
            // tab_3
            // 
            this.tab_3.Controls.Add(this.alrilixUGVCVN);
            this.tab_3.Location = new System.Drawing.Point(4, 22);
            this.tab_3.Name = "tab_3";
            this.tab_3.Padding = new System.Windows.Forms.Padding(3);
            this.tab_3.Size = new System.Drawing.Size(278, 0);
            this.tab_3.TabIndex = 3;
            this.tab_3.Text = "Soggetti residenti - note variazione";
            this.tab_3.UseVisualStyleBackColor = true;
            // 
            // alrilixUGVCVN
            // 
            this.alrilixUGVCVN.AutoResize = true;
            this.alrilixUGVCVN.DisableBehavior = false;
            this.alrilixUGVCVN.DisableContextMenu = false;
            ultraGridColumn260.Header.VisiblePosition = 0;
            ultraGridColumn261.Header.VisiblePosition = 1;
            ultraGridColumn262.Header.VisiblePosition = 2;
            ultraGridColumn263.Header.VisiblePosition = 3;
            ultraGridColumn264.Header.VisiblePosition = 4;
            ultraGridColumn265.Header.VisiblePosition = 5;
            ultraGridColumn266.Header.VisiblePosition = 6;
            ultraGridColumn267.Header.VisiblePosition = 7;
            ultraGridColumn268.Header.VisiblePosition = 8;
            ultraGridColumn269.Header.VisiblePosition = 9;
            ultraGridColumn270.Header.VisiblePosition = 10;
            ultraGridColumn271.Header.VisiblePosition = 11;
            ultraGridColumn272.Header.VisiblePosition = 12;
            ultraGridColumn273.Header.VisiblePosition = 13;
            ultraGridColumn274.Header.VisiblePosition = 14;
            ultraGridColumn275.Header.VisiblePosition = 15;
            ultraGridColumn276.Header.VisiblePosition = 16;
            ultraGridColumn277.Header.VisiblePosition = 17;
            ultraGridColumn278.Header.VisiblePosition = 18;
            ultraGridColumn279.Header.VisiblePosition = 19;
            ultraGridColumn280.Header.VisiblePosition = 20;
            ultraGridColumn281.Header.VisiblePosition = 21;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281});
            this.alrilixUGVCVN.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.alrilixUGVCVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGVCVN.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGVCVN.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGVCVN.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGVCVN.MasterDataMember = "C3FileDataVCVNRowss";
            this.alrilixUGVCVN.Name = "alrilixUGVCVN";
            this.alrilixUGVCVN.SaveLayout = true;
            this.alrilixUGVCVN.Size = new System.Drawing.Size(272, 0);
            this.alrilixUGVCVN.TabIndex = 1;
            this.alrilixUGVCVN.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGVCVN_InitializeLayout);
            this.alrilixUGVCVN.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGVCVN.AfterExitEditMode += new System.EventHandler(this.alrilixUGVCVN_AfterExitEditMode);
            // 
            // tab_4
            // 
            this.tab_4.Controls.Add(this.alrilixUGNFCVN);
            this.tab_4.Location = new System.Drawing.Point(4, 22);
            this.tab_4.Name = "tab_4";
            this.tab_4.Padding = new System.Windows.Forms.Padding(3);
            this.tab_4.Size = new System.Drawing.Size(278, 0);
            this.tab_4.TabIndex = 4;
            this.tab_4.Text = "Soggetti non residenti - note variazione";
            this.tab_4.UseVisualStyleBackColor = true;
            // 
            // alrilixUGNFCVN
            // 
            this.alrilixUGNFCVN.AutoResize = true;
            this.alrilixUGNFCVN.DisableBehavior = false;
            this.alrilixUGNFCVN.DisableContextMenu = false;
            ultraGridColumn282.Header.VisiblePosition = 0;
            ultraGridColumn283.Header.VisiblePosition = 1;
            ultraGridColumn284.Header.VisiblePosition = 2;
            ultraGridColumn285.Header.VisiblePosition = 3;
            ultraGridColumn286.Header.VisiblePosition = 4;
            ultraGridColumn287.Header.VisiblePosition = 5;
            ultraGridColumn288.Header.VisiblePosition = 6;
            ultraGridColumn289.Header.VisiblePosition = 7;
            ultraGridColumn290.Header.VisiblePosition = 8;
            ultraGridColumn291.Header.VisiblePosition = 9;
            ultraGridColumn292.Header.VisiblePosition = 10;
            ultraGridColumn293.Header.VisiblePosition = 11;
            ultraGridColumn294.Header.VisiblePosition = 12;
            ultraGridColumn295.Header.VisiblePosition = 13;
            ultraGridColumn296.Header.VisiblePosition = 14;
            ultraGridColumn297.Header.VisiblePosition = 15;
            ultraGridColumn298.Header.VisiblePosition = 16;
            ultraGridColumn299.Header.VisiblePosition = 17;
            ultraGridColumn300.Header.VisiblePosition = 18;
            ultraGridColumn301.Header.VisiblePosition = 19;
            ultraGridColumn302.Header.VisiblePosition = 20;
            ultraGridColumn303.Header.VisiblePosition = 21;
            ultraGridColumn304.Header.VisiblePosition = 22;
            ultraGridColumn305.Header.VisiblePosition = 23;
            ultraGridColumn306.Header.VisiblePosition = 24;
            ultraGridColumn307.Header.VisiblePosition = 25;
            ultraGridColumn308.Header.VisiblePosition = 26;
            ultraGridColumn309.Header.VisiblePosition = 27;
            ultraGridColumn310.Header.VisiblePosition = 28;
            ultraGridColumn311.Header.VisiblePosition = 29;
            ultraGridColumn312.Header.VisiblePosition = 30;
            ultraGridColumn313.Header.VisiblePosition = 31;
            ultraGridColumn314.Header.VisiblePosition = 32;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314});
            this.alrilixUGNFCVN.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.alrilixUGNFCVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGNFCVN.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGNFCVN.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGNFCVN.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGNFCVN.MasterDataMember = "C3FileDataNFCVNRowss";
            this.alrilixUGNFCVN.Name = "alrilixUGNFCVN";
            this.alrilixUGNFCVN.SaveLayout = true;
            this.alrilixUGNFCVN.Size = new System.Drawing.Size(272, 0);
            this.alrilixUGNFCVN.TabIndex = 1;
            this.alrilixUGNFCVN.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGNFCVN_InitializeLayout);
            this.alrilixUGNFCVN.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGNFCVN.AfterExitEditMode += new System.EventHandler(this.alrilixUGNFCVN_AfterExitEditMode);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(822, 235);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // C3FileCommunicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 620);
            this.Name = "C3FileCommunicationForm";
            this.Text = "Comunicazione 3000 euro";
            this.DocumentChangedEvent += new System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase>(this.C3FileCommunicationForm_DocumentChangedEvent);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGVC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNFC)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbRifPeriod.ResumeLayout(false);
            this.gbRifPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIEReferenceYear)).EndInit();
            this.gbComType.ResumeLayout(false);
            this.gbComType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolDocNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECorrectiveCommunication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBSendingType)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbOthers.ResumeLayout(false);
            this.gbOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalAddressProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalAddressCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).EndInit();
            this.gbPhysicPerson.ResumeLayout(false);
            this.gbPhysicPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).EndInit();
            this.gbContribData.ResumeLayout(false);
            this.gbContribData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBAtecoCodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.gbTelematic.ResumeLayout(false);
            this.gbTelematic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).EndInit();
            this.gbRows.ResumeLayout(false);
            this.tabControlDetails.ResumeLayout(false);
            this.tab_0.ResumeLayout(false);
            this.tab_1.ResumeLayout(false);
            this.tab_2.ResumeLayout(false);
            this.tab_3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGVCVN)).EndInit();
            this.tab_4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGNFCVN)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
