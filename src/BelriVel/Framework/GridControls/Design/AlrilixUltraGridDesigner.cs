/*
 * Removes every designer verb whenever properties are filtered, so the grid's design-time menu
 * offers none of the base designer's commands.
 */
using System.Collections;
using System.Drawing.Design;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel.Design;

namespace BelriVel.Framework.GridControls.Design
{
	internal class AlrilixUltraGridDesigner : Infragistics.Win.UltraControlDesigner
	{
		protected override void PostFilterProperties(IDictionary properties)
		{
            this.Verbs.Clear();
		}
	}
}
