/*
 * Wraps a row of the SPFileRowsFR table in a typed class, and supplies two event-argument types
 * that give handlers that row already cast to its type. Each property reads and writes one column,
 * finding the column object through the owning table cached at construction, so a row only works
 * when its DataTable is an SPFileRowsFRDataTable. Most getters test for an empty cell before
 * casting and turn a database null into a C# null. Setters write the given value straight into the
 * cell. Enum-typed columns are read through EnumManager instead of with a plain cast, so reads and
 * writes are not symmetric for those columns.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL { 
	/************************************************************
	*	Represents strongly named DataRow class.
	************************************************************/
	[Serializable()]
	public class SPFileRowsFRRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
		/// <summary>
		/// The owning table is cast once, in the constructor, so each property can reach its typed
		/// column objects without recasting Table on every access.
		/// </summary>
		private SPFileRowsFRDataTable _parentTable;
		
		/// <summary>
		/// Takes the DataRowBuilder that System.Data supplies when a table creates a row, and
		/// protected internal keeps code outside the assembly and its subclasses from calling it
		/// directly.
		/// </summary>
		protected internal SPFileRowsFRRow( System.Data.DataRowBuilder rb ) : base( rb )  { 
			// If the table creating the row is not an SPFileRowsFRDataTable, this cast throws
			// InvalidCastException and the row is never built.
			_parentTable = (SPFileRowsFRDataTable) this.Table;
		}

        /// <summary>
        /// Every property below reads its column through this getter, so a derived class that
        /// overrides it changes which column objects all of them use.
        /// </summary>
        public virtual SPFileRowsFRDataTable SPFileRowsFRTable {
            get { return _parentTable; }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
          // Checks IsNull first because an empty cell holds DBNull.Value, and casting that to a
          // class type such as AlrilixDateTime throws InvalidCastException; the getter returns
          // null instead. Every nullable getter below follows the same two steps.
          get {
              if(this.IsNull(this.SPFileRowsFRTable.MadeDateColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[this.SPFileRowsFRTable.MadeDateColumn];
          }
          set {
              // The value goes into the cell as given, and the DataColumn handles any conversion
              // to its data type; it throws if the value cannot be stored there.
              this[this.SPFileRowsFRTable.MadeDateColumn] =value;
          }
        }

        /// <summary>
        /// MadeDate, MadeUser, UpdateUser and UpdateDate are ordinary read/write columns, and
        /// nothing in this class fills or stamps them when the row changes.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.MadeUserColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.MadeUserColumn];
          }
          set {
              this[this.SPFileRowsFRTable.MadeUserColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.UpdateUserColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.UpdateUserColumn];
          }
          set {
              this[this.SPFileRowsFRTable.UpdateUserColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.UpdateDateColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[this.SPFileRowsFRTable.UpdateDateColumn];
          }
          set {
              this[this.SPFileRowsFRTable.UpdateDateColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool AmountConfirmation {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.AmountConfirmationColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.AmountConfirmationColumn];
          }
          set {
              this[this.SPFileRowsFRTable.AmountConfirmationColumn] =value;
          }
        }

        public string CompanyCode {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CompanyCodeColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.CompanyCodeColumn];
          }
          set {
              this[this.SPFileRowsFRTable.CompanyCodeColumn] =value;
          }
        }

        public string CompanyName {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CompanyNameColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.CompanyNameColumn];
          }
          set {
              this[this.SPFileRowsFRTable.CompanyNameColumn] =value;
          }
        }

        /// <summary>
        /// Nullable, so an empty cell comes back as null rather than as a default enum member.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplType {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SourceApplTypeColumn))
                  return null;
        // Instead of a direct cast, the raw cell value and the nullable enum type are passed to
        // EnumManager.GetEnumValueFromValue, and its object result is then cast. Because of the
        // IsNull test above, this only runs for a non-empty cell.
        return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFRTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));
          }
          set {
              // Writes the enum value, or null, exactly as given, so mapping the cell back to the
              // enum happens only in the getter.
              this[this.SPFileRowsFRTable.SourceApplTypeColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool SummaryDoc {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SummaryDocColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.SummaryDocColumn];
          }
          set {
              this[this.SPFileRowsFRTable.SummaryDocColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SupplyProgrColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.SupplyProgrColumn];
          }
          set {
              this[this.SPFileRowsFRTable.SupplyProgrColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt SupplyRowProgr {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SupplyRowProgrColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.SupplyRowProgrColumn];
          }
          set {
              this[this.SPFileRowsFRTable.SupplyRowProgrColumn] =value;
          }
        }

        /// <summary>
        /// VATAmount and TaxableAmount are separate columns, and this class never derives one from
        /// the other or checks them against each other.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDecimal VATAmount {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.VATAmountColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDecimal)this[this.SPFileRowsFRTable.VATAmountColumn];
          }
          set {
              this[this.SPFileRowsFRTable.VATAmountColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.VATYearColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.VATYearColumn];
          }
          set {
              this[this.SPFileRowsFRTable.VATYearColumn] =value;
          }
        }

        public string CustSupplCode {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CustSupplCodeColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.CustSupplCodeColumn];
          }
          set {
              this[this.SPFileRowsFRTable.CustSupplCodeColumn] =value;
          }
        }

        public string VATRegNo {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.VATRegNoColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.VATRegNoColumn];
          }
          set {
              this[this.SPFileRowsFRTable.VATRegNoColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDecimal TaxableAmount {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.TaxableAmountColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDecimal)this[this.SPFileRowsFRTable.TaxableAmountColumn];
          }
          set {
              this[this.SPFileRowsFRTable.TaxableAmountColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDate DocumentDate {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.DocumentDateColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDate)this[this.SPFileRowsFRTable.DocumentDateColumn];
          }
          set {
              this[this.SPFileRowsFRTable.DocumentDateColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixDate RecordingDate {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.RecordingDateColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixDate)this[this.SPFileRowsFRTable.RecordingDateColumn];
          }
          set {
              this[this.SPFileRowsFRTable.RecordingDateColumn] =value;
          }
        }

        /// <summary>
        /// Has no IsNull test and a non-nullable return type, so there is no null branch. The raw
        /// cell is handed straight to EnumManager and the result is cast to the enum, unlike the
        /// nullable enum properties, which return null for an empty cell.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType {
          get {
        return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFRTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
          }
          set {
              // Like the other setters, it stores the enum value unchanged, and reads convert it
              // back through EnumManager.
              this[this.SPFileRowsFRTable.CustSupplTypeColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool SelfInvoice {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SelfInvoiceColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.SelfInvoiceColumn];
          }
          set {
              this[this.SPFileRowsFRTable.SelfInvoiceColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool ReverseCharge {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.ReverseChargeColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.ReverseChargeColumn];
          }
          set {
              this[this.SPFileRowsFRTable.ReverseChargeColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixBool UnexposedVAT {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.UnexposedVATColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.UnexposedVATColumn];
          }
          set {
              this[this.SPFileRowsFRTable.UnexposedVATColumn] =value;
          }
        }

        public BelriVel.Framework.BaseTypes.AlrilixInt SummaryDocNumber {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.SummaryDocNumberColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixInt)this[this.SPFileRowsFRTable.SummaryDocNumberColumn];
          }
          set {
              this[this.SPFileRowsFRTable.SummaryDocNumberColumn] =value;
          }
        }

        public string OrigCustSupplCode {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.OrigCustSupplCodeColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.OrigCustSupplCodeColumn];
          }
          set {
              this[this.SPFileRowsFRTable.OrigCustSupplCodeColumn] =value;
          }
        }

        /// <summary>
        /// Reads and writes the byte array held in the cell, and an empty cell yields null instead
        /// of an empty array.
        /// </summary>
        public byte[] Version {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.VersionColumn))
                  return null;
              return (byte[])this[this.SPFileRowsFRTable.VersionColumn];
          }
          set {
              this[this.SPFileRowsFRTable.VersionColumn] =value;
          }
        }

        /// <summary>
        /// The CustomerSupplier_ columns are read and written independently of CustSupplCode and
        /// CustSupplType, and nothing here keeps them consistent.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool CustomerSupplier_PhysicalPerson {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CustomerSupplier_PhysicalPersonColumn))
                  return null;
              return (BelriVel.Framework.BaseTypes.AlrilixBool)this[this.SPFileRowsFRTable.CustomerSupplier_PhysicalPersonColumn];
          }
          set {
              this[this.SPFileRowsFRTable.CustomerSupplier_PhysicalPersonColumn] =value;
          }
        }

        public string CustomerSupplier_CompanyName {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CustomerSupplier_CompanyNameColumn))
                  return null;
              return (string)this[this.SPFileRowsFRTable.CustomerSupplier_CompanyNameColumn];
          }
          set {
              this[this.SPFileRowsFRTable.CustomerSupplier_CompanyNameColumn] =value;
          }
        }

        /// <summary>
        /// Works like SourceApplType: null for an empty cell, and otherwise EnumManager converts
        /// the raw value to the nullable C3SubjectType.
        /// </summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType? CustomerSupplier_C3SubjectType {
          get {
              if(this.IsNull(this.SPFileRowsFRTable.CustomerSupplier_C3SubjectTypeColumn))
                  return null;
        return (BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.SPFileRowsFRTable.CustomerSupplier_C3SubjectTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.C3SubjectType?));
          }
          set {
              this[this.SPFileRowsFRTable.CustomerSupplier_C3SubjectTypeColumn] =value;
          }
        }

	}

}


namespace BelriVel.eFiscali.SupplyVATOperations.DL { 

	/// <summary>
	///Row event argument class
	/// </summary>
	[Serializable()]
	public class SPFileRowsFRRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs { 
		/// <summary>
		/// Accepts only the typed row and forwards the row and the DataRowAction to the base class,
		/// which holds them for handlers.
		/// </summary>
		public SPFileRowsFRRowChangeEventArgs( SPFileRowsFRRow row, System.Data.DataRowAction action ) : base( row, action )  { 			
		}
        /// <summary>
        /// Casts base.Row back to SPFileRowsFRRow so handlers need no cast of their own; because
        /// the constructor accepts only that type, the cast matches the row passed in there.
        /// </summary>
        public virtual  SPFileRowsFRRow Row {
			get {
				return (SPFileRowsFRRow)base.Row;
			}
		}
    }
}


namespace BelriVel.eFiscali.SupplyVATOperations.DL { 

	/// <summary>
	///Column event argument class
	/// </summary>
	[Serializable()]
	public class SPFileRowsFRColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs { 
		/// <summary>
		/// Carries the row, the column being changed and the proposed new value, and forwards all
		/// three to the base class unchanged.
		/// </summary>
		public SPFileRowsFRColumnChangeEventArgs(  SPFileRowsFRRow row, System.Data.DataColumn col, object newValue ) : base( row, col, newValue )  { 			
		}
        /// <summary>
        /// Uses the same typed-Row pattern as the row event arguments: the cast matches the
        /// SPFileRowsFRRow that the constructor requires.
        /// </summary>
        public virtual SPFileRowsFRRow Row {
			get {
				return (SPFileRowsFRRow)base.Row;
			}
		}
    }
}
