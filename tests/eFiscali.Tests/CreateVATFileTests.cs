using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.TelematicVATFile;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni: the VAT file of the year (CreateVATFileForm's TelematicVATFileBS.CreateTelematicFile,
    /// after the form's protection and year checks) from AZ01's customer/supplier balances of 2024 (096/097 seed), then its
    /// telematic file (ExportVATFileForm's ExportTelematicFile), checked against the record layout.
    /// </summary>
    public class CreateVATFileTests
    {
        public class ProgramVATFile : MarshalByRefObject
        {
            public string[] CreateAndExport(string folder)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                int currentYear = GlobalParam.Instance.CurrentYear;
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                try
                {
                    return CreateAndExport(connection, infoSystem, folder);
                }
                finally
                {
                    GlobalParam.Instance.CurrentYear = currentYear;
                }
            }

            private static string[] CreateAndExport(Connection connection, InfoSystem infoSystem, string folder)
            {
                connection.Open();

                var supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, connection, infoSystem);
                var create = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024) };
                create.AddCompanies(new List<string> { "AZ01" });
                var log = new ReportResultManager();
                List<int> created = supply.CreateTelematicFile(create, log);
                if (created.Count != 1)
                {
                    var messages = new List<string>();
                    foreach (ReportResultElement element in log)
                        messages.Add(element.Message);
                    return messages.ToArray();
                }

                var export = new ExportTelematicFileParams { VatYear = new AlrilixInt(2024), DestinationPath = folder };
                export.AddTelematicSupplies(created);
                supply.ExportTelematicFile(export, log);
                return Directory.GetFiles(folder);
            }
        }

        [Fact]
        public void TheYearsSubjectsAreWrittenAsRecordsOfTheLayout()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vatfile-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string file = ProgramDomain.Create<ProgramVATFile>().CreateAndExport(folder).Single();
                Assert.StartsWith(TelematicVATFileGenerator.GetCompanyTelematicFileName(2024, "AZ01"), Path.GetFileName(file));

                // company, customer, supplier, totals, end: records of 1800 bytes
                Assert.Equal(5 * CompanyRec.RecordLength, new FileInfo(file).Length);
                string[] records = File.ReadAllLines(file);
                Assert.Equal("01239", string.Concat(records.Select(r => r[0])));
                Assert.Equal("01234567890", records[0].Substring(CompanyRec.VATRegNumberPos - 1, CompanyRec.VATRegNumberLength));
                Assert.Equal("2024", records[0].Substring(CompanyRec.YearPos - 1, CompanyRec.YearLength));
                Assert.Contains(CustomerFields.itemCode_VATRegNumber + "03456789012", records[1]);
                Assert.Contains(CustomerFields.itemCode_CL004001 + "1000".PadLeft(16), records[1]);
                Assert.Contains("FR004001" + "500".PadLeft(16), records[2]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
