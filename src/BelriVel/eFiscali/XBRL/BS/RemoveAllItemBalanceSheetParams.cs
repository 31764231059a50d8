/*
 * Carries only a company group code. Unlike the filter classes here it builds no clause list, and
 * its constructor sets nothing, so CompanyGroupCode is null until assigned.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.XBRL.BS
{
    public class RemoveAllCompanyGroupItemBalanceSheetParams
    {
        #region Parameters
        private string  companyGroupCode;

        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }

        #endregion
        public RemoveAllCompanyGroupItemBalanceSheetParams()
        {
        }


    }
}
