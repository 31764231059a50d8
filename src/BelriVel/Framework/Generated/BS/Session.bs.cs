/*
 * SessionsBS is the business object for sessions. It binds the generic BusinessObject base to the
 * SessionsDL data layer, the SessionsDataSet and the SessionsED entity type, and adds no members
 * of its own. Each public constructor passes its arguments unchanged to the matching base
 * constructor. The overloads differ only in what they supply: a Connection or BaseConnection,
 * currency info, a transaction, a master collection or business keys.
 */
namespace BelriVel.Framework.Generated.BS {
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Generated.DL;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Generated.ED;
    using BelriVel.Framework.Divisa;
    using BelriVel.Framework.GenericDataProvider;
    
    public class SessionsBS : BusinessObject<SessionsDL, SessionsDataSet, SessionsED> {
        
        /// <summary>
        /// Calls no explicit base constructor, so only the base's parameterless constructor runs;
        /// it is reachable only from this assembly or from subclasses.
        /// </summary>
        protected internal SessionsBS() {
        }
        
        public SessionsBS(Connection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }
        
        public SessionsBS(BaseConnection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }
        
        public SessionsBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : 
                base(connection, infoSystem, keys) {
        }
        
        public SessionsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : 
                base(connection, infoSystem, infoDivisa, transaction) {
        }
        
        public SessionsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : 
                base(connection, infoSystem, infoDivisa, transaction, masterCollection) {
        }
        
        public SessionsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : 
                base(connection, infoSystem, infoDivisa, transaction, keys) {
        }
    }
}
