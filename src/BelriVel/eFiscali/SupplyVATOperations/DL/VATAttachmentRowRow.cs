/*
 * Gives typed access to one row of VAT attachment data held in a VATAttachmentRowDataTable, and
 * supplies two event argument classes that hand that typed row to row-change and column-change
 * handlers. The row caches its parent table when it is built. Every property finds its DataColumn
 * through the VATAttachmentRowTable accessor, then reads or writes the cell with the DataRow
 * indexer. Getters for string and Alrilix-typed columns test IsNull first and turn an empty cell
 * into null or the type's Null value. Most enum getters instead pass the raw cell to
 * EnumManager.GetEnumValueFromValue. Setters write the given value straight into the cell, with no
 * checks or conversion in this code.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.BS;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class VATAttachmentRowRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        /// <summary>
        /// Set once in the constructor and never reassigned here; it is the table that every column
        /// accessor resolves against, by way of the VATAttachmentRowTable property.
        /// </summary>
        private VATAttachmentRowDataTable _parentTable;

        /// <summary>
        /// Rows are created by the DataTable row machinery, which supplies the DataRowBuilder.
        /// Because the constructor is protected internal, code outside the assembly that is not a
        /// subclass cannot call it and has to get rows from the table.
        /// </summary>
        protected internal VATAttachmentRowRow(System.Data.DataRowBuilder rb) : 
                base(rb) {
                // The base DataRow constructor has already set Table, so the cast can run here. If
                // the row were built for any other table type, the cast would throw
                // InvalidCastException and no row would be created.
                this._parentTable = ((VATAttachmentRowDataTable)(this.Table));
        }

        /// <summary>
        ///Gets the parent <see cref="VATAttachmentRowDataTable"/>
        ///</summary>
        public virtual VATAttachmentRowDataTable VATAttachmentRowTable {
            // Every property below reads its column through this virtual getter rather than
            // through the field. An override that returned a different table would therefore
            // change which DataColumn objects are used, and the DataRow indexer rejects a column
            // that belongs to a foreign table.
            get {
                return this._parentTable;
            }
        }

        /// <summary>
        ///Gets or sets value of CompanyCode
        ///</summary>
        public string CompanyCode {
            get {
                // IsNull is checked first because casting DBNull.Value to string throws. A DBNull
                // cell therefore comes back as null, which is the single empty value callers of
                // every string property see.
                if (this.IsNull(VATAttachmentRowTable.CompanyCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.CompanyCodeColumn]));
            }
            set {
                // The value is written as given, with no trimming, length or format check in this
                // row class. Any limit on CompanyCode is enforced by the DataColumn definition in
                // the table, if at all.
                this[VATAttachmentRowTable.CompanyCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATYear
        ///</summary>
        public AlrilixInt VATYear {
            get {
                // Integer columns use AlrilixInt.Null as the empty marker, so a DBNull cell yields
                // that member instead of a cast exception. Callers should compare against
                // AlrilixInt.Null rather than against null.
                if (this.IsNull(VATAttachmentRowTable.VATYearColumn)) {
                    return (AlrilixInt.Null);
                }
                // C# cannot apply a user-defined conversion when casting from object, so the cell
                // must actually hold an AlrilixInt, or a subtype if it is a class. Any other
                // stored type throws InvalidCastException here.
                return ((AlrilixInt)(this[VATAttachmentRowTable.VATYearColumn]));
            }
            set {
                // The setter stores the AlrilixInt itself, which keeps what sits in the cell in
                // line with the type the getter casts to.
                this[VATAttachmentRowTable.VATYearColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CustSupplType
        ///</summary>
        public CustSupplType CustSupplType {
            get {
                // There is no IsNull test here. The raw cell, including DBNull when it is unset,
                // goes to EnumManager.GetEnumValueFromValue along with the target type, and the
                // result is cast to CustSupplType. How an empty cell maps to an enum member is
                // therefore decided by that helper.
                return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.CustSupplTypeColumn], typeof(CustSupplType))));
            }
            set {
                // The enum value is handed to the indexer as is, and the getter turns whatever the
                // cell holds back into an enum through EnumManager. The two must stay paired if
                // the column type or the helper changes.
                this[VATAttachmentRowTable.CustSupplTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CustSupplCode
        ///</summary>
        public string CustSupplCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.CustSupplCodeColumn)) {
                    return null;
                }
                // On this branch the cell is known not to be DBNull, so the cast succeeds only if
                // the cell holds a string; anything else surfaces here as InvalidCastException.
                return ((string)(this[VATAttachmentRowTable.CustSupplCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.CustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of DocumentNumber
        ///</summary>
        public string DocumentNumber {
            get {
                if (this.IsNull(VATAttachmentRowTable.DocumentNumberColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.DocumentNumberColumn]));
            }
            set {
                this[VATAttachmentRowTable.DocumentNumberColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ProtocolNumber
        ///</summary>
        public string ProtocolNumber {
            get {
                if (this.IsNull(VATAttachmentRowTable.ProtocolNumberColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.ProtocolNumberColumn]));
            }
            set {
                this[VATAttachmentRowTable.ProtocolNumberColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ReasonCode
        ///</summary>
        public string ReasonCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.ReasonCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.ReasonCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.ReasonCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of LocationCode
        ///</summary>
        public string LocationCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.LocationCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.LocationCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.LocationCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATRegisterId
        ///</summary>
        public string VATRegisterId {
            get {
                // VATRegisterId is the row's own string cell, and VATRegister_VATRegisterType
                // further down is a separate cell. Setting the id here does not refresh or clear
                // that type.
                if (this.IsNull(VATAttachmentRowTable.VATRegisterIdColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.VATRegisterIdColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATRegisterIdColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATCode
        ///</summary>
        public string VATCode {
            get {
                // Likewise, VATCode and VATCodeCode_VATName are independent cells; no accessor in
                // this class derives the name from the code.
                if (this.IsNull(VATAttachmentRowTable.VATCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.VATCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CompanyGroupCode
        ///</summary>
        public string CompanyGroupCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.CompanyGroupCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.CompanyGroupCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of MadeDate
        ///</summary>
        public AlrilixDateTime MadeDate {
            get {
                // Date-time columns use AlrilixDateTime.Null as the empty marker, mirroring
                // AlrilixInt. A cell holding DBNull reads back as that member, not as a default
                // date.
                if (this.IsNull(VATAttachmentRowTable.MadeDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                return ((AlrilixDateTime)(this[VATAttachmentRowTable.MadeDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of MadeUser
        ///</summary>
        public AlrilixInt MadeUser {
            get {
                // MadeUser is stored as an AlrilixInt like VATYear, so the same rules apply: an
                // empty cell gives AlrilixInt.Null, and a non-empty cell must hold an AlrilixInt
                // for the cast to succeed.
                if (this.IsNull(VATAttachmentRowTable.MadeUserColumn)) {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[VATAttachmentRowTable.MadeUserColumn]));
            }
            set {
                this[VATAttachmentRowTable.MadeUserColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ModelCode
        ///</summary>
        public string ModelCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.ModelCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.ModelCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.ModelCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SourceApplName
        ///</summary>
        public string SourceApplName {
            get {
                if (this.IsNull(VATAttachmentRowTable.SourceApplNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.SourceApplNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.SourceApplNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of UpdateDate
        ///</summary>
        public AlrilixDateTime UpdateDate {
            get {
                // UpdateDate and UpdateUser follow the same pattern as MadeDate and MadeUser.
                // Nothing in this class fills any of the four when the row changes, so whatever
                // sets them does so through these setters or through the table.
                if (this.IsNull(VATAttachmentRowTable.UpdateDateColumn)) {
                    return (AlrilixDateTime.Null);
                }
                return ((AlrilixDateTime)(this[VATAttachmentRowTable.UpdateDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.UpdateDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of UpdateUser
        ///</summary>
        public AlrilixInt UpdateUser {
            get {
                if (this.IsNull(VATAttachmentRowTable.UpdateUserColumn)) {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[VATAttachmentRowTable.UpdateUserColumn]));
            }
            set {
                this[VATAttachmentRowTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SourceApplType
        ///</summary>
        public SourceApplType SourceApplType {
            get {
                // Like CustSupplType, the return type is a non-nullable enum, so an empty cell
                // cannot come back as null; callers see whatever the helper produces for DBNull.
                return ((SourceApplType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.SourceApplTypeColumn], typeof(SourceApplType))));
            }
            set {
                this[VATAttachmentRowTable.SourceApplTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of NonDeductVATPerc
        ///</summary>
        public AlrilixDecimal NonDeductVATPerc {
            get {
                // Decimal columns express the empty case as a cast of null to AlrilixDecimal
                // instead of a Null member, as AlrilixInt and AlrilixDate use. Callers should test
                // for whatever that cast yields.
                if (this.IsNull(VATAttachmentRowTable.NonDeductVATPercColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                // Example: a cell holding an AlrilixDecimal of 40 passes the IsNull test and is
                // returned by this cast unchanged. A DBNull cell never reaches this line.
                return ((AlrilixDecimal)(this[VATAttachmentRowTable.NonDeductVATPercColumn]));
            }
            set {
                this[VATAttachmentRowTable.NonDeductVATPercColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of PreviousYearsChange
        ///</summary>
        public AlrilixBool PreviousYearsChange {
            get {
                // Boolean flags share the decimal pattern, so an empty flag is a null-cast
                // AlrilixBool rather than false. Code that treats the flag as a plain bool must
                // decide how to handle the empty case.
                if (this.IsNull(VATAttachmentRowTable.PreviousYearsChangeColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.PreviousYearsChangeColumn]));
            }
            set {
                this[VATAttachmentRowTable.PreviousYearsChangeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of OperationType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType OperationType {
            get {
                // The enum type is written with its full namespace both in the signature and in
                // typeof, so the property type and the conversion target are guaranteed to be the
                // same enum.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.OperationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType))));
            }
            set {
                this[VATAttachmentRowTable.OperationTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ImportedFlag
        ///</summary>
        public AlrilixBool ImportedFlag {
            get {
                if (this.IsNull(VATAttachmentRowTable.ImportedFlagColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.ImportedFlagColumn]));
            }
            set {
                this[VATAttachmentRowTable.ImportedFlagColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of DocCumulative
        ///</summary>
        public AlrilixInt DocCumulative {
            get {
                // DocCumulative and DocCumulativeRow are independent AlrilixInt cells. For
                // example, a row holding 7 and 3 returns those two values, and clearing either one
                // leaves the other untouched, because no accessor here links them.
                if (this.IsNull(VATAttachmentRowTable.DocCumulativeColumn)) {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[VATAttachmentRowTable.DocCumulativeColumn]));
            }
            set {
                this[VATAttachmentRowTable.DocCumulativeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of DocCumulativeRow
        ///</summary>
        public AlrilixInt DocCumulativeRow {
            get {
                if (this.IsNull(VATAttachmentRowTable.DocCumulativeRowColumn)) {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[VATAttachmentRowTable.DocCumulativeRowColumn]));
            }
            set {
                this[VATAttachmentRowTable.DocCumulativeRowColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of RecordingNumber
        ///</summary>
        public string RecordingNumber {
            get {
                if (this.IsNull(VATAttachmentRowTable.RecordingNumberColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.RecordingNumberColumn]));
            }
            set {
                this[VATAttachmentRowTable.RecordingNumberColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of BLCustSupplCode
        ///</summary>
        public string BLCustSupplCode {
            get {
                // BLCustSupplCode and BLCustSupplType are separate from CustSupplCode and
                // CustSupplType, so writing one pair leaves the other as it was.
                if (this.IsNull(VATAttachmentRowTable.BLCustSupplCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.BLCustSupplCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.BLCustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of BLCustSupplType
        ///</summary>
        public CustSupplType? BLCustSupplType {
            get {
                // Unlike CustSupplType, this enum is nullable, so the empty case is decided here:
                // a DBNull cell returns null before EnumManager is ever called.
                if (this.IsNull(VATAttachmentRowTable.BLCustSupplTypeColumn)) {
                    return ((CustSupplType?)(null));
                }
                // Only non-empty cells reach the helper, and they are converted with
                // typeof(Nullable<CustSupplType>) as the target, so the helper is asked for the
                // nullable form before the result is cast to CustSupplType?.
                return ((CustSupplType?)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.BLCustSupplTypeColumn], typeof(Nullable<CustSupplType>))));
            }
            set {
                this[VATAttachmentRowTable.BLCustSupplTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATSubjectType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType VATSubjectType {
            get {
                // VATSubjectType, C3UsageType, ReceiptPaymentType, PaymentType, ReverseChargeType,
                // SelfInvoiceType and RentType share this shape: there is no empty check, and
                // EnumManager handles both the conversion and any DBNull in the cell.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.VATSubjectTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATSubjectType))));
            }
            set {
                this[VATAttachmentRowTable.VATSubjectTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of C3UsageType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType C3UsageType {
            get {
                // C3UsageType comes from the SupplyVATOperations enumerations, while
                // CustomerSupplier_C3SubjectType further down uses the SharedObjects enumerations.
                // They are different types even though both names begin with C3.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.C3UsageTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType))));
            }
            set {
                this[VATAttachmentRowTable.C3UsageTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ReceiptPaymentType
        ///</summary>
        public ReceiptPaymentType ReceiptPaymentType {
            get {
                return ((ReceiptPaymentType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.ReceiptPaymentTypeColumn], typeof(ReceiptPaymentType))));
            }
            set {
                this[VATAttachmentRowTable.ReceiptPaymentTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of RecordingDate
        ///</summary>
        public AlrilixDate RecordingDate {
            get {
                // Date-only columns use AlrilixDate, a separate type from the AlrilixDateTime used
                // for MadeDate and UpdateDate, and an empty cell still maps to that type's Null
                // member.
                if (this.IsNull(VATAttachmentRowTable.RecordingDateColumn)) {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[VATAttachmentRowTable.RecordingDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.RecordingDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of DocumentDate
        ///</summary>
        public AlrilixDate DocumentDate {
            get {
                if (this.IsNull(VATAttachmentRowTable.DocumentDateColumn)) {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[VATAttachmentRowTable.DocumentDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.DocumentDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VariationNoteRefDate
        ///</summary>
        public AlrilixDate VariationNoteRefDate {
            get {
                if (this.IsNull(VATAttachmentRowTable.VariationNoteRefDateColumn)) {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[VATAttachmentRowTable.VariationNoteRefDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.VariationNoteRefDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATDate
        ///</summary>
        public AlrilixDate VATDate {
            get {
                if (this.IsNull(VATAttachmentRowTable.VATDateColumn)) {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[VATAttachmentRowTable.VATDateColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATDateColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of FinalVATAmount
        ///</summary>
        public AlrilixDecimal FinalVATAmount {
            get {
                // FinalVATAmount and FinalVATTaxable are cells separate from VATAmount and
                // VATTaxable. This class computes neither pair from the other, so each of the four
                // must be set explicitly.
                if (this.IsNull(VATAttachmentRowTable.FinalVATAmountColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                return ((AlrilixDecimal)(this[VATAttachmentRowTable.FinalVATAmountColumn]));
            }
            set {
                this[VATAttachmentRowTable.FinalVATAmountColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of FinalVATTaxable
        ///</summary>
        public AlrilixDecimal FinalVATTaxable {
            get {
                if (this.IsNull(VATAttachmentRowTable.FinalVATTaxableColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                return ((AlrilixDecimal)(this[VATAttachmentRowTable.FinalVATTaxableColumn]));
            }
            set {
                this[VATAttachmentRowTable.FinalVATTaxableColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATAmount
        ///</summary>
        public AlrilixDecimal VATAmount {
            get {
                if (this.IsNull(VATAttachmentRowTable.VATAmountColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                return ((AlrilixDecimal)(this[VATAttachmentRowTable.VATAmountColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATAmountColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATTaxable
        ///</summary>
        public AlrilixDecimal VATTaxable {
            get {
                if (this.IsNull(VATAttachmentRowTable.VATTaxableColumn)) {
                    return ((AlrilixDecimal)(null));
                }
                return ((AlrilixDecimal)(this[VATAttachmentRowTable.VATTaxableColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATTaxableColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of PaymentType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType PaymentType {
            get {
                // PaymentType and ReceiptPaymentType are separate columns with separate enum
                // types; setting one does not touch the other.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.PaymentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType))));
            }
            set {
                this[VATAttachmentRowTable.PaymentTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of GroupingCode
        ///</summary>
        public string GroupingCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.GroupingCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.GroupingCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.GroupingCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SummaryDoc
        ///</summary>
        public AlrilixBool SummaryDoc {
            get {
                // SummaryDoc is a flag, and SummaryDocNumber below is a separate AlrilixInt. No
                // accessor here ties the number to the flag, so a number can be present while the
                // flag is empty or false.
                if (this.IsNull(VATAttachmentRowTable.SummaryDocColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.SummaryDocColumn]));
            }
            set {
                this[VATAttachmentRowTable.SummaryDocColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of TourismDoc
        ///</summary>
        public AlrilixBool TourismDoc {
            get {
                if (this.IsNull(VATAttachmentRowTable.TourismDocColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.TourismDocColumn]));
            }
            set {
                this[VATAttachmentRowTable.TourismDocColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of ReverseChargeType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType ReverseChargeType {
            get {
                // ReverseChargeType is held in its own column, independent of the
                // AccountingRsn_ReverseCharge flag further down; this class does nothing to keep
                // the two consistent.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.ReverseChargeTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType))));
            }
            set {
                this[VATAttachmentRowTable.ReverseChargeTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SelfInvoiceType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType SelfInvoiceType {
            get {
                // The same independence holds between SelfInvoiceType and the
                // AccountingRsn_SelfInvoice flag; each is read and written only through its own
                // column.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.SelfInvoiceTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType))));
            }
            set {
                this[VATAttachmentRowTable.SelfInvoiceTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SummaryDocNumber
        ///</summary>
        public AlrilixInt SummaryDocNumber {
            get {
                if (this.IsNull(VATAttachmentRowTable.SummaryDocNumberColumn)) {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[VATAttachmentRowTable.SummaryDocNumberColumn]));
            }
            set {
                this[VATAttachmentRowTable.SummaryDocNumberColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of RentType
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType RentType {
            get {
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.RentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType))));
            }
            set {
                this[VATAttachmentRowTable.RentTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of SPSelected
        ///</summary>
        public AlrilixBool SPSelected {
            get {
                if (this.IsNull(VATAttachmentRowTable.SPSelectedColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.SPSelectedColumn]));
            }
            set {
                this[VATAttachmentRowTable.SPSelectedColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of Version
        ///</summary>
        public byte[] Version {
            get {
                // To change the stored value, assign a new array through the setter rather than
                // editing the returned array in place. Editing in place does not go through the
                // indexer, so it raises no column change.
                if (this.IsNull(VATAttachmentRowTable.VersionColumn)) {
                    return null;
                }
                return ((byte[])(this[VATAttachmentRowTable.VersionColumn]));
            }
            set {
                this[VATAttachmentRowTable.VersionColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of Company_CompanyName
        ///</summary>
        public string Company_CompanyName {
            get {
                // Properties whose names contain an underscore use the same read and write pattern
                // as the row's own columns, and each setter writes only into this row's cell.
                if (this.IsNull(VATAttachmentRowTable.Company_CompanyNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.Company_CompanyNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.Company_CompanyNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of Location_LocationName
        ///</summary>
        public string Location_LocationName {
            get {
                if (this.IsNull(VATAttachmentRowTable.Location_LocationNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.Location_LocationNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.Location_LocationNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of AccountingRsn_ReasonName
        ///</summary>
        public string AccountingRsn_ReasonName {
            get {
                if (this.IsNull(VATAttachmentRowTable.AccountingRsn_ReasonNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.AccountingRsn_ReasonNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.AccountingRsn_ReasonNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of AccountingRsn_SelfInvoice
        ///</summary>
        public AlrilixBool AccountingRsn_SelfInvoice {
            get {
                // The three AccountingRsn flags each follow the null-cast AlrilixBool rule, so any
                // one of them can be empty while the others hold values.
                if (this.IsNull(VATAttachmentRowTable.AccountingRsn_SelfInvoiceColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.AccountingRsn_SelfInvoiceColumn]));
            }
            set {
                this[VATAttachmentRowTable.AccountingRsn_SelfInvoiceColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of AccountingRsn_ReverseCharge
        ///</summary>
        public AlrilixBool AccountingRsn_ReverseCharge {
            get {
                if (this.IsNull(VATAttachmentRowTable.AccountingRsn_ReverseChargeColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.AccountingRsn_ReverseChargeColumn]));
            }
            set {
                this[VATAttachmentRowTable.AccountingRsn_ReverseChargeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of AccountingRsn_VariationNote
        ///</summary>
        public AlrilixBool AccountingRsn_VariationNote {
            get {
                if (this.IsNull(VATAttachmentRowTable.AccountingRsn_VariationNoteColumn)) {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[VATAttachmentRowTable.AccountingRsn_VariationNoteColumn]));
            }
            set {
                this[VATAttachmentRowTable.AccountingRsn_VariationNoteColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CustomerSupplier_CompanyName
        ///</summary>
        public string CustomerSupplier_CompanyName {
            get {
                if (this.IsNull(VATAttachmentRowTable.CustomerSupplier_CompanyNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.CustomerSupplier_CompanyNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CustomerSupplier_C3SubjectType
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? CustomerSupplier_C3SubjectType {
            get {
                // This is nullable like BLCustSupplType: DBNull short-circuits to null, and only a
                // non-empty cell reaches EnumManager with the Nullable<C3SubjectType> target type.
                if (this.IsNull(VATAttachmentRowTable.CustomerSupplier_C3SubjectTypeColumn)) {
                    return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(null));
                }
                return ((BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.CustomerSupplier_C3SubjectTypeColumn], typeof(Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType>))));
            }
            set {
                this[VATAttachmentRowTable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of CustomerSupplier_FiscalCode
        ///</summary>
        public string CustomerSupplier_FiscalCode {
            get {
                if (this.IsNull(VATAttachmentRowTable.CustomerSupplier_FiscalCodeColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.CustomerSupplier_FiscalCodeColumn]));
            }
            set {
                this[VATAttachmentRowTable.CustomerSupplier_FiscalCodeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATCodeCode_VATName
        ///</summary>
        public string VATCodeCode_VATName {
            get {
                if (this.IsNull(VATAttachmentRowTable.VATCodeCode_VATNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.VATCodeCode_VATNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.VATCodeCode_VATNameColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of VATRegister_VATRegisterType
        ///</summary>
        public VATRegisterType? VATRegister_VATRegisterType {
            get {
                // Example: a DBNull cell returns null here without calling EnumManager, while a
                // cell holding a value goes through the helper with
                // typeof(Nullable<VATRegisterType>) and is cast to VATRegisterType?.
                if (this.IsNull(VATAttachmentRowTable.VATRegister_VATRegisterTypeColumn)) {
                    return ((VATRegisterType?)(null));
                }
                return ((VATRegisterType?)(EnumManager.GetEnumValueFromValue(this[VATAttachmentRowTable.VATRegister_VATRegisterTypeColumn], typeof(Nullable<VATRegisterType>))));
            }
            set {
                this[VATAttachmentRowTable.VATRegister_VATRegisterTypeColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets value of BLCustomerSupplier_CompanyName
        ///</summary>
        public string BLCustomerSupplier_CompanyName {
            get {
                // As with the other underscore names, this cell is stored on this row, so changing
                // it does not alter BLCustSupplCode or BLCustSupplType.
                if (this.IsNull(VATAttachmentRowTable.BLCustomerSupplier_CompanyNameColumn)) {
                    return null;
                }
                return ((string)(this[VATAttachmentRowTable.BLCustomerSupplier_CompanyNameColumn]));
            }
            set {
                this[VATAttachmentRowTable.BLCustomerSupplier_CompanyNameColumn] = value;
            }
        }
    }

    /// <summary>
    ///Row event argument class
    ///</summary>
    [Serializable()]
    public class VATAttachmentRowRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        /// <summary>
        /// Takes the typed row and the DataRowAction that describes the change, and passes both to
        /// the base class unchanged; this class adds no state of its own.
        /// </summary>
        public VATAttachmentRowRowChangeEventArgs(VATAttachmentRowRow row, DataRowAction action) : 
                base(row, action) {
        }

        /// <summary>
        ///Gets specific row about change notification
        ///</summary>
        public virtual VATAttachmentRowRow Row {
            // Because it shares the base member's name, this property hides the base Row when the
            // static type is VATAttachmentRowRowChangeEventArgs and returns the typed row. Code
            // that holds the base type still gets the untyped base property.
            get {
                // The cast expects base.Row to be a VATAttachmentRowRow, which matches the row
                // type the constructor accepts; any other row type would throw
                // InvalidCastException here.
                return ((VATAttachmentRowRow)(base.Row));
            }
        }
    }

    /// <summary>
    ///Column event argument class
    ///</summary>
    [Serializable()]
    public class VATAttachmentRowColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        /// <summary>
        /// Passes the row, the column being changed and the proposed new value on to the base
        /// class. The new value is typed as object and is not converted here, so it may be DBNull
        /// or an Alrilix value.
        /// </summary>
        public VATAttachmentRowColumnChangeEventArgs(VATAttachmentRowRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }

        /// <summary>
        ///Gets specific row about change notification
        ///</summary>
        public virtual VATAttachmentRowRow Row {
            // This hides the base Row in the same way as the row-change class, so only code that
            // holds this exact type sees the typed row.
            get {
                // The downcast relies on base.Row returning the VATAttachmentRowRow that was given
                // to the constructor; a different row type would throw InvalidCastException.
                return ((VATAttachmentRowRow)(base.Row));
            }
        }
    }
}
