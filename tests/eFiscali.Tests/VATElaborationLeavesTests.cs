using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni. Creazione saldi clienti e fornitori: the leaf's form, run with its "Esegui" for the
    /// company logged in, makes the customers' and suppliers' balances of the year from the VAT rows (the form's fixed type,
    /// Elenchi clienti/fornitori, and VATBalances' default type; db/schema/112: the reasons move a value). Controllo dati
    /// comunicazione spesometro prints its generic anomalies.
    /// </summary>
    public class VATElaborationLeavesTests
    {
        public class ProgramElaborations : MarshalByRefObject
        {
            /// <summary>AZ01's 2024 balances zeroed, then created again by the leaf's form: their imported taxable.</summary>
            public string CreateBalances()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                const string az01 = " WHERE CompanyCode = 'AZ01' AND VATYear = 2024";
                var command = new AlrilixCommand();
                command.SetStatement(new UnCheckedStatement("UPDATE VATAttachmentBalanceCustSupplVATRows SET ImportedVATTaxable = 0" + az01), connection);
                command.ExecuteNonQuery();
                var form = new BelriVel.eFiscali.SupplyVATOperations.UI.CreateCustSupplBalanceForm(connection, infoSystem);
                form.Show();
                ((IButtonControl)form.Controls.Find("btExecute", true)[0]).PerformClick();
                for (int i = 0; i < 600 && !Application.OpenForms.OfType<BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm>().Any(); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                command.SetStatement(new UnCheckedStatement("SELECT CustSupplCode, ImportedVATTaxable FROM VATAttachmentBalanceCustSupplVATRows" + az01 + " ORDER BY CustSupplCode"), connection);
                string read = "";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        read += reader[0] + " " + Convert.ToDecimal(reader[1].ToString()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ";";
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    open.Dispose();
                return read;
            }

            /// <summary>The balances Creazione saldi clienti e fornitori reads for the Comunicazione 3000 euro (C3BalanceCustSupplBS:
            /// VATBalances over AZ01's 2024 rows with its parameters, only the rows the C3 takes), read without saving them: each
            /// subject's taxable.</summary>
            public string ReadC3Balances()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var parameters = new BelriVel.eFiscali.SupplyVATOperations.BS.CalculateBalanceParameters
                {
                    VATYear = 2024, CompanyCode = "AZ01", CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplTypeAll.Both,
                    OnlyCustSupplNotInBlacklist = true, OnlyGoodsAndServices = true, OnlyC3Include = true,
                    RecordingDateFrom = new BelriVel.Framework.BaseTypes.AlrilixDate(2024, 1, 1), RecordingDateTo = new BelriVel.Framework.BaseTypes.AlrilixDate(2024, 12, 31)
                };
                var balances = new BelriVel.eFiscali.SupplyVATOperations.BS.VATBalances(connection, infoSystem)
                {
                    CacheVatRows = false, Periodicity = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATBalancePeriodicity.Year,
                    ElectronicSupplyType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_3000_euro
                };
                string read = "";
                if (balances.Open(parameters))
                {
                    while (balances.CalculateNextBalance())
                        read += balances.CurrentVATBalance.CustSupplCode + " " + Convert.ToDecimal(balances.CurrentVATBalance.VATTaxable.ToString()).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ";";
                    balances.Close();
                }
                return read;
            }

            /// <summary>AZ01's 2024 VAT row 1 (customer C0001) given the black list subject F0001, read by a cooperative query that
            /// joins the subjects as VATBalances does, the second by the row's BLCustomerSupplier: the two subjects read.</summary>
            public string ReadBlackListSubject()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                const string row1 = " WHERE CompanyCode = 'AZ01' AND VATYear = 2024 AND DocCumulative = 1";
                var command = new AlrilixCommand();
                command.SetStatement(new UnCheckedStatement("UPDATE VATAttachmentRow SET BLCustSupplType = 1, BLCustSupplCode = 'F0001'" + row1), connection);
                command.ExecuteNonQuery();
                var vatRow = new BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS(connection, infoSystem);
                var subject = new BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS(connection, infoSystem);
                var blSubject = new BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS(connection, infoSystem);
                var query = new BelriVel.eFiscali.SharedObjects.BS.CooperativeQuery(connection, infoSystem);
                query.AddPrimaryBusiness(vatRow);
                query.AddBusinessToJoin(subject);
                query.AddBusinessToJoin(blSubject, "BLCustomerSupplier");
                var clauses = new ClauseList();
                clauses.AddCompareToValue(BinaryLogicalOperators.None, "VATAttachmentRow", "CompanyCode", CompareOperators.Equal, "AZ01");
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "VATYear", CompareOperators.Equal, 2024);
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "DocCumulative", CompareOperators.Equal, 1);
                query.AddClauseWhere(clauses);
                string read = query.Open() && query.NextResult() ? subject.CustSupplCode + " " + blSubject.CustSupplCode : "";
                query.Close();
                command.SetStatement(new UnCheckedStatement("UPDATE VATAttachmentRow SET BLCustSupplType = NULL, BLCustSupplCode = NULL" + row1), connection);
                command.ExecuteNonQuery();
                return read;
            }

            /// <summary>Controllo dati comunicazione spesometro as its form runs it on AZ02's supply 90 of 2024: the PDF's text (its
            /// anomalies with no message of their own are the generic message, 4513, whose text is its argument).</summary>
            public string CheckSpesometro(string file)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var parameters = new BelriVel.eFiscali.SupplyVATOperations.BS.Reports.CheckSPCommunicationDataParams { VatYear = 2024, OutputFile = file };
                parameters.AddTelematicSupply(90, true);
                new BelriVel.eFiscali.SupplyVATOperations.BS.Reports.CheckSPCommunicationData(connection, infoSystem).BuildPdfReport(parameters);
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void CreazioneSaldiClientiFornitoriSumsTheYearsVATRows()
        {
            // the program's configuration with the program's factory (its login gives the elaboration's companies), as VATProcessLeavesTests
            string here = Path.GetDirectoryName(new Uri(typeof(VATElaborationLeavesTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.elaborations.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            AppDomain domain = AppDomain.CreateDomain("eFiscali elaborations", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
            var balances = (ProgramElaborations)domain.CreateInstanceAndUnwrap(typeof(ProgramElaborations).Assembly.FullName, typeof(ProgramElaborations).FullName);
            Assert.Equal("C0001 1000.00;F0001 500.00;", balances.CreateBalances());
        }

        [Fact]
        public void CreazioneSaldiC3ReadsTheRowsOfTheC3Subjects()
        {
            // C0001 and F0001 are VAT subjects (097: C3SubjectType 9): only a work-for-hire supplier's rows stay out of the C3
            Assert.Equal("C0001 1000.00;F0001 500.00;", ProgramDomain.Create<ProgramElaborations>().ReadC3Balances());
        }

        [Fact]
        public void AJoinedSubjectIsReadByItsJoinAlias()
        {
            Assert.Equal("C0001 F0001", ProgramDomain.Create<ProgramElaborations>().ReadBlackListSubject());
        }

        [Fact]
        public void ControlloDatiSpesometroPrintsTheGenericAnomalies()
        {
            string file = Path.Combine(Path.GetTempPath(), "ControlloSpesometro_" + Guid.NewGuid().ToString("N") + ".pdf");
            string text = ProgramDomain.Create<ProgramElaborations>().CheckSpesometro(file);
            File.Delete(file);
            Assert.Contains("Contribuente: indirizzo di posta elettronica o numero di telefono obbligatorio", text);
            Assert.DoesNotContain("Creazione del messaggio fallita", text);
        }
    }
}
