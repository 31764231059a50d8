/*
 * Keeps the menu's auxiliary windows keyed by a string id, registers each as a colleague on a
 * shared mediator and disposes it when it closes or is replaced. The daemon registers itself on
 * the mediator in its constructor. Each Show method in UIMenuDaemon creates a form through an
 * overridable factory method, stores it under a fixed id and, for most windows, raises the
 * matching visible-changed delegate. Close methods remove the form by the same id. At most one
 * form exists per id, because adding under a used id first disposes the old one.
 */
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.ActKey;
using BelriVel.Framework.UserInterfaces;

namespace BelriVel.Framework.Menu
{
    public abstract class UIDaemon
    {
        #region Dichiarazioni

        /// <summary>
        /// The mediator shared by the daemon and every form it adds; forms are added and removed as
        /// colleagues together with the dictionary entries.
        /// </summary>
        private IMediator mediator;

        /// <summary>
        /// Ritorna la connessione utilizzata
        /// </summary>
        public Connection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }
        /// <summary>
        /// Ritorna l'infomativa di connessione
        /// </summary>
        public InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
            set { this.infoSystem = value; }
        }

        private Connection connection;
        private InfoSystem infoSystem;

        #endregion Dichiarazioni

        #region Costruttori

        /// <summary>
        /// Costruttore a cui vengono passate la connessione e l'informativa, con un mediator generico
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        protected UIDaemon(Connection connection, InfoSystem infoSystem)
            : this(connection, infoSystem, new GenericMediator()) { }

        /// <summary>
        /// Costruttore a cui vengono passate la connessione, l'informativa e il mediator
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="mediator"></param>
        protected UIDaemon(Connection connection, InfoSystem infoSystem, IMediator mediator)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // The daemon registers itself right away; a null mediator raises
            // NullReferenceException here.
            this.mediator = mediator;
            mediator.AddColleague(this);
        }

        #endregion Costruttori

        /// <summary>
        /// Maps each window id to its live form; AddUI and RemoveUI keep this in step with the
        /// mediator's colleagues.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, IUserInterfaceForDaemon> uiInstance = new System.Collections.Generic.Dictionary<string, IUserInterfaceForDaemon>();

        /// <summary>
        /// Finds the id by reference. A form already removed yields an empty id and nothing
        /// happens; a modal form's removal is posted to run after the current event.
        /// </summary>
        private void ui_FormClosed(object sender, FormClosedEventArgs e)
        {
            string id = string.Empty;
            foreach (string k in this.uiInstance.Keys)
            {
                if (this.uiInstance[k] == sender)
                {
                    id = k;
                    break;
                }
            }
            // Mono closes a modal form when its DialogResult is set (.NET after the event that sets it): remove it once that event is done
            if (!string.IsNullOrEmpty(id) && sender is Form && ((Form)sender).Modal)
                ((Form)sender).BeginInvoke(new MethodInvoker(delegate { RemoveUI(id); }));
            else if (!string.IsNullOrEmpty(id))
                RemoveUI(id);
        }

        /// <summary>
        /// A used id first removes and disposes the old form, so Dictionary.Add cannot throw for a
        /// duplicate key. The FormClosed subscription lets the form remove itself when closed.
        /// </summary>
        protected void AddUI(string id, IUserInterfaceForDaemon ui)
        {
            if (this.uiInstance.ContainsKey(id))
                this.RemoveUI(id);
            
            this.uiInstance.Add(id, ui);
            this.mediator.AddColleague(ui);
            ui.FormClosed += new FormClosedEventHandler(ui_FormClosed);
        }
        /// <summary>
        /// Unknown ids are ignored. The entry is removed before Dispose, so a later close lookup
        /// for this form finds nothing.
        /// </summary>
        protected void RemoveUI(string id)
        {
            if (this.uiInstance.ContainsKey(id))
            {
                IUserInterfaceForDaemon ui = this.uiInstance[id];
                this.uiInstance.Remove(id);
                this.mediator.RemoveColleague(ui);
                ui.Dispose();
            }
        }
    }

    /// <summary>
    /// Contiene gli eventi principali del menu
    /// </summary>
    public class UIMenuDaemon : UIDaemon
    {
        #region Eventi
        /// <summary>
        /// These delegates are raised by the Do... methods with this daemon as sender and a
        /// VisibleChangedEventArgs.
        /// </summary>
        [MediatorSource("PropertyVisibleChanged")]
        public MediatorDelegate PropertyVisibleChanged;

        [MediatorSource("ConfigurationsFormVisibleChanged")]
        public MediatorDelegate ConfigurationsFormVisibleChanged;

        [MediatorSource("BehaviorUIVisibleChanged")]
        public MediatorDelegate BehaviorUIVisibleChanged;

        [MediatorSource("QueryBuilderVisibleChanged")]
        public MediatorDelegate QueryBuilderVisibleChanged;

        [MediatorSource("SelectLeafVisibleChanged")]
        public MediatorDelegate SelectLeafVisibleChanged;
        #endregion Eventi

        #region Costruttori

        /// <summary>
        /// Costruttore a cui vengono passate la connessione, l'informativa e il mediator
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="mediator"></param>
        public UIMenuDaemon(Connection connection, InfoSystem infoSystem, IMediator mediator)
            : base(connection, infoSystem, mediator)
        { }

        #endregion Costruttori

        #region Associati alla proprietà

        /// <summary>
        /// Read from the local behavior cache; CreateQueryBuilderForm takes its GridQuery setting.
        /// </summary>
        protected virtual Behaviors.BehaviorSettings CreateBehaviorSettings()
        {
            return Behaviors.BehaviorLocalCache.GetBehavior(this.Connection, this.InfoSystem);
        }

        /// <summary>
        /// Fills the cache first for the null key, then for the application code.
        /// </summary>
        protected virtual ImageContainer CreateImageContainer()
        {
            ImageContainer rtn = Factory.Factory.CreateInstance<ImageContainer>(this.Connection, null, this.Connection, this.InfoSystem);

            rtn.PopulateCache(null);
            rtn.PopulateCache(this.InfoSystem.ApplicationCode);

            return rtn;
        }

        /// <summary>
        /// A new starter on every call, so the property window and the query builder each get their
        /// own.
        /// </summary>
        protected virtual ImageContainerStarter CreateImageContainerStarter()
        {
            return new ImageContainerStarter(this.Connection, this.InfoSystem);
        }

        #endregion Associati alla proprietà

        #region Finestra Proprietà

        protected virtual ElementPropertyUI CreatePropertyUI()
        {
            ElementPropertyUI rtn = new ElementPropertyUI(CreateImageContainerStarter());

            return rtn;
        }

        /// <summary>
        /// Registers the form and raises PropertyVisibleChanged with visible true and the caller's
        /// args. It does not call Show itself.
        /// </summary>
        public void ShowPropertyUI(object args)
        {
            IUserInterfaceForDaemon propertyUI = this.CreatePropertyUI();
            this.AddUI("PropertyUI", propertyUI);
            this.DoPropertyVisibleChanged(new VisibleChangedEventArgs(true, args));
        }
        public void ClosePropertyUI()
        {
            this.RemoveUI("PropertyUI");
        }

        protected void DoPropertyVisibleChanged(VisibleChangedEventArgs args)
        {
            if (this.PropertyVisibleChanged != null)
                this.PropertyVisibleChanged(this, args);
        }

        #endregion Finestra Proprietà

        #region Finestra Configurazioni

        protected virtual ConfigurationsForm CreateConfigurationsForm()
        {
            return new ConfigurationsForm(this.Connection, this.InfoSystem);
        }
        /// <summary>
        /// The event carries only the visible flag, without extra arguments.
        /// </summary>
        public void ShowConfigurationsForm()
        {
            IUserInterfaceForDaemon configurationsForm = this.CreateConfigurationsForm();
            this.AddUI("ConfigurationsForm", configurationsForm);

            this.DoConfigurationsFormVisibleChanged(true);
        }
        public void CloseConfigurationsForm()
        {
            this.RemoveUI("ConfigurationsForm");
        }

        protected void DoConfigurationsFormVisibleChanged(bool show)
        {
            VisibleChangedEventArgs args = new VisibleChangedEventArgs(show);
            if (this.ConfigurationsFormVisibleChanged != null)
                this.ConfigurationsFormVisibleChanged(this, args);
        }

        #endregion Finestra Configurazioni

        #region Finestra BehaviorUI

        protected virtual UserInterfaces.BehaviorUI CreateBehaviorUI()
        {
            return new UserInterfaces.BehaviorUI(this.Connection, this.InfoSystem);
        }
        public void ShowBehaviorUI()
        {
            IUserInterfaceForDaemon behaviorUI = this.CreateBehaviorUI();
            this.AddUI("BehaviorUI", behaviorUI);

            this.DoBehaviorUIVisibleChanged(true);
        }
        public void CloseBehaviorUI()
        {
            this.RemoveUI("BehaviorUI");
        }

        protected void DoBehaviorUIVisibleChanged(bool show)
        {
            VisibleChangedEventArgs args = new VisibleChangedEventArgs(show);
            if (this.BehaviorUIVisibleChanged != null)
                this.BehaviorUIVisibleChanged(this, args);
        }

        #endregion Finestra BehaviorUI

        #region Query Browser

        protected virtual QueryBuilder.UserInterfaces.QueryBuilderForm CreateQueryBuilderForm()
        {
            // Each call builds a new inspector, form dictionary and executor; the executor uses
            // the GridQuery behavior setting.
            QueryBuilder.UserInterfaces.QueryBuilderForm rtn = new QueryBuilder.UserInterfaces.QueryBuilderForm(this.CreateImageContainerStarter(), QueryBuilder.UserInterfaces.BusinessIspector.CreateInstance(this.Connection, this.InfoSystem), new FormDictionary(this.Connection, this.InfoSystem), new ExecutorInstancer(this.Connection, this.InfoSystem, CreateBehaviorSettings().GridQuery));

            return rtn;
        }

        public void ShowQueryBuilderForm(object args)
        {
            IUserInterfaceForDaemon queryBuilderForm = this.CreateQueryBuilderForm();
            this.AddUI("QueryBuilderForm", queryBuilderForm);
            this.DoQueryBuilderVisibleChanged(new VisibleChangedEventArgs(true, args));
        }
        public void CloseQueryBuilderForm()
        {
            this.RemoveUI("QueryBuilderForm");
        }

        protected void DoQueryBuilderVisibleChanged(VisibleChangedEventArgs args)
        {
            if (this.QueryBuilderVisibleChanged != null)
                this.QueryBuilderVisibleChanged(this, args);
        }

        #endregion Query Browser
        #region Query Selezione Voci

        protected virtual QuerySelector CreateSelectLeafForm()
        {
            // The leaf list is read once, when the form is created.
            LeafManager leafManager = new LeafManager(this.Connection, this.InfoSystem);
            QuerySelector rtn = new QuerySelector(leafManager.GetLeafList());
            return rtn;
        }

        public void ShowSelectLeaf()
        {
            IUserInterfaceForDaemon selectLeaf = this.CreateSelectLeafForm();
            this.AddUI("SelectLeaf", selectLeaf);
            this.DoSelectLeafVisibleChanged(true);
        }
        public void CloseSelectLeaf()
        {
            this.RemoveUI("SelectLeaf");
        }

        protected void DoSelectLeafVisibleChanged(bool show)
        {
            VisibleChangedEventArgs args = new VisibleChangedEventArgs(show);
            if (this.SelectLeafVisibleChanged != null)
                this.SelectLeafVisibleChanged(this, args);
        }

        #endregion Query Selezione Voci

        #region Chiave

        protected virtual ModulesForm CreateModulesForm()
        {
            return new ModulesForm(this.Connection, this.InfoSystem);
        }

        /// <summary>
        /// The cast requires the created form to derive from Form. ShowDialog blocks until it
        /// closes, and ui_FormClosed then defers the removal because the form is modal.
        /// </summary>
        public void ShowActivationKeyForm()
        {
            IUserInterfaceForDaemon activationKeyForm = this.CreateModulesForm();
            this.AddUI("ActivationKeyForm", activationKeyForm);
            ((Form)activationKeyForm).ShowDialog();
        }
        public void CloseActivationKeyForm()
        {
            this.RemoveUI("ActivationKeyForm");
        }

        #endregion Chiave
        
        #region Sottoscrizioni

        protected virtual SubModulesForm CreateSubModulesForm()
        {
            return new SubModulesForm(this.Connection, this.InfoSystem);
        }

        /// <summary>
        /// Same modal flow as the activation key form, under the id "SubModulesForm".
        /// </summary>
        public void ShowSubModulesForm()
        {
            IUserInterfaceForDaemon subModulesForm = this.CreateSubModulesForm();
            this.AddUI("SubModulesForm", subModulesForm);
            ((Form)subModulesForm).ShowDialog();
        }
        public void CloseSubModulesForm()
        {
            this.RemoveUI("SubModulesForm");
        }

        #endregion Sottoscrizioni



    }
}
