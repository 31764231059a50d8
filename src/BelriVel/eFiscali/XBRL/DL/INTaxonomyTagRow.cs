/*
 * Typed row over an INTaxonomyTagDataTable that maps each column of a taxonomy tag record to a
 * property. Each property reads or writes its column through the column object exposed by the
 * parent table. Getters return C# null when the column holds a database null, and otherwise cast
 * the stored value to the property's type. Setters assign the value to the column directly.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class INTaxonomyTagRow: AlrilixDataRow
    {
        /// <summary>
        /// Parent table cached once at construction so each property reaches its column object
        /// without casting Table again.
        /// </summary>
        INTaxonomyTagDataTable _parentTable;
		
		/// <summary>
		/// Rows are created through a DataRowBuilder, so the table supplies it rather than callers
		/// calling new directly.
		/// </summary>
		protected internal INTaxonomyTagRow(DataRowBuilder rb): base(rb)
		{
            // This cast requires the row to belong to an INTaxonomyTagDataTable. Any other table
            // makes construction throw InvalidCastException.
            _parentTable = (INTaxonomyTagDataTable)this.Table;
		}
		
		public virtual INTaxonomyTagDataTable INTaxonomyTagTable
		{
			get
			{
				return _parentTable;
			}
		}
		
		public AlrilixDateTime MadeDate
		{
			get
			{
				// Checking IsNull first keeps the getter from casting DBNull.Value to
				// AlrilixDateTime, which would throw. An unset column therefore reads as null.
				if (this.IsNull(INTaxonomyTagTable.MadeDateColumn))
					return null;
				else
					return (AlrilixDateTime)this[INTaxonomyTagTable.MadeDateColumn];
			}
			set
			{
				// The getter's cast expects the stored value to be an AlrilixDateTime when read
				// back.
				this[INTaxonomyTagTable.MadeDateColumn] = value;
			}
		}
		
		public AlrilixInt MadeUser
		{
			get
			{
				// The same null check and cast pattern as MadeDate, here for an AlrilixInt.
				if (this.IsNull(INTaxonomyTagTable.MadeUserColumn))
					return null;
				else
					return (AlrilixInt)this[INTaxonomyTagTable.MadeUserColumn];
			}
			set
			{
				this[INTaxonomyTagTable.MadeUserColumn] = value;
			}
		}
		
		public AlrilixInt MaxOccurs
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.MaxOccursColumn))
					return null;
				else
					return (AlrilixInt)this[INTaxonomyTagTable.MaxOccursColumn];
			}
			set
			{
				this[INTaxonomyTagTable.MaxOccursColumn] = value;
			}
		}
		
		public AlrilixInt MinOccurs
		{
			get
			{
				// Null means the column is unset, not zero. A stored 0 comes back as a non-null
				// AlrilixInt.
				if (this.IsNull(INTaxonomyTagTable.MinOccursColumn))
					return null;
				else
					return (AlrilixInt)this[INTaxonomyTagTable.MinOccursColumn];
			}
			set
			{
				this[INTaxonomyTagTable.MinOccursColumn] = value;
			}
		}
		
		public string TagName
		{
			get
			{
				// An empty string is not null in the column, so it is returned as an empty string.
				// Only a database null yields null.
				if (this.IsNull(INTaxonomyTagTable.TagNameColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.TagNameColumn];
			}
			set
			{
				this[INTaxonomyTagTable.TagNameColumn] = value;
			}
		}
		
		public string TagType
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.TagTypeColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.TagTypeColumn];
			}
			set
			{
				this[INTaxonomyTagTable.TagTypeColumn] = value;
			}
		}
		
		public string TaxonomyCode
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.TaxonomyCodeColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.TaxonomyCodeColumn];
			}
			set
			{
				this[INTaxonomyTagTable.TaxonomyCodeColumn] = value;
			}
		}
		
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.UpdateDateColumn))
					return null;
				else
					return (AlrilixDateTime)this[INTaxonomyTagTable.UpdateDateColumn];
			}
			set
			{
				this[INTaxonomyTagTable.UpdateDateColumn] = value;
			}
		}
		
		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.UpdateUserColumn))
					return null;
				else
					return (AlrilixInt)this[INTaxonomyTagTable.UpdateUserColumn];
			}
			set
			{
				this[INTaxonomyTagTable.UpdateUserColumn] = value;
			}
		}
		
		public AlrilixBool Abstract
		{
			get
			{
				// Three states are possible: null when unset, otherwise the stored AlrilixBool.
				if (this.IsNull(INTaxonomyTagTable.AbstractColumn))
					return null;
				else
					return (AlrilixBool)this[INTaxonomyTagTable.AbstractColumn];
			}
			set
			{
				this[INTaxonomyTagTable.AbstractColumn] = value;
			}
		}
		
		public AlrilixBool Custom
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.CustomColumn))
					return null;
				else
					return (AlrilixBool)this[INTaxonomyTagTable.CustomColumn];
			}
			set
			{
				this[INTaxonomyTagTable.CustomColumn] = value;
			}
		}
		
		public string OrdinaryItemCode
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.OrdinaryItemCodeColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.OrdinaryItemCodeColumn];
			}
			set
			{
				this[INTaxonomyTagTable.OrdinaryItemCodeColumn] = value;
			}
		}
		
		public string AbbreviatedItemCode
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.AbbreviatedItemCodeColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.AbbreviatedItemCodeColumn];
			}
			set
			{
				this[INTaxonomyTagTable.AbbreviatedItemCodeColumn] = value;
			}
		}
		
		public string MicroItemCode
		{
			get
			{
				if (this.IsNull(INTaxonomyTagTable.MicroItemCodeColumn))
					return null;
				else
					return (string)this[INTaxonomyTagTable.MicroItemCodeColumn];
			}
			set
			{
				this[INTaxonomyTagTable.MicroItemCodeColumn] = value;
			}
		}
		
		public byte[] Version
		{
			get
			{
				// A null column gives null, and otherwise the byte array held by the column is
				// returned after the cast.
				if (this.IsNull(INTaxonomyTagTable.VersionColumn))
					return null;
				else
					return (byte[])this[INTaxonomyTagTable.VersionColumn];
			}
			set
			{
				// Any byte array, including an empty one, is written to the column as given.
				this[INTaxonomyTagTable.VersionColumn] = value;
			}
		}
    }
}
