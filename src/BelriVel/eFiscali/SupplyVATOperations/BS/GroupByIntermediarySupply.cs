using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>Tiene in memoria i dati del VAT-1002 (token per l'invio dei dati quadro BL) raggruppati per intermediario</summary>
	public class GroupByIntermediarySupply
	{
		#region attributes
		/// <summary>Key used when no intermediary is defined</summary>
		public const string NotDefinidIntermediary = "NotDefinedIntermediary";
		/// <summary>
		/// This stays null until it is set, and nothing in this class checks it.
		/// </summary>
		private string intermediaryFiscalCode;
		private Collection<int> supplyCodes; 
		#endregion
		#region properties
		/// <summary>Fiscal code of the intermediary</summary>
		public string IntermediaryFiscalCode
		{
			get { return intermediaryFiscalCode; }
			set { intermediaryFiscalCode = value; }
		}
		/// <summary>List of the general supply codes to make a filter on  the database</summary>
		public Collection<int> SupplyCodes
		{
			get { return supplyCodes; }
		}
		#endregion
		#region constructors
		public GroupByIntermediarySupply()
		{
			// SupplyCodes has no setter, so this list is never replaced and never null, and
			// callers fill it in place. Collection<int> accepts the same code more than once.
			supplyCodes = new Collection<int>();
		}
		#endregion
    }
}
