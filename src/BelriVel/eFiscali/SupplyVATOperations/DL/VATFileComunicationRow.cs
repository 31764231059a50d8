/*
 * Wraps one record of VATFileComunicationDataTable in typed properties. Each property finds its
 * column through the parent table cached at construction and checks IsNull first. For an empty
 * cell it returns the null of its type: null for strings, byte arrays and nullable enums; the Null
 * member for AlrilixInt, AlrilixDate and AlrilixDateTime; and a null cast to AlrilixBool. Other
 * values are cast directly, or converted through EnumManager.GetEnumValueFromValue for enum
 * columns. Setters write the value straight into the cell with no conversion, so reads succeed
 * only while each cell holds the type its getter expects.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Enums;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;

    /// <summary>
    /// The only constructor is protected internal and takes a DataRowBuilder, so rows are obtained
    /// from the table's row creation rather than built with new by outside callers.
    /// </summary>
    [Serializable()]
    public class VATFileComunicationRow : AlrilixDataRow
    {

        /// <summary>
        /// This is set once in the constructor and never reassigned, so the column objects used by
        /// every property belong to the table the row was built for.
        /// </summary>
        private VATFileComunicationDataTable _parentTable;

        /// <summary>
        /// The cast of base.Table throws InvalidCastException when the builder belongs to a table
        /// that is not a VATFileComunicationDataTable, so this row type exists only in that table
        /// type or a subclass of it.
        /// </summary>
        protected internal VATFileComunicationRow(DataRowBuilder rb) : 
                base(rb)
        {
            this._parentTable = ((VATFileComunicationDataTable)(base.Table));
        }

        /// <summary>
        /// This is virtual, and every property reads its column through this accessor rather than
        /// the field, so an override changes which column objects all the getters and setters use.
        /// </summary>
        public virtual VATFileComunicationDataTable VATFileComunicationTable
        {
            get { return this._parentTable; }
        }

        /// <summary>
        /// The IsNull check must come before the cast. Casting from object is an unboxing or
        /// reference conversion, so applying it to DBNull would throw InvalidCastException instead
        /// of returning AlrilixInt.Null.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.MadeUserColumn))
                {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[this.VATFileComunicationTable.MadeUserColumn]));
            }
            set
            {
                // Setters do no IsNull handling or conversion of their own, so the value is handed
                // to the row indexer exactly as given.
                this[this.VATFileComunicationTable.MadeUserColumn] = value;
            }
        }

        /// <summary>
        /// String getters return null for DBNull but return a stored empty string unchanged, so
        /// callers must test for both null and empty where the difference matters.
        /// </summary>
        public string ParentCompanyVATRegNo
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.ParentCompanyVATRegNoColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.ParentCompanyVATRegNoColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.ParentCompanyVATRegNoColumn] = value;
            }
        }

        public string PositionCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.PositionCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.PositionCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.PositionCodeColumn] = value;
            }
        }

        public string RegistrantCompanyFiscalCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.RegistrantCompanyFiscalCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.RegistrantCompanyFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.RegistrantCompanyFiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// The data set's relation matches child rows by this value. Changing it on a row alters
        /// which VATFileComunicationRows records that relation reaches from this row.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.SupplyProgrColumn))
                {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[this.VATFileComunicationTable.SupplyProgrColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.SupplyProgrColumn] = value;
            }
        }

        /// <summary>
        /// Uses AlrilixDate, while TransmissionDate and FileGenerationDate use AlrilixDateTime.
        /// Because the getter casts the stored object directly, a cell holding any other type, such
        /// as a plain DateTime, makes the read throw InvalidCastException.
        /// </summary>
        public AlrilixDate UpdateDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.UpdateDateColumn))
                {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[this.VATFileComunicationTable.UpdateDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.UpdateDateColumn] = value;
            }
        }

        /// <summary>
        /// Follows the same shape as MadeUser. Nothing in this row sets MadeUser, MadeDate,
        /// UpdateUser or UpdateDate automatically when other properties change.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.UpdateUserColumn))
                {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[this.VATFileComunicationTable.UpdateUserColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the AlrilixInt and AlrilixDate properties, the empty case here is a null cast to
        /// AlrilixBool rather than a Null member. ConfirmTransmission, FileValidated and
        /// Company_PhysicalPerson follow the same pattern.
        /// </summary>
        public AlrilixBool VATSettlementGroup
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.VATSettlementGroupColumn))
                {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[this.VATFileComunicationTable.VATSettlementGroupColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.VATSettlementGroupColumn] = value;
            }
        }

        /// <summary>
        /// For example, a row whose VATYear cell is DBNull makes IsNull return true, so the getter
        /// returns AlrilixInt.Null without reaching the cast. A row holding an AlrilixInt returns
        /// that value unchanged.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.VATYearColumn))
                {
                    return (AlrilixInt.Null);
                }
                return ((AlrilixInt)(this[this.VATFileComunicationTable.VATYearColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.VATYearColumn] = value;
            }
        }

        /// <summary>
        /// CommitmentDate and CommitmentSubmission are independent cells: setting one never fills,
        /// clears or checks the other.
        /// </summary>
        public AlrilixDate CommitmentDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.CommitmentDateColumn))
                {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[this.VATFileComunicationTable.CommitmentDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.CommitmentDateColumn] = value;
            }
        }

        /// <summary>
        /// The IsNull check runs first, so DBNull never reaches EnumManager. A non-null value is
        /// converted with typeof(Nullable&lt;CommitmentType&gt;), and the result is cast to
        /// CommitmentType?. The setter stores the nullable enum as given, with no conversion back.
        /// </summary>
        public CommitmentType? CommitmentSubmission
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.CommitmentSubmissionColumn))
                {
                    return ((CommitmentType?)(null));
                }
                return ((CommitmentType?)(EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationTable.CommitmentSubmissionColumn], typeof(System.Nullable<CommitmentType>))));
            }
            set
            {
                this[this.VATFileComunicationTable.CommitmentSubmissionColumn] = value;
            }
        }

        public string RepresentativeFiscalCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.RepresentativeFiscalCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.RepresentativeFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.RepresentativeFiscalCodeColumn] = value;
            }
        }

        /// <summary>
        /// String code columns are stored exactly as assigned, with no trimming, padding, case
        /// change or length check in the row, so any format rule has to be applied before the
        /// setter is called.
        /// </summary>
        public string TaxPayerVATRegNo
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.TaxPayerVATRegNoColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.TaxPayerVATRegNoColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.TaxPayerVATRegNoColumn] = value;
            }
        }

        public string TaxPayerFiscalCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.TaxPayerFiscalCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.TaxPayerFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.TaxPayerFiscalCodeColumn] = value;
            }
        }

        public string RegistrantFiscalCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.RegistrantFiscalCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.RegistrantFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.RegistrantFiscalCodeColumn] = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.CompanyCodeColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.CompanyCodeColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.CompanyCodeColumn] = value;
            }
        }

        public string IdFile
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.IdFileColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.IdFileColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.IdFileColumn] = value;
            }
        }

        public string FileContent
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.FileContentColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.FileContentColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.FileContentColumn] = value;
            }
        }

        /// <summary>
        /// Follows the same nullable-enum pattern as CommitmentSubmission. The type passed to
        /// GetEnumValueFromValue is Nullable&lt;VATComLastMonth&gt;, matching the cast applied to
        /// its result.
        /// </summary>
        public VATComLastMonth? LastMonth
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.LastMonthColumn))
                {
                    return ((VATComLastMonth?)(null));
                }
                return ((VATComLastMonth?)(EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationTable.LastMonthColumn], typeof(System.Nullable<VATComLastMonth>))));
            }
            set
            {
                this[this.VATFileComunicationTable.LastMonthColumn] = value;
            }
        }

        public string FileName
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.FileNameColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.FileNameColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.FileNameColumn] = value;
            }
        }

        /// <summary>
        /// ConfirmTransmission, FileValidated and CommunicationState are separate cells. The row
        /// derives none of them from another, so keeping them consistent is up to the code that
        /// sets them.
        /// </summary>
        public AlrilixBool ConfirmTransmission
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.ConfirmTransmissionColumn))
                {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[this.VATFileComunicationTable.ConfirmTransmissionColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.ConfirmTransmissionColumn] = value;
            }
        }

        public AlrilixBool FileValidated
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.FileValidatedColumn))
                {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[this.VATFileComunicationTable.FileValidatedColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.FileValidatedColumn] = value;
            }
        }

        /// <summary>
        /// An empty cell returns AlrilixDateTime.Null. This is the same null-member pattern as the
        /// AlrilixDate properties, applied to the date-time type.
        /// </summary>
        public AlrilixDateTime TransmissionDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.TransmissionDateColumn))
                {
                    return (AlrilixDateTime.Null);
                }
                return ((AlrilixDateTime)(this[this.VATFileComunicationTable.TransmissionDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.TransmissionDateColumn] = value;
            }
        }

        /// <summary>
        /// This is the only property here whose getter has no IsNull check and converts to a
        /// non-nullable enum. The raw cell value, whatever it is, goes straight to
        /// EnumManager.GetEnumValueFromValue with typeof(GenericQuarter), and the result is cast to
        /// GenericQuarter.
        /// </summary>
        public GenericQuarter Quarter
        {
            get
            {
                return ((GenericQuarter)(EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationTable.QuarterColumn], typeof(GenericQuarter))));
            }
            set
            {
                this[this.VATFileComunicationTable.QuarterColumn] = value;
            }
        }

        public AlrilixDateTime FileGenerationDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.FileGenerationDateColumn))
                {
                    return (AlrilixDateTime.Null);
                }
                return ((AlrilixDateTime)(this[this.VATFileComunicationTable.FileGenerationDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.FileGenerationDateColumn] = value;
            }
        }

        /// <summary>
        /// Follows the nullable-enum pattern: null for an empty cell, otherwise an EnumManager
        /// conversion with typeof(Nullable&lt;VATInvoiceDataFileStatus&gt;) cast to
        /// VATInvoiceDataFileStatus?.
        /// </summary>
        public VATInvoiceDataFileStatus? CommunicationState
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.CommunicationStateColumn))
                {
                    return ((VATInvoiceDataFileStatus?)(null));
                }
                return ((VATInvoiceDataFileStatus?)(EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationTable.CommunicationStateColumn], typeof(System.Nullable<VATInvoiceDataFileStatus>))));
            }
            set
            {
                this[this.VATFileComunicationTable.CommunicationStateColumn] = value;
            }
        }

        public AlrilixDate MadeDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.MadeDateColumn))
                {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[this.VATFileComunicationTable.MadeDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.MadeDateColumn] = value;
            }
        }

        public AlrilixDate ReportGenerationDate
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.ReportGenerationDateColumn))
                {
                    return (AlrilixDate.Null);
                }
                return ((AlrilixDate)(this[this.VATFileComunicationTable.ReportGenerationDateColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.ReportGenerationDateColumn] = value;
            }
        }

        public string HubId
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.HubIdColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.HubIdColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.HubIdColumn] = value;
            }
        }

        public string HubLink
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.HubLinkColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.HubLinkColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.HubLinkColumn] = value;
            }
        }

        /// <summary>
        /// Binary column: an empty cell yields null, and any other value is cast to byte[], so a
        /// cell of another type makes the read throw InvalidCastException.
        /// </summary>
        public System.Byte[] Version
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.VersionColumn))
                {
                    return null;
                }
                return ((byte[])(this[this.VATFileComunicationTable.VersionColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Company_CompanyName, Company_PhysicalPerson, Company_SourceApplType and
        /// Position_PositionName use the same getter and setter pattern as the other columns.
        /// Nothing in this class fills them from, or keeps them in step with, CompanyCode or
        /// PositionCode.
        /// </summary>
        public string Company_CompanyName
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.Company_CompanyNameColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.Company_CompanyNameColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.Company_CompanyNameColumn] = value;
            }
        }

        public AlrilixBool Company_PhysicalPerson
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.Company_PhysicalPersonColumn))
                {
                    return ((AlrilixBool)(null));
                }
                return ((AlrilixBool)(this[this.VATFileComunicationTable.Company_PhysicalPersonColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.Company_PhysicalPersonColumn] = value;
            }
        }

        /// <summary>
        /// Follows the nullable-enum pattern, converting with
        /// typeof(Nullable&lt;SourceApplType&gt;).
        /// </summary>
        public SourceApplType? Company_SourceApplType
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.Company_SourceApplTypeColumn))
                {
                    return ((SourceApplType?)(null));
                }
                return ((SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.VATFileComunicationTable.Company_SourceApplTypeColumn], typeof(System.Nullable<SourceApplType>))));
            }
            set
            {
                this[this.VATFileComunicationTable.Company_SourceApplTypeColumn] = value;
            }
        }

        public string Position_PositionName
        {
            get
            {
                if (base.IsNull(this.VATFileComunicationTable.Position_PositionNameColumn))
                {
                    return null;
                }
                return ((string)(this[this.VATFileComunicationTable.Position_PositionNameColumn]));
            }
            set
            {
                this[this.VATFileComunicationTable.Position_PositionNameColumn] = value;
            }
        }
    }
}
