/*
 * Holds the inputs for creating VAT code links: a VAT year, a flag for erasing existing links and
 * an electronic supply type, each kept in a plain field behind a get/set property that does no
 * checking.
 */
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class CreateLinkVATCodesParams
	{
		AlrilixInt vatYear;
		AlrilixBool eraseExistingLinks;		
		ElectronicSupplyType electronicSupplyType;
		
		public BelriVel.Framework.BaseTypes.AlrilixInt VatYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		public BelriVel.Framework.BaseTypes.AlrilixBool EraseExistingLinks
		{
			get { return eraseExistingLinks; }
			set { eraseExistingLinks = value; }
		}

		public ElectronicSupplyType ElectronicSupplyType
		{
			get { return electronicSupplyType; }
			set { electronicSupplyType = value; }
		}

		public CreateLinkVATCodesParams() { }
	}
}
