using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS
    {
        #region NationBS
        // the nations' business the pieces of this class decode the subjects' ISO codes with (as CustomerSupplierBS)
        private NationBS nationBS;
        protected NationBS NationBS
        {
            get
            {
                if (nationBS == null)
                {
                    nationBS = (NationBS)BusinessObjectFactory.CreateInstance(typeof(NationBS).FullName, ConnectionInstance, InfoSystemInstance);
                }
                return nationBS;
            }
        }
        #endregion
    }
}
