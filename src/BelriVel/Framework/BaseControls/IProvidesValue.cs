namespace BelriVel.Framework.BaseControls
{
    using System;

    using BelriVel.Framework.CommonControls;

    /// <summary>
    /// Indica la tipologia di interfaccia che permette di fornire alle altre strutture la capacità di offrire un intervallo massimo operativo di lavoro, all'interno dei limiti imposti nella struttura del testo e le proprietà di valorizzazione del controllo.
    /// </summary>
    public interface IProvidesValue
    {
        /// <summary>
        /// Value is typed object, so callers must cast it; Nullable states whether a null value is
        /// accepted.
        /// </summary>
        object Value { get; set; }

        bool Nullable { get; set; }

        int SelectionLength { get; set; }

        bool ReadOnly { get; set; }

        bool Enabled { get; set; }
    }
}
