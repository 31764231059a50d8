/*
 * Reads one delimited text file as records. Open sets the encoding and takes the separator from
 * InfoASCIIFormat, MoveNext reads the next line under a length cap, and Current splits that line
 * into fields named by their position.
 */
using System;
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class FileASCIISource : ISource
	{
        /// <summary>
        /// Line cap used when no maxLenReadLine is given.
        /// </summary>
        const int MAX_READ_LINE = 4096;
		
		string fileName;
		AlrilixStreamReader streamReader;		
		string currentLine;
				
		int fieldSeparator;
		int textQualifier;
        int firstDataRecord;

		int recNumber;

		char[] separators;

		InfoASCIIFormat infoASCIIFormat;
		int maxLenReadLine = -1;

		public FileASCIISource(string fileName, InfoASCIIFormat infoASCIIFormat)
		{
			this.fileName = fileName;
			this.infoASCIIFormat = infoASCIIFormat;

			recNumber = 0;
			currentLine = null;
		}

		public FileASCIISource (string fileName, InfoASCIIFormat infoASCIIFormat, int maxLenReadLine) : this (fileName, infoASCIIFormat)
		{
			this.maxLenReadLine = maxLenReadLine;
		}

        // se = true legge con default encoding (latino)
        // se = false legge con  outo-detect di qualsiasi enc
        public void Open (bool useDefaulEncoding)
		{
			try
			{
                if (fileName.Contains("NIXBRL"))
                {
                    streamReader = new AlrilixStreamReader(fileName, System.Text.Encoding.Default);
                }
                else
                    if (useDefaulEncoding)
                        streamReader = new AlrilixStreamReader (fileName, System.Text.Encoding.Default);
                    else
                        streamReader = new AlrilixStreamReader (fileName);

				recNumber = 0;				
				currentLine = null;
				
				fieldSeparator = infoASCIIFormat.FieldSeparator;
				textQualifier = infoASCIIFormat.TextQualifier;

                firstDataRecord = infoASCIIFormat.FirstDataRecord;

				// The separator is a character code turned into one char by ASCII decoding, so it
				// must be below 128; for example, 59 gives ';'.
				byte [] separatorsBytes = {(byte)fieldSeparator};
				separators = System.Text.Encoding.ASCII.GetChars (separatorsBytes);
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		public void Close ()
		{	
			if  (streamReader != null)
			{
				streamReader.Close ();
			}
		}


		public bool MoveNext ()
		{
			bool ret=false;
			
			currentLine = null;

			if  (streamReader != null)
			{
				try
				{
					// A maxLenReadLine of -1 means the 4096 default. Zero, or any other negative
					// value, reaches ReadLine and turns the cap off.
					if ((currentLine=streamReader.ReadLine(maxLenReadLine==-1 ? MAX_READ_LINE : maxLenReadLine)) != null)
					{
						recNumber++;
						ret = true;
					}
				}
				catch(LineTooLongException)
				{
					throw;
				}
			}
			
			return ret;
		}

		/// <summary>
		/// Builds a new record on each call from the line last read, so it needs a MoveNext that
		/// returned true. Fields are named "0", "1" and so on, and the record carries the line's
		/// 1-based number since Open.
		/// </summary>
		public virtual IRecord Current
		{
			get 
			{ 
				IRecord docRec = new Record ();

				String [] signals = currentLine.Split(separators);

				for (int i = 0; i < signals.Length; i++)
				{
					IField field = new Field (i.ToString());
					
					field.Value = signals[i];
					docRec.Add (field);
				}

				docRec.Number = recNumber;
				
				return docRec; 
			}		
		}
	}
}
