using System;
using System.Linq;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The VAT module's tables (db/schema/076_system_vat.sql) under its business objects: a VAT register of the company
    /// AZ01 (whose year data, CompanyBS, it refers to) saved through VATRegisterBS as the 036 import saves one, and read
    /// back through its data layer, in the seeded database.
    /// </summary>
    public class VATDatabaseTests
    {
        public class ProgramVAT : MarshalByRefObject
        {
            /// <summary>Saves the register V1 of AZ01/2024 with the given number (new or changed); returns type and number read back.</summary>
            public string SaveAndReadRegister(int number)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var year = new AlrilixInt(2024);
                connection.Open();
                bool companyYear = CompanyBS.GetCompaniesOfGroup(connection, "GRP01", year).Count > 0;
                connection.Close();
                if (!companyYear)
                {
                    var company = new CompanyBS(connection, infoSystem);
                    company.New();
                    company.CompanyCode = "AZ01";
                    company.VATYear = year;
                    company.CompanyName = "Azienda di prova";
                    company.CompanyGroupCode = "GRP01";
                    company.Save();
                }

                var key = new VATRegisterKey("AZ01", "V1", year, SourceApplType.Manual);
                var register = new VATRegisterBS(connection, infoSystem) { UseCompanyDataCache = false };
                register.Read(key);
                if (register.CurrentKey == null)
                {
                    register.New();
                    register.CompanyCode = key.CompanyCode;
                    register.SourceApplType = key.SourceApplType;
                    register.VATYear = key.VATYear;
                    register.VATRegisterId = key.VATRegisterId;
                    register.VATRegisterType = VATRegisterType.Vendite;
                }
                register.VATRegisterNumber = new AlrilixInt(number);
                register.Save();

                var again = new VATRegisterBS(connection, infoSystem);
                again.Read(key);
                return (int)again.VATRegisterType + " " + again.VATRegisterNumber.ToString();
            }

            /// <summary>Whether AZ01's data is in a year other than 2024, then 2023 (CompanyBS.ExistCompanyToDifferentYear, as the
            /// removal of a company's data asks it: a COUNT read back).</summary>
            public string CompanyInOtherYears()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var company = new CompanyBS(connection, infoSystem);
                return company.ExistCompanyToDifferentYear(new CompanyKey("AZ01", 2024)) + " " + company.ExistCompanyToDifferentYear(new CompanyKey("AZ01", 2023));
            }

            /// <summary>Cancellazione righe IVA's removal of AZ01's 2024 rows (VATAttachmentRowBS.RemoveAll of the imported data, as
            /// RemoveAllVatRows and the ASCII imports call it) in a transaction rolled back: the rows left, by ImportedFlag.</summary>
            public string RemoveImportedRows()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var transaction = (GenericTransaction)connection.BeginTransaction();
                try
                {
                    var rows = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, transaction);
                    rows.TransactionInstance = transaction;
                    rows.RemoveAll(new RemoveAllVATAttachmentRowParams { CompanyCode = "AZ01", VATYear = 2024, CleanDate = AlrilixDate.Null, OnlyImportedData = true });
                    var command = new AlrilixCommand();
                    command.SetStatement(new UnCheckedStatement("SELECT ImportedFlag, COUNT(*) FROM VATAttachmentRow WHERE CompanyCode = 'AZ01' AND VATYear = 2024 GROUP BY ImportedFlag"), connection);
                    command.Transaction = transaction;
                    string left = "";
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            left += reader[0] + " " + reader[1] + ";";
                    return left;
                }
                finally
                {
                    transaction.Rollback();
                }
            }

            /// <summary>AZ01/2024's sales register V1 at the highest number (99) in a transaction rolled back; then the number
            /// the register 01 gets (VATRegisterBS.UpdateUniqueRegisterNumber, the search of a free one): number and out of range.</summary>
            public string NumberAfterTheHighest()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var transaction = (GenericTransaction)connection.BeginTransaction();
                try
                {
                    var command = new AlrilixCommand();
                    command.SetStatement(new UnCheckedStatement("UPDATE VATRegister SET VATRegisterNumber = 99 WHERE CompanyCode = 'AZ01' AND VATYear = 2024 AND VATRegisterId = 'V1'"), connection);
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                    bool isOutOfRange;
                    AlrilixInt number = VATRegisterBS.UpdateUniqueRegisterNumber(connection, infoSystem, transaction, "01", "AZ01", new AlrilixInt(2024), out isOutOfRange);
                    return number.ToString() + " " + isOutOfRange;
                }
                finally
                {
                    transaction.Rollback();
                }
            }

            /// <summary>Cancellazione dati IVA's removal of AZ01's imported 2024 documents of the year's period (VATDataBS.RemoveAll with
            /// its dates and DeleteOnlyImportedDoc), once the purchase invoice F-10 (DocCumulative 2) is marked entered by hand, in a
            /// transaction rolled back: the documents left, by ImportedFlag.</summary>
            public string RemoveImportedVATDataOfAPeriod()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var transaction = (GenericTransaction)connection.BeginTransaction();
                try
                {
                    var command = new AlrilixCommand();
                    command.SetStatement(new UnCheckedStatement("UPDATE VATData SET ImportedFlag = 0 WHERE CompanyCode = 'AZ01' AND VATYear = 2024 AND DocCumulative = 2"), connection);
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                    var data = (VATDataBS)BusinessObjectFactory.CreateInstance(typeof(VATDataBS).FullName, connection, infoSystem, transaction);
                    data.TransactionInstance = transaction;
                    data.RemoveAll(new RemoveAllVATDataBSParams { CompanyCode = "AZ01", VATYear = 2024, BeginningDatePeriod = new AlrilixDate(2024, 1, 1), EndDatePeriod = new AlrilixDate(2024, 12, 31), DeleteOnlyImportedDoc = true });
                    command.SetStatement(new UnCheckedStatement("SELECT DocCumulative, ImportedFlag FROM VATData WHERE CompanyCode = 'AZ01' AND VATYear = 2024 ORDER BY DocCumulative"), connection);
                    string left = "";
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            left += reader[0] + " " + reader[1] + ";";
                    return left;
                }
                finally
                {
                    transaction.Rollback();
                }
            }

            /// <summary>Copia dati anno precedente's intermediaries, AZ01's registers and locations of 2024 not yet in 2025, once 2025 has
            /// the intermediary INT02, AZ01's register 01 and location 01 (taken out again): the seeded codes of each.</summary>
            public string NewOf2025BesideTheExisting()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var command = new AlrilixCommand();
                Action<string> run = text => { command.SetStatement(new UnCheckedStatement(text), connection); command.ExecuteNonQuery(); };
                run("INSERT INTO Intermediary (IntermediaryCode, IntermediaryName, VATYear) VALUES ('INT02', 'Studio Bianchi', 2025)");
                run("INSERT INTO VATRegister (CompanyCode, VATRegisterId, VATYear, SourceApplType, VATRegisterType, InVATAttachment, InConsideration, InBlackList, InC3, InVATData, VATSystem74) VALUES ('AZ01', '01', 2025, 0, 0, 0, 0, 0, 0, 0, 0)");
                run("INSERT INTO Location (CompanyCode, LocationCode, LocationName, VATYear) VALUES ('AZ01', '01', 'Sede di AZ01', 2025)");
                try
                {
                    var intermediaries = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, connection, infoSystem, null);
                    var registers = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);
                    var locations = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, connection, infoSystem, null);
                    // only the seeded codes: other tests add rows of 2024
                    var seeded = new[] { "INT01", "INT02", "01", "A1", "V1", "Unica" };
                    return string.Join(",", intermediaries.GetNewIntermediaries(2024, 2025).Select(i => i.IntermediaryCode).Where(seeded.Contains)) + ";"
                        + string.Join(",", registers.GetNewVATRegisters("AZ01", 2024).Select(r => r.VATRegisterId).Where(seeded.Contains).OrderBy(c => c)) + ";"
                        + string.Join(",", locations.GetNewLocation(2024, "AZ01").Select(l => l.LocationCode).Where(seeded.Contains).OrderBy(c => c));
                }
                finally
                {
                    run("DELETE FROM Intermediary WHERE IntermediaryCode = 'INT02' AND VATYear = 2025");
                    run("DELETE FROM VATRegister WHERE CompanyCode = 'AZ01' AND VATRegisterId = '01' AND VATYear = 2025");
                    run("DELETE FROM Location WHERE CompanyCode = 'AZ01' AND LocationCode = '01' AND VATYear = 2025");
                }
            }
        }

        [Fact]
        public void ACompanysOtherYearsAreCounted()
        {
            Assert.Equal("False True", ProgramDomain.Create<ProgramVAT>().CompanyInOtherYears());
        }

        [Fact]
        public void RemovingTheImportedVATRowsKeepsTheRowsEnteredByHand()
        {
            Assert.Equal("False 1;", ProgramDomain.Create<ProgramVAT>().RemoveImportedRows());
        }

        [Fact]
        public void AfterTheHighestRegisterNumberTheFirstFreeOneIsGiven()
        {
            // 99 (V1) and 2 (A1) are taken: 1 is free
            Assert.Equal("1 False", ProgramDomain.Create<ProgramVAT>().NumberAfterTheHighest());
        }

        [Fact]
        public void RemovingTheImportedVATDataOfAPeriodKeepsTheDocumentsEnteredByHand()
        {
            Assert.Equal("2 False;", ProgramDomain.Create<ProgramVAT>().RemoveImportedVATDataOfAPeriod());
        }

        [Fact]
        public void ThePreviousYearsRowsMissingFromTheYearAreNew()
        {
            Assert.Equal("INT01;A1,V1;Unica", ProgramDomain.Create<ProgramVAT>().NewOf2025BesideTheExisting());
        }

        [Fact]
        public void AVATRegisterIsSavedAndReadBackThroughItsBusinessObject()
        {
            int number = (int)(DateTime.Now.Ticks % 1000) + 1;
            Assert.Equal((int)VATRegisterType.Vendite + " " + number, ProgramDomain.Create<ProgramVAT>().SaveAndReadRegister(number));
        }
    }
}
