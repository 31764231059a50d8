namespace BelriVel.Framework.Messages
{
	public enum DataBaseErrors
	{
		UNKNOWN = 0,																//Errore Sconosciuto
		None = UNKNOWN,
		CONNECTIONERROR = 99000,													//Errore di connessione al Database
		CHANGEDATABASEERROR = 99001,												//Errore cambio Database
		UNASPECTED_CLOSED_CONNECTION = 99002,										// Errore di mantenimento connessione
		DUPLICATED_KEY = 99050,														// Violata la chiave unica presente sulla tabella
		TRANSACTION_ALREADY_OPEN = 99051,											// Transazione già aperta
		CONCURRENCY_EXCEPTION = 99052,												// Controllo concorrenza fallito
		RDBKeysItemsNotUpToDate = 99053,											// Chiavi RDB del database non aggiornate
		ORIGINAL_ERROR = 999000,													// Traduzione parziale errore originale
		// primo digit = digit indicante provider
		// secondo digit = digit indicante tipo errore originale
		// al momento non esistono errori di tipo = 6
		// queste derivano dalla "traduzione" degli errori sql
		INVALID_SQL_STRING = 999001,												//Stringa SQL non valida
		INVALID_COLUMN_NAME = 999002,														//Nome colonna SQL non presente nel database
		INVALID_OBJECT_NAME = 999003,					//Tabella SQL non presente nel database
		PRIMARY_KEY_VIOLATION = 999004,										// Violazione della chiave primaria
		TIMEOUT_EXPIRED = 999005,															// Time Out della connessione scaduto
		CANNOT_INSERT_NULL_INTO = 999006,													// Violato il vincolo di non-null su una colonna
		COLUMN_SPECIFIED_MORE_TIME_IN_ORDERBY = 999007,										// Colonna Orderby ripetuta
		LOGIN_FAILED = 999008,																// Fallimento Login
		DATABASE_NAME_INVALID = 999009,														// Nome database o attributi connessione non specificati per il provider
		ERROR_CONNECTING_SERVER = 999010,													// Errore di connessione al Db
		ERROR_BEGINNING_TRANSACTION = 999011,												// Errore beginTransaction
		ERROR_ENDING_TRANSACTION = 999012,													// Errore commit o rollback della transazione
		FOREIGN_KEY_VIOLATION = 999013,														// Errore di violazione chiave esterna
	}
}
