using System;
using System.IO;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVatOperations.Import.Ascii;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 036's ASCII import (Operazioni IVA > Elaborazioni, VATAttachmentImportForm) behind its protection check (032
    /// CompanyASCIIImport.Validate refuses without an activation key, so the test begins after it): the importing class
    /// the seed names for the VAT registers (095: REGISTRI, DataImportVATRegisterStd) reads the company's file
    /// (named as the import names it) into the VAT registers.
    /// </summary>
    public class VATAsciiImportTests
    {
        public class ProgramImport : MarshalByRefObject
        {
            public string ImportRegister(string folder, string registerId, string record)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var company = new CompanyImportParams { SourceCompanyCode = "AZ01", CompanyCode = "AZ01", ImportPath = folder, ASCIIFormat = ASCIIFormatType.ASCIIStandard, Year = 2024 };
                var parameters = new DataImportParams(company)
                {
                    DataTypeName = "REGISTRI", CompanyCode = "AZ01", SourceCompanyCode = "AZ01", Year = 2024, SourceId = SourceId.Ascii,
                    SourceApplType = SourceApplType.ESATTO, ApplicationModule = ApplicationModules.SupplyVATOperations
                };
                connection.Open();
                // CompanyASCIIImport.Import, before the check: the format's folder is the one chosen in the window
                new AsciiSourceConfiguration(connection).UpdateDefaultFileASCIIPath(ASCIIFormatType.ASCIIStandard, folder);
                File.WriteAllText(Path.Combine(folder, AsciiSourceConfiguration.CreateFileName(parameters)), record);
                new DataImportVATRegisterStd(connection, infoSystem).Execute(parameters);

                var register = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem);
                register.UseCompanyDataCache = false;
                register.Read(new VATRegisterKey("AZ01", registerId, new AlrilixInt(2024), SourceApplType.ESATTO));
                return register.CurrentKey == null ? "not imported" : (int)register.VATRegisterType + " " + register.Ateco2007Code;
            }
        }

        [Fact]
        public void TheCompanysRegisterFileIsReadIntoTheVATRegisters()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vat-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string register = "R" + new Random().Next(1000, 9999);
            try
            {
                Assert.Equal((int)VATRegisterType.Vendite + " 01", ProgramDomain.Create<ProgramImport>().ImportRegister(folder, register, "2024;AZ01;" + register + ";1;1;0;01;;;0;0\r\n"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
