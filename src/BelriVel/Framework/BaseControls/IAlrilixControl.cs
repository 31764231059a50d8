namespace BelriVel.Framework.BaseControls
{
    using System;

    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.CommonControls;

    /// <summary>
    /// Rappresenta le proprietà e i metodi trasversali presenti per ogni controllo di Esaware.
    /// </summary>
    public interface IAlrilixControl : IProvidesValue, IBindingField, IProvidesMasterBinding, IProvidesDesignMode, System.ComponentModel.IComponent, IDisposable, IProvidesAppearance
    {
        /// <summary>
        /// Every control combines value, binding, design mode, appearance and component contracts;
        /// this flag is the only member it declares itself.
        /// </summary>
        bool IsEmbedded { get; }
    }
}
