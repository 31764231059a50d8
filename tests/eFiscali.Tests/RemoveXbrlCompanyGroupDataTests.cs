using System;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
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
    /// The removal of a company group's XBRL data (037 RemoveAllXbrlCompanyGroupDataForm's work, 004
    /// RemoveAllXbrlDataService.RemoveAllCompanyGroupData): with AZ01 open, its group GRP01 is refused and its model kept;
    /// GRP03 (db/schema/122) loses its model CEE16.
    /// </summary>
    public class RemoveXbrlCompanyGroupDataTests
    {
        public class ProgramGroupRemoval : MarshalByRefObject
        {
            public string Remove()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var service = new RemoveAllXbrlDataService(connection, infoSystem);
                var refused = new ReportResultManager();
                service.RemoveAllCompanyGroupData(new RemoveAllCompanyGroupDataElabParams { CompanyGroupCode = "GRP01" }, refused);
                var removed = new ReportResultManager();
                service.RemoveAllCompanyGroupData(new RemoveAllCompanyGroupDataElabParams { CompanyGroupCode = "GRP03" }, removed);

                return refused.ExceptionCount + " " + Model(connection, infoSystem, "GRP01") + " " + removed.ExceptionCount + " " + Model(connection, infoSystem, "GRP03");
            }

            private static bool Model(Connection connection, InfoSystem infoSystem, string companyGroupCode)
            {
                var model = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, connection, infoSystem);
                model.Read(new BalanceSheetModelKey("CEE16", companyGroupCode));
                return model.CurrentKey != null;
            }
        }

        [Fact]
        public void TheCurrentCompanysGroupIsRefusedAndAnotherGroupsModelRemoved()
        {
            Assert.Equal("1 True 0 False", ProgramDomain.Create<ProgramGroupRemoval>().Remove());
        }
    }
}
