namespace BelriVel.Framework.Menu
{
	using System;
	using System.Windows.Forms;
	using BelriVel.Framework.Report.Grid.Info;

	public class CurrentChangedEventArgs: UpdateEventArgs
	{
		public CurrentChangedEventArgs(Object data):base(data)
		{
		}

	}
}
