using System;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public delegate void CheckLinkVATCodesCancelEventHandler(CheckLinkVATCodesCancelEventArgs args);

	/// <summary>
	/// Summary description for CheckLinkVATCodesCancelEventArgs.
	/// </summary>
	public class CheckLinkVATCodesCancelEventArgs : EventArgs
	{
		private bool cancelOperation = false;

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		public CheckLinkVATCodesCancelEventArgs()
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
