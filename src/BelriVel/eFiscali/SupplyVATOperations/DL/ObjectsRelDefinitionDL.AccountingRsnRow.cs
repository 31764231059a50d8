/*
 * Wraps one row of the AccountingRsn table in typed properties, one per column. Each property
 * reaches its column through the owning AccountingRsnDataTable, which is cached when the table
 * builds the row, and reads or writes the cell through the DataRow indexer. Nullable columns are
 * checked with IsNull first and return null or a converted null instead of casting DBNull.
 * Enum-typed columns are instead mapped through EnumManager.GetEnumValueFromValue. Writes go
 * straight to the indexer, so the table's column change events and type checks apply to every
 * setter.
 */
using System;
using System.Data;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
	



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents strongly named DataRow class.
    /// </summary>
    [Serializable()]
    public class AccountingRsnRow : AlrilixDataRow
    {
        #region declaration
        /// <summary>
        /// Set once in the constructor and never reassigned, so every property reuses it instead of
        /// casting Table on each access.
        /// </summary>
        private AccountingRsnDataTable _parentTable;
        #endregion of declaration

        /// <summary>
        /// Rows are created by their table through a DataRowBuilder, so this constructor runs
        /// inside that table's row creation; the cast fails if the row belongs to any other table
        /// type.
        /// </summary>
        protected internal AccountingRsnRow(DataRowBuilder rb)  : base(rb) 
            { 
            _parentTable = (AccountingRsnDataTable)this.Table;
            } 
        #region relation Reference to Parent Entity
        /// <summary>
        /// Exposes the cached owner table, whose typed column properties identify each cell read
        /// and written below.
        /// </summary>
        public virtual AccountingRsnDataTable AccountingRsnTable
        { get{return _parentTable;}}
        #endregion of relation
      
        #region Reference to typed column of Data Table
      
        public AlrilixDateTime MadeDate 
        {
            get
            {
                // The null check must come first, because casting DBNull.Value to AlrilixDateTime
                // would throw InvalidCastException; a null cell is instead returned as the
                // explicit conversion of a null string into the type.
                if (IsNull(this.AccountingRsnTable.MadeDateColumn)) { return (AlrilixDateTime)(string)null; }
                return (AlrilixDateTime)this[this.AccountingRsnTable.MadeDateColumn];
            }
            // Assigning through the indexer raises the table's ColumnChanging and ColumnChanged
            // events, and it fails if the value does not suit the column's DataType.
            set { this[this.AccountingRsnTable.MadeDateColumn] = value; }
        }        
      
        public AlrilixInt MadeUser 
        {
            get
            {
                // Same guard as MadeDate: a null cell yields an AlrilixInt converted from a null
                // string rather than a cast of DBNull.
                if (IsNull(this.AccountingRsnTable.MadeUserColumn)) { return (AlrilixInt)(string)null; }
                return (AlrilixInt)this[this.AccountingRsnTable.MadeUserColumn];
            }
            set { this[this.AccountingRsnTable.MadeUserColumn] = value; }
        }        
      
        public string CompanyGroupCode 
        {
            get
            {
                // A string column can return plain null; for example, a row whose CompanyGroupCode
                // cell holds DBNull returns null here, while without the check the (string) cast
                // of DBNull.Value would throw.
                if (IsNull(this.AccountingRsnTable.CompanyGroupCodeColumn)) { return null; }
                return (string)this[this.AccountingRsnTable.CompanyGroupCodeColumn];
            }
            set { this[this.AccountingRsnTable.CompanyGroupCodeColumn] = value; }
        }        
      
        public string ModelCode 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.ModelCodeColumn)) { return null; }
                return (string)this[this.AccountingRsnTable.ModelCodeColumn];
            }
            set { this[this.AccountingRsnTable.ModelCodeColumn] = value; }
        }        
      
        public string ReasonCode 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.ReasonCodeColumn)) { return null; }
                return (string)this[this.AccountingRsnTable.ReasonCodeColumn];
            }
            set { this[this.AccountingRsnTable.ReasonCodeColumn] = value; }
        }        
      
        public string ReasonName 
        {
            get
            {
                // ReasonName, like ModelCode and ReasonCode above, follows the same string rule,
                // so callers see null for an empty cell and never DBNull.
                if (IsNull(this.AccountingRsnTable.ReasonNameColumn)) { return null; }
                return (string)this[this.AccountingRsnTable.ReasonNameColumn];
            }
            set { this[this.AccountingRsnTable.ReasonNameColumn] = value; }
        }        
      
        public AlrilixDateTime UpdateDate 
        {
            get
            {
                // UpdateDate and UpdateUser use the same null handling as MadeDate and MadeUser.
                if (IsNull(this.AccountingRsnTable.UpdateDateColumn)) { return (AlrilixDateTime)(string)null; }
                return (AlrilixDateTime)this[this.AccountingRsnTable.UpdateDateColumn];
            }
            set { this[this.AccountingRsnTable.UpdateDateColumn] = value; }
        }        
      
        public AlrilixInt UpdateUser 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.UpdateUserColumn)) { return (AlrilixInt)(string)null; }
                return (AlrilixInt)this[this.AccountingRsnTable.UpdateUserColumn];
            }
            set { this[this.AccountingRsnTable.UpdateUserColumn] = value; }
        }        
      
        public AlrilixInt VATYear 
        {
            get
            {
                // VATYear is read as AlrilixInt with the same guard, so a missing year comes back
                // through the null-string conversion.
                if (IsNull(this.AccountingRsnTable.VATYearColumn)) { return (AlrilixInt)(string)null; }
                return (AlrilixInt)this[this.AccountingRsnTable.VATYearColumn];
            }
            set { this[this.AccountingRsnTable.VATYearColumn] = value; }
        }        
      
        public AlrilixBool InConsideration 
        {
            get
            {
                // Each AlrilixBool column uses the same guard: a null cell is converted from a
                // null string instead of being read from the row.
                if (IsNull(this.AccountingRsnTable.InConsiderationColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.InConsiderationColumn];
            }
            set { this[this.AccountingRsnTable.InConsiderationColumn] = value; }
        }        
      
        public ValueOperation ValueOperation
        {
            // This getter has no IsNull guard: the raw cell, DBNull included, is passed with the
            // enum type to EnumManager.GetEnumValueFromValue and its result is cast, so what a
            // null cell yields depends on that method.
            get{return (ValueOperation)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnTable.ValueOperationColumn], typeof(ValueOperation));}
            // The enum value itself is handed to the indexer, which applies the column's type
            // rules to it.
            set { this[this.AccountingRsnTable.ValueOperationColumn] = value; }
        }
      
        public CounterOperation CounterOperation
        {
            // CounterOperation uses the same EnumManager mapping and unguarded read as
            // ValueOperation.
            get{return (CounterOperation)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnTable.CounterOperationColumn], typeof(CounterOperation));}
            set { this[this.AccountingRsnTable.CounterOperationColumn] = value; }
        }
      
        public SourceApplType SourceApplType
        {
            // SourceApplType is mapped the same way, with the enum type passed so that EnumManager
            // can pick the matching member.
            get{return (SourceApplType)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnTable.SourceApplTypeColumn], typeof(SourceApplType));}
            set { this[this.AccountingRsnTable.SourceApplTypeColumn] = value; }
        }
      
        public AlrilixBool InBlackList 
        {
            get
            {
                // InBlackList and the AlrilixBool flags that follow share the MadeDate pattern;
                // only the column and property names differ.
                if (IsNull(this.AccountingRsnTable.InBlackListColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.InBlackListColumn];
            }
            set { this[this.AccountingRsnTable.InBlackListColumn] = value; }
        }        
      
        public AlrilixBool InVATAttachment 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.InVATAttachmentColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.InVATAttachmentColumn];
            }
            set { this[this.AccountingRsnTable.InVATAttachmentColumn] = value; }
        }        
      
        public AlrilixBool InC3 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.InC3Column)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.InC3Column];
            }
            set { this[this.AccountingRsnTable.InC3Column] = value; }
        }        
      
        public AlrilixBool VariationNote 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.VariationNoteColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.VariationNoteColumn];
            }
            set { this[this.AccountingRsnTable.VariationNoteColumn] = value; }
        }        
      
        public AlrilixBool SelfInvoice 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.SelfInvoiceColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.SelfInvoiceColumn];
            }
            set { this[this.AccountingRsnTable.SelfInvoiceColumn] = value; }
        }        
      
        public AlrilixBool InVATData 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.InVATDataColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.InVATDataColumn];
            }
            set { this[this.AccountingRsnTable.InVATDataColumn] = value; }
        }        
      
        public AlrilixBool ReverseCharge 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.ReverseChargeColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.ReverseChargeColumn];
            }
            set { this[this.AccountingRsnTable.ReverseChargeColumn] = value; }
        }        
      
        public AlrilixBool VATReverseCharge 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.VATReverseChargeColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.VATReverseChargeColumn];
            }
            set { this[this.AccountingRsnTable.VATReverseChargeColumn] = value; }
        }        
      
        public AlrilixBool VATSelfInvoice 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.VATSelfInvoiceColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.VATSelfInvoiceColumn];
            }
            set { this[this.AccountingRsnTable.VATSelfInvoiceColumn] = value; }
        }        
      
        public VATInvoiceDataDocumentType VATDocumentType
        {
            // VATDocumentType sits among the AlrilixBool columns but is read through EnumManager
            // like the other enum properties, without a null guard.
            get{return (VATInvoiceDataDocumentType)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnTable.VATDocumentTypeColumn], typeof(VATInvoiceDataDocumentType));}
            set { this[this.AccountingRsnTable.VATDocumentTypeColumn] = value; }
        }
      
        public AlrilixBool VATVariationNote 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.VATVariationNoteColumn)) { return (AlrilixBool)(string)null; }
                return (AlrilixBool)this[this.AccountingRsnTable.VATVariationNoteColumn];
            }
            set { this[this.AccountingRsnTable.VATVariationNoteColumn] = value; }
        }        
      
        public ChargeabilityTaxType ChargeabilityTax
        {
            // ChargeabilityTax maps its cell through EnumManager with ChargeabilityTaxType; the
            // property name differs from its type name.
            get{return (ChargeabilityTaxType)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnTable.ChargeabilityTaxColumn], typeof(ChargeabilityTaxType));}
            set { this[this.AccountingRsnTable.ChargeabilityTaxColumn] = value; }
        }
      
        public byte[] Version 
        {
            get
            {
                // A null cell gives a null array instead of a failed cast to byte[].
                if (IsNull(this.AccountingRsnTable.VersionColumn)) { return null; }
                return (byte[])this[this.AccountingRsnTable.VersionColumn];
            }
            // Assigning null here is passed to the indexer as is, like the other setters.
            set { this[this.AccountingRsnTable.VersionColumn] = value; }
        }        
      
        public string CompanyGroup_CompanyGroupName 
        {
            get
            {
                // The two underscore-named properties read columns of this same table and keep the
                // same null-to-null rule as the other strings.
                if (IsNull(this.AccountingRsnTable.CompanyGroup_CompanyGroupNameColumn)) { return null; }
                return (string)this[this.AccountingRsnTable.CompanyGroup_CompanyGroupNameColumn];
            }
            set { this[this.AccountingRsnTable.CompanyGroup_CompanyGroupNameColumn] = value; }
        }        
      
        public string AccountsChartModel_ModelName 
        {
            get
            {
                if (IsNull(this.AccountingRsnTable.AccountsChartModel_ModelNameColumn)) { return null; }
                // Like CompanyGroup_CompanyGroupName, this read goes through the cached table's
                // column and returns null for an empty cell.
                return (string)this[this.AccountingRsnTable.AccountsChartModel_ModelNameColumn];
            }
            set { this[this.AccountingRsnTable.AccountsChartModel_ModelNameColumn] = value; }
        }        
        #endregion of Reference to typed column of Data Table
    }
}
