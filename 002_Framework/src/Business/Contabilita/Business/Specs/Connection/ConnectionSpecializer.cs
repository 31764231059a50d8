using System;

namespace BelriVel.Framework.BaseBusiness
{
    /// <summary>
    /// Defines possible levels for business entity definition
    /// </summary>
    [Serializable]
    public enum EntityDefinitionStatus
    {
        /// <summary> No initialization level </summary>
        NoneDefined = 0,

        /// <summary> Master initialization level </summary>
        MasterDefined = 1,

        /// <summary> Primary initialization level </summary>
        PrimaryDefined = 2,

        /// <summary> Full initialization level </summary>
        FullDefined = 3
    }
}
