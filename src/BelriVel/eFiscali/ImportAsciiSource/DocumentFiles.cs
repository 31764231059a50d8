/*
 * Keeps the flat, ordered list of files that a DocumentFileAsciiSource opens; index 0 is taken as
 * the root of the tree.
 */
using System.Collections.Generic;
using System.Collections;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class DocumentFiles
	{
		IList<DocumentFile> documentFiles;

		public DocumentFiles ()
		{
			documentFiles = new List<DocumentFile> ();
		}

		/// <summary>
		/// Returns the new node so callers can attach children. A child linked only through
		/// AddChild and never added here is not opened.
		/// </summary>
		public DocumentFile Add (string fileName, List<int> keyFieldsPositions, string aggregateName)
		{
			DocumentFile documentFile = new DocumentFile (fileName, keyFieldsPositions, aggregateName);

			documentFiles.Add (documentFile);

			return documentFile;
		}

		public IEnumerator<DocumentFile> GetEnumerator ()
		{
			foreach (DocumentFile file in documentFiles)
			{
				yield return file;
			}
		}

		public DocumentFile this[int index]
		{
			get
			{
				return documentFiles[index];
			}
		}

		public int Count
		{
			get { return documentFiles.Count; }
		}

	}
}
