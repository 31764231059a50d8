/*
 * Update event data that passes its data object unchanged to UpdateEventArgs.
 */
namespace BelriVel.Framework.Menu
{
	using System;
	using System.Windows.Forms;

	public class CurrentChangedEventArgs: UpdateEventArgs
	{
		public CurrentChangedEventArgs(Object data):base(data)
		{
		}

	}
}
