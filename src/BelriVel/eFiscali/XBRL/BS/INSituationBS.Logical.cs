/*
 * Wires the INSituation dataset, its data layer, its entity definition and INSituationLSBO
 * together through LogicalBusinessObject. It adds no members beyond its constructor. The data
 * layer creates instances through Factory only to read their Definition, the field map its queries
 * are built from.
 */
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.SharedObjects.BS;


namespace BelriVel.eFiscali.XBRL.BS
{
    public class INSituationBS : LogicalBusinessObject<INSituationDataSet, INSituationDL, INSituationED, INSituationLSBO>

    {

        #region Constructors

        /// <summary>
        /// Passes the connection and InfoSystem unchanged to the base business object. No other
        /// setup happens here.
        /// </summary>
        public INSituationBS(Connection connectionInstance, InfoSystem InfoSystemInstance)
            : base(connectionInstance, InfoSystemInstance)
        {

        }
        #endregion Constructors
    }
}
