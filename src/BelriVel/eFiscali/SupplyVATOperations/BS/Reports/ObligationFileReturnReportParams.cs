using System.Collections.Generic;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Parametri della stampa dell'impegno alla presentazione telematica
	/// </summary>
	public class ObligationFileReturnReportParams
	{
		private readonly List<string> companies = new List<string>();

		public int VatYear { get; set; }

		/// <summary>Mese / trimestre di riferimento (black list fino al 2014)</summary>
		public GenericMonth ReferenceMonth { get; set; }

		public GenericQuarter ReferenceQuarter { get; set; }

		/// <summary>Codici delle aziende da stampare</summary>
		public List<string> Companies
		{
			get { return this.companies; }
		}

		/// <summary>Annual = black list, EuroThreeThousandQuarterly = comunicazione 3000 euro</summary>
		public ElectronicSupplyType ElectronicSupplyType { get; set; }

		public string OutputFile { get; set; }
	}
}
