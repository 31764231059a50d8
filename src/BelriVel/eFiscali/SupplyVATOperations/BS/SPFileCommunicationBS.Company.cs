using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class SPFileCommunicationBS
	{
		/// <summary>
		/// Assegna alla testata l'azienda indicata (se esiste nell'anno IVA) e ne riprende i dati anagrafici,
		/// come SetCompanyCode della comunicazione 3000 euro.
		/// </summary>
		public void SetCompanyCode(string code, bool autoDecodeField)
		{
			CompanyBS companyBS = BelriVel.Framework.Factory.Factory.CreateInstance<CompanyBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = code;
			companyKey.VATYear = this.VATYear;
			bool oldValue = this.AutoDecodField;
			try
			{
				this.AutoDecodField = autoDecodeField;
				if (companyBS.CheckExists(companyKey))
				{
					this.CompanyCode = code;
					this.DecodField("CompanyCode", this.MasterRow);
					((SPFileHead)this.MasterRow).ValidatedCompanyCode(this.CompanyCode);
				}
			}
			finally
			{
				this.AutoDecodField = oldValue;
			}
		}
	}
}
