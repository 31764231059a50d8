/*
 * Holds the filter settings for a VAT attachment balance calculation and turns them into a
 * ClauseList of SQL-DOM conditions through ClauseList(). The properties are plain mapped values,
 * read only by that method. It puts the company condition first and joins it with And to a list of
 * optional conditions, each added only when its property is set. OnlyC3Include chooses between
 * fixed year windows and the caller's explicit date ranges. For VAT year 2010 with
 * OnlyCustSupplNotInBlacklist, a second, self-contained block is joined with Or. Raw SQL fragments
 * refer to VATAttachmentRow, CustomerSupplier, BLCustomerSupplier and Nation, so the query these
 * clauses feed must expose those names.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.DataAccess.ObjectMapping.DataContractMapping.Attributes;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business Object CalculateBalanceParameters
    /// </summary>
    [BODataContractAttribute]
    public class CalculateBalanceParameters : IIteratorClauseParameters
    {

        #region Attributes

        /// <summary>
        /// Year every generated clause list is limited to; in the C3 branch it also sets the window
        /// ending on 31 December of this year, and the value 2010 switches on the extra Or block.
        /// </summary>
        private AlrilixInt vatYear;

        private String companyCode;

        /// <summary>
        /// CustSupplTypeAll.All adds no condition on the customer/supplier type; any other value
        /// filters for equality.
        /// </summary>
        private CustSupplTypeAll custSupplType;

        /// <summary>
        /// Inclusive lower bound on CustSupplCode; null or empty leaves the lower side open.
        /// </summary>
        private String cusSupplCodeFrom;

        /// <summary>
        /// Inclusive upper bound on CustSupplCode; null or empty leaves the upper side open.
        /// </summary>
        private String cusSupplCodeTo;

        private String locationCode;

        /// <summary>
        /// Filters by equality only when the value is ordered above SourceApplType.All; All and
        /// anything below it add no condition.
        /// </summary>
        private SourceApplType sourceApplType;

        /// <summary>
        /// When true, only rows whose VAT register is flagged InVATAttachment are kept; false adds
        /// no condition rather than filtering for false.
        /// </summary>
        private Boolean onlyVATRegisterInAttachment;

        private Boolean onlyAccountingReasonInAttachment;

        /// <summary>
        /// The document, recording and VAT date bounds below are applied only when OnlyC3Include is
        /// false; a null bound leaves that side open.
        /// </summary>
        private AlrilixDate documentDateFrom;

        private AlrilixDate documentDateTo;

        private AlrilixDate recordingDateFrom;

        private AlrilixDate recordingDateTo;

        private AlrilixDate vatDateFrom;

        private AlrilixDate vatDateTo;

        private Boolean onlyGoodsAndServices;

        private Boolean onlyCustSupplInBlacklist;

        private Boolean onlyAccountingReasonInBlacklist;

        private Boolean onlyVATRegisterInBlacklist;

        /// <summary>
        /// When set, rows keep a null VariationNoteRefDate or one on or after this date, unless
        /// includeChangePreviousStartDate is true.
        /// </summary>
        private AlrilixDate variationNoteRefDateFrom;

        private GenericMonth month;

        private GenericQuarter quarter;

        /// <summary>
        /// Read only in the C3 branch: with the global Spesometro flag, Comunicazione_3000_euro
        /// selects the Spesometro date window.
        /// </summary>
        private ElectronicSupplyType electronicSupplyType;

        /// <summary>
        /// Read directly by ClauseList; true suppresses the variation-note date condition even when
        /// VariationNoteRefDateFrom is set.
        /// </summary>
        private Boolean includeChangePreviousStartDate;

        private Int32 recordCounter;

        private OperationType operationType;

        #endregion

        #region Properties

        /// <summary>
        /// Always added as an equality condition, so a caller must set it for any result to match.
        /// </summary>
        [BOPropertyAttribute("VATYear")]
        [BOPropertyKeyAttribute(Position = 2, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixInt VATYear
        {
            get { return this.vatYear; }
            set { this.vatYear = value; }
        }

        /// <summary>
        /// Used only in the leading company clause, which is built apart from the other conditions
        /// and placed first.
        /// </summary>
        [BOPropertyAttribute("CompanyCode")]
        [BOPropertyKeyAttribute(Position = 3, DeleteSupported = true, UpdateSupported = true)]
        public String CompanyCode
        {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        [BOPropertyAttribute("ElectronicSupplyType")]
        [BOPropertyKeyAttribute(Position = 4, DeleteSupported = true, UpdateSupported = true)]
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return electronicSupplyType; }
            set { electronicSupplyType = value; }
        }

        [BOPropertyAttribute("CustSupplType")]
        [BOPropertyKeyAttribute(Position = 9, DeleteSupported = true, UpdateSupported = true)]
        public CustSupplTypeAll CustSupplType
        {
            get { return this.custSupplType; }
            set { this.custSupplType = value; }
        }

        [BOPropertyAttribute("OperationType")]
        [BOPropertyKeyAttribute(Position = 10, DeleteSupported = true, UpdateSupported = true)]
        public OperationType OperationType
        {
            get { return this.operationType; }
            set { this.operationType = value; }
        }

        [BOPropertyAttribute("@CusSupplCodeFrom")]
        [BOPropertyKeyAttribute(Position = 11, DeleteSupported = true, UpdateSupported = true)]
        public String CusSupplCodeFrom
        {
            get { return this.cusSupplCodeFrom; }
            set { this.cusSupplCodeFrom = value; }
        }

        [BOPropertyAttribute("@CusSupplCodeTo")]
        [BOPropertyKeyAttribute(Position = 12, DeleteSupported = true, UpdateSupported = true)]
        public String CusSupplCodeTo
        {
            get { return this.cusSupplCodeTo; }
            set { this.cusSupplCodeTo = value; }
        }

        [BOPropertyAttribute("LocationCode")]
        [BOPropertyKeyAttribute(Position = 13, DeleteSupported = true, UpdateSupported = true)]
        public String LocationCode
        {
            get { return this.locationCode; }
            set { this.locationCode = value; }
        }

        [BOPropertyAttribute("SourceApplType")]
        [BOPropertyKeyAttribute(Position = 14, DeleteSupported = true, UpdateSupported = true)]
        public SourceApplType SourceApplType
        {
            get { return this.sourceApplType; }
            set { this.sourceApplType = value; }
        }

        [BOPropertyAttribute("@OnlyVATRegisterInAttachment")]
        [BOPropertyKeyAttribute(Position = 15, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyVATRegisterInAttachment
        {
            get { return this.onlyVATRegisterInAttachment; }
            set { this.onlyVATRegisterInAttachment = value; }
        }

        [BOPropertyAttribute("@OnlyAccountingReasonInAttachment")]
        [BOPropertyKeyAttribute(Position = 16, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyAccountingReasonInAttachment
        {
            get { return this.onlyAccountingReasonInAttachment; }
            set { this.onlyAccountingReasonInAttachment = value; }
        }

        [BOPropertyAttribute("@IncludeChangePreviousStartDate")]
        [BOPropertyKeyAttribute(Position = 17, DeleteSupported = true, UpdateSupported = true)]
        public Boolean IncludeChangePreviousStartDate
        {
            get { return this.includeChangePreviousStartDate; }
            set { this.includeChangePreviousStartDate = value; }
        }

        [BOPropertyAttribute("@DocumentDateFrom")]
        [BOPropertyKeyAttribute(Position = 18, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate DocumentDateFrom
        {
            get { return this.documentDateFrom; }
            set { this.documentDateFrom = value; }
        }

        [BOPropertyAttribute("@DocumentDateTo")]
        [BOPropertyKeyAttribute(Position = 19, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate DocumentDateTo
        {
            get { return this.documentDateTo; }
            set { this.documentDateTo = value; }
        }

        [BOPropertyAttribute("@RecordingDateFrom")]
        [BOPropertyKeyAttribute(Position = 20, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate RecordingDateFrom
        {
            get { return this.recordingDateFrom; }
            set { this.recordingDateFrom = value; }
        }

        [BOPropertyAttribute("@RecordingDateTo")]
        [BOPropertyKeyAttribute(Position = 21, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate RecordingDateTo
        {
            get { return this.recordingDateTo; }
            set { this.recordingDateTo = value; }
        }

        [BOPropertyAttribute("@VatDateFrom")]
        [BOPropertyKeyAttribute(Position = 22, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate VatDateFrom
        {
            get { return this.vatDateFrom; }
            set { this.vatDateFrom = value; }
        }

        [BOPropertyAttribute("@VatDateTo")]
        [BOPropertyKeyAttribute(Position = 23, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate VatDateTo
        {
            get { return this.vatDateTo; }
            set { this.vatDateTo = value; }
        }

        [BOPropertyAttribute("@OnlyGoodsAndServices")]
        [BOPropertyKeyAttribute(Position = 24, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyGoodsAndServices
        {
            get { return this.onlyGoodsAndServices; }
            set { this.onlyGoodsAndServices = value; }
        }

        /// <summary>
        /// Switches ClauseList between the C3 filters with computed year windows and the caller's
        /// explicit document, recording and VAT date ranges.
        /// </summary>
        [BOPropertyAttribute("OnlyC3Include")]
        [BOPropertyKeyAttribute(Position = 25, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyC3Include { get; set; }

        /// <summary>
        /// Consulted only in the C3 Spesometro branch: Accounting widens the window to two years on
        /// recording or VAT date, any other value keeps the recording date within VATYear.
        /// </summary>
        [BOPropertyAttribute("TransportDateType")]
        [BOPropertyKeyAttribute(Position = 25, DeleteSupported = true, UpdateSupported = true)]
        public TransportDateType TransportDateType { get; set; }
        
        /// <summary>
        /// Adds a condition that excludes customers/suppliers tied to a blacklisted nation, and for
        /// VATYear 2010 also enables the extra Or block.
        /// </summary>
        [BOPropertyAttribute("OnlyCustSupplNotInBlacklist")]
        [BOPropertyKeyAttribute(Position = 26, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyCustSupplNotInBlacklist { get; set; }

        /// <summary>
        /// Selects rows by the BLExclusion flag of BLCustomerSupplier when a row there exists,
        /// otherwise of CustomerSupplier.
        /// </summary>
        [BOPropertyAttribute("@OnlyCustSupplInBlacklist")]
        [BOPropertyKeyAttribute(Position = 27, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyCustSupplInBlacklist
        {
            get { return this.onlyCustSupplInBlacklist; }
            set
            {
                this.onlyCustSupplInBlacklist = value;
            }
        }

        [BOPropertyAttribute("@OnlyAccountingReasonInBlacklist")]
        [BOPropertyKeyAttribute(Position = 28, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyAccountingReasonInBlacklist
        {
            get { return this.onlyAccountingReasonInBlacklist; }
            set
            {
                this.onlyAccountingReasonInBlacklist = value;
            }
        }

        [BOPropertyAttribute("@OnlyVATRegisterInBlacklist")]
        [BOPropertyKeyAttribute(Position = 29, DeleteSupported = true, UpdateSupported = true)]
        public Boolean OnlyVATRegisterInBlacklist
        {
            get { return this.onlyVATRegisterInBlacklist; }
            set
            {
                this.onlyVATRegisterInBlacklist = value;
            }
        }
       
        [BOPropertyAttribute("VariationNoteRefDateFrom")]
        [BOPropertyKeyAttribute(Position = 30, DeleteSupported = true, UpdateSupported = true)]
        public AlrilixDate VariationNoteRefDateFrom
        {
            get { return variationNoteRefDateFrom; }
            set
            {
                variationNoteRefDateFrom = value;
            }
        }

        [BOPropertyAttribute("Month")]
        [BOPropertyKeyAttribute(Position = 31, DeleteSupported = true, UpdateSupported = true)]
        public GenericMonth Month
        {
            get { return this.month; }
            set { this.month = value; }
        }

        [BOPropertyAttribute("Quarter")]
        [BOPropertyKeyAttribute(Position = 32, DeleteSupported = true, UpdateSupported = true)]
        public GenericQuarter Quarter
        {
            get { return this.quarter; }
            set { this.quarter = value; }
        }

        [BOPropertyAttribute("RecordCounter")]
        [BOPropertyKeyAttribute(Position = 34, DeleteSupported = true, UpdateSupported = true)]
        public Int32 RecordCounter
        {
            get { return this.recordCounter; }
            set { this.recordCounter = value; }
        }

        #endregion
        #region IIteratorClauseParameters Members

        /// <summary>
        /// Builds the filter in two lists: manualClause collects every optional condition joined
        /// with And, and the result list puts the company clause first and the whole of
        /// manualClause after it, with an optional Or block for 2010.
        /// </summary>
        public ClauseList ClauseList()
        {
            // Holds everything except the company condition, which stays outside so it can lead
            // the final composition.
            ClauseList manualClause = new ClauseList();
            ///Company in testa ai clause
            GenericClause theFirstClause = new CompareToValueClause("VATAttachmentRow", "CompanyCode", CompareOperators.Equals, CompanyCode);

            ///VATYear sempre presente.
            manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "VATYear", CompareOperators.Equals, VATYear);

            // With CustSupplType Customer, only customer rows pass; All skips the filter entirely.
            if (CustSupplType != CustSupplTypeAll.All)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplType", CompareOperators.Equals, CustSupplType);

            // Bounds compare as strings, so From "C100" with To "C199" keeps codes from "C100" to
            // "C199" inclusive; either bound may be given alone.
            if (!String.IsNullOrEmpty(CusSupplCodeFrom))
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplCode", CompareOperators.GreaterEquals, CusSupplCodeFrom);

            if (!String.IsNullOrEmpty(CusSupplCodeTo))
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplCode", CompareOperators.LessEquals, CusSupplCodeTo);

            // The strict greater-than relies on the enum order, so a new value placed before All
            // would silently add no filter.
            if (SourceApplType > SourceApplType.All)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "SourceApplType", CompareOperators.Equals, SourceApplType);

            if (!String.IsNullOrEmpty(LocationCode))
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "LocationCode", CompareOperators.Equals, LocationCode);

            // Conditions on VATRegister and AccountingRsn columns need those tables present in the
            // query this list is applied to.
            if (OnlyVATRegisterInAttachment == true)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATRegister", "InVATAttachment", CompareOperators.Equals, true);

            if (OnlyAccountingReasonInAttachment == true)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "AccountingRsn", "InVATAttachment", CompareOperators.Equals, true);

            #region filtro beni/servizi

            //filtro servizi e beni

            CompareToValueClause clauseSourceApplTypeWork;
            CompareToValueClause clauseOperationTypeGoods;
            CompareToValueClause clauseOperationTypeServ;
            CompositionClause compositionOperationType;

            // A row passes when its SourceApplType is not Lavorazioni_a_rientro, or when its
            // OperationType is Beni or Servizi; so a Lavorazioni_a_rientro row with Beni passes,
            // while one with any other operation type is dropped.
            if (OnlyGoodsAndServices)
            {
                clauseSourceApplTypeWork = new CompareToValueClause("VATAttachmentRow", "SourceApplType", CompareOperators.NotEquals, SourceApplType.Lavorazioni_a_rientro);
                clauseOperationTypeGoods = new CompareToValueClause("VATAttachmentRow", "OperationType", CompareOperators.Equals, OperationType.Beni);
                clauseOperationTypeServ = new CompareToValueClause("VATAttachmentRow", "OperationType", CompareOperators.Equals, OperationType.Servizi);
                compositionOperationType = new CompositionClause(clauseOperationTypeGoods, BinaryLogicalOperators.Or, clauseOperationTypeServ);
                // Added with And to the list, the two halves joined with Or, so the condition
                // narrows the result without excluding rows of other source types.
                manualClause.AddCompositionClause(BinaryLogicalOperators.And, clauseSourceApplTypeWork, BinaryLogicalOperators.Or, compositionOperationType);
            }



            #endregion

         
            #region Gestione filtro C3
            // In this branch the explicit date bounds are ignored and replaced by windows computed
            // from VATYear.
            if (OnlyC3Include)
            {
                // Each C3 condition narrows the result: the row must not be forced out, the
                // accounting reason and VAT register must be flagged for C3 with some value
                // operation, and the subject type must not be one of the two excluded kinds.
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "C3UsageType", CompareOperators.NotEquals, C3UsageType.Forza_esclusione);
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "AccountingRsn", "InC3", CompareOperators.Equals, true);
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "AccountingRsn", "ValueOperation", CompareOperators.NotEquals, ValueOperation.NessunaOperazione);
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATRegister", "InC3", CompareOperators.Equals, true);
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "C3SubjectType", CompareOperators.NotEquals, C3SubjectType.NonScambioBeni);
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "C3SubjectType", CompareOperators.NotEquals, C3SubjectType.NonScambioServiziECessioni);
                // These two build the rule that the LavorazioneAdOpera subject type is excluded
                // only for suppliers: a customer with that type still passes.
                CompareToValueClause clauseC3TypeWork = new CompareToValueClause("CustomerSupplier", "C3SubjectType", CompareOperators.NotEquals, C3SubjectType.LavorazioneAdOpera);
                CompareToValueClause clauseCustSupplTypeWork = new CompareToValueClause("CustomerSupplier", "CustSupplType", CompareOperators.NotEquals, CustSupplTypeAll.Supplier);
                new CompositionClause(clauseC3TypeWork, BinaryLogicalOperators.Or, clauseCustSupplTypeWork);

                // Uses AndWithParentheses so the Or between subject type and supplier type stays
                // grouped and does not bind with the conditions before it.
                manualClause.AddCompositionClause(BinaryLogicalOperators.AndWithParentheses, clauseC3TypeWork, BinaryLogicalOperators.Or, clauseCustSupplTypeWork);
                // Reads the process-wide Spesometro flag from GlobalParam.Instance; both it and
                // the Comunicazione_3000_euro type must hold to use the Spesometro windows.
                if (GlobalParam.Instance.Spesometro && ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)  //Spesometro
                {
                    // Accounting mode keeps a row when either its recording date or its VAT date
                    // falls in the two years ending with VATYear: for VATYear 2012 that is 1
                    // January 2011 to 31 December 2012.
                    if (TransportDateType == TransportDateType.Accounting)
                    {
                        // The year is cast to short for the AlrilixDate constructor, so VATYear -
                        // 1 for VATYear 2012 becomes year 2011.
                        GenericClause clauseG = new CompositionClause(new CompareToValueClause("VATAttachmentRow", "RecordingDate", CompareOperators.GreaterEquals, new AlrilixDate((short)(VATYear - 1), 1, 1)), BinaryLogicalOperators.And,
                            new CompareToValueClause("VATAttachmentRow", "RecordingDate", CompareOperators.LessEquals, new AlrilixDate((short)VATYear, 12, 31)));
                        GenericClause clauseT = new CompositionClause(new CompareToValueClause("VATAttachmentRow", "VATDate", CompareOperators.GreaterEquals, new AlrilixDate((short)(VATYear - 1), 1, 1)), BinaryLogicalOperators.And,
                            new CompareToValueClause("VATAttachmentRow", "VATDate", CompareOperators.LessEquals, new AlrilixDate((short)VATYear, 12, 31)));
                        manualClause.AddCompositionClause(BinaryLogicalOperators.And, clauseG, BinaryLogicalOperators.Or, clauseT);
                    }
                    else
                    {
                        // Otherwise only the recording date is checked, within VATYear alone: for
                        // VATYear 2012, 1 January 2012 to 31 December 2012.
                        manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.GreaterEquals, new AlrilixDate((short)VATYear, 1, 1));
                        manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.LessEquals, new AlrilixDate((short)VATYear, 12, 31));
                    }
                } // END Spesometro
                else
                {
                    // Outside Spesometro mode the same two-year window as the Accounting case
                    // applies, on recording date or VAT date.
                    GenericClause clauseG = new CompositionClause(new CompareToValueClause("VATAttachmentRow", "RecordingDate", CompareOperators.GreaterEquals, new AlrilixDate((short)(VATYear - 1), 1, 1)), BinaryLogicalOperators.And,
                            new CompareToValueClause("VATAttachmentRow", "RecordingDate", CompareOperators.LessEquals, new AlrilixDate((short)VATYear, 12, 31)));
                    GenericClause clauseT = new CompositionClause(new CompareToValueClause("VATAttachmentRow", "VATDate", CompareOperators.GreaterEquals, new AlrilixDate((short)(VATYear - 1), 1, 1)), BinaryLogicalOperators.And,
                        new CompareToValueClause("VATAttachmentRow", "VATDate", CompareOperators.LessEquals, new AlrilixDate((short)VATYear, 12, 31)));
                    manualClause.AddCompositionClause(BinaryLogicalOperators.And, clauseG, BinaryLogicalOperators.Or, clauseT);
                }
            }
            #endregion
            #region Gestione filtri dem. non C3
            else
            {
                // Each bound is inclusive and independent, so a From without a To gives an
                // open-ended range; unset (IsNull) dates add nothing.
                if (DocumentDateFrom.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "DocumentDate", CompareOperators.GreaterEquals, DocumentDateFrom);

                if (DocumentDateTo.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "DocumentDate", CompareOperators.LessEquals, DocumentDateTo);

                if (RecordingDateFrom.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.GreaterEquals, RecordingDateFrom);

                if (RecordingDateTo.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.LessEquals, RecordingDateTo);

                if (VatDateFrom.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "VATDate", CompareOperators.GreaterEquals, VatDateFrom);

                if (VatDateTo.IsNull == false)
                    manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "VATDate", CompareOperators.LessEquals, VatDateTo);
            }
            #endregion
            // Keeps a customer/supplier that has BLExclusion set, or whose ISO code, residence ISO
            // code and fiscal address ISO code all miss the Nation rows flagged BlackListCounty =
            // 1.
            if (OnlyCustSupplNotInBlacklist)
            {
                manualClause.AddCompositionClause(BinaryLogicalOperators.And, new CompareToValueClause("CustomerSupplier", "BLExclusion", CompareOperators.Equals, true) ,
                    BinaryLogicalOperators.Or, new UnCheckedClause("(case when (select count(1) from Nation where ISOCode in (CustomerSupplier.ISOCode, CustomerSupplier.ResidenceISOCode, CustomerSupplier.FiscalAddressISOCode) and BlackListCounty = 1) > 0 then 1 else 0 end) = 0"));
            }

            // Uses the BLCustomerSupplier row when one was joined in, otherwise CustomerSupplier,
            // and requires BLExclusion = 0 on whichever is used; no nation check is made here.
            if (OnlyCustSupplInBlacklist)
            {
                manualClause.AddCompositionClause(BinaryLogicalOperators.And, new UnCheckedClause("BLCustomerSupplier.CustSupplCode IS NULL AND CustomerSupplier.BLExclusion = 0"),
                    BinaryLogicalOperators.Or, new UnCheckedClause("BLCustomerSupplier.CustSupplCode IS NOT NULL AND BLCustomerSupplier.BLExclusion = 0"));
            }

            // Requires the accounting reason flagged InBlackList; false adds no condition.
            if (OnlyAccountingReasonInBlacklist)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "AccountingRsn", "InBlackList", CompareOperators.Equals, true);

            if (OnlyVATRegisterInBlacklist)
                manualClause.AddCompareToValue(BinaryLogicalOperators.And, "VATRegister", "InBlackList", CompareOperators.Equals, true);

            // Both the date and the flag are checked; rows without a variation-note reference date
            // always pass this condition.
            if (!VariationNoteRefDateFrom.IsNull && !includeChangePreviousStartDate)
            {
                // The third argument set to true builds the IS NULL test on VariationNoteRefDate,
                // which the Or below pairs with the date bound.
                FieldIsNullClause fieldIsNullClause = new FieldIsNullClause("VATAttachmentRow", "VariationNoteRefDate", true);
                CompareToValueClause clause = new CompareToValueClause("VATAttachmentRow", "VariationNoteRefDate", CompareOperators.GreaterEquals, VariationNoteRefDateFrom);
                manualClause.AddCompositionClause(BinaryLogicalOperators.And, fieldIsNullClause, BinaryLogicalOperators.Or, clause);
            }

            // Final list returned to the caller; manualClause is nested inside it instead of being
            // returned directly.
            ClauseList cl = new ClauseList();
            // None is used because this is the first element of the list, giving company And (all
            // collected conditions).
            cl.AddCompositionClause(BinaryLogicalOperators.None, theFirstClause, BinaryLogicalOperators.And, manualClause);


            #region Dati con variazione anno 2010 portati a giugno 2010 visione black-list

            // Compares the private field with 2010; for that year an alternative set of rows is
            // joined with Or to the main filter.
            if (OnlyCustSupplNotInBlacklist && vatYear == 2010)
            {
                // Built independently of manualClause, so none of the caller's optional filters
                // apply to rows taken through this block.
                ClauseList cl1 = new ClauseList();

                GenericClause theFirstClause1 = new CompareToValueClause("VATAttachmentRow", "CompanyCode", CompareOperators.Equals, CompanyCode);

                cl1.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "VATYear", CompareOperators.Equals, VATYear);

                // Fixes the recording date to the first half of 2010, from 1 January to 30 June
                // inclusive.
                cl1.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.GreaterEquals, new AlrilixDate(2010, 1, 1));

                cl1.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "RecordingDate", CompareOperators.LessEquals, new AlrilixDate(2010, 6, 30));

                #region filtro beni/servizi

                //filtro servizi e beni

                CompareToValueClause clauseSourceApplTypeWork1;
                CompareToValueClause clauseOperationTypeGoods1;
                CompareToValueClause clauseOperationTypeServ1;
                CompositionClause compositionOperationType1;

                // Same goods/services rule as above, but applied here whether or not
                // OnlyGoodsAndServices is set.
                clauseSourceApplTypeWork1 = new CompareToValueClause("VATAttachmentRow", "SourceApplType", CompareOperators.NotEquals, SourceApplType.Lavorazioni_a_rientro);
                clauseOperationTypeGoods1 = new CompareToValueClause("VATAttachmentRow", "OperationType", CompareOperators.Equals, OperationType.Beni);
                clauseOperationTypeServ1 = new CompareToValueClause("VATAttachmentRow", "OperationType", CompareOperators.Equals, OperationType.Servizi);
                compositionOperationType1 = new CompositionClause(clauseOperationTypeGoods1, BinaryLogicalOperators.Or, clauseOperationTypeServ1);
                cl1.AddCompositionClause(BinaryLogicalOperators.And, clauseSourceApplTypeWork1, BinaryLogicalOperators.Or, compositionOperationType1);



                #endregion

                // Treats a party as blacklisted by nation, checking BLCustomerSupplier's three ISO
                // codes when that row exists, else CustomerSupplier's codes when no
                // BLCustomerSupplier row was found.
                CompositionClause clauseBlackList = new CompositionClause(
                    new UnCheckedClause("((case when (select count(1) from Nation where ISOCode in (BLCustomerSupplier.ISOCode, BLCustomerSupplier.ResidenceISOCode, BLCustomerSupplier.FiscalAddressISOCode) and BlackListCounty = 1) > 0 and BLCustomerSupplier.CustSupplCode IS NOT NULL then 1 else 0 end) = 1)"),
                    BinaryLogicalOperators.Or,
                    new UnCheckedClause("((case when (select count(1) from Nation where ISOCode in (CustomerSupplier.ISOCode, CustomerSupplier.ResidenceISOCode, CustomerSupplier.FiscalAddressISOCode) and BlackListCounty = 1) > 0 and CustomerSupplier.CustSupplCode IS NOT NULL and BLCustomerSupplier.CustSupplCode IS NULL then 1 else 0 end) = 1)"));

                // Takes BLExclusion from BLCustomerSupplier when present, otherwise from
                // CustomerSupplier, and requires it to be 0 together with the nation test.
                cl1.AddCompositionClause(BinaryLogicalOperators.And, new UnCheckedClause("CASE WHEN BLCustomerSupplier.CustSupplCode IS NOT NULL THEN BLCustomerSupplier.BLExclusion "
                                                                            + " ELSE CustomerSupplier.BLExclusion END = 0"), BinaryLogicalOperators.And, clauseBlackList);

                // Requires both the accounting reason and the VAT register to be flagged
                // InBlackList, independent of the OnlyAccountingReasonInBlacklist and
                // OnlyVATRegisterInBlacklist properties.
                cl1.AddCompareToValue(BinaryLogicalOperators.And, "AccountingRsn", "InBlackList", CompareOperators.Equals, true);

                cl1.AddCompareToValue(BinaryLogicalOperators.And, "VATRegister", "InBlackList", CompareOperators.Equals, true);

                // Rows forced out of C3 are dropped here too, even when OnlyC3Include is false.
                cl1.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "C3UsageType", CompareOperators.NotEquals, C3UsageType.Forza_esclusione);
                // Joined with Or after the main composition, with its own company clause in front,
                // so matching rows are added to those the main filter returns.
                cl.AddCompositionClause(BinaryLogicalOperators.Or, theFirstClause1, BinaryLogicalOperators.And, cl1);
            }

            #endregion
            
            // Without the 2010 block, the list holds only the company clause composed with
            // manualClause.
            return cl;

        }

        #endregion

    }
}
