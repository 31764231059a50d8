/*
 * Gives typed access to one row of a VATDataRowsDataTable, plus the row-change and column-change
 * event argument types that carry such a row. Each property reads or writes a cell by looking up
 * its column on the owning table, which is cached when the row is built, so every accessor relies
 * on that table exposing the matching column objects. Empty string and byte-array cells come back
 * as null, empty Alrilix-typed cells come back as a null string converted to that type, and enum
 * cells are mapped through EnumManager. Setters store the given value straight into the cell with
 * no conversion or check.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	using System;
	using System.Data;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Enums;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class VATDataRowsRow : AlrilixDataRow {
		
		/// <summary>
		/// Owning table, cast once in the constructor so each accessor can reach its typed column
		/// objects without recasting.
		/// </summary>
		private VATDataRowsDataTable _parentTable;
		
		protected internal VATDataRowsRow(System.Data.DataRowBuilder rb) : 
				base(rb) {
			// The cast throws InvalidCastException if the builder's table is not a
			// VATDataRowsDataTable, so these rows can only belong to that table type.
			this._parentTable = ((VATDataRowsDataTable)(this.Table));
		}

		public virtual VATDataRowsDataTable VATDataRowsTable {
			get {
				return this._parentTable;
			}
		}
		
		public string CompanyCode {
			get {
				// IsNull is checked first because a DBNull cell cannot be cast to string; the
				// getter maps an empty cell to null instead.
				if ((this.IsNull(this.VATDataRowsTable.CompanyCodeColumn))) {
					return null;
				}
				else {
					return ((string)(this[this.VATDataRowsTable.CompanyCodeColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.CompanyCodeColumn] = value;
			}
		}
		
		public AlrilixInt VATYear {
			get {
				if ((this.IsNull(this.VATDataRowsTable.VATYearColumn))) {
					// A null string is converted to AlrilixInt, so an empty cell yields whatever
					// that type's conversion from string gives for null instead of failing a cast
					// from DBNull. Every Alrilix-typed getter below follows this pattern.
					return ((AlrilixInt)((string)(null)));
				}
				else {
					return ((AlrilixInt)(this[this.VATDataRowsTable.VATYearColumn]));
				}
			}
			set {
				// The AlrilixInt is stored as given; the getter later casts the cell back to
				// AlrilixInt, so the column must hold that type.
				this[this.VATDataRowsTable.VATYearColumn] = value;
			}
		}
		
		public AlrilixInt DocCumulativeRow {
			get {
				if ((this.IsNull(this.VATDataRowsTable.DocCumulativeRowColumn))) {
					return ((AlrilixInt)((string)(null)));
				}
				else {
					return ((AlrilixInt)(this[this.VATDataRowsTable.DocCumulativeRowColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.DocCumulativeRowColumn] = value;
			}
		}
		
		public AlrilixInt DocCumulative {
			get {
				if ((this.IsNull(this.VATDataRowsTable.DocCumulativeColumn))) {
					return ((AlrilixInt)((string)(null)));
				}
				else {
					return ((AlrilixInt)(this[this.VATDataRowsTable.DocCumulativeColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.DocCumulativeColumn] = value;
			}
		}
		
		public AlrilixDateTime MadeDate {
			get {
				if ((this.IsNull(this.VATDataRowsTable.MadeDateColumn))) {
					return ((AlrilixDateTime)((string)(null)));
				}
				else {
					return ((AlrilixDateTime)(this[this.VATDataRowsTable.MadeDateColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.MadeDateColumn] = value;
			}
		}
		
		public AlrilixDateTime UpdateDate {
			get {
				if ((this.IsNull(this.VATDataRowsTable.UpdateDateColumn))) {
					return ((AlrilixDateTime)((string)(null)));
				}
				else {
					return ((AlrilixDateTime)(this[this.VATDataRowsTable.UpdateDateColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.UpdateDateColumn] = value;
			}
		}
		
		public AlrilixInt MadeUser {
			get {
				if ((this.IsNull(this.VATDataRowsTable.MadeUserColumn))) {
					return ((AlrilixInt)((string)(null)));
				}
				else {
					return ((AlrilixInt)(this[this.VATDataRowsTable.MadeUserColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.MadeUserColumn] = value;
			}
		}
		
		public AlrilixInt UpdateUser {
			get {
				if ((this.IsNull(this.VATDataRowsTable.UpdateUserColumn))) {
					return ((AlrilixInt)((string)(null)));
				}
				else {
					return ((AlrilixInt)(this[this.VATDataRowsTable.UpdateUserColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.UpdateUserColumn] = value;
			}
		}
		
		public string VATCode {
			get {
				if ((this.IsNull(this.VATDataRowsTable.VATCodeColumn))) {
					return null;
				}
				else {
					return ((string)(this[this.VATDataRowsTable.VATCodeColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.VATCodeColumn] = value;
			}
		}
		
		public AlrilixDecimal VATTaxable {
			get {
				if ((this.IsNull(this.VATDataRowsTable.VATTaxableColumn))) {
					// Taxable base and amount use AlrilixDecimal, with the same null-to-string
					// conversion for empty cells.
					return ((AlrilixDecimal)((string)(null)));
				}
				else {
					return ((AlrilixDecimal)(this[this.VATDataRowsTable.VATTaxableColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.VATTaxableColumn] = value;
			}
		}
		
		public AlrilixDecimal VATAmount {
			get {
				if ((this.IsNull(this.VATDataRowsTable.VATAmountColumn))) {
					return ((AlrilixDecimal)((string)(null)));
				}
				else {
					return ((AlrilixDecimal)(this[this.VATDataRowsTable.VATAmountColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.VATAmountColumn] = value;
			}
		}
		
		public string CompanyGroupCode {
			get {
				if ((this.IsNull(this.VATDataRowsTable.CompanyGroupCodeColumn))) {
					return null;
				}
				else {
					return ((string)(this[this.VATDataRowsTable.CompanyGroupCodeColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.CompanyGroupCodeColumn] = value;
			}
		}
		
		public SourceApplType SourceApplType {
			get {
				// Unlike the other getters there is no IsNull check: the raw cell value, DBNull
				// included, goes to EnumManager.GetEnumValueFromValue, and the result is cast to
				// SourceApplType.
				return ((SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.VATDataRowsTable.SourceApplTypeColumn], typeof(SourceApplType))));
			}
			set {
				// The enum value itself is stored in the cell, and the getter maps it back through
				// EnumManager.
				this[this.VATDataRowsTable.SourceApplTypeColumn] = value;
			}
		}
		
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType ReverseChargeType {
			get {
				// Same EnumManager mapping as SourceApplType, again with no null check.
				return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType)(EnumManager.GetEnumValueFromValue(this[this.VATDataRowsTable.ReverseChargeTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType))));
			}
			set {
				this[this.VATDataRowsTable.ReverseChargeTypeColumn] = value;
			}
		}
		
		/// <summary>
		/// This property is backed by OperationTypeColumn, so the property name and its value type
		/// differ from the column naming used elsewhere.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType OperationType {
			get {
				return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType)(EnumManager.GetEnumValueFromValue(this[this.VATDataRowsTable.OperationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATDataOperationType))));
			}
			set {
				this[this.VATDataRowsTable.OperationTypeColumn] = value;
			}
		}
		
		public byte[] Version {
			get {
				// Returns the stored byte array itself, or null when the cell is empty.
				if ((this.IsNull(this.VATDataRowsTable.VersionColumn))) {
					return null;
				}
				else {
					return ((byte[])(this[this.VATDataRowsTable.VersionColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.VersionColumn] = value;
			}
		}
		
		public string VATCodeCode_VATName {
			get {
				if ((this.IsNull(this.VATDataRowsTable.VATCodeCode_VATNameColumn))) {
					return null;
				}
				else {
					return ((string)(this[this.VATDataRowsTable.VATCodeCode_VATNameColumn]));
				}
			}
			set {
				this[this.VATDataRowsTable.VATCodeCode_VATNameColumn] = value;
			}
		}
	}
	
	/// <summary>
	///Represents strongly named row change event arguments class.
	///</summary>
	[Serializable()]
	public class VATDataRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
		
		/// <summary>
		/// Takes a VATDataRowsRow rather than any row, which is what lets the Row property below
		/// cast the base row back to this type.
		/// </summary>
		public VATDataRowsRowChangeEventArgs(VATDataRowsRow row, DataRowAction action) : 
				base(row, action) {
		}

		/// <summary>
		/// Hides the base Row with a typed one; the cast holds because the constructor only accepts
		/// a VATDataRowsRow.
		/// </summary>
		public virtual VATDataRowsRow Row {
			get {
				return ((VATDataRowsRow)(base.Row));
			}
		}
	}
	
	/// <summary>
	///Represents strongly named column change event arguments class.
	///</summary>
	[Serializable()]
	public class VATDataRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
		
		/// <summary>
		/// Carries the row, the column being changed and the proposed value; only the row is
		/// exposed here in typed form.
		/// </summary>
		public VATDataRowsColumnChangeEventArgs(VATDataRowsRow row, System.Data.DataColumn col, object newValue) : 
				base(row, col, newValue) {
		}

		public virtual VATDataRowsRow Row {
			get {
				// Cast back to the row type that the constructor required.
				return ((VATDataRowsRow)(base.Row));
			}
		}
	}
}
