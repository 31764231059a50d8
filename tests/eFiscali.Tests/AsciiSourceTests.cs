using System.IO;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.ImportSource;
using Xunit;

namespace eFiscali.Tests
{
    public class AsciiSourceTests
    {
        [Fact]
        public void FileSourceSplitsEachLineIntoNumberedFields()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "01;ROSSI;1000", "02;BIANCHI;250" });
            var source = new FileASCIISource(file, new InfoASCIIFormat { FieldSeparator = ';' });
            source.Open(true);
            Assert.True(source.MoveNext());
            Assert.True(source.MoveNext());
            IRecord record = source.Current;
            Assert.Equal(2, record.Number);
            Assert.Equal("BIANCHI", record["1"].Value);
            Assert.False(source.MoveNext());
            source.Close();
        }

        [Fact]
        public void LineLongerThanTheLimitIsRefused()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, new string('X', 50) + "\n");
            var source = new FileASCIISource(file, new InfoASCIIFormat { FieldSeparator = ';' }, 10);
            source.Open(true);
            Assert.Throws<LineTooLongException>(() => source.MoveNext());
            source.Close();
        }
    }
}
