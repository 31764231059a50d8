/*
 * Ateco2007CodeDL adds no members of its own. All of its data access comes from the generic
 * BusinessObjectDataLayer, which is bound to the Ateco 2007 dataset and entity definition.
 */
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.eFiscali.SharedObjects.DL
{
    public class Ateco2007CodeDL : BusinessObjectDataLayer<Ateco2007CodeDataSet, Ateco2007CodeED>
    {
        #region Constructor
        /// <summary>
        /// Hands the given entity definition to the base; the parameterless overload leaves that to
        /// the base.
        /// </summary>
        public Ateco2007CodeDL(Ateco2007CodeED entity) : base(entity)
        { }

        public Ateco2007CodeDL() : base()
        { }
        #endregion
    }

}
