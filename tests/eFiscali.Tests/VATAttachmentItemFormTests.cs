using System;
using System.Linq;
using System.Reflection;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>Operazioni IVA > Archivi > Voci allegati IVA: item 2024 OP-1 (db/schema/097) in its form, its VAT code links edited in the grid.</summary>
    public class VATAttachmentItemFormTests
    {
        public class ProgramItemLinks : MarshalByRefObject
        {
            /// <summary>A link OP-1 / 01 added as Creazione legami voci e codici IVA adds it; the form opened on OP-1, the link's row
            /// deleted in the grid (the delete key's action after Yes) and the form saved from its tool bar: the form's state after the
            /// delete, and the item's links read back.</summary>
            public string DeleteALinkRowAndSave()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var key = new VATAttachmentItemKey(2024, "OP-1");
                var item = new VATAttachmentItemBS(connection, infoSystem);
                item.Read(key);
                VATCodeVATAttachmentLink link = item.VATCodeVATAttachmentLinks.NewItem();
                link.BeginEdit();
                link.CompanyGroupCode = "GRP01";
                link.VATYear = 2024;
                link.SourceApplType = BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown;
                link.VATCode = "01";
                link.ItemCode = "OP-1";
                item.VATCodeVATAttachmentLinks.Add(link);
                link.EndEdit();
                item.Save();

                var form = new VATAttachmentItemForm(connection, infoSystem);
                form.ShowRead(key);
                form.Show();
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var grid = (AlrilixUltraGrid)typeof(VATAttachmentItemForm).GetField("baseGridVATCodeVATAttachmentLink", flags).GetValue(form);
                grid.Focus();
                grid.ActiveRow = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Single(r => (string)r.Cells["VATCode"].Value == "01");
                grid.ActiveRow.Delete(false);
                string state = form.StateFormManager.CurrentState.StatusCode();
                form.GetType().GetMethod("RequestSave", flags).Invoke(form, null);
                form.Dispose();

                item.Read(key);
                return state + " " + string.Join(",", item.VATCodeVATAttachmentLinks.Select(l => l.VATCode));
            }

            /// <summary>The items of 2024 that Copia dati anno precedente copies into 2025, where the seed has none: their codes.</summary>
            public string NewItemsOf2025()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var item = new VATAttachmentItemBS(connection, infoSystem);
                return string.Join(",", item.GetNewVATAttachmentItem(2024, 2025).Select(i => i.ItemCode).OrderBy(c => c));
            }
        }

        [Fact]
        public void ALinkRowDeletedInTheGridIsSaved()
        {
            Assert.Equal("modified 22", ProgramDomain.Create<ProgramItemLinks>().DeleteALinkRowAndSave());
        }

        [Fact]
        public void ThePreviousYearsItemsMissingFromTheYearAreNew()
        {
            Assert.Equal("BL-1,C3-1,OP-1", ProgramDomain.Create<ProgramItemLinks>().NewItemsOf2025());
        }
    }
}
