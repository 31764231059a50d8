/*
 * Wraps one row of an SPFileRowsFEDataTable so callers read and write each column through a typed
 * property instead of the untyped DataRow indexer. Each getter finds its DataColumn on the parent
 * table. Most getters first check IsNull, so a database null comes back as C# null, and then cast
 * the value to a framework wrapper type, a string or a byte array. Enum columns go through
 * EnumManager to turn the stored value back into the enum. Setters write straight through the
 * indexer, so the table's usual column checks and change events apply. The two event-argument
 * classes carry a row and re-expose it with this row type for row and column change notifications.
 */
using System;
using System.Data;


namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Enums;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [SerializableAttribute()]
    public class SPFileRowsFERow : AlrilixDataRow {
        /// <summary>
        /// Typed reference to the owning table, set once in the constructor. Every column property
        /// reaches its DataColumn through this table, so columns are found by object rather than by
        /// name.
        /// </summary>
        private SPFileRowsFEDataTable _parentTable;
        
        /// <summary>
        /// DataRowBuilder instances come only from the DataTable's own row creation, so rows of
        /// this type are made by the table rather than by callers directly.
        /// </summary>
        protected internal SPFileRowsFERow(DataRowBuilder rb) : 
                base(rb) {
            // The cast throws InvalidCastException if the builder belongs to any other table type,
            // so a constructed row always has a non-null typed parent.
            _parentTable = (SPFileRowsFEDataTable)this.Table;
        }

        #region Table Property
        /// <summary>
        /// Virtual, so a derived row can return another table. All column properties below call
        /// this getter rather than the field, so such an override changes where every column is
        /// looked up.
        /// </summary>
        public virtual SPFileRowsFEDataTable SPFileRowsFETable {
            get {
                return _parentTable;
            }
        }
        #endregion
        
        #region Column Property

        /// <summary>
        /// Pattern shared by the nullable properties: IsNull turns a database null into C# null
        /// before the cast, because casting DBNull.Value to the wrapper type would throw. A
        /// non-null value of some other type still throws InvalidCastException at the cast.
        /// </summary>
        public AlrilixDateTime MadeDate {
            get {
                if(this.IsNull(this.SPFileRowsFETable.MadeDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.SPFileRowsFETable.MadeDateColumn]));
            }
            set {
                // Writes through the row indexer, so the value is converted to or checked against
                // the column's DataType and the column-changing events fire before it is stored.
                this[this.SPFileRowsFETable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser {
            get {
                if(this.IsNull(this.SPFileRowsFETable.MadeUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.MadeUserColumn]));
            }
            set {
                this[this.SPFileRowsFETable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate {
            get {
                if(this.IsNull(this.SPFileRowsFETable.UpdateDateColumn))
                    return null;
                return ((AlrilixDateTime)(this[this.SPFileRowsFETable.UpdateDateColumn]));
            }
            set {
                this[this.SPFileRowsFETable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser {
            get {
                if(this.IsNull(this.SPFileRowsFETable.UpdateUserColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.UpdateUserColumn]));
            }
            set {
                this[this.SPFileRowsFETable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// A null result (no stored value) is distinct from a stored false, so callers of the
        /// AlrilixBool properties see three states.
        /// </summary>
        public AlrilixBool AmountConfirmation {
            get {
                if(this.IsNull(this.SPFileRowsFETable.AmountConfirmationColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsFETable.AmountConfirmationColumn]));
            }
            set {
                this[this.SPFileRowsFETable.AmountConfirmationColumn] = value;
            }
        }

        /// <summary>
        /// String columns follow the same rule: a database null reads as null, while an empty
        /// string stays empty, so the two are never merged.
        /// </summary>
        public string CompanyCode {
            get {
                if(this.IsNull(this.SPFileRowsFETable.CompanyCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.CompanyCodeColumn]));
            }
            set {
                this[this.SPFileRowsFETable.CompanyCodeColumn] = value;
            }
        }

        public string CompanyName {
            get {
                if(this.IsNull(this.SPFileRowsFETable.CompanyNameColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.CompanyNameColumn]));
            }
            set {
                this[this.SPFileRowsFETable.CompanyNameColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the wrapper-typed columns, the stored value is not cast directly. EnumManager
        /// maps it, given the nullable enum type as the target, and the result is then cast to
        /// SourceApplType?.
        /// </summary>
        public SourceApplType? SourceApplType {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SourceApplTypeColumn))
                    return null;
                return (SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFETable.SourceApplTypeColumn], typeof(SourceApplType?));
            }
            set {
                // The enum value itself is assigned, so what the column ends up holding depends on
                // its DataType. The getter relies on EnumManager to map that stored value back.
                this[this.SPFileRowsFETable.SourceApplTypeColumn] = value;
            }
        }

        public AlrilixBool SummaryDoc {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SummaryDocColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsFETable.SummaryDocColumn]));
            }
            set {
                this[this.SPFileRowsFETable.SummaryDocColumn] = value;
            }
        }

        public AlrilixInt SupplyProgr {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SupplyProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.SupplyProgrColumn]));
            }
            set {
                this[this.SPFileRowsFETable.SupplyProgrColumn] = value;
            }
        }

        public AlrilixInt SupplyRowProgr
        {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SupplyRowProgrColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.SupplyRowProgrColumn]));
            }
            set {
                this[this.SPFileRowsFETable.SupplyRowProgrColumn] = value;
            }
        }

        /// <summary>
        /// The AlrilixDecimal is returned as stored; no rounding or scale change happens in this
        /// getter.
        /// </summary>
        public AlrilixDecimal VATAmount {
            get {
                if(this.IsNull(this.SPFileRowsFETable.VATAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.SPFileRowsFETable.VATAmountColumn]));
            }
            set {
                this[this.SPFileRowsFETable.VATAmountColumn] = value;
            }
        }

        public AlrilixInt VATYear {
            get {
                if(this.IsNull(this.SPFileRowsFETable.VATYearColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.VATYearColumn]));
            }
            set {
                this[this.SPFileRowsFETable.VATYearColumn] = value;
            }
        }

        public string CustSupplCode {
            get {
                if(this.IsNull(this.SPFileRowsFETable.CustSupplCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.CustSupplCodeColumn]));
            }
            set {
                this[this.SPFileRowsFETable.CustSupplCodeColumn] = value;
            }
        }

        public string FiscalCode {
            get {
                if(this.IsNull(this.SPFileRowsFETable.FiscalCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.FiscalCodeColumn]));
            }
            set {
                this[this.SPFileRowsFETable.FiscalCodeColumn] = value;
            }
        }

        public string VATRegNo {
            get {
                if(this.IsNull(this.SPFileRowsFETable.VATRegNoColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.VATRegNoColumn]));
            }
            set {
                this[this.SPFileRowsFETable.VATRegNoColumn] = value;
            }
        }

        public string DocumentNumber {
            get {
                if(this.IsNull(this.SPFileRowsFETable.DocumentNumberColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.DocumentNumberColumn]));
            }
            set {
                this[this.SPFileRowsFETable.DocumentNumberColumn] = value;
            }
        }

        public AlrilixDecimal TaxableAmount {
            get {
                if(this.IsNull(this.SPFileRowsFETable.TaxableAmountColumn))
                    return null;
                return ((AlrilixDecimal)(this[this.SPFileRowsFETable.TaxableAmountColumn]));
            }
            set {
                this[this.SPFileRowsFETable.TaxableAmountColumn] = value;
            }
        }

        /// <summary>
        /// DocumentDate and RecordingDate use AlrilixDate, while MadeDate and UpdateDate use
        /// AlrilixDateTime. A value of the other wrapper type in the column fails the cast.
        /// </summary>
        public AlrilixDate DocumentDate {
            get {
                if(this.IsNull(this.SPFileRowsFETable.DocumentDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.SPFileRowsFETable.DocumentDateColumn]));
            }
            set {
                this[this.SPFileRowsFETable.DocumentDateColumn] = value;
            }
        }

        public AlrilixDate RecordingDate {
            get {
                if(this.IsNull(this.SPFileRowsFETable.RecordingDateColumn))
                    return null;
                return ((AlrilixDate)(this[this.SPFileRowsFETable.RecordingDateColumn]));
            }
            set {
                this[this.SPFileRowsFETable.RecordingDateColumn] = value;
            }
        }

        /// <summary>
        /// There is no IsNull check here, and the return type is not nullable. The getter always
        /// hands the raw column value, DBNull included, to EnumManager and casts whatever comes
        /// back to CustSupplType.
        /// </summary>
        public CustSupplType CustSupplType {
            get {
                return (CustSupplType)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFETable.CustSupplTypeColumn], typeof(CustSupplType));
            }
            set {
                this[this.SPFileRowsFETable.CustSupplTypeColumn] = value;
            }
        }

        public AlrilixBool UnexposedVAT {
            get {
                if(this.IsNull(this.SPFileRowsFETable.UnexposedVATColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsFETable.UnexposedVATColumn]));
            }
            set {
                this[this.SPFileRowsFETable.UnexposedVATColumn] = value;
            }
        }

        public AlrilixBool SelfInvoice {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SelfInvoiceColumn))
                    return null;
                return ((AlrilixBool)(this[this.SPFileRowsFETable.SelfInvoiceColumn]));
            }
            set {
                this[this.SPFileRowsFETable.SelfInvoiceColumn] = value;
            }
        }

        /// <summary>
        /// This nullable integer is kept apart from the SummaryDoc flag; neither property reads or
        /// checks the other.
        /// </summary>
        public AlrilixInt SummaryDocNumber {
            get {
                if(this.IsNull(this.SPFileRowsFETable.SummaryDocNumberColumn))
                    return null;
                return ((AlrilixInt)(this[this.SPFileRowsFETable.SummaryDocNumberColumn]));
            }
            set {
                this[this.SPFileRowsFETable.SummaryDocNumberColumn] = value;
            }
        }

        /// <summary>
        /// Same shape as CustSupplType: the raw value goes straight to EnumManager with a
        /// non-nullable enum as the target and no null check first.
        /// </summary>
        public RentType RentType {
            get {
                return (RentType)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFETable.RentTypeColumn], typeof(RentType));
            }
            set {
                this[this.SPFileRowsFETable.RentTypeColumn] = value;
            }
        }

        /// <summary>
        /// Stored independently of CustSupplCode; setting one property never touches the other
        /// column.
        /// </summary>
        public string OrigCustSupplCode {
            get {
                if(this.IsNull(this.SPFileRowsFETable.OrigCustSupplCodeColumn))
                    return null;
                return ((string)(this[this.SPFileRowsFETable.OrigCustSupplCodeColumn]));
            }
            set {
                this[this.SPFileRowsFETable.OrigCustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        /// Byte-array column: null when the column holds a database null, otherwise the stored
        /// value cast to byte[].
        /// </summary>
        public byte[] Version {
            get {
                if(this.IsNull(this.SPFileRowsFETable.VersionColumn))
                    return null;
                return ((byte[])(this[this.SPFileRowsFETable.VersionColumn]));
            }
            set {
                this[this.SPFileRowsFETable.VersionColumn] = value;
            }
        }


        

		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
                get
                {
                    if(this.IsNull(this.SPFileRowsFETable.CustomerSupplier_PhysicalPersonColumn))
                        return null;
                    return ((AlrilixBool)(this[this.SPFileRowsFETable.CustomerSupplier_PhysicalPersonColumn]));
                }
                set
                {
                    this[this.SPFileRowsFETable.CustomerSupplier_PhysicalPersonColumn] = value;
                }
        }
        
		

		public string CustomerSupplier_CompanyName
		{
                get
                {
                    if(this.IsNull(this.SPFileRowsFETable.CustomerSupplier_CompanyNameColumn))
                        return null;
                    return ((string)(this[this.SPFileRowsFETable.CustomerSupplier_CompanyNameColumn]));
                }
                set
                {
                    this[this.SPFileRowsFETable.CustomerSupplier_CompanyNameColumn] = value;
                }
        }
        
		

		/// <summary>
		/// Nullable enum handled like SourceApplType: null on a database null, otherwise mapped by
		/// EnumManager with C3SubjectType? as the target type.
		/// </summary>
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
                get
                {
                    if(this.IsNull(this.SPFileRowsFETable.CustomerSupplier_C3SubjectTypeColumn))
                        return null;
                    return (C3SubjectType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFETable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?));
                }
                set
                {
                    this[this.SPFileRowsFETable.CustomerSupplier_C3SubjectTypeColumn] = value;
                }
        }
        
		#endregion

    }

	#region RowChanging Event Class

    /// <summary>
    /// Row event argument class
    ///</summary>
    [SerializableAttribute()]
    public class SPFileRowsFERowChangeEventArgs : AlrilixDataRowChangeEventArgs {

        /// <summary>
        /// Passes the row and the DataRowAction (such as add, change or delete) to the base class.
        /// Typing the parameter as SPFileRowsFERow is what lets Row below cast without failing.
        /// </summary>
        public SPFileRowsFERowChangeEventArgs(SPFileRowsFERow row, DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        /// Casts the base row back to this row type, so handlers reach the typed column properties
        /// without casting themselves.
        /// </summary>
        public virtual SPFileRowsFERow Row {
            get {
                return ((SPFileRowsFERow)(base.Row));
            }
        }
    }
	#endregion

	#region ColumnChanging Event Class
	/// <summary>
    /// Column event argument class
    ///</summary>
    [SerializableAttribute()]
    public class SPFileRowsFEColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// Carries the column and its proposed new value along with the row, for handlers of column
        /// change notifications.
        /// </summary>
        public SPFileRowsFEColumnChangeEventArgs(SPFileRowsFERow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>
        /// Gives the same typed view of the row as the row event class. The cast holds because the
        /// constructor only accepts SPFileRowsFERow.
        /// </summary>
        public virtual SPFileRowsFERow Row {
            get {
                return ((SPFileRowsFERow)(base.Row));
            }
        }
    }
	#endregion
}
