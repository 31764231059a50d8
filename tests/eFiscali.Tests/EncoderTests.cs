using BelriVel.Framework.EncodeWr;
using Xunit;

namespace eFiscali.Tests
{
    public class EncoderTests
    {
        [Fact]
        public void FactoryEncoderEncodesAndDecodesWithTheKey()
        {
            EncoderEngine encoder = EncoderEngineFactory.CreateEncoderEngineInstance();
            string crypted = encoder.Encode("segreto", "ADMIN");
            Assert.NotEqual("segreto", crypted);
            Assert.Equal("segreto", encoder.Decode(crypted, "ADMIN"));
            Assert.NotEqual("segreto", SafeDecode(encoder, crypted, "OTHER"));
            Assert.Equal(crypted, EncoderEngine.CriptPassword("ADMIN", "segreto"));
        }

        static string SafeDecode(EncoderEngine encoder, string crypted, string key)
        {
            try { return encoder.Decode(crypted, key); }
            catch (System.Security.Cryptography.CryptographicException) { return null; }
        }
    }
}
