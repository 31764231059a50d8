/*
 * Typed row and event-argument classes sit over one data table whose rows carry tag names, values,
 * taxonomy attributes and audit fields. Each row caches its owning table once at construction, and
 * every property reads or writes its column through that cache. Nullable columns map a database
 * null to C# null or to a framework value type built from a null string. The two enum properties
 * skip the null check and leave conversion to EnumManager. The two event-argument classes wrap the
 * framework's row and column change arguments and hand back the row already cast to this row type.
 */
using System;
using System.Data;

namespace BelriVel.eFiscali.XBRL.DL {
    ///<summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [Serializable()]
    public class INSituationRowsRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        
        /// <summary>
        /// Typed view of this row's owning table, set once in the constructor. Every property below
        /// reaches its DataColumn through the INSituationRowsTable property, which returns this
        /// field.
        /// </summary>
        private INSituationRowsDataTable _parentTable;

        /// <summary>
        /// DataTable passes a DataRowBuilder when it creates rows, so rows of this type come from
        /// the table rather than from direct construction.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity", Justification="This is an automatically generated file")]
        protected internal INSituationRowsRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast runs once here so the accessors need not repeat it. If the owning table is
            // not an INSituationRowsDataTable, the constructor throws InvalidCastException and no
            // row is created.
            this._parentTable = ((INSituationRowsDataTable)(this.Table));
        }

        /// <summary>
        /// Contains a pointer to its typed Parent table.
        /// </summary>
        public virtual INSituationRowsDataTable INSituationRowsTable {
            // Returns the cached table. The property is virtual and every accessor goes through
            // it, so an override changes which table's column objects all getters and setters use.
            get {
                return this._parentTable;
            }
        }

        /// <summary>
        /// Nullable AlrilixBool column. The getter first tests for a database null, because casting
        /// DBNull.Value to AlrilixBool would throw.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool InXbrl {
            get {
                if (this.IsNull(this.INSituationRowsTable.InXbrlColumn)) {
                    // Casting through (string)null selects AlrilixBool's conversion from string. A
                    // null column therefore yields whatever that conversion produces for a null
                    // string, not an exception.
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    // A cast from object ignores user-defined conversions. The stored object must
                    // itself be an AlrilixBool, or the cast throws InvalidCastException.
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.INSituationRowsTable.InXbrlColumn]));
                }
            }
            // Stores the wrapper object as given, so the column's DataType decides whether the
            // assignment is accepted. The setter does no null mapping of its own.
            set {
                this[this.INSituationRowsTable.InXbrlColumn] = value;
            }
        }

        /// <summary>
        /// String columns return C# null for a database null. An empty string is stored and
        /// returned as an empty string, so callers can tell "no value" from "blank value".
        /// </summary>
        public string TagName {
            get {
                // IsNull tests the row's current version of the column. It does not test an
                // original or proposed version.
                if (this.IsNull(this.INSituationRowsTable.TagNameColumn)) {
                    return null;
                }
                else {
                    // The cast succeeds only when the column holds a string object. A column of
                    // any other type throws here on read.
                    return ((string)(this[this.INSituationRowsTable.TagNameColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.TagNameColumn] = value;
            }
        }

        /// <summary>
        /// Same null-to-null mapping as TagName, applied to the tag's value. TagValueNoHtml below
        /// is a separate column, and this setter does not update it.
        /// </summary>
        public string TagValue {
            get {
                if (this.IsNull(this.INSituationRowsTable.TagValueColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.TagValueColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.TagValueColumn] = value;
            }
        }

        /// <summary>
        /// Holds only a name string. Nothing in this accessor checks that another row carries that
        /// tag name.
        /// </summary>
        public string ParentTagName {
            get {
                if (this.IsNull(this.INSituationRowsTable.ParentTagNameColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.ParentTagNameColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.ParentTagNameColumn] = value;
            }
        }

        public string TaxonomyCode {
            get {
                if (this.IsNull(this.INSituationRowsTable.TaxonomyCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.TaxonomyCodeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.TaxonomyCodeColumn] = value;
            }
        }

        /// <summary>
        /// Audit timestamp with the same null handling as InXbrl. A null column goes through
        /// AlrilixDateTime's conversion from a null string.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.INSituationRowsTable.MadeDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.INSituationRowsTable.MadeDateColumn]));
                }
            }
            // The setter stores only what the caller passes. No accessor here fills MadeDate,
            // MadeUser, UpdateDate or UpdateUser automatically.
            set {
                this[this.INSituationRowsTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// AlrilixInt column read with the same two-branch pattern. A stored value that is not an
        /// AlrilixInt object fails the cast in the else branch.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.INSituationRowsTable.MadeUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.MadeUserColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.MadeUserColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.INSituationRowsTable.UpdateDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.INSituationRowsTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.UpdateDateColumn] = value;
            }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.INSituationRowsTable.UpdateUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// OrderNumber is stored and returned as given. No accessor here renumbers rows or checks
        /// that the number is unique.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt OrderNumber {
            get {
                if (this.IsNull(this.INSituationRowsTable.OrderNumberColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.OrderNumberColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.OrderNumberColumn] = value;
            }
        }

        /// <summary>
        /// Integer wrapper with the same null handling as the other AlrilixInt columns.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INRowProgr {
            get {
                if (this.IsNull(this.INSituationRowsTable.INRowProgrColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INRowProgrColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INRowProgrColumn] = value;
            }
        }

        /// <summary>
        /// Same pattern as INRowProgr, on its own column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INSituationProgr {
            get {
                if (this.IsNull(this.INSituationRowsTable.INSituationProgrColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INSituationProgrColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INSituationProgrColumn] = value;
            }
        }

        /// <summary>
        /// String column mapped from null like TagName. The setter writes only this column, so
        /// ChartId is left as it was.
        /// </summary>
        public string LinkedChartId {
            get {
                if (this.IsNull(this.INSituationRowsTable.LinkedChartIdColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.LinkedChartIdColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.LinkedChartIdColumn] = value;
            }
        }

        public string ChartId {
            get {
                if (this.IsNull(this.INSituationRowsTable.ChartIdColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.ChartIdColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.ChartIdColumn] = value;
            }
        }

        public string DictionaryCode {
            get {
                if (this.IsNull(this.INSituationRowsTable.DictionaryCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.DictionaryCodeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.DictionaryCodeColumn] = value;
            }
        }

        public string DictionaryType {
            get {
                if (this.IsNull(this.INSituationRowsTable.DictionaryTypeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.DictionaryTypeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.DictionaryTypeColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the other getters, this one has no IsNull check. The raw column value, which may
        /// be DBNull.Value, goes straight to EnumManager.GetEnumValueFromValue, so the result for a
        /// null column depends entirely on that method.
        /// </summary>
        public global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext TagContext {
            get {
                // The result of GetEnumValueFromValue comes back as object and is unboxed to
                // INStructureTagContext. It must be a boxed value of that exact enum type, or the
                // unboxing throws.
                return ((global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.INSituationRowsTable.TagContextColumn], typeof(global::BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext))));
            }
            set {
                // Writes the enum value itself, not its underlying number. Conversion to the
                // column's storage type is left to the DataRow indexer and the column's DataType.
                this[this.INSituationRowsTable.TagContextColumn] = value;
            }
        }

        /// <summary>
        /// A separate string column from TagValue. Writing TagValue does not refresh it, and
        /// writing it does not change TagValue.
        /// </summary>
        public string TagValueNoHtml {
            get {
                if (this.IsNull(this.INSituationRowsTable.TagValueNoHtmlColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.TagValueNoHtmlColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.TagValueNoHtmlColumn] = value;
            }
        }

        /// <summary>
        /// Nullable AlrilixBool column handled exactly like InXbrl.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool ForcedValue {
            get {
                if (this.IsNull(this.INSituationRowsTable.ForcedValueColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.INSituationRowsTable.ForcedValueColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.ForcedValueColumn] = value;
            }
        }

        /// <summary>
        /// Same unchecked path as TagContext: no null test, conversion through EnumManager, then an
        /// unboxing cast to FormulaType.
        /// </summary>
        public global::BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType FormulaType {
            get {
                return ((global::BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.INSituationRowsTable.FormulaTypeColumn], typeof(global::BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType))));
            }
            // Stores the FormulaType value as given. Reading it back depends on EnumManager
            // recognising whatever the column then holds.
            set {
                this[this.INSituationRowsTable.FormulaTypeColumn] = value;
            }
        }

        /// <summary>
        /// Plain nullable string column mapped like TagName.
        /// </summary>
        public string TagDescription {
            get {
                if (this.IsNull(this.INSituationRowsTable.TagDescriptionColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.TagDescriptionColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.TagDescriptionColumn] = value;
            }
        }

        /// <summary>
        /// Byte-array column that returns null for a database null. The cast requires the stored
        /// object to be a byte array.
        /// </summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.INSituationRowsTable.VersionColumn)) {
                    return null;
                }
                else {
                    return ((byte[])(this[this.INSituationRowsTable.VersionColumn]));
                }
            }
            // Assigns the array reference passed in. A null argument follows the DataRow indexer's
            // own null handling, because this setter adds none.
            set {
                this[this.INSituationRowsTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Nullable string column read and written like the others. Its setter changes only this
        /// row's column.
        /// </summary>
        public string INTaxonomyTag_TagType {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_TagTypeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.INTaxonomyTag_TagTypeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_TagTypeColumn] = value;
            }
        }

        /// <summary>
        /// Nullable AlrilixInt column. No accessor here compares it with INTaxonomyTag_MinOccurs,
        /// so any pair of values can be stored.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INTaxonomyTag_MaxOccurs {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_MaxOccursColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INTaxonomyTag_MaxOccursColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_MaxOccursColumn] = value;
            }
        }

        /// <summary>
        /// Same AlrilixInt pattern as INTaxonomyTag_MaxOccurs, on the minimum column.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INTaxonomyTag_MinOccurs {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_MinOccursColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INTaxonomyTag_MinOccursColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_MinOccursColumn] = value;
            }
        }

        /// <summary>
        /// AlrilixBool column with the null-string conversion for a database null.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool INTaxonomyTag_Abstract {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_AbstractColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.INSituationRowsTable.INTaxonomyTag_AbstractColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_AbstractColumn] = value;
            }
        }

        /// <summary>
        /// Nullable string column mapped from null like TagName.
        /// </summary>
        public string INTaxonomyTag_OrdinaryItemCode {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_OrdinaryItemCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.INTaxonomyTag_OrdinaryItemCodeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_OrdinaryItemCodeColumn] = value;
            }
        }

        /// <summary>
        /// Same string pattern as INTaxonomyTag_OrdinaryItemCode, on its own column.
        /// </summary>
        public string INTaxonomyTag_AbbreviatedItemCode {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTag_AbbreviatedItemCodeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.INTaxonomyTag_AbbreviatedItemCodeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTag_AbbreviatedItemCodeColumn] = value;
            }
        }

        /// <summary>
        /// The INTaxonomyTagParent_ columns are separate columns of this same row. Reading them
        /// does not look up or load the row named by ParentTagName.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool INTaxonomyTagParent_Abstract {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTagParent_AbstractColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.INSituationRowsTable.INTaxonomyTagParent_AbstractColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTagParent_AbstractColumn] = value;
            }
        }

        /// <summary>
        /// AlrilixInt column with the same null handling as INTaxonomyTag_MaxOccurs.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INTaxonomyTagParent_MaxOccurs {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTagParent_MaxOccursColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INTaxonomyTagParent_MaxOccursColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTagParent_MaxOccursColumn] = value;
            }
        }

        /// <summary>
        /// AlrilixInt column with the same null handling as INTaxonomyTag_MinOccurs.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt INTaxonomyTagParent_MinOccurs {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTagParent_MinOccursColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INSituationRowsTable.INTaxonomyTagParent_MinOccursColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTagParent_MinOccursColumn] = value;
            }
        }

        /// <summary>
        /// Last typed column: a nullable string mapped like TagName, written through the cached
        /// parent table.
        /// </summary>
        public string INTaxonomyTagParent_TagType {
            get {
                if (this.IsNull(this.INSituationRowsTable.INTaxonomyTagParent_TagTypeColumn)) {
                    return null;
                }
                else {
                    return ((string)(this[this.INSituationRowsTable.INTaxonomyTagParent_TagTypeColumn]));
                }
            }
            set {
                this[this.INSituationRowsTable.INTaxonomyTagParent_TagTypeColumn] = value;
            }
        }
    }
    
    /// <summary>
    ///Row event argument class
    ///</summary>
    [Serializable()]
    public class INSituationRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        /// <summary>
        /// Upcasts the typed row to the framework row type the base constructor expects. The action
        /// value is passed through unchanged.
        /// </summary>
        public INSituationRowsRowChangeEventArgs(INSituationRowsRow row, DataRowAction action) : 
                base(((BelriVel.Framework.DataProvider.AlrilixDataRow)(row)), action) {
        }
        
        /// <summary>
        /// Hides the base Row with a typed one so handlers need no cast of their own. The cast
        /// throws if base.Row is not an INSituationRowsRow; the constructor above is given one.
        /// </summary>
        public virtual INSituationRowsRow Row {
            get {
                return ((INSituationRowsRow)(base.Row));
            }
        }
    }
    
    /// <summary>
    ///ColumnChange event argument class
    ///</summary>
    [Serializable()]
    public class INSituationRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        /// <summary>
        /// Carries the row, the column being changed and the proposed value to the base class. Any
        /// check of newValue against the column is left to the caller or the base.
        /// </summary>
        public INSituationRowsColumnChangeEventArgs(INSituationRowsRow row, DataColumn col, object newValue) : 
                base(((BelriVel.Framework.DataProvider.AlrilixDataRow)(row)), col, newValue) {
        }
        
        /// <summary>
        /// Typed counterpart of base.Row, which the constructor set from an INSituationRowsRow. The
        /// cast throws if base.Row holds any other row type.
        /// </summary>
        public virtual INSituationRowsRow Row {
            get {
                return ((INSituationRowsRow)(base.Row));
            }
        }
    }
}
