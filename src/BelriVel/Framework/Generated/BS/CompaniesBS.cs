/*
 * Declares the companies business object, which only binds CompaniesDL, CompaniesDataSet and
 * CompaniesED as the generic arguments of BusinessObject and adds no logic of its own. Every
 * public constructor hands its arguments unchanged to the matching base constructor, so what is
 * done with the connection, InfoSystem, InfoDivisa, transaction, keys or master collection is
 * decided entirely in BusinessObject.
 */
namespace BelriVel.Framework.Generated.BS {
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Divisa;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.BusinessObjects;

    public class CompaniesBS : BelriVel.Framework.BusinessObjects.BusinessObject<BelriVel.Framework.Generated.DL.CompaniesDL, BelriVel.Framework.Generated.DL.CompaniesDataSet, BelriVel.Framework.Generated.ED.CompaniesED> {
        #region Constructors

        /// <summary>
        /// Reachable only from derived types and the same assembly; it gives the base no connection
        /// or InfoSystem.
        /// </summary>
        protected internal CompaniesBS() {
        }
        
        public CompaniesBS(Connection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }


        /// <summary>
        /// Overload for callers holding a BaseConnection rather than a Connection.
        /// </summary>
        public CompaniesBS(BaseConnection connection, InfoSystem infoSystem) : 
                base(connection, infoSystem) {
        }
        public CompaniesBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : 
                base(connection, infoSystem, keys) {
        }

        public CompaniesBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : 
                base(connection, infoSystem, infoDivisa, transaction) {
        }

        /// <summary>
        /// The master collection is only passed through.
        /// </summary>
        public CompaniesBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : 
                base(connection, infoSystem, infoDivisa, transaction,masterCollection) {
        }

        public CompaniesBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : 
                base(connection, infoSystem, infoDivisa, transaction, keys ) {
        }
        #endregion

    }
}
