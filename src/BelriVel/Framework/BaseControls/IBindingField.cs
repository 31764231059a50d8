namespace BelriVel.Framework.BaseControls
{
    using System;

    using BelriVel.Framework.BusinessDescriptors;

    /// <summary>
    /// Descrive le proprietà del campo associativo di binding.
    /// </summary>
    public interface IBindingField
    {
        /// <summary>
        /// Rappresenta l'identificativo di associazione del controllo esaware alla sorgente dati collegata.
        /// </summary>
        GenericFieldDescriptor BindingField { get; }

        /// <summary>
        /// Declared together with ExternalBusinessType; the two are read as a pair when describing
        /// an external business binding.
        /// </summary>
        bool IsExternalBusiness { get; }

        Type ExternalBusinessType { get; }
    }
}
