using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>Operazioni IVA > Archivi: a row of db/schema/096 opened in its form as SingleRead opens it, edited as the user edits it.</summary>
    public class VATArchiveEditTests
    {
        public class ProgramArchiveEdit : MarshalByRefObject
        {
            private static Form Open(Form form, Action read, string field)
            {
                read();
                form.Show();
                form.Controls.Find(field, true).Single().Focus();
                return form;
            }

            private static Connection Login(out InfoSystem infoSystem)
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                return connection;
            }

            /// <summary>Registri IVA, register A1 ("Considera in Black list" ticked): the check clicked, then left; the form's states and the value.</summary>
            public string UntickRegisterCheck()
            {
                InfoSystem infoSystem;
                var form = new VATRegisterForm(Login(out infoSystem), infoSystem);
                Open(form, () => form.ShowRead(new VATRegisterKey("AZ02", "A1", 2024, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown)), "alrilixCheckEditInBlackList");
                string states = form.StateFormManager.CurrentState.StatusCode();
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form.Controls.Find("alrilixCheckEditInBlackList", true).Single(), new object[] { EventArgs.Empty }); // the user's click
                form.Controls.Find("alrilixCheckEditIn3000Euro", true).Single().Focus();
                states += " " + form.StateFormManager.CurrentState.StatusCode() + " " + form.BusinessStateFullTyped.InBlackList.ToString();
                form.Dispose();
                return states;
            }

            /// <summary>Causali contabili, reason FA: its description typed and left; the description, and the intra-community variation note
            /// check (bound by MasterDataMember in place of the designer's InBlackList, which is ticked).</summary>
            public string EditReasonName()
            {
                InfoSystem infoSystem;
                var form = new AccountingRsnForm(Login(out infoSystem), infoSystem);
                Open(form, () => form.ShowRead(new AccountingRsnKey("GRP01", "01", "FA", 2024, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown)), "alrilixTextEditRsnName");
                form.Controls.Find("alrilixTextEditRsnName", true).Single().Text = "Fattura di acquisto 2";
                form.Controls.Find("alrilixCheckEditInVATData", true).Single().Focus();
                string edited = form.BusinessStateFullTyped.ReasonName + ", " + form.BusinessStateFullTyped.VATVariationNote.ToString();
                form.Dispose();
                return edited;
            }

            /// <summary>Registri IVA, New saved with the register's code empty, as the form writes it (''): the error.</summary>
            public string SaveNewRegisterWithEmptyCode()
            {
                InfoSystem infoSystem;
                var register = new BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS(Login(out infoSystem), infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024; // the seed's VAT year
                register.New();
                register.VATRegisterId = "";
                try { register.Save(); } catch (Exception e) { return e.Message.Contains("non-null") ? "refused" : e.Message; }
                return "saved";
            }

            /// <summary>Dati IVA, New of year 2024: two rows added by the rows grid's Insert; each row's number and group.</summary>
            public string InsertTwoVATDataRows()
            {
                InfoSystem infoSystem;
                var form = new VATDataForm(Login(out infoSystem), infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024; // the seed's VAT year
                var grid = (BelriVel.Framework.GridControls.AlrilixUltraGrid)typeof(VATDataForm).GetField("alrilixUltraGridVATRows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.Show();
                typeof(BelriVel.Framework.BasePresentations.BaseForm).GetMethod("New", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                string rows = string.Join(", ", form.BusinessStateFullTyped.VATDataRowss.Select(row => row.DocCumulativeRow.ToString() + " " + row.CompanyGroupCode));
                form.Dispose();
                return rows;
            }

            /// <summary>Dati IVA, New of year 2024, a row inserted: its VAT amount typed 100, then 150 in the same row; the document's total VAT amount.</summary>
            public string EditAVATAmountTwice()
            {
                InfoSystem infoSystem;
                var form = new VATDataForm(Login(out infoSystem), infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024; // the seed's VAT year
                var grid = (BelriVel.Framework.GridControls.AlrilixUltraGrid)typeof(VATDataForm).GetField("alrilixUltraGridVATRows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.Show();
                typeof(BelriVel.Framework.BasePresentations.BaseForm).GetMethod("New", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                grid.ActiveCell = grid.Rows[0].Cells[form.BusinessStateFullTyped.Definition.VATDataRows_VATAmount.Alias];
                var closer = new Timer { Interval = 3000 }; // an error dialog is closed, so the test fails rather than waits
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                closer.Start();
                foreach (string typed in new[] { "100", "150" }) { grid.BeginEdit(true); grid.EditingControl.Text = typed; grid.EndEdit(); }
                closer.Dispose();
                string total = ((decimal)form.BusinessStateFullTyped.TotalVATAmount).ToString("G29", System.Globalization.CultureInfo.InvariantCulture);
                form.Dispose();
                return total;
            }

            /// <summary>Comunicazioni dati IVA, New: two modules added by the modules grid's Insert (their number, a key the form doesn't show);
            /// each module's number.</summary>
            public string InsertTwoCommunicationModules()
            {
                InfoSystem infoSystem;
                var form = new VATFileComunicationForm(Login(out infoSystem), infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024; // the seed's VAT year
                var grid = (BelriVel.Framework.GridControls.AlrilixUltraGrid)form.Controls.Find("alrilixUltraGridChartVP", true).Single();
                form.Show();
                typeof(BelriVel.Framework.BasePresentations.BaseForm).GetMethod("New", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                grid.MakeAction(BelriVel.Framework.Behaviors.GridActions.InsertRow);
                string modules = string.Join(", ", form.BusinessStateFullTyped.VATFileComunicationRowss.Select(row => row.SupplyRowProgr.ToString()));
                form.Dispose();
                return modules;
            }

            /// <summary>Dati IVA, a new document whose row has no VAT code: saved, then saved again once the code is given;
            /// the two saves' outcomes and the rows read back (the document is then deleted, leaving the seed as it was).</summary>
            public string SaveVATDataAfterARefusal()
            {
                InfoSystem infoSystem;
                Connection connection = Login(out infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var data = new VATDataBS(connection, infoSystem);
                data.New();
                data.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
                data.CustSupplCode = "C0001";
                data.ReasonCode = "FV";
                data.VATRegisterId = "V1";
                data.LocationCode = "01";
                data.DocumentNumber = data.RecordingNumber = "R1";
                data.DocumentDate = data.RecordingDate = data.VATDate = new DateTime(2024, 3, 12);
                VATDataRows row = data.VATDataRowss.NewItem();
                row.VATTaxable = 1000;
                row.VATAmount = 220;
                string saves;
                try { data.Save(); saves = "saved"; } catch (Exception e) { saves = e.Message.Contains("ORA-01400") ? "refused" : e.Message; }
                row.VATCode = "22";
                try { data.Save(); saves += " saved"; } catch (Exception e) { return saves + " " + e.Message; }
                var read = new VATDataBS(connection, infoSystem);
                read.Read(new VATDataKey("AZ02", 2024, data.DocCumulative));
                saves += "; " + string.Join(", ", read.VATDataRowss.Select(saved => saved.DocCumulativeRow.ToString() + " " + saved.VATCode + " " + saved.CompanyGroupCode));
                read.Delete();
                return saves;
            }

            /// <summary>Codici IVA, New: code 10 typed as the user types it, then Salva e nuovo: the editors' code, description and %,
            /// and the saved code's description read back (the code is then deleted, leaving the seed as it was).</summary>
            public string SaveAndNewVATCode()
            {
                InfoSystem infoSystem;
                Connection connection = Login(out infoSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var form = new VATCodeForm(connection, infoSystem);
                form.Show();
                Func<string, MethodInfo> request = name => typeof(BelriVel.Framework.BasePresentations.BaseForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
                request("RequestNew").Invoke(form, null);
                Control[] editors = new[] { "alrilixTextEditVATCode", "alrilixTextEditVATName", "alrilixNumericEditVATPercentage" }.Select(name => form.Controls.Find(name, true).Single()).ToArray();
                string[] typed = { "10", "Aliquota 10", "10" };
                for (int i = 0; i < editors.Length; i++) { editors[i].Focus(); editors[i].Text = typed[i]; } // the % stays focused, as at the tool bar's click
                request("RequestSaveAndNew").Invoke(form, null);
                string shown = editors[0].Text + "|" + editors[1].Text + "|" + double.Parse(editors[2].Text).ToString(System.Globalization.CultureInfo.InvariantCulture);
                form.Dispose();
                var saved = new VATCodeBS(connection, infoSystem);
                saved.Read(new VATCodeKey("GRP01", 2024, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown, "10"));
                shown += "; " + saved.VATName;
                saved.Delete();
                return shown;
            }
        }

        [Fact]
        public void UntickingARegistersCheckIsAnEditToSave()
        {
            Assert.Equal("visualization modified False", ProgramDomain.Create<ProgramArchiveEdit>().UntickRegisterCheck());
        }

        [Fact]
        public void AReasonsDescriptionKeepsItsBlanksAndNoOtherFieldChanges()
        {
            Assert.Equal("Fattura di acquisto 2, False", ProgramDomain.Create<ProgramArchiveEdit>().EditReasonName());
        }

        [Fact]
        public void ANewRegisterWithAnEmptyCodeIsRefused()
        {
            // Oracle stores '' as NULL: the register's NOT NULL code refuses it (the Oracle stand-in's EMPTY_STRING_IS_NULL)
            Assert.Equal("refused", ProgramDomain.Create<ProgramArchiveEdit>().SaveNewRegisterWithEmptyCode());
        }

        [Fact]
        public void NewVATDataRowsAreNumberedAndTakeTheDocumentsGroup()
        {
            // the grid's Insert gives each row the next number (the key: a second row numbered as the first was refused) and the group, NOT NULL
            Assert.Equal("1 GRP01, 2 GRP01", ProgramDomain.Create<ProgramArchiveEdit>().InsertTwoVATDataRows());
        }

        [Fact]
        public void AVATAmountEditedTwiceCountsOnceInTheTotal()
        {
            Assert.Equal("150", ProgramDomain.Create<ProgramArchiveEdit>().EditAVATAmountTwice());
        }

        [Fact]
        public void TwoModulesInsertedInANewCommunicationTakeDifferentNumbers()
        {
            // the second module's number is not the first's (both 0: the grid's second Insert was refused by the key)
            Assert.Equal("0, 1", ProgramDomain.Create<ProgramArchiveEdit>().InsertTwoCommunicationModules());
        }

        [Fact]
        public void ASaveAfterARefusedSaveWritesTheDocument()
        {
            // the refused save's rollback leaves the header to insert again, not to update ("Concurrency violation")
            Assert.Equal("refused saved; 1 22 GRP01", ProgramDomain.Create<ProgramArchiveEdit>().SaveVATDataAfterARefusal());
        }

        [Fact]
        public void SaveAndNewShowsTheNewRecord()
        {
            // the editors show the new, empty record the business holds after Salva e nuovo, not the saved one
            Assert.Equal("||0; Aliquota 10", ProgramDomain.Create<ProgramArchiveEdit>().SaveAndNewVATCode());
        }
    }
}
