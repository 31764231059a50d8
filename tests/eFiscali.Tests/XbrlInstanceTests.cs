using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 004 XbrlFileHeader and XbrlFileBody: an XBRL instance written from a balance sheet given in memory (a CEE account
    /// situation of company AZ01 for 2025 with two items, one with its sign changed; a third item of the taxonomy has no
    /// value), on a small taxonomy made here (template, schema with the items' codes, presentation linkbase). The businesses
    /// need a logged-in connection (the seeded database), not rows of their own.
    /// </summary>
    public class XbrlInstanceTests
    {
        public class ProgramXbrl : MarshalByRefObject
        {
            public string WriteInstance(string folder, string footnote = null)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var data = new AccountSituationCEEDataSet(true, true);
                var situation = data.AccountSituationCEE.NewRow();
                situation["CompanyCode"] = "AZ01"; situation["CompanyGroupCode"] = "G1"; situation["BalanceSheetModelCode"] = "MIC";
                situation["AccountSituationCode"] = "S25"; situation["StartDate"] = new DateTime(2025, 1, 1); situation["FinalDate"] = new DateTime(2025, 12, 31);
                data.AccountSituationCEE.Rows.Add(situation);
                AddItem(data, 1, "AA01", 1500m, false);
                AddItem(data, 2, "BB02", 250m, true);
                if (footnote != null)
                {
                    var note = data.AccountSituationCEEFootnote.NewRow();
                    note["CompanyCode"] = "AZ01"; note["CompanyGroupCode"] = "G1"; note["BalanceSheetModelCode"] = "MIC"; note["AccountSituationCode"] = "S25";
                    note["LineNumber"] = 1; note["CurrentText"] = footnote;
                    data.AccountSituationCEEFootnote.Rows.Add(note);
                }
                var balanceSheet = new AccountSituationCEEBS(connection, infoSystem);
                balanceSheet.DocumentAlrilixDataSet = data;

                var instance = new XbrlInstanceFile(connection, infoSystem, balanceSheet, new AccountSituationCEEBSParams { InSituationProgr = 0, InSituationProgrPrev = 0 });
                TaxonomyFiles taxonomy = TaxonomyFiles.GetTaxonomyFiles(Path.Combine(folder, "itcc-ci-2025.xsd"), Path.Combine(folder, "itcc-ci-mic-2025.xsd"));
                string file = Path.Combine(folder, "AZ01S25.xbrl");
                File.Copy(taxonomy.TemplateFile, file, true);
                new XbrlFileHeader(instance).Write(file, "2026-01-15 10:00:00");
                new XbrlFileBody(instance).Write(file, taxonomy);
                if (taxonomy.Footnote.Count > 0)
                    new XbrlFileBody(instance).WriteFootnote(file, taxonomy);
                return File.ReadAllText(file);
            }

            /// <summary>A formula item's amount (ItemBalanceSheetBS.EvaluateFormula, as the situation's calculation of its formula items uses it) over a situation given in memory: AA01 100, BB02 30, CC03 20.</summary>
            public string FormulaAmount(string formula)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var data = new AccountSituationCEEDataSet(true, true);
                var situation = data.AccountSituationCEE.NewRow();
                situation["CompanyCode"] = "AZ01"; situation["CompanyGroupCode"] = "G1"; situation["BalanceSheetModelCode"] = "MIC"; situation["AccountSituationCode"] = "S25";
                data.AccountSituationCEE.Rows.Add(situation);
                AddItem(data, 1, "AA01", 100m, false);
                AddItem(data, 2, "BB02", 30m, false);
                AddItem(data, 3, "CC03", 20m, false);
                foreach (System.Data.DataRow row in data.AccountSituationCEERows.Rows)
                {
                    row["BalanceSheetCEEAccount"] = row["BalanceSheetCEERoundedUnitAccount"]; row["AdjustmentAmount"] = 0m;
                }
                var balanceSheet = new AccountSituationCEEBS(connection, infoSystem);
                balanceSheet.DocumentAlrilixDataSet = data;

                string error = null;
                ItemAccount amount = new ItemBalanceSheetBS(connection, infoSystem).EvaluateFormula(formula, ref error, balanceSheet);
                return error + ((decimal)amount.BalanceSheetCEEAccount).ToString("0.##", CultureInfo.InvariantCulture) + "/" + ((decimal)amount.BalanceSheetCEERoundedUnitAccount).ToString("0.##", CultureInfo.InvariantCulture);
            }

            private static void AddItem(AccountSituationCEEDataSet data, int line, string item, decimal amount, bool changeSign)
            {
                var row = data.AccountSituationCEERows.NewRow();
                row["CompanyCode"] = "AZ01"; row["CompanyGroupCode"] = "G1"; row["BalanceSheetModelCode"] = "MIC"; row["AccountSituationCode"] = "S25";
                row["LineNumber"] = line; row["BalanceSheetItemCode"] = item; row["BalanceSheetCEERoundedUnitAccount"] = amount;
                row["ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag"] = changeSign;
                data.AccountSituationCEERows.Rows.Add(row);
            }
        }

        private const string Schema = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:xbrli='http://www.xbrl.org/2003/instance' targetNamespace='http://www.infocamere.it/itnn/fr/itcc/ci/2025-01-01'>
  <xs:element name='CreditiVersoSoci' id='itcc-ci_CreditiVersoSoci' abstract='false' substitutionGroup='xbrli:item' type='xbrli:monetaryItemType' xbrli:periodType='instant' cod_voce_mic='AA01'/>
  <xs:element name='RisultatoEsercizio' id='itcc-ci_RisultatoEsercizio' abstract='false' substitutionGroup='xbrli:item' type='xbrli:monetaryItemType' xbrli:periodType='duration' cod_voce_mic='BB02'/>
  <xs:element name='Immobilizzazioni' id='itcc-ci_Immobilizzazioni' abstract='false' substitutionGroup='xbrli:item' type='xbrli:monetaryItemType' xbrli:periodType='instant' cod_voce_mic='CC03'/>
  <xs:element name='StatoPatrimoniale' id='itcc-ci_StatoPatrimoniale' abstract='true' substitutionGroup='xbrli:item' type='xbrli:stringItemType' xbrli:periodType='instant'/>
</xs:schema>";

        private const string Model = @"<schema xmlns='http://www.w3.org/2001/XMLSchema' xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <annotation><appinfo><link:linkbaseRef xlink:type='simple' xlink:href='itcc-ci-mic-pre-2025.xml'/></appinfo></annotation>
</schema>";

        private const string Presentation = @"<linkbase xmlns='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <presentationLink xlink:type='extended'>
    <loc xlink:type='locator' xlink:href='itcc-ci-2025.xsd#itcc-ci_StatoPatrimoniale' xlink:label='sp'/>
    <loc xlink:type='locator' xlink:href='itcc-ci-2025.xsd#itcc-ci_CreditiVersoSoci' xlink:label='cvs'/>
    <loc xlink:type='locator' xlink:href='itcc-ci-2025.xsd#itcc-ci_Immobilizzazioni' xlink:label='imm'/>
    <loc xlink:type='locator' xlink:href='itcc-ci-2025.xsd#itcc-ci_RisultatoEsercizio' xlink:label='re'/>
  </presentationLink>
</linkbase>";

        // the contexts of the previous situation (first two) and of this one; no entity identifier, which the header reads from the company master in the database
        private const string Template = @"<xbrl xmlns='http://www.xbrl.org/2003/instance' xmlns:itcc-ci='http://www.infocamere.it/itnn/fr/itcc/ci/2025-01-01' xmlns:link='http://www.xbrl.org/2003/linkbase' xmlns:xlink='http://www.w3.org/1999/xlink'>
  <link:schemaRef xlink:type='simple' xlink:href='itcc-ci-mic-2025.xsd'/>
  <context id='i_prev'><period><instant/></period></context>
  <context id='d_prev'><period><startDate/><endDate/></period></context>
  <context id='i_cur'><period><instant/></period></context>
  <context id='d_cur'><period><startDate/><endDate/></period></context>
  <unit id='EUR'><measure>iso4217:EUR</measure></unit>
</xbrl>";

        [Fact]
        public void TheFactsOfTheBalanceSheetItemsAreWrittenWithTheirContextsAndUnits()
        {
            string folder = Path.Combine(Path.GetTempPath(), "xbrl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-2025.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-mic-2025.xsd"), Model);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-mic-pre-2025.xml"), Presentation);
            File.WriteAllText(Path.Combine(folder, "Template_istanza_mic.xbrl"), Template);

            string written;
            try
            {
                written = ProgramDomain.Create<ProgramXbrl>().WriteInstance(folder);
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            XNamespace xbrli = "http://www.xbrl.org/2003/instance", itcc = "http://www.infocamere.it/itnn/fr/itcc/ci/2025-01-01";
            XElement root = XDocument.Parse(written).Root;
            Assert.Equal(new[] { "i_01-01-2025:2025-12-31", "d_01-01-2025:2025-01-012025-12-31" },
                root.Elements(xbrli + "context").Select(c => (string)c.Attribute("id") + ":" + c.Value));
            var facts = root.Elements().Where(e => e.Name.Namespace == itcc)
                .Select(e => e.Name.LocalName + "=" + e.Value + "@" + (string)e.Attribute("contextRef") + "/" + (string)e.Attribute("unitRef") + "/" + (string)e.Attribute("decimals"));
            Assert.Equal(new[] { "CreditiVersoSoci=1500@i_01-01-2025/EUR/0", "RisultatoEsercizio=-250@d_01-01-2025/EUR/0" }, facts);
        }

        [Fact]
        public void AFootnoteIsWrittenWithItsAmpersandAndAngleBrackets()
        {
            string folder = Path.Combine(Path.GetTempPath(), "xbrl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-2025.xsd"), Schema);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-mic-2025.xsd"), Model);
            File.WriteAllText(Path.Combine(folder, "itcc-ci-mic-pre-2025.xml"), Presentation);
            File.WriteAllText(Path.Combine(folder, "Template_istanza_mic.xbrl"), Template);

            string written;
            try
            {
                written = ProgramDomain.Create<ProgramXbrl>().WriteInstance(folder, "Crediti Rossi & Bianchi <soci>");
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            XNamespace link = "http://www.xbrl.org/2003/linkbase";
            Assert.Equal(new[] { "Crediti Rossi & Bianchi <soci>" }, XDocument.Parse(written).Root.Descendants(link + "footnote").Select(e => e.Value));
        }

        [Fact]
        public void AFormulaIsEvaluatedFromLeftToRight()
        {
            // AA01 - BB02 + CC03 = (100 - 30) + 20, not 100 - (30 + 20)
            Assert.Equal("90/90", ProgramDomain.Create<ProgramXbrl>().FormulaAmount("AA01-BB02+CC03"));
        }
    }
}
