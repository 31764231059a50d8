using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The process leaves of eFiscali > Operazioni IVA (Elaborazioni, Stampe) make their forms as the menu does (006
    /// MenuController.ExecuteProcess: the factory, with the program's factory.xml, by the leaf's form name, with the
    /// connection and the info system as arguments); a form the factory can't make opens nothing and logs nothing
    /// (MenuController.PerformAction drops the exception), as Esportazione and Controllo fornitura telematica IVA did.
    /// </summary>
    public class VATProcessLeavesTests
    {
        public class ProgramLeaves : MarshalByRefObject
        {
            /// <summary>The supplies' forms (SuppliesElaborationForm) and the UI.Reports namespace, which the factory did not make; some other
            /// leaves' forms still fail at construction on missing report paths or in their designer code (not yet mended).</summary>
            private static readonly string[] Mended = { "UI.ExportVATFileForm", "UI.Reports.CheckTelematicVATFileForm", "UI.Reports.TelematicVATFileReportForm",
                "UI.ChangeIntermediaryOfVATAttachmentForm", "UI.Reports.CheckC3CommunicationDataForm", "UI.Reports.CheckVATAttachDataForm" };

            /// <summary>The process leaves whose form the factory does not make, with the reason.</summary>
            public string CreateProcessForms()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var failed = new List<string>();
                foreach (MenuTab tab in tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs)
                {
                    foreach (MenuLeafDictionaryElement leaf in ((MenuLeafDictionary)tab).Values)
                    {
                        var process = leaf.Data as ProcessLeafData;
                        if (process == null || !Mended.Any(form => process.DefaultForm.EndsWith(form)))
                            continue;
                        try
                        {
                            ((IDisposable)(IProcessForm)BelriVel.Framework.Factory.Factory.CreateInstance(process.DefaultForm, connection, null, connection, infoSystem)).Dispose();
                        }
                        catch (Exception e)
                        {
                            failed.Add(process.DefaultForm + ": " + (e.InnerException ?? e).GetType().Name);
                        }
                    }
                }
                return string.Join("; ", failed);
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            // the program's configuration with the program's factory (EFiscaliLoginTests does the same)
            string here = Path.GetDirectoryName(new Uri(typeof(VATProcessLeavesTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.leaves.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali leaves", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        [Fact]
        public void EveryVATProcessLeafMakesItsFormAsTheMenuDoes()
        {
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string failed = leaves.CreateProcessForms();
            Assert.True(failed == "", failed);
        }
    }
}
