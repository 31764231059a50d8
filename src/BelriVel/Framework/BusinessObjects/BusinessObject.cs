using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	[Serializable()]
	public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> : MarshalByRefObject,
		ISmartReader, IInternalOperations,
		IDisposable, IEditableObject,
        IEntityViewList, IBusinessObjectPlus, IBusinessObject,
        IReferencedObject, IDetachableObjectsHost, IBSPropertiesEventsEntityQueryCRUD,
        IBSPropertiesEventsEntityQuery, IEntityQuery, IEntityHost, IQueryBusiness, IQueryBusinessObsolete,
		IBusinessStateFullProperties, IBusinessStateFullEvents, IBusinessStateFullEventsObsolete,
		ICRUDStateFull, ICRUDStateFullObsolete, IValidatorStateFull, IValidatorStateFullObsolete,
		IDecodStateFull, IDecodStateFullObsolete, IPropertiesCache,
		ISupportDeserializationLevel, IBusinessObjectObsolete
		where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
        where TDataSet : EntityDataSet
        where TEntity : EntityDefinition
	{
		#region Allow for cross-AppDomain calls

        private const bool TREATWARNINGSASERRORS = true;
        private object syncRootInstance = new object();

        private bool autoValidateField = true;
        private bool autoValidateRow = true;
        private bool autoDecodField;

        [NonSerialized]
        private TBusinessObjectDataLayer businessObjectDataLayerInstance = null;

        private bool businessIsValid = true;

        private bool autoFillProperties = true;

        // This is a private dictionary used to cache BusinessObject instances
        private readonly Dictionary<string, IBusinessObject> businessCache = new Dictionary<string, IBusinessObject>();

        //Implementazione della decod
        private bool cachedNewObjects;
        [NonSerialized]
        private TDataSet cacheNewDataSet;

        [NonSerialized]
        private InfoDivisa cacheNewInfoDivisa;

        [NonSerialized]
        private BaseSpecializer cacheNewSpecializer;

        private BelriVel.Framework.Exceptions.WarningMessageLogList warningMessageLogListToIgnore =
            new BelriVel.Framework.Exceptions.WarningMessageLogList();

        private BelriVel.Framework.Connections.Connection connection;

        private bool documentCurrencyFieldExist;

        private string documentCurrencyFieldName;

        private bool documentCurrencyFieldReaded;
        private string documentCurrencyTableName;

        private TDataSet documentAlrilixDataSet;

        private InfoDivisa infoDivisa;

        private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem;

        private bool isDisposed;

        private IBaseElementItemRow parent;

        private bool queryExecuting;

        [NonSerialized]
        private QueryExecutor queryExecutor;

        private bool raiseDataErrorEvent;


        private BaseSpecializer specializer;

        protected bool batchPropertiesToDataDuringSave;

        [NonSerialized]
        private bool remoteTrip;

        [NonSerialized]
        private BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> bso;

        private int masterRowIndex;

        private int breakCounter;

        private bool mappingFieldEventsBreaked;

        private int breakMappingFieldCounter = int.MinValue;

        #region Stato, Transizione e Validazione (aggiunti con l'impianto del 2.2.0.0)

        private StateManager stateManager;
        [NonSerialized]
        private GenericTransaction transactionInstance;

        #endregion

        /// <summary>
        /// Create an instance of type T, passing in Connection and Transaction
        /// associated with the current instance.
        /// </summary>
        /// <typeparam name="T">Type of BusinessObject to create; must derive from BusinessObject.</typeparam>
        /// <returns>An instance of type T.</returns>
        protected T CreateBusiness<T>() where T : IBusinessObject
        {
            return (T)BusinessObjectFactory.CreateInstance(typeof(T).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
        }

		#endregion

		#region ChangingDocument

		[NonSerialized()]
		private DocumentChangingEventHandler changingDocument;

		public event DocumentChangingEventHandler ChangingDocument
		{
			add
			{
				changingDocument += value;
			}
			remove
			{
				changingDocument -= value;
			}
		}

		#endregion

		#region ChangedDocument

		[NonSerialized()]
		private DocumentChangedEventHandler changedDocument;

		public event DocumentChangedEventHandler ChangedDocument
		{
			add
			{
				changedDocument += value;
			}
			remove
			{
				changedDocument -= value;
			}
		}

		#endregion

		#region ChangingField

		[System.Obsolete("Usare MappingFieldChanging", true)]
		public event FieldChangingEventHandler FieldChanging;

		#endregion

		#region ChangedField

		[System.Obsolete("Usare MappingFieldChanged", true)]
		public event FieldChangedEventHandler FieldChanged;

		#endregion

		#region OwnDataError

        [NonSerialized]
        private DataErrorEventHandler dataError;

        public event DataErrorEventHandler DataError
        {
            add
            {
                this.dataError += value;
            }
            remove
            {
                this.dataError -= value;
            }
        }

		#endregion

		#region MappingFieldChanging

		[NonSerialized()]
		private MappingFieldChangingEventHandler mappingFieldChanging;

		public event MappingFieldChangingEventHandler MappingFieldChanging
		{
			add
			{
				mappingFieldChanging += value;
			}
			remove
			{
				mappingFieldChanging -= value;
			}
		}

		#endregion

		#region MappingFieldChanged

		[NonSerialized()]
		private MappingFieldChangedEventHandler mappingFieldChanged;

		public event MappingFieldChangedEventHandler MappingFieldChanged
		{
			add
			{
				mappingFieldChanged += value;
			}
			remove
			{
				mappingFieldChanged -= value;
			}
		}

		#endregion

		#region MasterNewRow

        [NonSerialized]
        private AddMasterNewRowHandler addMasterNewRowHandler;

		#endregion

		#region Properties Readonly

		/// <summary>
		/// Gets the strongly typed <see cref="System.Data.DataSet"/> for this BusinessObject.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		public static Type TypedDataSetType
		{
			get
			{
				return typeof(TDataSet);
			}
		}

        /// <summary>
        /// BusinessObject Data Layer that applies to the current instance.
        /// </summary>
        protected TBusinessObjectDataLayer BusinessObjectDataLayerInstance
        {
            get
            {
                // Double-checked locking
                if (this.businessObjectDataLayerInstance == null)
                {
                    lock (this.syncRootInstance)
                    {
                        if (this.businessObjectDataLayerInstance == null)
                        {
                            this.businessObjectDataLayerInstance = this.CreateDataLayer(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        }
                    }
                }

                return this.businessObjectDataLayerInstance;
            }
        }

		#endregion

        #region IEntityViewList Members

        void IEntityViewList.AddView(IEntityView view)
        {
            TEntity Definition = this.Definition;
            Definition.EntityViews.Add(view.ViewLevel,view);

        }

        void IEntityViewList.RemoveView(DeserializationLevel level)
        {
            TEntity Definition = this.Definition;
            Definition.EntityViews.Remove(level);
        }
        #endregion

        #region IBusinessStateFullProperties Members

        /// <summary>
		/// Gets the current <see cref="Connection"/> object associated with this BusinessObject.
		/// </summary>
		Connection IBusinessStateFullProperties.ConnectionInstance
        {
            get
            {
                return this.ConnectionInstance;
            }
        }

		/// <summary>
		/// Gets the current <see cref="Connection"/> object associated with this BusinessObject.
		/// </summary>
		/// <value>A <see cref="Connection"/> object.</value>
		protected Connection ConnectionInstance
        {
            get
            {
                return this.connection;
            }
            private set
            {
                this.connection = value;
				if (DefinitionEntity != null)
					DefinitionEntity.ConnectionInstance = connection;
            }
        }

		/// <summary>
		/// Gets the instance to the <see cref="InfoSystem"/> whis the current BusinessObject is associated.
		/// </summary>
		InfoSystem IBusinessStateFullProperties.InfoSystemInstance
        {
            get
            {
                return this.InfoSystemInstance;
            }
        }

        /// <summary>
		/// Gets the instance to the <see cref="InfoSystem"/> whis the current BusinessObject is associated.
		/// </summary>
		/// <value>An <see cref="InfoSystem"/> instance.</value>
		protected InfoSystem InfoSystemInstance
        {
            get
            {
                return this.infoSystem;
            }
            private set
            {
                this.infoSystem = value;
            }
        }

        /// <summary>
		/// Gets a reference to a strongly typed <see cref="AlrilixDataSet"/> for this BusinessObject.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		[System.Obsolete("Attenzione ! Dalla prossima release sara' protected")]
		public virtual TDataSet DocumentAlrilixDataSet
        {
            get
            {
                return this.documentAlrilixDataSet;
            }
            set
            {
                TDataSet oldValue = this.documentAlrilixDataSet;

                // Raise the OnChangingDocument event
                this.OnChangingDocument(oldValue, value);

                // Change the DataSet
                this.DocumentAlrilixDataSetWOChangeDoc = value;

                // Raise the OnChangedDocument event
                this.OnChangedDocument(oldValue, value);
            }
        }

        private TDataSet DocumentAlrilixDataSetWOChangeDoc
        {
            set
            {
                BreakLinkAlrilixDataSetEvents();

                // Change the data set
                this.documentAlrilixDataSet = value;

                this.CreateTypeConverterDelegate();

                // Fill the local properties with the values in the data set
                if (this.AutoFillProperties && !RemoteTrip)
                {
                    this.CallDataToProperties(this.documentAlrilixDataSet);

                    if (this.addMasterNewRowHandler != null)
                    {
                        this.addMasterNewRowHandler.Invoke(this,this.Definition, this.documentAlrilixDataSet);
                    }
                }
                LinkAlrilixDataSetEvents();
            }
        }

        /// <summary>
		/// Gets a <see cref="Boolean"/> value indicating whether a query is currently executing.
		/// </summary>
		/// <value><b>true</b> if a query is currently executing, otherwise false.</value>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		public bool QueryExecuting
        {
            get
            {
                return this.queryExecuting;
            }
        }

        /// <summary>
		/// Gets the instance to the <see cref="GenericTransaction"/> to which the current BusinessObject is bound to.
		/// </summary>
		/// <value>A <see cref="GenericTransaction"/> instance.</value>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		public GenericTransaction TransactionInstance
        {
            get
            {
                return this.transactionInstance;
            }
            set
            {
                this.transactionInstance = value;
            }
        }

        #region Stato, Transizione e Validazione (aggiunti con l'impianto del 2.2.0.0)

		[Browsable(false)]
		[Bindable(false)]
		public StateManager StateManager
        {
            get
            {
                return this.stateManager;
            }
        }

        #endregion

        #region Implementazione della ESADL (aggiunti con l'impianto del 2.0.15.0)

        /// <summary>
		/// <c>True</c> se con gli eventi di mapping viene richiesto il ribaltamento automatico dei campi.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		public bool AutoDecodField
        {
            get
            {
                return this.autoDecodField;
            }
            set
            {
                this.autoDecodField = value;
            }
        }

		[Bindable(false)]
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public bool AutoValidateField
        {
            get
            {
                return this.autoValidateField;
            }
            set
            {
                this.autoValidateField = value;

                if (value == false)
                {
                    this.businessIsValid = false;
                }
            }
        }

		[Bindable(false)]
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public bool AutoValidateRow
        {
            get
            {
                return this.autoValidateRow;
            }
            set
            {
                this.autoValidateRow = value;

                if (value == false)
                {
                    this.businessIsValid = false;
                }
            }
        }
		#endregion

		/// <summary>
		/// Gets the current business key of this BusinessObject instance.
		/// </summary>
		/// <value>A BusinessObjectKey object.</value>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		public BaseBusinessKey CurrentKey
        {
            get
            {
                BaseBusinessKey keys = null;

                if (this.MasterRow != null)
                {
                    keys = this.MasterRow.CurrentKey;
                }

                return keys;
            }
        }

		/// <summary>
		/// Returns True if all the fields of the key are not null.
		/// </summary>
		protected bool IsBusinessKeyComplete
        {
            get
            {
                foreach (string alias in this.CurrentKey)
                {
                    if (ValueChecker.IsNull(this.CurrentKey[alias]))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

		/// <summary>
		/// Gets a level two <see cref="AlrilixDataSet"/> that represents the internal state of this BusinessObject.
		/// </summary>
		[Browsable(false)]
		[Bindable(false)]
        [XmlIgnore]
		[SoapIgnore]
		[System.Obsolete("Attenzione ! Dalla prossima release sara' protected")]
		public BelriVel.Framework.DataProvider.AlrilixDataSet DocumentData
        {
            get
            {
                return (BelriVel.Framework.DataProvider.AlrilixDataSet)this.DocumentAlrilixDataSet;
            }
        }

		[Browsable(false)]
		[Bindable(false)]
		public BaseSpecializer Specializer
        {
            get
            {
                return this.specializer;
            }
            private set
            {
                this.specializer = value;
            }
        }
		
		[Browsable(false)]
		[Bindable(false)]
		public InfoDivisa DocumentInfoDivisa
        {
            get
            {
                return this.infoDivisa;
            }
            private set
            {
                this.infoDivisa = value;
            }
        }

        [Browsable(false)]
        [Bindable(false)]
        [XmlIgnore]
        [SoapIgnore]
        public bool RaiseDataErrorEvent
        {
            get
            {
                return this.raiseDataErrorEvent;
            }
            set
            {
                this.raiseDataErrorEvent = value;
            }
        }
        #endregion

        #region IInternalOperations Members

        Connection IInternalOperations.GetConnection()
        {
            return this.ConnectionInstance;
        }

        void IInternalOperations.SetConnection(Connection value, GenericTransaction transaction)
        {
            this.ConnectionInstance = value;
            this.TransactionInstance = transaction;
        }

        InfoSystem IInternalOperations.GetInfosystem()
        {
            return this.InfoSystemInstance;
        }

        void IInternalOperations.SetInfoSystem(BelriVel.Framework.AlrilixSystem.InfoSystem value)
        {
            this.InfoSystemInstance = value;
        }

        GenericTransaction IInternalOperations.GetTransaction()
        {
            return this.TransactionInstance;
        }

        void IInternalOperations.SetTransaction(GenericTransaction value)
        {
            this.TransactionInstance = value;
        }

        #endregion
        #region IBusinessObjectPlus Members

		protected virtual TBusinessObjectDataLayer CreateDataLayer(
			Connection connection,
			BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
			GenericTransaction transaction)
        {
            object CreateDataLayer = BusinessObjectDataLayerFactory.CreateInstance(typeof(TBusinessObjectDataLayer).FullName, connection, infoSystem, transaction);

            return (TBusinessObjectDataLayer)CreateDataLayer;
        }
        #endregion
		#region IValidatorStateFull Members

        #region AutoFillProperties

        /// <summary>
        /// Flag Abilitazione RibaltamentoLocaleAutomatico     
        /// </summary>
        protected virtual bool AutoFillProperties
        {
            get { return this.autoFillProperties; }
            set { this.autoFillProperties = value; }
        }

        #endregion

        #region RemoteTrip

        protected internal bool RemoteTrip
        {
            get { return remoteTrip; }
            set { remoteTrip = value; }
        }
        #endregion

        #endregion

        #region IReferencedObject Members

        [Browsable(false)]
        [Bindable(false)]
        public IBaseElementItemRow Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }

        #endregion

        #region IPropertiesCache Members
        [NonSerialized]
        private PropertiesCache _propertiesCacheInstance = null;
        private PropertiesCache propertiesCacheInstance
        {
            get
            {
                if (this._propertiesCacheInstance == null)
                {
                    this.batchPropertiesToDataDuringSave = false;
                    this._propertiesCacheInstance = new PropertiesCache(this);
                    this.batchPropertiesToDataDuringSave = false;
                }

                return _propertiesCacheInstance;
            }
        }

        public PropertyCache GetPropertyInfo(string alias)
        {
            return this.propertiesCacheInstance.GetPropertyInfo(alias);
        }

        public bool ContainsProperty(string alias)
        {
            return this.propertiesCacheInstance.ContainsProperty(alias);
        }

        [Browsable(false)]
        [Bindable(false)]
        public List<string> AliasList
        {
            get { return this.propertiesCacheInstance.AliasList; }
        }

        [Browsable(false)]
        [Bindable(false)]
        public List<string> AliasAllChildList
        {
            get { return this.propertiesCacheInstance.AliasAllChildList; }
        }

        [Browsable(false)]
        [Bindable(false)]
        public List<string> AliasBusinessList
        {
            get { return this.propertiesCacheInstance.AliasBusinessList; }
        }

        [Browsable(false)]
        [Bindable(false)]
        public List<string> AliasElementList
        {
            get { return this.propertiesCacheInstance.AliasElementList; }
        }

        [Browsable(false)]
        [Bindable(false)]
        public List<string> AliasFieldList
        {
            get { return this.propertiesCacheInstance.AliasFieldList; }
        }

        public IBaseElementRows GetChilds(string alias)
        {
            return this.propertiesCacheInstance.GetChilds(alias);
        }

        public object GetValue(string alias)
        {
            return this.propertiesCacheInstance.GetValue(alias);
        }

        public void SetValue(string alias, object value)
        {
            this.propertiesCacheInstance.SetValue(alias, value);
        }

        #endregion
        #region WarningMessageLogListToIgnore

        [Browsable(false)]
        [Bindable(false)]
        public BelriVel.Framework.Exceptions.WarningMessageLogList WarningMessageLogListToIgnore
        {
            get
            {
                if (this.warningMessageLogListToIgnore == null)
                {
                    this.warningMessageLogListToIgnore = new WarningMessageLogList();
                }

                return this.warningMessageLogListToIgnore;
            }
            set
            {
                if (object.ReferenceEquals(value,this.warningMessageLogListToIgnore) == false && value != null)
                {
                    this.warningMessageLogListToIgnore = value;
                }
            }
        }
        #endregion
		#region New

		/// <summary>
		/// Initializes a new, default row.
		/// </summary>
		/// <remarks>
		/// <b>Remark: the executed queries are processed in the connection's transaction</b>
		/// </remarks>
		public void New(ref WarningMessageLogList warningToIgnore)
        {
            this.WarningMessageLogListToIgnore = warningToIgnore;

            this.NewWithRemoteControl(ref warningToIgnore);

            this.ResetWarningMessageLogList();
        }

        /// <summary>
		/// Initializes a new, default row.
		/// </summary>
		/// <remarks>
		/// <b>Remark: the executed queries are processed in the connection's transaction</b>
		/// </remarks>
		public void New()
        {
            BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            this.New(ref warningToIgnore);
        }

		#endregion
		#region Read

		/// <summary>
		/// Retrieves the instance of the object.
		/// </summary>
		/// <param name="keys">Key of the object to retrieve.</param>
		/// <param name="warningToIgnore"><see cref="WarningMessageLogList"/> containing the messages from the Database that "could be ignored" (Per avvertimenti)</param>
		/// <remarks>
		/// <b>Remark: the executed queries are processed in the connection's transaction</b>
		/// </remarks>
		public void Read(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
            this.WarningMessageLogListToIgnore = warningToIgnore;

            this.ReadWithRemoteControl(keys, false, ref warningToIgnore);

            this.ResetWarningMessageLogList();
        }

        /// <summary>
		/// Retrieves the instance of the object.
		/// </summary>
		/// <param name="keys">Key of the object to retrieve.</param>
		/// <remarks>
		/// <b>Remark: the executed queries are processed in the connection's transaction</b>
		/// </remarks>
		public void Read(BaseBusinessKey keys)
        {
            BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            this.Read(keys, ref warningToIgnore);
        }

		#endregion
        #region Read Only Valid Date

        /// <summary>
        /// Retrieves the instance of the object.
        /// </summary>
        /// <param name="keys">Key of the object to retrieve.</param>
        /// <param name="warningToIgnore"><see cref="WarningMessageLogList"/> containing the messages from the Database that "could be ignored" (Per avvertimenti)</param>
        /// <remarks>
        /// <b>Remark: the executed queries are processed in the connection's transaction</b>
        /// </remarks>
        public void ReadOnlyValidDate(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
            this.WarningMessageLogListToIgnore = warningToIgnore;

            this.ReadWithRemoteControl(keys, true, ref warningToIgnore);

            this.ResetWarningMessageLogList();
        }

        /// <summary>
        /// Retrieves the instance of the object.
        /// </summary>
        /// <param name="keys">Key of the object to retrieve.</param>
        /// <remarks>
        /// <b>Remark: the executed queries are processed in the connection's transaction</b>
        /// </remarks>
        public void ReadOnlyValidDate(BaseBusinessKey keys)
        {
            BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            this.ReadOnlyValidDate(keys, ref warningToIgnore);
        }

        #endregion
        #region Save

        /// <summary>
		/// Saves the current instance of the BusinessObject.
		/// </summary>
		/// <param name="warningToIgnore">Will Contains a message from the DataLayer did by Database.</param>
		/// <exception cref="DataProviderException"></exception>
		/// <exception cref="System.Security.UnauthorizedAccessException"></exception>
		public void Save(ref WarningMessageLogList warningToIgnore)
        {
            this.WarningMessageLogListToIgnore = warningToIgnore;

            this.SaveWithRemoteControl(ref warningToIgnore, false);

            this.ResetWarningMessageLogList();
        }

		/// <summary>
		/// Saves the current instance of the BusinessObject.
		/// </summary>
		/// <exception cref="DataProviderException"></exception>
		/// <exception cref="System.Security.UnauthorizedAccessException"></exception>
		public void Save()
        {
            BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore = new BelriVel.Framework.Exceptions.WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            this.Save(ref warningToIgnore);
        }

		#endregion
        #region SaveAndNew

        /// <summary>
		/// Salva l'istanza corrente del BusinessObject e ne crea una nuova.
		/// </summary>
		/// <remarks>Non viene effettuato il commit delle variazioni</remarks>
		/// <exception cref="DataProviderException"></exception>
		/// <exception cref="System.Security.UnauthorizedAccessException"></exception>
		public void SaveAndNew(ref WarningMessageLogList warn)
        {
            this.WarningMessageLogListToIgnore = warn;

            this.SaveWithRemoteControl(ref warn, true);

            this.ResetWarningMessageLogList();
        }

		/// <summary>
		/// Salva l'istanza corrente del BusinessObject e ne crea una nuova.
		/// </summary>
		/// <remarks>Non viene effettuato il commit delle variazioni</remarks>
		public void SaveAndNew()
        {
            BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            this.SaveAndNew(ref warningToIgnore);
        }

		#endregion
        #region Delete

        /// <summary>
		/// Deletes the current instance of the BusinessObject.
		/// </summary>
		/// <param name="warningToIgnore"><see cref="WarningMessageLogList"/> containing the messages from the Database that could be ignored</param>
		/// <exception cref="DataProviderException"></exception>
		/// <exception cref="System.Security.UnauthorizedAccessException"></exception>
		public void Delete(ref WarningMessageLogList warningToIgnore)
        {
            this.WarningMessageLogListToIgnore = warningToIgnore;

            this.DeleteWithRemoteControl(false, null, ref warningToIgnore);

            this.ResetWarningMessageLogList();
        }
	
		/// <summary>
		/// Deletes the current instance of the BusinessObject.
		/// </summary>
		/// <exception cref="DataProviderException"></exception>
		/// <exception cref="System.Security.UnauthorizedAccessException"></exception>
		public void Delete()
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            this.Delete(ref warningToIgnore);
        }
		#endregion
        #region IDetachableObjectsHost Members

        void IDetachableObjectsHost.AttachDetached()
        {
            BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>.AttachDetached(this);
        }

        void IDetachableObjectsHost.RemoveDetached()
        {
            BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>.RemoveDetached(this);
        }

        #endregion
        #region HasUsedObject + UseReadForExternalBusiness (businessIsValid) 6.1.0.4
        /// <summary>
        /// Indica se il campo esterno indicato viene letto con la lettura del BusinessObject esterno.
        /// </summary>
        /// <param name="localAlias">L'alias locale del campo esterno.</param>
        /// <returns>Si o no.</returns>
        public bool UseReadForExternalBusiness(string localAlias)
        {
            TBusinessObjectDataLayer businessObjectDataLayerInstance = this.BusinessObjectDataLayerInstance;
            return businessObjectDataLayerInstance.UseReadForExternalBusiness(localAlias, this.StateManager.CurrentDeserializationLevel, this.CurrentKey);
        }

        public virtual bool HasUsedObject(string businessName, BaseBusinessKey key)
        {
            TBusinessObjectDataLayer businessObjectDataLayerInstance = this.BusinessObjectDataLayerInstance;

            return businessObjectDataLayerInstance.HasUsedObject(this.ConnectionInstance, this.InfoSystemInstance, businessName, key, this.TransactionInstance);
        }


        #endregion IReferencedObject Members
        #region ISmartReader Members

        /// <summary>
        /// Legge dal database solo i campi indicati del documento con la chiave data.
        /// </summary>
        public DataDictionary SmartRead(BaseBusinessKey key, params string[] fields)
        {
            return this.BusinessObjectDataLayerInstance.SmartRead(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key, fields);
        }

        /// <summary>
        /// Legge dal database il valore del solo campo indicato del documento con la chiave data.
        /// </summary>
        public TReturnValue SmartRead<TReturnValue>(BaseBusinessKey key, string field)
        {
            return this.BusinessObjectDataLayerInstance.SmartRead<TReturnValue>(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key, field);
        }

        /// <summary>
        /// Indica se esiste sul database il documento con la chiave data.
        /// </summary>
        public bool CheckExists(BaseBusinessKey key)
        {
            return this.BusinessObjectDataLayerInstance.CheckExists(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key);
        }

        #endregion ISmartReader Members
        #region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            if (this.MasterRow != null)
            {
                IEditableObject editableObject = this.MasterRow as IEditableObject;

                if (editableObject != null)
                {
                    editableObject.BeginEdit();
                }
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (this.MasterRow != null)
            {
                IEditableObject editableObject = this.MasterRow as IEditableObject;

                if (editableObject != null)
                {
                    editableObject.CancelEdit();
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (this.MasterRow != null)
            {
                IEditableObject editableObject = this.MasterRow as IEditableObject;

                if (editableObject != null)
                {
                    editableObject.EndEdit();
                }
            }
        }

        #endregion
        #region ISupportDeserializationLevel Members

        public void Read(BaseBusinessKey keys, DeserializationLevel dLevel)
        {
            this.StateManager.SetDeserializationLevel(dLevel);

            this.Read(keys);
        }

        public void ReadOnlyValidDate(BaseBusinessKey keys, DeserializationLevel dLevel)
        {
            this.StateManager.SetDeserializationLevel(dLevel);

            this.ReadOnlyValidDate(keys);
        }

        #endregion
        #region Public - RemoteObject

        protected virtual BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> RemoteObject
        {
            get
            {
                // Double-checked locking
                if (this.bso == null)
                {
                    lock (this.syncRootInstance)
                    {
                        if (this.bso == null)
                        {
                            this.bso = (BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>)BelriVel.Framework.Configuration.Dispatch.GetRemoteObject(this
                                .GetType(), this, this.GetType().FullName);
                        }
                    }
                }

                return this.bso;
            }
        }

        #endregion
        #region Public - Definition

        #region DefinitionEntity

        /// <summary>
        /// Gets the <see cref="Entity"/> object with this BusinessObject is associated.
        /// </summary>
        /// <value>An <see cref="Entity"/> object.</value>
        [Bindable(false)]
        [Browsable(false)]
        [XmlIgnore]
        [SoapIgnore]
        public EntityDefinition DefinitionEntity
        {
            get
            {
                EntityDefinition definition;

                TBusinessObjectDataLayer businessObjectDataLayerInstance = this.BusinessObjectDataLayerInstance;
                definition = (EntityDefinition)businessObjectDataLayerInstance.GetEntityDefinition(this.InfoSystemInstance, this.ConnectionInstance, this.TransactionInstance, EntityDefinitionStatus.FullDefined);

                definition.ConnectionInstance = this.ConnectionInstance;
                definition.InfoSystemInstance = this.InfoSystemInstance;

                return definition;
            }
        }

        #endregion

        /// <summary>
        /// Gets the <see cref="Entity"/> object with this BusinessObject is associated.
        /// </summary>
        /// <value>An <see cref="Entity"/> object.</value>
        [Bindable(false)]
        [Browsable(false)]
        [XmlIgnore]
        [SoapIgnore]
        public TEntity Definition
        {
            get
            {
                return (TEntity)(object)this.DefinitionEntity;
            }
        }

        #endregion

        #region Public - CurrentView

        [Browsable(false)]
        [Bindable(false)]
        [XmlIgnore]
        [SoapIgnore]
        public IEntityView CurrentView
        {
            get
            {
                if (this.Definition == null || this.StateManager == null)
                {
                    return null;
                }
                else
                {
                    TEntity Definition = this.Definition;
                    IEntityView entityView = Definition.EntityViews[this.StateManager.CurrentDeserializationLevel];


                    return entityView;
                }
            }
        }

        #endregion

        #region Protected - Constructors

        /// <summary>
		/// Costruttore protetto dell'oggetto TAlrilixDocumento (locale).
		/// </summary>
		protected internal BusinessObject()
        {
            this.batchPropertiesToDataDuringSave = false;
        }

		/// <summary>
		/// Costruttore protetto dell'oggetto TAlrilixDocumento (Smart Reader).
		/// </summary>
		/// <param name="connection">Istanza di AlrilixDataProvider.</param>
		/// <param name="infoSystem">InfoSystem</param>
		/// <param name="keys">Oggetto "infoFonteDati".</param>
		protected BusinessObject(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BaseBusinessKey keys)
        {
            this.Initialize(connection, infoSystem, null, null, false);

            this.Read(keys);

            this.EndInitialize();
        }

        /// <summary>
        /// Costruttore protetto dell'oggetto TAlrilixDocumento (Smart Reader).
        /// </summary>
        /// <param name="connection">Istanza di AlrilixDataProvider.</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="infoDivisa">Informazioni sui cambi della divisa</param>
        /// <param name="keys">Oggetto "infoFonteDati".</param>
        protected BusinessObject(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction trx, BaseBusinessKey keys)
        {
            this.Initialize(connection, infoSystem, infoDivisa, trx, false);

            this.Read(keys);

            this.EndInitialize();
        }

        /// <summary>
        /// Costruttore protetto dell'oggetto TAlrilixDocumento (locale).
        /// </summary>
        /// <param name="connection">Istanza di AlrilixDataProvider.</param>
        /// <param name="infoSystem">InfoSystem</param>
        protected BusinessObject(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        {
            this.Initialize(connection, infoSystem, null, null, true);
        }

        /// <summary>
		/// Costruttore protetto dell'oggetto TAlrilixDocumento (locale).
		/// </summary>
		/// <param name="connection">Istanza di AlrilixDataProvider.</param>
		/// <param name="infoSystem">InfoSystem</param>
		protected BusinessObject(BaseConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        {
            this.Initialize(new Connection(connection), infoSystem, null, null, true);
        }

        /// <summary>
        /// Costruttore protetto dell'oggetto TAlrilixDocumento (locale).
        /// </summary>
        /// <param name="connection">Istanza di AlrilixDataProvider.</param>
        /// <param name="infoSystem">InfoSystem</param>
        /// <param name="infoDivisa">Informazioni sui cambi della divisa</param>
        protected BusinessObject(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            this.Initialize(connection, infoSystem, infoDivisa, transaction, true);
        }

        #endregion

        #region StateManager

         protected virtual StateManager CreateStateManager()
         {
             return new StateManager();
         }

        #endregion


    }
}
