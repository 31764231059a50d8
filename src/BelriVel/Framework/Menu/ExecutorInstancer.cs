/*
 * Builds an executor as a controller and a UI panel that talk through a new GenericMediator on
 * each call. Each Create makes the mediator, the panel attached to it, a UIInstancer sharing it,
 * and the controller registered as its colleague. Disposing either the panel or the controller
 * unhooks it from the mediator. The connection, info system and grid behavior held by the
 * instancer are handed to every executor it builds.
 */
using System.Windows.Forms;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.Menu
{
    public class ExecutorInstancer
    {
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// The grid behavior has no property, so it stays fixed for the instancer's lifetime,
        /// unlike Connection and InfoSystem, whose setters affect later Create calls.
        /// </summary>
        private GridQueryBehavior gridQueryBehavior;

        public Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        public ExecutorInstancer(Connection connection, InfoSystem infoSystem, GridQueryBehavior behavior)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.gridQueryBehavior = behavior;
        }

        public IExecutorController Create(string identity, out object ui)
        {
            GenericMediator mediator = new GenericMediator();
            ui = this.CreateUI(mediator, this.gridQueryBehavior, null);
            UIInstancer uiInstancer = new UIInstancer(this.connection, this.infoSystem, mediator);
            IExecutorController ret = new ExecutorController(this.connection, this.infoSystem, identity, uiInstancer);
            mediator.AddColleague(ret);
         
            ret.Disposed += delegate { mediator.RemoveColleague(ret); };            

            return ret;
        }

        public IExecutorController Create(string identity, ExecutableQuery query, out object ui)
        {
            GenericMediator mediator = new GenericMediator();
            // query.Query must be a MenuLeaf or the cast throws; its Identity, as a string, goes
            // to the panel and its BusinessName to the controller.
            ui = this.CreateUI(mediator, this.gridQueryBehavior, ((MenuLeaf)query.Query).Identity.ToString());
            UIInstancer uiInstancer = new UIInstancer(this.connection, this.infoSystem, mediator);
            IExecutorController ret = new ExecutorController(this.connection, this.infoSystem, identity, ((MenuLeaf)query.Query).BusinessName, uiInstancer);
            mediator.AddColleague(ret);

            ret.Disposed += delegate { mediator.RemoveColleague(ret); };            

            // Initialization runs only after the controller is in the mediator and its disposal
            // handler is set.
            ret.Inizialize(query);

            return ret;
        }

        /// <summary>
        /// Virtual so a subclass can return a different UI; the first Create overload passes a null
        /// identity.
        /// </summary>
        protected virtual object CreateUI(GenericMediator mediator, GridQueryBehavior gridQueryBehavior, string identity)
        {
            ExecutorPanel panel = new ExecutorPanel(connection, infoSystem, gridQueryBehavior, identity);
            panel.AttachMediator(mediator);
            panel.Dock = DockStyle.Fill;                        

            panel.Disposed += delegate { panel.DetachMediator(mediator); };            

            return panel;
        }
    }
}
