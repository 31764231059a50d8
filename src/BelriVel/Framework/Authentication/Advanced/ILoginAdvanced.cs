namespace BelriVel.Framework.Authentication.Advanced
{
    /// <summary>
    /// Five ways to open a session, each returning a SessionInfo. LogOnApplication, LogOnSubPackage
    /// and LogOnCompany take user name, password and licensee code. They differ in what follows:
    /// one application; a master and a child application; or an application plus a company code.
    /// LogOnPackage and JoinSession take no credentials, only a SessionIDInfo from an earlier
    /// login. LogOnPackage also names the application to enter, while JoinSession takes only the
    /// parent session id. Closing a session is not part of this interface; the LogOff overloads are
    /// on ILoginBase. ILoginServiceAdvanced declares the same five operations with the same
    /// parameters, but returns LightweightSessionInfo instead of SessionInfo, so a signature change
    /// here must be matched there.
    /// </summary>
    public interface ILoginAdvanced
    {
        /// <summary>
        /// Metodo utilizzato per l'autenticazione di un utente ai fini dell'accesso il sistema.
        /// In caso di autenticazione corretta vengono create tutte le strutture necessarie di sessione.
        /// </summary>
        /// <param name="userName">
        /// Codice utente con il quale si richiede l'accesso.
        /// Il codice utente deve essere presente nella tabella dei codici utente abilitati
        /// e la password inserita deve corrispondere a quella memorizzata in tabella per l'utente in questione.
        /// </param>
        /// <param name="password">
        /// Password inserita dall'utente
        /// </param>
        /// <param name="licName">
        /// Codice licenziatario verso il quale vorremo effettuare il login.
        /// Un utente può lavorare su più licenze, quindi sarà necessario specificare verso quale licenza
        /// desideriamo fare il login.
        /// </param>
        /// <param name="application">
        /// Codice applicativo verso la quale vorremo effettuare il login.
        /// Anche in questo caso un untete può lavorare su più applicazioni, quindi, sarà necessario 
        /// specificare verso quale applicazione desideriamo fare il login.
        /// </param>
        /// <returns>
        /// Struttura di tipo "SessionInfo" restituita dal metodo in caso di esito positivo del precedente metodo di login.
        /// La struttura rappresenta le informazioni della sessione di lavoro dell'utente.
        /// Queste informazioni verranno poi passate ad ogni successiva chiamata ad un servizio.
        /// Esse verranno trattate all'interno del framework in modo da creare degli oggetti di connessione che altro non sono che 
        /// tecnologie orientate a database.
        /// In questo modo nel proseguo delle operazioni non verranno passate informazioni relative al database come user, pwd, driver etc.
        /// Attraverso un ISessionManager verrà gestita il processo di autenticazione successivo che permetterà all'utente di accedere al database attraverso
        /// informazioni come sessionID e in corso di successivi eventuali cambi di stato.
        /// </returns>
        SessionInfo LogOnApplication(string userName, string password, string licName, string application);

        /// <summary>
        /// Metodo utilizzato per l'autenticazione di un utente ai fini dell'accesso il sistema.
        /// In caso di autenticazione corretta vengono create tutte le strutture necessarie di sessione.
        /// </summary>
        /// <param name="sessionIdInfo">
        /// Struttura con le informazioni di sessione relative al login sul pacchetto padre.
        /// </param>
        /// <param name="application">
        /// Codice applicativo verso la quale vorremo effettuare il login.
        /// Anche in questo caso un untete può lavorare su più applicazioni, quindi, sarà necessario 
        /// specificare verso quale applicazione desideriamo fare il login.
        /// </param>
        /// <returns>
        /// Struttura di tipo "SessionInfo" restituita dal metodo in caso di esito positivo del precedente metodo di login.
        /// La struttura rappresenta le informazioni della sessione di lavoro dell'utente.
        /// Queste informazioni verranno poi passate ad ogni successiva chiamata ad un servizio.
        /// Esse verranno trattate all'interno del framework in modo da creare degli oggetti di connessione che altro non sono che 
        /// tecnologie orientate a database.
        /// In questo modo nel proseguo delle operazioni non verranno passate informazioni relative al database come user, pwd, driver etc.
        /// Attraverso un ISessionManager verrà gestita il processo di autenticazione successivo che permetterà all'utente di accedere al database attraverso
        /// informazioni come sessionID e in corso di successivi eventuali cambi di stato.
        /// </returns>
        SessionInfo LogOnPackage(SessionIDInfo sessionIdInfo, string application);

        /// <summary>
        /// Metodo utilizzato per l'autenticazione di un utente ai fini dell'accesso il sistema.
        /// In caso di autenticazione corretta vengono create tutte le strutture necessarie di sessione.
        /// </summary>
        /// <param name="userName">
        /// Codice utente con il quale si richiede l'accesso.
        /// Il codice utente deve essere presente nella tabella dei codici utente abilitati
        /// e la password inserita deve corrispondere a quella memorizzata in tabella per l'utente in questione.
        /// </param>
        /// <param name="password">
        /// Password inserita dall'utente
        /// </param>
        /// <param name="licName">
        /// Codice licenziatario verso il quale vorremo effettuare il login.
        /// Un utente può lavorare su più licenze, quindi sarà necessario specificare verso quale licenza
        /// desideriamo fare il login.
        /// </param>
        /// <param name="masterApplication">
        /// Parametro relativo al codice del pacchetto "padre".
        /// </param>
        /// <param name="childApplication">
        /// Paramentro relativo al codice dell'applicazione del pacchetto "figlio".
        /// </param>
        /// <returns>
        /// Struttura di tipo "SessionInfo" restituita dal metodo in caso di esito positivo del precedente metodo di login.
        /// La struttura rappresenta le informazioni della sessione di lavoro dell'utente.
        /// Queste informazioni verranno poi passate ad ogni successiva chiamata ad un servizio.
        /// Esse verranno trattate all'interno del framework in modo da creare degli oggetti di connessione che altro non sono che 
        /// tecnologie orientate a database.
        /// In questo modo nel proseguo delle operazioni non verranno passate informazioni relative al database come user, pwd, driver etc.
        /// Attraverso un ISessionManager verrà gestita il processo di autenticazione successivo che permetterà all'utente di accedere al database attraverso
        /// informazioni come sessionID e in corso di successivi eventuali cambi di stato.
        /// </returns>
        SessionInfo LogOnSubPackage(string userName, string password, string licName, string masterApplication,
                                        string childApplication);

        /// <summary>
        /// Metodo utilizzato per l'autenticazione di un utente ai fini dell'accesso il sistema.
        /// In caso di autenticazione corretta vengono create tutte le strutture necessarie di sessione.
        /// </summary>
        /// <param name="userName">
        /// Codice utente con il quale si richiede l'accesso.
        /// Il codice utente deve essere presente nella tabella dei codici utente abilitati
        /// e la password inserita deve corrispondere a quella memorizzata in tabella per l'utente in questione.
        /// </param>
        /// <param name="password">
        /// Password inserita dall'utente
        /// </param>
        /// <param name="licName">
        /// Codice licenziatario verso il quale vorremo effettuare il login.
        /// Un utente può lavorare su più licenze, quindi sarà necessario specificare verso quale licenza
        /// desideriamo fare il login.
        /// </param>
        /// <param name="application">
        /// Codice applicativo verso la quale vorremo effettuare il login.
        /// Anche in questo caso un untete può lavorare su più applicazioni, quindi, sarà necessario 
        /// specificare verso quale applicazione desideriamo fare il login.
        /// </param>
        /// <param name="companyCode">
        /// Codice azienda verso la quale vorremo effettuare il login.
        /// Un utente puo lavorare su più aziende, quindi sarà necessario specificare verso quale azienda desideriamo
        /// fare il login.
        /// </param>
        /// <returns>
        /// Struttura di tipo "SessionInfo" restituita dal metodo in caso di esito positivo del precedente metodo di login.
        /// La struttura rappresenta le informazioni della sessione di lavoro dell'utente.
        /// Queste informazioni verranno poi passate ad ogni successiva chiamata ad un servizio.
        /// Esse verranno trattate all'interno del framework in modo da creare degli oggetti di connessione che altro non sono che 
        /// tecnologie orientate a database.
        /// In questo modo nel proseguo delle operazioni non verranno passate informazioni relative al database come user, pwd, driver etc.
        /// Attraverso un ISessionManager verrà gestita il processo di autenticazione successivo che permetterà all'utente di accedere al database attraverso
        /// informazioni come sessionID e in corso di successivi eventuali cambi di stato.
        /// </returns>
        SessionInfo LogOnCompany(string userName, string password, string licName, string application,
                                     string companyCode);

        /// <summary>
        /// Metodo utilizzato per l'autenticazione di un utente ai fini dell'accesso il sistema.
        /// In caso di autenticazione corretta viene riattaccato un nuovo database di sessione al database di servizio.
        /// </summary>
        /// <param name="parentSessionIdInfo">
        /// Struttura con le informazioni di sessione relative alla sessione utilizzata per la riutenticazione e riaccesso al sistema.
        /// </param>
        /// <returns>
        /// Struttura di tipo "SessionInfo" restituita dal metodo in caso di esito positivo del precedente metodo di login.
        /// La struttura rappresenta le informazioni della sessione di lavoro dell'utente.
        /// Queste informazioni verranno poi passate ad ogni successiva chiamata ad un servizio.
        /// Esse verranno trattate all'interno del framework in modo da creare degli oggetti di connessione che altro non sono che 
        /// tecnologie orientate a database.
        /// In questo modo nel proseguo delle operazioni non verranno passate informazioni relative al database come user, pwd, driver etc.
        /// Attraverso un ISessionManager verrà gestita il processo di autenticazione successivo che permetterà all'utente di accedere al database attraverso
        /// informazioni come sessionID e in corso di successivi eventuali cambi di stato.
        /// </returns>
        SessionInfo JoinSession(SessionIDInfo parentSessionIdInfo);
    }
}
