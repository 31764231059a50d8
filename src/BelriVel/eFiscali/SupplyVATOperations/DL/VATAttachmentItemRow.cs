/*
 * Provides the typed row for the attachment-item table, plus typed argument classes for row-change
 * and column-change events on that row. At construction the row caches its owning table, and each
 * property reads or writes one column through that table's column accessors. Most properties
 * return null when the column holds a database null and otherwise cast the stored object. The two
 * enum properties skip that null check and convert the raw column value through EnumManager
 * instead. The event-argument classes only recast the base Row to the typed row.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    #region VATAttachmentItemRow
    /// <summary>
    ///Represents strongly named DataRow class.
    /// </summary>
    [Serializable]
	public class VATAttachmentItemRow : AlrilixDataRow
	{
		#region Private member variables for protected data
		/// <summary>
		/// The owning table, cast once here so that every property can reach its typed column
		/// accessors without casting on each access.
		/// </summary>
		private VATAttachmentItemDataTable _parentTable;
		#endregion

		#region Initialization

		/// <summary>
		/// ADO.NET builds rows through a DataRowBuilder supplied by the owning table, so code
		/// obtains new rows from the table rather than calling this constructor itself.
		/// </summary>
		protected internal VATAttachmentItemRow(DataRowBuilder rb) : 
				base(rb)
		{
			// The cast throws InvalidCastException if the row belongs to a table that is not a
			// VATAttachmentItemDataTable.
			this._parentTable = ((VATAttachmentItemDataTable)(base.Table));

		}
		#endregion

        #region Public properties
        ///<summary>
        ///Access own typed parent Table of typed dataset.
        ///</summary>
        public virtual VATAttachmentItemDataTable VATAttachmentItemTable
        {
            get
            {
                return this._parentTable;
            }
        }
		#endregion

		#region Field indexed props

        #region PresentationOrder

        /// <summary>
        /// DataRow of PresentationOrder field
        /// </summary>
		public AlrilixInt PresentationOrder
		{
			get
			{
                // Null stands for a database null; without this check the cast below would receive
                // DBNull.Value. The same guard is repeated in each nullable property that follows.
                if (base.IsNull(this.VATAttachmentItemTable.PresentationOrderColumn))
                {
                    return null;
                }

                return ((AlrilixInt)(base[this.VATAttachmentItemTable.PresentationOrderColumn]));
			}
			set
			{
                // The value is stored exactly as given, and reading it back returns the stored
                // object cast to AlrilixInt.
                base[this.VATAttachmentItemTable.PresentationOrderColumn] = value;
			}
		}
		#endregion

		#region VATYear

        /// <summary>
        /// DataRow of VATYear field
        /// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.VATYearColumn))
				{
                    return null;
				}
		
				return ((AlrilixInt)(base[this.VATAttachmentItemTable.VATYearColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.VATYearColumn] = value;
			}
		}
		#endregion

        #region ItemType

        /// <summary>
        /// DataRow of ItemType field
        /// </summary>
        public ItemType ItemType
        {
            get
            {
                // There is no IsNull check, so what a database null yields here depends entirely
                // on EnumManager.GetEnumValueFromValue.
                return (ItemType)EnumManager.GetEnumValueFromValue(base[this.VATAttachmentItemTable.ItemTypeColumn], typeof(ItemType));
            }
            set
            {
                // Writes the enum value itself into the column; the getter relies on EnumManager
                // to turn the stored value back into ItemType.
                base[this.VATAttachmentItemTable.ItemTypeColumn] = value;
            }
        }
		#endregion

        #region MadeDate

        /// <summary>
        /// DataRow of MadeDate field
        /// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.MadeDateColumn))
				{
                    return null;
				}
		
				return ((AlrilixDateTime)(base[this.VATAttachmentItemTable.MadeDateColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.MadeDateColumn] = value;
			}
		}
		#endregion

        #region MadeUser

        /// <summary>
        /// DataRow of MadeUser field
        /// </summary>
		public AlrilixInt MadeUser
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.MadeUserColumn))
				{
                    return null;
				}
		
				return ((AlrilixInt)(base[this.VATAttachmentItemTable.MadeUserColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.MadeUserColumn] = value;
			}
		}
		#endregion

        #region UpdateDate

        /// <summary>
        /// DataRow of UpdateDate field
        /// </summary>
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.UpdateDateColumn))
				{
                    return null;
				}
		
				return ((AlrilixDateTime)(base[this.VATAttachmentItemTable.UpdateDateColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.UpdateDateColumn] = value;
			}
		}
		#endregion

        #region UpdateUser

        /// <summary>
        /// DataRow of UpdateUser field
        /// </summary>
		public AlrilixInt UpdateUser
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.UpdateUserColumn))
				{
                    return null;
				}
		
				return ((AlrilixInt)(base[this.VATAttachmentItemTable.UpdateUserColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.UpdateUserColumn] = value;
			}
		}
		#endregion

        #region ElectronicSupplyType

        /// <summary>
        /// DataRow of ElectronicSupplyType field
        /// </summary>
        public ElectronicSupplyType ElectronicSupplyType
        {
            get
            {
                // Follows the same pattern as ItemType: no IsNull guard, with conversion through
                // EnumManager.
                return (ElectronicSupplyType)EnumManager.GetEnumValueFromValue(base[this.VATAttachmentItemTable.ElectronicSupplyTypeColumn], typeof(ElectronicSupplyType)); ;
            }
            set
            {
                base[this.VATAttachmentItemTable.ElectronicSupplyTypeColumn] = value;
            }
        }
		#endregion

        #region ItemName

        /// <summary>
        /// DataRow of ItemName field
        /// </summary>
		public System.String ItemName
		{
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.ItemNameColumn))
				{
                    return null;
				}
		
				return ((System.String)(base[this.VATAttachmentItemTable.ItemNameColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.ItemNameColumn] = value;
			}
		}
		#endregion

        #region ItemCode

        /// <summary>
        /// DataRow of ItemCode field
        /// </summary>
		public System.String ItemCode
		{
			// Together with VATYear, this is the key pair that the dataset's two relations use to
			// find this item's link rows, so changing either value moves the item away from the
			// link rows that match the old key.
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.ItemCodeColumn))
				{
                    return null;
				}
		
				return ((System.String)(base[this.VATAttachmentItemTable.ItemCodeColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.ItemCodeColumn] = value;
			}
		}
		#endregion

        #region Version

        /// <summary>
        /// DataRow of Version field
        /// </summary>
		public System.Byte[] Version
		{
			// Returns the stored byte array as is, or null when the column holds a database null.
			get
			{
				if (base.IsNull(this.VATAttachmentItemTable.VersionColumn))
				{
                    return null;
				}
		
                return ((System.Byte[])(base[this.VATAttachmentItemTable.VersionColumn]));
			}
			set
			{
                base[this.VATAttachmentItemTable.VersionColumn] = value;
			}
		}
		#endregion
		#endregion
	}
    #endregion

    #region VATAttachmentItemRowChangeEventArgs

    /// <summary>
    /// Represents the Event Args of RowChange event
    /// </summary>
    [Serializable]
	public class VATAttachmentItemRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		#region Initialization
		/// <summary>
		/// Accepting only a VATAttachmentItemRow keeps the cast in Row valid for arguments built
		/// through this constructor.
		/// </summary>
		public VATAttachmentItemRowChangeEventArgs(VATAttachmentItemRow row, System.Data.DataRowAction action) : 
				base(row, action)
		{
		}
		#endregion

        #region Public properties
        ///<summary>
        ///Get changed row.
        ///</summary>
        public virtual VATAttachmentItemRow Row
        {
            get
            {
                // Recasts the untyped base row so that handlers can reach the typed properties
                // directly.
                return ((VATAttachmentItemRow)(base.Row));
            }
        }
		#endregion
    }
    #endregion

    #region VATAttachmentItemColumnChangeEventArgs
    /// <summary>
    /// Represents the Event Args of ColumnChange event
    /// </summary>
    [Serializable]
    public class VATAttachmentItemColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
		#region Initialization
		/// <summary>
		/// Accepting only a VATAttachmentItemRow keeps the cast in Row valid for arguments built
		/// through this constructor.
		/// </summary>
		public VATAttachmentItemColumnChangeEventArgs(VATAttachmentItemRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
		{
		}
		#endregion

        #region Public properties
        /// <summary>
        /// Get changed row
        /// </summary>
        public virtual VATAttachmentItemRow Row
        {
            get
            {
                return ((VATAttachmentItemRow)(base.Row));
            }
        }
		#endregion

    }
    #endregion
}
