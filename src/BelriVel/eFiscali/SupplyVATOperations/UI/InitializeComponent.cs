/*
 * Builds the VAT supply file editing screen and binds every editor to one business binding source
 * whose type is TelematicVATFileBS. The layout stacks three areas: a header group of supply data,
 * a tab set for person or intermediary details, and a tab set with the customer and supplier grids
 * and their totals. Simple fields bind straight to properties of the source. Grids bind through a
 * data member, and totals editors bind through a master data member path such as
 * CustomersGrandTotals.TaxableOp. InitializeComponent suspends layout and begins init on every
 * control before configuring it, then resumes and ends init in the same grouping.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.GridControls;
    using BelriVel.Framework.ListControls;

    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    public partial class TelematicVATFileForm
    {

        #region Form initialization

        #region Panels, group boxes, containers, etc. definition

        /// <summary>
        /// Fills the space left below the two top-docked areas: it starts at y 244 (131 header plus
        /// 113 master tabs) and is 264 high, which ends exactly at the 508-high fill panel.
        /// </summary>
        private TabControl tcDetails;
        private TabPage tPCustomers;
        private TabPage tPSuppliers;
        private TabPage tPCustomersTotals;
        private TabPage tPSuppliersTotals;
        /// <summary>
        /// Docked top and 131 high; it is added to the panel last, so it is docked first and sits
        /// above tcMaster.
        /// </summary>
        private GroupBox gbHeader;
        /// <summary>
        /// Its three pages hold physical person, non-physical person and intermediary fields; each
        /// field is bound directly to a property of the source.
        /// </summary>
        private TabControl tcMaster;
        private TabPage PhysicalPerson;
        private GroupBox gbPhysicalPerson;
        private TabPage NotPhysicalPerson;
        private GroupBox gbNotPhysicalPerson;
        private TabPage Intermediary;
        private GroupBox gbIntermediary;

        #endregion

        #region Controls definition

        /// <summary>
        /// Shows the VATFileDataCustomers member; SupplyProgr, CompanyCode, CustSupplType,
        /// SourceApplType and VATYear are hidden, and CustomerProgr, CustSupplCode and Denomination
        /// cannot be edited.
        /// </summary>
        private AlrilixUltraGrid alrilixUGCustomersSection;
        /// <summary>
        /// Shows the VATFileDataSuppliers member with the matching hidden and read-only key
        /// columns.
        /// </summary>
        private AlrilixUltraGrid alrilixUGSuppliersSection;
        /// <summary>
        /// The totals editors are disabled and bound by master path, so they only display values
        /// held in the business object.
        /// </summary>
        private AlrilixDecimalEdit alrilixDECTaxableOpPrevYear;
        private AlrilixDecimalEdit alrilixDECTaxableOp;
        private AlrilixLabel alrilixLabel1;
        private AlrilixLabel alrilixLPrintDate;
        private AlrilixDateTimeEdit alrilixDTPrintDate;
        private AlrilixLabel alrilixLGenerationDate;
        private AlrilixDateTimeEdit alrilixDTGenerationDate;
        private AlrilixLabel alrilixLCompanyCode;
        private AlrilixTextEdit alrilixTECompanyCode;
        private AlrilixCheckEdit alrilixCEPreserveFile;
        private AlrilixLabel alrilixLMadeDate;
        private AlrilixDateTimeEdit alrilixDTMadeDate;
        private AlrilixLabel alrilixLSupplyNumber;
        /// <summary>
        /// Bound to SupplyProgr as a nullable integer and disabled, so the supply number cannot be
        /// typed.
        /// </summary>
        private AlrilixNumericEdit alrilixNESupplyNumber;
        private AlrilixLabel alrilixLCreationType;
        private AlrilixComboBox alrilixCBCreationType;
        private AlrilixTextEdit alrilixTEVATRegNo;
        private AlrilixLabel alrilixLVATRegNo;
        private AlrilixLabel alrilixLObligatedSubjectFiscalCode;
        private AlrilixTextEdit alrilixTEObligatedSubjectFiscalCode;
        /// <summary>
        /// Uses OnPropertyChanged, so PhysicalPerson updates on each toggle rather than on leaving
        /// the box; CheckedValueChanged then runs alrilixCEPhysicalPerson_CheckedValueChanged.
        /// </summary>
        private AlrilixCheckEdit alrilixCEPhysicalPerson;
        private AlrilixLabel alrilixLFiscalCode;
        private AlrilixTextEdit alrilixTEFiscalCode;
        private AlrilixLabel alrilixLVATYear;
        /// <summary>
        /// Bound to SupplyYear as a nullable integer and highlighted in yellow.
        /// </summary>
        private AlrilixNumericEdit alrilixNEVATYear;
        private AlrilixLabel alrilixLBirthProvince;
        private AlrilixTextEdit alrilixTEBirthProvince;
        private AlrilixLabel alrilixLBirthDate;
        private AlrilixDateTimeEdit alrilixDTBirthDate;
        private AlrilixLabel alrilixLBirthCity;
        private AlrilixTextEdit alrilixTEBirthCity;
        private AlrilixComboBox alrilixCBGender;
        private AlrilixLabel alrilixLGender;
        private AlrilixLabel alrilixLFamilyName;
        private AlrilixTextEdit alrilixTEFamilyName;
        private AlrilixLabel alrilixLFirstName;
        private AlrilixTextEdit alrilixTEFirstName;
        private AlrilixLabel alrilixLProvince;
        private AlrilixTextEdit alrilixTEProvince;
        private AlrilixLabel alrilixLCity;
        private AlrilixTextEdit alrilixTECity;
        private AlrilixLabel alrilixLCompanyName;
        private AlrilixTextEdit alrilixTECompanyName;
        /// <summary>
        /// Holds the customer totals, bound to CustomersGrandTotals, on the customers totals page,
        /// despite its name.
        /// </summary>
        private GroupBox gbSuppliersGrandTotals;
        private AlrilixLabel alrilixLCTaxableOpWithVATNotInInvoice;
        private AlrilixLabel alrilixLCOpExemptFromVAT;
        private AlrilixLabel alrilixLCNotTaxableOp;
        private AlrilixLabel alrilixLCAmountOp;
        private AlrilixLabel alrilixLCTaxableOp;
        private AlrilixLabel alrilixLSTaxableOpWithVATNotInInvoice;
        /// <summary>
        /// Anchored bottom-left and wired to btCalculateCustomersGrandTotals_Click.
        /// </summary>
        private Button btCalculateCustomersGrandTotals;
        private AlrilixLabel alrilixLSOpExemptFromVAT;
        private AlrilixLabel alrilixLSNotTaxableOp;
        private AlrilixLabel alrilixLSAmountOp;
        private AlrilixLabel alrilixLSTaxableOp;
        private AlrilixDecimalEdit alrilixDECTaxableOpWithVATNotInInvoicePrevYear;
        private AlrilixDecimalEdit alrilixDECTaxableOpWithVATNotInInvoice;
        private AlrilixDecimalEdit alrilixDECOpExemptFromVATPrevYear;
        private AlrilixDecimalEdit alrilixDECOpExemptFromVAT;
        private AlrilixDecimalEdit alrilixDECNotTaxableOpPrevYear;
        private AlrilixDecimalEdit alrilixDECNotTaxableOp;
        private AlrilixDecimalEdit alrilixDECAmountOpPrevYear;
        private AlrilixDecimalEdit alrilixDECAmountOp;
        private AlrilixLabel alrilixLabel4;
        private AlrilixLabel alrilixLabel3;
        /// <summary>
        /// Holds the supplier totals, bound to SuppliersGrandTotals, on the suppliers totals page,
        /// despite its name.
        /// </summary>
        private GroupBox gbCustomersGrandTotals;
        private AlrilixLabel alrilixLSTaxableOpWithVAT;
        private AlrilixDecimalEdit alrilixDESTaxableOpWithVATPrevYear;
        private AlrilixDecimalEdit alrilixDESTaxableOpWithVAT;
        private AlrilixLabel alrilixLabel5;
        private AlrilixLabel alrilixLabel6;
        private Button btCalculateSuppliersGrandTotals;
        private AlrilixDecimalEdit alrilixDESTaxableOpWithVATNotInInvoicePrevYear;
        private AlrilixDecimalEdit alrilixDESTaxableOpWithVATNotInInvoice;
        private AlrilixDecimalEdit alrilixDESOpExemptFromVATPrevYear;
        private AlrilixDecimalEdit alrilixDESOpExemptFromVAT;
        private AlrilixDecimalEdit alrilixDESNotTaxableOpPrevYear;
        private AlrilixDecimalEdit alrilixDESNotTaxableOp;
        private AlrilixDecimalEdit alrilixDESAmountOpPrevYear;
        private AlrilixDecimalEdit alrilixDESAmountOp;
        private AlrilixLabel alrilixLabel10;
        private AlrilixLabel alrilixLabel11;
        private AlrilixDecimalEdit alrilixDESTaxableOpPrevYear;
        private AlrilixDecimalEdit alrilixDESTaxableOp;
        private AlrilixLabel alrilixLabel2;
        /// <summary>
        /// Shows each item's Description and writes its Value to CommitmentType.
        /// </summary>
        private AlrilixComboBox alrilixCBCommitmentType;
        private AlrilixLabel alrilixLCAFNumber;
        private AlrilixNumericEdit alrilixNECAFNumber;
        private AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private AlrilixLabel alrilixLIntermediaryFiscalCode;
        private AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
        /// <summary>
        /// Disabled nullable count bound to CustomersGrandTotals.CustomersCount.
        /// </summary>
        private AlrilixIntEdit alrilixIECustomersNumber;
        private AlrilixIntEdit alrilixIESuppliersNumber;

        #endregion

        /// <summary>	
        /// This method initializes the components on the form. Components are 
        /// configured so to be visibile and correctly positioned on it
        /// </summary>
        private void InitializeComponent()
        {
            #region Components layout settings

            #region Grid bands, columns and appearances declaration

            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATFileDataCustomers", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATRegNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL004001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL004002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL005001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL006001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL007001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL008001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL008002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL009001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL010001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CL011001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Denomination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FamilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Customer_CompanyName");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATFileDataSuppliers", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FiscalCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplierProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyProgr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATRegNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustSupplCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR004001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR004002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR005001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR006001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR007001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR009001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR009002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR010001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR011001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR012001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR013001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Denomination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FR008001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FamilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_FirstName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Supplier_CompanyName");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();

            #endregion

            #region Form's controls and the tab pages instantiation

            this.tcDetails = new System.Windows.Forms.TabControl();
            this.tPCustomers = new System.Windows.Forms.TabPage();
            this.alrilixUGCustomersSection = new AlrilixUltraGrid();
            this.tPSuppliers = new System.Windows.Forms.TabPage();
            this.alrilixUGSuppliersSection = new AlrilixUltraGrid();
            this.tPCustomersTotals = new System.Windows.Forms.TabPage();
            this.gbSuppliersGrandTotals = new System.Windows.Forms.GroupBox();
            this.alrilixIECustomersNumber = new AlrilixIntEdit();
            this.alrilixLabel5 = new AlrilixLabel();
            this.alrilixLCTaxableOpWithVATNotInInvoice = new AlrilixLabel();
            this.btCalculateCustomersGrandTotals = new System.Windows.Forms.Button();
            this.alrilixLCOpExemptFromVAT = new AlrilixLabel();
            this.alrilixLCNotTaxableOp = new AlrilixLabel();
            this.alrilixLCAmountOp = new AlrilixLabel();
            this.alrilixLCTaxableOp = new AlrilixLabel();
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear = new AlrilixDecimalEdit();
            this.alrilixDECTaxableOpWithVATNotInInvoice = new AlrilixDecimalEdit();
            this.alrilixDECOpExemptFromVATPrevYear = new AlrilixDecimalEdit();
            this.alrilixDECOpExemptFromVAT = new AlrilixDecimalEdit();
            this.alrilixDECNotTaxableOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDECNotTaxableOp = new AlrilixDecimalEdit();
            this.alrilixDECAmountOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDECAmountOp = new AlrilixDecimalEdit();
            this.alrilixLabel4 = new AlrilixLabel();
            this.alrilixLabel3 = new AlrilixLabel();
            this.alrilixDECTaxableOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDECTaxableOp = new AlrilixDecimalEdit();
            this.tPSuppliersTotals = new System.Windows.Forms.TabPage();
            this.gbCustomersGrandTotals = new System.Windows.Forms.GroupBox();
            this.alrilixLSTaxableOpWithVAT = new AlrilixLabel();
            this.alrilixDESTaxableOpWithVATPrevYear = new AlrilixDecimalEdit();
            this.alrilixDESTaxableOpWithVAT = new AlrilixDecimalEdit();
            this.alrilixIESuppliersNumber = new AlrilixIntEdit();
            this.alrilixLabel6 = new AlrilixLabel();
            this.btCalculateSuppliersGrandTotals = new System.Windows.Forms.Button();
            this.alrilixLSTaxableOpWithVATNotInInvoice = new AlrilixLabel();
            this.alrilixLSOpExemptFromVAT = new AlrilixLabel();
            this.alrilixLSNotTaxableOp = new AlrilixLabel();
            this.alrilixLSAmountOp = new AlrilixLabel();
            this.alrilixLSTaxableOp = new AlrilixLabel();
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear = new AlrilixDecimalEdit();
            this.alrilixDESTaxableOpWithVATNotInInvoice = new AlrilixDecimalEdit();
            this.alrilixDESOpExemptFromVATPrevYear = new AlrilixDecimalEdit();
            this.alrilixDESOpExemptFromVAT = new AlrilixDecimalEdit();
            this.alrilixDESNotTaxableOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDESNotTaxableOp = new AlrilixDecimalEdit();
            this.alrilixDESAmountOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDESAmountOp = new AlrilixDecimalEdit();
            this.alrilixLabel10 = new AlrilixLabel();
            this.alrilixLabel11 = new AlrilixLabel();
            this.alrilixDESTaxableOpPrevYear = new AlrilixDecimalEdit();
            this.alrilixDESTaxableOp = new AlrilixDecimalEdit();
            this.tcMaster = new System.Windows.Forms.TabControl();
            this.PhysicalPerson = new System.Windows.Forms.TabPage();
            this.gbPhysicalPerson = new System.Windows.Forms.GroupBox();
            this.alrilixLBirthProvince = new AlrilixLabel();
            this.alrilixTEBirthProvince = new AlrilixTextEdit();
            this.alrilixLBirthDate = new AlrilixLabel();
            this.alrilixDTBirthDate = new AlrilixDateTimeEdit();
            this.alrilixLBirthCity = new AlrilixLabel();
            this.alrilixTEBirthCity = new AlrilixTextEdit();
            this.alrilixCBGender = new AlrilixComboBox();
            this.alrilixLGender = new AlrilixLabel();
            this.alrilixLFamilyName = new AlrilixLabel();
            this.alrilixTEFamilyName = new AlrilixTextEdit();
            this.alrilixLFirstName = new AlrilixLabel();
            this.alrilixTEFirstName = new AlrilixTextEdit();
            this.NotPhysicalPerson = new System.Windows.Forms.TabPage();
            this.gbNotPhysicalPerson = new System.Windows.Forms.GroupBox();
            this.alrilixLProvince = new AlrilixLabel();
            this.alrilixTEProvince = new AlrilixTextEdit();
            this.alrilixLCity = new AlrilixLabel();
            this.alrilixTECity = new AlrilixTextEdit();
            this.alrilixLCompanyName = new AlrilixLabel();
            this.alrilixTECompanyName = new AlrilixTextEdit();
            this.Intermediary = new System.Windows.Forms.TabPage();
            this.gbIntermediary = new System.Windows.Forms.GroupBox();
            this.alrilixLabel2 = new AlrilixLabel();
            this.alrilixCBCommitmentType = new AlrilixComboBox();
            this.alrilixLCAFNumber = new AlrilixLabel();
            this.alrilixNECAFNumber = new AlrilixNumericEdit();
            this.alrilixLabel1 = new AlrilixLabel();
            this.alrilixDTCommitmentDate = new AlrilixDateTimeEdit();
            this.alrilixLIntermediaryFiscalCode = new AlrilixLabel();
            this.alrilixTEIntermediaryFiscalCode = new AlrilixTextEdit();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.alrilixLPrintDate = new AlrilixLabel();
            this.alrilixDTPrintDate = new AlrilixDateTimeEdit();
            this.alrilixLGenerationDate = new AlrilixLabel();
            this.alrilixDTGenerationDate = new AlrilixDateTimeEdit();
            this.alrilixLCompanyCode = new AlrilixLabel();
            this.alrilixTECompanyCode = new AlrilixTextEdit();
            this.alrilixCEPreserveFile = new AlrilixCheckEdit();
            this.alrilixLMadeDate = new AlrilixLabel();
            this.alrilixDTMadeDate = new AlrilixDateTimeEdit();
            this.alrilixLSupplyNumber = new AlrilixLabel();
            this.alrilixNESupplyNumber = new AlrilixNumericEdit();
            this.alrilixLCreationType = new AlrilixLabel();
            this.alrilixCBCreationType = new AlrilixComboBox();
            this.alrilixTEVATRegNo = new AlrilixTextEdit();
            this.alrilixLVATRegNo = new AlrilixLabel();
            this.alrilixLObligatedSubjectFiscalCode = new AlrilixLabel();
            this.alrilixTEObligatedSubjectFiscalCode = new AlrilixTextEdit();
            this.alrilixCEPhysicalPerson = new AlrilixCheckEdit();
            this.alrilixLFiscalCode = new AlrilixLabel();
            this.alrilixTEFiscalCode = new AlrilixTextEdit();
            this.alrilixLVATYear = new AlrilixLabel();
            this.alrilixNEVATYear = new AlrilixNumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.tcDetails.SuspendLayout();
            this.tPCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGCustomersSection)).BeginInit();
            this.tPSuppliers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGSuppliersSection)).BeginInit();
            this.tPCustomersTotals.SuspendLayout();
            this.gbSuppliersGrandTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIECustomersNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpWithVATNotInInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECOpExemptFromVATPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECOpExemptFromVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECNotTaxableOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECNotTaxableOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECAmountOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECAmountOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOp)).BeginInit();
            this.tPSuppliersTotals.SuspendLayout();
            this.gbCustomersGrandTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESuppliersNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATNotInInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESOpExemptFromVATPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESOpExemptFromVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESNotTaxableOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESNotTaxableOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESAmountOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESAmountOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpPrevYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOp)).BeginInit();
            this.tcMaster.SuspendLayout();
            this.PhysicalPerson.SuspendLayout();
            this.gbPhysicalPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).BeginInit();
            this.NotPhysicalPerson.SuspendLayout();
            this.gbNotPhysicalPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).BeginInit();
            this.Intermediary.SuspendLayout();
            this.gbIntermediary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNECAFNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNESupplyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEObligatedSubjectFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPhysicalPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEVATYear)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.TelematicVATFileBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.tcDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.tcMaster);
            this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(803, 508);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 552);
            this.documentStatusBar.Size = new System.Drawing.Size(803, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;

            // 
            // tcDetails
            // 
            this.tcDetails.Controls.Add(this.tPCustomers);
            this.tcDetails.Controls.Add(this.tPSuppliers);
            this.tcDetails.Controls.Add(this.tPCustomersTotals);
            this.tcDetails.Controls.Add(this.tPSuppliersTotals);
            this.tcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDetails.Location = new System.Drawing.Point(0, 244);
            this.tcDetails.Name = "tcDetails";
            this.tcDetails.SelectedIndex = 0;
            this.tcDetails.Size = new System.Drawing.Size(803, 264);
            this.tcDetails.TabIndex = 180;
            // 
            // tPCustomers
            // 
            this.tPCustomers.Controls.Add(this.alrilixUGCustomersSection);
            this.tPCustomers.Location = new System.Drawing.Point(4, 22);
            this.tPCustomers.Name = "tPCustomers";
            this.tPCustomers.Padding = new System.Windows.Forms.Padding(3);
            this.tPCustomers.Size = new System.Drawing.Size(795, 238);
            this.tPCustomers.TabIndex = 0;
            this.tPCustomers.Text = "Sezione clienti";
            this.tPCustomers.UseVisualStyleBackColor = true;
            // 
            // alrilixUGCustomersSection
            // 
            this.alrilixUGCustomersSection.AutoResize = false;
            this.alrilixUGCustomersSection.DataMember = "VATFileDataCustomers";
            this.alrilixUGCustomersSection.DataSource = this.businessBindingSource;
            this.alrilixUGCustomersSection.DisableBehavior = false;
            this.alrilixUGCustomersSection.DisableContextMenu = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 46;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.TabStop = false;
            ultraGridColumn2.Width = 63;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 19;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 8;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 64;
            ultraGridColumn9.Header.VisiblePosition = 21;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 82;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 86;
            ultraGridColumn11.Header.VisiblePosition = 23;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 85;
            ultraGridColumn12.Header.VisiblePosition = 22;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 90;
            ultraGridColumn13.Header.VisiblePosition = 20;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 52;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 58;
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Width = 58;
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Width = 58;
            ultraGridColumn17.Header.VisiblePosition = 12;
            ultraGridColumn17.Width = 58;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Width = 58;
            ultraGridColumn19.Header.VisiblePosition = 14;
            ultraGridColumn19.Width = 58;
            ultraGridColumn20.Header.VisiblePosition = 15;
            ultraGridColumn20.Width = 58;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn21.Width = 58;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn22.Width = 58;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn23.Width = 58;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn24.TabStop = false;
            ultraGridColumn24.Width = 76;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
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
            ultraGridColumn27});
            this.alrilixUGCustomersSection.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.alrilixUGCustomersSection.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.alrilixUGCustomersSection.DisplayLayout.Override.CellAppearance = appearance1;
            this.alrilixUGCustomersSection.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.alrilixUGCustomersSection.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.alrilixUGCustomersSection.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.alrilixUGCustomersSection.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.alrilixUGCustomersSection.DisplayLayout.Override.RowAppearance = appearance3;
            this.alrilixUGCustomersSection.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.alrilixUGCustomersSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGCustomersSection.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGCustomersSection.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGCustomersSection.MasterBindingSource = null;
            this.alrilixUGCustomersSection.MasterDataMember = null;
            this.alrilixUGCustomersSection.Name = "alrilixUGCustomersSection";
            this.alrilixUGCustomersSection.SaveLayout = true;
            this.alrilixUGCustomersSection.Size = new System.Drawing.Size(789, 232);
            this.alrilixUGCustomersSection.TabIndex = 140;
            this.alrilixUGCustomersSection.Text = "Sezione Clienti";
            // 
            // tPSuppliers
            // 
            this.tPSuppliers.Controls.Add(this.alrilixUGSuppliersSection);
            this.tPSuppliers.Location = new System.Drawing.Point(4, 22);
            this.tPSuppliers.Name = "tPSuppliers";
            this.tPSuppliers.Padding = new System.Windows.Forms.Padding(3);
            this.tPSuppliers.Size = new System.Drawing.Size(284, 0);
            this.tPSuppliers.TabIndex = 1;
            this.tPSuppliers.Text = "Sezione fornitori";
            this.tPSuppliers.UseVisualStyleBackColor = true;
            // 
            // alrilixUGSuppliersSection
            // 
            this.alrilixUGSuppliersSection.AutoResize = false;
            this.alrilixUGSuppliersSection.DataMember = "VATFileDataSuppliers";
            this.alrilixUGSuppliersSection.DataSource = this.businessBindingSource;
            this.alrilixUGSuppliersSection.DisableBehavior = false;
            this.alrilixUGSuppliersSection.DisableContextMenu = false;
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Width = 63;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Width = 77;
            ultraGridColumn32.Header.VisiblePosition = 24;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 8;
            ultraGridColumn33.Header.VisiblePosition = 7;
            ultraGridColumn34.Header.VisiblePosition = 9;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Width = 63;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 8;
            ultraGridColumn37.Header.VisiblePosition = 18;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 8;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Width = 90;
            ultraGridColumn39.Header.VisiblePosition = 22;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 32;
            ultraGridColumn40.Header.VisiblePosition = 10;
            ultraGridColumn40.Width = 59;
            ultraGridColumn41.Header.VisiblePosition = 11;
            ultraGridColumn41.Width = 59;
            ultraGridColumn42.Header.VisiblePosition = 12;
            ultraGridColumn42.Width = 59;
            ultraGridColumn43.Header.VisiblePosition = 13;
            ultraGridColumn43.Width = 59;
            ultraGridColumn44.Header.VisiblePosition = 14;
            ultraGridColumn44.Width = 59;
            ultraGridColumn45.Header.VisiblePosition = 16;
            ultraGridColumn45.Width = 59;
            ultraGridColumn46.Header.VisiblePosition = 17;
            ultraGridColumn46.Width = 59;
            ultraGridColumn47.Header.VisiblePosition = 19;
            ultraGridColumn47.Width = 59;
            ultraGridColumn48.Header.VisiblePosition = 20;
            ultraGridColumn48.Width = 59;
            ultraGridColumn49.Header.VisiblePosition = 21;
            ultraGridColumn49.Width = 59;
            ultraGridColumn50.Header.VisiblePosition = 23;
            ultraGridColumn50.Width = 59;
            ultraGridColumn51.Header.VisiblePosition = 25;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn51.Width = 8;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn52.Header.VisiblePosition = 8;
            ultraGridColumn52.Width = 76;
            ultraGridColumn53.Header.VisiblePosition = 15;
            ultraGridColumn53.Width = 59;
            ultraGridColumn54.Header.VisiblePosition = 26;
            ultraGridColumn55.Header.VisiblePosition = 27;
            ultraGridColumn56.Header.VisiblePosition = 28;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn56});
            this.alrilixUGSuppliersSection.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.alrilixUGSuppliersSection.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.AlphaLevel = ((short)(125));
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance27.BackColorDisabled2 = System.Drawing.Color.White;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.Color.Black;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.CellAppearance = appearance27;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance28.BackColor = System.Drawing.Color.Azure;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.White;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.RowAppearance = appearance29;
            this.alrilixUGSuppliersSection.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.alrilixUGSuppliersSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGSuppliersSection.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGSuppliersSection.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGSuppliersSection.MasterBindingSource = null;
            this.alrilixUGSuppliersSection.MasterDataMember = null;
            this.alrilixUGSuppliersSection.Name = "alrilixUGSuppliersSection";
            this.alrilixUGSuppliersSection.SaveLayout = true;
            this.alrilixUGSuppliersSection.Size = new System.Drawing.Size(278, 0);
            this.alrilixUGSuppliersSection.TabIndex = 150;
            this.alrilixUGSuppliersSection.Text = "Sezione Fornitori";
            // 
            // tPCustomersTotals
            // 
            this.tPCustomersTotals.Controls.Add(this.gbSuppliersGrandTotals);
            this.tPCustomersTotals.Location = new System.Drawing.Point(4, 22);
            this.tPCustomersTotals.Name = "tPCustomersTotals";
            this.tPCustomersTotals.Size = new System.Drawing.Size(284, 0);
            this.tPCustomersTotals.TabIndex = 2;
            this.tPCustomersTotals.Text = "Totali clienti";
            this.tPCustomersTotals.UseVisualStyleBackColor = true;
            // 
            // gbSuppliersGrandTotals
            // 
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixIECustomersNumber);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLabel5);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLCTaxableOpWithVATNotInInvoice);
            this.gbSuppliersGrandTotals.Controls.Add(this.btCalculateCustomersGrandTotals);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLCOpExemptFromVAT);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLCNotTaxableOp);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLCAmountOp);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLCTaxableOp);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECTaxableOpWithVATNotInInvoice);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECOpExemptFromVATPrevYear);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECOpExemptFromVAT);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECNotTaxableOpPrevYear);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECNotTaxableOp);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECAmountOpPrevYear);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECAmountOp);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLabel4);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixLabel3);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECTaxableOpPrevYear);
            this.gbSuppliersGrandTotals.Controls.Add(this.alrilixDECTaxableOp);
            this.gbSuppliersGrandTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSuppliersGrandTotals.Location = new System.Drawing.Point(0, 0);
            this.gbSuppliersGrandTotals.Name = "gbSuppliersGrandTotals";
            this.gbSuppliersGrandTotals.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSuppliersGrandTotals.Size = new System.Drawing.Size(284, 0);
            this.gbSuppliersGrandTotals.TabIndex = 160;
            this.gbSuppliersGrandTotals.TabStop = false;
            // 
            // alrilixIECustomersNumber
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIECustomersNumber.Appearance = appearance32;
            this.alrilixIECustomersNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixIECustomersNumber.CustomPromptChar = false;
            this.alrilixIECustomersNumber.DecimalSettingDependent = false;
            this.alrilixIECustomersNumber.Enabled = false;
            this.alrilixIECustomersNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixIECustomersNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIECustomersNumber.InsertMode = true;
            this.alrilixIECustomersNumber.Location = new System.Drawing.Point(207, 16);
            this.alrilixIECustomersNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIECustomersNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIECustomersNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixIECustomersNumber.MasterDataMember = "CustomersGrandTotals.CustomersCount";
            this.alrilixIECustomersNumber.Name = "alrilixIECustomersNumber";
            this.alrilixIECustomersNumber.Nullable = true;
            this.alrilixIECustomersNumber.NullText = null;
            this.alrilixIECustomersNumber.PromptChar = ' ';
            this.alrilixIECustomersNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIECustomersNumber.Size = new System.Drawing.Size(146, 21);
            this.alrilixIECustomersNumber.TabIndex = 165;
            // 
            // alrilixLabel5
            // 
            this.alrilixLabel5.Location = new System.Drawing.Point(8, 19);
            this.alrilixLabel5.Name = "alrilixLabel5";
            this.alrilixLabel5.Size = new System.Drawing.Size(173, 23);
            this.alrilixLabel5.TabIndex = 37;
            this.alrilixLabel5.Text = "Numero complessivo clienti";
            // 
            // alrilixLCTaxableOpWithVATNotInInvoice
            // 
            this.alrilixLCTaxableOpWithVATNotInInvoice.Location = new System.Drawing.Point(8, 148);
            this.alrilixLCTaxableOpWithVATNotInInvoice.Name = "alrilixLCTaxableOpWithVATNotInInvoice";
            this.alrilixLCTaxableOpWithVATNotInInvoice.Size = new System.Drawing.Size(301, 23);
            this.alrilixLCTaxableOpWithVATNotInInvoice.TabIndex = 36;
            this.alrilixLCTaxableOpWithVATNotInInvoice.Text = "Operazioni imponibili con IVA non esposta in fattura";
            // 
            // btCalculateCustomersGrandTotals
            // 
            this.btCalculateCustomersGrandTotals.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.btCalculateCustomersGrandTotals.Location = new System.Drawing.Point(9, -17);
            this.btCalculateCustomersGrandTotals.Name = "btCalculateCustomersGrandTotals";
            this.btCalculateCustomersGrandTotals.Size = new System.Drawing.Size(111, 30);
            this.btCalculateCustomersGrandTotals.TabIndex = 170;
            this.btCalculateCustomersGrandTotals.Text = "Calcola totali";
            this.btCalculateCustomersGrandTotals.UseVisualStyleBackColor = true;
            this.btCalculateCustomersGrandTotals.Click += new System.EventHandler(this.btCalculateCustomersGrandTotals_Click);
            // 
            // alrilixLCOpExemptFromVAT
            // 
            this.alrilixLCOpExemptFromVAT.Location = new System.Drawing.Point(8, 123);
            this.alrilixLCOpExemptFromVAT.Name = "alrilixLCOpExemptFromVAT";
            this.alrilixLCOpExemptFromVAT.Size = new System.Drawing.Size(301, 23);
            this.alrilixLCOpExemptFromVAT.TabIndex = 35;
            this.alrilixLCOpExemptFromVAT.Text = "Operazioni esenti";
            // 
            // alrilixLCNotTaxableOp
            // 
            this.alrilixLCNotTaxableOp.Location = new System.Drawing.Point(8, 98);
            this.alrilixLCNotTaxableOp.Name = "alrilixLCNotTaxableOp";
            this.alrilixLCNotTaxableOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLCNotTaxableOp.TabIndex = 34;
            this.alrilixLCNotTaxableOp.Text = "Operazioni non imponibili";
            // 
            // alrilixLCAmountOp
            // 
            this.alrilixLCAmountOp.Location = new System.Drawing.Point(8, 73);
            this.alrilixLCAmountOp.Name = "alrilixLCAmountOp";
            this.alrilixLCAmountOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLCAmountOp.TabIndex = 33;
            this.alrilixLCAmountOp.Text = "Operazioni imponibili ( imposta )";
            // 
            // alrilixLCTaxableOp
            // 
            this.alrilixLCTaxableOp.Location = new System.Drawing.Point(8, 48);
            this.alrilixLCTaxableOp.Name = "alrilixLCTaxableOp";
            this.alrilixLCTaxableOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLCTaxableOp.TabIndex = 32;
            this.alrilixLCTaxableOp.Text = "Operazioni imponibili ( imponibile )";
            // 
            // alrilixDECTaxableOpWithVATNotInInvoicePrevYear
            // 
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Appearance = appearance34;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.CustomPromptChar = false;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Enabled = false;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.InsertMode = true;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Location = new System.Drawing.Point(592, 148);
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.MasterDataMember = "CustomersGrandTotals.TaxableOpWithVATNotInInvoicePrevYear";
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Name = "alrilixDECTaxableOpWithVATNotInInvoicePrevYear";
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.NullText = "";
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.PromptChar = ' ';
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.TabIndex = 31;
            this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECTaxableOpWithVATNotInInvoice
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpWithVATNotInInvoice.Appearance = appearance36;
            this.alrilixDECTaxableOpWithVATNotInInvoice.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECTaxableOpWithVATNotInInvoice.CustomPromptChar = false;
            this.alrilixDECTaxableOpWithVATNotInInvoice.Enabled = false;
            this.alrilixDECTaxableOpWithVATNotInInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECTaxableOpWithVATNotInInvoice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpWithVATNotInInvoice.InsertMode = true;
            this.alrilixDECTaxableOpWithVATNotInInvoice.Location = new System.Drawing.Point(429, 148);
            this.alrilixDECTaxableOpWithVATNotInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECTaxableOpWithVATNotInInvoice.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECTaxableOpWithVATNotInInvoice.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECTaxableOpWithVATNotInInvoice.MasterDataMember = "CustomersGrandTotals.TaxableOpWithVATNotInInvoice";
            this.alrilixDECTaxableOpWithVATNotInInvoice.Name = "alrilixDECTaxableOpWithVATNotInInvoice";
            this.alrilixDECTaxableOpWithVATNotInInvoice.NullText = "";
            this.alrilixDECTaxableOpWithVATNotInInvoice.PromptChar = ' ';
            this.alrilixDECTaxableOpWithVATNotInInvoice.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECTaxableOpWithVATNotInInvoice.TabIndex = 30;
            this.alrilixDECTaxableOpWithVATNotInInvoice.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECOpExemptFromVATPrevYear
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECOpExemptFromVATPrevYear.Appearance = appearance38;
            this.alrilixDECOpExemptFromVATPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECOpExemptFromVATPrevYear.CustomPromptChar = false;
            this.alrilixDECOpExemptFromVATPrevYear.Enabled = false;
            this.alrilixDECOpExemptFromVATPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECOpExemptFromVATPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECOpExemptFromVATPrevYear.InsertMode = true;
            this.alrilixDECOpExemptFromVATPrevYear.Location = new System.Drawing.Point(592, 123);
            this.alrilixDECOpExemptFromVATPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECOpExemptFromVATPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECOpExemptFromVATPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECOpExemptFromVATPrevYear.MasterDataMember = "CustomersGrandTotals.OpExemptFromVATPrevYear";
            this.alrilixDECOpExemptFromVATPrevYear.Name = "alrilixDECOpExemptFromVATPrevYear";
            this.alrilixDECOpExemptFromVATPrevYear.NullText = "";
            this.alrilixDECOpExemptFromVATPrevYear.PromptChar = ' ';
            this.alrilixDECOpExemptFromVATPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECOpExemptFromVATPrevYear.TabIndex = 29;
            this.alrilixDECOpExemptFromVATPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECOpExemptFromVAT
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECOpExemptFromVAT.Appearance = appearance40;
            this.alrilixDECOpExemptFromVAT.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECOpExemptFromVAT.CustomPromptChar = false;
            this.alrilixDECOpExemptFromVAT.Enabled = false;
            this.alrilixDECOpExemptFromVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECOpExemptFromVAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECOpExemptFromVAT.InsertMode = true;
            this.alrilixDECOpExemptFromVAT.Location = new System.Drawing.Point(429, 123);
            this.alrilixDECOpExemptFromVAT.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECOpExemptFromVAT.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECOpExemptFromVAT.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECOpExemptFromVAT.MasterDataMember = "CustomersGrandTotals.OpExemptFromVAT";
            this.alrilixDECOpExemptFromVAT.Name = "alrilixDECOpExemptFromVAT";
            this.alrilixDECOpExemptFromVAT.NullText = "";
            this.alrilixDECOpExemptFromVAT.PromptChar = ' ';
            this.alrilixDECOpExemptFromVAT.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECOpExemptFromVAT.TabIndex = 28;
            this.alrilixDECOpExemptFromVAT.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECNotTaxableOpPrevYear
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECNotTaxableOpPrevYear.Appearance = appearance42;
            this.alrilixDECNotTaxableOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECNotTaxableOpPrevYear.CustomPromptChar = false;
            this.alrilixDECNotTaxableOpPrevYear.Enabled = false;
            this.alrilixDECNotTaxableOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECNotTaxableOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECNotTaxableOpPrevYear.InsertMode = true;
            this.alrilixDECNotTaxableOpPrevYear.Location = new System.Drawing.Point(592, 98);
            this.alrilixDECNotTaxableOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECNotTaxableOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECNotTaxableOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECNotTaxableOpPrevYear.MasterDataMember = "CustomersGrandTotals.NotTaxableOpPrevYear";
            this.alrilixDECNotTaxableOpPrevYear.Name = "alrilixDECNotTaxableOpPrevYear";
            this.alrilixDECNotTaxableOpPrevYear.NullText = "";
            this.alrilixDECNotTaxableOpPrevYear.PromptChar = ' ';
            this.alrilixDECNotTaxableOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECNotTaxableOpPrevYear.TabIndex = 27;
            this.alrilixDECNotTaxableOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECNotTaxableOp
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECNotTaxableOp.Appearance = appearance44;
            this.alrilixDECNotTaxableOp.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECNotTaxableOp.CustomPromptChar = false;
            this.alrilixDECNotTaxableOp.Enabled = false;
            this.alrilixDECNotTaxableOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECNotTaxableOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECNotTaxableOp.InsertMode = true;
            this.alrilixDECNotTaxableOp.Location = new System.Drawing.Point(429, 98);
            this.alrilixDECNotTaxableOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECNotTaxableOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECNotTaxableOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECNotTaxableOp.MasterDataMember = "CustomersGrandTotals.NotTaxableOp";
            this.alrilixDECNotTaxableOp.Name = "alrilixDECNotTaxableOp";
            this.alrilixDECNotTaxableOp.NullText = "";
            this.alrilixDECNotTaxableOp.PromptChar = ' ';
            this.alrilixDECNotTaxableOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECNotTaxableOp.TabIndex = 26;
            this.alrilixDECNotTaxableOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECAmountOpPrevYear
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECAmountOpPrevYear.Appearance = appearance46;
            this.alrilixDECAmountOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECAmountOpPrevYear.CustomPromptChar = false;
            this.alrilixDECAmountOpPrevYear.Enabled = false;
            this.alrilixDECAmountOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECAmountOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECAmountOpPrevYear.InsertMode = true;
            this.alrilixDECAmountOpPrevYear.Location = new System.Drawing.Point(592, 73);
            this.alrilixDECAmountOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECAmountOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECAmountOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECAmountOpPrevYear.MasterDataMember = "CustomersGrandTotals.AmountOpPrevYear";
            this.alrilixDECAmountOpPrevYear.Name = "alrilixDECAmountOpPrevYear";
            this.alrilixDECAmountOpPrevYear.NullText = "";
            this.alrilixDECAmountOpPrevYear.PromptChar = ' ';
            this.alrilixDECAmountOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECAmountOpPrevYear.TabIndex = 25;
            this.alrilixDECAmountOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECAmountOp
            // 
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECAmountOp.Appearance = appearance48;
            this.alrilixDECAmountOp.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECAmountOp.CustomPromptChar = false;
            this.alrilixDECAmountOp.Enabled = false;
            this.alrilixDECAmountOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECAmountOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECAmountOp.InsertMode = true;
            this.alrilixDECAmountOp.Location = new System.Drawing.Point(429, 73);
            this.alrilixDECAmountOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECAmountOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECAmountOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECAmountOp.MasterDataMember = "CustomersGrandTotals.AmountOp";
            this.alrilixDECAmountOp.Name = "alrilixDECAmountOp";
            this.alrilixDECAmountOp.NullText = "";
            this.alrilixDECAmountOp.PromptChar = ' ';
            this.alrilixDECAmountOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECAmountOp.TabIndex = 24;
            this.alrilixDECAmountOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.Location = new System.Drawing.Point(592, 12);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(129, 25);
            this.alrilixLabel4.TabIndex = 23;
            this.alrilixLabel4.Text = "Note di variazione riferite ad anni precedenti";
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.Location = new System.Drawing.Point(429, 12);
            this.alrilixLabel3.Name = "alrilixLabel3";
            this.alrilixLabel3.Size = new System.Drawing.Size(127, 25);
            this.alrilixLabel3.TabIndex = 22;
            this.alrilixLabel3.Text = "Importo complessivo operazioni";
            // 
            // alrilixDECTaxableOpPrevYear
            // 
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpPrevYear.Appearance = appearance50;
            this.alrilixDECTaxableOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECTaxableOpPrevYear.CustomPromptChar = false;
            this.alrilixDECTaxableOpPrevYear.Enabled = false;
            this.alrilixDECTaxableOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECTaxableOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOpPrevYear.InsertMode = true;
            this.alrilixDECTaxableOpPrevYear.Location = new System.Drawing.Point(592, 48);
            this.alrilixDECTaxableOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECTaxableOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECTaxableOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECTaxableOpPrevYear.MasterDataMember = "CustomersGrandTotals.TaxableOpPrevYear";
            this.alrilixDECTaxableOpPrevYear.Name = "alrilixDECTaxableOpPrevYear";
            this.alrilixDECTaxableOpPrevYear.NullText = "";
            this.alrilixDECTaxableOpPrevYear.PromptChar = ' ';
            this.alrilixDECTaxableOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECTaxableOpPrevYear.TabIndex = 21;
            this.alrilixDECTaxableOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDECTaxableOp
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOp.Appearance = appearance52;
            this.alrilixDECTaxableOp.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDECTaxableOp.CustomPromptChar = false;
            this.alrilixDECTaxableOp.Enabled = false;
            this.alrilixDECTaxableOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDECTaxableOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDECTaxableOp.InsertMode = true;
            this.alrilixDECTaxableOp.Location = new System.Drawing.Point(429, 48);
            this.alrilixDECTaxableOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDECTaxableOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDECTaxableOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDECTaxableOp.MasterDataMember = "CustomersGrandTotals.TaxableOp";
            this.alrilixDECTaxableOp.Name = "alrilixDECTaxableOp";
            this.alrilixDECTaxableOp.NullText = "";
            this.alrilixDECTaxableOp.PromptChar = ' ';
            this.alrilixDECTaxableOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDECTaxableOp.TabIndex = 20;
            this.alrilixDECTaxableOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // tPSuppliersTotals
            // 
            this.tPSuppliersTotals.Controls.Add(this.gbCustomersGrandTotals);
            this.tPSuppliersTotals.Location = new System.Drawing.Point(4, 22);
            this.tPSuppliersTotals.Name = "tPSuppliersTotals";
            this.tPSuppliersTotals.Size = new System.Drawing.Size(284, 0);
            this.tPSuppliersTotals.TabIndex = 3;
            this.tPSuppliersTotals.Text = "Totali fornitori";
            this.tPSuppliersTotals.UseVisualStyleBackColor = true;
            // 
            // gbCustomersGrandTotals
            // 
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSTaxableOpWithVAT);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOpWithVATPrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOpWithVAT);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixIESuppliersNumber);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLabel6);
            this.gbCustomersGrandTotals.Controls.Add(this.btCalculateSuppliersGrandTotals);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSTaxableOpWithVATNotInInvoice);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSOpExemptFromVAT);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSNotTaxableOp);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSAmountOp);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLSTaxableOp);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOpWithVATNotInInvoice);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESOpExemptFromVATPrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESOpExemptFromVAT);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESNotTaxableOpPrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESNotTaxableOp);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESAmountOpPrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESAmountOp);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLabel10);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixLabel11);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOpPrevYear);
            this.gbCustomersGrandTotals.Controls.Add(this.alrilixDESTaxableOp);
            this.gbCustomersGrandTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCustomersGrandTotals.Location = new System.Drawing.Point(0, 0);
            this.gbCustomersGrandTotals.Name = "gbCustomersGrandTotals";
            this.gbCustomersGrandTotals.Size = new System.Drawing.Size(284, 0);
            this.gbCustomersGrandTotals.TabIndex = 1;
            this.gbCustomersGrandTotals.TabStop = false;
            // 
            // alrilixLSTaxableOpWithVAT
            // 
            this.alrilixLSTaxableOpWithVAT.Location = new System.Drawing.Point(9, 98);
            this.alrilixLSTaxableOpWithVAT.Name = "alrilixLSTaxableOpWithVAT";
            this.alrilixLSTaxableOpWithVAT.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSTaxableOpWithVAT.TabIndex = 58;
            this.alrilixLSTaxableOpWithVAT.Text = "Operazioni imponibili comprensiva dell\'imposta afferente";
            // 
            // alrilixDESTaxableOpWithVATPrevYear
            // 
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATPrevYear.Appearance = appearance55;
            this.alrilixDESTaxableOpWithVATPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESTaxableOpWithVATPrevYear.CustomPromptChar = false;
            this.alrilixDESTaxableOpWithVATPrevYear.Enabled = false;
            this.alrilixDESTaxableOpWithVATPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOpWithVATPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATPrevYear.InsertMode = true;
            this.alrilixDESTaxableOpWithVATPrevYear.Location = new System.Drawing.Point(593, 98);
            this.alrilixDESTaxableOpWithVATPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOpWithVATPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOpWithVATPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOpWithVATPrevYear.MasterDataMember = "SuppliersGrandTotals.TaxableOpWithVATPrevYear";
            this.alrilixDESTaxableOpWithVATPrevYear.Name = "alrilixDESTaxableOpWithVATPrevYear";
            this.alrilixDESTaxableOpWithVATPrevYear.NullText = "";
            this.alrilixDESTaxableOpWithVATPrevYear.PromptChar = ' ';
            this.alrilixDESTaxableOpWithVATPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOpWithVATPrevYear.TabIndex = 57;
            this.alrilixDESTaxableOpWithVATPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESTaxableOpWithVAT
            // 
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVAT.Appearance = appearance57;
            this.alrilixDESTaxableOpWithVAT.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESTaxableOpWithVAT.CustomPromptChar = false;
            this.alrilixDESTaxableOpWithVAT.Enabled = false;
            this.alrilixDESTaxableOpWithVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOpWithVAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVAT.InsertMode = true;
            this.alrilixDESTaxableOpWithVAT.Location = new System.Drawing.Point(430, 98);
            this.alrilixDESTaxableOpWithVAT.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOpWithVAT.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOpWithVAT.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOpWithVAT.MasterDataMember = "SuppliersGrandTotals.TaxableOpWithVAT";
            this.alrilixDESTaxableOpWithVAT.Name = "alrilixDESTaxableOpWithVAT";
            this.alrilixDESTaxableOpWithVAT.NullText = "";
            this.alrilixDESTaxableOpWithVAT.PromptChar = ' ';
            this.alrilixDESTaxableOpWithVAT.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOpWithVAT.TabIndex = 56;
            this.alrilixDESTaxableOpWithVAT.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixIESuppliersNumber
            // 
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIESuppliersNumber.Appearance = appearance53;
            this.alrilixIESuppliersNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixIESuppliersNumber.CustomPromptChar = false;
            this.alrilixIESuppliersNumber.DecimalSettingDependent = false;
            this.alrilixIESuppliersNumber.Enabled = false;
            this.alrilixIESuppliersNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixIESuppliersNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIESuppliersNumber.InsertMode = true;
            this.alrilixIESuppliersNumber.Location = new System.Drawing.Point(208, 16);
            this.alrilixIESuppliersNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIESuppliersNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIESuppliersNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixIESuppliersNumber.MasterDataMember = "SuppliersGrandTotals.SuppliersCount";
            this.alrilixIESuppliersNumber.Name = "alrilixIESuppliersNumber";
            this.alrilixIESuppliersNumber.Nullable = true;
            this.alrilixIESuppliersNumber.NullText = null;
            this.alrilixIESuppliersNumber.PromptChar = ' ';
            this.alrilixIESuppliersNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIESuppliersNumber.Size = new System.Drawing.Size(146, 21);
            this.alrilixIESuppliersNumber.TabIndex = 55;
            // 
            // alrilixLabel6
            // 
            this.alrilixLabel6.Location = new System.Drawing.Point(9, 19);
            this.alrilixLabel6.Name = "alrilixLabel6";
            this.alrilixLabel6.Size = new System.Drawing.Size(173, 23);
            this.alrilixLabel6.TabIndex = 54;
            this.alrilixLabel6.Text = "Numero complessivo fornitori";
            // 
            // btCalculateSuppliersGrandTotals
            // 
            this.btCalculateSuppliersGrandTotals.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.btCalculateSuppliersGrandTotals.Location = new System.Drawing.Point(9, -17);
            this.btCalculateSuppliersGrandTotals.Name = "btCalculateSuppliersGrandTotals";
            this.btCalculateSuppliersGrandTotals.Size = new System.Drawing.Size(111, 30);
            this.btCalculateSuppliersGrandTotals.TabIndex = 185;
            this.btCalculateSuppliersGrandTotals.Text = "Calcola totali";
            this.btCalculateSuppliersGrandTotals.UseVisualStyleBackColor = true;
            this.btCalculateSuppliersGrandTotals.Click += new System.EventHandler(this.btCalculateSuppliersGrandTotals_Click);
            // 
            // alrilixLSTaxableOpWithVATNotInInvoice
            // 
            this.alrilixLSTaxableOpWithVATNotInInvoice.Location = new System.Drawing.Point(9, 173);
            this.alrilixLSTaxableOpWithVATNotInInvoice.Name = "alrilixLSTaxableOpWithVATNotInInvoice";
            this.alrilixLSTaxableOpWithVATNotInInvoice.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSTaxableOpWithVATNotInInvoice.TabIndex = 52;
            this.alrilixLSTaxableOpWithVATNotInInvoice.Text = "Operazioni imponibili con IVA non esposta in fattura";
            // 
            // alrilixLSOpExemptFromVAT
            // 
            this.alrilixLSOpExemptFromVAT.Location = new System.Drawing.Point(9, 148);
            this.alrilixLSOpExemptFromVAT.Name = "alrilixLSOpExemptFromVAT";
            this.alrilixLSOpExemptFromVAT.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSOpExemptFromVAT.TabIndex = 51;
            this.alrilixLSOpExemptFromVAT.Text = "Operazioni esenti";
            // 
            // alrilixLSNotTaxableOp
            // 
            this.alrilixLSNotTaxableOp.Location = new System.Drawing.Point(9, 123);
            this.alrilixLSNotTaxableOp.Name = "alrilixLSNotTaxableOp";
            this.alrilixLSNotTaxableOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSNotTaxableOp.TabIndex = 50;
            this.alrilixLSNotTaxableOp.Text = "Operazioni non imponibili";
            // 
            // alrilixLSAmountOp
            // 
            this.alrilixLSAmountOp.Location = new System.Drawing.Point(9, 73);
            this.alrilixLSAmountOp.Name = "alrilixLSAmountOp";
            this.alrilixLSAmountOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSAmountOp.TabIndex = 49;
            this.alrilixLSAmountOp.Text = "Operazioni imponibili ( imposta )";
            // 
            // alrilixLSTaxableOp
            // 
            this.alrilixLSTaxableOp.Location = new System.Drawing.Point(9, 48);
            this.alrilixLSTaxableOp.Name = "alrilixLSTaxableOp";
            this.alrilixLSTaxableOp.Size = new System.Drawing.Size(301, 23);
            this.alrilixLSTaxableOp.TabIndex = 48;
            this.alrilixLSTaxableOp.Text = "Operazioni imponibili ( imponibile )";
            // 
            // alrilixDESTaxableOpWithVATNotInInvoicePrevYear
            // 
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            appearance59.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Appearance = appearance59;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.CustomPromptChar = false;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Enabled = false;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.InsertMode = true;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Location = new System.Drawing.Point(593, 173);
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.MasterDataMember = "SuppliersGrandTotals.TaxableOpWithVATNotInInvoicePrevYear";
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Name = "alrilixDESTaxableOpWithVATNotInInvoicePrevYear";
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.NullText = "";
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.PromptChar = ' ';
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.TabIndex = 47;
            this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESTaxableOpWithVATNotInInvoice
            // 
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATNotInInvoice.Appearance = appearance61;
            this.alrilixDESTaxableOpWithVATNotInInvoice.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESTaxableOpWithVATNotInInvoice.CustomPromptChar = false;
            this.alrilixDESTaxableOpWithVATNotInInvoice.Enabled = false;
            this.alrilixDESTaxableOpWithVATNotInInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOpWithVATNotInInvoice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpWithVATNotInInvoice.InsertMode = true;
            this.alrilixDESTaxableOpWithVATNotInInvoice.Location = new System.Drawing.Point(430, 173);
            this.alrilixDESTaxableOpWithVATNotInInvoice.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOpWithVATNotInInvoice.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOpWithVATNotInInvoice.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOpWithVATNotInInvoice.MasterDataMember = "SuppliersGrandTotals.TaxableOpWithVATNotInInvoice";
            this.alrilixDESTaxableOpWithVATNotInInvoice.Name = "alrilixDESTaxableOpWithVATNotInInvoice";
            this.alrilixDESTaxableOpWithVATNotInInvoice.NullText = "";
            this.alrilixDESTaxableOpWithVATNotInInvoice.PromptChar = ' ';
            this.alrilixDESTaxableOpWithVATNotInInvoice.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOpWithVATNotInInvoice.TabIndex = 46;
            this.alrilixDESTaxableOpWithVATNotInInvoice.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESOpExemptFromVATPrevYear
            // 
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESOpExemptFromVATPrevYear.Appearance = appearance63;
            this.alrilixDESOpExemptFromVATPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESOpExemptFromVATPrevYear.CustomPromptChar = false;
            this.alrilixDESOpExemptFromVATPrevYear.Enabled = false;
            this.alrilixDESOpExemptFromVATPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESOpExemptFromVATPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESOpExemptFromVATPrevYear.InsertMode = true;
            this.alrilixDESOpExemptFromVATPrevYear.Location = new System.Drawing.Point(593, 148);
            this.alrilixDESOpExemptFromVATPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESOpExemptFromVATPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESOpExemptFromVATPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESOpExemptFromVATPrevYear.MasterDataMember = "SuppliersGrandTotals.OpExemptFromVATPrevYear";
            this.alrilixDESOpExemptFromVATPrevYear.Name = "alrilixDESOpExemptFromVATPrevYear";
            this.alrilixDESOpExemptFromVATPrevYear.NullText = "";
            this.alrilixDESOpExemptFromVATPrevYear.PromptChar = ' ';
            this.alrilixDESOpExemptFromVATPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESOpExemptFromVATPrevYear.TabIndex = 45;
            this.alrilixDESOpExemptFromVATPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESOpExemptFromVAT
            // 
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESOpExemptFromVAT.Appearance = appearance65;
            this.alrilixDESOpExemptFromVAT.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESOpExemptFromVAT.CustomPromptChar = false;
            this.alrilixDESOpExemptFromVAT.Enabled = false;
            this.alrilixDESOpExemptFromVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESOpExemptFromVAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESOpExemptFromVAT.InsertMode = true;
            this.alrilixDESOpExemptFromVAT.Location = new System.Drawing.Point(430, 148);
            this.alrilixDESOpExemptFromVAT.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESOpExemptFromVAT.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESOpExemptFromVAT.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESOpExemptFromVAT.MasterDataMember = "SuppliersGrandTotals.OpExemptFromVAT";
            this.alrilixDESOpExemptFromVAT.Name = "alrilixDESOpExemptFromVAT";
            this.alrilixDESOpExemptFromVAT.NullText = "";
            this.alrilixDESOpExemptFromVAT.PromptChar = ' ';
            this.alrilixDESOpExemptFromVAT.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESOpExemptFromVAT.TabIndex = 44;
            this.alrilixDESOpExemptFromVAT.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESNotTaxableOpPrevYear
            // 
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESNotTaxableOpPrevYear.Appearance = appearance67;
            this.alrilixDESNotTaxableOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESNotTaxableOpPrevYear.CustomPromptChar = false;
            this.alrilixDESNotTaxableOpPrevYear.Enabled = false;
            this.alrilixDESNotTaxableOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESNotTaxableOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESNotTaxableOpPrevYear.InsertMode = true;
            this.alrilixDESNotTaxableOpPrevYear.Location = new System.Drawing.Point(593, 123);
            this.alrilixDESNotTaxableOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESNotTaxableOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESNotTaxableOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESNotTaxableOpPrevYear.MasterDataMember = "SuppliersGrandTotals.NotTaxableOpPrevYear";
            this.alrilixDESNotTaxableOpPrevYear.Name = "alrilixDESNotTaxableOpPrevYear";
            this.alrilixDESNotTaxableOpPrevYear.NullText = "";
            this.alrilixDESNotTaxableOpPrevYear.PromptChar = ' ';
            this.alrilixDESNotTaxableOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESNotTaxableOpPrevYear.TabIndex = 43;
            this.alrilixDESNotTaxableOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESNotTaxableOp
            // 
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESNotTaxableOp.Appearance = appearance69;
            this.alrilixDESNotTaxableOp.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESNotTaxableOp.CustomPromptChar = false;
            this.alrilixDESNotTaxableOp.Enabled = false;
            this.alrilixDESNotTaxableOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESNotTaxableOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESNotTaxableOp.InsertMode = true;
            this.alrilixDESNotTaxableOp.Location = new System.Drawing.Point(430, 123);
            this.alrilixDESNotTaxableOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESNotTaxableOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESNotTaxableOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESNotTaxableOp.MasterDataMember = "SuppliersGrandTotals.NotTaxableOp";
            this.alrilixDESNotTaxableOp.Name = "alrilixDESNotTaxableOp";
            this.alrilixDESNotTaxableOp.NullText = "";
            this.alrilixDESNotTaxableOp.PromptChar = ' ';
            this.alrilixDESNotTaxableOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESNotTaxableOp.TabIndex = 42;
            this.alrilixDESNotTaxableOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESAmountOpPrevYear
            // 
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESAmountOpPrevYear.Appearance = appearance71;
            this.alrilixDESAmountOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESAmountOpPrevYear.CustomPromptChar = false;
            this.alrilixDESAmountOpPrevYear.Enabled = false;
            this.alrilixDESAmountOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESAmountOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESAmountOpPrevYear.InsertMode = true;
            this.alrilixDESAmountOpPrevYear.Location = new System.Drawing.Point(593, 73);
            this.alrilixDESAmountOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESAmountOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESAmountOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESAmountOpPrevYear.MasterDataMember = "SuppliersGrandTotals.AmountOpPrevYear";
            this.alrilixDESAmountOpPrevYear.Name = "alrilixDESAmountOpPrevYear";
            this.alrilixDESAmountOpPrevYear.NullText = "";
            this.alrilixDESAmountOpPrevYear.PromptChar = ' ';
            this.alrilixDESAmountOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESAmountOpPrevYear.TabIndex = 41;
            this.alrilixDESAmountOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESAmountOp
            // 
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESAmountOp.Appearance = appearance73;
            this.alrilixDESAmountOp.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESAmountOp.CustomPromptChar = false;
            this.alrilixDESAmountOp.Enabled = false;
            this.alrilixDESAmountOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESAmountOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESAmountOp.InsertMode = true;
            this.alrilixDESAmountOp.Location = new System.Drawing.Point(430, 73);
            this.alrilixDESAmountOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESAmountOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESAmountOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESAmountOp.MasterDataMember = "SuppliersGrandTotals.AmountOp";
            this.alrilixDESAmountOp.Name = "alrilixDESAmountOp";
            this.alrilixDESAmountOp.NullText = "";
            this.alrilixDESAmountOp.PromptChar = ' ';
            this.alrilixDESAmountOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESAmountOp.TabIndex = 40;
            this.alrilixDESAmountOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabel10
            // 
            this.alrilixLabel10.Location = new System.Drawing.Point(593, 12);
            this.alrilixLabel10.Name = "alrilixLabel10";
            this.alrilixLabel10.Size = new System.Drawing.Size(129, 25);
            this.alrilixLabel10.TabIndex = 39;
            this.alrilixLabel10.Text = "Note di variazione riferite ad anni precedenti";
            // 
            // alrilixLabel11
            // 
            this.alrilixLabel11.Location = new System.Drawing.Point(430, 12);
            this.alrilixLabel11.Name = "alrilixLabel11";
            this.alrilixLabel11.Size = new System.Drawing.Size(127, 25);
            this.alrilixLabel11.TabIndex = 38;
            this.alrilixLabel11.Text = "Importo complessivo operazioni";
            // 
            // alrilixDESTaxableOpPrevYear
            // 
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpPrevYear.Appearance = appearance75;
            this.alrilixDESTaxableOpPrevYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDESTaxableOpPrevYear.CustomPromptChar = false;
            this.alrilixDESTaxableOpPrevYear.Enabled = false;
            this.alrilixDESTaxableOpPrevYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOpPrevYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOpPrevYear.InsertMode = true;
            this.alrilixDESTaxableOpPrevYear.Location = new System.Drawing.Point(593, 48);
            this.alrilixDESTaxableOpPrevYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOpPrevYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOpPrevYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOpPrevYear.MasterDataMember = "SuppliersGrandTotals.TaxableOpPrevYear";
            this.alrilixDESTaxableOpPrevYear.Name = "alrilixDESTaxableOpPrevYear";
            this.alrilixDESTaxableOpPrevYear.NullText = "";
            this.alrilixDESTaxableOpPrevYear.PromptChar = ' ';
            this.alrilixDESTaxableOpPrevYear.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOpPrevYear.TabIndex = 37;
            this.alrilixDESTaxableOpPrevYear.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixDESTaxableOp
            // 
            appearance77.BackColor = System.Drawing.Color.Yellow;
            appearance77.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOp.Appearance = appearance77;
            this.alrilixDESTaxableOp.BackColor = System.Drawing.Color.Yellow;
            this.alrilixDESTaxableOp.CustomPromptChar = false;
            this.alrilixDESTaxableOp.Enabled = false;
            this.alrilixDESTaxableOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDESTaxableOp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDESTaxableOp.InsertMode = true;
            this.alrilixDESTaxableOp.Location = new System.Drawing.Point(430, 48);
            this.alrilixDESTaxableOp.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDESTaxableOp.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDESTaxableOp.MasterBindingSource = this.businessBindingSource;
            this.alrilixDESTaxableOp.MasterDataMember = "SuppliersGrandTotals.TaxableOp";
            this.alrilixDESTaxableOp.Name = "alrilixDESTaxableOp";
            this.alrilixDESTaxableOp.NullText = "";
            this.alrilixDESTaxableOp.PromptChar = ' ';
            this.alrilixDESTaxableOp.Size = new System.Drawing.Size(129, 21);
            this.alrilixDESTaxableOp.TabIndex = 36;
            this.alrilixDESTaxableOp.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // tcMaster
            // 
            this.tcMaster.Controls.Add(this.PhysicalPerson);
            this.tcMaster.Controls.Add(this.NotPhysicalPerson);
            this.tcMaster.Controls.Add(this.Intermediary);
            this.tcMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcMaster.Location = new System.Drawing.Point(0, 131);
            this.tcMaster.Name = "tcMaster";
            this.tcMaster.SelectedIndex = 0;
            this.tcMaster.Size = new System.Drawing.Size(803, 113);
            this.tcMaster.TabIndex = 115;
            // 
            // PhysicalPerson
            // 
            this.PhysicalPerson.Controls.Add(this.gbPhysicalPerson);
            this.PhysicalPerson.Location = new System.Drawing.Point(4, 22);
            this.PhysicalPerson.Name = "PhysicalPerson";
            this.PhysicalPerson.Padding = new System.Windows.Forms.Padding(3);
            this.PhysicalPerson.Size = new System.Drawing.Size(795, 87);
            this.PhysicalPerson.TabIndex = 1;
            this.PhysicalPerson.Text = "Persona fisica";
            this.PhysicalPerson.UseVisualStyleBackColor = true;
            // 
            // gbPhysicalPerson
            // 
            this.gbPhysicalPerson.Controls.Add(this.alrilixLBirthProvince);
            this.gbPhysicalPerson.Controls.Add(this.alrilixTEBirthProvince);
            this.gbPhysicalPerson.Controls.Add(this.alrilixLBirthDate);
            this.gbPhysicalPerson.Controls.Add(this.alrilixDTBirthDate);
            this.gbPhysicalPerson.Controls.Add(this.alrilixLBirthCity);
            this.gbPhysicalPerson.Controls.Add(this.alrilixTEBirthCity);
            this.gbPhysicalPerson.Controls.Add(this.alrilixCBGender);
            this.gbPhysicalPerson.Controls.Add(this.alrilixLGender);
            this.gbPhysicalPerson.Controls.Add(this.alrilixLFamilyName);
            this.gbPhysicalPerson.Controls.Add(this.alrilixTEFamilyName);
            this.gbPhysicalPerson.Controls.Add(this.alrilixLFirstName);
            this.gbPhysicalPerson.Controls.Add(this.alrilixTEFirstName);
            this.gbPhysicalPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPhysicalPerson.Location = new System.Drawing.Point(3, 3);
            this.gbPhysicalPerson.Name = "gbPhysicalPerson";
            this.gbPhysicalPerson.Size = new System.Drawing.Size(789, 81);
            this.gbPhysicalPerson.TabIndex = 45;
            this.gbPhysicalPerson.TabStop = false;
            this.gbPhysicalPerson.Text = "Dati persona fisica";
            // 
            // alrilixLBirthProvince
            // 
            this.alrilixLBirthProvince.AssociatedControl = this.alrilixTEBirthProvince;
            this.alrilixLBirthProvince.Location = new System.Drawing.Point(579, 48);
            this.alrilixLBirthProvince.Name = "alrilixLBirthProvince";
            this.alrilixLBirthProvince.Size = new System.Drawing.Size(59, 21);
            this.alrilixLBirthProvince.TabIndex = 49;
            this.alrilixLBirthProvince.Text = "Provincia";
            // 
            // alrilixTEBirthProvince
            // 
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Appearance = appearance79;
            this.alrilixTEBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthProvince", true));
            this.alrilixTEBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Location = new System.Drawing.Point(681, 48);
            this.alrilixTEBirthProvince.MasterBindingSource = null;
            this.alrilixTEBirthProvince.MasterDataMember = null;
            this.alrilixTEBirthProvince.Name = "alrilixTEBirthProvince";
            this.alrilixTEBirthProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTEBirthProvince.TabIndex = 110;
            this.alrilixTEBirthProvince.Text = "alrilixTEBirthProvince";
            this.alrilixTEBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEBirthProvince.ZeroFilled = false;
            // 
            // alrilixLBirthDate
            // 
            this.alrilixLBirthDate.AssociatedControl = this.alrilixDTBirthDate;
            this.alrilixLBirthDate.Location = new System.Drawing.Point(6, 48);
            this.alrilixLBirthDate.Name = "alrilixLBirthDate";
            this.alrilixLBirthDate.Size = new System.Drawing.Size(96, 21);
            this.alrilixLBirthDate.TabIndex = 47;
            this.alrilixLBirthDate.Text = "Data di nascita";
            // 
            // alrilixDTBirthDate
            // 
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Appearance = appearance81;
            this.alrilixDTBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthDate", true));
            this.alrilixDTBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Location = new System.Drawing.Point(108, 48);
            this.alrilixDTBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTBirthDate.MasterBindingSource = null;
            this.alrilixDTBirthDate.MasterDataMember = null;
            this.alrilixDTBirthDate.Name = "alrilixDTBirthDate";
            this.alrilixDTBirthDate.NullText = null;
            this.alrilixDTBirthDate.Size = new System.Drawing.Size(92, 21);
            this.alrilixDTBirthDate.TabIndex = 100;
            // 
            // alrilixLBirthCity
            // 
            this.alrilixLBirthCity.AssociatedControl = this.alrilixTEBirthCity;
            this.alrilixLBirthCity.Location = new System.Drawing.Point(222, 48);
            this.alrilixLBirthCity.Name = "alrilixLBirthCity";
            this.alrilixLBirthCity.Size = new System.Drawing.Size(107, 21);
            this.alrilixLBirthCity.TabIndex = 45;
            this.alrilixLBirthCity.Text = "Comune di nascita";
            // 
            // alrilixTEBirthCity
            // 
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Appearance = appearance83;
            this.alrilixTEBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCity", true));
            this.alrilixTEBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Location = new System.Drawing.Point(335, 48);
            this.alrilixTEBirthCity.MasterBindingSource = null;
            this.alrilixTEBirthCity.MasterDataMember = null;
            this.alrilixTEBirthCity.Name = "alrilixTEBirthCity";
            this.alrilixTEBirthCity.Size = new System.Drawing.Size(238, 21);
            this.alrilixTEBirthCity.TabIndex = 105;
            this.alrilixTEBirthCity.Text = "alrilixTEBirthCity";
            this.alrilixTEBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEBirthCity.ZeroFilled = false;
            // 
            // alrilixCBGender
            // 
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            appearance85.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Appearance = appearance85;
            this.alrilixCBGender.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBGender.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
            this.alrilixCBGender.DisplayMember = "Description";
            this.alrilixCBGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBGender.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Location = new System.Drawing.Point(630, 19);
            this.alrilixCBGender.MasterBindingSource = null;
            this.alrilixCBGender.MasterDataMember = null;
            this.alrilixCBGender.Name = "alrilixCBGender";
            this.alrilixCBGender.Size = new System.Drawing.Size(100, 21);
            this.alrilixCBGender.SyncWithCurrencyManager = false;
            this.alrilixCBGender.TabIndex = 95;
            this.alrilixCBGender.ValueMember = "Value";
            // 
            // alrilixLGender
            // 
            this.alrilixLGender.AssociatedControl = this.alrilixCBGender;
            this.alrilixLGender.Location = new System.Drawing.Point(579, 19);
            this.alrilixLGender.Name = "alrilixLGender";
            this.alrilixLGender.Size = new System.Drawing.Size(45, 21);
            this.alrilixLGender.TabIndex = 43;
            this.alrilixLGender.Text = "Sesso";
            // 
            // alrilixLFamilyName
            // 
            this.alrilixLFamilyName.AssociatedControl = this.alrilixTEFamilyName;
            this.alrilixLFamilyName.Location = new System.Drawing.Point(6, 19);
            this.alrilixLFamilyName.Name = "alrilixLFamilyName";
            this.alrilixLFamilyName.Size = new System.Drawing.Size(96, 21);
            this.alrilixLFamilyName.TabIndex = 41;
            this.alrilixLFamilyName.Text = "Cognome";
            // 
            // alrilixTEFamilyName
            // 
            appearance87.BackColor = System.Drawing.SystemColors.Window;
            appearance87.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Appearance = appearance87;
            this.alrilixTEFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FamilyName", true));
            this.alrilixTEFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Location = new System.Drawing.Point(108, 19);
            this.alrilixTEFamilyName.MasterBindingSource = null;
            this.alrilixTEFamilyName.MasterDataMember = null;
            this.alrilixTEFamilyName.Name = "alrilixTEFamilyName";
            this.alrilixTEFamilyName.Size = new System.Drawing.Size(228, 21);
            this.alrilixTEFamilyName.TabIndex = 86;
            this.alrilixTEFamilyName.Text = "alrilixTEFamilyName";
            this.alrilixTEFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFamilyName.ZeroFilled = false;
            // 
            // alrilixLFirstName
            // 
            this.alrilixLFirstName.AssociatedControl = this.alrilixTEFirstName;
            this.alrilixLFirstName.Location = new System.Drawing.Point(342, 19);
            this.alrilixLFirstName.Name = "alrilixLFirstName";
            this.alrilixLFirstName.Size = new System.Drawing.Size(43, 21);
            this.alrilixLFirstName.TabIndex = 39;
            this.alrilixLFirstName.Text = "Nome";
            // 
            // alrilixTEFirstName
            // 
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Appearance = appearance89;
            this.alrilixTEFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FirstName", true));
            this.alrilixTEFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Location = new System.Drawing.Point(391, 19);
            this.alrilixTEFirstName.MasterBindingSource = null;
            this.alrilixTEFirstName.MasterDataMember = null;
            this.alrilixTEFirstName.Name = "alrilixTEFirstName";
            this.alrilixTEFirstName.Size = new System.Drawing.Size(182, 21);
            this.alrilixTEFirstName.TabIndex = 90;
            this.alrilixTEFirstName.Text = "alrilixTEFirstName";
            this.alrilixTEFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFirstName.ZeroFilled = false;
            // 
            // NotPhysicalPerson
            // 
            this.NotPhysicalPerson.Controls.Add(this.gbNotPhysicalPerson);
            this.NotPhysicalPerson.Location = new System.Drawing.Point(4, 22);
            this.NotPhysicalPerson.Name = "NotPhysicalPerson";
            this.NotPhysicalPerson.Padding = new System.Windows.Forms.Padding(3);
            this.NotPhysicalPerson.Size = new System.Drawing.Size(284, 87);
            this.NotPhysicalPerson.TabIndex = 0;
            this.NotPhysicalPerson.Text = "Persona non fisica";
            this.NotPhysicalPerson.UseVisualStyleBackColor = true;
            // 
            // gbNotPhysicalPerson
            // 
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixLProvince);
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixTEProvince);
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixLCity);
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixTECity);
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixLCompanyName);
            this.gbNotPhysicalPerson.Controls.Add(this.alrilixTECompanyName);
            this.gbNotPhysicalPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNotPhysicalPerson.Location = new System.Drawing.Point(3, 3);
            this.gbNotPhysicalPerson.Name = "gbNotPhysicalPerson";
            this.gbNotPhysicalPerson.Size = new System.Drawing.Size(278, 81);
            this.gbNotPhysicalPerson.TabIndex = 71;
            this.gbNotPhysicalPerson.TabStop = false;
            this.gbNotPhysicalPerson.Text = "Dati persona non fisica";
            // 
            // alrilixLProvince
            // 
            this.alrilixLProvince.AssociatedControl = this.alrilixTEProvince;
            this.alrilixLProvince.Location = new System.Drawing.Point(590, 48);
            this.alrilixLProvince.Name = "alrilixLProvince";
            this.alrilixLProvince.Size = new System.Drawing.Size(70, 21);
            this.alrilixLProvince.TabIndex = 31;
            this.alrilixLProvince.Text = "Provincia";
            // 
            // alrilixTEProvince
            // 
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            appearance91.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEProvince.Appearance = appearance91;
            this.alrilixTEProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Province", true));
            this.alrilixTEProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEProvince.Location = new System.Drawing.Point(678, 48);
            this.alrilixTEProvince.MasterBindingSource = null;
            this.alrilixTEProvince.MasterDataMember = null;
            this.alrilixTEProvince.Name = "alrilixTEProvince";
            this.alrilixTEProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTEProvince.TabIndex = 80;
            this.alrilixTEProvince.Text = "alrilixTEProvince";
            this.alrilixTEProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEProvince.ZeroFilled = false;
            // 
            // alrilixLCity
            // 
            this.alrilixLCity.AssociatedControl = this.alrilixTECity;
            this.alrilixLCity.Location = new System.Drawing.Point(6, 48);
            this.alrilixLCity.Name = "alrilixLCity";
            this.alrilixLCity.Size = new System.Drawing.Size(141, 21);
            this.alrilixLCity.TabIndex = 22;
            this.alrilixLCity.Text = "Comune sede legale";
            // 
            // alrilixTECity
            // 
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            appearance93.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECity.Appearance = appearance93;
            this.alrilixTECity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "City", true));
            this.alrilixTECity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECity.Location = new System.Drawing.Point(156, 48);
            this.alrilixTECity.MasterBindingSource = null;
            this.alrilixTECity.MasterDataMember = null;
            this.alrilixTECity.Name = "alrilixTECity";
            this.alrilixTECity.Size = new System.Drawing.Size(385, 21);
            this.alrilixTECity.TabIndex = 75;
            this.alrilixTECity.Text = "alrilixTECity";
            this.alrilixTECity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECity.ZeroFilled = false;
            // 
            // alrilixLCompanyName
            // 
            this.alrilixLCompanyName.AssociatedControl = this.alrilixTECompanyName;
            this.alrilixLCompanyName.Location = new System.Drawing.Point(6, 19);
            this.alrilixLCompanyName.Name = "alrilixLCompanyName";
            this.alrilixLCompanyName.Size = new System.Drawing.Size(109, 21);
            this.alrilixLCompanyName.TabIndex = 20;
            this.alrilixLCompanyName.Text = "Denominazione";
            // 
            // alrilixTECompanyName
            // 
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            appearance95.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Appearance = appearance95;
            this.alrilixTECompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyName", true));
            this.alrilixTECompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Location = new System.Drawing.Point(156, 19);
            this.alrilixTECompanyName.MasterBindingSource = null;
            this.alrilixTECompanyName.MasterDataMember = null;
            this.alrilixTECompanyName.Name = "alrilixTECompanyName";
            this.alrilixTECompanyName.Size = new System.Drawing.Size(571, 21);
            this.alrilixTECompanyName.TabIndex = 72;
            this.alrilixTECompanyName.Text = "alrilixTECompanyName";
            this.alrilixTECompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyName.ZeroFilled = false;
            // 
            // Intermediary
            // 
            this.Intermediary.Controls.Add(this.gbIntermediary);
            this.Intermediary.Location = new System.Drawing.Point(4, 22);
            this.Intermediary.Name = "Intermediary";
            this.Intermediary.Padding = new System.Windows.Forms.Padding(3);
            this.Intermediary.Size = new System.Drawing.Size(284, 87);
            this.Intermediary.TabIndex = 2;
            this.Intermediary.Text = "Intermediario";
            this.Intermediary.UseVisualStyleBackColor = true;
            // 
            // gbIntermediary
            // 
            this.gbIntermediary.Controls.Add(this.alrilixLabel2);
            this.gbIntermediary.Controls.Add(this.alrilixCBCommitmentType);
            this.gbIntermediary.Controls.Add(this.alrilixLCAFNumber);
            this.gbIntermediary.Controls.Add(this.alrilixNECAFNumber);
            this.gbIntermediary.Controls.Add(this.alrilixLabel1);
            this.gbIntermediary.Controls.Add(this.alrilixDTCommitmentDate);
            this.gbIntermediary.Controls.Add(this.alrilixLIntermediaryFiscalCode);
            this.gbIntermediary.Controls.Add(this.alrilixTEIntermediaryFiscalCode);
            this.gbIntermediary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIntermediary.Location = new System.Drawing.Point(3, 3);
            this.gbIntermediary.Name = "gbIntermediary";
            this.gbIntermediary.Size = new System.Drawing.Size(278, 81);
            this.gbIntermediary.TabIndex = 47;
            this.gbIntermediary.TabStop = false;
            this.gbIntermediary.Text = "Dati intermediario";
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.AssociatedControl = this.alrilixCBCommitmentType;
            this.alrilixLabel2.Location = new System.Drawing.Point(6, 48);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(138, 21);
            this.alrilixLabel2.TabIndex = 37;
            this.alrilixLabel2.Text = "Impegno a trasmettere";
            // 
            // alrilixCBCommitmentType
            // 
            appearance97.BackColor = System.Drawing.SystemColors.Window;
            appearance97.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Appearance = appearance97;
            this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCommitmentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentType", true));
            this.alrilixCBCommitmentType.DisplayMember = "Description";
            this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Location = new System.Drawing.Point(162, 48);
            this.alrilixCBCommitmentType.MasterBindingSource = null;
            this.alrilixCBCommitmentType.MasterDataMember = null;
            this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
            this.alrilixCBCommitmentType.Size = new System.Drawing.Size(282, 21);
            this.alrilixCBCommitmentType.SyncWithCurrencyManager = false;
            this.alrilixCBCommitmentType.TabIndex = 125;
            this.alrilixCBCommitmentType.ValueMember = "Value";
            // 
            // alrilixLCAFNumber
            // 
            this.alrilixLCAFNumber.AssociatedControl = this.alrilixNECAFNumber;
            this.alrilixLCAFNumber.Location = new System.Drawing.Point(498, 21);
            this.alrilixLCAFNumber.Name = "alrilixLCAFNumber";
            this.alrilixLCAFNumber.Size = new System.Drawing.Size(140, 21);
            this.alrilixLCAFNumber.TabIndex = 26;
            this.alrilixLCAFNumber.Text = "N. iscrizione albo CAF";
            // 
            // alrilixNECAFNumber
            // 
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            appearance99.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNECAFNumber.Appearance = appearance99;
            this.alrilixNECAFNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNECAFNumber.CustomPromptChar = false;
            this.alrilixNECAFNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CAFNumber", true));
            this.alrilixNECAFNumber.DecimalSettingDependent = false;
            this.alrilixNECAFNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNECAFNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNECAFNumber.InsertMode = true;
            this.alrilixNECAFNumber.Location = new System.Drawing.Point(643, 21);
            this.alrilixNECAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNECAFNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNECAFNumber.MasterBindingSource = null;
            this.alrilixNECAFNumber.MasterDataMember = null;
            this.alrilixNECAFNumber.Name = "alrilixNECAFNumber";
            this.alrilixNECAFNumber.Nullable = true;
            this.alrilixNECAFNumber.NullText = null;
            this.alrilixNECAFNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNECAFNumber.PromptChar = ' ';
            this.alrilixNECAFNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNECAFNumber.Size = new System.Drawing.Size(87, 21);
            this.alrilixNECAFNumber.TabIndex = 120;
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixDTCommitmentDate;
            this.alrilixLabel1.Location = new System.Drawing.Point(498, 48);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(94, 21);
            this.alrilixLabel1.TabIndex = 24;
            this.alrilixLabel1.Text = "Data impegno";
            // 
            // alrilixDTCommitmentDate
            // 
            appearance101.BackColor = System.Drawing.SystemColors.Window;
            appearance101.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Appearance = appearance101;
            this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTCommitmentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentDate", true));
            this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(643, 48);
            this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTCommitmentDate.MasterBindingSource = null;
            this.alrilixDTCommitmentDate.MasterDataMember = null;
            this.alrilixDTCommitmentDate.Name = "alrilixDTCommitmentDate";
            this.alrilixDTCommitmentDate.NullText = null;
            this.alrilixDTCommitmentDate.Size = new System.Drawing.Size(87, 21);
            this.alrilixDTCommitmentDate.TabIndex = 130;
            // 
            // alrilixLIntermediaryFiscalCode
            // 
            this.alrilixLIntermediaryFiscalCode.AssociatedControl = this.alrilixTEIntermediaryFiscalCode;
            this.alrilixLIntermediaryFiscalCode.Location = new System.Drawing.Point(6, 21);
            this.alrilixLIntermediaryFiscalCode.Name = "alrilixLIntermediaryFiscalCode";
            this.alrilixLIntermediaryFiscalCode.Size = new System.Drawing.Size(147, 21);
            this.alrilixLIntermediaryFiscalCode.TabIndex = 22;
            this.alrilixLIntermediaryFiscalCode.Text = "Codice fiscale intermediario";
            // 
            // alrilixTEIntermediaryFiscalCode
            // 
            appearance103.BackColor = System.Drawing.SystemColors.Window;
            appearance103.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEIntermediaryFiscalCode.Appearance = appearance103;
            this.alrilixTEIntermediaryFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEIntermediaryFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "IntermediaryFiscalCode", true));
            this.alrilixTEIntermediaryFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEIntermediaryFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEIntermediaryFiscalCode.Location = new System.Drawing.Point(162, 21);
            this.alrilixTEIntermediaryFiscalCode.MasterBindingSource = null;
            this.alrilixTEIntermediaryFiscalCode.MasterDataMember = null;
            this.alrilixTEIntermediaryFiscalCode.Name = "alrilixTEIntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.Size = new System.Drawing.Size(130, 21);
            this.alrilixTEIntermediaryFiscalCode.TabIndex = 116;
            this.alrilixTEIntermediaryFiscalCode.Text = "alrilixTEIntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEIntermediaryFiscalCode.ZeroFilled = false;
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.alrilixLPrintDate);
            this.gbHeader.Controls.Add(this.alrilixDTPrintDate);
            this.gbHeader.Controls.Add(this.alrilixLGenerationDate);
            this.gbHeader.Controls.Add(this.alrilixDTGenerationDate);
            this.gbHeader.Controls.Add(this.alrilixLCompanyCode);
            this.gbHeader.Controls.Add(this.alrilixTECompanyCode);
            this.gbHeader.Controls.Add(this.alrilixCEPreserveFile);
            this.gbHeader.Controls.Add(this.alrilixLMadeDate);
            this.gbHeader.Controls.Add(this.alrilixDTMadeDate);
            this.gbHeader.Controls.Add(this.alrilixLSupplyNumber);
            this.gbHeader.Controls.Add(this.alrilixNESupplyNumber);
            this.gbHeader.Controls.Add(this.alrilixLCreationType);
            this.gbHeader.Controls.Add(this.alrilixCBCreationType);
            this.gbHeader.Controls.Add(this.alrilixTEVATRegNo);
            this.gbHeader.Controls.Add(this.alrilixLVATRegNo);
            this.gbHeader.Controls.Add(this.alrilixLObligatedSubjectFiscalCode);
            this.gbHeader.Controls.Add(this.alrilixTEObligatedSubjectFiscalCode);
            this.gbHeader.Controls.Add(this.alrilixCEPhysicalPerson);
            this.gbHeader.Controls.Add(this.alrilixLFiscalCode);
            this.gbHeader.Controls.Add(this.alrilixTEFiscalCode);
            this.gbHeader.Controls.Add(this.alrilixLVATYear);
            this.gbHeader.Controls.Add(this.alrilixNEVATYear);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Location = new System.Drawing.Point(0, 0);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(803, 131);
            this.gbHeader.TabIndex = 181;
            this.gbHeader.TabStop = false;
            // 
            // alrilixLPrintDate
            // 
            this.alrilixLPrintDate.AssociatedControl = this.alrilixDTPrintDate;
            this.alrilixLPrintDate.Location = new System.Drawing.Point(540, 71);
            this.alrilixLPrintDate.Name = "alrilixLPrintDate";
            this.alrilixLPrintDate.Size = new System.Drawing.Size(98, 20);
            this.alrilixLPrintDate.TabIndex = 86;
            this.alrilixLPrintDate.Text = "Data di stampa";
            // 
            // alrilixDTPrintDate
            // 
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Appearance = appearance105;
            this.alrilixDTPrintDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTPrintDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReportGenerationDate", true));
            this.alrilixDTPrintDate.Enabled = false;
            this.alrilixDTPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTPrintDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Location = new System.Drawing.Point(644, 70);
            this.alrilixDTPrintDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTPrintDate.MasterBindingSource = null;
            this.alrilixDTPrintDate.MasterDataMember = null;
            this.alrilixDTPrintDate.Name = "alrilixDTPrintDate";
            this.alrilixDTPrintDate.NullText = null;
            this.alrilixDTPrintDate.Size = new System.Drawing.Size(127, 21);
            this.alrilixDTPrintDate.TabIndex = 82;
            // 
            // alrilixLGenerationDate
            // 
            this.alrilixLGenerationDate.AssociatedControl = this.alrilixDTGenerationDate;
            this.alrilixLGenerationDate.Location = new System.Drawing.Point(540, 46);
            this.alrilixLGenerationDate.Name = "alrilixLGenerationDate";
            this.alrilixLGenerationDate.Size = new System.Drawing.Size(98, 19);
            this.alrilixLGenerationDate.TabIndex = 84;
            this.alrilixLGenerationDate.Text = "Data gen. file";
            // 
            // alrilixDTGenerationDate
            // 
            appearance107.BackColor = System.Drawing.SystemColors.Window;
            appearance107.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Appearance = appearance107;
            this.alrilixDTGenerationDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTGenerationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileGenerationDate", true));
            this.alrilixDTGenerationDate.Enabled = false;
            this.alrilixDTGenerationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTGenerationDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Location = new System.Drawing.Point(644, 45);
            this.alrilixDTGenerationDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTGenerationDate.MasterBindingSource = null;
            this.alrilixDTGenerationDate.MasterDataMember = null;
            this.alrilixDTGenerationDate.Name = "alrilixDTGenerationDate";
            this.alrilixDTGenerationDate.NullText = null;
            this.alrilixDTGenerationDate.Size = new System.Drawing.Size(127, 21);
            this.alrilixDTGenerationDate.TabIndex = 75;
            // 
            // alrilixLCompanyCode
            // 
            this.alrilixLCompanyCode.AssociatedControl = this.alrilixTECompanyCode;
            this.alrilixLCompanyCode.Location = new System.Drawing.Point(316, 45);
            this.alrilixLCompanyCode.Name = "alrilixLCompanyCode";
            this.alrilixLCompanyCode.Size = new System.Drawing.Size(89, 21);
            this.alrilixLCompanyCode.TabIndex = 83;
            this.alrilixLCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTECompanyCode
            // 
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            appearance109.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyCode.Appearance = appearance109;
            this.alrilixTECompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTECompanyCode.Enabled = false;
            this.alrilixTECompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyCode.Location = new System.Drawing.Point(407, 45);
            this.alrilixTECompanyCode.MasterBindingSource = null;
            this.alrilixTECompanyCode.MasterDataMember = null;
            this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
            this.alrilixTECompanyCode.Size = new System.Drawing.Size(96, 21);
            this.alrilixTECompanyCode.TabIndex = 73;
            this.alrilixTECompanyCode.Text = "alrilixTECompanyCode";
            this.alrilixTECompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyCode.ZeroFilled = false;
            // 
            // alrilixCEPreserveFile
            // 
            this.alrilixCEPreserveFile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreserveFile", true));
            this.alrilixCEPreserveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPreserveFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPreserveFile.Location = new System.Drawing.Point(407, 72);
            this.alrilixCEPreserveFile.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPreserveFile.MasterBindingSource = null;
            this.alrilixCEPreserveFile.MasterDataMember = null;
            this.alrilixCEPreserveFile.Name = "alrilixCEPreserveFile";
            this.alrilixCEPreserveFile.SelectionLength = 0;
            this.alrilixCEPreserveFile.Size = new System.Drawing.Size(98, 20);
            this.alrilixCEPreserveFile.TabIndex = 79;
            this.alrilixCEPreserveFile.Text = "Mantieni file";
            // 
            // alrilixLMadeDate
            // 
            this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
            this.alrilixLMadeDate.Location = new System.Drawing.Point(540, 19);
            this.alrilixLMadeDate.Name = "alrilixLMadeDate";
            this.alrilixLMadeDate.Size = new System.Drawing.Size(98, 20);
            this.alrilixLMadeDate.TabIndex = 81;
            this.alrilixLMadeDate.Text = "Data di creazione";
            // 
            // alrilixDTMadeDate
            // 
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            appearance111.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Appearance = appearance111;
            this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTMadeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MadeDate", true));
            this.alrilixDTMadeDate.Enabled = false;
            this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Location = new System.Drawing.Point(643, 19);
            this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTMadeDate.MasterBindingSource = null;
            this.alrilixDTMadeDate.MasterDataMember = null;
            this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
            this.alrilixDTMadeDate.NullText = null;
            this.alrilixDTMadeDate.Size = new System.Drawing.Size(128, 21);
            this.alrilixDTMadeDate.TabIndex = 71;
            // 
            // alrilixLSupplyNumber
            // 
            this.alrilixLSupplyNumber.AssociatedControl = this.alrilixNESupplyNumber;
            this.alrilixLSupplyNumber.Location = new System.Drawing.Point(10, 19);
            this.alrilixLSupplyNumber.Name = "alrilixLSupplyNumber";
            this.alrilixLSupplyNumber.Size = new System.Drawing.Size(81, 21);
            this.alrilixLSupplyNumber.TabIndex = 80;
            this.alrilixLSupplyNumber.Text = "Num. fornitura";
            // 
            // alrilixNESupplyNumber
            // 
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            appearance113.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNESupplyNumber.Appearance = appearance113;
            this.alrilixNESupplyNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNESupplyNumber.CustomPromptChar = false;
            this.alrilixNESupplyNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SupplyProgr", true));
            this.alrilixNESupplyNumber.DecimalSettingDependent = false;
            this.alrilixNESupplyNumber.Enabled = false;
            this.alrilixNESupplyNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNESupplyNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNESupplyNumber.InsertMode = true;
            this.alrilixNESupplyNumber.Location = new System.Drawing.Point(96, 19);
            this.alrilixNESupplyNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNESupplyNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNESupplyNumber.MasterBindingSource = null;
            this.alrilixNESupplyNumber.MasterDataMember = null;
            this.alrilixNESupplyNumber.Name = "alrilixNESupplyNumber";
            this.alrilixNESupplyNumber.Nullable = true;
            this.alrilixNESupplyNumber.NullText = null;
            this.alrilixNESupplyNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNESupplyNumber.PromptChar = ' ';
            this.alrilixNESupplyNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNESupplyNumber.Size = new System.Drawing.Size(96, 21);
            this.alrilixNESupplyNumber.TabIndex = 68;
            // 
            // alrilixLCreationType
            // 
            this.alrilixLCreationType.AssociatedControl = this.alrilixCBCreationType;
            this.alrilixLCreationType.Location = new System.Drawing.Point(316, 19);
            this.alrilixLCreationType.Name = "alrilixLCreationType";
            this.alrilixLCreationType.Size = new System.Drawing.Size(80, 20);
            this.alrilixLCreationType.TabIndex = 78;
            this.alrilixLCreationType.Text = "Tipo creazione";
            // 
            // alrilixCBCreationType
            // 
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            appearance115.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Appearance = appearance115;
            this.alrilixCBCreationType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCreationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CreationType", true));
            this.alrilixCBCreationType.DisplayMember = "Description";
            this.alrilixCBCreationType.Enabled = false;
            this.alrilixCBCreationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCreationType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Location = new System.Drawing.Point(407, 19);
            this.alrilixCBCreationType.MasterBindingSource = null;
            this.alrilixCBCreationType.MasterDataMember = null;
            this.alrilixCBCreationType.Name = "alrilixCBCreationType";
            this.alrilixCBCreationType.Size = new System.Drawing.Size(127, 21);
            this.alrilixCBCreationType.SyncWithCurrencyManager = false;
            this.alrilixCBCreationType.TabIndex = 70;
            this.alrilixCBCreationType.ValueMember = "Value";
            // 
            // alrilixTEVATRegNo
            // 
            appearance117.BackColor = System.Drawing.SystemColors.Window;
            appearance117.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Appearance = appearance117;
            this.alrilixTEVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegNo", true));
            this.alrilixTEVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Location = new System.Drawing.Point(188, 45);
            this.alrilixTEVATRegNo.MasterBindingSource = null;
            this.alrilixTEVATRegNo.MasterDataMember = null;
            this.alrilixTEVATRegNo.Name = "alrilixTEVATRegNo";
            this.alrilixTEVATRegNo.Size = new System.Drawing.Size(96, 21);
            this.alrilixTEVATRegNo.TabIndex = 72;
            this.alrilixTEVATRegNo.Text = "alrilixTEVATRegNo";
            this.alrilixTEVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEVATRegNo.ZeroFilled = false;
            // 
            // alrilixLVATRegNo
            // 
            this.alrilixLVATRegNo.AssociatedControl = this.alrilixTEVATRegNo;
            this.alrilixLVATRegNo.Location = new System.Drawing.Point(10, 45);
            this.alrilixLVATRegNo.Name = "alrilixLVATRegNo";
            this.alrilixLVATRegNo.Size = new System.Drawing.Size(81, 20);
            this.alrilixLVATRegNo.TabIndex = 76;
            this.alrilixLVATRegNo.Text = "Partita IVA";
            // 
            // alrilixLObligatedSubjectFiscalCode
            // 
            this.alrilixLObligatedSubjectFiscalCode.AssociatedControl = this.alrilixTEObligatedSubjectFiscalCode;
            this.alrilixLObligatedSubjectFiscalCode.Location = new System.Drawing.Point(10, 98);
            this.alrilixLObligatedSubjectFiscalCode.Name = "alrilixLObligatedSubjectFiscalCode";
            this.alrilixLObligatedSubjectFiscalCode.Size = new System.Drawing.Size(173, 21);
            this.alrilixLObligatedSubjectFiscalCode.TabIndex = 74;
            this.alrilixLObligatedSubjectFiscalCode.Text = "Codice fiscale soggetto obbligato";
            // 
            // alrilixTEObligatedSubjectFiscalCode
            // 
            appearance119.BackColor = System.Drawing.SystemColors.Window;
            appearance119.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEObligatedSubjectFiscalCode.Appearance = appearance119;
            this.alrilixTEObligatedSubjectFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEObligatedSubjectFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ObligatedSubjectFiscalCode", true));
            this.alrilixTEObligatedSubjectFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEObligatedSubjectFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEObligatedSubjectFiscalCode.Location = new System.Drawing.Point(188, 98);
            this.alrilixTEObligatedSubjectFiscalCode.MasterBindingSource = null;
            this.alrilixTEObligatedSubjectFiscalCode.MasterDataMember = null;
            this.alrilixTEObligatedSubjectFiscalCode.Name = "alrilixTEObligatedSubjectFiscalCode";
            this.alrilixTEObligatedSubjectFiscalCode.Size = new System.Drawing.Size(155, 21);
            this.alrilixTEObligatedSubjectFiscalCode.TabIndex = 85;
            this.alrilixTEObligatedSubjectFiscalCode.Text = "alrilixTEObligatedSubjectFiscalCode";
            this.alrilixTEObligatedSubjectFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEObligatedSubjectFiscalCode.ZeroFilled = false;
            // 
            // alrilixCEPhysicalPerson
            // 
            this.alrilixCEPhysicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PhysicalPerson", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCEPhysicalPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPhysicalPerson.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPhysicalPerson.Location = new System.Drawing.Point(407, 99);
            this.alrilixCEPhysicalPerson.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPhysicalPerson.MasterBindingSource = null;
            this.alrilixCEPhysicalPerson.MasterDataMember = null;
            this.alrilixCEPhysicalPerson.Name = "alrilixCEPhysicalPerson";
            this.alrilixCEPhysicalPerson.SelectionLength = 0;
            this.alrilixCEPhysicalPerson.Size = new System.Drawing.Size(98, 20);
            this.alrilixCEPhysicalPerson.TabIndex = 87;
            this.alrilixCEPhysicalPerson.Text = "Persona fisica";
            this.alrilixCEPhysicalPerson.CheckedValueChanged += new System.EventHandler(this.alrilixCEPhysicalPerson_CheckedValueChanged);
            // 
            // alrilixLFiscalCode
            // 
            this.alrilixLFiscalCode.AssociatedControl = this.alrilixTEFiscalCode;
            this.alrilixLFiscalCode.Location = new System.Drawing.Point(10, 70);
            this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
            this.alrilixLFiscalCode.Size = new System.Drawing.Size(75, 21);
            this.alrilixLFiscalCode.TabIndex = 67;
            this.alrilixLFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTEFiscalCode
            // 
            appearance121.BackColor = System.Drawing.SystemColors.Window;
            appearance121.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Appearance = appearance121;
            this.alrilixTEFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
            this.alrilixTEFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Location = new System.Drawing.Point(188, 71);
            this.alrilixTEFiscalCode.MasterBindingSource = null;
            this.alrilixTEFiscalCode.MasterDataMember = null;
            this.alrilixTEFiscalCode.Name = "alrilixTEFiscalCode";
            this.alrilixTEFiscalCode.Size = new System.Drawing.Size(155, 21);
            this.alrilixTEFiscalCode.TabIndex = 77;
            this.alrilixTEFiscalCode.Text = "alrilixTEFiscalCode";
            this.alrilixTEFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalCode.ZeroFilled = false;
            // 
            // alrilixLVATYear
            // 
            this.alrilixLVATYear.AssociatedControl = this.alrilixNEVATYear;
            this.alrilixLVATYear.Location = new System.Drawing.Point(208, 19);
            this.alrilixLVATYear.Name = "alrilixLVATYear";
            this.alrilixLVATYear.Size = new System.Drawing.Size(34, 20);
            this.alrilixLVATYear.TabIndex = 66;
            this.alrilixLVATYear.Text = "Anno";
            // 
            // alrilixNEVATYear
            // 
            appearance122.BackColor = System.Drawing.Color.Yellow;
            appearance122.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNEVATYear.Appearance = appearance122;
            this.alrilixNEVATYear.BackColor = System.Drawing.Color.Yellow;
            this.alrilixNEVATYear.CustomPromptChar = false;
            this.alrilixNEVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SupplyYear", true));
            this.alrilixNEVATYear.DecimalSettingDependent = false;
            this.alrilixNEVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNEVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNEVATYear.InsertMode = true;
            this.alrilixNEVATYear.Location = new System.Drawing.Point(247, 19);
            this.alrilixNEVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNEVATYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNEVATYear.MasterBindingSource = null;
            this.alrilixNEVATYear.MasterDataMember = null;
            this.alrilixNEVATYear.Name = "alrilixNEVATYear";
            this.alrilixNEVATYear.Nullable = true;
            this.alrilixNEVATYear.NullText = null;
            this.alrilixNEVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNEVATYear.PromptChar = ' ';
            this.alrilixNEVATYear.ShowDigitGroupingSymbol = true;
            this.alrilixNEVATYear.Size = new System.Drawing.Size(64, 21);
            this.alrilixNEVATYear.TabIndex = 69;
            // 
            // TelematicVATFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 575);
            this.Name = "TelematicVATFileForm";
            this.Text = "Gestione archivio forniture";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.tcDetails.ResumeLayout(false);
            this.tPCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGCustomersSection)).EndInit();
            this.tPSuppliers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGSuppliersSection)).EndInit();
            this.tPCustomersTotals.ResumeLayout(false);
            this.gbSuppliersGrandTotals.ResumeLayout(false);
            this.gbSuppliersGrandTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIECustomersNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpWithVATNotInInvoicePrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpWithVATNotInInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECOpExemptFromVATPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECOpExemptFromVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECNotTaxableOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECNotTaxableOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECAmountOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECAmountOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDECTaxableOp)).EndInit();
            this.tPSuppliersTotals.ResumeLayout(false);
            this.gbCustomersGrandTotals.ResumeLayout(false);
            this.gbCustomersGrandTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIESuppliersNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATNotInInvoicePrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpWithVATNotInInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESOpExemptFromVATPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESOpExemptFromVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESNotTaxableOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESNotTaxableOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESAmountOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESAmountOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOpPrevYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDESTaxableOp)).EndInit();
            this.tcMaster.ResumeLayout(false);
            this.PhysicalPerson.ResumeLayout(false);
            this.gbPhysicalPerson.ResumeLayout(false);
            this.gbPhysicalPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).EndInit();
            this.NotPhysicalPerson.ResumeLayout(false);
            this.gbNotPhysicalPerson.ResumeLayout(false);
            this.gbNotPhysicalPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).EndInit();
            this.Intermediary.ResumeLayout(false);
            this.gbIntermediary.ResumeLayout(false);
            this.gbIntermediary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNECAFNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNESupplyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEObligatedSubjectFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPhysicalPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEVATYear)).EndInit();
            this.ResumeLayout(false);

            #endregion
            #endregion

        }

        #endregion
    }
}
