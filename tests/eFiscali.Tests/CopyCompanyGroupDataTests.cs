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
    /// The copy of a company group's XBRL data (037 CopyCompanyGroupDataForm's work, 004 CopyAllXbrlDataService): the seeded model
    /// CEE16 of GRP01 (095; only codes holding "16", "17" or "18" are copied) and its items go to the group GRP02.
    /// </summary>
    public class CopyCompanyGroupDataTests
    {
        public class ProgramCopy : MarshalByRefObject
        {
            public string Copy()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var messages = new ReportResultManager();
                new CopyAllXbrlDataService(connection, infoSystem).CopyAll(new CopyAllXbrlParameters
                {
                    CompanyGroupCodeFrom = "GRP01", CompanyGroupCodeTo = "GRP02", Update = true, CopyBalanceSheetModels = true, CopyItemBalanceSheets = true
                }, messages);

                var item = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, connection, infoSystem);
                item.Read(new ItemBalanceSheetKey { CompanyGroupCode = "GRP02", BalanceSheetModelCode = "CEE16", BalanceSheetItemCode = "B01" });
                return messages.ThereAreErrors + " " + (item.CurrentKey != null ? item.BalanceSheetItemDescription : "none");
            }
        }

        [Fact]
        public void TheModelAndItsItemsAreCopiedToTheOtherGroup()
        {
            Assert.Equal("False Immobilizzazioni", ProgramDomain.Create<ProgramCopy>().Copy());
        }
    }
}
