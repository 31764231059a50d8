/*
 * Argument types for the company hooks of CompaniesElaborationForm. AddCompany builds
 * OnAddCompanyEventArgs with a company code, lets OnAddCompany set Cancel (false by default) and
 * skips the row when it is true. OnAddedCompanyEventArgs hands overrides the code and the index of
 * the row just added.
 */
namespace BelriVel.eFiscali.SharedObjects.UI
{
    public class OnAddCompanyEventArgs
    {
        private string companyCode;
        private bool cancel;

        public OnAddCompanyEventArgs(string companyCode)
        {
            this.companyCode = companyCode;
        }
        public string CompanyCode
        {
            get { return companyCode; }
        }
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }
    public class OnAddedCompanyEventArgs
    {
        private string companyCode;
        private int rowIndex;
        public OnAddedCompanyEventArgs( string companyCode, int rowIndex)
        {
            this.companyCode = companyCode;
            this.rowIndex = rowIndex;
        }
        public string CompanyCode    
        {
            get { return companyCode; }
        }

        public int RowIndex
        {
            get { return rowIndex; }
        }
    }

}
