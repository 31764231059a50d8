using BelriVel.ETools;
using Xunit;

namespace eFiscali.Tests
{
    public class ProtectionKeyTests
    {
        [Fact]
        public void WithoutTheKeyDeviceNoCheckPasses()
        {
            using (var key = new EKey())
            {
                Assert.False(key.Initialize());
                Assert.False(key.IsValidKey());
                Assert.False(key.ControllaModulo(1));
                Assert.False(key.IsReleaseAtLeast("3.0"));
            }
        }
    }
}
