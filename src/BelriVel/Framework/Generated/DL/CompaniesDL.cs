/*
 * Data layer for companies, typed to CompaniesDataSet and CompaniesED; both constructors simply
 * defer to BusinessObjectDataLayer, with or without an entity.
 */
namespace BelriVel.Framework.Generated.DL {
    using System.Xml.Schema;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BusinessObjectDataLayers;

    public class CompaniesDL : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<CompaniesDataSet, BelriVel.Framework.Generated.ED.CompaniesED> {
        
        public CompaniesDL(BelriVel.Framework.Generated.ED.CompaniesED entity) : 
            base(entity) {
        }

        public CompaniesDL() {
        }
    }
}
