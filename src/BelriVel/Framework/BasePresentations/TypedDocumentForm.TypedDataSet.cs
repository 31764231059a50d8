using System;
using System.Collections.Generic;
using System.Data;		
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.Messages;

using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;

using BelriVel.Framework.Navigator;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.Factory;
using System.Reflection;
using System.Linq;
using System.ComponentModel;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;


namespace BelriVel.Framework.BasePresentations
{
	[Designer(typeof(DocumetFormDesigner))]
	public partial class TypedDocumentForm<TBSF,TDataSet> : BaseForm , IUserInterface, IBehaviorImplementation<DocumentFormActions, NoneColors>, IProvidesConnectionInfosystem
		where TBSF : IBusinessObject
		where TDataSet : AlrilixDataSet, new()
	{
		#region Private Fields

		private readonly DocumentFormBehavior behavior;
		private TBSF bsStateFullInstance;
		protected BindingSource businessBindingSource;
		private IContainer components;
		private IDataNavigator dataNavigator;
		private TDataSet documentDataSet;
		private List<LookUpParameter> lookUpReturns;
		private DataMembersManager membersManager;

		#endregion

		#region Constructors

		[Obsolete("ATTENZIONE NON UTILIZZARE MAI QUESTO COTRUTTORE ESISTE SOLO PERCHE' NECESSARIO ALL' AMBIENTE DI SVILUPPO VISUAL STUDIO .NET")]
		public TypedDocumentForm()
		{
			InitializeComponent();
		}

		public TypedDocumentForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			InitializeComponent();

			if (connection != null && infoSystem != null)
			{
				SubscribeChangingValueMethod();

				behavior = BehaviorLocalCache.GetBehavior(connection, infoSystem).DocumentForm;
				((IUserInterface)this).MembersManager = new DataMembersManager(this, behavior);
				((IUserInterface)this).MembersManager.RequestAction += new RequestActionHandler(MembersManager_RequestAction);
				DisableBehavior = false;

				documentStatusBar.SetBehavior(behavior);
			}
		}

		#endregion

		#region Public Methods and Member

		#region Properties

		#region Strong typed document

		/// <summary>
		/// Ritorna il BusinessStateFull Documento strongly typed
		/// </summary>
		[Browsable(false)]
		public TBSF BusinessStateFullTyped
		{
			// Lasciata public per motivi storici
			get
			{
				return (TBSF)(object)BusinessStateFullInstance;
			}
		}

		/// <summary>
		/// Rilascia o imposta come attuale, il documento fortemente tipizzato
		/// </summary>
		[Browsable(false)]
		public TBSF BusinessStateFullInstanceTyped
		{
			get
			{
				return bsStateFullInstance;
			}
			private set
			{
				bsStateFullInstance = value;
			}
		}
		#endregion

		/// <summary>
		/// VBindingSource associato al Documento Attuale
		/// </summary>
		[Browsable(false)]
		public BindingSource BusinessBindingSource
		{
			get
			{
				return businessBindingSource;
			}
		}

		/// <summary>
		/// Restituisce il BusinessStateFull instance di tipo base
		/// </summary>
		[Browsable(false)]
		public IBusinessObject BusinessStateFullInstance
		{
			get
			{
				return BusinessStateFullInstanceTyped;
			}
		}
        #endregion

        #region Private Events
        /// <summary>
        /// Registriamo la callback su un determinato evento per aggiornare i dati associati
        /// </summary>
        private void SubscribeChangingValueMethod()
        {
            
            UnsubscribeChangingValueMethod();

            BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            BusinessStateFullInstance.DataError += new DataErrorEventHandler(BusinessStateFullInstance_DataError);
            BusinessStateFullInstance.MappingFieldChanging += new MappingFieldChangingEventHandler(BusinessStateFullInstance_MappingFieldChangingEvent);
            BusinessStateFullInstance.MappingFieldChanged += new MappingFieldChangedEventHandler(BusinessStateFullInstance_MappingFieldChangedEvent);
            BusinessStateFullInstance.RaiseDataErrorEvent = true;
          }

		void BusinessStateFullInstance_MappingFieldChangedEvent(object sender, MappingFieldChangeEventArgs e)
		{
			if (e.Row != null && e.Row.Parent != null && e.Row.Parent.AssociateTableDescriptor != null)
			{
				BoundedControlsRefresh(e.Row.Parent.AssociateTableDescriptor.Alias);
			}
		}

		void BusinessStateFullInstance_MappingFieldChangingEvent(object sender, MappingFieldChangeEventArgs e)
		{

		}
              
        /// <summary>
        /// Rimuoviamo la callback dall'evento per aggiornare i dati associati
        /// </summary>
        private void UnsubscribeChangingValueMethod()
        {
			BusinessStateFullInstance.ChangedDocument -= new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            BusinessStateFullInstance.DataError -= new DataErrorEventHandler(BusinessStateFullInstance_DataError);
			BusinessStateFullInstance.MappingFieldChanging -= new MappingFieldChangingEventHandler(BusinessStateFullInstance_MappingFieldChangingEvent);
            BusinessStateFullInstance.MappingFieldChanged -= new MappingFieldChangedEventHandler(BusinessStateFullInstance_MappingFieldChangedEvent);
            BusinessStateFullInstance.RaiseDataErrorEvent = true;
        }
        #endregion

        #region Form Event Overrides
        /// <summary>
        /// Overrides the OnShown event
        /// </summary>
        /// <param name="e">An EventArgs class containing the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            if(DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // Se siamo in modalità design esegue solo il comportamento di default
                base.OnShown(e);
            }
            else
            {
                //  Gestione dello stato
                InitializeStatusBar();

                if (this.StateFormManager != null)
                {
                    this.StateFormManager.Resume();
                }

                base.OnShown(e);
            }
        }

        /// <summary>
        /// Overrides the OnClosed event
        /// </summary>
        /// <param name="e">An EventArgs class containing the event data.</param>
        protected override void OnClosed(EventArgs e)
        {
            if(DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // Se siamo in modalità design esegue solo il comportamento di default
                base.OnClosed(e);
            }
            else
            {
                if (((IUserInterface)this).MembersManager != null)
                {
                    ((IUserInterface)this).MembersManager.Close();
                }

                base.OnClosed(e);
            }         
        }

        /// <summary>
        /// Overrides the OnLoad event
        /// </summary>
        /// <param name="e">An EventArgs class containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            if(DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                // Se siamo in modalità design esegue solo il comportamento di default
                base.OnLoad(e);
            }
            else
            {
                SubscribeChangingValueMethod();

                // Eseguo il load di default
                base.OnLoad(e);
            }
        }



		protected virtual void BusinessStateFullInstance_DataError(object sender, BusinessObjects.DataErrorEventArgs e)
		{
			Debug.WriteLine("BusinessStateFullInstance_DataError");

			// Lasciamo che le eccessioni di tipo AlrilixException e quelle derivate da BaseException arrivino fino all'ultimo catch
			// dei metodi di business statefull. Queste eccezioni serviranno per la visualizzazione delle info di errore
			// nel form di dialogo utente. Le altre non le vogliamo vedere siccome probabilmente saranno di debug
			e.ThrowException = false;

			if (e.Exception is ExceptionWarningList)
			{
				e.ThrowException = true;
			}
			else if (e.Exception is AlrilixException)
			{
				e.ThrowException = true;
			}
			else if (e.Exception is BaseExceptionList)
   			{
 					e.ThrowException = true;
 				}
			else if (e.Exception is BaseException)
   			{
 					e.ThrowException = true;
 				}
		}

        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
			FormState currentState = StateFormManager.CurrentState;
		
			//Verifichiamo che non stiamo visualizzando/modificando un documento già esistente (notice: un dato in visualizzazione deve poter avere CurrentKey =Null),
			//se esiste vuol dire che stiamo ricreando una business in una modalità interna. Pertanto non ricarichiamo il dataset
			if(BusinessStateFullInstance.CurrentKey == null && currentState  == FormState.VISUALIZATION)
			{
				return;
			}

			StateFormManager.Suspend();
			BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();

			documentDataSet = (TDataSet) e.New;   

			// Dice al busines di non emettere gli eventi che mette in movida su SubscribeChangingValueMethod
			BusinessStateFullInstance.StateManager.IsLoading = true;

			if (businessBindingSource != null)
			{   
                businessBindingSource.DataSource = BusinessStateFullInstance;
			
				businessBindingSource.CurrencyManager.Refresh();
                if (BusinessBindingSource.IsBindingSuspended)
                {
                    ResumeBinding();
                }

                if (currentState is FormStateVisualization && BusinessStateFullInstance.CurrentKey != null)
				{
                    businessBindingSource.CancelEdit();
                }

				OnDocumentChangedEvent(e);
			}

			// Dice al busines di non emettere gli eventi che mette in movida su SubscribeChangingValueMethod
			BusinessStateFullInstance.StateManager.IsLoading = false;
			
			BusinessStateFullInstance.WarningMessageLogListToIgnore.Resume();
			StateFormManager.Resume();
            membersManager.OnChangedDocument();

		}

		private event EventHandler<DocumentChangeEventArgsBase> documentChangedEvent;
		public event EventHandler<DocumentChangeEventArgsBase> DocumentChangedEvent
		{
			add
			{
				documentChangedEvent += value;
			}
			remove
			{
				documentChangedEvent -= value;
			}
		}

		#endregion

        #region Protected Members
		
		private void OnDocumentChangedEvent(DocumentChangeEventArgsBase e)
		{
			EventHandler<DocumentChangeEventArgsBase> handler = documentChangedEvent;

			if (handler != null)
			{
				handler(this, e);
			}
		}
		#endregion

        #endregion

        #region Implementation of IUserInterface

        #region Properties into IUserInterface

        public virtual string Identity
        {
            get
            {
				return this.GetType().FullName;
            }
        }

        [Browsable(false)]
        public string BusinessName
        {
            get
            {
                if (!DesignMode)
                {
					if (Factory.Factory.ContainsSubstitutiveClass(bsStateFullInstance.GetType().FullName))
					{
						return Factory.Factory.GetBaseClass(bsStateFullInstance.GetType().FullName);						
					}								
					else
						return bsStateFullInstance.GetType().FullName;					
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        #endregion

        #region Methods into IUserInterface

        /// <summary>
		/// Termina la modifica corrente, aggiornando il Documento, ma non committa o salva modifiche. Riporta false se ci sono stati errori o exceptions.
		/// </summary>
		public bool EndCurrentEdit()
		{
			Debug.WriteLine("DocumentForm - EndCurrentEdit Inizio");

			bool errori = true;
			BusinessStateFullInstance.DataError -= new DataErrorEventHandler(BusinessStateFullInstance_DataError);
			try
			{
				BusinessStateFullInstance.AttachDetached();
			}
			catch (Exception exc)
			{
				Debug.WriteLine("DocumentForm - EndCurrentEdit Eccezione");
                ErrorWarningForm errorForm = new ErrorWarningForm();
                errorForm.ShowDialog(exc);

				
				ManageException(exc);
				errori = false;
			}
			
			BusinessStateFullInstance.DataError += new DataErrorEventHandler(BusinessStateFullInstance_DataError);

			Debug.WriteLine("DocumentForm - EndCurrentEdit Fine");

			return errori;
		}

		/// <summary>
		/// Legge l'intero documento in base alla chiave specificata nel BusinessStateFull correntemente associato
		/// </summary>
		bool IUserInterface.Read(BaseBusinessKey key)
		{
			return Read(key);
		}

		DataMembersManager IUserInterface.MembersManager
		{
			get
			{
				return membersManager;
			}
			set
			{
				membersManager = value;
			}
		}

        List<LookUpParameter> IUserInterface.LookUpReturns
        {
            get { return lookUpReturns; }
            set
            {
                lookUpReturns = value;
                ReturnButtonIsVisible = true;
            }
        }

		#endregion

		#endregion

        #region Protected Methods and Member
        #region Overrides of DocumentForm

        #region Overrides of base.ShowRead()

        public override void ShowNew()
        {
            // Se non posso creare un nuovo record chiudo direttamente il form
            if (! RequestNew())
            {
                Close();
                return;
            }

            PreShow();
           
            base.ShowNew();

            PostShow();
        }

        public override void ShowRead(BaseBusinessKey key)
        {
            if ((key.Count == 0) || (!Read(key)))
            {
                PreShow();
               
                ShowNew();

                PostShow();
            }
            else
            {
                PreShow();

                base.ShowRead(key);                
                
                PostShow();

            }
        }

        public override void ShowRead(IDataNavigator navigator)
        {
            DataNavigator = navigator;

			// Se siamo in un detail form dobbiamo chiedere al navigatore
			// la chiave del record associato con il detail. Questo può avviene
			// perchè il navigator comunque è associato con il master form.
			// In caso contrario chiediamo la chiave del final form (che non per forza
			// e quello che abbiamo associato a questo detail form.
			BaseBusinessKey key;
			if (this is BelriVel.Framework.CommonControls.IDetailForm)
			{
				key = DataNavigator.GetCurrentBaseBusinessKey(this, this.BusinessName, ((BelriVel.Framework.CommonControls.IDetailForm)this).DetailAlias);
				key.ObjectName = ((BelriVel.Framework.CommonControls.IDetailForm)this).DetailAlias;
			}
			else
			{
				key = DataNavigator.GetCurrentBaseBusinessKey(this, this.BusinessName);
			}

            if ((key.Count == 0) || (!Read(key)))
            {
                PreShow();

                ShowNew();

                PostShow();    
            }
            else
            {
                PreShow();

                base.ShowRead(navigator);
                
                PostShow();
            }
        }

        private void PostShow()
        {
            BusinessStateFullInstance.StateManager.IsLoading = false;
        }

        private void PreShow()
        {
            BusinessStateFullInstance.StateManager.IsLoading = true;
        }

        public override void ShowNew(IDataNavigator navigator)
        {
            // Se non posso creare un nuovo record chiudo direttamente il form
            if (!RequestNew())
            {
                Close();
                return;
            }

            DataNavigator = navigator;

            PreShow();

            base.ShowNew(navigator);

            PostShow();
        }


        #endregion

        #endregion
        #endregion

    	#region TypedDocumentForm Implementation


		#region Properties from IBehaviorImplementation

		public bool DisableBehavior
		{
			get
			{
				return membersManager == null || membersManager.DisableBehavior;
			}
			set
			{
				if (membersManager != null)
				{
					membersManager.DisableBehavior = value;
				}
			}
		}

		public void MakeAction(DocumentFormActions action)
		{
			switch (action)
			{
				case DocumentFormActions.Delete:
					RequestDelete();
					break;
				case DocumentFormActions.DocRefresh:
					Read(bsStateFullInstance.CurrentKey);

					RequestDocumentRefresh();
					break;
				case DocumentFormActions.Save:
					RequestSave();
					break;

				// Le azioni sui membri le passiamo direttamente al membersManager
				case DocumentFormActions.First:
					membersManager.MakeAction(action);
					break;
				case DocumentFormActions.Last:
					membersManager.MakeAction(action);
					break;
				case DocumentFormActions.Next:
					membersManager.MakeAction(action);
					break;
				case DocumentFormActions.Previous:
					membersManager.MakeAction(action);
					break;
			}
		}

 		/// <summary>
		/// Evento lanciato dalla barra dei comandi che possono essere generati da questa classe
		/// </summary>
		public event RequestActionHandler RequestAction;

		#endregion

		#region Properties of IBehaviorImplementation

		public void SetColor(BelriVel.Framework.Behaviors.NoneColors where, Color color)
		{
			
		}

		#endregion

		protected virtual void FieldChanged(string tableName, DataRow row, string fieldName)
		{
		}

		private void MembersManager_RequestAction(EventArgs arg)
		{
			if (!DisableBehavior)
			{
				MakeAction(behavior.GetAction(arg));
			}
			else
			{
                DoRequestAction(arg);
			}
		}

        // Fase di transizione tra Commands e Behaviors
        protected void DoRequestAction(System.EventArgs arg)
        {
            if (RequestAction != null)
            {
                RequestAction(arg);
            }
        }

		#region Class Utility Methods
		private void ManageException(Exception exc)
		{

			AlrilixException alrilixEx = GetFirstAlrilixEx(exc);
			if (alrilixEx != null)
			{
				String tableName = alrilixEx.TableName;
				String columnName = alrilixEx.FieldName;

				Control exView = GetControlFromFieldInfo(columnName, tableName, alrilixEx.RowNumber);

				if (exView != null)
				{
					if (!exView.CanFocus)
					{
						UltraTabPageControl utpc = GetTabPageControl(exView);
						if ((utpc != null) && (utpc.TabControl != null))
						{
							utpc.TabControl.SelectedTab = utpc.Tab;
						}
					}

					// Se il parent del controllo in cui è avvenuto l'errore è un AlrilixUltraGrid ci sposto opportunatemente sulla cella
					if (exView.Parent is AlrilixUltraGrid)
					{
						AlrilixUltraGrid egrid = (AlrilixUltraGrid)exView.Parent;

						// ActivateCell prende come parametri la colonna ed indice di riga e attiva quindi la cella corrispondente
						// oltre ad effettuare il focus sulla cella
						egrid.ActivateCell(columnName, tableName, alrilixEx.RowNumber);

					}
					exView.Focus();
					
					if (exView is IProvidesValue)
					{
						IProvidesValue exValView = (IProvidesValue)exView;

						try
						{
							exValView.SelectionLength = 0;							
						}
						catch (Exception ex)
						{
							Console.WriteLine(ex);
						}

					}

				}
			}
		}

		private static UltraTabPageControl GetTabPageControl(Control ctrl)
		{
			UltraTabPageControl tabControl = null;
			Control father = ctrl.Parent;

			while (father != null && tabControl == null)
			 {
				if(father is UltraTabPageControl)
				 {
					tabControl = (UltraTabPageControl)father;
				}
				else
				{
				  father=father.Parent;
				}
			} 
			
			return tabControl;
		}

			
		private static AlrilixException GetFirstAlrilixEx(Exception exc)
		{
			AlrilixException alrilixEx = null;

			if (exc is ExceptionWarningList)
			{
				if (((ExceptionWarningList)exc).Exceptions.Count > 0)
				{
					if (((ExceptionWarningList)exc).Exceptions[0] is AlrilixException)
					{
						alrilixEx = (AlrilixException)((ExceptionWarningList)exc).Exceptions[0];
					}
				}
			}
			else if (exc is AlrilixException)
			{
				alrilixEx = (AlrilixException)exc;
			}

			return alrilixEx;
		}

		#endregion

		#region Custom Initialization
		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			base.CustomInitialize(conn, info);

			BusinessStateFullInstanceTyped = CreateBusinessStateFull();
            this.CausesValidation = false;
		}

        protected virtual TBSF CreateBusinessStateFull()
        {

            TBSF instanceTyped = (TBSF)BusinessObjectFactory.CreateInstance(typeof(TBSF).FullName, ConnectionInstance, InfoSystemInstance, null);
            instanceTyped.AutoDecodField = true;
            instanceTyped.AutoValidateField = true;
            instanceTyped.AutoValidateRow = true;

            return instanceTyped;
        }
		#endregion

		#region Custom Clean
		#region Overrides of base.CustomDispose()
		protected override void Dispose(bool disposing)
		{

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (dataNavigator != null)
				{
					UnregisterNavigator(dataNavigator);
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#endregion

		private void BoundedControlsRefresh(string element)
		{
			if (businessBindingSource != null)
            {
                BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();

                CurrencyManager currentCM = membersManager.GetCurrencyManager(element);
                if (currentCM != null)
                {
                    currentCM.Refresh();
                }

                BusinessStateFullInstance.WarningMessageLogListToIgnore.Resume();
            }
		}
        #endregion


        #region Transaction
        protected override bool Delete()
        {
            bool validation;

            try
            {
                UnsubscribeChangingValueMethod();

                // Fase di decommissioning di WarningMessageLog
                bool raiseEvent = BusinessStateFullInstance.RaiseDataErrorEvent;
                BusinessStateFullInstance.RaiseDataErrorEvent = false;

                // Fase di transizione tra WarningMessageLog e WarningMessageLogList
                WarningMessageLogList wList = BusinessStateFullInstance.WarningMessageLogListToIgnore;
                wList.TreatWarningsAsErrors = true;

                validation = RecursiveOperation(ref wList, RequestedOperation.Delete);

                if (!validation)
                {
                    bool wasSusp = StateFormManager.Suspended;
                    if (!wasSusp)
                    {
                        StateFormManager.Suspend();
                    }

                    BusinessBindingSource.ResumeBinding();

                    if (!wasSusp)
                    {
                        StateFormManager.Resume();
                    }
                }

                // Fase di transizione tra WarningMessageLog e WarningMessageLogList
                BusinessStateFullInstance.ResetWarningMessageLogList();

                BusinessStateFullInstance.RaiseDataErrorEvent = raiseEvent;
            }
            finally
            {
                SubscribeChangingValueMethod();
            }


            // Per eliminare l'elemento corrente dal navigator
            if (validation)
            {
                if (DataNavigator != null)
                {
                    DataNavigator.DeleteCurrent(this, this.BusinessName);
                }
                else
                {
                    RequestNew();
                }
            }
            return validation;
        }

        protected override bool New()
        {
            bool validation;

            // Fase di decommissioning di WarningMessageLog
            bool raiseEvent = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            WarningMessageLogList wList = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            wList.TreatWarningsAsErrors = true;

            validation = RecursiveOperation(ref wList, RequestedOperation.New);

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            BusinessStateFullInstance.ResetWarningMessageLogList();

            BusinessStateFullInstance.RaiseDataErrorEvent = raiseEvent;

            return validation;
        }

        protected override bool SaveAndNew()
        {
            return ManageSaveNewOperation(RequestedOperation.SaveAndNew);
        }

        protected override bool Save()
        {
            return ManageSaveNewOperation(RequestedOperation.Save);
        }

        private bool ManageSaveNewOperation(RequestedOperation requestedOperation)
        {
            // Fase di decommissioning di WarningMessageLog
            bool raiseEvent = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            WarningMessageLogList wList = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            wList.TreatWarningsAsErrors = true;

            // I nuovi record devono essere aggiunti al navigator dopo aver confermato il salvataggio del record, non prima.
            bool isInsert = (StateFormManager.CurrentState == FormState.INSERTED);
            bool isModify = (StateFormManager.CurrentState == FormState.MODIFIED);
            IBaseElementItemRow currentRecord = (IBaseElementItemRow)((IBindingList)((IBusinessObjectObsolete)BusinessStateFullInstance).MasterCollection)[0];

            bool validation = RecursiveOperation(ref wList, requestedOperation);

            if (validation)
            {
                if (DataNavigator != null)
                {
                    if (isModify)
                    {
                        DataNavigator.ModifyRecord(this, this.BusinessName, currentRecord);
                    }
                    if (isInsert)
                    {
                        DataNavigator.AddNewRecord(this, this.BusinessName, currentRecord);
                        DataNavigator.Last(this);
                    }
                }
            }

            BusinessStateFullInstance.RaiseDataErrorEvent = raiseEvent;

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            BusinessStateFullInstance.ResetWarningMessageLogList();

            return validation;
        }

        /// <summary>
        /// Esegue ricorsivamente una o più volte l'operazione richiesta dall'utente in base
        /// a quante volte compaiono le warning.
        /// </summary>
        /// <param name="wList">Oggetto incapsulante il log delle eventuali warning.</param>
        /// <param name="operation">Operazione richiesta dall'utente.</param>
        /// <returns></returns>
        protected bool RecursiveOperation(ref WarningMessageLogList wList, RequestedOperation operation)
        {
            return RecursiveOperation(ref wList, operation, null);
        }


        protected bool RecursiveReadOperation(ref WarningMessageLogList wList, BaseBusinessKey key)
        {
            return RecursiveOperation(ref wList, RequestedOperation.Read, key);
        }

        /// <summary>
        /// Esegue ricorsivamente una o più volte l'operazione richiesta dall'utente in base
        /// a quante volte compaiono le warning.
        /// </summary>
        /// <param name="wList">Oggetto incapsulante il log delle eventuali warning.</param>
        /// <param name="operation">Operazione richiesta dall'utente.</param>
        /// <param name="key">Chiave del record che si vuole leggere.</param>
        /// <returns></returns>
        protected virtual bool RecursiveOperation(ref WarningMessageLogList wList, RequestedOperation operation, BaseBusinessKey key)
        {
            bool validation;

            try
            {
                ErrorWarningForm wForm;

                try
                {
                    StateFormManager.Suspend();
                    BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();

					switch (operation)
					{
						case RequestedOperation.Save:
                            SuspendBinding();
							try
							{
								((ICRUDStateFullObsolete)BusinessStateFullInstance).Save(ref wList);
							}
							finally
							{
								ResumeBinding();
							}
							break;
						case RequestedOperation.SaveAndNew:
                             SuspendBinding();
							((ICRUDStateFullObsolete)BusinessStateFullInstance).SaveAndNew(ref wList);
                            ResumeBinding();
							break;
						case RequestedOperation.Cancel:
							break;
						case RequestedOperation.New:							
							((ICRUDStateFullObsolete)BusinessStateFullInstance).New(ref wList);
							break;
						case RequestedOperation.Delete:
							SuspendBinding();
							((ICRUDStateFullObsolete)BusinessStateFullInstance).Delete(ref wList);
							break;
						case RequestedOperation.Refresh:
							((ICRUDStateFullObsolete)BusinessStateFullInstance).Read(BusinessStateFullInstance.CurrentKey, ref wList);
							break;
						case RequestedOperation.Read:
							((ICRUDStateFullObsolete)BusinessStateFullInstance).Read(key, ref wList);
							break;
					}

                    if (wList.HasBlockingWarning)
                    {
                        wForm = new ErrorWarningForm();
                        wForm.ShowDialog(wList);

                        if (wList.WarningAsErrorsCount == 0)
                        {
                            validation = RecursiveOperation(ref wList, operation, key);
                        }
                        else
                        {
                            BusinessStateFullInstance.ResetWarningMessageLogList();
                            validation = true;
                        }
                    }
                    else
                    {
                        validation = true;
                    }

                }
                // Eccezione sugli warning a seguito di errori 
                // In pratica viene lanciata durante un save o un delete
				catch (ExceptionWarningList exWarn)
                {
                    validation = false;

                    wForm = new ErrorWarningForm();
                    wForm.ShowDialog(exWarn);

                    if (wForm.BaseAlrilixExceptionList.Count == 0)
                    {
                        if (wForm.WarningList.WarningAsErrorsCount == 0)
                        {
                            // Rieseguo l'operazione	
                            WarningMessageLogList tmpList = exWarn.WarningsMessageLogs;
                            validation = RecursiveOperation(ref tmpList, operation);
                        }
                        else {
                            // Quando esiste un warning che può essere bypassato durante un inserimento,
                            // il salvataggio deve fallire per poi eseguire una nuova new(), diversamente si mantiene
                            // un valore che non è legato a quella istanza
                            if (StateFormManager.CurrentState == FormState.INSERTING) {
                                validation = false;
                            } else {
                                validation = true;
                            }
                        }
                    }

                    // Eseguiamo gestione eccezione per cercare di fare il focus sul
                    // campo in errore
                    ManageException(exWarn);

                }
                catch (Exception ex)
                {
                    validation = false;
                    wForm = new ErrorWarningForm();
                    wForm.ShowDialog(ex);

                    // Eseguiamo gestione eccezione per cercare di fare il focus sul
                    // campo in errore
                    ManageException(ex);
                }

            }
            finally
            {
             
            }
            if (validation && operation == RequestedOperation.Read)
            {
				if (BusinessStateFullInstance.CurrentKey == null)
				{
					validation = false;
				}
            }

            return validation;
        }

        #region Document Refresh
        protected override bool DocumentRefresh()
        {
            // Fase di decommissioning di WarningMessageLog
            bool raiseEvent = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            WarningMessageLogList wList = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            wList.TreatWarningsAsErrors = true;



            bool ret = RecursiveOperation(ref wList, RequestedOperation.Refresh);

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            BusinessStateFullInstance.ResetWarningMessageLogList();

            BusinessStateFullInstance.RaiseDataErrorEvent = raiseEvent;

            return ret;
        }
        #endregion

        #region Request Read
        protected bool RequestRead(BaseBusinessKey key)
        {
            if (StateFormManager.CanSave || StateFormManager.CurrentState == FormState.INSERTING || StateFormManager.CurrentState == FormState.MODIFYING)
            {
                Warning w = new Warning(Warnings.WARNING_DM_MODIFIED_ON_RECORD_CHANGE);
                ErrorWarningForm wForm = new ErrorWarningForm();
                DialogResult dr = wForm.ShowDialog(w);

                if (dr == DialogResult.Yes)
                {
                    RequestSave();
                }            
            }


            bool readOk = Read(key);

            if (readOk)
            {
                if(StateFormManager.CanRefresh)
                {
                    StateFormManager.Refresh();
                }
            }


            return readOk;
        }

        /// <summary>
        /// This method read the document from the database.
        /// If the document is null than a new document is issued
        /// This method must not use the DataNavigator object because it is used both 
        /// when the standard CRUD methos are activated (executing by buttons on document form)
        /// and when navigator actions are requested (first, previous, etc...)
        /// In the first case the DataNavigator.ModifyRecord must not be called, 
        /// in the second case it must be called.
        /// </summary>
        /// <param name="key">Chiave del record che si vuole leggere.</param>
        /// <returns></returns>
        protected virtual bool Read(BaseBusinessKey key)
        {            
            // Fase di decommissioning di WarningMessageLog
            bool raiseEvent = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            WarningMessageLogList wList = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            wList.TreatWarningsAsErrors = true;

            bool read = RecursiveReadOperation(ref wList, key);

            // Fase di transizione tra WarningMessageLog e WarningMessageLogList
            BusinessStateFullInstance.ResetWarningMessageLogList();
            BusinessStateFullInstance.RaiseDataErrorEvent = raiseEvent;

            return read;
        }
        #endregion

        [Obsolete("Usare la property MasterCollection del business", true)]
		public IBaseElementItemRow FindMasterCollection(object businessToAnalyze)
		{
			PropertyInfo destinationPI = null;
			Type sourceType = businessToAnalyze.GetType();
			PropertyInfo[] destProperties = sourceType.GetProperties(
				BindingFlags.GetProperty | BindingFlags.Instance |
				BindingFlags.Public | BindingFlags.NonPublic);

			foreach (PropertyInfo pi in destProperties)
			{
				MappingElementAttribute attributeOfMapping = null;
				object[] attributes = pi.GetCustomAttributes(typeof(MappingElementAttribute), true);
				if (attributes.GetLength(0) > 0)
				{
					attributeOfMapping = (MappingElementAttribute)attributes[0];
				}

				if (attributeOfMapping != null)
				{
					if (attributeOfMapping.IsMaster)
					{
						destinationPI = pi;
						break;
					}
				}
			}

			if (destinationPI != null)
			{
				IBindingList list = destinationPI.GetValue(businessToAnalyze, null) as IBindingList;
				if (list != null && list.Count > 0)
				{
					return list[0] as IBaseElementItemRow;
				}
			}
			return null;
		}

		#endregion

		#region Navigator

		protected IDataNavigator DataNavigator
		{
			get { return this.dataNavigator; }
			private set
			{
				if (dataNavigator != null)
				{
					UnregisterNavigator(dataNavigator);
				}
				dataNavigator = value;
				if (dataNavigator != null)
				{
					RegisterNavigator(dataNavigator);
				}
			}
		}

		public override void RegisterNavigator(IDataNavigator navigator)
		{
			navigator.DataNavigatorClose += new DataNavigatorCloseEventHandler(this.dataNavigator_DataNavigatorClose);
			navigator.DataNavigatorCurrentChanged += new DataNavigatorCurrentChangedEventHandler(this.dataNavigator_DataNavigatorCurrentChanged);
		}

		public override void UnregisterNavigator(IDataNavigator navigator)
		{
			navigator.DataNavigatorClose -= new DataNavigatorCloseEventHandler(this.dataNavigator_DataNavigatorClose);
			navigator.DataNavigatorCurrentChanged -= new DataNavigatorCurrentChangedEventHandler(this.dataNavigator_DataNavigatorCurrentChanged);
		}

		#region Gestione Navigatore
		private void dataNavigator_DataNavigatorCurrentChanged(object sender)
		{

			if (StateFormManager.CurrentState == FormState.INSERTED)
			{
				// Stiamo creando un nuovo elemento
				return;
			}

			BaseBusinessKey key;
			if (this is BelriVel.Framework.CommonControls.IDetailForm)
			{
				key = DataNavigator.GetCurrentBaseBusinessKey(this, this.BusinessName, ((BelriVel.Framework.CommonControls.IDetailForm)this).DetailAlias);
				key.ObjectName = ((BelriVel.Framework.CommonControls.IDetailForm)this).DetailAlias;
			}
			else
			{
				key = DataNavigator.GetCurrentBaseBusinessKey(this, this.BusinessName);
			}

			// Se non riesco a leggere una informazione nuova, ne creo una ex novo !
			if ((key.Count == 0) || (!RequestRead(key)))
			{
				if ( ! RequestNew())
				{
					Close();
					return;
				}
			}

			this.Refresh();
		}

		private void dataNavigator_DataNavigatorClose(object sender)
		{
			this.Close();
		}



		#endregion

		#endregion

		#region IDataContainer Membri di

		protected override bool Next()
		{
			if (DataNavigator != null)
			{
				return DataNavigator.Next(this);
			}
			else
			{
				return false;
			}
		}

		protected override bool Previous()
		{
			if (DataNavigator != null)
			{
				return DataNavigator.Previous(this);
			}
			else
			{
				return false;
			}
		}

		protected override bool First()
		{
			if (DataNavigator != null)
			{
				return DataNavigator.First(this);
			}
			else
			{
				return false;
			}
		}

		protected override bool Last()
		{
			if (DataNavigator != null)
			{
				return DataNavigator.Last(this);
			}
			else
			{
				return false;
			}
		}


		#endregion

        #region Return  

        protected override bool Return()
        {
            // Faccio il passaggio delle variabili 
            foreach (LookUpParameter param in ((IUserInterface)this).LookUpReturns)
            {
                param.Value = membersManager.Get(param.LocalElement.ElementAlias,
                    param.LocalElement.FieldAlias
                );
            }

            return true;
        }
        #endregion

		#region Methods of TypedDocumentForm Implementation
		/// <summary>
		/// Fa partire gli eventi necessari perchè la statusbar venga valorizzata correttamente
		/// </summary>
		private void InitializeStatusBar()
		{
			if (ActiveControl is IBindingField)
			{
				if (((IUserInterface)this).MembersManager != null)
				{
					((IUserInterface)this).MembersManager.OnSelectField(((IBindingField)ActiveControl).BindingField);
				}
			}
		}
		#endregion


		public BindingFieldInfo GetBindingFieldInfo(Binding binding)
		{
			BindingFieldInfo bindFieldInfo = BindingFieldInfo.Empty;
			if (binding != null)
			{
				BindingSource currentBindingSource = binding.DataSource as BindingSource;
				bindFieldInfo = GetFieldInfoFromBusiness(currentBindingSource, binding);
			}

			return bindFieldInfo;
		}

		/// <summary>
		/// Restituisce le info relative a un field a seguito del suo BindingPath e del tipo del dataSource
		/// </summary>
		/// <param name="bindingPath"></param>
		/// <param name="type"></param>
		/// <returns></returns>
		public BindingFieldInfo GetBindingFieldInfo(string bindingPath, Type type)
		{
			BindingFieldInfo bindFieldInfo = BindingFieldInfo.Empty;

		
			if (!String.IsNullOrEmpty(bindingPath))
			{
				Type currentType = type;
				Type externalType = type;

				string[] paths = bindingPath.Split('.');
				for (int i = 0; i < paths.Length - 1; i++)
				{
					PropertyInfo pi = currentType.GetProperty(paths[i]);
					if (pi != null)
					{
						currentType = pi.PropertyType;
						if (currentType.GetInterface(typeof(IBusinessObject).FullName, false) != null)
						{
							externalType = currentType;
						}
					}
				}

				PropertyInfo finalPi = currentType.GetProperty(paths[paths.Length - 1]);
				if (finalPi != null)
				{
					MappingFieldAttribute attr = (MappingFieldAttribute)Attribute.GetCustomAttribute(finalPi, typeof(MappingFieldAttribute)); 
					if(attr != null)
					{
						bindFieldInfo = new BindingFieldInfo(attr.FieldInfo.ElementName, attr.FieldInfo.FieldName,
							true, externalType);
					}
				}
			}

			return bindFieldInfo;
		}

		public BindingElementInfo GetBindingElementInfo(object dataSource, string dataMember)
		{
			BindingSource currentBindingSource = dataSource as BindingSource;

            if (currentBindingSource == null)
            {
                throw new ArgumentException("GetBindingElementInfo: datasource non è di tipo BindingSource !");
            }

			return GetElementInfoFromBusiness(currentBindingSource, dataMember);
		}

		public GenericFieldDescriptor GetFieldDescriptor(BindingFieldInfo fieldInfo)
		{
			GenericFieldDescriptor fieldDescriptor = null;

			if (fieldInfo != null)
			{
				if (BusinessStateFullInstance != null)
				{
					Type defaultBusinessType = BusinessStateFullInstance.GetType();
					IBusinessObject businessObject = BusinessStateFullInstance;
					if (fieldInfo.IsExternalBusiness)
					{
						defaultBusinessType = fieldInfo.BusinessType;
					}

					if (!defaultBusinessType.Equals(BusinessStateFullInstance.GetType()))
					{
						businessObject = (IBusinessObject)BusinessObjectFactory.CreateInstance(fieldInfo.BusinessType.FullName,
							ConnectionInstance, InfoSystemInstance, null);
					}
				
					if (businessObject != null)
					{
						fieldDescriptor = BusinessInfoManager.GetFieldDescriptor(businessObject, fieldInfo.ElementName, fieldInfo.FieldName);
					}
				}
			}

			return fieldDescriptor;
		}

		public static BindingFieldInfo GetFieldInfoFromBusiness(BindingSource actualBindingSource, Binding binding)
		{
			BindingFieldInfo bindFieldInfo = BindingFieldInfo.Empty;
			if (binding != null && actualBindingSource != null)
			{
				Type templateType = typeof(TBSF);
				if (actualBindingSource.DataSource == templateType)
				{
					// Qui ci dovremmo mettere un recupero via MappingElement/MappingField
					PropertyInfo pi = null;
					if (String.IsNullOrEmpty(binding.BindingMemberInfo.BindingPath))
					{
						pi = templateType.GetProperty(binding.BindingMemberInfo.BindingField);
					}
					else
					{
						Type tPProp = BindingElementInfo.GetItemType(binding.BindingMemberInfo.BindingPath, templateType);
						if (tPProp != null)
						{
							pi = tPProp.GetProperty(binding.BindingMemberInfo.BindingField);
						}
						
					}

					if(pi != null)
					{
						//Trovata la property
						MappingFieldAttribute attr = (MappingFieldAttribute)Attribute.GetCustomAttribute(pi, typeof(MappingFieldAttribute)); 
						if(attr != null)
						{
							bindFieldInfo = new BindingFieldInfo(attr.FieldInfo.ElementName, attr.FieldInfo.FieldName);
						}
					}

				}
			}

			return bindFieldInfo;
		}

		public static BindingElementInfo GetElementInfoFromBusiness(BindingSource actualBindingSource, string dataMember)
		{
			BindingElementInfo bindingInfo;
			Type templateType = typeof(TBSF);

			if (string.IsNullOrEmpty(dataMember))
			{
                if (actualBindingSource.DataSource != null)
                {
                    if (actualBindingSource.DataSource != templateType)
                    {
                        templateType = actualBindingSource.DataSource.GetType();                        
                        bindingInfo = new BindingElementInfo();
                        bindingInfo.Load(templateType);
                    }
                    else
                    {
                        throw new ArgumentException("GetElementInfoFromBusiness: Manca il DataMember !");
                    }
                }
                else
                {
                    throw new ArgumentException("GetElementInfoFromBusiness: Manca il DataSource nel BindingSource!");
                }
			}
			else
			{
				bindingInfo = new BindingElementInfo();
				templateType = BindingElementInfo.GetItemType(dataMember, templateType);
				bindingInfo.Load(templateType);
 			}

			return bindingInfo;
		}
		
	
		/// <summary>
		/// Sospende il Binding tra Form e Business
		/// </summary>
		private void SuspendBinding()
		{
            if (businessBindingSource != null)
            {
			    businessBindingSource.RaiseListChangedEvents = false;
			    businessBindingSource.SuspendBinding();
            }

		}

		/// <summary>
		/// Effettua il ripristino del Binding precedentemente sospeso
		/// </summary>
		private void ResumeBinding()
		{
            if (businessBindingSource != null)
            {
			    businessBindingSource.RaiseListChangedEvents = true;
			    businessBindingSource.ResumeBinding();
            }
		}

		#region IUserInterface Membri di

		bool IUserInterface.IsDisposed
		{
			get
			{
				return this.IsDisposed;
			}
		}

		void IUserInterface.Close()
		{
			this.Close();
		}

		void IUserInterface.Activate()
		{
			this.Activate();
		}

		#endregion
	}

}
