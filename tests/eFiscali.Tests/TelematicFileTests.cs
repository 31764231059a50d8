using System;
using System.Collections.Generic;
using System.IO;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Telematic files (part 033): a fixed-width record written by TelematicFileGenerator, field by field;
    /// eFiscali messages and exceptions (part 015) gathered by the report result manager.
    /// </summary>
    public class TelematicFileTests
    {
        /// <summary>A record of the kind the telematic supplies write (type, fiscal code, progressive, ...).</summary>
        private class SampleRecord : TelematicFileFields
        {
            public readonly TelematicFileAlfanumericField RecordType;
            public readonly TelematicFileFiscalCode FiscalCode = new TelematicFileFiscalCode();
            public readonly TelematicFileNumericField Progressive;
            public readonly TelematicFileAlfanumericField Name;
            public readonly TelematicFileFillerField Filler;
            public readonly TelematicFileRegNumber VatNumber = new TelematicFileRegNumber();
            public readonly TelematicFileRegNumber NoVatNumber = new TelematicFileRegNumber();
            public readonly TelematicFileDateField BirthDate = new TelematicFileDateField();
            public readonly TelematicFileDateField NoDate;
            public readonly TelematicFileNumericNoFixedField Quantity;
            public readonly TelematicFileAlfanumericField Crc;

            public SampleRecord()
            {
                RecordType = AddAlfanumeric(1, "b");
                Add(FiscalCode);
                Progressive = AddNumeric(8, 1);
                Name = AddAlfanumeric(20);
                Filler = AddFiller(5);
                Add(VatNumber);
                Add(NoVatNumber);
                Add(BirthDate);
                NoDate = AddDate();
                Quantity = AddNoFixedNumeric(4, 7);
                Crc = AddAlfanumeric(1, "A");
            }
        }

        [Fact]
        public void TheGeneratorWritesARecordFieldByFieldAsItsFieldsDeclare()
        {
            var record = new SampleRecord();
            record.FiscalCode.Value = "rssmra80a01h501u";
            record.Name.Value = "Mario Rossi";
            record.VatNumber.Value = "1234567890";
            record.BirthDate.Value = new AlrilixDate(new DateTime(1980, 1, 5));

            string folder = Path.Combine(Path.GetTempPath(), "TelematicFileTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var generator = new TelematicFileGenerator();
                generator.OutputFile = Path.Combine(folder, "IVA.txt");
                generator.AddBuffer(record.ToString(), true);
                generator.Close();

                Assert.Equal(1, generator.RecordNumber);
                Assert.Single(generator.OutputFiles);
                Assert.Equal(Path.Combine(folder, "IVA001.txt"), generator.OutputFiles[0]);
                string[] lines = File.ReadAllLines(generator.OutputFiles[0]);
                Assert.Single(lines);
                string line = lines[0];

                // widths the fields declare: 1 + 16 + 8 + 20 + 5 + 11 + 11 + 8 + 8 + 4 + 1
                var expected = new List<string>
                {
                    "B",                    // alphanumeric: upper case
                    "RSSMRA80A01H501U",     // fiscal code: 16, upper case
                    "00000001",             // numeric: right-aligned, zero-padded
                    "MARIO ROSSI         ", // alphanumeric: left-aligned, space-padded
                    "     ",                // filler: spaces
                    "01234567890",          // VAT number: 11 digits, zero-padded
                    "00000000000",          // VAT number not given: zeros
                    "05011980",             // date: DDMMYYYY
                    "00000000",             // date not given: zeros
                    "   7",                 // numeric not fixed: right-aligned, space-padded
                    "A"                     // control character
                };
                Assert.Equal(expected.Count, record.Count);
                int position = 0;
                int index = 0;
                foreach (TelematicFileField field in record)
                {
                    Assert.Equal(expected[index].Length, field.MaxLength);
                    Assert.Equal(expected[index], line.Substring(position, field.MaxLength));
                    position += field.MaxLength;
                    index++;
                }
                Assert.Equal(93, position);
                Assert.Equal(position, line.Length);
                Assert.Equal(line.Length, record.Length);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NonPositionalElementsAreACodeAndSixteenCharacters()
        {
            var amount = new VATFileAmountElement("CL004001");
            amount.Value = new AlrilixDecimal(1234.5m);
            Assert.Equal("CL004001" + "            1235", amount.ToString());
            Assert.False(amount.IsEmpty);
            Assert.True(amount.IsAmount);

            var zero = new VATFileAmountElement("CL005001");
            zero.Value = new AlrilixDecimal(0m);
            Assert.True(zero.IsEmpty);

            var name = new VATFileAlfanumericElement("FN001007");
            name.SplitValue = true;
            name.Value = "Societa Esempio Srl Roma";
            Assert.Equal("FN001007SOCIETA ESEMPIO " + "FN001007+SRL ROMA       ", name.ToString());

            var fiscalCode = new VATFileFiscalCodeElement("CL002001");
            fiscalCode.Value = "01234567890";
            Assert.Equal("CL002001" + "01234567890     ", fiscalCode.ToString());

            var date = new VATFileDateElement("FN001003");
            date.Value = new AlrilixDate(new DateTime(2011, 12, 31));
            Assert.Equal("FN001003" + "        31122011", date.ToString());

            var check = new VATFileCheckElement("FE001003");
            Assert.True(check.IsEmpty);
            check.Value = "1";
            Assert.False(check.IsEmpty);
            Assert.Equal("FE001003" + "               1", check.ToString());
        }

        [Fact]
        public void TheNullCurrencyWrittenToXmlReadsBackNull()
        {
            var text = new StringWriter();
            using (var writer = System.Xml.XmlWriter.Create(text))
            {
                writer.WriteStartElement("Currency");
                AlrilixDivisa.Null.WriteXml(writer);
                writer.WriteEndElement();
            }
            var read = new AlrilixDivisa("EUR");
            using (var reader = System.Xml.XmlReader.Create(new StringReader(text.ToString())))
            {
                reader.MoveToContent();
                read.ReadXml(reader);
            }
            Assert.True(read.IsNull, text.ToString());
        }

        [Fact]
        public void MessagesAndExceptionsAreGatheredWithTheirTextsAndCodes()
        {
            var report = new ReportResultManager();
            Assert.True(report.IsEmpty);

            report.Add(new Exception("Il file IVA001.txt non e' stato creato"));
            var fileNotExist = new FileNotExistException("IVA001.txt");
            report.Add(fileNotExist);
            report.Add(new ApplicationGenericWarning("Controllare i dati dell'azienda"));

            Assert.Equal(3, report.Count);
            Assert.Equal(2, report.ExceptionCount);
            Assert.Equal(1, report.WarningsCount);
            Assert.True(report.ThereAreErrors);
            Assert.True(report.ThereAreWarnings);

            var types = new List<ReportResultElementType>();
            string firstMessage = null;
            foreach (ReportResultElement element in report)
            {
                types.Add(element.Type);
                if (firstMessage == null)
                {
                    firstMessage = element.Message;
                }
            }
            Assert.Equal(new[] { ReportResultElementType.Exception, ReportResultElementType.AlrilixException, ReportResultElementType.Warning }, types.ToArray());
            Assert.Equal("Il file IVA001.txt non e' stato creato", firstMessage);

            // the exception carries the code of its message text ("file not found")
            Assert.Equal(ApplicationErrors.FileNotExist, fileNotExist.ApplicationError);
            Assert.Equal((int)ApplicationMessages.FileNotFound, (int)fileNotExist.ApplicationError);
            // warnings and logs use the codes of the validation messages
            Assert.Equal((int)ApplicationErrors.VATFileValidation_CompanyFiscalCodeNotPresent, (int)ApplicationWarnings.ValidateCompany_CompanyFiscalCodeNotPresent);
            Assert.Equal((int)ApplicationMessages.TelematicSupplyWithoutSubjects, (int)ApplicationLogs.CreateTelematicFile_SupplyWithoutSubjects);

            report.Clear();
            Assert.True(report.IsEmpty);
            Assert.False(report.ThereAreErrorsOrWarnings);
        }

        [Fact]
        public void LogsOfAMessageListAreReportedAsLogsNotWarnings()
        {
            var messages = new BelriVel.Framework.Exceptions.WarningMessageLogList();
            messages.Add(new CreateVATFileElabSucceededLog("AZ01", "1"));
            var report = new ReportResultManager();
            report.Add(messages);
            Assert.Equal(1, report.Count);
            Assert.Equal(0, report.WarningsCount);
            Assert.False(report.ThereAreWarnings);
        }
    }
}
