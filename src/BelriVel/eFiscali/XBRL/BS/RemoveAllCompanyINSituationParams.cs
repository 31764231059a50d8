/*
 * Holds a company group code and a company code as a plain mutable pair, where each property reads
 * and writes its own backing field without any checks.
 */
namespace BelriVel.eFiscali.XBRL.BS
{
    public class RemoveAllCompanyINSituationParams
    {
        /// <summary>
        /// Both fields stay null until their properties are assigned.
        /// </summary>
        private string companyGroupCode;
        private string companyCode;

        public string CompanyGroupCode
        {
            get
            {
                return this.companyGroupCode;
            }
            set
            {
                this.companyGroupCode = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                return this.companyCode;
            }
            set
            {
                this.companyCode = value;
            }
        }
    }
}
