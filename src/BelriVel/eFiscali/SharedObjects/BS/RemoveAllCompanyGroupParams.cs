/*
 * Holds the company group code whose rows CompanyGroupDL.RemoveAll deletes.
 */
namespace BelriVel.eFiscali.SharedObjects.BS
{
    public class RemoveAllCompanyGroupParams
    {
        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }

        private string companyGroupCode;
    }
}
