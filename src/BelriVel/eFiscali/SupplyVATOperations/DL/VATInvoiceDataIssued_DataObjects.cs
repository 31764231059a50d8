/*
 * Gives typed access to the rows of a VATInvoiceDataIssuedRowsDataTable and supplies typed event
 * arguments for row and column changes. Each row caches its owning table when the table builds it,
 * and every property finds its cell through that table's column objects. Nullable properties
 * return null when the cell holds DBNull and otherwise cast the stored object to the property's
 * type. The enum properties skip the null check and pass the raw cell to
 * EnumManager.GetEnumValueFromValue with the target enum type. Every setter writes the given value
 * straight into the cell, so the row's normal change tracking applies.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BelriVel.Framework;

using BelriVel.Framework.Authentication;
using FM = BelriVel.Framework.Messages;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using ESBM = BelriVel.eFiscali.SupplyVATOperations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	#region DataRow class - Not Sealed
   /// <summary>
   /// Represents strongly typed DataRow for VATInvoiceDataIssued.
   /// </summary>
	[System.Serializable()]
	public class VATInvoiceDataIssuedRowsRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
		
		/// <summary>
		/// Owning table, set once in the constructor and never reassigned, so column lookups need
		/// no cast of Table on each access.
		/// </summary>
		private VATInvoiceDataIssuedRowsDataTable _tableVATInvoiceDataIssuedRows;
		/// <summary>
		/// Constructor, only called from the associated table class.
		/// </summary>
		protected internal VATInvoiceDataIssuedRowsRow( System.Data.DataRowBuilder rb ) : base(rb)
		{
			 // The explicit cast throws InvalidCastException if the builder's table is any other
			 // table type, so rows of this class can only live in a
			 // VATInvoiceDataIssuedRowsDataTable.
			 _tableVATInvoiceDataIssuedRows = (VATInvoiceDataIssuedRowsDataTable)this.Table;

		}

		#region Public Properties
		/// <summary>
		/// Every property below finds its column through this accessor, so a subclass that
		/// overrides it changes which column objects all reads and writes use.
		/// </summary>
		public virtual VATInvoiceDataIssuedRowsDataTable VATInvoiceDataIssuedRowsTable {
			get { return _tableVATInvoiceDataIssuedRows; }
		}

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                // The IsNull check must come first: casting DBNull.Value to AlrilixInt would
                // throw, so an empty cell is reported as null instead.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.UpdateUserColumn))
                    return null;

                // The cast succeeds only if the object stored in the cell is an AlrilixInt. A
                // boxed plain int is not converted here.
                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.UpdateUserColumn];
            }
            // The value is assigned without conversion or null check. The DataRow indexer raises
            // the table's column-changing and column-changed events and records the change for
            // this row.
            set { this[VATInvoiceDataIssuedRowsTable.UpdateUserColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                // Same pattern as UpdateUser: a DBNull cell is reported as null, and anything else
                // must already be an AlrilixDateTime.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.UpdateDateColumn))
                    return null;

                return (AlrilixDateTime)this[VATInvoiceDataIssuedRowsTable.UpdateDateColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.UpdateDateColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.MadeDateColumn))
                    return null;

                return (AlrilixDateTime)this[VATInvoiceDataIssuedRowsTable.MadeDateColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.MadeDateColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.MadeUserColumn))
                    return null;

                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.MadeUserColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.MadeUserColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                // SupplyProgr, SupplyRowProgr and SupplyVatRowProgr are read and written
                // independently. Nothing in this row ties their values together.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.SupplyProgrColumn))
                    return null;

                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.SupplyProgrColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.SupplyProgrColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.SupplyRowProgrColumn))
                    return null;

                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.SupplyRowProgrColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.SupplyRowProgrColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDecimal VATAmount
        {
            get
            {
                // A DBNull amount becomes null, not zero, so callers summing amounts must handle
                // null themselves.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.VATAmountColumn))
                    return null;

                return (AlrilixDecimal)this[VATInvoiceDataIssuedRowsTable.VATAmountColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.VATAmountColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public VATInvoiceDataNature Nature
        {
            get
            {
                // Unlike the nullable properties, there is no IsNull check here. Whatever the cell
                // holds, including DBNull, goes to EnumManager with the VATInvoiceDataNature type,
                // and the returned object is cast to that enum.
                return (VATInvoiceDataNature)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedRowsTable.NatureColumn], typeof(VATInvoiceDataNature));
            }

            // The enum value itself is stored in the cell. Reading it back always goes through
            // EnumManager again, not through a direct cast.
            set { this[VATInvoiceDataIssuedRowsTable.NatureColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixBool IsDeductible
        {
            get
            {
                // A DBNull flag yields null, so callers have three outcomes to handle: true, false
                // and no value.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.IsDeductibleColumn))
                    return null;

                return (AlrilixBool)this[VATInvoiceDataIssuedRowsTable.IsDeductibleColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.IsDeductibleColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt SupplyVatRowProgr
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.SupplyVatRowProgrColumn))
                    return null;

                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.SupplyVatRowProgrColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.SupplyVatRowProgrColumn] = value; }
        }

        public string CompanyGroupCode
        {
            get
            {
                // The string cast is a plain reference cast, so the cell must hold a string or
                // DBNull. An empty string is returned as is and is not treated as null.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.CompanyGroupCodeColumn))
                    return null;

                return (string)this[VATInvoiceDataIssuedRowsTable.CompanyGroupCodeColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.CompanyGroupCodeColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                // Same conversion as Nature, with SourceApplType as the target type and no check
                // for DBNull before the call.
                return (SourceApplType)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedRowsTable.SourceApplTypeColumn], typeof(SourceApplType));
            }

            set { this[VATInvoiceDataIssuedRowsTable.SourceApplTypeColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.VATYearColumn))
                    return null;

                return (AlrilixInt)this[VATInvoiceDataIssuedRowsTable.VATYearColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.VATYearColumn] = value; }
        }

        public string VATCode
        {
            get
            {
                // VATCode is returned exactly as stored. No trimming or case change is done on
                // read or write.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.VATCodeColumn))
                    return null;

                return (string)this[VATInvoiceDataIssuedRowsTable.VATCodeColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.VATCodeColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public ChargeabilityTaxType ChargeabilityTax
        {
            get
            {
                // Same conversion as Nature, with ChargeabilityTaxType as the target type.
                return (ChargeabilityTaxType)EnumManager.GetEnumValueFromValue(this[VATInvoiceDataIssuedRowsTable.ChargeabilityTaxColumn], typeof(ChargeabilityTaxType));
            }

            set { this[VATInvoiceDataIssuedRowsTable.ChargeabilityTaxColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDecimal TaxRate
        {
            get
            {
                // TaxRate, TaxableAmount, VATAmount and DeductibleRate are stored independently.
                // No property here derives one from the others.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.TaxRateColumn))
                    return null;

                return (AlrilixDecimal)this[VATInvoiceDataIssuedRowsTable.TaxRateColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.TaxRateColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDecimal TaxableAmount
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.TaxableAmountColumn))
                    return null;

                return (AlrilixDecimal)this[VATInvoiceDataIssuedRowsTable.TaxableAmountColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.TaxableAmountColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public AlrilixDecimal DeductibleRate
        {
            get
            {
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.DeductibleRateColumn))
                    return null;

                return (AlrilixDecimal)this[VATInvoiceDataIssuedRowsTable.DeductibleRateColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.DeductibleRateColumn] = value; }
        }

        /// <summary>
        /// Represents the value of the associated field.
        /// </summary>
        public byte[] Version
        {
            get
            {
                // A DBNull version cell yields null, as it does for a row whose column was never
                // filled.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.VersionColumn))
                    return null;

                // The getter returns the array held in the cell itself, not a copy. Changing its
                // elements alters the row's stored value without going through the indexer, so no
                // change event is raised.
                return (byte[])this[VATInvoiceDataIssuedRowsTable.VersionColumn];
            }
            // Assigning an array stores that reference, so later edits to the caller's array also
            // show in the row.
            set { this[VATInvoiceDataIssuedRowsTable.VersionColumn] = value; }
        }

        public string VATCodeCode_VATName
        {
            get
            {
                // VATCodeCode_VATName is a separate string column. Setting VATCode does not update
                // it, and setting it does not update VATCode.
                if (this.IsNull(VATInvoiceDataIssuedRowsTable.VATCodeCode_VATNameColumn))
                    return null;

                return (string)this[VATInvoiceDataIssuedRowsTable.VATCodeCode_VATNameColumn];
            }
            set { this[VATInvoiceDataIssuedRowsTable.VATCodeCode_VATNameColumn] = value; }
        }
        #endregion Public Properties

    }
    #endregion DataRow class

	#region RowChanging Events
	/// <summary>
	/// Event arguments for row-level changes. They pair a row of this type with the DataRowAction
	/// that describes the change.
	/// </summary>
	[System.Serializable()]
	public class VATInvoiceDataIssuedRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
		
		/// <summary>
		/// Both arguments are passed unchanged to the base class, which holds them.
		/// </summary>
		public VATInvoiceDataIssuedRowsRowChangeEventArgs( VATInvoiceDataIssuedRowsRow row, System.Data.DataRowAction action ) : base(row, action){
		}
		public virtual VATInvoiceDataIssuedRowsRow Row {
			// Casts the base row back to this row type, so handlers can use the typed properties
			// without casting themselves.
			get { return (VATInvoiceDataIssuedRowsRow)base.Row; }
		}
	}
	#endregion RowChanging Events

	/// <summary>
	/// Event arguments for a single column change, carrying the row, the affected column and the
	/// proposed new value.
	/// </summary>
	[System.Serializable()]
	public class VATInvoiceDataIssuedRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
		
		/// <summary>
		/// The row, column and new value are passed unchanged to the base class. The constructor
		/// itself does no validation.
		/// </summary>
		public VATInvoiceDataIssuedRowsColumnChangeEventArgs( VATInvoiceDataIssuedRowsRow row, 
            System.Data.DataColumn col, Object newValue ) : base(row, col, newValue){
		}
		public virtual VATInvoiceDataIssuedRowsRow Row {
			// Casts the base row back to this row type, as the row-change arguments do.
			get{ return (VATInvoiceDataIssuedRowsRow)base.Row; }
		}
	}

}
