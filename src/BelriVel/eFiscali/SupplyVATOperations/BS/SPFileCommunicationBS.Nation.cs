using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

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

        #region Legal state decoding
        // the rows of the black-list subjects (SPFileRowsBL1/BL2) ask the business for the nation of an ISO code
        // and take its code as legal state when the nation is in the black list (as BLCountryCommunicationBS does)
        public NationKey DecodeNationByISOCode(string isoCode)
        {
            return NationBS.GetNationKeyFromISO(isoCode);
        }

        public void DecodeLegalStateCode(NationKey key, string fieldAlias, SPFileRowsBL1 row)
        {
            if (key != null)
            {
                NationBS.Read(key);
                if (NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
                {
                    row.LegalStateCode = NationBS.NationCode;
                }
            }
        }

        public void DecodeLegalStateCode(NationKey key, string fieldAlias, SPFileRowsBL2 row)
        {
            if (key != null)
            {
                NationBS.Read(key);
                if (NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
                {
                    row.LegalStateCode = NationBS.NationCode;
                }
            }
        }
        #endregion
    }
}
