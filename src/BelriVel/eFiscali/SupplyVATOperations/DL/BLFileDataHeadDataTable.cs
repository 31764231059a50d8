/*
 * Builds and exposes a typed DataTable named BLFileDataHead with seventy columns, keyed on
 * SupplyProgr. InitClass sets it up in a fixed order. AddBoundColumns creates every column and
 * caches it in a field. ConfigureColumns then sets nullability, Italian captions, default values
 * and text lengths, and InitKeys names the key. InitVars and NullVars rebind or clear the cached
 * fields, and every ConfigureColumns block tolerates a null field. Row-factory overrides make new
 * rows BLFileDataHeadRow, the change hooks forward each base notification to a matching typed
 * event, and a static method supplies the XML schema named by the XmlSchemaProvider attribute.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;

using System.Xml.Schema;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;


#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetBLFileDataHeadDataTableSchema")]
	public class BLFileDataHeadDataTable : EntityDataTable {
		
        /// <summary>
        /// Each of these seventy private fields caches one column of the table, so the typed
        /// properties and ConfigureColumns never look columns up by name. AddBoundColumns assigns
        /// them while creating the columns, InitVars reassigns them from columns already in the
        /// collection, and NullVars clears them. Between NullVars and the next InitVars, every
        /// column property returns null.
        /// </summary>
        private DataColumn _SupplyProgrColumn;
		
        /// <summary>
        /// UpdateDate, MadeDate, UpdateUser and MadeUser are created as DateTime, DateTime, Int32
        /// and Int32. ConfigureColumns gives each a DefaultValue of null, so nothing in this table
        /// fills them in by itself.
        /// </summary>
        private DataColumn _UpdateDateColumn;
		
        private DataColumn _MadeDateColumn;
		
        private DataColumn _UpdateUserColumn;
		
        private DataColumn _MadeUserColumn;
		
        private DataColumn _CompanyCodeColumn;
		
        private DataColumn _VATRegNoColumn;
		
        private DataColumn _VATYearColumn;
		
        private DataColumn _CreationTypeColumn;
		
        private DataColumn _CorrectiveCommunicationColumn;
		
        private DataColumn _IntegratingCommunicationColumn;
		
        private DataColumn _PeriodicityVariationColumn;
		
        private DataColumn _PreserveFileColumn;
		
        private DataColumn _BirthSexColumn;
		
        private DataColumn _CommitmentTypeColumn;
		
        private DataColumn _FileGenerationDateColumn;
		
        private DataColumn _ForeignStateCodeColumn;
		
        private DataColumn _IntermediaryFiscalCodeColumn;
		
        private DataColumn _JuridicalNatureColumn;
		
        private DataColumn _PositionCodeColumn;
		
        private DataColumn _RegistrantFiscalCodeColumn;
		
        private DataColumn _ReportGenerationDateColumn;
		
        private DataColumn _SubscriberBirthSexColumn;
		
        private DataColumn _BirthDateColumn;
		
        private DataColumn _SubscriberBirthDateColumn;
		
        private DataColumn _CommitmentDateColumn;
		
        private DataColumn _FiscalCodeColumn;
		
        private DataColumn _EMailColumn;
		
        private DataColumn _PhoneNumberColumn;
		
        private DataColumn _FaxNumberColumn;
		
        private DataColumn _FamilyNameColumn;
		
        private DataColumn _FirstNameColumn;
		
        private DataColumn _BirthCityColumn;
		
        private DataColumn _BirthProvinceColumn;
		
        private DataColumn _CompanyNameColumn;
		
        private DataColumn _ForeignStateResidenceColumn;
		
        private DataColumn _ForeignStateVATRegNoColumn;
		
        private DataColumn _SubscriberFamilyNameColumn;
		
        private DataColumn _SubscriberFirstNameColumn;
		
        private DataColumn _SubscriberBirthCityColumn;
		
        private DataColumn _SubscriberBirthProvinceColumn;
		
        private DataColumn _ResidenceCityColumn;
		
        private DataColumn _ResidenceProvinceColumn;
		
        private DataColumn _ResidenceZIPCodeColumn;
		
        private DataColumn _ResidenceAddressColumn;
		
        private DataColumn _SubscriberPhoneNumberColumn;
		
        /// <summary>
        /// CAFNumber is created as Int32, unlike the other identifier-like columns, which are
        /// strings. It therefore gets no MaxLength in ConfigureColumns.
        /// </summary>
        private DataColumn _CAFNumberColumn;
		
        private DataColumn _ReferenceMonthColumn;
		
        private DataColumn _ReferenceQuarterColumn;
		
        private DataColumn _ReferenceYearColumn;
		
        private DataColumn _SubscriberFiscalCodeColumn;
		
        private DataColumn _SendingTypeColumn;
		
        private DataColumn _ProtocolDocNumberColumn;
		
        private DataColumn _ProtocolNumberColumn;
		
        private DataColumn _ProcStartDateColumn;
		
        private DataColumn _ProcEndDateColumn;
		
        private DataColumn _AtecoCodeColumn;
		
        private DataColumn _SubscriberCompanyNameColumn;
		
        private DataColumn _OverThresholdColumn;
		
        /// <summary>
        /// Version is the only byte-array column. ConfigureColumns handles it last, after the
        /// prefixed columns, even though AddBoundColumns creates it before them.
        /// </summary>
        private DataColumn _VersionColumn;
		
        /// <summary>
        /// The ten fields from here on hold columns whose names carry a Company_, Nation_,
        /// Position_ or Ateco2007Code_ prefix. ConfigureColumns only makes them nullable and
        /// captions them; it sets no default value and no length limit.
        /// </summary>
        private DataColumn _Company_VATSettlementTypeColumn;
		
        private DataColumn _Company_PhysicalPersonColumn;
		
        private DataColumn _Company_CompanyNameColumn;
		
        private DataColumn _Company_ForeignStateISOCodeColumn;
		
        private DataColumn _Company_BLPeriodicityColumn;
		
        private DataColumn _Nation_ISOCodeColumn;
		
        private DataColumn _Nation_BlackListCountyColumn;
		
        private DataColumn _Nation_InternalCodeColumn;
		
        private DataColumn _Position_PositionNameColumn;
		
        private DataColumn _Ateco2007Code_Ateco2007DescriptionColumn;
		
        /// <summary>
        /// These six delegate fields back the typed events declared below. Each starts null, grows
        /// with Delegate.Combine and shrinks with Delegate.Remove. The matching On... or Fire...
        /// override checks it for null before invoking it.
        /// </summary>
        private BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowChangingEventHandler;
		
        private BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowChangedEventHandler;
		
        private BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowDeletingEventHandler;
		
        private BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowDeletedEventHandler;
		
        private BLFileDataHeadColumnChangeEventHandler BLFileDataHeadColumnChangingEventHandler;
		
        private BLFileDataHeadColumnChangeEventHandler BLFileDataHeadColumnChangedEventHandler;

        /// <summary>
        /// Passes only the table name to the base class. Whether columns are built at this point
        /// depends on the base constructor. CreateInstance uses this overload when the table is
        /// cloned or copied.
        /// </summary>
        public BLFileDataHeadDataTable() : 
                base("BLFileDataHead") {
        }
		
		/// <summary>
		/// Wraps an existing DataTable handed to the base class. InitVars is the method that can
		/// bind the typed fields to the columns such a table already holds, since it creates no
		/// columns of its own.
		/// </summary>
		protected internal BLFileDataHeadDataTable(DataTable table) : 
				base(table) {
		}
		
        /// <summary>
        /// DataTable implements ISerializable, so deserialization looks for a constructor with
        /// exactly this signature. It forwards both arguments to the base class unchanged.
        /// </summary>
        protected internal BLFileDataHeadDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {
		}

        /// <summary>
        /// Uses the same table name as the parameterless constructor. The doInitClass flag is
        /// forwarded unchanged and takes effect only through the base constructor.
        /// </summary>
        public BLFileDataHeadDataTable(bool doInitClass) :
                base("BLFileDataHead", doInitClass) {
        }

        /// <summary>
        /// Returns the row at a zero-based position in Rows, cast to the typed row. An index below
        /// zero, or at or past Rows.Count, makes the underlying DataRowCollection throw.
        /// NewRowFromBuilder always builds BLFileDataHeadRow, so the cast holds for rows created by
        /// this table.
        /// </summary>
        public BLFileDataHeadRow this[int rowNumber] {
            get {
                return ((BLFileDataHeadRow)(this.Rows[rowNumber]));
            }
        }

        /// <summary>
        /// Gets the typed dataset the table belongs to.
        /// </summary>
        public BLCountryCommunicationDataSet ActualDataSet {
            // Casts the base class's CurrentEntityDataSet to the typed dataset. A null value
            // passes through as null, while a dataset of any other type makes the cast throw
            // InvalidCastException.
            get {
                return ((BLCountryCommunicationDataSet)(this.CurrentEntityDataSet));
            }
        }
		
		/// <summary>
		/// Like every column property below, this returns the cached field with no lookup. It is
		/// null until AddBoundColumns or InitVars has run, and null again after NullVars.
		/// SupplyProgr is the column InitKeys names as the key.
		/// </summary>
		public DataColumn SupplyProgrColumn {
			get {
				return this._SupplyProgrColumn;
			}
		}
		
		public DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
		
		public DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
		
		public DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}
		
		public DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
		
		public DataColumn CompanyCodeColumn {
			get {
				return this._CompanyCodeColumn;
			}
		}
		
		/// <summary>
		/// VATRegNoColumn returns the string column that ConfigureColumns limits to 11 characters,
		/// once the field has been bound.
		/// </summary>
		public DataColumn VATRegNoColumn {
			get {
				return this._VATRegNoColumn;
			}
		}
		
		public DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}
		
		public DataColumn CreationTypeColumn {
			get {
				return this._CreationTypeColumn;
			}
		}
		
		public DataColumn CorrectiveCommunicationColumn {
			get {
				return this._CorrectiveCommunicationColumn;
			}
		}
		
		public DataColumn IntegratingCommunicationColumn {
			get {
				return this._IntegratingCommunicationColumn;
			}
		}
		
		public DataColumn PeriodicityVariationColumn {
			get {
				return this._PeriodicityVariationColumn;
			}
		}
		
		public DataColumn PreserveFileColumn {
			get {
				return this._PreserveFileColumn;
			}
		}
		
		public DataColumn BirthSexColumn {
			get {
				return this._BirthSexColumn;
			}
		}
		
		public DataColumn CommitmentTypeColumn {
			get {
				return this._CommitmentTypeColumn;
			}
		}
		
		public DataColumn FileGenerationDateColumn {
			get {
				return this._FileGenerationDateColumn;
			}
		}
		
		public DataColumn ForeignStateCodeColumn {
			get {
				return this._ForeignStateCodeColumn;
			}
		}
		
		public DataColumn IntermediaryFiscalCodeColumn {
			get {
				return this._IntermediaryFiscalCodeColumn;
			}
		}
		
		public DataColumn JuridicalNatureColumn {
			get {
				return this._JuridicalNatureColumn;
			}
		}
		
		public DataColumn PositionCodeColumn {
			get {
				return this._PositionCodeColumn;
			}
		}
		
		public DataColumn RegistrantFiscalCodeColumn {
			get {
				return this._RegistrantFiscalCodeColumn;
			}
		}
		
		public DataColumn ReportGenerationDateColumn {
			get {
				return this._ReportGenerationDateColumn;
			}
		}
		
		public DataColumn SubscriberBirthSexColumn {
			get {
				return this._SubscriberBirthSexColumn;
			}
		}
		
		public DataColumn BirthDateColumn {
			get {
				return this._BirthDateColumn;
			}
		}
		
		public DataColumn SubscriberBirthDateColumn {
			get {
				return this._SubscriberBirthDateColumn;
			}
		}
		
		public DataColumn CommitmentDateColumn {
			get {
				return this._CommitmentDateColumn;
			}
		}
		
		public DataColumn FiscalCodeColumn {
			get {
				return this._FiscalCodeColumn;
			}
		}
		
		public DataColumn EMailColumn {
			get {
				return this._EMailColumn;
			}
		}
		
		public DataColumn PhoneNumberColumn {
			get {
				return this._PhoneNumberColumn;
			}
		}
		
		public DataColumn FaxNumberColumn {
			get {
				return this._FaxNumberColumn;
			}
		}
		
		public DataColumn FamilyNameColumn {
			get {
				return this._FamilyNameColumn;
			}
		}
		
		public DataColumn FirstNameColumn {
			get {
				return this._FirstNameColumn;
			}
		}
		
		public DataColumn BirthCityColumn {
			get {
				return this._BirthCityColumn;
			}
		}
		
		public DataColumn BirthProvinceColumn {
			get {
				return this._BirthProvinceColumn;
			}
		}
		
		public DataColumn CompanyNameColumn {
			get {
				return this._CompanyNameColumn;
			}
		}
		
		public DataColumn ForeignStateResidenceColumn {
			get {
				return this._ForeignStateResidenceColumn;
			}
		}
		
		public DataColumn ForeignStateVATRegNoColumn {
			get {
				return this._ForeignStateVATRegNoColumn;
			}
		}
		
		public DataColumn SubscriberFamilyNameColumn {
			get {
				return this._SubscriberFamilyNameColumn;
			}
		}
		
		public DataColumn SubscriberFirstNameColumn {
			get {
				return this._SubscriberFirstNameColumn;
			}
		}
		
		public DataColumn SubscriberBirthCityColumn {
			get {
				return this._SubscriberBirthCityColumn;
			}
		}
		
		public DataColumn SubscriberBirthProvinceColumn {
			get {
				return this._SubscriberBirthProvinceColumn;
			}
		}
		
		public DataColumn ResidenceCityColumn {
			get {
				return this._ResidenceCityColumn;
			}
		}
		
		public DataColumn ResidenceProvinceColumn {
			get {
				return this._ResidenceProvinceColumn;
			}
		}
		
		public DataColumn ResidenceZIPCodeColumn {
			get {
				return this._ResidenceZIPCodeColumn;
			}
		}
		
		public DataColumn ResidenceAddressColumn {
			get {
				return this._ResidenceAddressColumn;
			}
		}
		
		public DataColumn SubscriberPhoneNumberColumn {
			get {
				return this._SubscriberPhoneNumberColumn;
			}
		}
		
		public DataColumn CAFNumberColumn {
			get {
				return this._CAFNumberColumn;
			}
		}
		
		public DataColumn ReferenceMonthColumn {
			get {
				return this._ReferenceMonthColumn;
			}
		}
		
		public DataColumn ReferenceQuarterColumn {
			get {
				return this._ReferenceQuarterColumn;
			}
		}
		
		public DataColumn ReferenceYearColumn {
			get {
				return this._ReferenceYearColumn;
			}
		}
		
		public DataColumn SubscriberFiscalCodeColumn {
			get {
				return this._SubscriberFiscalCodeColumn;
			}
		}
		
		public DataColumn SendingTypeColumn {
			get {
				return this._SendingTypeColumn;
			}
		}
		
		public DataColumn ProtocolDocNumberColumn {
			get {
				return this._ProtocolDocNumberColumn;
			}
		}
		
		public DataColumn ProtocolNumberColumn {
			get {
				return this._ProtocolNumberColumn;
			}
		}
		
		public DataColumn ProcStartDateColumn {
			get {
				return this._ProcStartDateColumn;
			}
		}
		
		public DataColumn ProcEndDateColumn {
			get {
				return this._ProcEndDateColumn;
			}
		}
		
		public DataColumn AtecoCodeColumn {
			get {
				return this._AtecoCodeColumn;
			}
		}
		
		public DataColumn SubscriberCompanyNameColumn {
			get {
				return this._SubscriberCompanyNameColumn;
			}
		}
		
		public DataColumn OverThresholdColumn {
			get {
				return this._OverThresholdColumn;
			}
		}
		
		/// <summary>
		/// Exposes the byte-array Version column. ConfigureColumns sets its caption to null, while
		/// every other column gets a text caption.
		/// </summary>
		public DataColumn VersionColumn {
			get {
				return this._VersionColumn;
			}
		}
		
		public DataColumn Company_VATSettlementTypeColumn {
			get {
				return this._Company_VATSettlementTypeColumn;
			}
		}
		
		public DataColumn Company_PhysicalPersonColumn {
			get {
				return this._Company_PhysicalPersonColumn;
			}
		}
		
		public DataColumn Company_CompanyNameColumn {
			get {
				return this._Company_CompanyNameColumn;
			}
		}
		
		public DataColumn Company_ForeignStateISOCodeColumn {
			get {
				return this._Company_ForeignStateISOCodeColumn;
			}
		}
		
		public DataColumn Company_BLPeriodicityColumn {
			get {
				return this._Company_BLPeriodicityColumn;
			}
		}
		
		public DataColumn Nation_ISOCodeColumn {
			get {
				return this._Nation_ISOCodeColumn;
			}
		}
		
		public DataColumn Nation_BlackListCountyColumn {
			get {
				return this._Nation_BlackListCountyColumn;
			}
		}
		
		public DataColumn Nation_InternalCodeColumn {
			get {
				return this._Nation_InternalCodeColumn;
			}
		}
		
		public DataColumn Position_PositionNameColumn {
			get {
				return this._Position_PositionNameColumn;
			}
		}
		
		public DataColumn Ateco2007Code_Ateco2007DescriptionColumn {
			get {
				return this._Ateco2007Code_Ateco2007DescriptionColumn;
			}
		}
		
		/// <summary>
		/// On first use, Delegate.Combine turns the null field into the added handler itself.
		/// Removing the last handler leaves the field null again, which is the state OnRowChanging
		/// tests before raising the event.
		/// </summary>
		public event BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowChanging {
			add {
                this.BLFileDataHeadRowChangingEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadRowChangingEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadRowChangingEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadRowChangingEventHandler, value)));
			}
		}
		
		public event BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowChanged {
			add {
                this.BLFileDataHeadRowChangedEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadRowChangedEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadRowChangedEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadRowChangedEventHandler, value)));
			}
		}
		
		/// <summary>
		/// Follows the same accessor pattern as the other typed events. The delegate stored here is
		/// raised from OnRowDeleting, after the base DataTable has handled the deletion notice.
		/// </summary>
		public event BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowDeleting {
			add {
                this.BLFileDataHeadRowDeletingEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadRowDeletingEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadRowDeletingEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadRowDeletingEventHandler, value)));
			}
		}
		
		public event BLFileDataHeadRowChangeEventHandler BLFileDataHeadRowDeleted {
			add {
                this.BLFileDataHeadRowDeletedEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadRowDeletedEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadRowDeletedEventHandler = ((BLFileDataHeadRowChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadRowDeletedEventHandler, value)));
			}
		}
		
		/// <summary>
		/// FireColumnChanging casts the framework's column-change arguments to
		/// BLFileDataHeadColumnChangeEventArgs before calling the handlers attached here. Handlers
		/// therefore receive the typed argument class directly.
		/// </summary>
		public event BLFileDataHeadColumnChangeEventHandler BLFileDataHeadColumnChanging {
			add {
                this.BLFileDataHeadColumnChangingEventHandler = ((BLFileDataHeadColumnChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadColumnChangingEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadColumnChangingEventHandler = ((BLFileDataHeadColumnChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadColumnChangingEventHandler, value)));
			}
		}
		
		public event BLFileDataHeadColumnChangeEventHandler BLFileDataHeadColumnChanged {
			add {
                this.BLFileDataHeadColumnChangedEventHandler = ((BLFileDataHeadColumnChangeEventHandler)(System.Delegate.Combine(this.BLFileDataHeadColumnChangedEventHandler, value)));
			}
			remove {
				this.BLFileDataHeadColumnChangedEventHandler = ((BLFileDataHeadColumnChangeEventHandler)(System.Delegate.Remove(this.BLFileDataHeadColumnChangedEventHandler, value)));
			}
		}

        /// <summary>
        /// DataTable calls CreateInstance when it needs an empty table of the same type, as in
        /// Clone and Copy. Returning the typed class keeps such copies typed, and it goes through
        /// the parameterless constructor with the BLFileDataHead name.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new BLFileDataHeadDataTable();
        }

        /// <summary>
        /// DataTable uses this type when it creates row arrays, for example in Select. Those arrays
        /// then hold BLFileDataHeadRow elements and can be cast without copying.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(BLFileDataHeadRow);
        }

        /// <summary>
        /// Runs the base key setup first, then names SupplyProgr as the key by its column name, so
        /// that column must already be in Columns. InitClass calls this last, after
        /// ConfigureColumns. Whatever the key setup changes on SupplyProgr is therefore not
        /// overwritten by the AllowDBNull = true set there, though calling ConfigureColumns again
        /// afterwards would reapply it.
        /// </summary>
        public override void InitKeys() {
            base.InitKeys();
            this.SetPrimaryKeys(new string[] {
                        "SupplyProgr"});
        }

        /// <summary>
        /// Rebinds every cached field to the column of the same name already in the collection.
        /// DataColumnCollection returns null for an unknown name, so a missing column leaves its
        /// field null instead of throwing, and ConfigureColumns then skips it. Each name must match
        /// the one used in AddBoundColumns exactly; a misspelled "Nation_BlackListCounty" here
        /// would silently leave Nation_BlackListCountyColumn null.
        /// </summary>
        public override void InitVars() {
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._VATRegNoColumn = base.Columns["VATRegNo"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._CreationTypeColumn = base.Columns["CreationType"];
			this._CorrectiveCommunicationColumn = base.Columns["CorrectiveCommunication"];
			this._IntegratingCommunicationColumn = base.Columns["IntegratingCommunication"];
			this._PeriodicityVariationColumn = base.Columns["PeriodicityVariation"];
			this._PreserveFileColumn = base.Columns["PreserveFile"];
			this._BirthSexColumn = base.Columns["BirthSex"];
			this._CommitmentTypeColumn = base.Columns["CommitmentType"];
			this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
			this._ForeignStateCodeColumn = base.Columns["ForeignStateCode"];
			this._IntermediaryFiscalCodeColumn = base.Columns["IntermediaryFiscalCode"];
			this._JuridicalNatureColumn = base.Columns["JuridicalNature"];
			this._PositionCodeColumn = base.Columns["PositionCode"];
			this._RegistrantFiscalCodeColumn = base.Columns["RegistrantFiscalCode"];
			this._ReportGenerationDateColumn = base.Columns["ReportGenerationDate"];
			this._SubscriberBirthSexColumn = base.Columns["SubscriberBirthSex"];
			this._BirthDateColumn = base.Columns["BirthDate"];
			this._SubscriberBirthDateColumn = base.Columns["SubscriberBirthDate"];
			this._CommitmentDateColumn = base.Columns["CommitmentDate"];
			this._FiscalCodeColumn = base.Columns["FiscalCode"];
			this._EMailColumn = base.Columns["EMail"];
			this._PhoneNumberColumn = base.Columns["PhoneNumber"];
			this._FaxNumberColumn = base.Columns["FaxNumber"];
			this._FamilyNameColumn = base.Columns["FamilyName"];
			this._FirstNameColumn = base.Columns["FirstName"];
			this._BirthCityColumn = base.Columns["BirthCity"];
			this._BirthProvinceColumn = base.Columns["BirthProvince"];
			this._CompanyNameColumn = base.Columns["CompanyName"];
			this._ForeignStateResidenceColumn = base.Columns["ForeignStateResidence"];
			this._ForeignStateVATRegNoColumn = base.Columns["ForeignStateVATRegNo"];
			this._SubscriberFamilyNameColumn = base.Columns["SubscriberFamilyName"];
			this._SubscriberFirstNameColumn = base.Columns["SubscriberFirstName"];
			this._SubscriberBirthCityColumn = base.Columns["SubscriberBirthCity"];
			this._SubscriberBirthProvinceColumn = base.Columns["SubscriberBirthProvince"];
			this._ResidenceCityColumn = base.Columns["ResidenceCity"];
			this._ResidenceProvinceColumn = base.Columns["ResidenceProvince"];
			this._ResidenceZIPCodeColumn = base.Columns["ResidenceZIPCode"];
			this._ResidenceAddressColumn = base.Columns["ResidenceAddress"];
			this._SubscriberPhoneNumberColumn = base.Columns["SubscriberPhoneNumber"];
			this._CAFNumberColumn = base.Columns["CAFNumber"];
			this._ReferenceMonthColumn = base.Columns["ReferenceMonth"];
			this._ReferenceQuarterColumn = base.Columns["ReferenceQuarter"];
			this._ReferenceYearColumn = base.Columns["ReferenceYear"];
			this._SubscriberFiscalCodeColumn = base.Columns["SubscriberFiscalCode"];
			this._SendingTypeColumn = base.Columns["SendingType"];
			this._ProtocolDocNumberColumn = base.Columns["ProtocolDocNumber"];
			this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			this._ProcStartDateColumn = base.Columns["ProcStartDate"];
			this._ProcEndDateColumn = base.Columns["ProcEndDate"];
			this._AtecoCodeColumn = base.Columns["AtecoCode"];
			this._SubscriberCompanyNameColumn = base.Columns["SubscriberCompanyName"];
			this._OverThresholdColumn = base.Columns["OverThreshold"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_VATSettlementTypeColumn = base.Columns["Company_VATSettlementType"];
			this._Company_PhysicalPersonColumn = base.Columns["Company_PhysicalPerson"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._Company_ForeignStateISOCodeColumn = base.Columns["Company_ForeignStateISOCode"];
			this._Company_BLPeriodicityColumn = base.Columns["Company_BLPeriodicity"];
			this._Nation_ISOCodeColumn = base.Columns["Nation_ISOCode"];
			this._Nation_BlackListCountyColumn = base.Columns["Nation_BlackListCounty"];
			this._Nation_InternalCodeColumn = base.Columns["Nation_InternalCode"];
			this._Position_PositionNameColumn = base.Columns["Position_PositionName"];
			this._Ateco2007Code_Ateco2007DescriptionColumn = base.Columns["Ateco2007Code_Ateco2007Description"];
        }

        /// <summary>
        /// Clears all seventy cached references without touching the columns, which stay in the
        /// collection. Until InitVars runs again, every typed column property returns null and
        /// every ConfigureColumns block is skipped.
        /// </summary>
        public override void NullVars() {
			this._SupplyProgrColumn = null;
			this._UpdateDateColumn = null;
			this._MadeDateColumn = null;
			this._UpdateUserColumn = null;
			this._MadeUserColumn = null;
			this._CompanyCodeColumn = null;
			this._VATRegNoColumn = null;
			this._VATYearColumn = null;
			this._CreationTypeColumn = null;
			this._CorrectiveCommunicationColumn = null;
			this._IntegratingCommunicationColumn = null;
			this._PeriodicityVariationColumn = null;
			this._PreserveFileColumn = null;
			this._BirthSexColumn = null;
			this._CommitmentTypeColumn = null;
			this._FileGenerationDateColumn = null;
			this._ForeignStateCodeColumn = null;
			this._IntermediaryFiscalCodeColumn = null;
			this._JuridicalNatureColumn = null;
			this._PositionCodeColumn = null;
			this._RegistrantFiscalCodeColumn = null;
			this._ReportGenerationDateColumn = null;
			this._SubscriberBirthSexColumn = null;
			this._BirthDateColumn = null;
			this._SubscriberBirthDateColumn = null;
			this._CommitmentDateColumn = null;
			this._FiscalCodeColumn = null;
			this._EMailColumn = null;
			this._PhoneNumberColumn = null;
			this._FaxNumberColumn = null;
			this._FamilyNameColumn = null;
			this._FirstNameColumn = null;
			this._BirthCityColumn = null;
			this._BirthProvinceColumn = null;
			this._CompanyNameColumn = null;
			this._ForeignStateResidenceColumn = null;
			this._ForeignStateVATRegNoColumn = null;
			this._SubscriberFamilyNameColumn = null;
			this._SubscriberFirstNameColumn = null;
			this._SubscriberBirthCityColumn = null;
			this._SubscriberBirthProvinceColumn = null;
			this._ResidenceCityColumn = null;
			this._ResidenceProvinceColumn = null;
			this._ResidenceZIPCodeColumn = null;
			this._ResidenceAddressColumn = null;
			this._SubscriberPhoneNumberColumn = null;
			this._CAFNumberColumn = null;
			this._ReferenceMonthColumn = null;
			this._ReferenceQuarterColumn = null;
			this._ReferenceYearColumn = null;
			this._SubscriberFiscalCodeColumn = null;
			this._SendingTypeColumn = null;
			this._ProtocolDocNumberColumn = null;
			this._ProtocolNumberColumn = null;
			this._ProcStartDateColumn = null;
			this._ProcEndDateColumn = null;
			this._AtecoCodeColumn = null;
			this._SubscriberCompanyNameColumn = null;
			this._OverThresholdColumn = null;
			this._VersionColumn = null;
			this._Company_VATSettlementTypeColumn = null;
			this._Company_PhysicalPersonColumn = null;
			this._Company_CompanyNameColumn = null;
			this._Company_ForeignStateISOCodeColumn = null;
			this._Company_BLPeriodicityColumn = null;
			this._Nation_ISOCodeColumn = null;
			this._Nation_BlackListCountyColumn = null;
			this._Nation_InternalCodeColumn = null;
			this._Position_PositionNameColumn = null;
			this._Ateco2007Code_Ateco2007DescriptionColumn = null;
        }

        /// <summary>
        /// Esegue la configurazione base delle colonne.
        /// </summary>
        public override void InitClass() {
            // The order matters. AddBoundColumns fills the fields that ConfigureColumns tests for
            // null, so configuring first would skip every column. InitKeys refers to SupplyProgr
            // by name, so it has to follow column creation. AddUnboundColumns adds nothing in this
            // class, so calling it first has no effect on column order.
            this.AddUnboundColumns();
            this.AddBoundColumns();
            this.ConfigureColumns();
            this.InitKeys();
        }

        /// <summary>
        /// Esegue la configurazione delle colonne collegate.
        /// </summary>
        public override void ConfigureColumns() {
            // Every block follows the same pattern. It skips the column if its field is null,
            // makes it nullable and gives it an Italian caption. Most blocks also set a default
            // value, and string columns get a maximum length. Every column with a bound field ends
            // up with AllowDBNull true, SupplyProgr included, before InitKeys runs.
            if ((this._SupplyProgrColumn != null)) {
                this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption = "Num. fornitura";
				this._SupplyProgrColumn.DefaultValue = null;
            }
            if ((this._UpdateDateColumn != null)) {
                this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null)) {
                this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null)) {
                this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null)) {
                this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
            }
            // MaxLength constrains only string columns. Assigning a longer text raises an
            // ArgumentException instead of truncating, so an eleven-character company code is
            // rejected here.
            if ((this._CompanyCodeColumn != null)) {
                this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				this._CompanyCodeColumn.DefaultValue = null;
				this._CompanyCodeColumn.MaxLength = 10;
            }
            // VATRegNo accepts at most 11 characters, the same limit RegistrantFiscalCode gets
            // below. FiscalCode, IntermediaryFiscalCode and SubscriberFiscalCode allow 16.
            if ((this._VATRegNoColumn != null)) {
                this._VATRegNoColumn.AllowDBNull = true;
				this._VATRegNoColumn.Caption = "Partita IVA";
				this._VATRegNoColumn.DefaultValue = null;
				this._VATRegNoColumn.MaxLength = 11;
            }
            if ((this._VATYearColumn != null)) {
                this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
            }
            // The enum member is converted with Convert.ToInt32, so the stored default matches the
            // Int32 column type. A new row holds this number in CreationType until the caller
            // assigns another.
            if ((this._CreationTypeColumn != null)) {
                this._CreationTypeColumn.AllowDBNull = true;
				this._CreationTypeColumn.Caption = "Creazione";
				this._CreationTypeColumn.DefaultValue = System.Convert.ToInt32(VATFileCreationType.Utente);
            }
            // The four Boolean flags starting here, and OverThreshold further down, take their
            // default from AlrilixBool.Parse applied to the text "False". All five therefore start
            // with the same value in a new row.
            if ((this._CorrectiveCommunicationColumn != null)) {
                this._CorrectiveCommunicationColumn.AllowDBNull = true;
				this._CorrectiveCommunicationColumn.Caption = "Correttiva nei termini";
				this._CorrectiveCommunicationColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._IntegratingCommunicationColumn != null)) {
                this._IntegratingCommunicationColumn.AllowDBNull = true;
				this._IntegratingCommunicationColumn.Caption = "Comunicazione integrativa";
				this._IntegratingCommunicationColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._PeriodicityVariationColumn != null)) {
                this._PeriodicityVariationColumn.AllowDBNull = true;
				this._PeriodicityVariationColumn.Caption = "Variazione periodicità";
				this._PeriodicityVariationColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            if ((this._PreserveFileColumn != null)) {
                this._PreserveFileColumn.AllowDBNull = true;
				this._PreserveFileColumn.Caption = "Mantieni dati";
				this._PreserveFileColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            // BirthSex and SubscriberBirthSex both default to the integer value of BirthSex.M. A
            // new row carries that value in both columns before any personal data is entered.
            if ((this._BirthSexColumn != null)) {
                this._BirthSexColumn.AllowDBNull = true;
				this._BirthSexColumn.Caption = "Sesso";
				this._BirthSexColumn.DefaultValue = System.Convert.ToInt32(BirthSex.M);
            }
            // Among the columns without a prefix, CommitmentType is the only one whose block sets
            // no DefaultValue at all. It keeps whatever default it had when AddBoundColumns
            // created it.
            if ((this._CommitmentTypeColumn != null)) {
                this._CommitmentTypeColumn.AllowDBNull = true;
				this._CommitmentTypeColumn.Caption = "Impegno a trasmettere";
            }
            if ((this._FileGenerationDateColumn != null)) {
                this._FileGenerationDateColumn.AllowDBNull = true;
				this._FileGenerationDateColumn.Caption = "Data gen. file";
				this._FileGenerationDateColumn.DefaultValue = null;
            }
            // ForeignStateCode is limited to 3 characters, so a four-character code is refused at
            // assignment. The prefixed Company_ForeignStateISOCode column has no such limit.
            if ((this._ForeignStateCodeColumn != null)) {
                this._ForeignStateCodeColumn.AllowDBNull = true;
				this._ForeignStateCodeColumn.Caption = "Codice stato estero";
				this._ForeignStateCodeColumn.DefaultValue = null;
				this._ForeignStateCodeColumn.MaxLength = 3;
            }
            if ((this._IntermediaryFiscalCodeColumn != null)) {
                this._IntermediaryFiscalCodeColumn.AllowDBNull = true;
				this._IntermediaryFiscalCodeColumn.Caption = "Codice fiscale intermediario";
				this._IntermediaryFiscalCodeColumn.DefaultValue = null;
				this._IntermediaryFiscalCodeColumn.MaxLength = 16;
            }
            // JuridicalNature and PositionCode are both two-character string columns, as are the
            // three province columns further down.
            if ((this._JuridicalNatureColumn != null)) {
                this._JuridicalNatureColumn.AllowDBNull = true;
				this._JuridicalNatureColumn.Caption = "Natura giuridica";
				this._JuridicalNatureColumn.DefaultValue = null;
				this._JuridicalNatureColumn.MaxLength = 2;
            }
            if ((this._PositionCodeColumn != null)) {
                this._PositionCodeColumn.AllowDBNull = true;
				this._PositionCodeColumn.Caption = "Codice carica";
				this._PositionCodeColumn.DefaultValue = null;
				this._PositionCodeColumn.MaxLength = 2;
            }
            // RegistrantFiscalCode is capped at 11 characters, while the FiscalCode column below
            // allows 16. A 16-character value fits FiscalCode but is refused here.
            if ((this._RegistrantFiscalCodeColumn != null)) {
                this._RegistrantFiscalCodeColumn.AllowDBNull = true;
				this._RegistrantFiscalCodeColumn.Caption = "Cod. fiscale società dichiarante";
				this._RegistrantFiscalCodeColumn.DefaultValue = null;
				this._RegistrantFiscalCodeColumn.MaxLength = 11;
            }
            if ((this._ReportGenerationDateColumn != null)) {
                this._ReportGenerationDateColumn.AllowDBNull = true;
				this._ReportGenerationDateColumn.Caption = "Data di stampa";
				this._ReportGenerationDateColumn.DefaultValue = null;
            }
            if ((this._SubscriberBirthSexColumn != null)) {
                this._SubscriberBirthSexColumn.AllowDBNull = true;
				this._SubscriberBirthSexColumn.Caption = "Sesso sottoscrittore";
				this._SubscriberBirthSexColumn.DefaultValue = System.Convert.ToInt32(BirthSex.M);
            }
            if ((this._BirthDateColumn != null)) {
                this._BirthDateColumn.AllowDBNull = true;
				this._BirthDateColumn.Caption = "Data di nascita";
				this._BirthDateColumn.DefaultValue = null;
            }
            if ((this._SubscriberBirthDateColumn != null)) {
                this._SubscriberBirthDateColumn.AllowDBNull = true;
				this._SubscriberBirthDateColumn.Caption = "Data nascita sottoscrittore";
				this._SubscriberBirthDateColumn.DefaultValue = null;
            }
            if ((this._CommitmentDateColumn != null)) {
                this._CommitmentDateColumn.AllowDBNull = true;
				this._CommitmentDateColumn.Caption = "Data impegno";
				this._CommitmentDateColumn.DefaultValue = null;
            }
            // FiscalCode takes at most 16 characters. A 17-character value makes the assignment
            // throw rather than being cut to 16.
            if ((this._FiscalCodeColumn != null)) {
                this._FiscalCodeColumn.AllowDBNull = true;
				this._FiscalCodeColumn.Caption = "Codice fiscale";
				this._FiscalCodeColumn.DefaultValue = null;
				this._FiscalCodeColumn.MaxLength = 16;
            }
            if ((this._EMailColumn != null)) {
                this._EMailColumn.AllowDBNull = true;
				this._EMailColumn.Caption = "E-mail";
				this._EMailColumn.DefaultValue = null;
				this._EMailColumn.MaxLength = 100;
            }
            // Phone, fax and subscriber phone numbers are stored as text limited to 12 characters.
            // Spaces or separators count toward that limit.
            if ((this._PhoneNumberColumn != null)) {
                this._PhoneNumberColumn.AllowDBNull = true;
				this._PhoneNumberColumn.Caption = "Numero di telefono";
				this._PhoneNumberColumn.DefaultValue = null;
				this._PhoneNumberColumn.MaxLength = 12;
            }
            if ((this._FaxNumberColumn != null)) {
                this._FaxNumberColumn.AllowDBNull = true;
				this._FaxNumberColumn.Caption = "Numero Fax";
				this._FaxNumberColumn.DefaultValue = null;
				this._FaxNumberColumn.MaxLength = 12;
            }
            // FamilyName allows 24 characters and FirstName 20. SubscriberFamilyName and
            // SubscriberFirstName get the same two limits further down.
            if ((this._FamilyNameColumn != null)) {
                this._FamilyNameColumn.AllowDBNull = true;
				this._FamilyNameColumn.Caption = "Cognome";
				this._FamilyNameColumn.DefaultValue = null;
				this._FamilyNameColumn.MaxLength = 24;
            }
            if ((this._FirstNameColumn != null)) {
                this._FirstNameColumn.AllowDBNull = true;
				this._FirstNameColumn.Caption = "Nome";
				this._FirstNameColumn.DefaultValue = null;
				this._FirstNameColumn.MaxLength = 20;
            }
            if ((this._BirthCityColumn != null)) {
                this._BirthCityColumn.AllowDBNull = true;
				this._BirthCityColumn.Caption = "Comune di nascita";
				this._BirthCityColumn.DefaultValue = null;
				this._BirthCityColumn.MaxLength = 40;
            }
            if ((this._BirthProvinceColumn != null)) {
                this._BirthProvinceColumn.AllowDBNull = true;
				this._BirthProvinceColumn.Caption = "Provincia di nascita";
				this._BirthProvinceColumn.DefaultValue = null;
				this._BirthProvinceColumn.MaxLength = 2;
            }
            if ((this._CompanyNameColumn != null)) {
                this._CompanyNameColumn.AllowDBNull = true;
				this._CompanyNameColumn.Caption = "Denominazione";
				this._CompanyNameColumn.DefaultValue = null;
				this._CompanyNameColumn.MaxLength = 60;
            }
            // ForeignStateResidence and ForeignStateVATRegNo both allow 24 characters.
            if ((this._ForeignStateResidenceColumn != null)) {
                this._ForeignStateResidenceColumn.AllowDBNull = true;
				this._ForeignStateResidenceColumn.Caption = "Stato estero di residenza";
				this._ForeignStateResidenceColumn.DefaultValue = null;
				this._ForeignStateResidenceColumn.MaxLength = 24;
            }
            if ((this._ForeignStateVATRegNoColumn != null)) {
                this._ForeignStateVATRegNoColumn.AllowDBNull = true;
				this._ForeignStateVATRegNoColumn.Caption = "N. identificazione Iva stato estero";
				this._ForeignStateVATRegNoColumn.DefaultValue = null;
				this._ForeignStateVATRegNoColumn.MaxLength = 24;
            }
            if ((this._SubscriberFamilyNameColumn != null)) {
                this._SubscriberFamilyNameColumn.AllowDBNull = true;
				this._SubscriberFamilyNameColumn.Caption = "Cognome sottoscrittore";
				this._SubscriberFamilyNameColumn.DefaultValue = null;
				this._SubscriberFamilyNameColumn.MaxLength = 24;
            }
            if ((this._SubscriberFirstNameColumn != null)) {
                this._SubscriberFirstNameColumn.AllowDBNull = true;
				this._SubscriberFirstNameColumn.Caption = "Nome sottoscrittore";
				this._SubscriberFirstNameColumn.DefaultValue = null;
				this._SubscriberFirstNameColumn.MaxLength = 20;
            }
            if ((this._SubscriberBirthCityColumn != null)) {
                this._SubscriberBirthCityColumn.AllowDBNull = true;
				this._SubscriberBirthCityColumn.Caption = "Comune o stato estero nascita sottoscritt.";
				this._SubscriberBirthCityColumn.DefaultValue = null;
				this._SubscriberBirthCityColumn.MaxLength = 40;
            }
            if ((this._SubscriberBirthProvinceColumn != null)) {
                this._SubscriberBirthProvinceColumn.AllowDBNull = true;
				this._SubscriberBirthProvinceColumn.Caption = "Provincia di nascita sottoscrittore";
				this._SubscriberBirthProvinceColumn.DefaultValue = null;
				this._SubscriberBirthProvinceColumn.MaxLength = 2;
            }
            // ResidenceCity has the same 40-character limit as BirthCity and SubscriberBirthCity.
            if ((this._ResidenceCityColumn != null)) {
                this._ResidenceCityColumn.AllowDBNull = true;
				this._ResidenceCityColumn.Caption = "Comune o stato estero residenza";
				this._ResidenceCityColumn.DefaultValue = null;
				this._ResidenceCityColumn.MaxLength = 40;
            }
            if ((this._ResidenceProvinceColumn != null)) {
                this._ResidenceProvinceColumn.AllowDBNull = true;
				this._ResidenceProvinceColumn.Caption = "Provincia residenza";
				this._ResidenceProvinceColumn.DefaultValue = null;
				this._ResidenceProvinceColumn.MaxLength = 2;
            }
            // The ZIP code is a five-character string rather than a number, so a value such as
            // 00123 keeps its leading zeros.
            if ((this._ResidenceZIPCodeColumn != null)) {
                this._ResidenceZIPCodeColumn.AllowDBNull = true;
				this._ResidenceZIPCodeColumn.Caption = "Cap residenza";
				this._ResidenceZIPCodeColumn.DefaultValue = null;
				this._ResidenceZIPCodeColumn.MaxLength = 5;
            }
            if ((this._ResidenceAddressColumn != null)) {
                this._ResidenceAddressColumn.AllowDBNull = true;
				this._ResidenceAddressColumn.Caption = "Indirizzo di residenza";
				this._ResidenceAddressColumn.DefaultValue = null;
				this._ResidenceAddressColumn.MaxLength = 35;
            }
            if ((this._SubscriberPhoneNumberColumn != null)) {
                this._SubscriberPhoneNumberColumn.AllowDBNull = true;
				this._SubscriberPhoneNumberColumn.Caption = "Telefono sottoscrittore";
				this._SubscriberPhoneNumberColumn.DefaultValue = null;
				this._SubscriberPhoneNumberColumn.MaxLength = 12;
            }
            // CAFNumber is an Int32 column, so it gets only a null default and no length limit.
            if ((this._CAFNumberColumn != null)) {
                this._CAFNumberColumn.AllowDBNull = true;
				this._CAFNumberColumn.Caption = "N. iscrizione albo C.A.F.";
				this._CAFNumberColumn.DefaultValue = null;
            }
            // ReferenceMonth and ReferenceQuarter default to the integer values of
            // GenericMonth.Tutto_l_anno and GenericQuarter.Nessuno, converted the same way as
            // CreationType.
            if ((this._ReferenceMonthColumn != null)) {
                this._ReferenceMonthColumn.AllowDBNull = true;
				this._ReferenceMonthColumn.Caption = "Mese di riferimento";
				this._ReferenceMonthColumn.DefaultValue = System.Convert.ToInt32(GenericMonth.Tutto_l_anno);
            }
            if ((this._ReferenceQuarterColumn != null)) {
                this._ReferenceQuarterColumn.AllowDBNull = true;
				this._ReferenceQuarterColumn.Caption = "Trimestre di riferimento";
				this._ReferenceQuarterColumn.DefaultValue = System.Convert.ToInt32(GenericQuarter.Nessuno);
            }
            // ReferenceYear gets its default from AlrilixInt.Parse applied to "0", while VATYear
            // above is given a null default.
            if ((this._ReferenceYearColumn != null)) {
                this._ReferenceYearColumn.AllowDBNull = true;
				this._ReferenceYearColumn.Caption = "Anno di riferimento";
				this._ReferenceYearColumn.DefaultValue = AlrilixInt.Parse("0");
            }
            if ((this._SubscriberFiscalCodeColumn != null)) {
                this._SubscriberFiscalCodeColumn.AllowDBNull = true;
				this._SubscriberFiscalCodeColumn.Caption = "Cod. fiscale sottoscrittore";
				this._SubscriberFiscalCodeColumn.DefaultValue = null;
				this._SubscriberFiscalCodeColumn.MaxLength = 16;
            }
            // SendingType defaults to the integer value of SendingType.Invio_ordinario, so a new
            // row starts with that sending type.
            if ((this._SendingTypeColumn != null)) {
                this._SendingTypeColumn.AllowDBNull = true;
				this._SendingTypeColumn.Caption = "Tipologia di invio";
				this._SendingTypeColumn.DefaultValue = System.Convert.ToInt32(SendingType.Invio_ordinario);
            }
            // ProtocolDocNumber is capped at 6 characters and ProtocolNumber, just below, at 17.
            if ((this._ProtocolDocNumberColumn != null)) {
                this._ProtocolDocNumberColumn.AllowDBNull = true;
				this._ProtocolDocNumberColumn.Caption = "Protocollo documento";
				this._ProtocolDocNumberColumn.DefaultValue = null;
				this._ProtocolDocNumberColumn.MaxLength = 6;
            }
            if ((this._ProtocolNumberColumn != null)) {
                this._ProtocolNumberColumn.AllowDBNull = true;
				this._ProtocolNumberColumn.Caption = "Protocollo telematico da sostituire o annullare";
				this._ProtocolNumberColumn.DefaultValue = null;
				this._ProtocolNumberColumn.MaxLength = 17;
            }
            if ((this._ProcStartDateColumn != null)) {
                this._ProcStartDateColumn.AllowDBNull = true;
				this._ProcStartDateColumn.Caption = "Data inizio procedura";
				this._ProcStartDateColumn.DefaultValue = null;
            }
            if ((this._ProcEndDateColumn != null)) {
                this._ProcEndDateColumn.AllowDBNull = true;
				this._ProcEndDateColumn.Caption = "Data fine procedura";
				this._ProcEndDateColumn.DefaultValue = null;
            }
            // AtecoCode allows 6 characters. The prefixed Ateco2007Code_Ateco2007Description
            // column configured further down has no limit.
            if ((this._AtecoCodeColumn != null)) {
                this._AtecoCodeColumn.AllowDBNull = true;
				this._AtecoCodeColumn.Caption = "Codice attività";
				this._AtecoCodeColumn.DefaultValue = null;
				this._AtecoCodeColumn.MaxLength = 6;
            }
            // SubscriberCompanyName has the same 60-character limit as CompanyName.
            if ((this._SubscriberCompanyNameColumn != null)) {
                this._SubscriberCompanyNameColumn.AllowDBNull = true;
				this._SubscriberCompanyNameColumn.Caption = "Denominazione dichiarante persona non fisica";
				this._SubscriberCompanyNameColumn.DefaultValue = null;
				this._SubscriberCompanyNameColumn.MaxLength = 60;
            }
            if ((this._OverThresholdColumn != null)) {
                this._OverThresholdColumn.AllowDBNull = true;
				this._OverThresholdColumn.Caption = "Comunicazione sopra la soglia";
				this._OverThresholdColumn.DefaultValue = AlrilixBool.Parse("False");
            }
            // From here on, the prefixed columns get only nullability and a caption. Any text
            // length or value is accepted in them.
            if ((this._Company_VATSettlementTypeColumn != null)) {
                this._Company_VATSettlementTypeColumn.AllowDBNull = true;
				this._Company_VATSettlementTypeColumn.Caption = "Liquidazione IVA";
            }
            if ((this._Company_PhysicalPersonColumn != null)) {
                this._Company_PhysicalPersonColumn.AllowDBNull = true;
				this._Company_PhysicalPersonColumn.Caption = "Persona fisica";
            }
            if ((this._Company_CompanyNameColumn != null)) {
                this._Company_CompanyNameColumn.AllowDBNull = true;
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
            }
            if ((this._Company_ForeignStateISOCodeColumn != null)) {
                this._Company_ForeignStateISOCodeColumn.AllowDBNull = true;
				this._Company_ForeignStateISOCodeColumn.Caption = "Cod. ISO stato estero di residenza";
            }
            if ((this._Company_BLPeriodicityColumn != null)) {
                this._Company_BLPeriodicityColumn.AllowDBNull = true;
				this._Company_BLPeriodicityColumn.Caption = "Periodicità di presentazione";
            }
            if ((this._Nation_ISOCodeColumn != null)) {
                this._Nation_ISOCodeColumn.AllowDBNull = true;
				this._Nation_ISOCodeColumn.Caption = "Codice ISO";
            }
            if ((this._Nation_BlackListCountyColumn != null)) {
                this._Nation_BlackListCountyColumn.AllowDBNull = true;
				this._Nation_BlackListCountyColumn.Caption = "Paese Black list";
            }
            if ((this._Nation_InternalCodeColumn != null)) {
                this._Nation_InternalCodeColumn.AllowDBNull = true;
				this._Nation_InternalCodeColumn.Caption = "Codice interno";
            }
            if ((this._Position_PositionNameColumn != null)) {
                this._Position_PositionNameColumn.AllowDBNull = true;
				this._Position_PositionNameColumn.Caption = "Descrizione carica";
            }
            if ((this._Ateco2007Code_Ateco2007DescriptionColumn != null)) {
                this._Ateco2007Code_Ateco2007DescriptionColumn.AllowDBNull = true;
				this._Ateco2007Code_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
            }
            // Version is configured after the prefixed columns. Its caption and default are both
            // set to null.
            if ((this._VersionColumn != null)) {
                this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        /// Crea le colonne non legate.
        /// </summary>
        public override void AddUnboundColumns() {
        }
        
        /// <summary>
        /// Crea le colonne legate.
        /// </summary>
        public override void AddBoundColumns() {
			// Creates each column with its name, .NET type, no expression and element mapping,
			// then adds it at once. With no other columns present, SupplyProgr sits at ordinal 0
			// and Ateco2007Code_Ateco2007Description at ordinal 69. Running this on a table that
			// already has a column of the same name makes Columns.Add throw
			// DuplicateNameException.
			this._SupplyProgrColumn = new DataColumn("SupplyProgr",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._SupplyProgrColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._MadeDateColumn = new DataColumn("MadeDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._MadeUserColumn = new DataColumn("MadeUser",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			// String columns are created without a length. Their limits come only from
			// ConfigureColumns, so a table where that step is skipped accepts text of any length.
			this._CompanyCodeColumn = new DataColumn("CompanyCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			this._VATRegNoColumn = new DataColumn("VATRegNo",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._VATRegNoColumn);
			this._VATYearColumn = new DataColumn("VATYear",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._CreationTypeColumn = new DataColumn("CreationType",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._CreationTypeColumn);
			this._CorrectiveCommunicationColumn = new DataColumn("CorrectiveCommunication",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._CorrectiveCommunicationColumn);
			this._IntegratingCommunicationColumn = new DataColumn("IntegratingCommunication",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._IntegratingCommunicationColumn);
			this._PeriodicityVariationColumn = new DataColumn("PeriodicityVariation",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._PeriodicityVariationColumn);
			this._PreserveFileColumn = new DataColumn("PreserveFile",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._PreserveFileColumn);
			this._BirthSexColumn = new DataColumn("BirthSex",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._BirthSexColumn);
			this._CommitmentTypeColumn = new DataColumn("CommitmentType",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._CommitmentTypeColumn);
			this._FileGenerationDateColumn = new DataColumn("FileGenerationDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._FileGenerationDateColumn);
			this._ForeignStateCodeColumn = new DataColumn("ForeignStateCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ForeignStateCodeColumn);
			this._IntermediaryFiscalCodeColumn = new DataColumn("IntermediaryFiscalCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._IntermediaryFiscalCodeColumn);
			this._JuridicalNatureColumn = new DataColumn("JuridicalNature",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._JuridicalNatureColumn);
			this._PositionCodeColumn = new DataColumn("PositionCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._PositionCodeColumn);
			this._RegistrantFiscalCodeColumn = new DataColumn("RegistrantFiscalCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._RegistrantFiscalCodeColumn);
			this._ReportGenerationDateColumn = new DataColumn("ReportGenerationDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._ReportGenerationDateColumn);
			this._SubscriberBirthSexColumn = new DataColumn("SubscriberBirthSex",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._SubscriberBirthSexColumn);
			this._BirthDateColumn = new DataColumn("BirthDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._BirthDateColumn);
			this._SubscriberBirthDateColumn = new DataColumn("SubscriberBirthDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._SubscriberBirthDateColumn);
			this._CommitmentDateColumn = new DataColumn("CommitmentDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._CommitmentDateColumn);
			this._FiscalCodeColumn = new DataColumn("FiscalCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._FiscalCodeColumn);
			this._EMailColumn = new DataColumn("EMail",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._EMailColumn);
			this._PhoneNumberColumn = new DataColumn("PhoneNumber",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._PhoneNumberColumn);
			this._FaxNumberColumn = new DataColumn("FaxNumber",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._FaxNumberColumn);
			this._FamilyNameColumn = new DataColumn("FamilyName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._FamilyNameColumn);
			this._FirstNameColumn = new DataColumn("FirstName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._FirstNameColumn);
			this._BirthCityColumn = new DataColumn("BirthCity",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._BirthCityColumn);
			this._BirthProvinceColumn = new DataColumn("BirthProvince",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._BirthProvinceColumn);
			this._CompanyNameColumn = new DataColumn("CompanyName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._CompanyNameColumn);
			this._ForeignStateResidenceColumn = new DataColumn("ForeignStateResidence",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ForeignStateResidenceColumn);
			this._ForeignStateVATRegNoColumn = new DataColumn("ForeignStateVATRegNo",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ForeignStateVATRegNoColumn);
			this._SubscriberFamilyNameColumn = new DataColumn("SubscriberFamilyName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberFamilyNameColumn);
			this._SubscriberFirstNameColumn = new DataColumn("SubscriberFirstName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberFirstNameColumn);
			this._SubscriberBirthCityColumn = new DataColumn("SubscriberBirthCity",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberBirthCityColumn);
			this._SubscriberBirthProvinceColumn = new DataColumn("SubscriberBirthProvince",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberBirthProvinceColumn);
			this._ResidenceCityColumn = new DataColumn("ResidenceCity",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ResidenceCityColumn);
			this._ResidenceProvinceColumn = new DataColumn("ResidenceProvince",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ResidenceProvinceColumn);
			this._ResidenceZIPCodeColumn = new DataColumn("ResidenceZIPCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ResidenceZIPCodeColumn);
			this._ResidenceAddressColumn = new DataColumn("ResidenceAddress",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ResidenceAddressColumn);
			this._SubscriberPhoneNumberColumn = new DataColumn("SubscriberPhoneNumber",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberPhoneNumberColumn);
			this._CAFNumberColumn = new DataColumn("CAFNumber",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._CAFNumberColumn);
			// ReferenceMonth, ReferenceQuarter and ReferenceYear are plain Int32 columns. The enum
			// defaults set in ConfigureColumns are stored as their numbers.
			this._ReferenceMonthColumn = new DataColumn("ReferenceMonth",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._ReferenceMonthColumn);
			this._ReferenceQuarterColumn = new DataColumn("ReferenceQuarter",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._ReferenceQuarterColumn);
			this._ReferenceYearColumn = new DataColumn("ReferenceYear",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._ReferenceYearColumn);
			this._SubscriberFiscalCodeColumn = new DataColumn("SubscriberFiscalCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberFiscalCodeColumn);
			this._SendingTypeColumn = new DataColumn("SendingType",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._SendingTypeColumn);
			this._ProtocolDocNumberColumn = new DataColumn("ProtocolDocNumber",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ProtocolDocNumberColumn);
			this._ProtocolNumberColumn = new DataColumn("ProtocolNumber",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._ProtocolNumberColumn);
			this._ProcStartDateColumn = new DataColumn("ProcStartDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._ProcStartDateColumn);
			this._ProcEndDateColumn = new DataColumn("ProcEndDate",typeof(System.DateTime),null,MappingType.Element);
			base.Columns.Add(this._ProcEndDateColumn);
			this._AtecoCodeColumn = new DataColumn("AtecoCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._AtecoCodeColumn);
			this._SubscriberCompanyNameColumn = new DataColumn("SubscriberCompanyName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._SubscriberCompanyNameColumn);
			this._OverThresholdColumn = new DataColumn("OverThreshold",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._OverThresholdColumn);
			this._VersionColumn = new DataColumn("Version", typeof(Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			// The ten prefixed columns are added last, after Version. In ordinal order they follow
			// all the other columns.
			this._Company_VATSettlementTypeColumn = new DataColumn("Company_VATSettlementType",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._Company_VATSettlementTypeColumn);
			this._Company_PhysicalPersonColumn = new DataColumn("Company_PhysicalPerson",typeof(System.Boolean),null,MappingType.Element);
			base.Columns.Add(this._Company_PhysicalPersonColumn);
			this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Company_CompanyNameColumn);
			this._Company_ForeignStateISOCodeColumn = new DataColumn("Company_ForeignStateISOCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Company_ForeignStateISOCodeColumn);
			this._Company_BLPeriodicityColumn = new DataColumn("Company_BLPeriodicity",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._Company_BLPeriodicityColumn);
			this._Nation_ISOCodeColumn = new DataColumn("Nation_ISOCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Nation_ISOCodeColumn);
			this._Nation_BlackListCountyColumn = new DataColumn("Nation_BlackListCounty",typeof(System.Int32),null,MappingType.Element);
			base.Columns.Add(this._Nation_BlackListCountyColumn);
			this._Nation_InternalCodeColumn = new DataColumn("Nation_InternalCode",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Nation_InternalCodeColumn);
			this._Position_PositionNameColumn = new DataColumn("Position_PositionName",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Position_PositionNameColumn);
			this._Ateco2007Code_Ateco2007DescriptionColumn = new DataColumn("Ateco2007Code_Ateco2007Description",typeof(System.String),null,MappingType.Element);
			base.Columns.Add(this._Ateco2007Code_Ateco2007DescriptionColumn);
        }
                        
        /// <summary>
        /// XmlSerializer calls this method, named in the class's XmlSchemaProvider attribute, with
        /// the schema set it is building. The method adds the dataset schema to that set and
        /// returns a complex type. The type has a lax wildcard sequence and two fixed attributes
        /// that identify the dataset namespace and the table type.
        /// </summary>
        public static XmlSchemaComplexType GetBLFileDataHeadDataTableSchema(XmlSchemaSet xs) {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new dataset is constructed on every call only to contribute its schema and its
            // namespace. That namespace becomes the fixed value of the namespace attribute below.
            BLCountryCommunicationDataSet ds = new BLCountryCommunicationDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // The first wildcard accepts any number of elements from the XML Schema namespace,
            // none included. Lax processing validates them only where a matching declaration is
            // known.
            XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how an XmlSchemaParticle expresses maxOccurs="unbounded".
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires one element from the diffgram namespace. MinOccurs is 1
			// and MaxOccurs keeps its default of 1, so exactly one diffgram block is expected
			// after the schema elements.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The fixed namespace and tableTypeName attributes identify which dataset and table
			// type the serialized element belongs to. Here tableTypeName is always
			// "BLFileDataHead".
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "BLFileDataHead";
			type.Attributes.Add(attribute2);
			// The sequence with both wildcards becomes the content model of the returned type.
			type.Particle = sequence;
            return type;
        }

        /// <summary>
        /// DataTable.NewRow builds the row through NewRowFromBuilder, so this cast cannot fail. The
        /// row carries the defaults set in ConfigureColumns but stays detached until
        /// AddBLFileDataHeadRow adds it.
        /// </summary>
        public BLFileDataHeadRow NewBLFileDataHeadRow() {
            return ((BLFileDataHeadRow)(this.NewRow()));
        }

        /// <summary>
        /// Supplies the typed row class to DataTable's row factory. NewRow, data loading and the
        /// indexer cast all rely on it.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new BLFileDataHeadRow(builder);
        }
		
        /// <summary>
        /// Adding a row runs the table's constraint checks. If SupplyProgr is the table's primary
        /// key, a second row with the same SupplyProgr raises ConstraintException. A row that
        /// already belongs to a table raises ArgumentException.
        /// </summary>
        public void AddBLFileDataHeadRow(BLFileDataHeadRow row) {
            this.Rows.Add(row);
        }
		
        /// <summary>
        /// DataRowCollection.Remove drops the row outright, which is the same as Delete followed by
        /// AcceptChanges. A later database update therefore sees no pending deletion for it.
        /// </summary>
        public void RemoveBLFileDataHeadRow(BLFileDataHeadRow row) {
            this.Rows.Remove(row);
        }

        /// <summary>
        /// The base handling runs first and raises the standard RowChanging event. Only then is the
        /// typed event raised, with the same row cast to BLFileDataHeadRow and the same action. An
        /// exception thrown by a typed handler stops the change, just as one from a RowChanging
        /// handler would.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.BLFileDataHeadRowChangingEventHandler != null)) {
                this.BLFileDataHeadRowChangingEventHandler(this, new BLFileDataHeadRowChangeEventArgs(((BLFileDataHeadRow)(e.Row)), e.Action));
            }
        }
		
        /// <summary>
        /// Raised after the change has been applied to the row. The action, such as Add, Change,
        /// Commit or Rollback, is passed on unchanged.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.BLFileDataHeadRowChangedEventHandler != null)) {
                this.BLFileDataHeadRowChangedEventHandler(this, new BLFileDataHeadRowChangeEventArgs(((BLFileDataHeadRow)(e.Row)), e.Action));
            }
        }
		
        /// <summary>
        /// Raised before the row is marked deleted, so handlers still see its current values
        /// through the typed row.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.BLFileDataHeadRowDeletingEventHandler != null)) {
                this.BLFileDataHeadRowDeletingEventHandler(this, new BLFileDataHeadRowChangeEventArgs(((BLFileDataHeadRow)(e.Row)), e.Action));
            }
        }
		
        /// <summary>
        /// By the time this runs the row is in the Deleted state. Reading its current values
        /// through the typed row throws DeletedRowInaccessibleException, while the original values
        /// remain readable with DataRowVersion.Original.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.BLFileDataHeadRowDeletedEventHandler != null)) {
                this.BLFileDataHeadRowDeletedEventHandler(this, new BLFileDataHeadRowChangeEventArgs(((BLFileDataHeadRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Forwards the framework's column-change notice after the base handling. The arguments are
        /// cast to BLFileDataHeadColumnChangeEventArgs only when a handler is attached. Any other
        /// argument type then makes the cast throw InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanging(e);
            if ((this.BLFileDataHeadColumnChangingEventHandler != null)) {
                this.BLFileDataHeadColumnChangingEventHandler(this, ((BLFileDataHeadColumnChangeEventArgs)(e)));
            }
        }
		
        /// <summary>
        /// Mirrors FireColumnChanging for the notice raised after the value is stored. It uses the
        /// same cast and the same null check on the handler field.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
            base.FireColumnChanged(e);
            if ((this.BLFileDataHeadColumnChangedEventHandler != null)) {
                this.BLFileDataHeadColumnChangedEventHandler(this, ((BLFileDataHeadColumnChangeEventArgs)(e)));
            }
        }
	}
}

#pragma warning restore 1591
