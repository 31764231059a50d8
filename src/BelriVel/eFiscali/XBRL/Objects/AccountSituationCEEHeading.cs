using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// This collection holds instances of <see cref="AccountSituationCEEHeading"/> class.
	/// </summary>
	[Serializable()]
	[MappingElement("AccountSituationCEEHeading")]
	public class AccountSituationCEEHeadings : BelriVel.Framework.BusinessObjects.BaseElementRows<AccountSituationCEEHeading, DL.AccountSituationCEEHeadingDataTable, DL.AccountSituationCEEHeadingRow>
	{
		/// <summary>
		/// Element alias
		/// </summary>
		public const string ElementAlias = "AccountSituationCEEHeading";
		/// <summary>
		/// AccountSituationCode field name
		/// </summary>
		public const string AccountSituationCode = "AccountSituationCode";
		/// <summary>
		/// BalanceSheetModelCode field name
		/// </summary>
		public const string BalanceSheetModelCode = "BalanceSheetModelCode";
		/// <summary>
		/// BoldLettersFlag field name
		/// </summary>
		public const string BoldLettersFlag = "BoldLettersFlag";
		/// <summary>
		/// CharacterType field name
		/// </summary>
		public const string CharacterType = "CharacterType";
		/// <summary>
		/// CompanyCode field name
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		/// CompanyGroupCode field name
		/// </summary>
		public const string CompanyGroupCode = "CompanyGroupCode";
		/// <summary>
		/// HeadingLineNumber field name
		/// </summary>
		public const string HeadingLineNumber = "HeadingLineNumber";
		/// <summary>
		/// ItalicsFlag field name
		/// </summary>
		public const string ItalicsFlag = "ItalicsFlag";
		/// <summary>
		/// LineDescription field name
		/// </summary>
		public const string LineDescription = "LineDescription";
		/// <summary>
		/// LineNumber field name
		/// </summary>
		public const string LineNumber = "LineNumber";
		/// <summary>
		/// MadeDate field name
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		/// MadeUser field name
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// UnderlinedFlag field name
		/// </summary>
		public const string UnderlinedFlag = "UnderlinedFlag";
		/// <summary>
		/// UpdateDate field name
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		/// UpdateUser field name
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>
		/// HeadingTypeIndicator field name
		/// </summary>
		public const string HeadingTypeIndicator = "HeadingTypeIndicator";
		/// <summary>
		/// AlignmentIndicator field name
		/// </summary>
		public const string AlignmentIndicator = "AlignmentIndicator";
		/// <summary>
		/// CharacterDimension field name
		/// </summary>
		public const string CharacterDimension = "CharacterDimension";
		/// <summary>
		/// CompanyMasterCEEHeading_CompanyName field name
		/// </summary>
		public const string CompanyMasterCEEHeading_CompanyName = "CompanyMasterCEEHeading_CompanyName";
		/// <summary>
		/// CompanyGroupCEEHeading_CompanyGroupName field name
		/// </summary>
		public const string CompanyGroupCEEHeading_CompanyGroupName = "CompanyGroupCEEHeading_CompanyGroupName";

		#region NewItem
		/// <summary>
		/// Create a new instance of <see cref="AccountSituationCEEHeading"/> class and add it to the collection.
		/// </summary>
		/// <returns>
		/// <see cref="AccountSituationCEEHeading"/> object.
		/// </returns>
		public override AccountSituationCEEHeading NewItem()
		{
			// If base.NewItem has already placed the row in this collection, the numbering scan
			// below visits the new row as well. Whatever LineNumber it carries at that moment then
			// joins the comparison. The number is assigned only after the base call returns,
			// because the row must exist before it can be set.
			AccountSituationCEEHeading newItem = base.NewItem();

			//Fill new item required fields
			//Default Account Situation CEE Heading line number
			newItem.LineNumber = GetNewSequentialLineNumber();

			// The returned item already carries its LineNumber. A caller that overwrites it
			// becomes responsible for keeping numbers distinct within this collection.
			return newItem;
		}

		/// <summary>
		/// Method that returns a unique sequential line number.
		/// </summary>
		/// <returns>
		/// A new <see cref="AlrilixInt"/> that contains default value for a new Account Situation CEE Heading line number.
		/// </returns>
		private AlrilixInt GetNewSequentialLineNumber()
		{
			// Seeding with 0 makes an empty collection yield 1. It also means rows whose
			// LineNumber is 0 or negative never raise the maximum. The literal converts implicitly
			// to AlrilixInt, so the comparison and the addition below both work on AlrilixInt
			// values.
			AlrilixInt defaultNewLineNumber = 0;
			// Only rows held in this collection are scanned and nothing is looked up elsewhere.
			// The result is therefore distinct only among the siblings loaded here; stored rows
			// that were never loaded into this collection play no part.
			foreach (AccountSituationCEEHeading oAccountSituationArea in this)
			{
				// Strict greater-than keeps the first of several equal maxima. Duplicate line
				// numbers do not change the result, since only the largest value counts.
				if (oAccountSituationArea.LineNumber > defaultNewLineNumber)
				{
					// After the loop this holds the largest LineNumber seen, or the seed 0 if none
					// exceeded it.
					defaultNewLineNumber = oAccountSituationArea.LineNumber;
				}
			}
			// The result is the highest existing number plus one, not the count plus one, so gaps
			// are kept and never refilled. For example, numbers 1, 2 and 10 give 11, numbers 3, 7
			// and 5 give 8, and an empty collection gives 1. Removing the row that holds the
			// maximum lets that same number be handed out again on the next call.
			return defaultNewLineNumber + 1;
		}
		#endregion

		/// <summary>
		/// Default constructor.
		/// </summary>
		protected AccountSituationCEEHeadings()
		{
		}

		/// <summary>
		/// Public constructor expecting a datatable and an array rows of the datatable. This constructor must be used in abstract base classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="rows">Array containing rows of the <see cref="IAlrilixDataTable"/> to import.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		/// <param name="businessObject"><see cref="IBusinessObject"/> that contains this element.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported. This constructor must be used in master detail classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		/// <param name="entityHost"><see cref="IEntityHost"/> that contains this element.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported nor autopopulated. This constructor must be used in master detail classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="autoPopulateRows">Boolean value indicating if rows have to be autopopulated on constructor. Autopopulate happens only if <see cref="BelriVel.Framework.BusinessObjects.BaseElementRows{BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEHeading, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow}.SupportsGetByAll"/> is true.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		/// <param name="entityHost"><see cref="IEntityHost"/> that contains this element.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported nor autopopulated. This constructor must be used in master detail classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="autoPopulateRows">Boolean value indicating if rows have to be autopopulated on constructor. Autopopulate happens only if <see cref="BelriVel.Framework.BusinessObjects.BaseElementRows{BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEHeading, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow}.SupportsGetByAll"/> is true.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		/// <param name="businessObject"><see cref="IBusinessObject"/> that contains this element.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}

		/// <summary>
		/// Public constructor expecting a datatable rows of the datatable. This constructor must be used in board classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="rows">Array containing rows of the <see cref="IAlrilixDataTable"/> to import.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported nor autopopulated. This constructor must be used in board classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="autoPopulateRows">Boolean value indicating if rows have to be autopopulated on constructor. Autopopulate happens only if <see cref="BelriVel.Framework.BusinessObjects.BaseElementRows{BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEHeading, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow}.SupportsGetByAll"/> is true.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported. This constructor must be used in board classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="parent"><see cref="IBaseElementItemRow"/> parent object.</param>
		/// <param name="businessObject"><see cref="IBusinessObject"/> that contains this element.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject)
		{
		}

		/// <summary>
		/// Public constructor expecting a datatable and an array rows of the datatable. This constructor must be used in abstract base classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="rows">Array containing rows of the <see cref="IAlrilixDataTable"/> to import.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow[] rows)
			: base(dataTable, rows)
		{
		}

		/// <summary>
		/// Public constructor where no rows are imported nor autopopulated. This constructor must be used in abstract base classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		/// <param name="autoPopulateRows">Boolean value indicating if rows have to be autopopulated on constructor. Autopopulate happens only if <see cref="BelriVel.Framework.BusinessObjects.BaseElementRows{BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEHeading, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingRow}.SupportsGetByAll"/> is true.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows)
		{
		}

		/// <summary>
		/// On demand constructor where NO rows are imported and NO getByAll is made. This constructor must be used in abstract base classes.
		/// </summary>
		/// <param name="dataTable"><see cref="IAlrilixDataTable"/> object.</param>
		public AccountSituationCEEHeadings(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEHeadingDataTable dataTable)
			: base(dataTable)
		{
		}

		/// <summary>
		/// Constructor for serialization purposes.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public AccountSituationCEEHeadings(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
