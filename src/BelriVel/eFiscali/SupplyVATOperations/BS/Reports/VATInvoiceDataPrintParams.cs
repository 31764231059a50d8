namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports {
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Classe che implementa i parametri di stampa dati fattura
	/// </summary>
	public class VATInvoiceDataPrintParams : CheckSPCommunicationDataParams {
		/// <summary>
		/// Stampa su file
		/// </summary>
		public bool PrintFileOption { get; set; }
		/// <summary>
		/// Apri file stampato
		/// </summary>
		public bool OpenFileOption { get; set; }
		/// <summary>
		/// Ordinamento stampa
		/// </summary>
		private VATInvoiceDataPrintOrderType sortBy;
		/// <summary>
		/// Ordinamento stampa
		/// </summary>
		public VATInvoiceDataPrintOrderType SortBy {
			get {
				return sortBy;
			}
			set {
				sortBy = value;
			}
		}
		/// <summary>
		/// Nuova pagina per ogni fattura
		/// </summary>
		public bool NewPageOption { get; set; }
		/// <summary>
		/// Clienti da verificare
		/// </summary>
		public bool AddCustomersReviewOption { get; set; }
		/// <summary>
		/// Fornitori da verificare
		/// </summary>
		public bool AddSuppliersReviewOption { get; set; }
		/// <summary>
		/// Numero di file in cui suddividere il PDF finale
		/// </summary>
		public int PdfSegmentedPart { get; set; }
		/// <summary>
		/// Includi le fatture emesse
		/// </summary>
		public bool IssuedsIncludedOption { get; set; }
		/// <summary>
		/// Includi le fatture ricevute
		/// </summary>
		public bool ReceivedsIncludedOption { get; set; }
	}
}
