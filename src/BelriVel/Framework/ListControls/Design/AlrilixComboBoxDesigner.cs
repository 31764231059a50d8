using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BelriVel.Framework.ListControls.Design
{
	/// <summary>
	/// Ist für die Designer der AlrilixComboBox verantwortlich.
	/// </summary>
  public class AlrilixComboBoxDesigner : BelriVel.Framework.BaseControls.Design.AlrilixBaseControlsDesigner
	{
    /// <summary>
    /// Bearbeitet die Eigenschaften des Objekts beim Hinzufügen zur Entwurfsansicht.
    /// </summary>
    /// <param name="properties">Das zu bearbeitende Objekt <see cref="T:System.Collections.IDictionary" />.</param>
    protected override void PreFilterProperties(IDictionary properties)
		{
      base.PreFilterProperties(properties);
			// Removed after the base filtering, so DropDownStyle no longer appears in the
			// designer's property grid.
			properties.Remove("DropDownStyle");
		}
    
  }
}
