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
}
