namespace BelriVel.Framework.CommonControls
{
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;

    /// <summary>
    /// Field level counterpart of IAlrilixElementBusinessBindable: bindability is tested per field
    /// descriptor rather than per table view.
    /// </summary>
    public interface IAlrilixFiledBusinessBindable : IAlrilixInfoBindingUser
    {
        /// <summary>
        /// Associa una logica di disegno del controllo in base alla tipologia di logica di business alla quale fa riferimento.
        /// </summary>
        /// <param name="business">L'interfaccia con la quale viene indicata la strategia di disegno del controllo.</param>
        void BindTo(IBSPropertiesEventsEntityQuery business);

        void SetFieldInfo(GenericFieldDescriptor fieldDescriptor);

        //// serve per vedere se estrarre l'informazione dall'InfoBinding o dalla proprietà del controllo
        bool IsFieldBindable(GenericFieldDescriptor fieldDescriptor);
    }   
}
