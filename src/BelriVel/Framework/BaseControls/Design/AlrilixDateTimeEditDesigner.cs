/*
 * Design-time filter for the date-time edit control that drops MaskInput from the property
 * dictionary, hiding it from the Properties window.
 */
using System.Collections;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixDateTimeEditDesigner : AlrilixBaseControlsDesigner
    {
        protected override void PostFilterProperties(IDictionary properties)
        {
            // elimino le proprietà di formattazione
            properties.Remove("MaskInput");
            base.PostFilterProperties(properties);
        }
    }
}
