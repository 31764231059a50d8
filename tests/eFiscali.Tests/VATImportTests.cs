using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVatOperations.Import;
using BelriVel.eFiscali.SupplyVatOperations.Import.Ascii;
using Xunit;

namespace eFiscali.Tests
{
    public class VATImportTests
    {
        [Fact]
        public void VATRegisterRecordGivesItsFieldsAndEmptyListFlagsFollowTheSuppliesListFlag()
        {
            IVATRegisterRec register = new DataImportVATRegisterStd(null, null).CreateTypedRecord();

            // anno; (azienda); registro; tipo; elenchi cli/for; corrispettivi; ateco; black list; 3000 euro; dati fatture; 74-ter
            register.Record = AsciiImportRecordTests.ReadLine("2024;X;VEN-01;1;1;0;471110;;;0;0");
            Assert.Equal(2024, (int)register.VATYear);
            Assert.Equal("VEN-01", register.VATRegisterId);
            Assert.Equal(VATRegisterType.Vendite, register.VATRegisterType);
            Assert.True(register.InVATAttachment.IsTrue);
            Assert.False(register.InConsideration.IsTrue);
            Assert.Equal("471110", register.Ateco2007Code);
            Assert.True(register.InBlackList.IsTrue);
            Assert.True(register.InC3.IsTrue);
            Assert.False(register.InVATData.IsTrue);

            register.Record = AsciiImportRecordTests.ReadLine("2024;X;ACQ-01;2;0;0;471110;1;;;0");
            Assert.True(register.InBlackList.IsTrue);
            Assert.False(register.InC3.IsTrue);
            Assert.False(register.InVATData.IsTrue);
        }
    }
}
