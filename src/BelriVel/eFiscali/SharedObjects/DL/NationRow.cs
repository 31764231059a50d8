/*
 * Typed row over the Nation table that exposes each column as a property. The constructor caches
 * the owning NationDataTable. Every property reads or writes through that table's cached column
 * fields, so InitVars or AddBoundColumns must have bound them first. Nullable columns come back as
 * null when the cell holds DBNull. The two enum properties instead pass the raw cell value, DBNull
 * included, to EnumManager to get the enum member.
 */
using System;
using System.Data;
using System.Xml.Schema;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
 
namespace BelriVel.eFiscali.SharedObjects.DL 
{ 
	/// <summary>
	///Represents strongly named DataRow class.</summary>
	[Serializable()]
	public class NationRow:AlrilixDataRow
	{
		/// <summary>
		/// Set once in the constructor and used by every property to reach the column fields.
		/// </summary>
		private NationDataTable _parentTable;

        protected internal NationRow(DataRowBuilder rb) : 
				base(rb)
		{
			// The cast throws InvalidCastException if the builder belongs to a table that is not a
			// NationDataTable.
			_parentTable = (NationDataTable)Table;
        		}

		public virtual NationDataTable NationTable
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
                // IsNull turns DBNull into a C# null for callers. The same pattern repeats in each
                // nullable property below.
                if (this.IsNull(NationTable.MadeDateColumn))
                    return null;
                else
                    return (AlrilixDateTime)this[NationTable.MadeDateColumn];
            }
            set
            {
                // Assigning goes through the DataRow indexer, which raises the standard
                // ColumnChanging and ColumnChanged events on the table.
                this[NationTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (this.IsNull(NationTable.MadeUserColumn))
                    return null;
                else
                    return (AlrilixInt)this[NationTable.MadeUserColumn];
            }
            set
            {
                this[NationTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.IsNull(NationTable.UpdateDateColumn))
                    return null;
                else
                    return (AlrilixDateTime)this[NationTable.UpdateDateColumn];
            }
            set
            {
                this[NationTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.IsNull(NationTable.UpdateUserColumn))
                    return null;
                else
                    return (AlrilixInt)this[NationTable.UpdateUserColumn];
            }
            set
            {
                this[NationTable.UpdateUserColumn] = value;
            }
        }

        public string ISOCode
        {
            get
            {
                if (this.IsNull(NationTable.ISOCodeColumn))
                    return null;
                else
                    return (string)this[NationTable.ISOCodeColumn];
            }
            set
            {
                // The column rejects values longer than its MaxLength of 3.
                this[NationTable.ISOCodeColumn] = value;
            }
        }

        public string InternalCode
        {
            get
            {
                if (this.IsNull(NationTable.InternalCodeColumn))
                    return null;
                else
                    return (string)this[NationTable.InternalCodeColumn];
            }
            set
            {
                // InternalCode is the key column set by InitKeys, so writing it changes the row's
                // key value.
                this[NationTable.InternalCodeColumn] = value;
            }
        }

        public string NationName
        {
            get
            {
                if (this.IsNull(NationTable.NationNameColumn))
                    return null;
                else
                    return (string)this[NationTable.NationNameColumn];
            }
            set
            {
                // Names longer than the 30-character MaxLength are rejected by the column.
                this[NationTable.NationNameColumn] = value;
            }
        }

        public AlrilixInt VATRegNoCharNumber
        {
            get
            {
                if (this.IsNull(NationTable.VATRegNoCharNumberColumn))
                    return null;
                else
                    return (AlrilixInt)this[NationTable.VATRegNoCharNumberColumn];
            }
            set
            {
                this[NationTable.VATRegNoCharNumberColumn] = value;
            }
        }

        public CountryArea CountryArea
        {
            get
            {
                // There is no IsNull check here: a DBNull cell is passed as it is, and the result
                // depends on how EnumManager handles it. A newly created row holds the Comunitario
                // default set in ConfigureColumns.
                return (CountryArea)EnumManager.GetEnumValueFromValue(this[NationTable.CountryAreaColumn], typeof(CountryArea));
            }
            set
            {
                // The enum member is written into the column that AddBoundColumns typed as Int32.
                this[NationTable.CountryAreaColumn] = value;
            }
        }

        public BlackListCounty BlackListCounty
        {
            get
            {
                // The same DBNull caveat as CountryArea applies. New rows start at the numeric
                // value of BlackListCounty.No.
                return (BlackListCounty)EnumManager.GetEnumValueFromValue(this[NationTable.BlackListCountyColumn], typeof(BlackListCounty));
            }
            set
            {
                this[NationTable.BlackListCountyColumn] = value;
            }
        }

        public string NationCode
        {
            get
            {
                if (this.IsNull(NationTable.NationCodeColumn))
                    return null;
                else
                    return (string)this[NationTable.NationCodeColumn];
            }
            set
            {
                // Limited to three characters like the other code columns.
                this[NationTable.NationCodeColumn] = value;
            }
        }

        public byte[] Version
        {
            get
            {
                // Version has no default, so a new row returns null here until a value is
                // assigned.
                if (this.IsNull(NationTable.VersionColumn))
                    return null;
                else
                    return (byte[])this[NationTable.VersionColumn];
            }
            set
            {
                this[NationTable.VersionColumn] = value;
            }
        }
    }
}
