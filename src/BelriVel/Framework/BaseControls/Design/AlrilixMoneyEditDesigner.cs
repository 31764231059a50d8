/*
 * Design-time filter for the money edit control. It passes NumericFormat to the base
 * SetPropertyReadOnly helper instead of removing it from the property dictionary.
 */
using System.Collections;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixMoneyEditDesigner : AlrilixBaseControlsDesigner
    {
        protected override void PostFilterProperties(IDictionary properties)
        {
            // elimino le proprietà di formattazione
            AlrilixBaseControlsDesigner.SetPropertyReadOnly("NumericFormat", properties);
            base.PostFilterProperties(properties);
        }
    }
}
