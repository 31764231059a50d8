/*
 * Typed row and event-argument wrappers over a data table of structure rows. Each property reads
 * or writes one column of the row's parent table, and finds that column through the column
 * accessors on INStructureRowsDataTable. Getters turn a database null into either a null string or
 * a null-converted framework value, except the two enum properties, which always pass the raw cell
 * to EnumManager. The constructor caches the parent table once, and every accessor reuses it. The
 * two event-argument classes re-expose the base Row, cast to INStructureRowsRow, for row and
 * column change handlers.
 */
using System;
using System.Data;
using System.Xml.Serialization;using System.Collections.Specialized;
using BelriVel.Framework.DataProvider;namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// The constructor is protected internal and takes a DataRowBuilder, so rows are produced by
	/// the table's row-creation path rather than by callers using new.
	/// </summary>
	[Serializable()]
	public class INStructureRowsRow : AlrilixDataRow
	{
		#region Campi interni

		/// <summary>
		/// Typed parent table, assigned once in the constructor; a DataRow's Table does not change,
		/// so the cached value stays valid for the row's lifetime.
		/// </summary>
		private INStructureRowsDataTable _parentTable;

		#endregion

		#region wrapper per i campi

		protected internal INStructureRowsRow(System.Data.DataRowBuilder rb) : 
                base(rb)
		{
			// The cast requires the row to belong to an INStructureRowsDataTable; any other table
			// makes construction throw InvalidCastException.
			_parentTable = ((INStructureRowsDataTable)(this.Table));
		}

        /// <summary>
        /// Tabella parente
        /// </summary>
        public virtual INStructureRowsDataTable INStructureRowsTable
        {
			// Every column property below goes through this getter, so a subclass overriding it
			// changes which table's column objects are used for indexing.
			get { return _parentTable; }
        }

		/// <summary>
		/// Proprietà MadeDate
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
			get {
				// Checking IsNull first keeps a DBNull cell away from the cast below, which would
				// otherwise throw.
				if ((this.IsNull(this.INStructureRowsTable.MadeDateColumn)))
				{
					// The null is typed as string so that the framework type's user-defined
					// conversion from string is chosen; what an empty value looks like is decided
					// by that conversion.
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
				}
				else {
					// A cast from object cannot use user-defined conversions, so the cell must
					// already hold an AlrilixDateTime; a cell holding a plain DateTime would throw
					// InvalidCastException.
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.INStructureRowsTable.MadeDateColumn]));
				}
            }
            set
            {
				// The value is written to the cell unchanged; the getter above expects to read
				// back the same framework type.
				this[this.INStructureRowsTable.MadeDateColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà MadeUser
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
			get {
				if ((this.IsNull(this.INStructureRowsTable.MadeUserColumn)))
				{
					// Same null pattern as MadeDate, using AlrilixInt's conversion from string.
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				}
				else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INStructureRowsTable.MadeUserColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.MadeUserColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà ParentTagName
		/// </summary>
		public string ParentTagName {
			get {
				if ((this.IsNull(this.INStructureRowsTable.ParentTagNameColumn)))
				{
					// String columns return a plain null for a database null, so callers test for
					// null and never see DBNull.
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.ParentTagNameColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.ParentTagNameColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà TagName
		/// </summary>
		public string TagName {
			get {
				if ((this.IsNull(this.INStructureRowsTable.TagNameColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.TagNameColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.TagNameColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà TagValue
		/// </summary>
		public string TagValue {
			get {
				if ((this.IsNull(this.INStructureRowsTable.TagValueColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.TagValueColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.TagValueColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà TaxonomyCode
		/// </summary>
		public string TaxonomyCode {
			get {
				if ((this.IsNull(this.INStructureRowsTable.TaxonomyCodeColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.TaxonomyCodeColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.TaxonomyCodeColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà UpdateDate
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
			get {
				if ((this.IsNull(this.INStructureRowsTable.UpdateDateColumn)))
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
				}
				else {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.INStructureRowsTable.UpdateDateColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.UpdateDateColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà UpdateUser
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
			get {
				if ((this.IsNull(this.INStructureRowsTable.UpdateUserColumn)))
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				}
				else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INStructureRowsTable.UpdateUserColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.UpdateUserColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà OrderNumber
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt OrderNumber {
			get {
				if ((this.IsNull(this.INStructureRowsTable.OrderNumberColumn)))
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				}
				else {
					// As with the other AlrilixInt properties, the stored cell must already be an
					// AlrilixInt instance for this unboxing or reference cast to succeed.
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INStructureRowsTable.OrderNumberColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.OrderNumberColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà RowId
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixInt RowId {
			get {
				if ((this.IsNull(this.INStructureRowsTable.RowIdColumn)))
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				}
				else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.INStructureRowsTable.RowIdColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.RowIdColumn] = value;
            }
        }
		/// <summary>
		/// Proprietà LinkedChartId
		/// </summary>
		public string LinkedChartId {
			get {
				if ((this.IsNull(this.INStructureRowsTable.LinkedChartIdColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.LinkedChartIdColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.LinkedChartIdColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà ChartId
		/// </summary>
		public string ChartId {
			get {
				if ((this.IsNull(this.INStructureRowsTable.ChartIdColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.ChartIdColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.ChartIdColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà StructureCode
		/// </summary>
		public string StructureCode {
			get {
				if ((this.IsNull(this.INStructureRowsTable.StructureCodeColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.StructureCodeColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.StructureCodeColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà DictionaryCode
		/// </summary>
		public string DictionaryCode {
			get {
				if ((this.IsNull(this.INStructureRowsTable.DictionaryCodeColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.DictionaryCodeColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.DictionaryCodeColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà DictionaryType
		/// </summary>
		public string DictionaryType {
			get {
				if ((this.IsNull(this.INStructureRowsTable.DictionaryTypeColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.DictionaryTypeColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.DictionaryTypeColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà TagContext
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext TagContext {
			get {
				// There is no IsNull check here: the raw cell, which may be DBNull, goes straight
				// to EnumManager.GetEnumValueFromValue, and its result is cast to the enum, so the
				// outcome for an empty cell depends on that helper.
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.INStructureRowsTable.TagContextColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.INStructureTagContext))));
            }
            set
            {
				// The enum value itself is stored; reading it back works only if the column's data
				// type accepts it and EnumManager maps the stored value back to
				// INStructureTagContext.
				this[this.INStructureRowsTable.TagContextColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà FormulaType
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType FormulaType {
			get {
				// Same raw-cell path as TagContext, with FormulaType passed as the target type.
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.INStructureRowsTable.FormulaTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.FormulaType))));
            }
            set
            {
				// Written as the enum value, mirroring the TagContext setter.
				this[this.INStructureRowsTable.FormulaTypeColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà TagDescription
		/// </summary>
		public string TagDescription {
			get {
				if ((this.IsNull(this.INStructureRowsTable.TagDescriptionColumn)))
				{
					return null;
				}
				else {
					return ((string)(this[this.INStructureRowsTable.TagDescriptionColumn]));
				}
            }
            set
            {
				this[this.INStructureRowsTable.TagDescriptionColumn] = value;
            }
        }

		/// <summary>
		/// Proprietà Version
		/// </summary>
		public byte[] Version {
			get {
				if ((this.IsNull(this.INStructureRowsTable.VersionColumn)))
				{
					return null;
				}
				else {
					// Cast directly to byte[]; a cell of any other type throws
					// InvalidCastException.
					return ((byte[])(this[this.INStructureRowsTable.VersionColumn]));
				}
            }
            set
            {
				// Setting null here stores null in the cell; the getter's IsNull test is what
				// turns a database null into a null array.
				this[this.INStructureRowsTable.VersionColumn] = value;
            }
        }

		#endregion
    }
    /// <summary>
    /// Trapianto da DataRowChangeEvent.
    /// <example>
    ///	private void XXXRowChanged(object sender, XXXDataTable.XXXRowChangeEvent e) {
    ///         // Codice utente da inserire
    ///	}
    /// </example>
    /// </summary>
    [Serializable()]
    public class INStructureRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        /// <summary>
        /// Accepting only INStructureRowsRow is what lets the typed Row property below cast without
        /// a type check.
        /// </summary>
        public INStructureRowsRowChangeEventArgs(INStructureRowsRow row, DataRowAction action) : 
                base(row, action)
        {
        }
        
        /// <summary>
        /// The new modifier hides the base Row; a handler holding the base event-args type gets the
        /// untyped base property instead of this one.
        /// </summary>
        public virtual new INStructureRowsRow Row
        {
            get {
                // The cast relies on the row given to the constructor.
                return ((INStructureRowsRow)(base.Row));
            }
        }
    }
    /// <summary>
    /// Trapianto da DataColumnChangeEvent.
    /// <example>
    /// private void XXXYYYColumnChanging(object sender, XXXDataTable.XXXYYYColumnChangeEvent e) {
    ///         // Codice utente da inserire
    ///	}
    /// </example>
    /// </summary>
    [Serializable()]
    public class INStructureRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// Wraps a pending column change; row, column and proposed value go to the base class
        /// unchanged.
        /// </summary>
        public INStructureRowsColumnChangeEventArgs(INStructureRowsRow row, DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }
        
        /// <summary>
        /// Typed view of the base Row, hidden with new exactly as in the row-change arguments.
        /// </summary>
        public virtual new INStructureRowsRow Row
        {
            get {
                // Succeeds because the constructor only accepts INStructureRowsRow.
                return ((INStructureRowsRow)(base.Row));
            }
        }
    }
}
