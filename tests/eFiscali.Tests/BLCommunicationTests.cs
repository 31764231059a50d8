using System;
using System.Collections.Generic;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni: the black-list countries communication (BLCountryCommunicationBS, whose entity
    /// definition lacked its row tables BLFileDataRows/SPFileRowsBL and their relations) is built by the factory against the
    /// database and runs its creation for AZ01/2024, which stops at the program's own check: no VAT code linked to its items.
    /// </summary>
    public class BLCommunicationTests
    {
        public class ProgramBLCommunication : MarshalByRefObject
        {
            public string Create(string businessName)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var communication = (ITelematicSupply)BusinessObjectFactory.CreateInstance(businessName, connection, infoSystem);
                var parameters = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024) };
                parameters.AddCompanies(new List<string> { "AZ01" });
                try
                {
                    return string.Join(",", communication.CreateTelematicFile(parameters, new ReportResultManager()));
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }

        [Fact]
        public void TheBlackListCommunicationIsBuiltAndStopsAtTheMissingVATCodeLinks()
        {
            Assert.Contains("Tutti i codici IVA non risultano collegati ad alcuna voce",
                ProgramDomain.Create<ProgramBLCommunication>().Create(typeof(BLCountryCommunicationBS).FullName));
        }
    }
}
