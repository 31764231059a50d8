namespace BelriVel.eFiscali.TelematicC3File
{
	/// <summary>
	/// Tipo record del file telematico Comunicazione 3000 euro (ART21): il valore e' il primo carattere del record
	/// (HeaderRec lo scrive come intero: 0 testa / inizio soggetto, 9 fine soggetto). I record di dettaglio seguono
	/// l'ordine in cui li legge l'importazione (NVC, VC, NFC, VCVN, NFCVN).
	/// </summary>
	public enum C3FileRecType
	{
		None = -1,
		Header = 0, Head = 0, BeginCompany = 0,
		NVC = 1,
		VC = 2,
		NFC = 3,
		VCVN = 4,
		NFCVN = 5,
		EndCompany = 9
	}
}
