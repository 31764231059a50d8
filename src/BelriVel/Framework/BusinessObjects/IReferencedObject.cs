/*
 * Declares a contract with two members and no logic of its own. One checks, by a business name and
 * a key, whether an object is in use. The other takes external rows with lock, connection and
 * transaction objects and returns a key.
 */
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using System.Data;
namespace BelriVel.Framework.BusinessObjects {
    /// <summary>
    /// Descrbie The Class For Getting the Reference For all
    /// </summary>
    public interface IReferencedObject {

        bool HasUsedObject(string businessName, BaseBusinessKey key);

        /// <summary>
        /// The lock type and transaction are passed through, so the caller decides how the rows are
        /// read; the result is a key.
        /// </summary>
        BaseBusinessKey MustExistExternalsBusiness(IExternalTableDescriptorView exT, SelectLockType lockType, Connection connectionInstance, InfoSystem infoSystem, GenericTransaction transactionInstance, DataRow[] rows);
    }
}
