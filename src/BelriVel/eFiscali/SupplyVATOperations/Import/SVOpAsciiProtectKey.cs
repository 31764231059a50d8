using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public class SVOpAsciiProtectKey : AsciiProtectKey
    {
        #region Costruttori
        public SVOpAsciiProtectKey(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }
        #endregion

        #region Metodi
        /// <summary>
        /// Metodo che controlla la validità della chiave di protezione
        /// </summary>
        /// <param name="companyCode">codice azienda</param>
        /// <param name="year">anno</param>
        /// <returns>true in caso di chiave valida</returns>
        public bool IsRightSerialNumber(string companyCode, int year)
        {
            // Result rules: if no company exists for the code and year, the result is false. If
            // the company exists with an empty or null Reserved value, the result is true.
            // Otherwise it is true only when Reserved equals the encoded Matricola.
            bool ok = false;

            CompanyBS companyBS = (CompanyBS)Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.Connection, this.InfoSystem);
            CompanyKey key = new CompanyKey();
            key.CompanyCode = companyCode;
            key.VATYear = year;
            companyBS.Read(key);

            // Se la company esiste
            if (companyBS.CurrentKey != null)
            {
                string cryptedSerialNum = companyBS.Reserved;
                if (!(string.IsNullOrEmpty(cryptedSerialNum)))
                {
                    // The comparison is made in encoded form, so the stored value must have been
                    // produced by the same EncodeString.
                    string serialNum = AsciiProtectKey.EncodeString(this.EKeyInterface.Matricola);
                    ok = (cryptedSerialNum == serialNum);
                }
                else ok = true;
            }

            return ok;
        }


        /// <summary>
        /// Override metodo che salva numero matricola crittata
        /// </summary>
        /// <param name="companyImportParams">parametri di importazione</param>
        public override void WriteCryptedSerialNumber(CompanyImportParams companyImportParams)
        {
            // i chiamanti si accertano che il numero di serie sia ok
            // per esigenze di velocità non e' gestita qui la verifica
            string cryptedSerialNum = this.EncodedSerialNumber;

            // Nothing is written when the encoded serial is empty or null, or when no company
            // exists for that code and year. This method never creates a company.
            if (!(string.IsNullOrEmpty(cryptedSerialNum)))
            {
                CompanyBS companyBS = (CompanyBS)Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.Connection, this.InfoSystem);
                CompanyKey key = new CompanyKey();
                key.CompanyCode = companyImportParams.CompanyCode;
                key.VATYear = companyImportParams.Year;
                companyBS.Read(key);

                // Se la company esiste
                if (companyBS.CurrentKey != null)
                {
                    // This overwrites any value already stored in Reserved for this company and
                    // year.
                    companyBS.Reserved = cryptedSerialNum;
                    companyBS.Save();
                }
            }

            return;
        }
        #endregion
    }
}
