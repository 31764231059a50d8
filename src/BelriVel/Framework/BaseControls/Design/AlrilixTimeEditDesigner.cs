/*
 * Design-time filter for the time edit control that removes InputMask and EditAs from the property
 * dictionary before the base designer filters it.
 */
using System.Collections;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixTimeEditDesigner : AlrilixBaseControlsDesigner
    {
        protected override void PostFilterProperties(IDictionary properties)
        {
            // elimino le proprietà di formattazione
            properties.Remove("InputMask");
            properties.Remove("EditAs");
            base.PostFilterProperties(properties);
        }
    }
}
