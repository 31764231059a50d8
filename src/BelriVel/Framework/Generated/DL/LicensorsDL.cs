/*
 * Data layer for the Licensors entity; it adds nothing of its own, giving the LicensorsDataSet and
 * LicensorsED types to the generic base and forwarding the optional entity to it.
 */
namespace BelriVel.Framework.Generated.DL
{
    /// <summary>
    /// <para>
    /// Data Layer
    /// </para>
    /// </summary>
    public class LicensorsDL : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<LicensorsDataSet, BelriVel.Framework.Generated.ED.LicensorsED>
    {
    	public LicensorsDL(BelriVel.Framework.Generated.ED.LicensorsED entity)
            : base(entity)
		{
		}

		public LicensorsDL()
            : base()
		{
		}
    } // class LicensorsDL
} // namespace
