using System;
using System.Collections.Generic;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni: the black-list countries communication (BLCountryCommunicationBS.CreateTelematicFile)
    /// for AZ01/2024 passes the check of its VAT code links (097's item BL-1 linked to the code 22); asked for the whole
    /// year of a company that communicates by quarter (097), it refuses with the program's message and creates nothing.
    /// For the first quarter the communication's save refuses 2024 at its date check (BLCountryCommunicationBS
    /// CustomValidateDocument: ProtectKey.MaxBlacklistDateAllowed, in force) and creates nothing.
    /// </summary>
    public class BLCommunicationTests
    {
        public class ProgramBLCommunication : MarshalByRefObject
        {
            public string Create() { return Create(GenericQuarter.Null); }

            public string Create(GenericQuarter quarter)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                connection.Open();
                var communication = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, connection, infoSystem);
                var parameters = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024), Quarter = quarter };
                parameters.AddCompanies(new List<string> { "AZ01" });
                var log = new ReportResultManager();
                List<int> created = communication.CreateTelematicFile(parameters, log);
                var messages = new List<string> { created.Count.ToString() };
                foreach (ReportResultElement element in log)
                    messages.Add(element.Message);
                return string.Join("\n", messages);
            }

            private BLCountryCommunicationBS NewCommunication()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var communication = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, connection, infoSystem);
                communication.New();
                return communication;
            }

            /// <summary>A row of the model filled from a black-list subject with neither customer nor supplier code: its company name and city.</summary>
            public string FillFromSubjectWithoutCode()
            {
                BLCountryCommunicationBS communication = NewCommunication();
                BLFileDataRows subject = communication.BLFileDataRowss.NewItem();
                subject.CompanyName = "Societa di San Marino";
                subject.ResidenceCity = "Serravalle";
                SPFileRowsBL row = communication.SPFileRowsBLs.NewItem();
                row.FillFrom(subject);
                return row.CompanyName + " " + row.LegalCity;
            }

            /// <summary>A row of the model with a customer and a supplier as read, its customer code then cleared: its company name.</summary>
            public string ClearCustomerOfRowWithSupplier()
            {
                SPFileRowsBL row = NewCommunication().SPFileRowsBLs.NewItem();
                row.Customer_PhysicalPerson = row.Supplier_PhysicalPerson = false;
                row.Customer_BLExclusion = row.Supplier_BLExclusion = false;
                row.Customer_CompanyName = "Cliente di San Marino";
                row.Supplier_CompanyName = "Fornitore di prova";
                row.CustSupplCodeS = "F0001";
                row.CustSupplCodeC = "C0002";
                string before = row.CompanyName;
                row.CustSupplCodeC = null;
                return before + "|" + row.CompanyName;
            }

            /// <summary>A row of the model whose customer, a natural person of San Marino, is replaced by an Italian one: the foreign state code
            /// before and after.</summary>
            public string ReplaceForeignCustomerOfRowWithItalian()
            {
                SPFileRowsBL row = NewCommunication().SPFileRowsBLs.NewItem();
                row.Customer_PhysicalPerson = true;
                row.Customer_BLExclusion = false;
                row.Customer_ISOCode = "SM";
                row.CustSupplCodeC = "C0002";
                string before = row.ForeignStateCode;
                row.Customer_ISOCode = null;
                row.CustSupplCodeC = "C0003";
                return before + "|" + row.ForeignStateCode;
            }
        }

        [Fact]
        public void AQuarterIsRefusedAtItsDateCheck()
        {
            string result = ProgramDomain.Create<ProgramBLCommunication>().Create(GenericQuarter.First);
            Assert.True(result.StartsWith("0\n"), result);
            Assert.True(result.Contains("la funzionalità non è attivata dalla data indicata"), result);
        }

        [Fact]
        public void AYearOfAQuarterlyCompanyIsRefused()
        {
            string result = ProgramDomain.Create<ProgramBLCommunication>().Create();
            Assert.StartsWith("0\n", result);
            Assert.Contains("I dati di Comunicazione Dati IVA e Esterometro non sono coerenti: AZ01", result);
        }

        [Fact]
        public void ARowFilledFromASubjectWithoutCodeTakesItsName()
        {
            Assert.Equal("Societa di San Marino Serravalle", ProgramDomain.Create<ProgramBLCommunication>().FillFromSubjectWithoutCode());
        }

        [Fact]
        public void ARowWhoseCustomerIsClearedTakesItsSupplier()
        {
            Assert.Equal("Cliente di San Marino|Fornitore di prova", ProgramDomain.Create<ProgramBLCommunication>().ClearCustomerOfRowWithSupplier());
        }

        [Fact]
        public void ARowWhoseForeignCustomerIsReplacedByAnItalianOneHasNoForeignState()
        {
            Assert.Equal("037|", ProgramDomain.Create<ProgramBLCommunication>().ReplaceForeignCustomerOfRowWithItalian());
        }
    }
}
