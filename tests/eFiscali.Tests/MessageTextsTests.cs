using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>The framework's message texts (013 ResError.resx) take the arguments their callers pass.</summary>
    public class MessageTextsTests
    {
        [Fact]
        public void ADatabaseErrorShowsItsTextWithTheProvidersMessage()
        {
            // as 043's OracleDbSpecializer raises it: the code, the native exception and its message
            var error = new AlrilixException(DataBaseErrors.ERROR_CONNECTING_SERVER, new Exception("native"), "ORA-12541: TNS:no listener");
            Assert.Equal("Errore di connessione al Db: ORA-12541: TNS:no listener", error.Message);
        }
    }
}
