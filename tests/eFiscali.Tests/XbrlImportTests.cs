using System;
using System.IO;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Xbrl.Import.Ascii;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The XBRL import's work behind its protection check (032 CompanyASCIIImport.Validate refuses without an activation key, so
    /// the test begins after it): the importing class the seed names for the CEE situations (095: SITCEE, 038
    /// DataImportAccountSituationCEEStd) reads the company's file TRBX_AZ01_2024_SITCEE into the XBRL tables.
    /// </summary>
    public class XbrlImportTests
    {
        public class ProgramImport : MarshalByRefObject
        {
            public bool ImportSituation(string folder, string situationCode)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var company = new CompanyImportParams { SourceCompanyCode = "AZ01", CompanyCode = "AZ01", ImportPath = folder, ASCIIFormat = ASCIIFormatType.Xbrl, Year = 2024 };
                var parameters = new DataImportParams(company)
                {
                    DataTypeName = "SITCEE", CompanyCode = "AZ01", SourceCompanyCode = "AZ01", Year = 2024, SourceId = SourceId.Ascii,
                    SourceApplType = SourceApplType.ESATTO, ApplicationModule = ApplicationModules.Xbrl,
                    PeriodBeginDate = new AlrilixDate(2024, 1, 1), PeriodEndDate = new AlrilixDate(2024, 12, 31)
                };
                connection.Open();
                new DataImportAccountSituationCEEStd(connection, infoSystem).Execute(parameters);

                var situation = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem);
                situation.Read(new AccountSituationCEEKey { CompanyCode = "AZ01", CompanyGroupCode = "GRP01", BalanceSheetModelCode = "CEE16", AccountSituationCode = situationCode });
                return situation.CurrentKey != null && situation.AccountSituationDescription == "Situazione importata";
            }

            public string LocationsOfTheRows(string folder, string situationCode)
            {
                if (!ImportSituation(folder, situationCode))
                    return "not imported";
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var situation = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem);
                situation.Read(new AccountSituationCEEKey { CompanyCode = "AZ01", CompanyGroupCode = "GRP01", BalanceSheetModelCode = "CEE16", AccountSituationCode = situationCode });
                string result = "";
                foreach (AccountSituationCEERows row in situation.AccountSituationCEERowss)
                    result += row.BalanceSheetItemCode + ":" + row.AccountSituationCEELocations.Count + " ";
                return result.Trim();
            }
        }

        [Fact]
        public void TheCompanysSituationFileIsReadIntoTheXbrlTables()
        {
            string folder = Path.Combine(Path.GetTempPath(), "xbrl-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string code = "9" + new Random().Next(1000, 9999);
            File.WriteAllText(Path.Combine(folder, "TRBX_AZ01_2024_SITCEE"), code + ";CEE16;;;GRP01;;20240101;20241231;Situazione importata;;0;0;0;0;;;;;;\r\n");
            try
            {
                Assert.True(ProgramDomain.Create<ProgramImport>().ImportSituation(folder, code));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ALocationOfTheSituationFileGoesUnderItsOwnRowOnly()
        {
            string folder = Path.Combine(Path.GetTempPath(), "xbrl-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string code = "8" + new Random().Next(1000, 9999);
            File.WriteAllText(Path.Combine(folder, "TRBX_AZ01_2024_SITCEE"), code + ";CEE16;;;GRP01;;20240101;20241231;Situazione importata;;0;0;0;0;;;;;;\r\n");
            File.WriteAllText(Path.Combine(folder, "TRBX_AZ01_2024_SITDET"), code + ";GRP01;1;CEE16;A01;100;0;100;0\r\n" + code + ";GRP01;2;CEE16;B01;200;0;200;0\r\n");
            File.WriteAllText(Path.Combine(folder, "TRBX_AZ01_2024_SITLOC"), code + ";CEE16;GRP01;1;A01;01;1;100\r\n");
            try
            {
                Assert.Equal("A01:1 B01:0", ProgramDomain.Create<ProgramImport>().LocationsOfTheRows(folder, code));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
