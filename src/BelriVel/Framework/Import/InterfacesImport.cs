/*
 * Declares a cursor-like import source: Read returns a bool, with key and business name
 * properties, Fill receiving an IBusinessObject, and Imported.
 */
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.Framework.Import {
    public interface IImportableType  {
        bool Read();
        BaseBusinessKey CurrentKey { get; }
        void Fill(IBusinessObject bs);

        string BusinessName { get;}


        void Imported();
    }






}
