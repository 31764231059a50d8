using System;
using System.Collections.Generic;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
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
    /// C3ExportTelematicFileForm's creation calls it for the year the main window selects) for AZ01/2024, on 097's items
    /// linked to the VAT code 22 and C3 balances of 096's two invoices: one communication with a row per invoice of a VAT
    /// subject (C3FileDataVCRows).
    /// </summary>
    public class VATCommunicationsTests
    {
        public class ProgramC3Communication : MarshalByRefObject
        {
            public int[] Create()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                connection.Open();
                var communication = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, connection, infoSystem);
                var parameters = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024) };
                parameters.AddCompanies(new List<string> { "AZ01" });
                List<int> created = communication.CreateTelematicFile(parameters, new ReportResultManager());
                if (created.Count != 1)
                    return created.ToArray();

                C3FileCommunicationED definition = communication.Definition;
                var rows = new SelectStatementDescriptor();
                rows.FromListDescriptor.AddElementDescriptor(definition.C3FileDataVCRows);
                rows.SelectListDescriptor.AddCount();
                rows.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, definition.C3FileDataVCRows, definition.C3FileDataVCRows_SupplyProgr, new object[] { created[0] });
                using (var command = new AlrilixCommand())
                {
                    command.SetStatement(rows, connection);
                    return new[] { created[0], Convert.ToInt32(command.ExecuteScalar()) };
                }
            }
        }

        [Fact]
        public void TheC3CommunicationIsCreatedWithARowPerInvoice()
        {
            int[] createdAndRows = ProgramDomain.Create<ProgramC3Communication>().Create();
            Assert.Equal(2, createdAndRows.Length);
            Assert.Equal(2, createdAndRows[1]);
        }
    }
}
