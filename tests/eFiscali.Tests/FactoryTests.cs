using System.IO;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;
using Xunit;

namespace eFiscali.Tests
{
    public class Greeting
    {
        public virtual string Text { get { return "hello"; } }
    }

    public class ItalianGreeting : Greeting
    {
        public override string Text { get { return "ciao"; } }
    }

    public class Farewell
    {
    }

    public class FactoryTests
    {
        [Fact]
        public void ClassesNamedInTheFactoryMapAreReplacedByTheirSpecialisation()
        {
            Assert.True(File.Exists(FactorySettings.XmlFactoryFileName));

            Greeting greeting = Factory.CreateInstance<Greeting>((Connection)null, null);
            Assert.IsType<ItalianGreeting>(greeting);
            Assert.Equal("ciao", greeting.Text);

            Assert.IsType<Farewell>(Factory.CreateInstance<Farewell>((Connection)null, null));
        }

        [Fact]
        public void SettingsAreReadFromTheConfigurationWithTheirDefaults()
        {
            Assert.Equal(120, SystemSettings.SqlCommandTimeout);
            Assert.Equal("EFISCALI", LoginSettings.ApplicationCode);
            Assert.Equal(DataBaseLayer.SqlClient, LoginSettings.DatabaseLayer);
            Assert.Equal(AuthenticationModes.Application, LoginSettings.AuthenticationMode);
        }
    }
}
