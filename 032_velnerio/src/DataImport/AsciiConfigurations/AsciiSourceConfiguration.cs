#region using

using System.Diagnostics.CodeAnalysis;

#endregion using

namespace BelriVel.eFiscali.DataImport.AsciiConfigurations
{
	public enum ASCIIFormatType
	{
		Trasglob = 1,ASCIIStandard = 2
	}
}
