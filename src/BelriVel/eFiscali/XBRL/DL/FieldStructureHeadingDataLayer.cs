namespace BelriVel.eFiscali.XBRL.DL
{
    using System.Data.Common;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.Framework.BusinessObjectDataLayers;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.eFiscali.XBRL.ED;

    /// <summary>
    /// Definisce il layer dati di INTESTAZIONE  di  STRUTTURA  DI CAMPI
    /// </summary>
    public class FieldStructureHeadingDL : BusinessObjectDataLayer<FieldStructureHeadingDataSet, FieldStructureHeadingED>
    {
        /// <summary>
        /// Costruttore della classe FieldStructureHeadingDL
        /// </summary>
        /// <param name="entity">Entita' relativa all' INTESTAZIONE  di  STRUTTURA  DI CAMPI</param>
        public FieldStructureHeadingDL(FieldStructureHeadingED entity) : 
            base(entity)
        {
        }

        /// <summary>
        /// Costruttore della classe FieldStructureHeadingDL
        /// </summary>
        public FieldStructureHeadingDL() : base()
        {
        }
    }
}
