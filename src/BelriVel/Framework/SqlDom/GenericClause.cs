#region Using directives

using System;

#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This class represent a generic clause.
    /// Classe base che rappresenta una generica clausola.
    /// </summary>
    [Serializable]
    public class GenericClause
    {
        #region Constructors

        /// <summary>Constructor for use with the object serialization.</summary>
        protected GenericClause()
        {
        }

        #endregion
    }
}
