/*
 * Supplies the designer for the label control, inheriting all behavior from UltraLabelDesigner
 * unchanged.
 */
using Infragistics.Win.Misc.Design;

namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixLabelDesigner : UltraLabelDesigner
    {
        public AlrilixLabelDesigner() 
            : base()
        {

        }
    }
}
