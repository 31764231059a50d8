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
    /// Operazioni IVA > Elaborazioni: the C3 and SP communications (C3FileCommunicationBS, SPFileCommunicationBS, whose
    /// entity definitions lacked their row tables and SP its constructors) are built by the factory against the database
    /// and run their creation for AZ01/2024, which stops at the program's own check: the seed links no VAT code to their
    /// items.
    /// </summary>
    public class VATCommunicationsTests
    {
        public class ProgramCommunications : MarshalByRefObject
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
        public void TheCommunicationsAreBuiltAndStopAtTheMissingVATCodeLinks()
        {
            var program = ProgramDomain.Create<ProgramCommunications>();
            Assert.Contains("Tutti i codici IVA non risultano collegati ad alcuna voce", program.Create(typeof(C3FileCommunicationBS).FullName));
            Assert.Contains("Tutti i codici IVA non risultano collegati ad alcuna voce", program.Create(typeof(SPFileCommunicationBS).FullName));
        }
    }
}
