using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Menu
{
    public class ExecutorInfo
    {
        /// <summary>
        /// Stores the three parts as passed, without checks, so any can be null. Data can be
        /// replaced from anywhere; State and Structure only from inside this assembly.
        /// </summary>
        public ExecutorInfo(ExecutorStateInfo state, ExecutorDataInfo data, ExecutorStructureInfo structure)
        {
            State = state;
            Data = data;
            Structure = structure;
        }

        /// <summary>
        /// Restituisce lo stato corrente dell'esecutore.
        /// </summary>
        public ExecutorStateInfo State { get; internal set; }

        /// <summary>
        /// Restituisce i dati relativi allo stato di avanzamento del result set currenti dell'esecutore.
        /// </summary>
        public ExecutorDataInfo Data { get; set; }

        /// <summary>
        /// Restituisce la struttura dell'esecutore.
        /// </summary>
        public ExecutorStructureInfo Structure { get; internal set; }
    }
}
