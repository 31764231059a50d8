using System.Collections;

namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary>
    /// DesignerClass per la classe <see cref="AlrilixCheckEdit"/>.
    /// </summary>
    public class AlrilixCheckEditDesigner : AlrilixBaseControlsDesigner
    {

        /// <summary> Nasconde le proprietà string dei tipi 
        /// per contromergere le proprietà associate al tipo secco.</summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            // elimino le proprietà di formattazione
            properties.Remove("CheckedValue");
            // IDictionary.Remove on a missing key does nothing, so this also works when
            // CheckedValue is not exposed.
            base.PostFilterProperties(properties);
        }
    }
}
