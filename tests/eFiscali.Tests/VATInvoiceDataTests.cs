using System;
using System.Collections.Generic;
using System.Reflection;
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
    /// Operazioni IVA > Elaborazioni > Creazione dati fattura (VATInvoiceDataBS.CreateTelematicFile, as
    /// CreateVATInvoiceDataForm runs it after its module check) for AZ01, January 2024 ("Solo operazioni transfrontaliere"
    /// off: 096's customer and supplier are Italian): one communication with 096/097's sales and purchase invoice; then its
    /// issued invoices' XML file (the Dati fattura form's "salva file su disco", VATInvoiceDataBS.ExportTelematicFiles, whose
    /// year check refuses years after 2021: the export of one kind of file after that check).
    /// </summary>
    public class VATInvoiceDataTests
    {
        public class ProgramVATInvoiceData : MarshalByRefObject
        {
            public string Create()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                connection.Open();
                var invoiceData = (VATInvoiceDataBS)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, connection, infoSystem, null);
                var parameters = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024), Month = GenericMonth.First, CrossBorderTransactions = false };
                parameters.AddCompanies(new List<string> { "AZ01" });
                var log = new ReportResultManager();
                List<int> created = invoiceData.CreateTelematicFile(parameters, log);
                var messages = new List<string> { created.Count.ToString() };
                foreach (ReportResultElement element in log)
                    messages.Add(element.Message);
                if (created.Count != 1)
                    return string.Join("\n", messages);

                var communication = (VATInvoiceDataBS)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, connection, infoSystem, null);
                communication.Read(new VATInvoiceDataKey(new AlrilixInt(created[0])));
                MethodInfo export = typeof(VATInvoiceDataBS).GetMethod("ExportTelematicFile", BindingFlags.NonPublic | BindingFlags.Instance);
                var result = (VATInvoiceDataExportResult)export.Invoke(communication, new[] { Enum.ToObject(export.GetParameters()[0].ParameterType, 0) });
                messages.Add(result.ToDescription());
                return string.Join("\n", messages);
            }
        }

        [Fact]
        public void TheInvoiceDataAreCreatedAndExported()
        {
            string result = ProgramDomain.Create<ProgramVATInvoiceData>().Create();
            Assert.True(result.StartsWith("1\n"), result);
            Assert.Contains(".xml", result);
        }
    }
}
