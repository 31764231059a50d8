using System.Diagnostics;
using System.IO;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Mostra un testo lungo (note, esiti) nell'editor di testo del sistema (il Blocco note su Windows).
	/// </summary>
	public static class NotepadHelper
	{
		/// <param name="message">Testo da mostrare</param>
		/// <param name="title">Titolo: dà il nome al file temporaneo</param>
		public static void ShowMessage(string message, string title)
		{
			string name = string.IsNullOrEmpty(title) ? "Note" : title;
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			string fileName = Path.Combine(Path.GetTempPath(), name + ".txt");
			File.WriteAllText(fileName, message ?? string.Empty);
			Process.Start(fileName);
		}
	}
}
