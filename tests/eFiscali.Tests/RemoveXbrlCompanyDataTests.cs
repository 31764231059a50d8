using System;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The removal of companies' XBRL data (037 RemoveAllXbrlCompanyDataForm's work, 004 RemoveAllXbrlDataService): with AZ01 open,
    /// AZ01 and AZ02 selected, the current company is refused and AZ02's seeded situation (095) is removed.
    /// </summary>
    public class RemoveXbrlCompanyDataTests
    {
        public class ProgramRemoval : MarshalByRefObject
        {
            public string Remove()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var companies = new RemoveAllXbrlCompanyData();
                companies.AddCompanyCode("AZ01");
                companies.AddCompanyCode("AZ02");
                var messages = new ReportResultManager();
                new RemoveAllXbrlDataService(connection, infoSystem).RemoveAllCompaniesData(companies, messages, null);

                return messages.ExceptionCount + " " + Situation(connection, infoSystem, "AZ01") + " " + Situation(connection, infoSystem, "AZ02");
            }

            private static bool Situation(Connection connection, InfoSystem infoSystem, string companyCode)
            {
                var situation = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem);
                situation.Read(new AccountSituationCEEKey { CompanyCode = companyCode, CompanyGroupCode = "GRP01", BalanceSheetModelCode = "CEE16", AccountSituationCode = "00001" });
                return situation.CurrentKey != null;
            }
        }

        [Fact]
        public void TheCurrentCompanyIsRefusedAndTheOtherCompanysDataRemoved()
        {
            Assert.Equal("1 True False", ProgramDomain.Create<ProgramRemoval>().Remove());
        }
    }
}
