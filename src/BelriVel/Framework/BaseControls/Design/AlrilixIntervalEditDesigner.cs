using System.Collections;

namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary>
    /// DesignerClass per la classe <see cref="AlrilixIntervalEdit"/>. 
    /// </summary>
    public class AlrilixIntervalEditDesigner : AlrilixBaseControlsDesigner
    {
        /// <summary> 
        /// Nasconde le proprietà string dei tipi.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            // elimino le proprietà di formattazione
            AlrilixBaseControlsDesigner.SetPropertyReadOnly("InputMask", properties);
            // InputMask and EditAs are passed to SetPropertyReadOnly rather than removed, so they
            // stay in the dictionary that base filtering receives.
            AlrilixBaseControlsDesigner.SetPropertyReadOnly("EditAs", properties);
            base.PostFilterProperties(properties);
        }
    }
}
