/*
 * Entry point that runs the config update from the executable's own folder.
 */
using System.Reflection;
using System.IO;
using BelriVel.eFiscali.ConfigAdmin;

namespace BelriVel.eFiscali.ConfigAdmin
{
	class Program
	{
		static void Main(string[] args)
		{
			Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			string curPathName = executingAssembly.Location;
			string currentDir = Path.GetDirectoryName(curPathName);
			// The config file is opened by a relative name, so it resolves in this folder.
			Directory.SetCurrentDirectory(currentDir);

			ConfigAdmin configAdmin = new ConfigAdmin();
			configAdmin.UpdateConfig();
		}
	}
}
