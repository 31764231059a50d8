using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Gdpr.TsId;
using System;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Gdpr.Logging
{
    /// <summary>
    /// Utilizzata per loggare le azioni svolte dagli utenti nel log del GDPR
    /// </summary>    
    public class GdprLogger
    {
        SessionConnection sessionConnection;
        string applicationCode;
        string solraDexId;
        string localUser;
        PrivacyActivation privacyActivation;

        #region public methods

        /// <summary>
        /// Controlla se è attiva l'operazione di logging
        /// </summary>
        /// <returns>true perché attiva, false perché non attiva</returns>
        public bool IsLogActivated()
        {
            return privacyActivation.IsLogActivated();
        }
        #endregion

        #region constructors and destructors
        /// <summary>
        /// Costruttore che crea la connessione di sessione a partire dalla connessione data
        /// </summary>
        /// <param name="connection">Connessione in cui interrogo la chiave di licenza</param>
        /// <param name="applicationCode">Il codice di ALRILIX+, sgravio, BOPEN</param>
        /// <param name="solraDexId">Id di SolraDex ID del utente corrente</param>
        /// <param name="localUser">Utente di E-Suite</param>
        public GdprLogger(Connection connection, string applicationCode, string solraDexId, string localUser)
            : this(new SessionConnection(connection), applicationCode, solraDexId, localUser)
        {
        }

        /// <summary>
        /// Costruttore che prende una connessione
        /// </summary>
        /// <param name="sessionConnection">Connessione attraverso cui inviare il log a SolraDex ID e E-Suite</param>
        /// <param name="applicationCode">Il codice di ALRILIX+, sgravio, BOPEN</param>
        /// <param name="solraDexId">Id di SolraDex ID del utente corrente</param>
        /// <param name="localUser">Utente di E-Suite</param>
        public GdprLogger(SessionConnection sessionConnection, string applicationCode, string solraDexId, string localUser)
        {
            this.sessionConnection = sessionConnection;
            this.applicationCode = applicationCode;
            this.solraDexId = solraDexId;
            this.localUser = localUser;
            privacyActivation = new PrivacyActivation(sessionConnection);
        }

        #endregion

        #region public interface

        /// <summary>
        /// Logga la login di un utenza di GDPR
        /// </summary>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteLoginAccess(string companyCode)
        {
            WriteLog(ActionType.Login, OperationType.Read, ModeType.Foregroud, "Login Utente/Azienda",
                "Accesso utente all'azienda eseguito. (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }

        /// <summary>
        /// Logga la login fallita di un utenza di GDPR
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="reason">Motivazione della mancata login</param>
        public void WriteLoginFailed(string userName, string reason)
        {
            String message = "Accesso utente fallito: utente [" + userName + "] - " + reason;

            WriteLog(ActionType.LoginFailed, OperationType.Read, ModeType.Foregroud, "Login Utente/Azienda", message);

        }
        /// <summary>
        /// Logga la logout di un utenza di GDPR
        /// </summary>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteLogout(string companyCode)
        {
            WriteLog(ActionType.Logout, OperationType.Read, ModeType.Foregroud, "Login Utente/Azienda",
                 "Accesso utente all'azienda terminato. (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }

        /// <summary>
        /// Logga il collegamento dell'utente locale a solradex ID
        /// </summary>
        public void WriteLogUserMapped()
        {
            WriteLog(ActionType.Message, OperationType.Create, ModeType.Foregroud, "Collegamento SolraDex ID - Utente locale",
                "Collegato utente di E/ " + localUser + " a SolraDex ID " + solraDexId);
        }

        /// <summary>
        /// Logga lo scollegamento dell'utente locale a solradex ID
        /// </summary>
        ///<param name="mappedLocalUser">utente GDPR</param>
        public void WriteLogUserMappingRemoved(string mappedLocalUser)
        {
            WriteLog(ActionType.Message, OperationType.Delete, ModeType.Foregroud, "Collegamento SolraDex ID - Utente locale",
                "Scollegato utente di E/ " + mappedLocalUser + " a SolraDex ID " + solraDexId);
        }

        /// <summary>
        /// Logga l'attivazione di gdpr
        /// </summary>
        public void WriteLogPrivacyEnabled()
        {
            WriteLog(ActionType.Message, OperationType.Update, ModeType.Foregroud, "Abilitazione GDPR",
                "Protezione dei dati in ottemperenza al GDPR attivata");
        }

        /// <summary>
        /// Logga l'inserimento o la modifica della privacy key
        /// </summary>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteInsertedOrChangedActivationKey(string companyCode)
        {
            WriteLog(ActionType.Message, OperationType.Update, ModeType.Foregroud, "Gestione Chiave attivazione",
                "Inserita o modificata la chiave di attivazione. (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }

        /// <summary>
        /// Logga la creazione di un utente GDPR
        /// </summary>
        /// <param name="createdUserName">utente creato</param>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteCreatedNewUser(string createdUserName, string companyCode)
        {
            WriteLog(ActionType.Message, OperationType.Update, ModeType.Foregroud, "Gestione utenti",
                "Creato utente " + createdUserName + ". (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }

        /// <summary>
        /// Logga la modifica di un utente GDPR
        /// </summary>
        /// <param name="modifiedUserName">utente modificato</param>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteModifiedExistingUser(string modifiedUserName, string companyCode)
        {
            WriteLog(ActionType.Message, OperationType.Update, ModeType.Foregroud, "Gestione utenti",
                "Modificato utente " + modifiedUserName + ". (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }

        /// <summary>
        /// Logga la rimozione di un utente GDPR
        /// </summary>
        /// <param name="removedUserName">utente rimosso</param>
        /// <param name="companyCode">Codice azienda di riferimento</param>
        public void WriteRemovedExistingUser(string removedUserName, string companyCode)
        {
            WriteLog(ActionType.Message, OperationType.Update, ModeType.Foregroud, "Gestione utenti",
                "Eliminato utente " + removedUserName + ". (CODICE AZIENDA DI RIFERIMENTO: " + companyCode);
        }
        #endregion

        #region private methods

        /// <summary>
        /// Esegue il log di un messaggio di un utente
        /// </summary>
        /// <param name="actionType">Tipo di azione</param>
        /// <param name="operationType">Tipo di operazione</param>
        /// <param name="modeType">Parametro che indica se specificato foreground o backwound (FGBG)</param>
        /// <param name="functionProgram">Funzione del programma</param>
        /// <param name="message">Messaggio utente</param>
        void WriteLog(ActionType actionType, OperationType operationType, ModeType modeType, String functionProgram, String message)
        {
            try
            {
                if(!IsLogActivated())
                {
                    return;
                }
                ICollection<String> licensorCodes = Licensor.GetAllLicensorsCodes(sessionConnection);

                foreach (string licensorCode in licensorCodes)
                {
                    InsertLog(licensorCode, actionType, operationType, modeType, functionProgram, message);
                }
            }
            // gli errori di scrittura del log vengono ignorati
            catch (Exception)
            {                
            }            
        }

        /// <summary>
        /// Inserisce la riga di log 
        /// </summary>
        /// <param name="licensorCode">codice del licenziatario</param>
        /// <param name="actionType">Tipo di azione</param>
        /// <param name="operationType">Tipo di operazione</param>
        /// <param name="modeType">Parametro che indica se specificato foreground o backwound (FGBG)</param>
        /// <param name="functionProgram">Funzione del programma</param>
        /// <param name="message">Messaggio utente</param>
        void InsertLog(string licensorCode, ActionType actionType, OperationType operationType, ModeType modeType, String functionProgram,
            String message)
        {
            InsertStatement statement = GetInsertLogStatement(actionType, operationType, modeType, functionProgram, message);

            Licensor licensor = new Licensor(sessionConnection, licensorCode);

            licensor.Load();
            using (SystemConnection systemConnection = licensor.GetSystemConnection())
            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                command.SetStatement(statement, systemConnection);
                systemConnection.Open();
                command.ExecuteNonQuery();

                UpdateDesControlField(systemConnection);
            }
        }        

        private static void UpdateDesControlField(SystemConnection systemConnection)
        {
            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                string updateStatement = "UPDATE FW_GdrpLog SET DesControl = BINARY_CHECKSUM(SolraDexId, LocalUser, "
                + "Client, TimeStamp, Mode, Application, FunctionProgram, Action, Operation, Message) WHERE DesControl IS NULL";

                command.CommandText = updateStatement;
                systemConnection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Costruisce l'insert statement per loggare GDPR
        /// </summary>
        /// <param name="actionType">Tipo di azione</param>
        /// <param name="operationType">Tipo di operazione</param>
        /// <param name="modeType">Parametro che indica se specificato foreground o backwound (FGBG)</param>
        /// <param name="functionProgram">Funzione del programma</param>
        /// <param name="message">Messaggio utente</param>
        /// <returns>L'insert statement da eseguire</returns>
        InsertStatement GetInsertLogStatement(ActionType actionType, OperationType operationType, 
            ModeType modeType, String functionProgram, String message)
        {
            InsertStatement insertStatement = new InsertStatement("FW_GdrpLog");
            insertStatement.InsertsList.SetValueToField("SolraDexId", solraDexId);
            insertStatement.InsertsList.SetValueToField("LocalUser", localUser);         
            String client = GetMachineName();
            insertStatement.InsertsList.SetValueToField("Client", client);
            insertStatement.InsertsList.SetValueToField("TimeStamp", DateTime.Now);

            String mode = GetModeString(modeType);
            insertStatement.InsertsList.SetValueToField("Mode", mode);
            insertStatement.InsertsList.SetValueToField("Application", applicationCode);

            insertStatement.InsertsList.SetValueToField("FunctionProgram", functionProgram);
            String action = GetActionString(actionType);
            insertStatement.InsertsList.SetValueToField("Action", action);

            String operation = GetOperationString(operationType);
            insertStatement.InsertsList.SetValueToField("Operation", operation);

            insertStatement.InsertsList.SetValueToField("Message", message);

            return insertStatement;
        }

        /// <summary>
        /// Restituisce la stringa corrispondente all'Operation Type
        /// </summary>
        /// <param name="operationType">Operazione</param>
        /// <returns>C or R or U or D or ""</returns>
        String GetOperationString(OperationType operationType)
        {
            String operation = String.Empty;
            switch (operationType)
            {
                case OperationType.Create:
                    operation = "C";
                    break;
                case OperationType.Read:
                    operation = "R";
                    break;
                case OperationType.Update:
                    operation = "U";
                    break;
                case OperationType.Delete:
                    operation = "D";
                    break;
            }
            return operation;
        }

        /// <summary>
        /// Funzione che ritorna la stringa corrispondente al mode type, in base al valore Foreground/Background
        /// </summary>
        /// <param name="modeType">Foregroud or Background</param>
        /// <returns>F or B</returns>
        String GetModeString(ModeType modeType)
        {
            if (modeType == ModeType.Foregroud)
            {
                return "F";
            }
            return "B";
        }

        /// <summary>
        /// Funzione che ritorna la stringa corrispondente al tipo di azione eseguita
        /// </summary>
        /// <param name="actionType">Tipo di azione</param>
        /// <returns>il testo descrittivo</returns>
        String GetActionString(ActionType actionType)
        {
            String action = String.Empty;
            switch (actionType)
            {
                case ActionType.Exec:
                    action = "Exec";
                    break;
                case ActionType.Login:
                    action = "Login";
                    break;
                case ActionType.LoginFailed:
                    action = "LoginFailed";
                    break;
                case ActionType.Logout:
                    action = "Logout";
                    break;
                case ActionType.Message:
                    action = "Message";
                    break;
                case ActionType.Altro:
                    action = "Altro";
                    break;
            }
            return action;
        }
        
        /// <summary>
        /// restituisce il nome del pc in uso
        /// </summary>
        /// <returns>nome macchina</returns>
        static String GetMachineName()
        {
            return System.Environment.MachineName;
        }
        #endregion

        #region Log Sending

        /// <summary>
        /// Invio log GDPR
        /// </summary>
        public void SendAllLogs(SystemConnection systemConnection, InfoSystem infoSystem)
        {
            if (!IsLogActivated())
            {
                return;
            }
            GdprLogSender gdprLogSender = new GdprLogSender();
            gdprLogSender.Send(systemConnection, infoSystem);
        }

        /// <summary>
        /// Determina se l'ultimo invio GDPR è più vecchio di 7 giorni
        /// </summary>
        /// <param name="systemConnection">
        /// Connessione base
        /// </param>
        /// <returns>valori possibili true e false </returns>
        public bool IsLastSendingMoreThanSevenDaysAgo(SystemConnection systemConnection, InfoSystem infoSystem)
        {
            if (!IsLogActivated())
            {
                return false;
            }
            GdprLogSender gdprLogSender = new GdprLogSender();
            return gdprLogSender.IsLastSendingMoreThanSevenDaysAgo(systemConnection);
        }
        #endregion

        /// <summary>
        /// Specifica il tipo di operazione in corso. 
        /// </summary>
        private enum ActionType
        {
            /// <summary>Esecuzione di una Function o Procedure</summary>
            Exec,
            /// <summary>Login di un utenza</summary>
            Login,
            /// <summary>Logout di un utenza</summary>
            Logout,
            /// <summary>Tutti i messaggi utente</summary>
            Message,
            /// <summary>Tentativo di login fallito</summary>
            LoginFailed,
            /// <summary>Altro</summary>
            Altro
        }

        /// <summary>
        /// Indica la modalità di operazioni del programma chiamante
        /// </summary>
        /// <remarks>Può operare sia in forground, sia in background.</remarks>
        private enum ModeType
        {
            /// <summary> Esecuzione in primo piano da parte dell'utente. </summary>
            Foregroud,
            /// <summary> Esecuzione in background senza alcun controllo (es. da schedulatore). </summary>
            Background
        }

        /// <summary>
        /// Rappresenta il tipo di operazione nel log
        /// </summary>
        /// <remarks>Es. C=insert, R=select, U=update, D=delete</remarks>
        private enum OperationType
        {
            /// <summary> Creazione (CREATE). </summary>
            Create,
            /// <summary> Lettura (READ). </summary>
            Read,
            /// <summary> Aggiornamento (UPDATE). </summary>
            Update,
            /// <summary> Cancellazione (DELETE). </summary>
            Delete          
        }
    }

}
