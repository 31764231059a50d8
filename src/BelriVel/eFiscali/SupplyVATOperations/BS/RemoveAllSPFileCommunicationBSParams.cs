using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{

	/// <summary>
	/// Classe che rappresenta il parametro passato al metodo di BusinessService <see cref="SupplyVATOperationsBS.RemoveAllSPFileCommunication"/>.
	/// </summary>
	public class RemoveAllSPFileCommunicationBSParams
	{
		#region Private Members

		/// <summary>
		/// Both values are stored exactly as assigned, with no checks, so a null company code or an
		/// unset year passes unchanged to RemoveAllSPFileCommunication.
		/// </summary>
		private AlrilixInt vatYear;
		private string companyCode;

		#endregion

		#region Properties

		/// <summary>
		/// Anno di fiscalità cui fa riferimento la comunicazione.
		/// </summary>
		/// <value>Valore intero dell'anno di fiscalità.</value>
		public AlrilixInt VATYear
		{
			get
			{
				return vatYear;
			}
			set
			{
				vatYear = value;
			}
		}

		/// <summary>
		/// Codice dell'azienda cui fa riferimento la comunicazione.
		/// </summary>
		public string CompanyCode
		{
			get
			{
				return companyCode;
			}
			set
			{
				companyCode = value;
			}
		}

		#endregion

	}

}
