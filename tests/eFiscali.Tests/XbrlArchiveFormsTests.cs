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
    /// The XBRL archive forms (Bilancio XBRL > Archivi) as the menu makes them, on the seeded database: a grid bound to a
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

            /// <summary>The notes' form shows a seeded note, its description focused; its "Ripresa dati" tab hidden (as New does) and
            /// shown again (as a structure code entered does): the header's tab counts.</summary>
            public string NotesCopyTabHiddenAndShown()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new INSituationForm(connection, infoSystem);
                var key = new INSituationKey();
                key["INSituationProgr"] = 1;
                key["CompanyCode"] = "AZ01";
                form.Show();
                form.ShowRead(key);
                Application.DoEvents();
                Func<string, object> field = name => typeof(INSituationForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((Control)field("alrilixTextINSituationDescription")).Focus();
                MethodInfo copyTab = typeof(INSituationForm).GetMethod("EnableDisableTabCopyData", BindingFlags.Instance | BindingFlags.NonPublic);
                var header = (TabControl)field("ultraTabControlHeader");
                copyTab.Invoke(form, new object[] { false });
                string counts = header.TabCount + " ";
                copyTab.Invoke(form, new object[] { true });
                counts += header.TabCount;
                form.Dispose();
                return counts;
            }

            /// <summary>The balance sheet models' form made as the menu makes it (its check editors' designer states): its state.</summary>
            public string ModelFormState()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new BalanceSheetModelForm(connection, infoSystem);
                string state = form.StateFormManager.CurrentState.StatusCode();
                form.Dispose();
                return state;
            }

            /// <summary>The balance sheet models' form laid out from its resources: its window's size, whether its code and description editors lie apart and its details below its model's fields.</summary>
            public string ModelFormLayout()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new BalanceSheetModelForm(connection, infoSystem);
                Func<string, Control> control = name => (Control)typeof(BalanceSheetModelForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                string layout = form.ClientSize.Width + "x" + form.ClientSize.Height
                    + (control("alrilixTextEditBalanceSheetModelCode").Bounds.IntersectsWith(control("alrilixTextEditBalanceSheetModelDescription").Bounds) ? ";stacked" : ";apart")
                    + (control("gbDetails").Top >= control("ultraGroupBoxBalanceSheetModel").Bottom ? ";details below" : ";details over");
                form.Dispose();
                return layout;
            }

            /// <summary>The balance sheet models' form shown, New and a level inserted by the Livelli grid's Insert, then New again and Insert: the levels of the model now in the form.</summary>
            public int LevelsOfASecondNewModel()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new BalanceSheetModelForm(connection, infoSystem);
                var grid = (AlrilixUltraGrid)typeof(BalanceSheetModelForm).GetField("alrilixUltraGridBalanceSheetModelLevelsDetail", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                MethodInfo newDocument = typeof(BelriVel.Framework.BasePresentations.BaseForm).GetMethod("New", BindingFlags.Instance | BindingFlags.NonPublic);
                form.Show();
                for (int model = 0; model < 2; model++)
                {
                    newDocument.Invoke(form, null);
                    grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                }
                int levels = ((BalanceSheetModelBS)form.BusinessStateFullInstance).BalanceSheetModelLevelss.Count;
                form.Dispose();
                return levels;
            }

            /// <summary>The seeded model 01 of GRP01, which has no levels (093): its levels' characters, which an item's code is checked against.</summary>
            public int LevelsCharactersOfAModelWithoutLevels()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var model = new BalanceSheetModelBS(connection, infoSystem);
                model.Read(new BalanceSheetModelKey("01", "GRP01"));
                return model.SumOfLevelsCharactersNumber();
            }

            /// <summary>The items the items' tree of a group iterates (ItemBalanceSheetBS.OpenItemBalanceSheet, as BalanceSheetModelBS.CreateModelsItemsTreeNodes opens it): group/model/item of each.</summary>
            public string ItemsOfGroup(string companyGroupCode)
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var open = new Connection(connection);
                open.Open();
                var items = new ItemBalanceSheetBS(open, infoSystem);
                items.OpenItemBalanceSheet(new TreeNodesItemSheetParameters { CompanyGroupCode = companyGroupCode });
                string list = string.Empty;
                while (items.MoveNext())
                {
                    var key = new ItemBalanceSheetKey();
                    string description = null;
                    items.CurrentChildItemBalanceSheet(key, new ItemBalanceSheetKey(), ref description);
                    list += key.CompanyGroupCode + "/" + key.BalanceSheetModelCode + "/" + key.BalanceSheetItemCode + " ";
                }
                items.CloseItemBalanceSheet();
                open.Close();
                return list.Trim();
            }

            /// <summary>A new note of AZ01 with its description and structure, saved: its number (the notes' sequence, after the seeded 1 and 2).</summary>
            public int SaveNewNote()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var note = new INSituationBS(connection, infoSystem);
                note.New();
                note.INSituationDescription = "Nota nuova";
                note.StructureCode = "01";
                note.Save();
                return (int)note.INSituationProgr;
            }

            /// <summary>A new note made by its business: how many times it tells its form the document changed.</summary>
            public int NewNoteDocumentChanges()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var note = new INSituationBS(connection, infoSystem);
                int changes = 0;
                note.ChangedDocument += (sender, e) => changes++;
                note.New();
                return changes;
            }

            /// <summary>A new CEE situation given its period's dates, as its date editors set them: the description its business composes.</summary>
            public string NewSituationDescription()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var situation = new AccountSituationCEEBS(connection, infoSystem);
                situation.New();
                situation.StartDate = new BelriVel.Framework.BaseTypes.AlrilixDate(new DateTime(2024, 1, 1));
                situation.FinalDate = new BelriVel.Framework.BaseTypes.AlrilixDate(new DateTime(2024, 6, 30));
                return situation.AccountSituationDescription;
            }

            /// <summary>
            /// The CEE situation's form made as the menu makes it (its footnote editor binds a path through the rows' list) and a row
            /// read behind its protection key check (made on show), a footnote on its second row, that row made current: the
            /// description and footnote editors' texts.
            /// </summary>
            public string SituationFormShowsARowsFootnote()
            {
                Connection connection;
                InfoSystem infoSystem;
                Connect(out connection, out infoSystem);
                var form = new AccountSituationCEEForm(connection, infoSystem);
                Type formType = typeof(BelriVel.Framework.BasePresentations.TypedDocumentForm<AccountSituationCEEBS>);
                formType.GetMethod("DoCustomInitialize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                formType.GetMethod("Read", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(BelriVel.Framework.BusinessObjects.BaseBusinessKey) }, null)
                    .Invoke(form, new object[] { new AccountSituationCEEKey { CompanyCode = "AZ01", CompanyGroupCode = "GRP01", BalanceSheetModelCode = "CEE16", AccountSituationCode = "00001" } });
                var situation = (AccountSituationCEEBS)form.BusinessStateFullInstance;
                situation.AccountSituationCEERowss[1].AccountSituationCEEFootnotes.AddNew().CurrentText = "Nota della voce B01";
                form.BindingContext[situation.AccountSituationCEERowss].Position = 1;
                string shown = (Text(form, "alrilixTextEditAccountSituationDescription") == situation.AccountSituationDescription ? "description" : "no description") + ";" + Text(form, "alrilixTextEditCurrentText");
                form.Dispose();
                return shown;
            }

            private static string Text(Form form, string editor)
            {
                return ((Control)form.GetType().GetField(editor, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text;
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

        [Fact]
        public void ANewNoteSavesPastTheSeededOnes()
        {
            Assert.True(ProgramDomain.Create<ProgramXbrlForms>().SaveNewNote() > 2);
        }

        [Fact]
        public void TheSituationFormShowsARowsFootnote()
        {
            Display.Ensure();
            Assert.Equal("description;Nota della voce B01", ProgramDomain.Create<ProgramXbrlForms>().SituationFormShowsARowsFootnote());
        }

        [Fact]
        public void TheNotesCopyTabHidesAndShowsAgain()
        {
            Display.Ensure();
            Assert.Equal("2 3", ProgramDomain.Create<ProgramXbrlForms>().NotesCopyTabHiddenAndShown());
        }

        [Fact]
        public void TheModelFormOpensUnchanged()
        {
            Display.Ensure();
            Assert.Equal("visualization", ProgramDomain.Create<ProgramXbrlForms>().ModelFormState());
        }

        [Fact]
        public void TheModelFormIsLaidOutFromItsResources()
        {
            Display.Ensure();
            Assert.Equal("780x620;apart;details below", ProgramDomain.Create<ProgramXbrlForms>().ModelFormLayout());
        }

        [Fact]
        public void AModelsLevelInsertedAfterASecondNewIsTheNewModels()
        {
            Display.Ensure();
            Assert.Equal(1, ProgramDomain.Create<ProgramXbrlForms>().LevelsOfASecondNewModel());
        }

        [Fact]
        public void AModelWithoutLevelsHasNoLevelsCharacters()
        {
            Assert.Equal(0, ProgramDomain.Create<ProgramXbrlForms>().LevelsCharactersOfAModelWithoutLevels());
        }

        [Fact]
        public void TheItemsTreeOfAGroupWithoutItemsIteratesNone()
        {
            // the demo group (095) has no items; GRP01's are seeded
            Assert.Equal("", ProgramDomain.Create<ProgramXbrlForms>().ItemsOfGroup("Gruppo_demo"));
        }

        [Fact]
        public void ANewNoteChangesItsDocumentOnce()
        {
            Assert.Equal(1, ProgramDomain.Create<ProgramXbrlForms>().NewNoteDocumentChanges());
        }

        [Fact]
        public void ANewSituationsDescriptionFollowsItsDates()
        {
            Assert.Equal("Periodo dal 01/01/2024\r\nal 30/06/2024", ProgramDomain.Create<ProgramXbrlForms>().NewSituationDescription());
        }
    }
}
