using System;
using System.Linq;
using System.Windows.Forms;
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
    }
}
