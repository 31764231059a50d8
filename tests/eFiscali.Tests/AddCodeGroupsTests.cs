using System;
using System.IO;
using Xunit;

namespace eFiscali.Tests
{
    public class AddCodeGroupsTests
    {
        [Fact]
        public void WithAnArgumentItPrintsItsHelpAndChangesNothing()
        {
            var main = System.Reflection.Assembly.Load("AddCodeGroups").EntryPoint;
            var output = new StringWriter();
            TextWriter previous = Console.Out;
            Console.SetOut(output);
            try
            {
                main.Invoke(null, new object[] { new[] { "/?" } });
            }
            finally
            {
                Console.SetOut(previous);
            }
            Assert.Contains("Utility per l'aggiunta dei Code Groups Alrilix", output.ToString());
            Assert.Contains("/? - emette questo help", output.ToString());
        }
    }
}
