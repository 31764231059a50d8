using System;

namespace BelriVel.Framework.UserInterfaces.BaseForm
{
    /// <summary>
    /// Attributi specifici di una classe che possono essere utilizzati per serializzare
    /// la dimensione di una finestra di base o il layout ultime impostate.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IBaseInfoControl<T> : IEquatable<T>
    {
        /// <summary>
        /// Deserializza la struttura di un BaseInfoControl da una stringa in formato xml
        /// </summary>
        /// <param name="value">stringa in formato input</param>
        void FromString(string value);
    }
}
