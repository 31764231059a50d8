using System.Text;
using BelriVel.eFiscali.TelematicC3File;
using BelriVel.Framework.BaseTypes;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The 3000 euro communication file (ART21, part 001): a detail record as the export writes it, read back as the
    /// import reads it.
    /// </summary>
    public class C3FileTests
    {
        [Fact]
        public void NonResidentRecordWrittenByTheExportIsReadBackByTheImport()
        {
            C3FileRecD written = new C3FileRecD();
            written.CompanyName.Value = "Acme Ltd";
            written.FiscalAddressCity.Value = "London";
            written.ForeignStateCode2.Value = "031";
            written.FiscalAddress.Value = "1 High Street";
            written.OperationDate.Value = new AlrilixDate(2011, 7, 15);
            written.InvoiceNumber.Value = "12/A";
            written.PaymentType.Value = 1;
            written.TaxableAmount.Value = 3500.40m;
            written.VATAmount.Value = 700m;
            written.OperationType.Value = 2;

            string line = written.ToString();
            Assert.Equal(1798, line.Length);
            Assert.Equal("3", line.Substring(0, 1));
            Assert.Equal("A", line.Substring(1797));

            byte[] buffer = Encoding.ASCII.GetBytes(line + "\r\n");
            NFCRec read = new NFCRec();
            read.Fill(ref buffer, new ASCIIEncoding());

            Assert.Null(read.FamilyName.Value);
            Assert.True(read.BirthDate.Value.IsNull);
            Assert.Equal("ACME LTD", read.CompanyName.Value);
            Assert.Equal("031", read.ForeignStateCode2.Value);
            Assert.Equal("1 HIGH STREET", read.FiscalAddress.Value);
            Assert.Equal(new AlrilixDate(2011, 7, 15), read.OperationDate.Value);
            Assert.Equal("12/A", read.InvoiceNumber.Value);
            Assert.Equal(1, (int)read.PaymentType.Value);
            Assert.Equal(3500m, (decimal)read.TaxableAmount.Value);
            Assert.Equal(700m, (decimal)read.VATAmount.Value);
            Assert.Equal(2, (int)read.OperationType.Value);
        }
    }
}
