/*
 * Copies balance sheet models and their items from one company group to another. CopyAll runs
 * CopyBalanceSheetModel and then CopyItemBalanceSheet, each gated by its own flag in
 * CopyAllXbrlParameters. Both record failures in the same ReportResultManager instead of throwing.
 * Each copy opens its own connection built from the shared one and walks the source rows of
 * CompanyGroupCodeFrom in ascending XBRL-flag order. Every selected row is re-keyed to
 * CompanyGroupCodeTo, then merged or copied, and the result is saved. Only the item copy raises
 * the cancel and progress events.
 */
using System;

using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DeserializationLevels;

using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.Messages;

[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]

namespace BelriVel.eFiscali.XBRL.BS
{
	#region CopyAllXbrlDataService
	public class CopyAllXbrlDataService
	{
		#region Events
		/// <summary>
		/// Raised before each item row in CopyItemBalanceSheet; a handler that sets CancelOperation
		/// ends the loop, and the iterator and connection are still closed afterwards.
		/// </summary>
		public event CopyAllXbrlCancelEventHandler CopyAllXbrlCancel;
		/// <summary>
		/// Raised once per item row after the cancel check; the model copy raises neither event.
		/// </summary>
		public event CopyAllXbrlProgressEventHandler CopyAllXbrlProgress;
		#endregion

		#region Fields
		/// <summary>
		/// Source of the per-call connections and of every business object built through
		/// BusinessObjectFactory; this class never opens it directly.
		/// </summary>
		private Connection connection;
		private InfoSystem infoSystem;
		#endregion
		
		#region Constructors
		public CopyAllXbrlDataService(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}
		#endregion

		#region Public methods
		public void CopyBalanceSheetModel(CopyAllXbrlParameters copyAllXbrlParameters, ReportResultManager repResMgr)
		{
			BalanceSheetModelBS newBalanceSheetModel = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.connection, this.infoSystem, null);
			BalanceSheetModelKey balanceSheetModelKey = new BalanceSheetModelKey();

			BalanceSheetModelBS balanceSheetModelBSFrom = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.connection, this.infoSystem, null);
			BalanceSheetModelOrderByXBRLFlag balanceSheetModelOrderByXBRLFlag = new BalanceSheetModelOrderByXBRLFlag(OrderTypes.Asc);
			BalanceSheetModelWhereXbrlCompanyGroupCode balanceSheetModelWhereFilters = new BalanceSheetModelWhereXbrlCompanyGroupCode();
			balanceSheetModelWhereFilters.CompanyGroupCode = copyAllXbrlParameters.CompanyGroupCodeFrom;
			balanceSheetModelWhereFilters.OnlyXbrlModel = copyAllXbrlParameters.OnlyXbrlData;
			BalanceSheetModelIterator balanceSheetModelIterator = null;

			// A separate connection built from the shared one carries the iterator, and it is
			// closed and disposed on both the normal and the failure path.
			Connection localConnection = new Connection(this.connection);
			try
			{
				localConnection.Open();

				balanceSheetModelIterator = new BalanceSheetModelIterator(localConnection, balanceSheetModelBSFrom);
				// The iterator was built around balanceSheetModelBSFrom and fills it with each
				// row, so that one instance holds the current source model on every pass.
				balanceSheetModelIterator.Open(balanceSheetModelWhereFilters, balanceSheetModelOrderByXBRLFlag, DeserializationLevel.FullExternals);

				while (balanceSheetModelIterator.MoveNext())
				{
					try
					{
						// The same key object is reused for every row: the model code comes from
						// the source row and the company group is switched to the target one.
						balanceSheetModelKey.BalanceSheetModelCode = balanceSheetModelBSFrom.BalanceSheetModelCode;
						balanceSheetModelKey.CompanyGroupCode = copyAllXbrlParameters.CompanyGroupCodeTo;
						
						// Only models whose code contains 16, 17 or 18 anywhere are copied; for
						// example code A17 passes, while A19 is skipped without any error.
						if (balanceSheetModelKey.BalanceSheetModelCode.Contains("16") || balanceSheetModelKey.BalanceSheetModelCode.Contains("17") || balanceSheetModelKey.BalanceSheetModelCode.Contains("18"))
						{
							// Update chooses Merge, otherwise CopyFrom builds the object under the
							// target key; a null result means nothing is saved for that row.
							if (copyAllXbrlParameters.Update)
							{
								newBalanceSheetModel = (BalanceSheetModelBS)UtilityXbrlDataService.Merge (balanceSheetModelBSFrom, balanceSheetModelKey);
							}
							else
							{
								newBalanceSheetModel = (BalanceSheetModelBS)UtilityXbrlDataService.CopyFrom (balanceSheetModelBSFrom, balanceSheetModelKey);
							}

							if (newBalanceSheetModel != null)
							{
								newBalanceSheetModel.Save();
							}
						}
					}
					catch (Exception ex)
					{
						// A failure on one row is logged and the loop goes on with the next row.
						repResMgr.Add(ex);
					}
				}

				balanceSheetModelIterator.Close();
				localConnection.Close ();
				localConnection.Dispose();
			}
			catch (Exception ex)
			{
				// Failures while opening the connection or the iterator land here; the whole copy
				// stops, but the error is logged, not rethrown.
				repResMgr.Add (ex);
				if (balanceSheetModelIterator != null) { balanceSheetModelIterator.Close(); }
				if (localConnection != null)
				{
					localConnection.Close();
					localConnection.Dispose();
				}
			}
		}

		public void CopyItemBalanceSheet(CopyAllXbrlParameters copyAllXbrlParameters, ReportResultManager repResMgr)
		{
			CopyAllXbrlCancelEventArgs cancelArgs = new CopyAllXbrlCancelEventArgs();
			CopyAllXbrlProgressEventArgs progressArgs = new CopyAllXbrlProgressEventArgs();

			ItemBalanceSheetBS newItemBalanceSheet = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.connection, this.infoSystem, null);
			ItemBalanceSheetKey itemBalanceSheetKey = new ItemBalanceSheetKey();

			ItemBalanceSheetBS itemBalanceSheetFrom = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.connection, this.infoSystem, null);
			ItemBalanceSheetDL itemBalanceSheetDL = new ItemBalanceSheetDL();
			ItemBalanceOrderyByXBRLFlag itemBalanceOrderBy = new ItemBalanceOrderyByXBRLFlag();
			ItemBalanceWhereXbrlCompanyGroupCode itemBalanceFilters = new ItemBalanceWhereXbrlCompanyGroupCode();
			itemBalanceFilters.CompanyGroupCode = copyAllXbrlParameters.CompanyGroupCodeFrom;
			itemBalanceFilters.OnlyXbrlModel = copyAllXbrlParameters.OnlyXbrlData;

			Connection localConnection = null;
			try
			{
				localConnection = new Connection(this.connection);
				localConnection.Open();

				// Opening the iterator returns the row count, which becomes TotalElements for
				// progress reporting.
				progressArgs.TotalElements = itemBalanceSheetDL.OpenIteratorModelItemBalanceSheet(localConnection, itemBalanceFilters, itemBalanceOrderBy);

				while (itemBalanceSheetDL.MoveNext(itemBalanceSheetFrom))
				{
					try
					{
						if (CopyAllXbrlCancel != null)
						{
							CopyAllXbrlCancel.Invoke(cancelArgs);
							if (cancelArgs.CancelOperation) { break; }
						}

						if (this.CopyAllXbrlProgress != null)
						{
							// The counter advances only while a progress handler is attached; with
							// one attached throughout, the first row reports 1 of TotalElements.
							progressArgs.ProcessedElements ++;
							CopyAllXbrlProgress.Invoke(progressArgs);
						}

						// Model and item codes come from the source row and only the company group
						// changes, so the copy keeps both codes under the target group.
						itemBalanceSheetKey.BalanceSheetModelCode = itemBalanceSheetFrom.BalanceSheetModelCode;
						itemBalanceSheetKey.BalanceSheetItemCode = itemBalanceSheetFrom.BalanceSheetItemCode;
						itemBalanceSheetKey.CompanyGroupCode = copyAllXbrlParameters.CompanyGroupCodeTo;

						// The same substring test as for models, applied to the item's model code.
						if (itemBalanceSheetKey.BalanceSheetModelCode.Contains("16") || itemBalanceSheetKey.BalanceSheetModelCode.Contains("17") || itemBalanceSheetKey.BalanceSheetModelCode.Contains("18"))
						{
							if (copyAllXbrlParameters.Update)
							{
								newItemBalanceSheet = (ItemBalanceSheetBS)UtilityXbrlDataService.Merge (itemBalanceSheetFrom, itemBalanceSheetKey);
							}
							else
							{
								newItemBalanceSheet = (ItemBalanceSheetBS)UtilityXbrlDataService.CopyFrom (itemBalanceSheetFrom, itemBalanceSheetKey);
							}

							if (newItemBalanceSheet != null)
							{
								newItemBalanceSheet.Save();
							}
						}
					}
					catch (Exception ex)
					{
						repResMgr.Add(ex);
					}
				}

				itemBalanceSheetDL.CloseIterator();
				if (localConnection != null)
				{
					localConnection.Close();
					localConnection.Dispose();
				}
			}
			catch (Exception ex)
			{
				repResMgr.Add (ex);
				if (itemBalanceSheetDL != null) { itemBalanceSheetDL.CloseIterator(); }
				if (localConnection != null)
				{
					localConnection.Close();
					localConnection.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs the model copy before the item copy; with both flags false nothing happens, and a
		/// failure in the first does not stop the second, since each logs its own errors.
		/// </summary>
		public void CopyAll(CopyAllXbrlParameters copyAllXbrlParameters, ReportResultManager repResMgr)
		{
			if (copyAllXbrlParameters.CopyBalanceSheetModels)
			{
				this.CopyBalanceSheetModel(copyAllXbrlParameters, repResMgr);
			}
			if (copyAllXbrlParameters.CopyItemBalanceSheets)
			{
				this.CopyItemBalanceSheet(copyAllXbrlParameters, repResMgr);
			}

		}
		#endregion
	}
	#endregion
}
