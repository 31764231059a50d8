namespace BelriVel.Framework.BaseControls
{
    using BelriVel.Framework.LookUp;

    /// <summary>
    /// Indica le proprietà principali che devono essere implementate per indicare al framework come operare la transizione delle informazioni di sorgente alla lookup.
    /// </summary>
    public interface ILookUpCheckParameters
    {
        /// <summary>
        /// Takes the info by ref, so an implementation may replace the whole LookUpInfo, not only
        /// edit it.
        /// </summary>
        bool SetParameters(object sender, ref LookUpInfo info);

        bool ReturnParameters(object sender, ref LookUpInfo info);
    }
}
