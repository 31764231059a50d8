/*
 * An ApplicationContext that runs startup: it builds the connection, info-system and batch-process
 * objects, then logs in from an IDSession argument, shows an authentication form, or runs a single
 * command with no main form. After a successful login SetMainForm opens the connection, builds the
 * menu through MenuInstancer and registers this object on the menu mediator, so a "LogIn" message
 * starts a new login. The three context objects are recreated on every login attempt. Credentials
 * saved before a re-login let a cancelled authentication reconnect to the previous company.
 * Closing whichever form is MainForm logs out when a session exists and ends the message loop.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Menu;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.LayersRelations;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Starter;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Gdpr.TsId;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// SpecialisedApplicationContext creates a modal loop
    /// </summary>
    public class MenuUIStarter : ApplicationContext
    {
        /// <summary>
        /// AutoLoginFromParams uses these markers to cut the session id out of an argument: for
        /// "&lt;s IDSession=ABC/&gt;" it takes the text after the last "=" and before the last
        /// "/&gt;", giving "ABC". Any quotes around the value stay in the result.
        /// </summary>
        private const string idSessionTag = "IDSession";
        private const string equalsTag = "=";
        private const string endTag = @"/>";

        /// <summary>
        /// These three fields back the protected properties and are also passed by ref to
        /// ILogin.ConnectCompany, so that call can replace the objects in place.
        /// </summary>
        private Connection connectionInstance;
        private InfoSystem infoSystemInstance;
        private BatchProcessInfoSystem elabSystemInstance;

        /// <summary>
        /// Set by SetMainForm; LogIn uses it to clear the image cache before a re-login.
        /// </summary>
        private MenuInstancer instancer;

        private string[] startArgs;

        /// <summary>
        /// Null until a menu has been built. LogIn and logon_FormClosed test it to tell a re-login
        /// from the first login.
        /// </summary>
        protected object mainUi;

        /// <summary>
        /// Guards LogOut so the logout call and connection close run only after a completed login.
        /// It is set true after SetMainForm succeeds and reset by LogOut.
        /// </summary>
        private bool isLogged = false;

        /// <summary>
        /// Snapshot of the previous session, filled by GetLogInInfo before a re-login.
        /// ConnectCompany reuses it when the user cancels authentication and the old menu must be
        /// rebuilt.
        /// </summary>
        private CultureInfo oldCulture;
        private string userName;
        private string password;
        private string licensor;
        private string application;
        private string company;

        #region Proprietes
        /// <summary>
        /// Obsolete with error set to true, so any use fails to compile; each getter and setter
        /// only forwards to the correctly spelled property.
        /// </summary>
        [Obsolete("Utilizzare ConnectionInstance", true)]
        protected Connection ConnectionIstance
        {
            get { return this.ConnectionInstance; }
            private set { this.ConnectionInstance = value; }
        }
        [Obsolete("Utilizzare InfoSystemInstance", true)]
        protected InfoSystem InfoSystemIstance
        {
            get { return this.InfoSystemInstance; }
            private set { this.InfoSystemInstance = value; }
        }
        [Obsolete("Utilizzare ElabSystemInstance", true)]
        protected BatchProcessInfoSystem ElabSystemIstance
        {
            get { return this.ElabSystemInstance; }
            private set { this.ElabSystemInstance = value; }
        }

        protected Connection ConnectionInstance
        {
            get { return connectionInstance; }
            private set { connectionInstance = value; }
        }
        protected InfoSystem InfoSystemInstance
        {
            get { return infoSystemInstance; }
            private set { infoSystemInstance = value; }
        }
        protected BatchProcessInfoSystem ElabSystemInstance
        {
            get { return elabSystemInstance; }
            private set { elabSystemInstance = value; }
        }

        /// <summary>
        /// True only while the current connection reports ConnectionState.Open.
        /// </summary>
        public bool Connected
        {
            get { return this.ConnectionInstance.State == ConnectionState.Open; }
        }
        #endregion

        /// <summary>
        /// Overridable factory hooks called from the constructor, LogIn and logon_FormClosed, so
        /// each login attempt gets new objects. Because the constructor calls them, an override
        /// runs before the derived class's constructor body.
        /// </summary>
        protected virtual Connection CreateConnection()
        {
            return Factory.Factory.CreateInstance<Connection>(null, null);
        }
        protected virtual InfoSystem CreateInfoSystem()
        {
            return Factory.Factory.CreateInstance<InfoSystem>(null, null);
        }
        protected virtual BatchProcessInfoSystem CreateBatchProcessInfo()
        {
            return Factory.Factory.CreateInstance<BatchProcessInfoSystem>(null, null);
        }
        #region Costruttori
        /// <summary>
        /// Costruttore a cui vengono passati gli argomenti di avvio
        /// </summary>
        /// <param name="args"></param>
        public MenuUIStarter(params string[] args)
        {
            // creo le istanze base
            this.ConnectionInstance = this.CreateConnection();
            this.InfoSystemInstance = this.CreateInfoSystem();
            this.ElabSystemInstance = this.CreateBatchProcessInfo();

            // Any startup exception ends in the catch below, which installs an error form as
            // MainForm so the loop still has a window to close.
            try
            {
                //attivo il processo di login
                Arguments arguments = new Arguments(args);

                // The starting type parsed from the arguments chooses between interactive menu
                // startup and running one command.
                StartingType st = arguments.StartingType;

                switch (st)
                {
                    case StartingType.Normal:
                        #region Partenza in ambiente normale
                        if (args != null && args.Length > 0)
                            // considero che lo shell sia speciale
                            UserInterfaces.SplashScreenManager.ShowSplashScreen();

                        // True only when an IDSession argument was found and the session objects
                        // were filled from it. Otherwise the splash screen is closed before the
                        // authentication form appears.
                        bool param = AutoLoginFromParams(args);
                        if (!param)
                        {
                            UserInterfaces.SplashScreenManager.EndSplashScreen();
                            LogIn();
                        }
                        else
                        {
                            // imposto il main form
                            this.SetMainForm();

                            //abilito il logout
                            this.isLogged = true;
                        }
                        #endregion
                        break;
                    // No menu is built; the CommandStarter receives the parsed arguments and
                    // MainForm is left null.
                    case StartingType.Command:
                        #region Partenza come avvio di un comando

                        // annullo il mainForm
                        this.MainForm = null;

                        // creo lo starter
                        CommandStarter starter = Factory.Factory.CreateInstance<CommandStarter>(null, null, arguments);
                        // eseguo il comando
                        starter.Start();
                        #endregion
                        break;
                }
            }
            catch (Exception ex)
            {
                // potrebbe essere stato usato lo splash screen
                // provo a chiudere solo per sicurezza
                UserInterfaces.SplashScreenManager.EndSplashScreen();

                // Show is non-modal, so assigning the error form as MainForm makes its closing
                // reach OnMainFormClosed and end the loop.
                ErrorWarningForm ewf = new ErrorWarningForm();
                ewf.Show(ex);
                this.MainForm = ewf;
            }
        }
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public MenuUIStarter() : this(null) { }
        #endregion

        /// <summary>
        /// When SolraDexID is set, it becomes the user name and its password is decoded by
        /// EncoderInstance with the user name as the second argument. Otherwise the plain user name
        /// and application password are used. The culture is copied into a new CultureInfo by LCID.
        /// </summary>
        protected virtual void GetLogInInfo(InfoSystem infoSystem, out CultureInfo oldCulture, out string userName, out string password, out string licensor, out string application, out string company)
        {
            oldCulture = new CultureInfo(infoSystem.WorkingCulture.LCID);
            if (!string.IsNullOrEmpty(infoSystem.SolraDexID))
            {
                userName = infoSystem.SolraDexID;
                password = infoSystem.EncoderInstance.Decode(infoSystem.SolraDexIDPwd, userName);
            }
            else
            {
                userName = infoSystem.UserName;
                password = infoSystem.ApplicationPassword;
            }
            licensor = infoSystem.LicName;
            application = infoSystem.ApplicationCode;
            company = infoSystem.CompanyName;
        }
        /// <summary>
        /// On a re-login (mainUi set) it saves the current credentials, logs out, hides the menu
        /// and clears the image cache. It then recreates the context objects and shows the
        /// authentication form as MainForm. The old menu is disposed only after MainForm has been
        /// reassigned, because ApplicationContext ends the loop when its current MainForm is
        /// destroyed.
        /// </summary>
        protected virtual void LogIn()
        {
            if (this.mainUi != null)
            {
                // è gia stata trovata la chiave del menu: probabilmente c'è stato già un login senza però un logout
                this.GetLogInInfo(this.InfoSystemInstance, out this.oldCulture,out this.userName,out this.password,out this.licensor,out this.application,out this.company);
                this.LogOut();

                ((Form)this.mainUi).Hide();
                
                if (this.instancer != null)
                    this.instancer.ClearCache();
            }

            // New objects keep the authentication form from working on the connection that was
            // just closed.
            this.ConnectionInstance = this.CreateConnection();
            this.InfoSystemInstance = this.CreateInfoSystem();
            this.ElabSystemInstance = this.CreateBatchProcessInfo();

            try
            {
                AuthenticationForm logon = Factory.Factory.CreateInstance<AuthenticationForm>(null, null, this.ConnectionInstance, this.InfoSystemInstance, this.ElabSystemInstance);
                // The rest of the login flow continues in logon_FormClosed.
                logon.FormClosed += new FormClosedEventHandler(logon_FormClosed);
                logon.Show();
                this.MainForm = logon;

                if (this.mainUi != null)
                {
                    ((Form)this.mainUi).Dispose();
                }
            }
            catch (TargetInvocationException tiex)
            {

                // Unwraps at most two levels. A TargetInvocationException wrapping another one
                // that wraps X shows X; one wrapping only Y shows Y; one with no inner exception
                // is shown itself.
                Exception iex = tiex;
                if (tiex.InnerException != null)
                    iex = tiex.InnerException.InnerException == null ? tiex.InnerException : tiex.InnerException.InnerException;
                this.ShowErrorForm(iex);
            }
            catch (Exception ex)
            {
                this.ShowErrorForm(ex);
            }
        }

        /// <summary>
        /// No-op unless isLogged. Otherwise it calls ILogin.LogOut, closes the connection if it is
        /// open and clears the flag, so a second call does nothing.
        /// </summary>
        protected virtual void LogOut()
        {
            if (this.isLogged)
            {
                // uscita dal log
                ILogin login = LoginFactory.CreateInstance();
                login.LogOut(this.ConnectionInstance);

                if (this.ConnectionInstance.State == ConnectionState.Open)
                    this.ConnectionInstance.Close();

                this.isLogged = false;
            }
        }

        #region Receivers
        /// <summary>
        /// SetMainForm adds this object as a colleague of the menu mediator, which is how a "LogIn"
        /// message from the menu reaches this method.
        /// </summary>
        [MediatorTarget("LogIn")]
        /// <summary>
        /// Riceve evento di login
        /// </summary>
        public void ReceiveLogIn(object sender, EventArgs eargs)
        {
            this.LogIn();
        }
        #endregion

        // Metodi necessari per esegui un login automatico, reperendo IDSession come parametro
        protected virtual bool AutoLoginFromParams(string[] args)
        {
            // Errors are rethrown after closing the splash screen, so the constructor's catch
            // shows them.
            try
            {
                // Recupero e analisi dei parametri
                bool rtn = false;
                this.startArgs = args;
                string idSession = null;
                if (this.startArgs != null)
                {
                    // Every argument is scanned; if several carry IDSession, the last one that has
                    // both markers wins.
                    foreach (string tempArg in args)
                    {
                        if (tempArg.Contains(idSessionTag))
                        {
                            // Trovata chiave di ingresso in formato XML
                            int eqIndex = tempArg.LastIndexOf(equalsTag);
                            int endIndex = tempArg.LastIndexOf(endTag);
                            // An argument missing either marker is ignored.
                            if (eqIndex > -1 && endIndex > -1)
                            {
                                idSession = tempArg.Substring(eqIndex + 1, endIndex - (eqIndex + 1));
                            }
                        }
                    }
                }
                if (idSession != null)
                {
                    // The connection manager fills the existing connection, info-system and
                    // batch-process objects from the session id; nothing is replaced.
                    IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();
                    connectionManager.CreateSystemObjectsByIDSession(idSession, this.ConnectionInstance, this.InfoSystemInstance, this.elabSystemInstance);
                    rtn = true;
                }

                return rtn;
            }
            catch (Exception)
            {
                UserInterfaces.SplashScreenManager.EndSplashScreen();
                throw;
            }
        }

        #region Operazioni Private

        private void RelationsLoad()
        {
            // Requests the object relations through the internal connection; this needs the
            // connection opened in SetMainForm first.
            Relations inspector = RelationsImplementation.Instance(this.ConnectionInstance.InternalSystemConnection, this.InfoSystemInstance).ObjectsRelations;
        }

        /// <summary>
        /// Inizializza gli oggetti principali
        /// </summary>
        private void InitializeData()
        {
            // Aligns localized strings with the working culture of the session.
            LocalizedString.SetCurrentLanguage(new CultureInfo(this.InfoSystemInstance.WorkingCulture.LCID));
        }

        /// <summary>
        /// Imposta il main form dell'applicazione
        /// </summary>
        protected virtual void SetMainForm()
        {
            // The connection must be open before relations are loaded and the menu is created. Any
            // failure closes the splash screen and propagates.
            try
            {
                this.ConnectionInstance.Open();

                this.RelationsLoad();
                this.InitializeData();

                //creazione menu
                this.instancer = Factory.Factory.CreateInstance<MenuInstancer>(this.ConnectionInstance, null, this.ConnectionInstance, this.infoSystemInstance);

                // gestione dei canali di comunicazione
                this.instancer.GetMediator().AddColleague(this);
                
                // prendo il form creato e lo indico come il main form
                this.mainUi = this.instancer.GetMainForm();

                // The previous MainForm (the authentication form or nothing) is disposed only
                // after the menu has taken its place, so destroying it does not end the loop.
                Form oldMain = this.MainForm;
                this.MainForm = (Form)this.mainUi;
                this.MainForm.Shown += MainForm_Shown;
                // The menu starts TopMost so it appears above other windows; MainForm_Shown clears
                // this one second later.
                this.MainForm.TopMost = true;
                this.MainForm.Show();

                // chiudo il form principale perchè non serve più
                if (oldMain != null)
                    oldMain.Dispose();
            }
            catch
            {
                UserInterfaces.SplashScreenManager.EndSplashScreen();
                throw;
            }
        }

        /// <summary>
        /// Unsubscribes first so it runs once. It then waits 1000 ms on a pool thread before
        /// calling InitializeMainForm.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            this.MainForm.Shown -= MainForm_Shown;
            Task.Factory.StartNew(() =>
                {
                    System.Threading.Thread.Sleep(1000);
                    this.InitializeMainForm();
                });
        }

        public delegate void InvokeDelegate();

        /// <summary>
        /// The first call comes from the pool thread, where InvokeRequired is true, so it posts
        /// itself to the UI thread; the second call clears TopMost there.
        /// </summary>
        private void InitializeMainForm()
        {
            if (this.MainForm.InvokeRequired)
                this.MainForm.BeginInvoke(new InvokeDelegate(InitializeMainForm));
            else
                this.MainForm.TopMost = false;
        }

        /// <summary>
        /// Runs while the authentication form is still MainForm. OK builds the menu. A cancel after
        /// an earlier menu reconnects with the saved credentials, restores the old culture and
        /// rebuilds the menu. A cancel on first login clears MainForm and exits.
        /// </summary>
        private void logon_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (((AuthenticationForm)sender).DialogResult == DialogResult.OK)
            {
                // attiva il proseguimento dell'applicazione
                this.SetMainForm();

                //abilito il logout
                this.isLogged = true;
            }
            else
            {
                if (this.mainUi != null)
                {
                    this.ConnectionInstance = this.CreateConnection();
                    this.InfoSystemInstance = this.CreateInfoSystem();
                    this.ElabSystemInstance = this.CreateBatchProcessInfo();

                    // Esco per tornare al vecchio menu
                    ILogin login = LoginFactory.CreateILoginInstance();
                    try
                    {
                        this.ConnectCompany(login);
                    }
                    catch (LocalUserMappingException)
                    {
                        // connessione non riuscita: esco
                        this.MainForm = null;
                        // With MainForm null, ExitThread ends the loop without a form to wait for.
                        ExitThread();
                        return;
                    }

                    // Restores the culture saved before the re-login on the info system, the
                    // current thread and Application.
                    this.InfoSystemInstance.WorkingCulture = new Culture(oldCulture.LCID);
                    System.Threading.Thread.CurrentThread.CurrentUICulture = oldCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
                    Application.CurrentCulture = oldCulture;
                    // attiva il proseguimento dell'applicazione
                    this.SetMainForm();
                    //abilito il logout
                    this.isLogged = true;
                }
                else
                {
                    // indico che avevo solo il login e non il resto da avviare
                    this.MainForm = null;

                    // ntano esco
                    ExitThread();
                }
            }
        }

        /// <summary>
        /// If the user is not mapped, it shows the mapping dialog; on OK it stores the mapping and
        /// retries once, so a second failure propagates. A cancelled dialog or any other exception
        /// type shows a modal error and rethrows to logon_FormClosed.
        /// </summary>
        private void ConnectCompany(ILogin login)
        {
            try
            {
                login.ConnectCompany(this.userName, this.password, this.licensor, this.application, this.company, ref this.connectionInstance, ref this.infoSystemInstance, ref this.elabSystemInstance);
            }
            catch (LocalUserMappingException ex)
            {
                if (ex.ExceptionType == LocalUserMappingException.LocalUserMappingExceptionType.UserNotMapped)
                {
                    TsIdAccount tsIdAccount = login.GetAuthenticatedTsIdAccount();
                    TsIdUserMapping tsIdUserMapping = new TsIdUserMapping(tsIdAccount);
                    if (tsIdUserMapping.ShowDialog() == DialogResult.OK)
                    {
                        LocalUserCredential newLocalUserCredential = tsIdUserMapping.GetLocalUserCredential();
                        login.AddUserMapping(tsIdAccount, newLocalUserCredential);

                        // riesegue la login
                        login.ConnectCompany(this.userName, this.password, this.licensor, this.application, this.company, ref this.connectionInstance, ref this.infoSystemInstance, ref this.elabSystemInstance);
                    }
                    else
                    {
                        // visualizza un messaggio di errore prima di uscire
                        ErrorWarningForm ewf = new ErrorWarningForm();
                        ewf.ShowDialog(ex);
                        throw;
                    }
                }
                else
                {
                    ErrorWarningForm ewf = new ErrorWarningForm();
                    ewf.ShowDialog(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Non-modal error form made MainForm, so closing it ends the application through
        /// OnMainFormClosed.
        /// </summary>
        private void ShowErrorForm(Exception ex)
        {
            ErrorWarningForm ewf = new ErrorWarningForm();
            ewf.Show(ex);
            // imposto il form come principale
            this.MainForm = ewf;
        }

        #endregion

        /// <summary>
        /// Logs out only when the connection holds a non-empty IDSession. Logout errors are shown
        /// modally and swallowed, and ExitThread is called in every case.
        /// </summary>
        protected override void OnMainFormClosed(object sender, EventArgs e)
        {
            base.OnMainFormClosed(sender, e);
            // esegue un logout solo se avevo già fatto un login
            if (this.ConnectionInstance != null && !ValueChecker.IsNullOrEmpty(this.ConnectionInstance.IDSession))
            {
                try
                {
                    this.LogOut();
                }
                catch (Exception ex)
                {
                    ErrorWarningForm ewf = new ErrorWarningForm();
                    ewf.ShowDialog(ex);
                }
            }
            ExitThread();
        }

    }
}
