/*
 * Read-only view of one import record whose register number, register type and sign are ints,
 * unlike the string RegisterType in IAccountingRsnRowsTrgsRec; only Record is settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;


namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	public interface IVATRowsTrgsRec
	{
		IRecord Record { get; set; }

		#region Properties

		string ReasonType { get; }
		int RegisterNumber { get; }
		int RegisterType { get; }
		int VATRowSign { get; }
		string DocSerial { get; }
		string VATReceivedNumber { get; }

		#endregion
	}
}
