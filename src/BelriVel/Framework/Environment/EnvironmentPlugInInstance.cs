using System;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Environment {
    /// <summary>
    /// Istanza di un plugin di ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentPlugInInstance :
        BaseItem<string> {
        #region VARIABILI PRIVATE
        /// <summary>
        /// Because the class is [Serializable], both fields are serialized with it. The runtime
        /// type behind the IEnvironmentPlugIn reference must also be serializable for the whole
        /// item to serialize.
        /// </summary>
        private EnvironmentPlugInInfo plugInfo;

        private IEnvironmentPlugIn plugInInstace;
        #endregion

        #region COSTRUTTORI
        /// <summary>
        /// Costruttore di default protetto.
        /// </summary>
        protected EnvironmentPlugInInstance() { }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="plugInfo">Info del plugin di ambiente.</param>
        /// <param name="plugInstance">Istanza del plugin di ambiente.</param>
        public EnvironmentPlugInInstance(EnvironmentPlugInInfo plugInfo, IEnvironmentPlugIn plugInstance) : base(plugInstance.EnvironmentName) {
            // The item key is the environment name read from the plugin instance, not the type
            // name held in plugInfo. A null plugInstance fails in the base call, before these
            // assignments run.
            PlugInfo = plugInfo;
            PlugInInstace = plugInstance;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Info del plugin di ambiente.
        /// </summary>
        public EnvironmentPlugInInfo PlugInfo {
            get => plugInfo;
            // The private setters keep both values fixed once construction is done.
            private set => plugInfo = value;
        }

        /// <summary>
        /// Istanza del plugin di ambiente.
        /// </summary>
        public IEnvironmentPlugIn PlugInInstace {
            get => plugInInstace;
            private set => plugInInstace = value;
        }
        #endregion
    }

    /// <summary>
    /// Dictionary di istanze di plugin di ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentPlugInsInstance :
        BaseItemDictionary<string, EnvironmentPlugInInstance> {
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public EnvironmentPlugInsInstance() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentPlugInsInstance(System.Runtime.Serialization.SerializationInfo info,
                                             System.Runtime.Serialization.StreamingContext context) : base(info,
            context) {
        }
    }
}
