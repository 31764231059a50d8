using System;
using System.IO;
using BelriVel.eFiscali.Common.Import;
using BelriVel.eFiscali.Common.Import.Ascii;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.ImportSource;
using Xunit;

namespace eFiscali.Tests
{
    public class AsciiImportRecordTests
    {
        // the first line of an ASCII import file, as the import reads it
        internal static IRecord ReadLine(string line)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, line + "\r\n");
            var source = new FileASCIISource(file, new InfoASCIIFormat { FieldSeparator = ';' });
            source.Open(true);
            Assert.True(source.MoveNext());
            IRecord record = source.Current;
            source.Close();
            return record;
        }

        [Fact]
        public void CompanyGroupRecordGivesCodeAndNameFallingBackToTheCode()
        {
            ICompanyGroupRec group = new DataImportCompanyGroupStd(null, null).CreateTypedRecord();

            group.Record = ReadLine("GRP01;Gruppo uno  ");
            Assert.Equal("GRP01", group.CompanyGroupCode);
            Assert.Equal("Gruppo uno", group.CompanyGroupName);

            group.Record = ReadLine("GRP01;   ");
            Assert.Equal("GRP01", group.CompanyGroupName);
        }

        [Fact]
        public void CompanyMasterFieldThatDoesNotConvertNamesRecordAndField()
        {
            var master = new CompanyMasterRec { Record = ReadLine("2024;AZ01;Azienda;;;;;;;;;;ABC") };

            var ex = Assert.Throws<Exception>(() => master.SourceApplType);
            Assert.StartsWith("Record n. 1 Campo n. 13 Tipo applicazione di provenienza : ", ex.Message);
        }

        [Fact]
        public void CompanyMasterShareCapitalKeepsItsDecimalsInACultureWithTheDotAsDecimalMark()
        {
            var master = new CompanyMasterRec { Record = ReadLine("2024;AZ01;Azienda" + new string(';', 25) + "1000.50") };
            System.Globalization.CultureInfo previous = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Assert.Equal(1000.50m, (decimal)master.CorporationStock);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void XbrlAccountSituationRowGivesItsFieldsAndItsAmountInTheItalianCulture()
        {
            var row = new BelriVel.eFiscali.Xbrl.Import.Ascii.AccountSituationCEERowsRec();
            System.Globalization.CultureInfo previous = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            try
            {
                row.Record = ReadLine("SIT01;GRP01;7;MOD01;A.I.1;1234.56");
                Assert.Equal("SIT01", row.AccountSituationCode);
                Assert.Equal("GRP01", row.CompanyGroupCode);
                Assert.Equal("MOD01", row.BalanceSheetModelCode);
                Assert.Equal(1234.56m, (decimal)row.BalanceSheetCEEAccount);

                row.Record = ReadLine("SIT01;GRP01;7;MOD01;A.I.1;mille");
                Exception error = Assert.Throws<Exception>(() => row.BalanceSheetCEEAccount);
                Assert.Contains("Valore saldo CEE", error.Message);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void ASymetorConsiderationRowWithABlankRegisterCategoryIsImported()
        {
            var row = new BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.ConsiderationRowTrgsRec { Record = ReadLine("20240315;1;0;;;;;4;1" + new string(';', 34)) };
            var parameters = new BelriVel.eFiscali.DataImport.DataImportParams(new BelriVel.eFiscali.DataImport.CompanyImportParams())
                { PeriodBeginDate = new BelriVel.Framework.BaseTypes.AlrilixDate(2024, 1, 1), PeriodEndDate = new BelriVel.Framework.BaseTypes.AlrilixDate(2024, 12, 31) };

            Assert.True(new BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportConsiderationRowsSymetor(null, null).ValidateRecord(parameters, row));
        }
    }
}
