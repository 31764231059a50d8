/*
 * Typed row and event-argument classes for a footnote table keyed by account situation, company
 * group, company, balance sheet model and line number. Each row property reads or writes one
 * column of the parent table through the row indexer, turning a database null into a null string,
 * a null byte array or an Alrilix value built from a null string. The constructor caches the
 * parent table, and every accessor uses that cached table to find its column. The two
 * event-argument classes pass the row up as the base row type and narrow it back on read.
 */
using System;
using System.Data;
using System.Data.Common;

using BelriVel.Framework;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;

using BelriVel.Framework.DataProvider;

using BelriVel.eFiscali;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.XBRL.DL {
	[Serializable()]
	public class AccountSituationCEEFootnoteRow : AlrilixDataRow {

		private AccountSituationCEEFootnoteDataTable _parentTable;

		/// <summary>
		/// DataTable calls this when it creates a row, supplying the builder that ties the row to
		/// its table.
		/// </summary>
		protected internal AccountSituationCEEFootnoteRow( DataRowBuilder rb ) : base( rb ) {

			// Casting once here lets every accessor reach typed column objects without casting
			// again; a row placed in any other table type throws InvalidCastException and is never
			// built.
			_parentTable = (AccountSituationCEEFootnoteDataTable)this.Table;

		}

		#region Parent Row

			public virtual AccountSituationCEEFootnoteDataTable AccountSituationCEEFootnoteTable {

				get {

					return _parentTable;

				}

			}


		#endregion

		#region Fields

			public System.String AccountSituationCode {

				get {

					// A null cell holds DBNull, and casting DBNull to string throws, so the null
					// check must run before the cast.
					if (IsNull(AccountSituationCEEFootnoteTable.AccountSituationCodeColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.AccountSituationCodeColumn];

				}

				set {
					// The value is written as given; this setter does no null-to-DBNull mapping of
					// its own.
					this[ AccountSituationCEEFootnoteTable.AccountSituationCodeColumn	] = value;
				}

			}

			public System.String CompanyGroupCode {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.CompanyGroupCodeColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.CompanyGroupCodeColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.CompanyGroupCodeColumn	] = value;
				}

			}

			public System.String CompanyCode {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.CompanyCodeColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.CompanyCodeColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.CompanyCodeColumn	] = value;
				}

			}

			public System.String BalanceSheetModelCode {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.BalanceSheetModelCodeColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.BalanceSheetModelCodeColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.BalanceSheetModelCodeColumn	] = value;
				}

			}

			public AlrilixInt LineNumber {

				get {

					// Casting null to string first makes the compiler pick AlrilixInt's conversion
					// from string, so a null cell yields whatever value that conversion builds
					// from a null string rather than a plain null.
					if (IsNull(AccountSituationCEEFootnoteTable.LineNumberColumn))
						return (AlrilixInt)(string)null;
					else
						return (AlrilixInt)this[AccountSituationCEEFootnoteTable.LineNumberColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.LineNumberColumn	] = value;
				}

			}

			public System.String CurrentText {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.CurrentTextColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.CurrentTextColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.CurrentTextColumn	] = value;
				}

			}

			public AlrilixDateTime MadeDate {

				get {

					// As with the integer columns, a null cell becomes the AlrilixDateTime built
					// from a null string.
					if (IsNull(AccountSituationCEEFootnoteTable.MadeDateColumn))
						return (AlrilixDateTime)(string)null;
					else
						return (AlrilixDateTime)this[AccountSituationCEEFootnoteTable.MadeDateColumn];

				}

				set {
					// The Alrilix value object itself is stored in the cell, not converted to a
					// plain DateTime first.
					this[ AccountSituationCEEFootnoteTable.MadeDateColumn	] = value;
				}

			}

			public AlrilixDateTime UpdateDate {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.UpdateDateColumn))
						return (AlrilixDateTime)(string)null;
					else
						return (AlrilixDateTime)this[AccountSituationCEEFootnoteTable.UpdateDateColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.UpdateDateColumn	] = value;
				}

			}

			public AlrilixInt UpdateUser {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.UpdateUserColumn))
						return (AlrilixInt)(string)null;
					else
						return (AlrilixInt)this[AccountSituationCEEFootnoteTable.UpdateUserColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.UpdateUserColumn	] = value;
				}

			}

			public AlrilixInt MadeUser {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.MadeUserColumn))
						return (AlrilixInt)(string)null;
					else
						return (AlrilixInt)this[AccountSituationCEEFootnoteTable.MadeUserColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.MadeUserColumn	] = value;
				}

			}

			public Language CurrentLanguage {

				get {

					// There is no null check here: the raw cell, possibly DBNull, goes to
					// EnumManager, and the result of that lookup on an empty cell depends on that
					// method.
					return (Language)EnumManager.GetEnumValueFromValue( this[AccountSituationCEEFootnoteTable.CurrentLanguageColumn], typeof( Language) );

				}

				set {
					// The enum value is stored in the cell as given, while the getter converts
					// back through EnumManager.
					this[ AccountSituationCEEFootnoteTable.CurrentLanguageColumn	] = value;
				}

			}

			/// <summary>
			/// Byte array column, returned as the object stored in the cell, or null when the cell
			/// is empty.
			/// </summary>
			public System.Byte[] Version {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.VersionColumn))
						return null;
					else
						return (System.Byte[])this[AccountSituationCEEFootnoteTable.VersionColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.VersionColumn	] = value;
				}

			}


		#endregion

		#region Foreign key fields

			/// <summary>
			/// This and the next two properties read names and a description kept as extra columns
			/// of this same table, using the same null handling as the fields above.
			/// </summary>
			public System.String CompanyGroupCEEFootnote_CompanyGroupName {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.CompanyGroupCEEFootnote_CompanyGroupNameColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.CompanyGroupCEEFootnote_CompanyGroupNameColumn];

				}

				set {

					this[ AccountSituationCEEFootnoteTable.CompanyGroupCEEFootnote_CompanyGroupNameColumn	] = value;

				}

			}

			public System.String CompanyMasterCEEFootnote_CompanyName {

				get {

					if( IsNull( AccountSituationCEEFootnoteTable.CompanyMasterCEEFootnote_CompanyNameColumn ) )
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.CompanyMasterCEEFootnote_CompanyNameColumn];

				}

				set {
					this[ AccountSituationCEEFootnoteTable.CompanyMasterCEEFootnote_CompanyNameColumn ] = value;
				}

			}

			public System.String BalanceSheetModelCEEFootnote_BalanceSheetModelDescription {

				get {

					if (IsNull(AccountSituationCEEFootnoteTable.BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn))
						return null;
					else
						return (System.String)this[AccountSituationCEEFootnoteTable.BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn];

				}

				set {

					this[ AccountSituationCEEFootnoteTable.BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn	] = value;

				}

			}


		#endregion

	}

	[Serializable()]
	public class AccountSituationCEEFootnoteRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

		/// <summary>
		/// The row is passed to the base as AlrilixDataRow; the Row property below narrows it back.
		/// </summary>
		public AccountSituationCEEFootnoteRowChangeEventArgs( AccountSituationCEEFootnoteRow row, DataRowAction action ) : base( (AlrilixDataRow)row, action ) {
		}

		public virtual AccountSituationCEEFootnoteRow Row {
			get {
				// Narrows the base row to the typed row given to the constructor, so handlers can
				// use the typed properties directly.
				return (AccountSituationCEEFootnoteRow)base.Row;
			}
		}

	}

	[Serializable()]
	public class AccountSituationCEEFootnoteColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {

		/// <summary>
		/// Carries the row, the column being changed and the proposed new value for column-change
		/// handlers.
		/// </summary>
		public AccountSituationCEEFootnoteColumnChangeEventArgs( AccountSituationCEEFootnoteRow row, DataColumn col, object newValue) : base( ( AlrilixDataRow )row, col, newValue) {

		}

		public virtual AccountSituationCEEFootnoteRow Row {

			get {

				// Same narrowing as the row-change arguments, giving handlers typed access to the
				// row whose column is changing.
				return (AccountSituationCEEFootnoteRow)( base.Row );

			}

		}

	}

}
