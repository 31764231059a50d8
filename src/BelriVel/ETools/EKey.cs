namespace BelriVel.ETools
{
    public partial class EKey
    {
        /// <summary>The release written in the key.</summary>
        public unsafe string Release
        {
            get
            {
                return Module1.acs(this.m_ky);
            }
        }

        /// <summary>The product code written in the key.</summary>
        public unsafe string Prodotto
        {
            get
            {
                return Module1.act(this.m_ky);
            }
        }

        /// <summary>The serial number (matricola) written in the key.</summary>
        public unsafe string Matricola
        {
            get
            {
                return Module1.acx(this.m_ky);
            }
        }

        /// <summary>The VAT number of the licensee written in the key.</summary>
        public unsafe string PartitaIva
        {
            get
            {
                return Module1.acu(this.m_ky);
            }
        }

        /// <summary>The port of the key, in hexadecimal.</summary>
        public unsafe string Port
        {
            get
            {
                return Module1.acv(this.m_ky);
            }
        }

        /// <summary>Hands the activation key to the driver, which checks the device with it.</summary>
        public unsafe void SetPrivateKey(string privateKey)
        {
            Module1.acw(this.m_ky, privateKey);
        }
    }

    /// <summary>Key tools of the driver that work on files.</summary>
    public static class ETools
    {
        /// <summary>Decrypts the activation file (cript.crc) of the import folder: product, serial number and date
        /// written in it by the accounting program.</summary>
        /// <returns>True when the file is decrypted with the key.</returns>
        public static bool KeyDecriptCRCFile(string pathFiles, short year, string companyCode, ref string prodotto, ref string matricola, ref string dateTime)
        {
            return Module1.acy(pathFiles, year, companyCode, ref prodotto, ref matricola, ref dateTime);
        }
    }
}
