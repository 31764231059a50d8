/*
 * Carries only a company's currency code and symbol in a small data contract object, copied from
 * an InfoDivisa.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Divisa
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class LightweightInfoDivisa : IExtensibleDataObject
    {
        private string companyCurrencyCode;
        private string companyCurrencySymbol;
        /// <summary>
        /// Holds unknown data contract members so they survive a round trip.
        /// </summary>
        private ExtensionDataObject extensionData;

        public LightweightInfoDivisa()
        {
        }

        [DataMember]
        public string CompanyCurrencyCode
        {
            get { return companyCurrencyCode; }
            set { companyCurrencyCode = value; }
        }

        [DataMember]
        public string CompanyCurrencySymbol
        {
            get { return companyCurrencySymbol; }
            set { companyCurrencySymbol = value; }
        }

        /// <summary>
        /// Copies both values once, so later changes to infoDivisa are not seen; a null argument
        /// throws NullReferenceException.
        /// </summary>
        public LightweightInfoDivisa(InfoDivisa infoDivisa)
        {
            companyCurrencyCode = infoDivisa.CompanyCurrencyCode;
            companyCurrencySymbol = infoDivisa.CompanyCurrencySymbol;
        }

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion
    }
}
