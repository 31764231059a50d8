/*
 * Supplies the business key for SPFileHead by overriding CreateBusinessKey to return a fresh
 * SPFileHeadKey on every call.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileHead -> Keys

	public partial class SPFileHead
	{
		#region Methods

		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileHeadKey();
		}

		#endregion
	}

	#endregion
}
