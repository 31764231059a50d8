namespace BelriVel.Framework.BaseControls
{
    using BelriVel.Framework.BaseTypes;

    /// <summary>
    /// Permette di implementare i diversi strumenti di formattazione per l'intestazione di data e orario.
    /// </summary>
    internal interface IMaskBehaveStrategyTime
    {
        string GetInputMask();

        System.Drawing.Size GetSize();

        /// <summary>
        /// Parse and Format convert between the masked text and AlrilixTime for one strategy.
        /// </summary>
        AlrilixTime Parse(string value);

        string Format(AlrilixTime value);
    }
}
