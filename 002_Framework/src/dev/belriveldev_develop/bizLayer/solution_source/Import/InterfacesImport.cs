using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness.Mapping;

using Target = BelriVel.Framework.BusinessProcess.Process;

namespace BelriVel.Framework.Import {
    public interface IImportableType  {
        bool Read();
        BaseBusinessKey CurrentKey { get; }
        void Fill(IBusinessObject bs);

        string BusinessName { get;}


        void Imported();
    }






}
