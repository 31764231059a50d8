using System.IO;

namespace BelriVel.Framework.Tools.EntityCreator.Utilities
{
	/// <summary>
	/// Risolve i nomi di file relativi alla cartella di un file (il file di soluzione)
	/// </summary>
	public class DirectoryResolver
	{
		private string directory;

		public DirectoryResolver(string fileName)
		{
			directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
		}

		/// <summary>
		/// Ritorna il percorso completo del file: i percorsi relativi partono dalla cartella
		/// </summary>
		public string Resolve(string fileName)
		{
			return Path.GetFullPath(Path.Combine(directory, fileName));
		}
	}
}
