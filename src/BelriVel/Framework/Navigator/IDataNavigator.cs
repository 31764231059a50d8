using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.Navigator
{
    /// <summary>
    /// Moves through records and edits them on behalf of a client, with the business name selecting
    /// the business.
    /// </summary>
    public interface IDataNavigator
    {
        /// <summary>
        /// Each navigation method reports its outcome as a bool.
        /// </summary>
        bool Next(object sender);

        bool Previous(object sender);

        bool First(object sender);

        bool Last(object sender);

        void DeleteCurrent(object client, string businessName);

        void AddNewRecord(object client, string businessName, IBaseElementItemRow data);
        
        void ModifyRecord(object client, string BusinessName, IBaseElementItemRow dataRow);

        /// <summary>
        /// Evento da scatenare quando si richiede la chiusura del navigatore.
        /// </summary>
        event DataNavigatorCloseEventHandler DataNavigatorClose;
        /// <summary>
        /// Evento da scatenare quando cambia il record corrente nel navigatore.
        /// </summary>
        event DataNavigatorCurrentChangedEventHandler DataNavigatorCurrentChanged;
        /// <summary>
        /// In caso di inserimento di record success sarà null.
        /// </summary>
        /// <param name="client"></param>
        /// <param name="businessName"></param>
        /// <returns></returns>
        BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName);

        /// <summary>
        /// Overload that also takes an element alias within the business.
        /// </summary>
        BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName, string elementAlias);
    }
}
