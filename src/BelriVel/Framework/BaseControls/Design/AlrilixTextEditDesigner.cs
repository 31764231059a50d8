/*
 * Designer for the text edit control, adding nothing to its base.
 */
namespace BelriVel.Framework.BaseControls.Design
{
    public class AlrilixTextEditDesigner : AlrilixBaseControlsDesigner
    {
    }
}
