/*
 * Serializable collection of FaultMessage entries, built from a BaseExceptionList with one entry
 * per exception in list order. ExtensionData keeps unknown data-contract members across round
 * trips.
 */
using System.Runtime.Serialization;

namespace BelriVel.Framework.Exceptions.Services
{
    [CollectionDataContract(IsReference = true)]
    public class FaultMessageCollection : System.Collections.ObjectModel.Collection<FaultMessage>, IExtensibleDataObject
    {
        #region "WCF"

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        private ExtensionDataObject extensionData;

        
        #endregion
        

        /// <summary>
        /// A null list gives an empty collection rather than an exception.
        /// </summary>
        public FaultMessageCollection(BaseExceptionList baseExceptionList) : base()
        {
            if (baseExceptionList != null)
            {
                foreach (BaseException be in baseExceptionList)
                {
                    this.Add(new FaultMessage(be));
                }
            }
        }

        public FaultMessageCollection():base()
        {
        }
    }
}
