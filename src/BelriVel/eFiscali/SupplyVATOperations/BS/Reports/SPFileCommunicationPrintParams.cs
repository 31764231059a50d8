/*
 * Adds print-run options to the communication check parameters: print and open flags, sort order,
 * the customer/supplier type to sort by, and whether to print totals.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using SharedEnums=BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public class SPFileCommunicationPrintParams : CheckSPCommunicationDataParams
	{
		public bool PrintFileOption { get; set; }

		public bool OpenFileOption { get; set; }

		public PrintOrderType SortBy { get; set; }

		public SharedEnums.CustSupplType SortCustSupplType { get; set; }

		public bool PrintCustSupplTotals { get; set; }
	}
}
