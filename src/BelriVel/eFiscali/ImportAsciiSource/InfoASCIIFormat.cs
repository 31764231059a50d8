/*
 * Holds plain integer settings that FileASCIISource reads at Open. FieldSeparator is a character
 * code, for example 9 for tab, and nothing here checks the values.
 */
namespace BelriVel.eFiscali.ImportAsciiSource
{
	public class InfoASCIIFormat
	{	
	    int fieldSeparator;
		int textQualifier;
        int firstDataRecord;

		public int FieldSeparator
		{
			set { fieldSeparator = value; }
			get { return fieldSeparator; }		
		}

        	
		public int TextQualifier
		{
			set { textQualifier = value; }
			get { return textQualifier; }		
		}
        


        public int FirstDataRecord
        {
            set { firstDataRecord = value; }
            get { return firstDataRecord; }
        }        



		// Constructors
		public InfoASCIIFormat()
		{
		}
		
	}
}
