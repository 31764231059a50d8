using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni: the C3 communication (C3FileCommunicationBS.CreateTelematicFile, as
    /// C3ExportTelematicFileForm's creation calls it for the year the main window selects) for AZ01/2024: the communication's
    /// save refuses the year at its activation check (C3FileCommunicationBS CustomValidateDocument: ProtectKey.CheckC3Year,
    /// in force) and creates nothing. The spesometro (SPFileCommunicationBS, 098's balance of AZ02's sale to a customer of
    /// C3 type 1) and, as its export form runs it after its activation check, its telematic file.
    /// </summary>
    public class VATCommunicationsTests
    {
        public class ProgramC3Communication : MarshalByRefObject
        {
            private Connection connection;
            private InfoSystem infoSystem;

            private T Business<T>(string company)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", company, ref connection, ref infoSystem, ref elabSystem);
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                connection.Open();
                return (T)BusinessObjectFactory.CreateInstance(typeof(T).FullName, connection, infoSystem);
            }

            private static List<int> CreateFor(ITelematicSupply communication, string company, ReportResultManager log = null)
            {
                var parameters = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024) };
                parameters.AddCompanies(new List<string> { company });
                return communication.CreateTelematicFile(parameters, log ?? new ReportResultManager());
            }

            // the export form's work: the communications created, written to the chosen folder; the files written
            private static string[] ExportTo(ITelematicSupply communication, List<int> created, string folder)
            {
                var export = new ExportTelematicFileParams { VatYear = new AlrilixInt(2024), DestinationPath = folder, MaxRecordsNumber = 15000, PreserveSupply = new AlrilixBool(true) };
                export.AddTelematicSupplies(created);
                communication.ExportTelematicFile(export, new ReportResultManager());
                return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
            }

            public int[] CreateSP()
            {
                var communication = Business<SPFileCommunicationBS>("AZ02");
                List<int> created = CreateFor(communication, "AZ02");
                if (created.Count != 1)
                    return created.ToArray();
                SPFileCommunicationED definition = communication.Definition;
                var rows = new SelectStatementDescriptor();
                rows.FromListDescriptor.AddElementDescriptor(definition.SPFileRowsFE);
                rows.SelectListDescriptor.AddCount();
                rows.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, definition.SPFileRowsFE, definition.SPFileRowsFE_SupplyProgr, new object[] { created[0] });
                using (var command = new AlrilixCommand())
                {
                    command.SetStatement(rows, connection);
                    return new[] { created[0], Convert.ToInt32(command.ExecuteScalar()) };
                }
            }

            public string[] ExportSP(string folder)
            {
                var communication = Business<SPFileCommunicationBS>("AZ02");
                return ExportTo(communication, CreateFor(communication, "AZ02"), folder);
            }

            /// <summary>A black-list row of a new spesometro with a customer and a supplier as read, its customer code then cleared: its company name.</summary>
            public string ClearCustomerOfBlackListRowWithSupplier()
            {
                var communication = Business<SPFileCommunicationBS>("AZ02");
                communication.New();
                SPFileRowsBL1 row = communication.SPFileRowsBL1s.NewItem();
                row.Customer_CompanyName = "Cliente di prova";
                row.Supplier_CompanyName = "Fornitore di prova";
                row.CustSupplCodeS = "F0001";
                row.CustSupplCodeC = "C0001";
                string before = row.CompanyName;
                row.CustSupplCodeC = null;
                return before + "|" + row.CompanyName;
            }

            /// <summary>A black-list row of a new spesometro whose customer, a natural person of San Marino, is replaced by an Italian one:
            /// the foreign state code before and after.</summary>
            public string ReplaceForeignCustomerOfBlackListRowWithItalian()
            {
                var communication = Business<SPFileCommunicationBS>("AZ02");
                communication.New();
                SPFileRowsBL1 row = communication.SPFileRowsBL1s.NewItem();
                row.Customer_PhysicalPerson = true;
                row.Customer_ISOCode = "SM";
                row.CustSupplCodeC = "C0002";
                string before = row.ForeignStateCode;
                row.Customer_ISOCode = null;
                row.CustSupplCodeC = "C0001";
                return before + "|" + row.ForeignStateCode;
            }

            public string Create()
            {
                var log = new ReportResultManager();
                var messages = new List<string> { CreateFor(Business<C3FileCommunicationBS>("AZ01"), "AZ01", log).Count.ToString() };
                foreach (ReportResultElement element in log)
                    messages.Add(element.Message);
                return string.Join("\n", messages);
            }
        }

        [Fact]
        public void TheC3CommunicationIsRefusedBeyondItsActivatedYear()
        {
            string result = ProgramDomain.Create<ProgramC3Communication>().Create();
            Assert.True(result.StartsWith("0\n"), result);
            Assert.True(result.Contains("la funzionalità non è attivata dalla data indicata"), result);
        }

        private static string[] ExportedRecords(Func<ProgramC3Communication, string, string[]> export, int recordLength)
        {
            string folder = Path.Combine(Path.GetTempPath(), "communication-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string file = export(ProgramDomain.Create<ProgramC3Communication>(), folder).Single();
                string[] records = File.ReadAllLines(file);
                // records of the layout's length, CR LF included
                Assert.Equal(records.Length * recordLength, new FileInfo(file).Length);
                return records;
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheSpesometroIsCreatedWithTheIssuedInvoiceOfTheCustomer()
        {
            int[] createdAndRows = ProgramDomain.Create<ProgramC3Communication>().CreateSP();
            Assert.Equal(2, createdAndRows.Length);
            Assert.Equal(1, createdAndRows[1]);
        }

        [Fact]
        public void ABlackListRowWhoseCustomerIsClearedTakesItsSupplier()
        {
            Assert.Equal("Cliente di prova|Fornitore di prova", ProgramDomain.Create<ProgramC3Communication>().ClearCustomerOfBlackListRowWithSupplier());
        }

        [Fact]
        public void ABlackListRowWhoseForeignCustomerIsReplacedByAnItalianOneHasNoForeignState()
        {
            Assert.Equal("037|", ProgramDomain.Create<ProgramC3Communication>().ReplaceForeignCustomerOfBlackListRowWithItalian());
        }

        [Fact]
        public void TheSpesometroIsExportedAsRecordsOfTheLayout()
        {
            string[] records = ExportedRecords((program, folder) => program.ExportSP(folder), 1900);
            Assert.Equal("ABDEZ", string.Concat(records.Select(r => r[0])));
            Assert.Contains("FE001001" + "03456789012", records[2]);
        }
    }
}
