/*
 * Reads text lines one character at a time under an optional length cap, throwing
 * LineTooLongException with the file path when a line is too long.
 */
using System.Text;
using System.IO;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class AlrilixStreamReader : StreamReader
	{
		StringBuilder liner;
		string fileName;

		public AlrilixStreamReader (string file)
			: base (file)
		{
			liner = new StringBuilder (512);
			fileName = file;
		}

		public AlrilixStreamReader (string file, Encoding encode)
			: base (file, encode)
		{
			liner = new StringBuilder (512);
			fileName = file;
		}

		public AlrilixStreamReader (Stream stream)
			: base (stream)
		{
			liner = new StringBuilder (512);
		}


		/// <summary>
		/// Returns the line without its '\n' and with every '\r' dropped, or null only at end of
		/// input with nothing read, so an empty line gives "". The cap is checked before each
		/// character: with maxLen 3, "abc\n" throws on the '\n'. A maxLen of 0 or less turns the
		/// check off.
		/// </summary>
		public string ReadLine (int maxLen)
		{
			liner.Length = 0;
			int i;

			while ((i = base.Read ()) != -1)
			{
				if (maxLen > 0 && liner.Length >= maxLen)
				{
					ThrowLineTooLongException (maxLen);
				}
				if (i == '\n')
				{
					break;
				}
				if (i == '\r')
				{
					continue;
				}
				liner.Append ((char)i);
			}

			if (i == -1 && liner.Length == 0)
			{
				return null;
			}

			return liner.ToString ();
		}

		private void ThrowLineTooLongException (int maxLen)
		{
			string message=string.Format ("Il file {0} contiene una riga maggiore di {1}", fileName, maxLen);

			throw new LineTooLongException (message);
		}

	}
}
