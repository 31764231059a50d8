namespace BelriVel.Framework.Business.HyperViewSet
{
    /// <summary>
    /// Versione corrente oppure old oppure new
    /// </summary>
	public enum ValueVersion
	{
        /// <summary>
        /// Versione corrente
        /// </summary>
		Current,
        /// <summary>
        /// Versione vecchia
        /// </summary>
        Old,
        /// <summary>
        /// Versione nuova
        /// </summary>
        New
	}
}
