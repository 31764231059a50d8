using System;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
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
        }

        [Fact]
        public void AVATRegisterIsSavedAndReadBackThroughItsBusinessObject()
        {
            int number = (int)(DateTime.Now.Ticks % 1000) + 1;
            Assert.Equal((int)VATRegisterType.Vendite + " " + number, ProgramDomain.Create<ProgramVAT>().SaveAndReadRegister(number));
        }
    }
}
