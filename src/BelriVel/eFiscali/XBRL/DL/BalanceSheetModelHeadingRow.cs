/*
 * Wraps one record of a balance-sheet model heading table in typed properties, and adds
 * event-argument classes that return that row already cast. Each row keeps a reference to its
 * owning table when it is built, and every property reads or writes its cell through a column
 * object that table exposes. So the table's columns must exist before any property is used.
 * Getters turn DBNull into null for strings and byte arrays. For number, flag and date columns
 * they return a framework wrapper built from a null string instead. Setters store the given value
 * directly in the cell.
 */
using System;

namespace BelriVel.eFiscali.XBRL.DL
{
	[Serializable()]
   public  class BalanceSheetModelHeadingRow : BelriVel.Framework.DataProvider.AlrilixDataRow
	{	
      /// <summary>
      /// The owning table, cast once in the constructor so that property accessors need no further
      /// casts of this.Table.
      /// </summary>
      BalanceSheetModelHeadingDataTable _parentTable;
      /// <summary>
      /// This constructor takes the DataRowBuilder that System.Data passes when a table creates a
      /// row. The cast throws if the row belongs to a table of any other type. After construction
      /// the field therefore always holds a BalanceSheetModelHeadingDataTable.
      /// </summary>
      protected internal BalanceSheetModelHeadingRow(System.Data.DataRowBuilder rb) : base(rb)
      {
         _parentTable = (BalanceSheetModelHeadingDataTable) this.Table;	
      }
		/// <summary>
		/// Every accessor below goes through this virtual property rather than the field. A
		/// subclass that overrides it changes which table's column objects the accessors use.
		/// </summary>
		public virtual BalanceSheetModelHeadingDataTable BalanceSheetModelHeadingTable
		{
			get{return _parentTable;}
		}
		public string BalanceSheetModelCode 
		{ 
			get
			{
                // The IsNull check comes first because the indexer yields DBNull.Value for an
                // empty cell, and casting that to string would throw an InvalidCastException.
                if (IsNull(BalanceSheetModelHeadingTable.BalanceSheetModelCodeColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.BalanceSheetModelCodeColumn];
			}
			set{this[BalanceSheetModelHeadingTable.BalanceSheetModelCodeColumn]=value;}
		}
		public string CompanyGroupCode 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.CompanyGroupCodeColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.CompanyGroupCodeColumn];
			}
			set{this[BalanceSheetModelHeadingTable.CompanyGroupCodeColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixBool CompressionFlag 
		{ 
			get
			{
                // For an empty cell, the (string)null cast selects the wrapper's conversion from
                // string. Callers therefore get an AlrilixBool value rather than DBNull or an
                // exception.
                if (IsNull(BalanceSheetModelHeadingTable.CompressionFlagColumn)) return (BelriVel.Framework.BaseTypes.AlrilixBool)(string)null;
                // This casts the cell object directly, which works when the cell holds an
                // AlrilixBool; the setter below stores the wrapper object exactly as given.
                return (BelriVel.Framework.BaseTypes.AlrilixBool)this[BalanceSheetModelHeadingTable.CompressionFlagColumn];
			}
			set{this[BalanceSheetModelHeadingTable.CompressionFlagColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt HeadingLineNumber 
		{ 
			get
			{
                // This follows the same empty-cell pattern as CompressionFlag, and the same
                // pattern repeats for each AlrilixInt and AlrilixDateTime property below.
                if (IsNull(BalanceSheetModelHeadingTable.HeadingLineNumberColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.HeadingLineNumberColumn];
			}
			set{this[BalanceSheetModelHeadingTable.HeadingLineNumberColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.MadeDateColumn)) return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[BalanceSheetModelHeadingTable.MadeDateColumn];
			}
			set{this[BalanceSheetModelHeadingTable.MadeDateColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.MadeUserColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.MadeUserColumn];
			}
			set{this[BalanceSheetModelHeadingTable.MadeUserColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt PositionNumber 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.PositionNumberColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.PositionNumberColumn];
			}
			set{this[BalanceSheetModelHeadingTable.PositionNumberColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.UpdateDateColumn)) return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixDateTime)this[BalanceSheetModelHeadingTable.UpdateDateColumn];
			}
			set{this[BalanceSheetModelHeadingTable.UpdateDateColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.UpdateUserColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.UpdateUserColumn];
			}
			set{this[BalanceSheetModelHeadingTable.UpdateUserColumn]=value;}
		}
		public BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator HeadingTypeIndicator 
		{ 
			get
			{
                // Unlike the other getters, this one has no IsNull check. The raw cell object,
                // DBNull included, is handed to EnumManager together with the target enum type,
                // and the returned object is cast to HeadingTypeIndicator.
                return (BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[BalanceSheetModelHeadingTable.HeadingTypeIndicatorColumn], typeof(BelriVel.eFiscali.XBRL.BS.HeadingTypeIndicator));
			}
			// The setter writes the enum value itself into the cell, and the getter relies on
			// EnumManager to map whatever the cell holds back to the enum.
			set{this[BalanceSheetModelHeadingTable.HeadingTypeIndicatorColumn]=value;}
		}
		public string FieldCode 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.FieldCodeColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.FieldCodeColumn];
			}
			set{this[BalanceSheetModelHeadingTable.FieldCodeColumn]=value;}
		}
		public string TableCode 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.TableCodeColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.TableCodeColumn];
			}
			set{this[BalanceSheetModelHeadingTable.TableCodeColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt FieldCharacterNumber 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.FieldCharacterNumberColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.FieldCharacterNumberColumn];
			}
			set{this[BalanceSheetModelHeadingTable.FieldCharacterNumberColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt RepetitionNumber 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.RepetitionNumberColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.RepetitionNumberColumn];
			}
			set{this[BalanceSheetModelHeadingTable.RepetitionNumberColumn]=value;}
		}
		public string FieldLabel 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.FieldLabelColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.FieldLabelColumn];
			}
			set{this[BalanceSheetModelHeadingTable.FieldLabelColumn]=value;}
		}
		public BelriVel.Framework.BaseTypes.AlrilixInt LineNumber 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.LineNumberColumn)) return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
                return (BelriVel.Framework.BaseTypes.AlrilixInt)this[BalanceSheetModelHeadingTable.LineNumberColumn];
			}
			set{this[BalanceSheetModelHeadingTable.LineNumberColumn]=value;}
		}
		/// <summary>
		/// This returns the array object held in the cell, or null when the cell is empty.
		/// </summary>
		public byte[] Version 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.VersionColumn)) return null;
                return (byte[])this[BalanceSheetModelHeadingTable.VersionColumn];
			}
			set{this[BalanceSheetModelHeadingTable.VersionColumn]=value;}
		}
		/// <summary>
		/// This column is read and written like the other string columns, through its own column
		/// object on the table.
		/// </summary>
		public string FieldStructureHeading_FieldDescription 
		{ 
			get
			{
                if (IsNull(BalanceSheetModelHeadingTable.FieldStructureHeading_FieldDescriptionColumn)) return null;
                return (string)this[BalanceSheetModelHeadingTable.FieldStructureHeading_FieldDescriptionColumn];
			}
			set{this[BalanceSheetModelHeadingTable.FieldStructureHeading_FieldDescriptionColumn]=value;}
		}
	}

	[Serializable()]
	public class BalanceSheetModelHeadingRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// The constructor accepts only a BalanceSheetModelHeadingRow, so the row passed to the
		/// base class has this type.
		/// </summary>
		public BalanceSheetModelHeadingRowChangeEventArgs(BalanceSheetModelHeadingRow row, 
			System.Data.DataRowAction action) : 
		base(row, action) 
		{
		}
		/// <summary>
		/// This narrows the base Row to the typed row so that row-change handlers can use the typed
		/// properties without casting.
		/// </summary>
		public virtual BalanceSheetModelHeadingRow Row{ get { return (BalanceSheetModelHeadingRow)base.Row; }}
	}

	[Serializable()]
	public class BalanceSheetModelHeadingColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// This pairs a typed row with the column being changed and its proposed new value, all
		/// passed on to the base event-argument class.
		/// </summary>
		public BalanceSheetModelHeadingColumnChangeEventArgs(BalanceSheetModelHeadingRow row, 
			System.Data.DataColumn col, object newValue) : base(row, col, newValue)
		{
		}
		/// <summary>
		/// This narrows the base Row in the same way as the row-change arguments do.
		/// </summary>
		public virtual BalanceSheetModelHeadingRow Row { get { return (BalanceSheetModelHeadingRow)base.Row; }}
	}
}
