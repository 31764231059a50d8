/*
 * Read-only view of one location record from an import source, giving year, company, location code
 * and name; only Record is settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface ILocationRec
	{
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyCode{get;}
		string LocationCode{get;}
		string LocationName{get;}


		#endregion
	}
}
