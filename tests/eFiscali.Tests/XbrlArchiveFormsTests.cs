using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The XBRL archive forms (Bilancio XBRL > Archivi, issue 18) as the menu makes them, on the seeded database: a grid bound to a
    /// member of the form's business (006 AlrilixUltraGrid over the grid stand-in), the notes' form with its HTML editors, and a
    /// seeded note saved (db/schema/102: its structure).
    /// </summary>
    public class XbrlArchiveFormsTests
    {
        public class ProgramXbrlForms : MarshalByRefObject
        {
            private static void Connect(out Connection connection, out InfoSystem infoSystem)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
            }

            /// <summary>The activity's form made, shown and its row read: its periods grid's year editor and shown fields.</summary>
            public string ActivityPeriodsGrid()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new AccountActivityForm(connection, infoSystem);
                var grid = (AlrilixUltraGrid)typeof(AccountActivityForm).GetField("alrilixUltraGridActivityAccountingPeriod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.Show(); // its OnLoad sets the year column's editor
                form.ShowRead(new AccountActivityKey("01", "AZ01"));
                Application.DoEvents();
                string editor = grid.GetEditorControl("AccountingPeriod") is AlrilixNumericEdit ? "numeric editor" : "no editor";
                string fields = string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.DataPropertyName).OrderBy(n => n));
                form.Dispose();
                return editor + ";" + fields;
            }

            /// <summary>The notes' form made and shown (its OnLoad hooks its HTML editors' keys): whether it shows.</summary>
            public bool NotesFormOpens()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new INSituationForm(connection, infoSystem);
                form.Show();
                bool shown = form.Visible;
                form.Dispose();
                return shown;
            }

            /// <summary>The seeded note of AZ01 read, its description changed and saved: the description read back.</summary>
            public string SaveSeededNote(string description)
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var key = new INSituationKey();
                key["INSituationProgr"] = 1;
                key["CompanyCode"] = "AZ01";
                var note = new INSituationBS(connection, infoSystem);
                note.Read(key);
                note.INSituationDescription = description;
                note.Save();
                note = new INSituationBS(connection, infoSystem);
                note.Read(key);
                return note.INSituationDescription;
            }
        }

        [Fact]
        public void AMemberGridShowsItsItemsFieldsWithTheirEditors()
        {
            Display.Ensure();
            Assert.Equal("numeric editor;AccountingPeriod,AccountingPeriodCondition,AccountingPeriodFinalDate,AccountingPeriodStartDate,AccountingTypeIndicator,BalanceSheetRatificationDate,FiscalPeriod,MadeDate,MadeUser,UpdateDate,UpdateUser",
                ProgramDomain.Create<ProgramXbrlForms>().ActivityPeriodsGrid());
        }

        [Fact]
        public void TheNotesFormOpens()
        {
            Display.Ensure();
            Assert.True(ProgramDomain.Create<ProgramXbrlForms>().NotesFormOpens());
        }

        [Fact]
        public void ASeededNoteSaves()
        {
            string description = "Nota " + DateTime.Now.Ticks % 100000;
            Assert.Equal(description, ProgramDomain.Create<ProgramXbrlForms>().SaveSeededNote(description));
        }
    }
}
