/*
 * Read-only view of one import record with string fields and a single AlrilixBool; Record is the
 * only settable member.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;


namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	public interface IAccountingRsnRowsTrgsRec
	{
		IRecord Record { get; set; }

		#region Properties

		string AccountingRsnOperativeType { get; }
		string RegisterType { get; }
		string VATSign { get; }
		AlrilixBool VATVariationNote { get; }
		
		#endregion
	}
}
