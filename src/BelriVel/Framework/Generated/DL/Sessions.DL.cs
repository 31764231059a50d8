/*
 * SessionsDL binds the generic data layer to SessionsDataSet and SessionsED, and either takes an
 * entity or passes none.
 */
namespace BelriVel.Framework.Generated.DL {
    using BelriVel.Framework.Generated.ED;
    using BelriVel.Framework.BusinessObjectDataLayers;
    
    
    public class SessionsDL : BusinessObjectDataLayer<SessionsDataSet, SessionsED> {
        
        public SessionsDL(SessionsED entity) : 
                base(entity) {
        }
        
        public SessionsDL() {
        }
    }
}
