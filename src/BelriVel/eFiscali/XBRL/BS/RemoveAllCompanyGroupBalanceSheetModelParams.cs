using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.XBRL.BS
{
    ///
    /// DTO
    ///
    /// Questa classe contiene i parametri di filtro da passare al servizio
    /// deputato a cancellare l'intera collection di CompanyGroupBalanceSheetModel
    ///
    public class RemoveAllCompanyGroupBalanceSheetModelParams
    {
        string companyGroupCode;

        public string CompanyGroupCode
        {
            get
            {
                return companyGroupCode;
            }
            set
            {
                companyGroupCode = value;
            }
        }


    }
}
