/*
 * Gives typed read and write access to one row of AccountingRsnVATAttachmentLinkDataTable. Each
 * property reads or writes a single column through the column objects that the parent table
 * exposes. The string, AlrilixInt, AlrilixDateTime and byte-array getters test for DBNull before
 * casting, so an empty column reads back as null or as a value built from a null string.
 * SourceApplType instead passes the raw stored value through EnumManager to get the enum back.
 */
#region "System Imports"
using System;
#endregion

#region "Developer Forge Imports"
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	[Serializable()]
	public class AccountingRsnVATAttachmentLinkRow : AlrilixDataRow
	{
		/// <summary>
		/// Set once in the constructor so that every property reuses the typed table instead of
		/// casting Table again. A DataRow never moves to another table, so the cached reference
		/// stays valid for the life of the row.
		/// </summary>
		private AccountingRsnVATAttachmentLinkDataTable _parentTable;
		
		/// <summary>
		/// Rows are built only from a DataRowBuilder handed in by the owning DataTable when NewRow
		/// runs. The cast below throws InvalidCastException if that table is not an
		/// AccountingRsnVATAttachmentLinkDataTable.
		/// </summary>
		protected internal AccountingRsnVATAttachmentLinkRow(System.Data.DataRowBuilder rb) : 
				base(rb)
		{
			this._parentTable = ((AccountingRsnVATAttachmentLinkDataTable)(this.Table));
		}
		
		public virtual AccountingRsnVATAttachmentLinkDataTable AccountingRsnVATAttachmentLinkTable
		{
			get
			{
				return this._parentTable;
			}
		}
		public string ItemCode
		{
		    get
		    {
		        // The IsNull test must come before the cast, because casting DBNull.Value to
		        // String throws InvalidCastException. With the test in place, an empty column
		        // simply reads back as a null string.
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.ItemCodeColumn))
		            return null;
		        return (String)(this[this.AccountingRsnVATAttachmentLinkTable.ItemCodeColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.ItemCodeColumn] = value;
			}
		}
		public string ModelCode
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.ModelCodeColumn))
		            return null;
		        return (String)(this[this.AccountingRsnVATAttachmentLinkTable.ModelCodeColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.ModelCodeColumn] = value;
			}
		}
		public string ReasonCode
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.ReasonCodeColumn))
		            return null;
		        return (String)(this[this.AccountingRsnVATAttachmentLinkTable.ReasonCodeColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.ReasonCodeColumn] = value;
			}
		}
		public AlrilixInt VATYear
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.VATYearColumn))
		            return (AlrilixInt)(string)null;
		        return (AlrilixInt)(this[this.AccountingRsnVATAttachmentLinkTable.VATYearColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.VATYearColumn] = value;
			}
		}
		public SourceApplType SourceApplType
		{
		    get
		    {
				// There is no IsNull test here. The raw column value, DBNull included, goes
				// straight to EnumManager.GetEnumValueFromValue, and its result is then cast to
				// SourceApplType.
				return (SourceApplType)EnumManager.GetEnumValueFromValue(this[this.AccountingRsnVATAttachmentLinkTable.SourceApplTypeColumn], typeof(SourceApplType));
			}
			set
			{
				// The setter stores the enum value itself, and the getter maps the stored value
				// back through EnumManager.
				this[this.AccountingRsnVATAttachmentLinkTable.SourceApplTypeColumn] = (SourceApplType)value;
			}
		}
		public string CompanyGroupCode
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.CompanyGroupCodeColumn))
		            return null;
		        return (String)(this[this.AccountingRsnVATAttachmentLinkTable.CompanyGroupCodeColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.CompanyGroupCodeColumn] = value;
			}
		}
		public AlrilixDateTime MadeDate
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.MadeDateColumn))
		            return (AlrilixDateTime)(string)null;
		        return (AlrilixDateTime)(this[this.AccountingRsnVATAttachmentLinkTable.MadeDateColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.MadeDateColumn] = value;
			}
		}
		public AlrilixInt MadeUser
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.MadeUserColumn))
		            return (AlrilixInt)(string)null;
		        return (AlrilixInt)(this[this.AccountingRsnVATAttachmentLinkTable.MadeUserColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.MadeUserColumn] = value;
			}
		}
		public AlrilixDateTime UpdateDate
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.UpdateDateColumn))
		            return (AlrilixDateTime)(string)null;
		        return (AlrilixDateTime)(this[this.AccountingRsnVATAttachmentLinkTable.UpdateDateColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.UpdateDateColumn] = value;
			}
		}
		public AlrilixInt UpdateUser
		{
		    get
		    {
		        if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.UpdateUserColumn))
		            return (AlrilixInt)(string)null;
		        return (AlrilixInt)(this[this.AccountingRsnVATAttachmentLinkTable.UpdateUserColumn]);
		    }
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.UpdateUserColumn] = value;
			}
		}
		public Byte[] Version
		{
			get
			{
				// A DBNull version reads back as a null array, not an empty one, so callers must
				// check for null before reading bytes.
				if (this.IsNull(this.AccountingRsnVATAttachmentLinkTable.VersionColumn)) 
					return null;
				return ((byte[])(this[this.AccountingRsnVATAttachmentLinkTable.VersionColumn]));
			}
			set
			{
				this[this.AccountingRsnVATAttachmentLinkTable.VersionColumn] = value;
			}
		}
	}
}
