using System;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public delegate void CheckCustSupplGroupingCancelEventHandler(CheckCustSupplGroupingCancelEventArgs args);

	/// <summary>
	/// Summary description for CheckCustSupplGroupingCancelEventArgs.
	/// </summary>
	public class CheckCustSupplGroupingCancelEventArgs : EventArgs
	{
		private bool cancelOperation = false;

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		public CheckCustSupplGroupingCancelEventArgs()
		{
		}

		/// <summary>
		/// Proprietà che consente di interrompere l'elaborazione corrente.
		/// </summary>
		public bool CancelOperation
		{
			get { return cancelOperation; }
			set { cancelOperation = value; }
		}
	}
}
