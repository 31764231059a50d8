using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Environment
{
    /// <summary>
    /// Info di un plugin di ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentPlugInInfo : BaseItem<string>
    {
        #region COSTRUTTORI
        /// <summary>
        /// Costruttore di default protetto.
        /// </summary>
        protected EnvironmentPlugInInfo() { }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="fullTypeName">Full name dal tipo del plugin di ambiente.</param>
        public EnvironmentPlugInInfo(string fullTypeName) : base(fullTypeName) {}

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentPlugInInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Full name del tipo del plugin di ambiente.
        /// </summary>
        public string FullTypeName => Key;
        #endregion
    }

    /// <summary>
    /// Dictionary di info di plugin di ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentPlugInsInfo : BaseItemDictionary<string, EnvironmentPlugInInfo>
    {
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public EnvironmentPlugInsInfo() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentPlugInsInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
    }
}
