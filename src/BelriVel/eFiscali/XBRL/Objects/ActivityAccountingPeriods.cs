using System;
using System.Runtime.Serialization;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// The element $ActivityAccountingPeriod business class.
	/// Use this object in your business logic to gain access to the rows of the $ActivityAccountingPeriod defining the activity accounting period.
	/// </summary>
	[Serializable()]
	[MappingElementAttribute("ActivityAccountingPeriod")]
	public class ActivityAccountingPeriods : BaseElementRows<ActivityAccountingPeriod, ActivityAccountingPeriodDataTable, ActivityAccountingPeriodRow>
	{
		#region Alias and fields
		/// <summary>
		/// Element alias
		/// </summary>
		public new const string ElementAlias = "ActivityAccountingPeriod";
		#region Contained fields
		/// <summary>
		/// The field AccountingPeriodStartDate mapped in the data layer model.
		/// </summary>
		public const string AccountingPeriodStartDate = "AccountingPeriodStartDate";
		/// <summary>
		/// The field AccountingTypeIndicator mapped in the data layer model.
		/// </summary>
		public const string AccountingTypeIndicator = "AccountingTypeIndicator";
		/// <summary>
		/// The field BalanceSheetRatificationDate mapped in the data layer model.
		/// </summary>
		public const string BalanceSheetRatificationDate = "BalanceSheetRatificationDate";
		/// <summary>
		/// The field MadeDate mapped in the data layer model.
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		/// The field MadeUser mapped in the data layer model.
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// The field UpdateDate mapped in the data layer model.
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		/// The field UpdateUser mapped in the data layer model.
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>
		/// The field CompanyCode mapped in the data layer model.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		/// The field ActivityCode mapped in the data layer model.
		/// </summary>
		public const string ActivityCode = "ActivityCode";
		/// <summary>
		/// The field AccountingPeriodCondition mapped in the data layer model.
		/// </summary>
		public const string AccountingPeriodCondition = "AccountingPeriodCondition";
		/// <summary>
		/// The field AccountingPeriodFinalDate mapped in the data layer model.
		/// </summary>
		public const string AccountingPeriodFinalDate = "AccountingPeriodFinalDate";
		/// <summary>
		/// The field AccountingPeriod mapped in the data layer model.
		/// </summary>
		public const string AccountingPeriod = "AccountingPeriod";
		/// <summary>
		/// The field FiscalPeriod mapped in the data layer model.
		/// </summary>
		public const string FiscalPeriod = "FiscalPeriod";
		/// <summary>
		/// The field CompanyMaster_CompanyName mapped in the data layer model.
		/// </summary>
		public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";
		#endregion
		#endregion
		/// <summary>
		/// Create a new item and append it in this collection.
		/// </summary>
		/// <returns></returns>
		public override ActivityAccountingPeriod NewItem()
		{
			// These are the defaults for an empty collection: the number is set to the current
			// year below, and both dates stay null.
			AlrilixInt accountingPeriod = 0;
			AlrilixDate accountingPeriodStartDate = AlrilixDate.Null;
			AlrilixDate accountingPeriodFinalDate = AlrilixDate.Null;
			if (Count > 0)
			{
				// The last item by position serves as the template, not the one with the latest
				// final date. The rows therefore have to be in chronological order for the new
				// dates to follow on.
				ActivityAccountingPeriod item = this[Count - 1];

				// At 9999 or above, the number is not advanced and keeps the 0 assigned above. For
				// example, a last period of 2024 gives 2025, while a last period of 9999 gives 0.
				if (item.AccountingPeriod < (AlrilixInt)9999)
				{
					accountingPeriod = item.AccountingPeriod + 1;
				}
				// The start follows the previous final date by one, and the final date lies 12
				// months after the previous final date. A full-year period is therefore followed
				// by another full year.
				accountingPeriodStartDate = item.AccountingPeriodFinalDate + 1;
				accountingPeriodFinalDate = item.AccountingPeriodFinalDate.AddMonths(12);
			}
			else
			{
				// Uses the local clock of the machine, so the first period created during 2025 is
				// numbered 2025.
				accountingPeriod = DateTime.Today.Year;
			}

			// The base call creates the item and appends it first. The computed values are
			// assigned afterwards.
			ActivityAccountingPeriod newItem = base.NewItem();
			newItem.AccountingPeriod = accountingPeriod;
			newItem.AccountingPeriodStartDate = accountingPeriodStartDate;
			newItem.AccountingPeriodFinalDate = accountingPeriodFinalDate;

			return newItem;
		}

		/// <summary>
		/// Removes the item from the collection and the data layer.
		/// </summary>
		/// <param name="index">Index of the item in the collection</param>
		protected override void RemoveItem (int index)
		{
			// successor receives the period whose final date plus one day equals this one's start.
			// predecessor receives the period that starts the day after this one ends.
			ActivityAccountingPeriod successor = GetPrevoiusAccountingPeriod(this[index]);
			ActivityAccountingPeriod predecessor = GetNextAccountingPeriod(this[index]);

			// Only a period standing alone or at either end of a contiguous run may be removed,
			// because removing one with neighbours on both sides would split the run. For example,
			// with 2022, 2023 and 2024 back to back, removing 2023 throws, while 2022 or 2024 can
			// be removed.
			if (successor == null || predecessor == null)
			{
				base.RemoveItem (index);
			}
			else
			{
				throw new AccountPeriodNotSequenceDeletingException();
			}
		}

		/// <summary>
		/// Returns the accounting perdiod the directly predeces the specified accountingPeriod
		/// </summary>
		/// <param name="accountingPeriod"></param>
		/// <returns></returns>
		public ActivityAccountingPeriod GetPrevoiusAccountingPeriod(ActivityAccountingPeriod accountingPeriod)
		{
			// Returns null when no item matches. The first match in collection order wins.
			ActivityAccountingPeriod accPeriod = null;

			foreach (ActivityAccountingPeriod item in this)
			{
				// Items with the same AccountingPeriod number are skipped, including the argument
				// itself.
				if (!item.AccountingPeriod.Equals(accountingPeriod.AccountingPeriod))
				{
					// A null final date on a candidate, or a null start date on the argument,
					// means no match. A period without a start date therefore never has a
					// predecessor.
					if (!item.AccountingPeriodFinalDate.IsNull)
					{
						if (!accountingPeriod.AccountingPeriodStartDate.IsNull)
						{
							if (item.AccountingPeriodFinalDate.AddDays(1) == accountingPeriod.AccountingPeriodStartDate)
							{
								accPeriod = item;
								break;
							}
						}
					}
				}
			}

			return accPeriod;
		}

		/// <summary>
		/// Returns the accounting perdiod the directly succeed the specified accountingPeriod
		/// </summary>
		/// <param name="accountingPeriod"></param>
		/// <returns></returns>
		public ActivityAccountingPeriod GetNextAccountingPeriod(ActivityAccountingPeriod accountingPeriod)
		{
			// Returns null when no item matches. The first match in collection order wins.
			ActivityAccountingPeriod accPeriod = null;

			foreach (ActivityAccountingPeriod item in this)
			{
				// Items with the same AccountingPeriod number as the argument are skipped,
				// including the argument itself.
				if (!item.AccountingPeriod.Equals(accountingPeriod.AccountingPeriod))
				{
					// A candidate matches when its start date equals the argument's final date
					// plus one day.
					if (accountingPeriod.AccountingPeriodFinalDate.AddDays(1) == item.AccountingPeriodStartDate)
					{
						accPeriod = item;
						break;
					}
				}
			}

			return accPeriod;
		}

		#region Constructors
		/// <summary>
		/// Constructor with parameterless call (needed by CloneObject).
		/// </summary>
		protected ActivityAccountingPeriods()
		{
		}

		/// <summary>
		/// Constructor for result dataTable, result rows, parent and business object
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="rows">The result rows</param>
		/// <param name="parent"></param>
		/// <param name="businessObject">The instance of IBusinessObject which owns the collection.</param>
		public ActivityAccountingPeriods(ActivityAccountingPeriodDataTable dataTable, ActivityAccountingPeriodRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject)
		{
		}

		/// <summary>
		/// The constructor with IEntityHost parameter.
		/// </summary>
		/// <param name="dataTable">The dataTable to use as the internal object of the collection.</param>
		/// <param name="parent"></param>
		/// <param name="entityHost">The instance of IEntityHost which owns the collection.</param>
		public ActivityAccountingPeriods(ActivityAccountingPeriodDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost)
		{
		}

		/// <summary>
		/// The constructor with IEntityHost parameter.
		/// </summary>
		/// <param name="dataTable">The dataTable to use as the internal object of the collection.</param>
		/// <param name="autoPopulateRows">Indicate if populate the collection from the dataTable</param>
		/// <param name="parent"></param>
		/// <param name="entityHost">The instance of IEntityHost which owns the collection.</param>
		public ActivityAccountingPeriods(ActivityAccountingPeriodDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		/// <summary>
		/// Constructor for result dataTable with autoPopulate, parent and business object
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="autoPopulateRows">Indicate if populate the collection from the dataTable</param>
		/// <param name="parent"></param>
		/// <param name="businessObject">The instance of IBusinessObject which owns the collection.</param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}

		/// <summary>
		/// Constructor for result dataTable, result rows and parent
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="rows">The result rows</param>
		/// <param name="parent"></param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, ActivityAccountingPeriodRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent)
		{
		}

		/// <summary>
		/// Constructor for result dataTable with autoPopulate and parent
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="autoPopulateRows">Indicate if populate the collection from the dataTable</param>
		/// <param name="parent"></param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent)
		{
		}

		/// <summary>
		/// The constructor with IBusinessObject parameter.
		/// </summary>
		/// <param name="dataTable">The dataTable to use as the internal object of the collection.</param>
		/// <param name="parent"></param>
		/// <param name="businessObject">The instance of IBusinessObject which owns the collection.</param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject)
		{
		}

		/// <summary>
		/// Constructor for result dataTable and result rows
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="rows">The result rows</param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, ActivityAccountingPeriodRow[] rows) : base(dataTable, rows)
		{
		}

		/// <summary>
		/// Constructor for result dataTable with autoPopulate
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		/// <param name="autoPopulateRows">Indicate if populate the collection from the dataTable</param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows)
		{
		}

		/// <summary>
		/// Constructor for result dataTable
		/// </summary>
		/// <param name="dataTable">The result dataTable</param>
		public ActivityAccountingPeriods (ActivityAccountingPeriodDataTable dataTable) : base(dataTable)
		{
		}

		/// <summary>
		/// Constructor with deserialization parameters (needed by Remoting).
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>
		public ActivityAccountingPeriods(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
