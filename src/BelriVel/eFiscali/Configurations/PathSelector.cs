using System;
using System.IO;

namespace BelriVel.eFiscali.Configurations
{
	/// <summary>
	/// Gestione selezione di paths.
	/// </summary>
	public class PathSelector
	{
		private static readonly string UserDocumentDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		/// <summary>
		/// Converte un path relativo in un path assoluto nell'ambito della directory documenti dell'utente.
		/// </summary>
		/// <param name="path">path da convertire.<br/>
		/// Se il path è già assoluto, non viene eseguita alcuna conversione.</param>
		/// <returns>path assoluto.<br/>
		/// Se il path passato è null o vuoto, la funzione restituisce null.<br/>
		/// Se il path è relativo alla directory documenti dell'utente, restituisce il path assoluto corrispondente.<br/>
		/// Altrimentri restituisce il path invariato.</returns>
		public static string ToFull(string path)
		{
			if (Path.IsPathRooted(path))
				return path;

			if (string.IsNullOrEmpty(path))
				return null;

			return Path.Combine(UserDocumentDirectory, path);
		}
		/// <summary>
		/// Converte un path assoluto in un path relativo nell'ambito della directory documenti dell'utente.
		/// </summary>
		/// <param name="path">path da convertire.<br/>
		/// Se il path non è assoluto, non viene eseguita alcuna conversione.</param>
		/// <returns>path relativo.<br/>
		/// Se il path è null oppure è assoluto e fa riferimento alla directory documenti dell'utente o ad una sua sottodirectory,
		/// la funzione restisuisce il path relativo corrispondente.<br/>
		/// Se il path restituito in questo modo sarebbe vuoto, allora restituisce null.<br/>
		/// La funzione restituisce path invariato in tutti gli altri casi.</returns>
		public static string FromFull(string path)
		{
			if (path != null && path.StartsWith(UserDocumentDirectory, StringComparison.OrdinalIgnoreCase))
				if (string.IsNullOrEmpty(path.Substring(UserDocumentDirectory.Length)))
					return null;
				else
					return path.Substring(UserDocumentDirectory.Length + 1);
			return path;
		}
	}
}
