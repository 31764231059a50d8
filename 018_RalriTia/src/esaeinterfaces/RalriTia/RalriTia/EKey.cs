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
    }
}
