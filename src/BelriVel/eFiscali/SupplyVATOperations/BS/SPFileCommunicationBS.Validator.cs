using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Verifica se un saldo IVA va nella comunicazione polivalente (spesometro): le soglie sono quelle della
	/// comunicazione 3000 euro (stesse voci di allegato, ElectronicSupplyType.Spesometro), valutate da C3ThresholdValidator.
	/// </summary>
	public interface ISPFileValidator
	{
		bool Validate(VATCodeBalance item);
	}

	public partial class C3ThresholdValidator : ISPFileValidator
	{
	}

	public partial class SPFileCommunicationBS
	{
		private C3ThresholdValidator validatorInstance = null;

		private ISPFileValidator GetValidator(AlrilixInt vatYear, string companyCode)
		{
			if (this.validatorInstance == null || !this.validatorInstance.Check(vatYear, companyCode))
			{
				this.validatorInstance = new C3ThresholdValidator(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, companyCode);
			}
			return this.validatorInstance;
		}
	}
}
