using System;
using System.IO;
using System.Linq;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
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
    /// The 2006 telematic VAT file (elenco clienti e fornitori, part 001): the file written from a supply's head, customer
    /// and supplier, checked against the record classes' layout; a check element (casella) of the telematic records.
    /// </summary>
    public class TelematicVATFileTests
    {
        private static string Element(string id, string value, bool right)
        {
            return id + (right ? value.PadLeft(16) : value.PadRight(16));
        }

        [Fact]
        public void SupplyIsWrittenAsCompanySubjectsTotalsAndEndRecords()
        {
            VATFileDataHead head = new VATFileDataHead();
            head.FiscalCode = "01234567890";
            head.VATRegNo = "01234567890";
            head.PhysicalPerson = false;
            head.CompanyName = "Acme srl";
            head.City = "Milano";
            head.Province = "MI";
            head.SupplyYear = 2006;
            VATFileDataCustomer customer = new VATFileDataCustomer();
            customer.FiscalCode = "RSSMRA80A01F205X";
            customer.VATRegNo = "09876543210";
            customer.CL004001 = (AlrilixDecimal)1000.40m;
            customer.CL004002 = (AlrilixDecimal)200m;
            VATFileDataSupplier supplier = new VATFileDataSupplier();
            supplier.VATRegNo = "11111111111";
            supplier.FR004001 = (AlrilixDecimal)500.50m;

            string folder = Path.Combine(Path.GetTempPath(), "ecf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                TelematicVATFileGenerator generator = new TelematicVATFileGenerator();
                generator.OutputFile = Path.Combine(folder, TelematicVATFileGenerator.GetSupplyTelematicFileName(2006, 1) + ".txt");
                generator.AddCompanySubject(head);
                generator.Open();
                generator.AddCustomerSubject(customer);
                generator.FlushCustomerElements();
                generator.AddSupplierSubject(supplier);
                generator.Terminate();

                // record di 1800 byte: 1798 caratteri e CR LF
                byte[] bytes = File.ReadAllBytes(generator.OutputFiles.Single());
                Assert.Equal(5 * CompanyRec.RecordLength, bytes.Length);
                string[] records = File.ReadAllLines(generator.OutputFiles.Single());
                Assert.Equal("01239", string.Concat(records.Select(r => r[0])));
                Assert.All(records, r => Assert.Equal(CompanyRec.RecordLength - 2, r.Length));
                Assert.All(records, r => Assert.Equal('A', r[r.Length - 1]));

                foreach (string company in new[] { records[0], records[4] })
                {
                    Func<int, int, string> at = (pos, length) => company.Substring(pos - 1, length);
                    Assert.Equal(CompanyRec.IdentityCode, at(CompanyRec.IdentityCodePos, CompanyRec.IdentityCodeLength));
                    Assert.Equal("01234567890     ", at(CompanyRec.FiscalCodePos, CompanyRec.FiscalCodeLength));
                    Assert.Equal("01234567890", at(CompanyRec.VATRegNumberPos, CompanyRec.VATRegNumberLength));
                    Assert.Equal(new string(' ', CompanyRec.SurnameLength), at(CompanyRec.SurnamePos, CompanyRec.SurnameLength));
                    Assert.Equal("ACME SRL".PadRight(CompanyRec.DenominationLength), at(CompanyRec.DenominationPos, CompanyRec.DenominationLength));
                    Assert.Equal("MILANO".PadRight(CompanyRec.LegalLocationCityLength), at(CompanyRec.LegalLocationCityPos, CompanyRec.LegalLocationCityLength));
                    Assert.Equal("MI", at(CompanyRec.LegalLocationProvicePos, CompanyRec.LegalLocationProviceLength));
                    Assert.Equal("2006", at(CompanyRec.YearPos, CompanyRec.YearLength));
                }

                // elementi non posizionali da 24 caratteri dal secondo carattere, importi arrotondati all'euro
                Assert.StartsWith("1"
                    + Element(CustomerFields.itemCode_Customer, "1", true)
                    + Element(CustomerFields.itemCode_FiscalCode, "RSSMRA80A01F205X", false)
                    + Element(CustomerFields.itemCode_VATRegNumber, "09876543210", false)
                    + Element(CustomerFields.itemCode_CL004001, "1000", true)
                    + Element(CustomerFields.itemCode_CL004002, "200", true)
                    + new string(' ', 24), records[1]);
                Assert.StartsWith("2"
                    + Element("FR001001", "1", true)
                    + Element("FR003001", "11111111111", false)
                    + Element("FR004001", "501", true)
                    + new string(' ', 24), records[2]);
                Assert.StartsWith("3"
                    + Element("TA001001", "1", true)
                    + Element("TA002001", "1000", true)
                    + Element("TA002002", "200", true)
                    + Element("TA010001", "1", true)
                    + Element("TA011001", "501", true)
                    + new string(' ', 24), records[3]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void CheckElementTakesOnlyATickAndRefusesAnyOtherValue()
        {
            VATFileCheckElement check = new VATFileCheckElement("FR001006");
            check.Value = "1";
            Assert.Equal(Element("FR001006", "1", true), check.ToString());
            Assert.False(check.IsEmpty);

            check.Value = "0";
            Assert.True(check.IsEmpty);

            Assert.Throws<FormatException>(() => check.Value = "S");
            Assert.Throws<FormatException>(() => check.Value = "2");
            Assert.Equal("0", check.Value);
        }

        public class ProgramIntermediaryChange : MarshalByRefObject
        {
            /// <summary>Cambio intermediario of AZ02's supply 90 to INT01 (the form's ChangeIntermediary), twice with another
            /// commitment: the supply read back after each.</summary>
            public string ChangeAndReadBack()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                string read = "";
                foreach (int day in new[] { 23, 15 })
                {
                    var change = new ChangeIntermediaryParams { VatYear = new AlrilixInt(2024), IntermediaryCode = "INT01", CommitmentType = day == 15 ? CommitmentType.FromIntermediary : CommitmentType.FromTaxpayer, CommitmentDate = new AlrilixDate(new DateTime(2024, 3, day)) };
                    change.AddTelematicSupply(90);
                    ((TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, connection, infoSystem)).ChangeIntermediary(change, new ReportResultManager());
                    var supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, connection, infoSystem);
                    supply.Read(new VATFileDataHeadKey(90));
                    read += supply.IntermediaryFiscalCode + " " + (int?)supply.CommitmentType + " " + string.Format("{0:yyyy-MM-dd}", (DateTime?)supply.CommitmentDate) + ";";
                }
                return read;
            }
        }

        [Fact]
        public void ChangeIntermediaryWritesTheIntermediaryAndTheCommitmentIntoTheSupply()
        {
            Assert.Equal("RSSMRA80A01H501U 1 2024-03-23;RSSMRA80A01H501U 2 2024-03-15;", ProgramDomain.Create<ProgramIntermediaryChange>().ChangeAndReadBack());
        }
    }
}
