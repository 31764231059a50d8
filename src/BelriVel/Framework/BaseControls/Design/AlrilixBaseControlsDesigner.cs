using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary>
    /// DesignerClass di base dei controlli Alrilix.
    /// </summary>
    public class AlrilixBaseControlsDesigner : ControlDesigner
    {
        /// <summary>
        /// Rende di sola lettura, nella griglia delle proprietà, la proprietà indicata.
        /// </summary>
        public static void SetPropertyReadOnly(string propertyName, IDictionary properties)
        {
            PropertyDescriptor property = properties[propertyName] as PropertyDescriptor;
            if (property != null)
                properties[propertyName] = TypeDescriptor.CreateProperty(property.ComponentType, property, ReadOnlyAttribute.Yes);
        }
    }

    /// <summary>
    /// DesignerClass dei controlli numerici: il formato numerico non si scrive come testo.
    /// </summary>
    public class AlrilixNumericEditDesigner : AlrilixBaseControlsDesigner
    {
    }
}
