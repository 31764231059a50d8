namespace BelriVel.Framework.BaseControls.Design
{
    /// <summary>
    /// DesignerClass per i componenti derivati da un <see cref="AlrilixMaskEdit"/> 
    /// (<see cref="AlrilixProgrCalcEdit"/> , <see cref="AlrilixDateTimeEdit"/> , ...) .
    /// </summary>
    public class AlrilixShortEditDesigner : AlrilixNumericEditDesigner
    {
    }
}
