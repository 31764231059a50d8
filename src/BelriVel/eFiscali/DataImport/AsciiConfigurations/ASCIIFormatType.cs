#region using

using System.Diagnostics.CodeAnalysis;

#endregion using

namespace BelriVel.eFiscali.DataImport.AsciiConfigurations
{
	public enum ASCIIFormatType
	{
		Trasglob = 1,ASCIIStandard = 2,
		// tracciati dei corrispettivi (file DATCOR) e dei bilanci XBRL
		Three = 3, Xbrl = 4
	}
}
