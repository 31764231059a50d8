/*
 * Builds executor controllers together with their UI panels. Each Create call makes a new
 * GenericMediator, gets a panel attached to it from CreateUI, builds a UIInstancer on the same
 * mediator, then builds a controller and registers it as a colleague. The connection and
 * InfoSystem are shared by every executor created, and a change through the properties affects
 * later Create calls.
 */
using System.Windows.Forms;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.Menu
{
	public class ExecutorIstancer
	{
		private Connection connection;

		public Connection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		private InfoSystem infoSystem;

		public InfoSystem InfoSystem
		{
			get { return infoSystem; }
			set { infoSystem = value; }
		}

		/// <summary>
		/// Passed to every panel that CreateUI builds; it is set only in the constructor.
		/// </summary>
		GridQueryBehavior gridQueryBehavior;

		/// <summary>
		/// Create a new instance of ExecutorIstancer
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		/// <param name="behavior"></param>
		public ExecutorIstancer(Connection connection, InfoSystem infoSystem, GridQueryBehavior behavior)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.gridQueryBehavior = behavior;
		}

		/// <summary>
		/// Create a new executor
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="ui"></param>
		/// <returns></returns>
		public IExecutorController Create(string identity, out object ui)
		{
			// A fresh mediator on each call keeps one executor's panel and controller apart from
			// those of other executors.
			GenericMediator mediator = new GenericMediator();
			ui = CreateUI(mediator, this.gridQueryBehavior);
			UIInstancer navigator = new UIInstancer(connection, infoSystem, mediator);
			IExecutorController controller = new ExecutorController(connection, infoSystem, identity, navigator);
			// Registering the controller ties it to the panel that CreateUI already attached to
			// this mediator.
			mediator.AddColleague(controller);

			return controller;
		}

		/// <summary>
		/// Create a new executor
		/// </summary>
		/// <param name="identity"></param>
		/// <param name="ui"></param>
		/// <returns></returns>
		public IExecutorController Create(string identity, ExecutableQuery query, out object ui)
		{
			GenericMediator mediator = new GenericMediator();
			ui = CreateUI(mediator, this.gridQueryBehavior);
			UIInstancer navigator = new UIInstancer(connection, infoSystem, mediator);
			// query.Query must be a MenuLeaf, or the cast throws InvalidCastException; its
			// BusinessName and Identity configure the controller.
			IExecutorController controller = new ExecutorController(connection, infoSystem, identity, ((MenuLeaf)query.Query).BusinessName, navigator);
			mediator.AddColleague(controller);

			// Unlike the other overload, this one initializes the controller with the leaf's
			// identity before returning it, after the controller has joined the mediator.
			controller.Inizialize(((MenuLeaf)query.Query).Identity);
			return controller;
		}

		/// <summary>
		/// Create a new instance of exceucutor panel
		/// </summary>
		/// <param name="mediator"></param>
		/// <param name="gridQueryBehavior"></param>
		/// <returns></returns>
		protected virtual object CreateUI(GenericMediator mediator, GridQueryBehavior gridQueryBehavior)
		{
			ExecutorPanel ui = new ExecutorPanel(connection, infoSystem, gridQueryBehavior);
			ui.AttachMediator(mediator);
			ui.Dock = DockStyle.Fill;
			return ui;
		}
	}
}
