/*
 * Forwards company operations to a FwCompanyDAO built on a system connection. The overloads that
 * take a GenericTransaction run the DAO call under that transaction, and the others run without
 * one.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public class FwCompaniesFacade
    {
        FwCompanyDAO companyDAO;
        InfoSystem infoSystem;

        public FwCompaniesFacade(SystemConnection systemConnection, InfoSystem infoSystem)
        {
            // One DAO is created per facade. Because the DAO keeps the transaction in a field, all
            // calls through this facade share that DAO's state.
            companyDAO = new FwCompanyDAO(systemConnection);
            this.infoSystem = infoSystem;
        }

        public void CreateCompany(FwCompany company)
        {
            companyDAO.Create(company);
        }

        /// <summary>
        /// The DAO attaches the transaction only for this call and clears it afterwards.
        /// </summary>
        public void CreateCompany(FwCompany company, GenericTransaction transaction)
        {
            companyDAO.Create(company, transaction);
        }

        public void UpdateCompany(FwCompany company, GenericTransaction transaction)
        {
            companyDAO.Update(company, transaction);
        }

        public FwCompany RetrieveCompany(FwCompanyKey companyKey)
        {
            return companyDAO.Retrieve(companyKey);
        }

        public FwCompany RetrieveCompany(FwCompanyKey companyKey, GenericTransaction transaction)
        {
            return companyDAO.Retrieve(companyKey, transaction);
        }

        public void DeleteCompany(FwCompanyKey companyKey)
        {
            companyDAO.Delete(companyKey);
        }

        public void DeleteCompany(FwCompanyKey companyKey, GenericTransaction transaction)
        {
            companyDAO.Delete(companyKey, transaction);
        }
    }
}
