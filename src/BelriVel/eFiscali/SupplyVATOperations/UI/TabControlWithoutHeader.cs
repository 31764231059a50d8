/*
 * A TabControl that answers one window message itself at run time and passes every other message,
 * and that same message in the designer, to the standard handling.
 */
using System;
using System.Xml.Schema;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class TabControlWithoutHeader : System.Windows.Forms.TabControl
	{
		public TabControlWithoutHeader(): base()
		{
		}


		/// <summary>
		/// Setting Result to 1 and skipping base.WndProc means the native control never processes
		/// that message at run time, while the DesignMode check leaves the designer's behaviour
		/// unchanged.
		/// </summary>
		protected override void WndProc (ref Message m)
		{
			if (m.Msg == 0x1328 &&  !DesignMode)
				m.Result = (IntPtr) 1;
			else
				base.WndProc (ref m);
		}
	
	}
}
