/*
 * Links record forms to a mediator so a form can follow a separate navigator. UIInstancer builds
 * FormController objects, registers each one as a mediator colleague, and unregisters it when the
 * controller raises Disposed. A FormController creates its form lazily through the factory.
 * Navigation, delete, add and modify requests go out as RequestedActionEventArgs through
 * RequestAction. Changes of the current record arrive through ReceiveCurrentChanged. Closing the
 * form broadcasts DeleteNavigatorMark and then raises Disposed, in that order.
 */
using System;
using BelriVel.Framework.BaseBusinessStateFull;
using System.Windows;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.StateManager;

namespace BelriVel.Framework.Navigator
{ 
	/// <summary>
	/// Action names placed in RequestedActionEventArgs. FormController sends Next, Previous, First,
	/// Last and DeleteNavigatorMark, and it reacts to DeleteNavigatorMark when that name comes back
	/// as a result.
	/// </summary>
	public class NavigatorAction
	{
		public const string CreateNavigatorMark = "CreateNavigator";
		public const string DeleteNavigatorMark = "DeleteNavigator";
		public const string Next = "NextNavigator";
		public const string Previous = "PreviousNavigator";
		public const string First = "FirstNavigator";
		public const string Last = "LastNavigator";
		public const string ChangeCurrent = "ChangeCurrentNavigator";
	}

	/// <summary>
	/// Each one-argument constructor sets only its own Have flag, so a reader can tell whether the
	/// position or the column key holds the value. The parameterless constructor leaves both flags
	/// false.
	/// </summary>
	public class NavigatorRequestedActionParam
	{
		public string ColumnKey;
		public bool HaveColumnKey = false;
		public bool HavePosition = false;
		public int Position;

		public NavigatorRequestedActionParam()
		{
		}

		public NavigatorRequestedActionParam(int position)
		{
			Position = position;
			HavePosition = true;
		}

		public NavigatorRequestedActionParam(string columnKey)
		{
			ColumnKey = columnKey;
			HaveColumnKey = true;
		}
	}

	public class UIInstancer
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

		private readonly GenericMediator mediator;
		
		public UIInstancer(Connection connection, InfoSystem infoSystem, GenericMediator mediator)
    {
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.mediator = mediator;
    }

		/// <summary>
		/// The Disposed handler keeps the mediator from holding a controller after its form has
		/// closed. Only stand-alone controllers read and show their record at once.
		/// </summary>
		private FormController InternalCreate(String uiName, BaseBusinessKey key, bool standAlone)
    {
			FormController ret = new FormController(connection, infoSystem, uiName, key, standAlone);

			mediator.AddColleague(ret);
			ret.Disposed += delegate(object sender, EventArgs e) { mediator.RemoveColleague(ret); };

			if (standAlone)
				ret.Read(key);

			return ret;
    }

		/// <summary>
		/// Any parameter that is not a BaseBusinessKey, including null, gives an empty key.
		/// </summary>
		public object CreateStandAlone(String uiName, object parameter)
    {
			if (parameter is BaseBusinessKey)
				return InternalCreate(uiName, parameter as BaseBusinessKey, true);
			else
				return InternalCreate(uiName, new BaseBusinessKey(), true);
    }

		/// <summary>
		/// With a key, nothing is shown yet. The form appears when ReceiveCurrentChanged finds it
		/// missing or hidden.
		/// </summary>
		public object Create(String uiName, object parameter)
		{
			if (parameter is BaseBusinessKey)
			{
				FormController fc = InternalCreate(uiName, parameter as BaseBusinessKey, false);
				return fc;
			}
			else
				return Create(uiName);
		}

		/// <summary>
		/// Returns null when New could not put the form into the INSERTING state.
		/// </summary>
		public object Create(String uiName)
		{
			FormController fc = InternalCreate(uiName, new BaseBusinessKey(), false);
			if (fc.New())
				return fc;
			else
				return null;
		}

		/// <summary>
		/// Only unregisters from the mediator; the form itself stays open.
		/// </summary>
		public void Dispose(object ui)
		{
			mediator.RemoveColleague(ui);
		}

		public string GetDetailAlias(object ui)
		{
			// Throws if ui is not a FormController. Reading DetailAlias creates the form if it
			// does not exist yet.
			return ((FormController)ui).DetailAlias;
		}
	}

	/// <summary>
	/// Classe que atua como Dialoghanler e que se comunica com o Mediator.
	/// </summary>
	public class FormController : IDataNavigator
	{
		private readonly Connection connection;
		private readonly FormDictionary formDictionary;
		private BaseBusinessKey currentKey;
		private IUserInterface ui;
		private readonly InfoSystem infoSystem;
		private readonly bool standAlone;
		private readonly String uiName;

		/// <summary>
		/// Stays null until the mediator wires it. DoRequestAction then sends nothing.
		/// </summary>
		[MediatorSource("RequestedAction")]
		public MediatorDelegate RequestAction;


		public FormController(Connection connection, InfoSystem infoSystem, String uiName, BaseBusinessKey key, bool standAlone)
		{
			formDictionary = new FormDictionary(connection, infoSystem);
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.uiName = uiName;
			this.currentKey = key;
			this.standAlone = standAlone;
		}

		public FormController(Connection connection, InfoSystem infoSystem, String uiName, BaseBusinessKey key)
			:this(connection, infoSystem, uiName, key, false)
		{
		}

		private bool NeedCreateUI
		{
			get {return (ui == null || ui.IsDisposed);}
		}

		/// <summary>
		/// Has a side effect: it creates the form through CreateUI if needed, which opens and
		/// closes the connection.
		/// </summary>
		public bool IsDetailUI
		{
			get
			{
				CreateUI();
				return (ui is IDetailForm);
			}
		}

		public string DetailAlias
		{
			get
			{
				if (IsDetailUI)
					return (ui as IDetailForm).DetailAlias;
				return String.Empty;
			}
		}

		/// <summary>
		/// These four methods only publish the request and always return true. The new current key
		/// comes back later through ReceiveCurrentChanged.
		/// </summary>
		public bool Next(object sender)
		{
			this.DoRequestAction(new RequestedActionEventArgs(NavigatorAction.Next, null));
			return true;
		}

		public bool Previous(object sender)
		{
			this.DoRequestAction(new RequestedActionEventArgs(NavigatorAction.Previous, null));
			return true;
		}

		public bool First(object sender)
		{
			this.DoRequestAction(new RequestedActionEventArgs(NavigatorAction.First, null));
			return true;
		}

		public bool Last(object sender)
		{
			this.DoRequestAction(new RequestedActionEventArgs(NavigatorAction.Last, null));
			return true;
		}

		/// <summary>
		/// Changes ObjectName on the shared currentKey object before sending it. A detail form uses
		/// its detail alias, and any other form uses its master table alias. The form must already
		/// exist, because the else branch dereferences ui.
		/// </summary>
		public void DeleteCurrent(object client, string businessName)
		{
			if (ui is IDetailForm)
				currentKey.ObjectName = (ui as IDetailForm).DetailAlias;
			else
				currentKey.ObjectName = ((IBaseElementDescriptor)((IEntityHost)ui.BusinessStateFullInstance).DefinitionEntity.MasterTable).Alias;

			this.DoRequestAction(new RequestedActionEventArgs("DeleteDataExecutor", new DeleteDataInfo(businessName, currentKey)));
		}

		/// <summary>
		/// The client and business name are not used; only the row is sent as the payload.
		/// </summary>
		public void AddNewRecord(object client, string businessName, IBaseElementItemRow data)
		{
			DoRequestAction(new RequestedActionEventArgs("AddDataExecutor", data));
		}

		public void ModifyRecord(object client, string BusinessName, IBaseElementItemRow dataRow)
		{
			DoRequestAction(new RequestedActionEventArgs("UpdateDataExecutor", dataRow));
		}

		public event DataNavigatorCloseEventHandler DataNavigatorClose;

		public event DataNavigatorCurrentChangedEventHandler DataNavigatorCurrentChanged;

		/// <summary>
		/// Both overloads return the same currentKey whatever the arguments.
		/// </summary>
		public BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName)
		{
			return currentKey;
		}

		public BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName, string elementAlias)
		{
			return GetCurrentBaseBusinessKey(client, businessName);
		}

		/// <summary>
		/// Starts from an empty key and shows the form. The result depends only on whether the form
		/// ended up in the INSERTING state.
		/// </summary>
		public bool New()
		{
			currentKey = new BaseBusinessKey();
			ShowUI(standAlone);
			if (ui.StateFormManager.CurrentState != FormState.INSERTING)
				return false;
			return true;
		}

		public void Read(BaseBusinessKey key)
		{
			currentKey = key;
			ShowUI(standAlone);
		}

		/// <summary>
		/// The connection is open only for the factory call. A form that implements ISetLinkedForm
		/// receives the manager list for its business name.
		/// </summary>
		private void CreateUI()
		{
			if (NeedCreateUI)
			{
				connection.Open();
				ui = (IUserInterface)BelriVel.Framework.Factory.Factory.CreateInstance(uiName, connection, null, connection, infoSystem);
				connection.Close();
				ui.FormClosed += new System.Windows.Forms.FormClosedEventHandler(formController_FormClosed);
				ISetLinkedForm p = ui as ISetLinkedForm;
				if (p != null)
					p.SetLinkedForm(formDictionary.GetManagerUIList(ui.BusinessName));
			}
		}

		/// <summary>
		/// A non-stand-alone form receives this controller as its navigator, while a stand-alone
		/// form receives only the key.
		/// </summary>
		private void ShowUI(bool standAlone)
		{
			CreateUI();
			if (!standAlone)
				ui.ShowRead(this);
			else
				ui.ShowRead(currentKey);
			if (ui.IsDisposed) // closed before shown (e.g. refused by its activation check): no FormClosed came
				formController_FormClosed(ui, null);
		}

		/// <summary>
		/// The broadcast goes out while the controller is still registered. DoDisposed then
		/// triggers the mediator removal set up in InternalCreate.
		/// </summary>
		private void formController_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			DoRequestAction(new RequestedActionEventArgs(NavigatorAction.DeleteNavigatorMark, null));
			DoDisposed();
		}

		#region mediator methods

		protected void DoRequestAction(RequestedActionEventArgs args)
		{
			if (RequestAction != null)
			{
				RequestAction(this, args);
			}
		}

		[MediatorTarget("CurrentChanged")]
		public void ReceiveCurrentChanged(object sender, EventArgs eargs)
		{
			// The key is replaced only when the form's state manager allows reading. The event
			// data must be CurrentChangedEventArgs carrying a BaseBusinessKey.
			if (ui != null && ((IBusinessStateFullProperties)ui.BusinessStateFullInstance).StateManager.CanRead)
			{
				CurrentChangedEventArgs args = eargs as CurrentChangedEventArgs;
				currentKey = (BaseBusinessKey)args.Data;
				if (DataNavigatorCurrentChanged != null)
					DataNavigatorCurrentChanged(this);
			}

			// Runs even when the key was not replaced. Short-circuiting keeps ui.Visible from
			// being read while ui is null.
			if (NeedCreateUI || !ui.Visible)
				ShowUI(false);
		}

		[MediatorTarget("ResultAction")]
		public void ReceiveResultAction(object sender, EventArgs eargs)
		{
			RequestedActionEventArgs args = eargs as RequestedActionEventArgs;
			if (args != null)
			{
				switch (args.Action)
				{
					// Any other action name is ignored.
					case NavigatorAction.DeleteNavigatorMark:
						CloseNavigator();
						break;
				}
			}
		}
		#endregion mediator methods

		private void CloseNavigator()
		{
			if (DataNavigatorClose != null)
				DataNavigatorClose(this);
		}

		#region IDataNavigator Members

		public event EventHandler Disposed;

		protected void DoDisposed()
		{
			// The local copy stops a handler that unsubscribes between the check and the call from
			// leaving a null delegate.
			EventHandler temp = Disposed;
			if (temp != null)
				temp(this, EventArgs.Empty);
		}

		#endregion

		/// <summary>
		/// Requires the form to have been created.
		/// </summary>
		public void Close()
		{
			ui.Close();
		}
  }
}
