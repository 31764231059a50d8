/*
 * Provides an abstract stateful business object that keeps one document as a HyperSet and runs
 * New, Read, Save and Delete through a StateManager and a lazily created data layer. Each CRUD
 * call asks Dispatch for the server mode. In the local case it goes through a wrapper that forces
 * a permitted state, suspends the StateManager around the virtual worker, resumes it, and sets
 * validity from blocking warnings. Field-change notifications drive validation, decoding from
 * external tables and currency updates, and a nesting counter mutes re-entrant notifications.
 * Queries either return a full result set or keep one QueryExecutor open for paged reads until
 * CloseQuery or Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Xml.Serialization;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Business.HyperViewSet;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessRelations;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.Utilities;

using CorrelatedFieldsList = BelriVel.Framework.BusinessDescriptors.CorrelatedFieldsList;
using DecodDescriptor = BelriVel.Framework.BusinessDescriptors.DecodDescriptor;
using AlrilixException = BelriVel.Framework.Exceptions.AlrilixException;
using ExceptionWarningList = BelriVel.Framework.Exceptions.ExceptionWarningList;
using WarningMessageLogList = BelriVel.Framework.Exceptions.WarningMessageLogList;

namespace BelriVel.Framework.BusinessObjects {
  using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
  /// <summary>
  /// Classe base per business object di tipo StateFull
  /// </summary> 
  [Serializable()]
  public abstract partial class BaseBusiness : BaseItemObject, IBusinessObjectHyperSet,
                                                    IBusinessObject,
                                                    IReferencedObject,
                                                    IDetachableObjectsHost,
                                                    IBSPropertiesEventsEntityQueryCRUD,
                                                    IBSPropertiesEventsEntityQuery,
                                                    IEntityQuery,
                                                    IEntityHost,
                                                    IQueryBusiness,
                                      #region Obsolete
                                                    IQueryBusinessObsolete,
                                                    BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullProperties,
                                                    BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullEvents,
                                                    BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullEventsObsolete,
                                                    BelriVel.Framework.BaseBusinessStateFull.ICRUDStateFull,
                                                    BelriVel.Framework.BaseBusinessStateFull.ICRUDStateFullObsolete,
                                                    BelriVel.Framework.BaseBusinessStateFull.IValidatorStateFull,
                                                    BelriVel.Framework.BaseBusinessStateFull.IValidatorStateFullObsolete,
                                                    BelriVel.Framework.BaseBusinessStateFull.IDecodStateFull,
                                                    BelriVel.Framework.BaseBusinessStateFull.IDecodStateFullObsolete,
                                      #endregion
                                                    IPropertiesCache,
                                                    ISupportDeserializationLevel,
                                                    IBusinessObjectObsolete,
                                                    IBusinessStateFullEventsHyperSet,
                                                    IInternalOperations,
                                                    IDisposable, IEntityViewList {

    #region classes privates

    // Has the same parameter list as the static master-row helpers (AddMasterNewRowForEntityHost,
    // DeleteMasterRow, DeleteMasterRowForEntityHost), so any of them can be bound to a handler of
    // this type.
    private delegate void AddMasterNewRowHandler(object businessToAnalyze, EntityDefinition entityDefinition, EntityDataSet documentDataSet);

    #endregion
    #region Costanti

    // Applied to the ignore list both at initialization and after every
    // ResetWarningMessageLogList. Clearing the list therefore never leaves it treating warnings as
    // plain warnings.
    private const bool TREATWARNINGSASERRORS = true;
    // Each concrete business returns its data layer type here. CreateDataLayer instantiates that
    // type by full name and assembly name through the framework Factory, passing the connection
    // and transaction as constructor arguments.
    protected abstract Type ClassDataLayer { get; }
    /// <summary>
    /// Numero riga master attuale
    /// </summary>
    private const int CurrentMasterRowIndex = 0;

    #endregion

    #region Events

    // The public field-like event and the MappingFieldChanging accessor property share this one
    // delegate. A handler added through either is raised by OnMappingFieldChanging, which
    // DoMappingFieldChanging calls only when AutoValidateField is true.
    public event MappingFieldChangingEventHandler mappingFieldChanging;
    /// <summary>
    /// Evento <see cref="MappingFieldChanging"/> sul business. Se non si utilizza il 
    /// <see cref="AutoValidateField"/>, allora occorre ricordarsi di richiamare appropriatamente
    /// il metodo pubblico ValidateField altrimenti la validazione sarà ignorata.
    /// </summary>
    public event MappingFieldChangingEventHandler MappingFieldChanging {
      add { mappingFieldChanging += value; }
      remove { mappingFieldChanging -= value; }
    }

    // Backing delegate for MappingFieldChanged. DoMappingFieldChanged raises it for the changed
    // field. DoMappingFieldChanging also raises it once for every extra field filled in by
    // decoding.
    private event MappingFieldChangedEventHandler mappingFieldChanged;

    /// <summary>
    /// Evento <see cref="MappingFieldChanged"/> sul business. Se non si utilizza il <see
    /// cref="AutoValidateField"/>, allora occorre ricordarsi di richiamare appropriatamente il
    /// metodo pubblico ValidateField altrimenti la validazione sarà ignorata.
    /// </summary>
    public event MappingFieldChangedEventHandler MappingFieldChanged {
      add { mappingFieldChanged += value; }
      remove { mappingFieldChanged -= value; }
    }

    // Backing delegates for the document replacement events. Besides the DocumentHyperSet setter,
    // the read and current-document delete paths raise them directly after their work has
    // finished.
    private event DocumentChangeEventHandler<HyperSet> documentChanging;

    private event DocumentChangeEventHandler<HyperSet> documentChanged;

    /// <summary>
    /// Evento sollevato prima della sostituzione del documento corrente.
    /// </summary>
    public event DocumentChangeEventHandler<HyperSet> DocumentChanging {
      add { documentChanging += value; }
      remove { documentChanging -= value; }
    }

    /// <summary>
    /// Evento sollevato dopo la sostituzione del documento corrente.
    /// </summary>
    public event DocumentChangeEventHandler<HyperSet> DocumentChanged {
      add { documentChanged += value; }
      remove { documentChanged -= value; }
    }

    // Reachable only through the explicit IBusinessStateFullEventsHyperSet interface;
    // OnDataErrorObject is the only raiser in this class.
    private event DataErrorObjectEventHandler dataErrorObject;

    event DataErrorObjectEventHandler IBusinessStateFullEventsHyperSet.DataErrorObject {
      add { dataErrorObject += value; }
      remove { dataErrorObject -= value; }
    }

    // The delegate is copied to a local before the null test, so a handler removed on another
    // thread between the test and the call cannot cause a NullReferenceException. The arguments
    // carry the outgoing document and the proposed one.
    protected virtual void OnDocumentChanging(HyperSet oldValue, HyperSet newValue) {
      DocumentChangeEventHandler<HyperSet> handler = documentChanging;
      if (handler != null) {
        DocumentChangeGenericEventArgsBase<HyperSet> args = new DocumentChangeGenericEventArgsBase<HyperSet>(oldValue, newValue);
        handler(this, args);
      }
    }

    // The new value in the arguments is read from internalHyperSet at call time, so this must run
    // after the replacement. PreReadInternal and PreDeleteInternal call Changing and Changed back
    // to back after the work, so in those paths the Changing handlers already see the new document
    // in place.
    protected virtual void OnDocumentChanged(HyperSet oldValue) {
      DocumentChangeEventHandler<HyperSet> handler = documentChanged;
      if (handler != null) {
        DocumentChangeGenericEventArgsBase<HyperSet> args = new DocumentChangeGenericEventArgsBase<HyperSet>(oldValue, internalHyperSet);
        handler(this, args);
      }
    }

    protected virtual void OnDataErrorObject(DataErrorObjectEventArgs e) {
      DataErrorObjectEventHandler handler = dataErrorObject;
      if (handler != null) {
        handler(this, e);
      }
    }

    #endregion    
    #region Properties

    /// <summary>
    /// ReadOnly TableDescriptorView associato alla classe
    /// </summary>
    public override ITableDescriptorView AssociatedTableDescriptor {
      // Resolved through DefinitionEntity on every access. Each read therefore goes back to the
      // data layer's GetEntityDefinition rather than to a cached descriptor.
      get { return DefinitionEntity.MasterTable; }
    }

    /// <summary>
    /// Questa proprietà, permette di ottenere il DataLayer associato al BO stateFull.
    /// </summary>
    protected BaseBusinessDataLayer BusinessObjectDataLayerInstance {
      // Double-checked locking on syncRootInstance ensures only one data layer is created even
      // with concurrent first access. It is built with the connection and transaction held at that
      // moment, and later assignments to either do not rebuild it. The backing field is
      // NonSerialized, so after deserialization the next access creates a fresh one.
      get {
        if (businessObjectDataLayerInstance == null) {
          lock (syncRootInstance) {
            if (businessObjectDataLayerInstance == null) {
              businessObjectDataLayerInstance = CreateDataLayer(ConnectionInstance, TransactionInstance);
            }
          }
        }

        return businessObjectDataLayerInstance;
      }
    }

    /// <summary>
    /// Memorizzo fisicamente la Connection.
    /// </summary>
    protected Connection ConnectionInstance {
      get { return connection; }
      // Assigning the connection reads DefinitionEntity, which forces creation of the data layer
      // if it does not exist yet. In Initialize this happens before the transaction is stored, so
      // the data layer gets the transaction value the object held at that point.
      private set {
        connection = value;
        if (DefinitionEntity != null) {
          DefinitionEntity.ConnectionInstance = connection;
        }
      }
    }

    /// <summary>
    /// Memorizzo fisicamente l'InfoSystem.
    /// </summary>
    protected InfoSystem InfoSystemInstance {
      // Plain storage of the InfoSystem. Initialize sets it before the connection because the
      // connection setter's DefinitionEntity read passes InfoSystemInstance to the data layer.
      get { return infoSystem; }

      private set { infoSystem = value; }
    }

    /// <summary>
    /// Documento corrente; la sua impostazione solleva gli eventi DocumentChanging e DocumentChanged.
    /// </summary>
    [Bindable(false), SoapIgnore, XmlIgnore]
    protected HyperSet DocumentHyperSet {
      get { return internalHyperSet; }
      // Raises DocumentChanging with the old and new document, replaces the document without
      // adding a master row, then raises DocumentChanged. The events fire even when
      // SetDocumentHyperSet decides the document is unchanged and does nothing.
      set {
        HyperSet oldValue = internalHyperSet;
        OnDocumentChanging(oldValue, value);
        SetDocumentHyperSet(value, false);
        OnDocumentChanged(oldValue);
      }
    }

    /// <summary>
    /// Restituisce la prima riga della tabella master del documento.
    /// </summary>
    /// <value>Un'istanza di <see cref="BelriVel.Framework.Business.HyperViewSet.HyperRow"/> matchante la prima riga della tabella
    /// master del documento se esiste, altrimenti restituisce <see langword="null"/>.</value>
    protected HyperRow CurrentRow {
      // Returns row 0 of the master view only when a document exists, is built and has at least
      // one master row. For example, an empty document just created by EndInitialize gives null
      // until New adds a master row.
      get {
        if (internalHyperSet != null && internalHyperSet.IsBuilt) {
          string tableDescriptorAlias = DefinitionEntity.MasterTable.Alias;
          if (0 < internalHyperSet.Views[tableDescriptorAlias].Rows.Count) {
            return internalHyperSet[tableDescriptorAlias].Rows[CurrentMasterRowIndex];
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Proprietà che indica se il componente sta eseguendo una query.
    /// </summary>
    [XmlIgnore, SoapIgnore, Bindable(false)]
    public bool QueryExecuting { get { return queryExecuting; } }

    // Explicit interface accessors expose the protected connection and InfoSystem to framework
    // code holding only the IBusinessStateFullProperties view.
    Connection IBusinessStateFullProperties.ConnectionInstance {
      get { return ConnectionInstance; }
    }

    InfoSystem IBusinessStateFullProperties.InfoSystemInstance {
      get { return InfoSystemInstance; }
    }

    /// <summary>
    /// Memorizzo fisicamente la GenericTransaction.
    /// </summary>
    [Bindable(false),
    XmlIgnore, SoapIgnore]
    public GenericTransaction TransactionInstance {
      // Only stores the transaction. An already created data layer keeps the transaction it was
      // built with. ExeDecod hands this field to the external businesses it reads from.
      get { return transaction; }
      set { transaction = value; }
    }

    /// <summary>
    /// Memorizzo fisicamente lo StateManager.
    /// </summary>
    [Bindable(false)]
    public StateManager StateManager { get { return stateManager; } }

    /// <summary>
    /// Proprietà che indica se effettuare la decodifica dei campi in automatico o meno.
    /// </summary>
    [XmlIgnore, SoapIgnore,
    Bindable(false)]
    public bool AutoDecodField {
      // Defaults to false, so DoMappingFieldChanging performs no decoding until a caller enables
      // it.
      get { return autoDecodField; }
      set { autoDecodField = value; }
    }

    /// <summary>
    /// Proprietà che indica se effettuare la validazione dei campi in automatico o meno
    /// (solitamente manuale se si usa i MappingFieldChanging/Changed)
    /// </summary>
    [XmlIgnore, SoapIgnore,
    Bindable(false)]
    public bool AutoValidateField {
      get { return autoValidateField; }
      // Defaults to true. Turning it off also clears businessIsValid, which makes the next
      // SaveInternal run only CheckAndDecod instead of full element and document validation. Any
      // successful local New, Read, Save or Delete sets businessIsValid back to true.
      set {
        autoValidateField = value;
        if (!value)
          //Segno che non effettuo in automatico la validazione dei campi. Non potrò
          //sapere se il business sarà valido, ma sarà il cliente a farlo sapere a me.
          businessIsValid = false;
      }
    }

    /// <summary>
    /// Proprietà che indica se effettuare la validazione delle righe in automatico o meno
    /// (solitamente manuale se si usa i RowChanging/Changed)
    /// </summary>    
    [XmlIgnore, SoapIgnore,
    Bindable(false)]
    public bool AutoValidateRow {
      get { return autoValidateRow; }
      set {
        // Same effect on businessIsValid as AutoValidateField: false downgrades the validation
        // done by the next save until a local CRUD call completes.
        autoValidateRow = value;
        if (!value)
          //Segno che non effettuo in automatico la validazione delle righe. Non potrò
          //sapere se il business sarà valido, ma sarà il cliente a farlo sapere a me.
          businessIsValid = false;
      }
    }

    [Obsolete("Attenzione ! Dalla prossima release sara' protected"), Bindable(false),
    SoapIgnore, XmlIgnore]
    AlrilixDataSet IBusinessStateFullProperties.DocumentData {
      // Always throws NotSupportedException; the document is available only as a HyperSet through
      // DocumentHyperSet.
      get { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Specializer associato al business.
    /// </summary>
    [Bindable(false)]
    public Specializer.BaseSpecializer Specializer {
      // Built lazily from the data layer using the current document and view when nothing has been
      // assigned. Initialize assigns one explicitly with a null document, so the lazy path runs
      // only when the field is still null, as after the parameterless constructor.
      get {
        if (specializer == null) {
          specializer = BusinessObjectDataLayerInstance.GetDefaultSpecializer(ConnectionInstance, InfoSystemInstance, DocumentInfoDivisa, internalHyperSet, CurrentView, TransactionInstance);
        }

        return specializer;
      }
      private set {
        specializer = value;
      }
    }

    /// <summary>
    /// Proprietà publica que memoriza o InfoDivisa atual
    /// </summary>
    [Bindable(false)]
    public InfoDivisa DocumentInfoDivisa {
      // Besides Initialize, the backing field is overwritten through out parameters by the data
      // layer in NewInternal and ReadInternal. The SMARTCLIENT query-by-keys path also replaces it
      // with the value returned by the remote business.
      get { return infoDivisa; }
      private set {
        infoDivisa = value;
      }
    }

    /// <summary>
    /// Proprietà publica que memoriza o valor do parametro RaiseDataErrorEvent
    /// </summary>
    [XmlIgnore, SoapIgnore,
    Bindable(false)]
    public bool RaiseDataErrorEvent {
      // Only stores the flag; none of the code shown reads it.
      get { return raiseDataErrorEvent; }
      set { raiseDataErrorEvent = value; }
    }

    /// <summary>
    /// Business associato: il business stesso.
    /// </summary>
    public override IBusinessObject AssociatedBusiness {
      get { return this; }
    }

    [Bindable(false)]
    IBaseElementItemRow IBusinessStateFullProperties.Parent {
      // Stores whatever row the framework assigns as parent; the business itself does not read the
      // value.
      get { return parentBusiness; }
      set { parentBusiness = value; }
    }

    /// <summary>
    /// Lista dei messaggi di warning da ignorare.
    /// </summary>
    [Bindable(false)]
    public WarningMessageLogList WarningMessageLogListToIgnore {
      // The getter creates a list if the field is ever null, so callers always receive an
      // instance. The setter ignores null and the current instance, so passing a null ref list
      // from a caller keeps the existing one.
      get {
        if (warningMessageLogListToIgnore == null) {
          warningMessageLogListToIgnore = new WarningMessageLogList();
        }
        return warningMessageLogListToIgnore;
      }
      set {
        if (!ReferenceEquals(value, warningMessageLogListToIgnore) && value != null) {
          warningMessageLogListToIgnore = value;
        }
      }
    }
    #endregion    
    #region Metodi interfaccia IEntityViewList

    void IEntityViewList.AddView(IEntityView view) {
      // Views are keyed by their ViewLevel. CurrentView looks them up by the StateManager's
      // current deserialization level, so a view must be registered for a level before that level
      // is made current.
      DefinitionEntity.EntityViews.Add(view.ViewLevel, view);
    }

    void IEntityViewList.RemoveView(DeserializationLevel level) {
      DefinitionEntity.EntityViews.Remove(level);
    }

    #endregion    
    #region Metodi IInternalOperation

    // These accessors let framework code swap the system objects. SetConnection goes through the
    // ConnectionInstance setter and so also updates DefinitionEntity. SetTransaction only stores
    // the value and does not reach an already created data layer.
    Connection IInternalOperations.GetConnection() {
      return ConnectionInstance;
    }

    void IInternalOperations.SetConnection(Connection value) {
      ConnectionInstance = value;
    }

    InfoSystem IInternalOperations.GetInfosystem() {
      return InfoSystemInstance;
    }

    void IInternalOperations.SetInfoSystem(InfoSystem value) {
      InfoSystemInstance = value;
    }

    GenericTransaction IInternalOperations.GetTransaction() {
      return TransactionInstance;
    }

    void IInternalOperations.SetTransaction(GenericTransaction value) {
      TransactionInstance = value;
    }

    #endregion    
    #region Metodi

    /// <summary>
    /// I dati per il documento corrente, potrebbero avere valori NULL se non sono stati
    /// caricati o inizializzati. <p><b>Attenzione!</b> Quando il flag <paramref
    /// name="isNew"/> è a <see langword="true"/> viene aggiunta una nuova riga master.</p> </summary>
    private void SetDocumentHyperSet(HyperSet hyperSet, bool isNew) {
      // Replaces the document only when none is held or Equals reports a different one, and only
      // then fills the properties from it. When AutoFillProperties is false or a remote round trip
      // is in progress, the document is swapped without touching the properties. With isNew true,
      // the property fill also adds and marks a new master row.
      if (ValueChecker.IsNull(internalHyperSet) || !internalHyperSet.Equals(hyperSet)) {
        internalHyperSet = hyperSet;
        if (AutoFillProperties && !RemoteTrip) {
          CallDataToProperties(isNew);
        }
      }
    }

    // The data layer type comes from the subclass; the cast fails with InvalidCastException if the
    // created object does not derive from BaseBusinessDataLayer.
    protected BaseBusinessDataLayer CreateDataLayer(Connection conn, GenericTransaction trans) {
      return (BaseBusinessDataLayer)Factory.Factory.CreateInstanceWithAsm(ClassDataLayer.FullName, ClassDataLayer.Assembly.FullName, conn, trans);
    }

    #endregion   
    #region Costruttori

    // Leaves connection, InfoSystem, state manager and document unset. In this state CurrentView
    // returns null and the CRUD methods cannot run until the system objects are supplied.
    protected BaseBusiness() {
      batchPropertiesToDataDuringSave = false;
    }

    protected BaseBusiness(Connection connection, InfoSystem infoSystem,
        InfoDivisa infoDivisa, GenericTransaction trx,
        BaseBusinessKey keys) {
      // With keys, initialization skips the default currency and the empty document because Read
      // supplies both. EndInitialize then creates an empty HyperSet only if the read left none.
      // Without keys, Initialize builds the default currency info and an empty document, but no
      // master row is added until New is called.
      if (keys != null) {
        Initialize(connection, infoSystem, infoDivisa, trx, false);
        Read(keys);
        EndInitialize();
      }
      else {
        Initialize(connection, infoSystem, infoDivisa, trx, true);
      }
    }
    #endregion    
    #region Metodi

    /// <summary>
    /// Metodo base per le inizializzazioni comuni a qualsiasi business
    /// </summary>
    /// <param name="conn">Connessione da utilizzare</param> <param name="info">Info di sistema da
    /// utilizzare</param> <param name="divisa">Info divisa da utilizzare o null per utilizzarne
    /// una di default</param> <param name="trans">Transazione o null se non esiste</param>
    private void Initialize(Connection conn, InfoSystem info,
        InfoDivisa divisa, GenericTransaction trans,
        bool endInitialize) {

      // The ignore list is configured first so that any warnings produced while the data layer and
      // specializer are set up are already treated as errors.
      InitializeWarningList();

      // InfoSystem is stored before the connection because the connection setter triggers
      // DefinitionEntity, which passes InfoSystemInstance to the data layer.
      InfoSystemInstance = info;
      ConnectionInstance = conn;
      // A default currency is created only on the full initialization path. When a key read
      // follows, the read's out parameter provides it instead.
      if (divisa == null && endInitialize) {
        divisa = InfoDivisaFactory.CreateInfoDivisa(conn, info, trans);
      }

      DocumentInfoDivisa = divisa;
      TransactionInstance = trans;
      // The state manager comes from the virtual CreateStateManager, so subclasses can supply
      // their own. It must exist before CurrentView is used by the specializer construction below.
      stateManager = CreateStateManager();
      batchPropertiesToDataDuringSave = false;
      // The specializer is built with a null document because no HyperSet exists yet at this
      // point.
      Specializer = BusinessObjectDataLayerInstance.GetDefaultSpecializer(conn, info, divisa, null, CurrentView, trans);
      // The subclass hook runs before EndInitialize, so during construction without keys it sees
      // no document yet.
      CustomInitialize(conn, info, divisa, trans);
      if (endInitialize) {
        EndInitialize();
      }
    }

    // Creates an empty document through the data layer only when none is present, so it never
    // discards data loaded by a preceding Read.
    private void EndInitialize() {
      if (internalHyperSet == null) {
        internalHyperSet = BusinessObjectDataLayerInstance.CreateHyperSet(ConnectionInstance, InfoSystemInstance, TransactionInstance);
      }
    }

    private void InitializeWarningList() {
      // Every warning is marked as ignored and warnings count as errors. Blocking-warning checks
      // after New, Read and Delete then decide validity from this list.
      WarningMessageLogListToIgnore.TreatWarningsAsErrors = TREATWARNINGSASERRORS;
      WarningMessageLogListToIgnore.MarkAllWarningsAsIgnored = true;
    }

    // Extension point called once during Initialize with the same system objects the business has
    // just stored; the base does nothing.
    protected virtual void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) { }
    #endregion    
    #region Metodi privati

    /// <summary>
    /// Sostituisce la parte finale della BusinessKey della tabella corrente con quella della sua
    /// parent. Utilizzata per ottenere il metodo GetProperties al livello del Child.
    /// </summary>
    /// <param name="key"></param> <returns></returns>
    private static BaseBusinessKey ConvertKeyToParent(IBusinessObject bs, BaseBusinessKey key) {
      // Builds the parent table's key from a child key through the first parent relation only.
      // Each Binds key becomes a field of the new key, taking its value from the child key field
      // named by the Binds value. Child fields not listed in Binds are dropped. For example, with
      // Binds {Id→HeadId}, child key {HeadId=7, Line=2} becomes parent key {Id=7}. A root table
      // key is returned unchanged.
      ITableDescriptorView tableDefinition = bs.DefinitionEntity.Tables[key.ObjectName];
      if (tableDefinition.ParentTable != null) {
        BaseBusinessKey newKey = new BaseBusinessKey(tableDefinition.ParentTable.Alias);
        foreach (string keyChild in tableDefinition.ParentRelations[0].Binds.Keys) {
          newKey[keyChild] = key[tableDefinition.ParentRelations[0].Binds[keyChild]];
        }
        return newKey;
      }
      return key;
    }

    // The key takes the row's table name as object name and one entry per key field of that table
    // in the current view. A table missing from the current view makes the indexer lookup fail.
    internal BaseBusinessKey GetBusinessKeyFromDataRow(AlrilixDataRow row) {
      BaseBusinessKey BaseBusinessKey = new BaseBusinessKey();
      BaseBusinessKey.ObjectName = row.Table.TableName;
      foreach (GenericFieldDescriptor keyField in CurrentView.Tables[row.Table.TableName].KeyFieldList) {
        BaseBusinessKey[keyField.Alias] = row[keyField.Alias];
      }
      return BaseBusinessKey;
    }

    /// <summary>
    /// Metodo utilizzato dal Typed per ottenere le properties in base alla businesskey.
    /// </summary>
    /// <param name="key"></param> <returns></returns>
    internal static IPropertiesCache GetPropertiesCacheFromBusinessKey(IBusinessObject bs, BaseBusinessKey key) {
      // Recurses up to the root table, where the business itself is the properties cache, then
      // walks back down with GetChilds(alias).Find(key) at each level. For a three-level
      // Head/Line/SubLine key: the SubLine key converts to a Line key, that converts to a Head key
      // resolving to bs, then bs finds the Line object, and that Line object finds the SubLine
      // object.
      ITableDescriptorView tableDefinition = bs.DefinitionEntity.Tables[key.ObjectName];
      if (tableDefinition.ParentTable != null) {
        IPropertiesCache propertyObject = GetPropertiesCacheFromBusinessKey(bs, ConvertKeyToParent(bs, key));
        return propertyObject.GetChilds(key.ObjectName).Find(key);
      }
      return bs;
    }

    [Obsolete("Usare DecodField con oggetto tecnico", true)]
    void IDecodStateFullObsolete.DecodField(string fieldAlias, AlrilixDataRow row, string tableDescriptorAlias, object fieldValue, out BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore) {
      // Always throws NotSupportedException; decoding is available through the overload taking an
      // IBaseElementItemRow.
      throw new NotSupportedException();
    }

    public void DecodField(string fieldAlias, int rowNumber, string tableDescriptorAlias, object fieldValue, out BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore) {
      WarningMessageLogListToIgnore = warningToIgnore;
      modifiedFields = null;
    }
    /// <summary>
    /// Esegue la decodifica a partire dal campo indicato, recuperando i descrittori di decod associati.
    /// </summary>
    /// <param name="fieldAlias">Nome del campo modificato</param>
    /// <param name="row">Riga in cui inserire le informazioni lette dalla tabella esterna</param>
    /// <param name="proposedValue">Valore proposto al campo</param>
    /// <param name="modifiedFields">Restituisce i campi modificati in modo da non rifare la decodifica.</param>
    public virtual void DecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, out BaseBusinessKey modifiedFields) {
      // The changed field is seeded into the result with its proposed value.
      // DoMappingFieldChanging treats any count above one as fields added by decoding and raises
      // MappingFieldChanged for each extra alias. The descriptor list starts empty and is shared
      // by reference through the recursive decoding.
      modifiedFields = new BaseBusinessKey();
      modifiedFields[fieldAlias] = proposedValue;
      List<DecodDescriptor> correlatedDecodDescriptors = new List<DecodDescriptor>();
      RecursiveInternalDecodField(fieldAlias, proposedValue, true, ref correlatedDecodDescriptors, ref modifiedFields);
    }

    /// <summary>
    /// Eseguo un decod per uno specifico campo. Se il valore in <paramref name="proposedValue"/> e' nullo
    /// eseguo solo l'eventuale reset dei campi di decod.
    /// </summary>
    /// <param name="fieldAlias"></param>
    /// <param name="decodDescriptor"></param>
    /// <param name="row"></param>
    /// <param name="proposedValue"></param>
    /// <param name="resetFieldsAllowed">
    /// Indica se effettuare o meno il reset dei campi della tabella di decod.
    /// </param>
    /// <param name="localModifiedFields">Risultato di solo questo decod.</param>
    /// <param name="modifiedFields">
    /// Memorizzo in un'unica variabile lo stato dei vari campi in tutto il decod ricorsivo.
    /// </param>
    protected virtual void InternalDecodField(string fieldAlias, DecodDescriptor decodDescriptor,
        IBaseElementItemRow row, object proposedValue, bool resetFieldsAllowed,
        out BaseBusinessKey localModifiedFields,
        ref BaseBusinessKey modifiedFields) {
      // Chooses between direct decode, reset then decode, and reset only. A non-empty value on the
      // last correlated field decodes directly. A non-empty value on an earlier field resets the
      // later fields and externals first, then decodes, but only if resets are allowed. An empty
      // value only resets. With fields (Company, Code), changing Code decodes at once, while
      // changing Company clears Code first and the decode then stops on the empty Code.
      localModifiedFields = new BaseBusinessKey();
      localModifiedFields[fieldAlias] = proposedValue;

      if (!ValueChecker.IsNullOrEmpty(proposedValue)) {
        if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias)) {
          ExeDecod(row, fieldAlias, proposedValue, decodDescriptor, ref localModifiedFields);
        }
        else if (resetFieldsAllowed) {
          ResetDecodDescriptorFields(row, fieldAlias, decodDescriptor, ref localModifiedFields, ref modifiedFields);
          ExeDecod(row, fieldAlias, proposedValue, decodDescriptor, ref localModifiedFields);
        }
      }
      else {
        if (resetFieldsAllowed) {
          ResetDecodDescriptorFields(row, fieldAlias, decodDescriptor, ref localModifiedFields, ref modifiedFields);
        }
      }
    }

    /// <summary>
    /// Effettuo la decod: costruisco la chiave della tabella esterna dai campi correlati e, se tutti
    /// valorizzati, leggo i dati dal business esterno o tramite query, copiandoli nella riga e
    /// nella variabile <paramref name="decodFields"/>.
    /// </summary>
    /// <param name="row"></param>
    /// <param name="fieldAlias"></param>
    /// <param name="proposedValue"></param>
    /// <param name="decodDescriptor"></param>
    /// <param name="decodFields"></param>
    private void ExeDecod(IBaseElementItemRow row, string fieldAlias, object proposedValue, DecodDescriptor decodDescriptor, ref BaseBusinessKey decodFields) {
      // Builds the external key from the correlated fields, then copies values from the external
      // business or query result into the row. Every copied value is also recorded in decodFields
      // so the caller can report which fields the decode touched.
      IExternalTableDescriptorView externalTable = decodDescriptor.ExternalTable;
      GenericFieldDescriptor copyFromExternalField;
      CopyFromExternalElement copyFromExternalElement;

      BaseBusinessKey decodKey = new BaseBusinessKey();
      bool decodCanBeExecute = true;

      decodKey.ObjectName = decodDescriptor.ExternalTable.Alias;
      //Converto il nome del campo locale nel corrispondente campo della tabella esterna
      foreach (string localFieldAlias in decodDescriptor.CorrelatedFields) {
        // For the changed field the proposed value is used, falling back to the row value when it
        // is null. Other fields prefer a value already recorded earlier in this decode, such as a
        // reset, over the row. For example, changing Code to A1 with Company X in the row, and
        // mapping Company→CompanyId and Code→ItemCode, gives key {CompanyId=X, ItemCode=A1}.
        if (decodFields.ContainsKey(localFieldAlias)) {
          if (localFieldAlias == fieldAlias) {
            decodKey[decodDescriptor.CorrelatedFields[localFieldAlias]] = proposedValue ?? row[localFieldAlias];
          }
          else {
            decodKey[decodDescriptor.CorrelatedFields[localFieldAlias]] = decodFields[localFieldAlias];
          }
        }
        else {
          if (localFieldAlias == fieldAlias) {
            decodKey[decodDescriptor.CorrelatedFields[localFieldAlias]] = proposedValue ?? row[localFieldAlias];
          }
          else {
            decodKey[decodDescriptor.CorrelatedFields[localFieldAlias]] = row[localFieldAlias];
          }
        }

        //Escludo la decod nel caso un campo della chiave sia vuoto.
        if (ValueChecker.IsNullOrEmpty(decodKey[decodDescriptor.CorrelatedFields[localFieldAlias]])) {
          // Stops at the first empty key component, so the row is left as it is and no error is
          // raised; partial keys never reach the external lookup.
          decodCanBeExecute = false;
          break;
        }
      }

      if (decodCanBeExecute) {
        //Effettuo il decod o da un business esterno o tramite query
        if (externalTable.IsBusiness) {
          // Business-backed externals: the row must implement IPropertiesCache, because the hard
          // cast throws otherwise. The external business held in the property named by LocalAlias
          // receives this business's transaction field and reads the key. If the property is null,
          // nothing is copied and no error is raised.
          IPropertiesCache iPropertyCache = (IPropertiesCache)row;
          IBusinessObject iBusinessObject = iPropertyCache.GetValue(decodDescriptor.ExternalTable.LocalAlias) as IBusinessObject;

          IBusinessStateFullProperties iBusinessStateFullProperties = iBusinessObject as IBusinessStateFullProperties;
          if (iBusinessStateFullProperties != null) {
            iBusinessStateFullProperties.TransactionInstance = transaction;
          }

          if (iBusinessObject != null) {
            ((ICRUDStateFull)iBusinessObject).Read(decodKey);
            // An empty CurrentKey after the read is taken to mean no record matched. The
            // AlrilixException names the primary local table and the changed field so the error
            // can be attached to that cell.
            if (iBusinessObject.CurrentKey == null || iBusinessObject.CurrentKey.Count == 0) {
              AlrilixException alrilixException = new AlrilixException(Messages.SystemErrors.IB_AZMESSAGGI_069001_NullValueTrappedByWarning);
              alrilixException.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
              alrilixException.FieldName = fieldAlias;
              throw alrilixException;
            }

            // The key may address a child table of the external business, so the matching nested
            // properties object is located before copying. The copy list's FromExternal aliases
            // are read from that object.
            IPropertiesCache correctPropertyToTake = GetPropertiesCacheFromBusinessKey(iBusinessObject, decodKey);
            //Aggiorno la variabile decodFields con i valori letti dall'arricchimento
            foreach (CopyFromExternalElement cfe in externalTable.CopyFromExternalList) {
              object externalValue = correctPropertyToTake.GetValue(cfe.FromExternalFieldAlias);
              row[cfe.IntoPrimaryFieldAlias] = externalValue;
              decodFields[cfe.IntoPrimaryFieldAlias] = externalValue;
            }
          }
        }
        else {
          // Query-backed externals: the external entity comes from the definition by business
          // name, gets this business's transaction when it supports one, and is queried by key on
          // the external table alias.
          IEntityQuery externalEntityDefinitionInternal = DefinitionEntity.GetExternalBusiness(externalTable.ExternalBusinessName);

          IBusinessStateFullProperties iBusinessStateFullProperties = externalEntityDefinitionInternal as IBusinessStateFullProperties;
          if (iBusinessStateFullProperties != null) {
            iBusinessStateFullProperties.TransactionInstance = transaction;
          }

          IBaseElementItemRow resultRow = ((IQueryBusiness)externalEntityDefinitionInternal).QueryByKeys(externalTable.Alias, decodKey);

          // External fields are copied first, then CopyFromExternal entries. A target alias
          // present in both lists ends with the CopyFromExternal value, both in the row and in
          // decodFields.
          if (resultRow != null) {
            //Aggiorno la variabile decodFields con i valori letti dall'arricchimento
            int countExternalfields = externalTable.ExternalFieldList.Count;
            for (int i = 0; i < countExternalfields; i++) {
              copyFromExternalField = externalTable.ExternalFieldList[i];
              row[copyFromExternalField.Alias] = resultRow[copyFromExternalField.ExternalFieldAlias];
              decodFields[copyFromExternalField.Alias] = resultRow[copyFromExternalField.ExternalFieldAlias];
            }

            //Aggiorno la variabile decodFields con i valori letti dai CopyFromExternal
            int countExternalList = externalTable.CopyFromExternalList.Count;
            for (int i = 0; i < countExternalList; i++) {
              copyFromExternalElement = externalTable.CopyFromExternalList[i];
              row[copyFromExternalElement.IntoPrimaryFieldAlias] = resultRow[copyFromExternalElement.FromExternalFieldAlias];
              decodFields[copyFromExternalElement.IntoPrimaryFieldAlias] = resultRow[copyFromExternalElement.FromExternalFieldAlias];
            }
          }
          else {
            // A missing record raises an error only when the changed field is the last correlated
            // field. A miss caused by an earlier field of a composite key leaves the row with
            // whatever the reset step produced and raises nothing.
            if (decodDescriptor.CorrelatedFields != null) {
              if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias)) {
                AlrilixException alrilixException = new AlrilixException(Messages.SystemErrors.IB_AZMESSAGGI_069001_NullValueTrappedByWarning);
                alrilixException.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                alrilixException.FieldName = fieldAlias;
                throw alrilixException;
              }
            }
          }
        }//else business or query
      }
    }
    /// <summary>
    /// Metodo richiamato per il reset dei campi di decod.
    /// </summary>    
    private void ResetDecodDescriptorFields(IBaseElementItemRow row, string fieldAlias, DecodDescriptor decodDescriptor, ref BaseBusinessKey resettedFields, ref BaseBusinessKey modifiedFields) {

      //Controllo se resetto anche il business o meno
      if (decodDescriptor.ExternalTable.IsBusiness) {
        // For business-backed externals, the held business is renewed with New while its
        // StateManager is suspended and flagged as loading. It is then moved to the New state
        // explicitly, so the reset neither triggers its state transitions nor leaves it in the old
        // state.
        IPropertiesCache iPropertyCache = row as IPropertiesCache;
        if (iPropertyCache != null) {
          IBusinessObject iBusinessObject = (IBusinessObject)iPropertyCache.GetValue(decodDescriptor.ExternalTable.LocalAlias);
          if (iBusinessObject != null) {
            iBusinessObject.StateManager.IsLoading = true;
            iBusinessObject.StateManager.Suspend();
            ((ICRUDStateFull)iBusinessObject).New();
            iBusinessObject.StateManager.Resume();
            iBusinessObject.StateManager.New();
            iBusinessObject.StateManager.IsLoading = false;
          }
        }
      }

      // Il campo corrente non viene resettato.
      object oldValueCorrField;
      // Only correlated fields after the changed one, in list order, are reset, and fields already
      // recorded in modifiedFields during this recursive decode are left alone. With fields (A, B,
      // C), changing B resets only C, and changing C resets none. A field is reported as reset
      // only if its value actually changed.
      if (decodDescriptor.CorrelatedFields != null) {
        bool resetAllowed = false;
        foreach (string corrFieldName in decodDescriptor.CorrelatedFields) {
          if (resetAllowed) {
            if (!modifiedFields.ContainsKey(corrFieldName)) {
              oldValueCorrField = row[corrFieldName];

              CustomResetDecodField(row, corrFieldName);

              if (!ValueChecker.Equals(row[corrFieldName], oldValueCorrField)) {
                resettedFields[corrFieldName] = row[corrFieldName];
              }
            }
          }
          else if (corrFieldName.Equals(fieldAlias)) {
            resetAllowed = true;
          }
        }
      }

      //Resetto i campi ExternalFields
      object oldValueField, defaultExternalValue;
      string externalFieldName;
      IExternalTableDescriptorView externalTable = decodDescriptor.ExternalTable;
      int countExternalFields = externalTable.ExternalFieldList.Count;
      // External fields are reset to their descriptor default when they differ from it. A field
      // that does not allow null and has no default keeps its current value. Descriptors are
      // looked up in the master table's field list, and fields not found there are skipped.
      for (int i = 0; i < countExternalFields; i++) {
        externalFieldName = externalTable.ExternalFieldList[i].Alias;
        oldValueField = row[externalFieldName];

        GenericFieldDescriptor gfd = AssociatedTableDescriptor.AllFieldsList[externalFieldName];
        if (gfd != null) {
          defaultExternalValue = gfd.DefaultValue ?? gfd.DefaultValue;
          //Caso in cui l'attuale valore e' diverso da quello di default
          if (!ValueChecker.Equals(defaultExternalValue, oldValueField)) {
            //Caso in cui il campo ammette null o il valore dopo il reset ha un valore diverso da null (ossia e' stato assegnato il default)
            if (gfd.Nullable || !ValueChecker.IsNull(defaultExternalValue)) {
              row[externalFieldName] = defaultExternalValue;
              resettedFields[externalFieldName] = defaultExternalValue;
            }
          }
        }
      }

      //Resetto i campi CopyFromExternal        
      int countCopyFromExternal = externalTable.CopyFromExternalList.Count;
      // Same rule for CopyFromExternal targets. The default is treated as null when the
      // descriptor's default is null-like, so a nullable target with no default is cleared, while
      // a non-nullable one without a default is kept.
      for (int i = 0; i < countCopyFromExternal; i++) {
        externalFieldName = externalTable.CopyFromExternalList[i].IntoPrimaryFieldAlias;
        oldValueField = row[externalFieldName];

        GenericFieldDescriptor gfd = AssociatedTableDescriptor.AllFieldsList[externalFieldName];

        if (gfd == null) {
          continue;
        }
        defaultExternalValue = !ValueChecker.IsNull(gfd.DefaultValue) ? gfd.DefaultValue : null;
        // Verifico se il campo può essere resettato.
        if (!ValueChecker.Equals(defaultExternalValue, oldValueField)) {
          //Caso in cui il campo ammette null o il valore dopo il reset ha un valore diverso da null (ossia e' stato assegnato il default)
          if (gfd.Nullable || !ValueChecker.IsNull(defaultExternalValue)) {
            row[externalFieldName] = defaultExternalValue;
            resettedFields[externalFieldName] = defaultExternalValue;
          }
        }
      }
    }

    // Overridable reset of one correlated field: the descriptor default wins, and without one the
    // field is cleared only if it allows null; otherwise the value is left unchanged. The
    // descriptor is looked up in the master table's field list.
    protected virtual void CustomResetDecodField(IBaseElementItemRow row, string corrFieldName) {
      GenericFieldDescriptor gfd = AssociatedTableDescriptor.AllFieldsList[corrFieldName];
      if (!ValueChecker.IsNull(gfd.DefaultValue)) {
        row[corrFieldName] = gfd.DefaultValue;
      }
      else if (gfd.Nullable) {
        row[corrFieldName] = null;
      }
    }

    // Builds the decode descriptors of a field once, under a lock; a non-null Decods list is never
    // rebuilt. For a field that is itself copied from an external table, matching uses that
    // external table's local alias and the external field alias. Otherwise it uses the table alias
    // and field alias. For example, field Code of table Lines matches an external table whose
    // ForeignTableAlias is Lines and whose ForeignKeys include Code.
    public void BuildAllDecodDescriptorsField(string tableAlias, GenericFieldDescriptor fieldDescriptor, IEntityView entityDefinition) {
      lock (syncRoot) {
        if (fieldDescriptor != null) {
          if (fieldDescriptor.Decods == null) {
            ITableDescriptorView tableDescriptor = entityDefinition.Tables[tableAlias];
            fieldDescriptor.Decods = new List<DecodDescriptor>();
            if (tableDescriptor.ExternalTableList != null && tableDescriptor.ExternalFieldList != null) {
              string k;
              string kf;
              if (fieldDescriptor.IsExternalFields) {
                k = fieldDescriptor.ParentExternalTable.LocalAlias;
                kf = fieldDescriptor.ExternalFieldAlias;
              }
              else {
                k = tableAlias;
                kf = fieldDescriptor.Alias;
              }

              //Effettua il ciclo di tutte le tabelle esterne
              int countExternalTableList = tableDescriptor.ExternalTableList.Count;
              int countExternalForeignKeys;
              for (int i = 0; i < countExternalTableList; i++) {
                IExternalTableDescriptorView externalTable = tableDescriptor.ExternalTableList[i];
                if (externalTable.ForeignTableAlias == k) {
                  // GetUpperBound(0) + 1 is the length of the one-dimensional ForeignKeys array.
                  // More than one foreign key marks the descriptor as correlated.
                  countExternalForeignKeys = externalTable.ForeignKeys.GetUpperBound(0) + 1;
                  for (int j = 0; j < countExternalForeignKeys; j++) {
                    if (externalTable.ForeignKeys[j] == kf) {
                      fieldDescriptor.Decods.Add(BuildDecodDescriptor(externalTable, countExternalForeignKeys > 1));
                      // Setting j to the count ends the inner loop after the first match, so each
                      // external table adds at most one descriptor to the field.
                      j = countExternalForeignKeys;
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    // Returns null when the external table has nothing to copy and is not business-backed, since
    // such a table would produce no decode result.
    private DecodDescriptor BuildDecodDescriptor(IExternalTableDescriptorView externalTable, bool correlatedField) {
      DecodDescriptor decod = null;
      if (externalTable.ExternalFieldList.Count > 0 || externalTable.CopyFromExternalList.Count > 0 || externalTable.IsBusiness) {
        // An external table joined directly to the primary local table uses its foreign key names
        // unchanged as the local correlated fields.
        if (externalTable.PrimaryLocalTable.Alias.Equals(externalTable.ForeignTableAlias)) {
          decod = new DecodDescriptor(externalTable, new CorrelatedFieldsList(externalTable.ForeignKeys, externalTable.PrimaryKeys));
        }
        else {
          // For a chain of external tables, the foreign key names are translated hop by hop until
          // the hop joined to the primary local table is reached. That gives the local field names
          // that actually hold the key values.
          string[] foreignKeys = new string[externalTable.ForeignKeys.Length];
          for (int i = 0; i < foreignKeys.Length; i++) {
            foreignKeys[i] = externalTable.ForeignKeys[i];
          }

          //Creo un array d'appoggio dove indica i campi di FK
          List<int> notRenamedIndexes = new List<int>();
          for (int i = 0; i < foreignKeys.Length; i++) {
            notRenamedIndexes.Add(i);
          }

          IExternalTableDescriptorView firstExtTable = externalTable;
          // Each hop moves to the external table named by the current ForeignTableAlias, taken
          // from the primary local table's external table list; the loop ends when that alias is
          // the primary local table.
          while (externalTable.PrimaryLocalTable.Alias.Equals(firstExtTable.ForeignTableAlias) == false) {
            firstExtTable = firstExtTable.PrimaryLocalTable.ExternalTableList[firstExtTable.ForeignTableAlias];

            int t;
            // The pending indexes are iterated over an array copy because entries are removed from
            // the list inside the loop, which would break enumeration of the list itself.
            int[] notRenamedIndexArray = notRenamedIndexes.ToArray();
            for (int j = 0; j < notRenamedIndexArray.Length; j++) {
              t = notRenamedIndexArray[j];
              // If the hop copies the key into the local table as Alias_Key, that prefixed local
              // field is the final name and the index is dropped from further renaming. For
              // example, key RegionCode through hop Customer becomes Customer_RegionCode.
              if (firstExtTable.ExternalFieldList.Contains(firstExtTable.Alias + "_" + foreignKeys[t])) {
                //Il campo reale viene rinominato
                foreignKeys[t] = firstExtTable.Alias + "_" + foreignKeys[t];
                notRenamedIndexes.Remove(t);
              }
              else {
                // Otherwise the key is mapped through the hop's join: its position among the hop's
                // primary keys selects the hop's foreign key at the same position. The key must
                // appear among those primary keys, because indexing at their length would throw.
                int i;
                for (i = 0; i < firstExtTable.PrimaryKeys.Length; i++) {
                  if (firstExtTable.PrimaryKeys[i].Equals(foreignKeys[t])) {
                    break;
                  }
                }

                foreignKeys[t] = firstExtTable.ForeignKeys[i];
              }
            }

          }

          decod = new DecodDescriptor(externalTable, new CorrelatedFieldsList(foreignKeys, externalTable.PrimaryKeys));
        }
      }
      return decod;
    }

#pragma warning disable 612,618
    // Returns at once while notifications are muted. Otherwise it mutes them for its own work, so
    // currency changes and handlers that set fields do not re-enter. When the changed field is the
    // document currency field of its table, the currency code is updated, the currency info
    // rebuilt and DivisaChanged raised. After a successful run the state becomes Modified when
    // allowed.
    void IBusinessStateFullEvents.DoMappingFieldChanged(IBaseElementItemRow row, string fieldAlias, object proposedValue) {
      //Se ho abbinato il DoChanged ad un evento che mi calcola i messaggi
      if (mappingFieldEventsBreaked) {
        return;
      }

      Exception exception = null;
      string localFieldAlias = fieldAlias;
      string tableAlias = ((IBaseElementItemRowExt)row).AssociatedTableDescriptor.Alias;
      BreakMappingFieldChangingEvents();
      try {
        // The currency field location is looked up once per instance and cached in the currency
        // working fields.
        SetDocumentCurrencyField();
        if (documentCurrencyFieldExist) {
          if (tableAlias == documentCurrencyTableName) {
            if (localFieldAlias == documentCurrencyFieldName) {
              // The proposed value is cast to string; a non-string value throws
              // InvalidCastException, which is captured like any other failure below.
              SetDocumentCurrency(((string)proposedValue));
              InitializeInfoDivisa();
              infoDivisa.RiseDivisaChanged();
            }
          }
        }

        OnMappingFieldChanged(new MappingFieldChangeEventArgs(row, fieldAlias));
      }
      catch (Exception e) {
        exception = e;
      }
      // Notifications are unmuted before the error is rethrown, so the nesting counter returns to
      // its previous value on both success and failure.
      LinkMappingFieldChangingEvents();

      if (exception != null) {
        ManageError("MappingFieldChanged", exception,
        row, localFieldAlias);
      }
      else {
        // Only a successful change marks the business Modified, and only when the current state
        // allows that transition.
        if (StateManager.CanModify) {
          StateManager.Modify();
        }
      }
    }
#pragma warning restore 612,618

    // Always throws NotSupportedException when reached through the interface.
    void IInternalOperations.ManageError(string methodName, Exception exception, string tableName,
       AlrilixDataRow row, string fieldName) {

      throw new NotSupportedException();
    }

    /// <summary>
    /// Method responsible to call the Mapping Field Changing event handler list
    /// </summary>
    protected void OnMappingFieldChanging(MappingFieldChangeEventArgs e) {
      if (mappingFieldChanging != null) {
        mappingFieldChanging(this, e);
      }
    }

    /// <summary>
    /// Method responsible to call the mapping field changed event handler list
    /// </summary>
    protected void OnMappingFieldChanged(MappingFieldChangeEventArgs e) {
      if (mappingFieldChanged!=null) {
        mappingFieldChanged(this, e);
      }
    }

    // The instance methods that capture an exception pass it here, and it is rethrown so callers
    // receive the original exception type after their cleanup has run. The throw statement starts
    // the stack trace anew from this method.
    private void ManageError(string methodName, Exception exception, IBaseElementItemRow row, string fieldAlias) {
      throw exception;
    }

    private void SetDocumentCurrency(string proposedCurrencyCode) {
      infoDivisa.DocumentCurrencyCode = proposedCurrencyCode;
    }

    // The lookup runs only once: the read flag is set even when no currency field exists. The
    // field is considered present only when both table and field names are non-null.
    private void SetDocumentCurrencyField() {
      if (!documentCurrencyFieldReaded) {
        GetDocumentCurrencyField(out documentCurrencyTableName, out documentCurrencyFieldName);
        documentCurrencyFieldReaded = true;
        if (documentCurrencyTableName != null && documentCurrencyFieldName != null) {
          documentCurrencyFieldExist = true;
        }
      }
    }

    // The counter starts at Int32.MinValue, and only the outermost Break raises the mute flag.
    // Example: Break, Break moves the counter to MinValue+2 with the flag set. The first Link
    // leaves it set at MinValue+1, and the second clears it at MinValue. Calls must be paired, or
    // the flag stays raised.
    protected void BreakMappingFieldChangingEvents() {
      if (breakMappingFieldCounter == Int32.MinValue) {
        mappingFieldEventsBreaked = true;
      }
      breakMappingFieldCounter++;
    }

    // The flag is cleared only when this Link closes the outermost Break, detected while the
    // counter still stands at MinValue+1 before the decrement.
    protected void LinkMappingFieldChangingEvents() {
      if (breakMappingFieldCounter == (Int32.MinValue + 1)) {
        mappingFieldEventsBreaked = false;
      }
      breakMappingFieldCounter--;
    }

    // While muted this does nothing. Otherwise, with AutoValidateField it raises
    // MappingFieldChanging and validates the proposed value; with AutoDecodField it decodes and
    // announces every extra field. The extra fields get only the MappingFieldChanged event, not
    // DoMappingFieldChanged, so currency handling and the Modified transition do not run for them.
    void IBusinessStateFullEvents.DoMappingFieldChanging(IBaseElementItemRow row, string fieldAlias, object proposedValue) {
      //Se ho abbinato il DoChanging ad un evento che mi calcola i messaggi
      if (mappingFieldEventsBreaked) {
        return;
      }

      string tableDescriptorAlias = ((IBaseElementItemRowExt)row).AssociatedTableDescriptor.Alias;
      string localFieldAlias = fieldAlias;

      #region Intercetto le eccezioni rilanciandole con lo stack del metodo corrente
      Exception mappingException = null;
      BreakMappingFieldChangingEvents();
      try {
        if (AutoValidateField) {
          OnMappingFieldChanging(new MappingFieldChangeEventArgs(row, fieldAlias));
          ValidateField(fieldAlias, row, proposedValue);
        }

        if (AutoDecodField) {
          BaseBusinessKey localModifiedFields;
          DecodField(localFieldAlias, (IBaseElementItemRow)row, proposedValue, out localModifiedFields);

          //Effettuo i mapping fields
          if (localModifiedFields != null && localModifiedFields.Count > 1) {
            // A count above one means decoding added fields beyond the seeded changed field, which
            // is skipped here because its own change notification is already in progress.
            foreach (string alias in localModifiedFields) {
              if (!alias.Equals(localFieldAlias)) {
                OnMappingFieldChanged(new MappingFieldChangeEventArgs(row, alias));
              }
            }
          }
        }
      }
      catch (Exception exception) {
        mappingException = exception;
      }
      // Unmuting happens before the captured exception is rethrown, so a failed validation or
      // decode does not leave later notifications muted.
      LinkMappingFieldChangingEvents();
      #endregion

      if (mappingException != null) {
        ManageError("MappingFieldChanging", mappingException, row, fieldAlias);
      }
    }

    #endregion    
    #region BaseBusiness properties

    /// <summary>
    /// Definizione dell'entita' associata al business
    /// </summary>
    [Bindable(false),
    XmlIgnore, SoapIgnore]
    public EntityDefinition DefinitionEntity {
      // Fetched from the data layer on every access with the fully defined status, and the
      // returned definition is stamped with this instance's connection and InfoSystem each time.
      // Reading this property also forces creation of the data layer.
      get {

        EntityDefinition definitionEntity = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance, ConnectionInstance,
              TransactionInstance, EntityDefinitionStatus.FullDefined);

        definitionEntity.ConnectionInstance = ConnectionInstance;
        definitionEntity.InfoSystemInstance = InfoSystemInstance;
        return definitionEntity;
      }
    }

    /// <summary>
    /// Returns the view for the current state of the stateful business
    /// </summary>
    [XmlIgnore, SoapIgnore,
    Bindable(false)]
    public IEntityView CurrentView {
      get {
        // Returns null when no state manager exists, as after the parameterless constructor.
        // Otherwise the view registered for the current deserialization level is returned.
        if (DefinitionEntity == null || StateManager == null) {
          return null;
        }
        else {
          return DefinitionEntity.EntityViews[StateManager.CurrentDeserializationLevel];
        }
      }
    }

    #endregion
    #region BaseBusiness obsolete

    // Virtual factory used once by Initialize; subclasses can return a specialized StateManager.
    protected virtual StateManager CreateStateManager() {
      return new StateManager();
    }

    #endregion

    #region Variabili membri

    // Guards lazy creation of the data layer and serializes the web method entry points that build
    // a separate business per call.
    private readonly object syncRootInstance = new object();
    /// <summary>
    /// Proprieta' che indica se effettuare la decodifica dei campi in automatico o meno.
    /// </summary>
    private bool autoDecodField;

    /// <summary>
    /// Proprieta' che indica se effettuare la validazione dei campi in automatico o meno
    /// (solitamente manuale se si usa i BusinessFieldChanging)
    /// </summary>
    private bool autoValidateField = true;

    /// <summary>
    /// Proprieta' che indica se effettuare la validazione delle righe in automatico o meno
    /// (solitamente manuale se si usa i BusinessRowChanging)
    /// </summary>
    private bool autoValidateRow = true;

    /// <summary>
    /// Variabile che indica se il business è generalmente valido
    /// </summary>
    private bool businessIsValid = true;

    /// <summary>
    /// Connessione corrente
    /// </summary>
    private Connection connection;

    /// <summary>
    /// InfoSystem corrente
    /// </summary>
    private InfoSystem infoSystem;
    // Passed by reference or as out parameter to the data layer and DivisaManager, so those calls
    // replace or fill it directly.
    private InfoDivisa infoDivisa;
    /// <summary>
    /// Variabile di istanza che memorizza il layer di accesso ai dati
    /// </summary>
    [NonSerialized()]
    private BaseBusinessDataLayer businessObjectDataLayerInstance;
    /// <summary>
    /// StateManager corrente
    /// </summary>
    private StateManager stateManager;
    /// <summary>
    /// Indica se riportare automaticamente i dati sulle properties.
    /// </summary>
    private bool autoFillProperties = true;
    // The current document. It is null until EndInitialize, New or Read provides one, and it is
    // replaced only through SetDocumentHyperSet or EndInitialize.
    private HyperSet internalHyperSet;

    /// <summary>
    /// GenericTransaction for transaction loading
    /// </summary>
    [NonSerialized()]
    private GenericTransaction transaction;
    // False in both constructors. When a subclass sets it, PreSaveInternal pushes property values
    // into a dataset through PropertiesToData before saving.
    protected bool batchPropertiesToDataDuringSave;

    private WarningMessageLogList warningMessageLogListToIgnore = new WarningMessageLogList();

    // NonSerialized, so a deserialized business always starts with property filling enabled.
    [NonSerialized()]
    private bool remoteTrip;

    private bool raiseDataErrorEvent;

    /// <summary>
    /// Memorizza il valore del flag di esecuzione di una query
    /// </summary>
    private bool queryExecuting;

    /// <summary>
    /// Memorizza l'istanza del QueryExecutor attualmente in esecuzione.
    /// </summary>
    [NonSerialized()]
    private QueryExecutor queryExecutor;

    private IBaseElementItemRow parentBusiness;

    // Cached specializer; the Specializer property builds it from the data layer when the field is
    // null.
    private Specializer.BaseSpecializer specializer;
    // Nesting counter for muting mapping-field notifications; Int32.MinValue means not muted.
    private int breakMappingFieldCounter = Int32.MinValue;
    private bool mappingFieldEventsBreaked;

    /// <summary>
    /// Istanza del business remoto
    /// </summary>
    [NonSerialized()]
    private BaseBusiness bso;

    /// <summary>
    /// Indica se l'oggetto e' gia' stato distrutto
    /// </summary>
    private bool isDisposed;

    #region Descrittori di lavoro
    // Cache of the document currency field location, filled once by SetDocumentCurrencyField.
    private bool documentCurrencyFieldReaded;
    private string documentCurrencyTableName;
    private string documentCurrencyFieldName;
    private EntityDataSet documentAlrilixDataSet;
    private bool documentCurrencyFieldExist;

    #endregion

    #endregion

    #region Metodi

    #pragma warning disable 618
    // The ICRUDStateFullObsolete members below either have empty bodies or throw
    // NotSupportedException; the working operations are the public overloads.
    [Obsolete("Utilizzare New()", true)]
    void ICRUDStateFullObsolete.New(ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
    }

    /// <summary>
    /// Method that is called by the user to do a NEW of a new business.
    /// </summary>
    public void New() {
      // Dispatched by server mode; see NewWithRemoteControl for the local path and its validity
      // handling.
      NewWithRemoteControl();
    }

    #pragma warning disable 618
    [Obsolete("Utilizzare Read(BaseBusinessKey keys)", true)]
    void ICRUDStateFullObsolete.Read(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
    }

    // Reads with the deserialization level already set on the StateManager.
    public void Read(BaseBusinessKey keys) {
      ReadWithRemoteControl(keys, false);
    }

    #pragma warning disable 618
    void ICRUDStateFullObsolete.ReadOnlyValidDate(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
    }

    #pragma warning disable 618
    void ICRUDStateFullObsolete.Save(ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
    }

    // Saves and re-reads the saved document through the data layer's Save.
    public void Save() {
      SaveWithRemoteControl(false);
    }

    #pragma warning disable 618
    void ICRUDStateFullObsolete.SaveAndNew(ref WarningMessageLogList warn) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    // Saves without requery, because the document is replaced by New immediately after a
    // successful save.
    public void SaveAndNew() {
      SaveWithRemoteControl(true);
    }

    #pragma warning disable 618
    void ICRUDStateFullObsolete.Delete(ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    // Deletes the current document and moves the StateManager to the Delete state.
    public void Delete() {
      DeleteWithRemoteControl(false, null);
    }

    void IDetachableObjectsHost.AttachDetached() {
      AttachDetached(this);
    }

    void IDetachableObjectsHost.RemoveDetached() {
      RemoveDetached(this);
    }

    /// <summary>
    /// In this method I check and return if the external reference requires a read operation
    /// instead of a query or the way of building the referential integrity for that business
    /// </summary>
    /// <param name="localAlias"></param> <returns></returns>
    public bool UseReadForExternalBusiness(string localAlias) {
      // Delegates to the data layer with the current deserialization level and the current key.
      return BusinessObjectDataLayerInstance.UseReadForExternalBusiness(localAlias,
        StateManager.CurrentDeserializationLevel, CurrentKey);
    }

    /// <summary>
    /// In this method I check if the business is being used by another one, since it has a referential integrity.
    /// </summary>
    /// <param name="businessName">Business in which to perform the verification</param>
    /// <param name="key">Key of the element to verify</param>
    /// <returns>True if the business is used somewhere else</returns>
    public virtual bool HasUsedObject(string businessName, BaseBusinessKey key) {
      // Delegates the usage check to the data layer with this business's system objects and
      // transaction.
      return BusinessObjectDataLayerInstance.HasUsedObject(ConnectionInstance, InfoSystemInstance, businessName, key, TransactionInstance);
    }

    #pragma warning disable 618
    void ICRUDStateFullObsolete.Delete(BaseBusinessKey key, ref WarningMessageLogList warningToIgnore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    /// <summary>
    /// Cancella l'elemento con la chiave specificata.
    /// </summary>
    public void Delete(BaseBusinessKey key) {
      // Deletes a record by key without touching the current document or the StateManager.
      DeleteWithRemoteControl(true, key);
    }

    /// <summary>
    /// This method is responsible for verifying the existence in the database of an element that has
    /// the same keys of the current element.
    /// </summary>
    public ExistObjectResult ExistObject(SelectLockType lockType) {
      // Checks using the key of the current document.
      return ExistObject(lockType, CurrentKey);
    }

    public virtual ExistObjectResult ExistObject(SelectLockType lockType, BaseBusinessKey key) {
      return BusinessObjectDataLayerInstance.ExistObject(ConnectionInstance, InfoSystemInstance, lockType, key, TransactionInstance);
    }

    /// <summary>
    /// Read with specified deserialization level
    /// </summary>
    /// <param name="keys">BaseKey to read</param> <param name="dLevel">Desired DeserializationLevel</param>
    public void Read(BaseBusinessKey keys, DeserializationLevel dLevel) {
      // The level is stored before the read, so ReadInternal loads that level, and it remains
      // current for CurrentView and later reads.
      StateManager.SetDeserializationLevel(dLevel);
      Read(keys);
    }

    /// <summary>
    /// Read with specified deserialization level
    /// </summary>
    /// <param name="keys">BaseKey to read</param> <param name="dLevel">Desired DeserializationLevel</param>
    public void ReadOnlyValidDate(BaseBusinessKey keys, DeserializationLevel dLevel) {
      // Same as the Read overload with a level, but through the valid-date read path.
      StateManager.SetDeserializationLevel(dLevel);
      ReadOnlyValidDate(keys);
    }

    // Dispatched by server mode with the valid-date flag set.
    public void ReadOnlyValidDate(BaseBusinessKey keys) {
      ReadWithRemoteControl(keys, true);
    }

    /// <summary>
    /// Retorna, instância do business que está rodando no servidor remoto
    /// </summary>
    protected virtual BaseBusiness RemoteObject {
      // The SMARTCLIENT query paths call methods on the instance returned here; subclasses can
      // override it to supply that instance.
      get {
        if (bso == null) {
        }
        return bso;
      }
    }

    #endregion   

    #region New

    // In SMARTCLIENT mode nothing happens, and REMOTE mode calls the overridable web service hook.
    // Any other mode runs locally and, only if that completes without an exception, marks the
    // business valid again. That re-enables full validation on the next save.
    private void NewWithRemoteControl() {
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          break;
        case ServerModes.REMOTE:
          CallWebServiceNew();
          break;
        default:
          PreNewInternal();
          businessIsValid = true;
          break;
      }
    }

    // The data layer creates a fresh document and currency info. SetDocumentHyperSet with isNew
    // true then adds a master row marked as added and starts an edit on the business.
    protected virtual void NewInternal() {
      WarningMessageLogList warn = WarningMessageLogListToIgnore;
      HyperSet hyperSet = null;
      BusinessObjectDataLayerInstance.New(ConnectionInstance, InfoSystemInstance, out infoDivisa, out hyperSet, this.Specializer, TransactionInstance, ref warn);
      SetDocumentHyperSet(hyperSet, true);
    }

    // If the state machine does not allow New, it is forced into that state first. NewInternal
    // runs with the StateManager suspended, and Resume always runs before any rethrow. A failure
    // marks the business invalid; on success validity follows the blocking-warning list, and only
    // a valid result repeats the New transition.
    private void PreNewInternal() {
      Exception exception = null;
      if (!StateManager.CanNew) {
        StateManager.New();
      }

      try {
        StateManager.Suspend();
        NewInternal();
      }
      catch (Exception e) {
        exception = e;
      }
      StateManager.Resume();

      if (exception != null) {
        StateManager.IsValid = false;
        ManageError("PreReadInternal", exception, null, null);
      }
      else {
        StateManager.IsValid = !WarningMessageLogListToIgnore.HasBlockingWarning;
        if (StateManager.IsValid) {
          StateManager.New();
        }
      }
    }

    #endregion

    #region Master row

    /// <summary>
    /// Rimuove la prima riga della collection master individuata tramite attributi.
    /// </summary>
    public static void DeleteMasterRowForEntityHost(object businessToAnalyze, EntityDefinition entityDefinition, EntityDataSet documentDataSet) {
      // Removes index 0 of the master collection only when all of these hold: a property is marked
      // master, carries a mapping attribute whose alias is a table of the dataset, has a type
      // implementing IBaseElementRows, is readable and holds an IBindingList. If any check fails,
      // the method does nothing.
      PropertyInfo masterCollectionInfo = FindMasterCollectionForEntityHost(businessToAnalyze);
      if (masterCollectionInfo != null) {
        MappingElementAttribute mappingElement = GetMappingElement(masterCollectionInfo);
        if (mappingElement != null) {
          if (documentDataSet.Tables.Contains(mappingElement.AliasElement)) {
            // The interface is located by full name, so the check works on the runtime property
            // type without a generic type test.
            if (masterCollectionInfo.PropertyType.GetInterface(typeof(IBaseElementRows).FullName, false) != null) {
              if (masterCollectionInfo.CanRead) {
                Type type = businessToAnalyze.GetType();
                // NonPublic is included in the binding flags, so a master collection exposed
                // through a non-public property is reachable too.
                object masterCollection = type.InvokeMember(masterCollectionInfo.Name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null, businessToAnalyze, null);
                IBindingList bindingList = masterCollection as IBindingList;
                if (bindingList != null) {
                  bindingList.RemoveAt(0);
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Rimuove la prima riga della collection master del business.
    /// </summary>
    public static void DeleteMasterRow(object businessToAnalyze, EntityDefinition entityDefinition, EntityDataSet documentDataSet) {
      // Uses the business's own MasterCollection; objects that are not IBusinessObject, or
      // collections that are not IBindingList, are left untouched.
      IBusinessObject business = businessToAnalyze as IBusinessObject;
      if (business != null) {
        IBindingList bindingList = business.MasterCollection as IBindingList;
        if (bindingList != null) {
          bindingList.RemoveAt(0);
        }
      }
    }

    /// <summary>
    /// Aggiunge una nuova riga alla collection master individuata tramite attributi.
    /// </summary>
    public static void AddMasterNewRowForEntityHost(object businessToAnalyze, EntityDefinition entityDefinition, EntityDataSet documentDataSet) {
      // Same attribute and type checks as DeleteMasterRowForEntityHost, but adds a new item
      // through IBindingList.AddNew instead of removing one.
      PropertyInfo masterCollectionInfo = FindMasterCollectionForEntityHost(businessToAnalyze);
      if (masterCollectionInfo != null) {
        MappingElementAttribute mappingElement = GetMappingElement(masterCollectionInfo);
        if (mappingElement != null) {
          if (documentDataSet.Tables.Contains(mappingElement.AliasElement)) {
            if (masterCollectionInfo.PropertyType.GetInterface(typeof(IBaseElementRows).FullName, false) != null) {
              if (masterCollectionInfo.CanRead) {
                Type type = businessToAnalyze.GetType();
                object masterCollection = type.InvokeMember(masterCollectionInfo.Name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null, businessToAnalyze, null);
                IBindingList bindingList = masterCollection as IBindingList;
                if (bindingList != null) {
                  bindingList.AddNew();
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Restituisce la property marcata come collection master.
    /// </summary>
    public static PropertyInfo FindMasterCollectionForEntityHost(object businessToAnalyze) {
      // Returns the first property whose mapping attribute has IsMaster set, or null. Reflection
      // does not guarantee property order, so more than one master-marked property gives no
      // defined choice.
      PropertyInfo masterCollectionInfo = null;
      Type type = businessToAnalyze.GetType();
      PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty);
      foreach (PropertyInfo property in properties) {
        MappingElementAttribute mappingElement = GetMappingElement(property);
        if (mappingElement != null) {
          if (mappingElement.IsMaster) {
            masterCollectionInfo = property;
            break;
          }
        }
      }
      return masterCollectionInfo;
    }

    /// <summary>
    /// Restituisce la property della collection master del business.
    /// </summary>
    public static PropertyInfo FindMasterCollection(object businessToAnalyze) {
      // Locates the master collection property by the master table alias through the business's
      // property map; non-business objects give null.
      IBusinessObject business = businessToAnalyze as IBusinessObject;
      if (business != null) {
        return business.GetPropertyInfo(business.DefinitionEntity.MasterTable.Alias).Info;
      }
      return null;
    }

    /// <summary>
    /// Restituisce l'attributo di mapping della property, se presente.
    /// </summary>
    public static MappingElementAttribute GetMappingElement(PropertyInfo property) {
      // Inherited attributes are included, and only the first one found is returned.
      MappingElementAttribute mappingElement = null;
      object[] attributes = property.GetCustomAttributes(typeof(MappingElementAttribute), true);
      if (attributes.Length > 0) {
        mappingElement = (MappingElementAttribute)attributes[0];
      }
      return mappingElement;
    }

    #endregion

    #region ISupportDeserialization
    // While true, document replacement skips filling the properties, so data received from a
    // remote call can be installed without rebuilding them.
    protected internal bool RemoteTrip { get { return remoteTrip; } set { remoteTrip = value; } }

    // Overridable switch read by SetDocumentHyperSet before filling properties from a new
    // document.
    protected virtual bool AutoFillProperties { get { return autoFillProperties; } set { autoFillProperties = value; } }

    /// <summary>
    /// Mechanism to call the manual execution of the set of properties based on the data.
    /// </summary>
    protected void CallDataToProperties(bool isNew) {
      // For a new document a master row is added and marked Added. Otherwise the first existing
      // master row is used, or null when the master view is empty. The two-argument Initialize, a
      // different overload from the private one, binds the properties to that row while the
      // StateManager is flagged as loading.
      string masterAlias = DefinitionEntity.MasterTable.Alias;
      HyperRow row = null;
      if (isNew) {
        row = DocumentHyperSet.Views[masterAlias].AddRow();
        row.SetAdded();
      }
      else if (DocumentHyperSet.Views[masterAlias].Count > 0) {
        row = DocumentHyperSet.Views[masterAlias][0];
      }

      StateManager.IsLoading = true;
      Initialize(null, row);
      StateManager.IsLoading = false;

      // A new document starts an edit on the business; PreSaveInternal's AttachDetached(this)
      // later calls EndEdit on it.
      if (isNew) {
        ((IEditableObject)this).BeginEdit();
      }
    }

    protected void AddMasterNewRow(object businessToAnalyze, EntityDefinition entityDefinition, EntityDataSet documentDataSet) {
    }
    #endregion   

    #region Read

    // In REMOTE mode only AlrilixException is caught, and it is rethrown through ManageError. In
    // the default mode the business is marked valid only after a read that completes without an
    // exception.
    private void ReadWithRemoteControl(BaseBusinessKey keys, bool readOnlyValidDate) {
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          break;
        case ServerModes.REMOTE:
          try {
            if (readOnlyValidDate) {
              CallWebServiceReadOnlyValiddate(keys);
            }
            else {
              CallWebServiceRead(keys);
            }
          }
          catch (AlrilixException exception) {
            ManageError("ReadWithRemoteControl", exception, null, null);
          }
          break;
        default:
          PreReadInternal(keys, readOnlyValidDate);
          businessIsValid = true;
          break;
      }
    }

    // If the state machine does not allow Read, it is forced into that state first, then the read
    // runs with the StateManager suspended. Both document events are raised after the read, even
    // when blocking warnings make the result invalid. Changing therefore already finds the new
    // document installed.
    private void PreReadInternal(BaseBusinessKey key, bool readOnlyValidDate) {
      Exception exception = null;
      if (!StateManager.CanRead) {
        StateManager.Read();
      }

      HyperSet oldValue = DocumentHyperSet;
      try {
        StateManager.Suspend();
        ReadInternal(key, readOnlyValidDate);
      }
      catch (Exception e) {
        exception = e;
      }
      StateManager.Resume();

      if (exception != null) {
        StateManager.IsValid = false;
        ManageError("PreReadInternal", exception, null, null);
      }
      else {
        StateManager.IsValid = !WarningMessageLogListToIgnore.HasBlockingWarning;
        if (StateManager.IsValid) {
          StateManager.Read();
        }
        OnDocumentChanging(oldValue, DocumentHyperSet);
        OnDocumentChanged(oldValue);
      }
    }

    // Fills a new HyperSet through the data layer and installs it, filling the properties from its
    // first master row. The data layer field is read directly, so it must already exist, as it
    // does after Initialize assigns the connection. The plain read passes no specializer,
    // transaction or warnings, while the valid-date read passes all three.
    protected virtual void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate) {
      HyperSet hyperSet = new HyperSet();
      if (!readOnlyValidDate) {
        businessObjectDataLayerInstance.Read(ConnectionInstance, InfoSystemInstance, out infoDivisa, key, stateManager.CurrentDeserializationLevel, hyperSet);
      }
      else {
        WarningMessageLogList warn = WarningMessageLogListToIgnore;
        businessObjectDataLayerInstance.ReadOnlyValidDate(ConnectionInstance, InfoSystemInstance, out infoDivisa, key, stateManager.CurrentDeserializationLevel, hyperSet, this.Specializer, TransactionInstance, ref warn);
      }
      SetDocumentHyperSet(hyperSet, false);
    }

    /// <summary>
    /// This method is responsible for reading the document with the specified keys.
    /// </summary>
    public void Read(BaseBusinessKey keys, bool warningsAsErros) {
      Read(keys);
    }
    #endregion
    #region Save

    #region SaveWithRemoteControl & SaveAndNewWithRemoteControl

    /// <summary>
    /// Metodo aggiornamento record corrente
    /// </summary>
    /// <param name="fromSaveAndNew">
    /// Indico se eseguo il metodo da un saveandnew
    /// </param>
    private void SaveWithRemoteControl(bool fromSaveAndNew) {

      // Same dispatch pattern as New: nothing in SMARTCLIENT mode, the overridable hook in REMOTE
      // mode, and a local save in any other mode, which resets the business to valid once it
      // completes.
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          break;
        case ServerModes.REMOTE:
          CallWebServiceSave(fromSaveAndNew);
          break;
        default:
          PreSaveInternal(fromSaveAndNew);
          businessIsValid = true;
          break;
      }
    }
    #endregion

    /// <summary>
    /// Metodo salvataggio record
    /// </summary>
    private void PreSaveInternal(bool fromSaveAndNew) {

      // If the state machine does not allow Save, it is forced into that state first. Pending
      // edits are then committed with AttachDetached before the save, so edit-time validation runs
      // first.
      if (!stateManager.CanSave) {
        stateManager.Save();
      }

      Exception exception = null;
      AttachDetached(this);

      // Property values are pushed into the dataset only when a subclass enabled batch mode.
      if (batchPropertiesToDataDuringSave) {
        PropertiesToData(documentAlrilixDataSet);
      }

      try {
        stateManager.Suspend();
        SaveInternal(fromSaveAndNew);
      }
      catch (Exception e) {
        exception = e;
      }

      stateManager.Resume();

      #region Manage Exception
      if (exception != null) {
        ManageError("PreSaveInternal", exception, null, null);
      }
      else {
        // The Save transition is applied only when the state reached after Resume still permits
        // it.
        if (stateManager.CurrentBusinessState.CanSave) {
          stateManager.Save();
        }
      }
      #endregion
      // Reached only after a successful save, because ManageError rethrows on failure; the
      // business then starts a new document.
      if (fromSaveAndNew) {
        New();
      }
    }

    protected virtual void PropertiesToData(EntityDataSet ds) { }

    // Full element and document validation runs only in LOCAL server mode while businessIsValid is
    // true. Otherwise only CheckAndDecod runs. For example, switching AutoValidateField off before
    // saving locally yields the CheckAndDecod path. The outcome of the validation call is left to
    // Validate itself.
    protected virtual void SaveInternal(bool fromSaveAndNew) {
      if (SystemSettings.ServerMode == ServerModes.LOCAL && businessIsValid) {
        Validate(SaveActions.ValidateElement | SaveActions.ValidateDocument);
      }
      else {
        Validate(SaveActions.CheckAndDecod);
      }

      WarningMessageLogList warn = WarningMessageLogListToIgnore;
      if (fromSaveAndNew) {
        BusinessObjectDataLayerInstance.SaveNoRequery(ConnectionInstance, InfoSystemInstance, infoDivisa, internalHyperSet, this.Specializer, TransactionInstance, ref warn);
      }
      else {
        BusinessObjectDataLayerInstance.Save(ConnectionInstance, InfoSystemInstance, infoDivisa, internalHyperSet, this.Specializer, TransactionInstance, ref warn);
      }
      SetDocumentHyperSet(internalHyperSet, false);
    }
    #endregion
    #region Delete

    #region DeleteWithRemoteControl
    // A delete by key bypasses the StateManager and the document events entirely. A
    // current-document delete forces the Delete state if needed, runs suspended, and moves to
    // Delete only when no blocking warning remains. It then raises both document events after the
    // work.
    private void PreDeleteInternal(bool useKey, BaseBusinessKey keys) {
      Exception exception = null;

      if (!useKey) {
        // Se non sono nelle possibilità di cancellare,
        // forzo lo statemanager per la cancellazione
        if (!StateManager.CanDelete) {
          StateManager.Delete();
        }
      }

      HyperSet oldValue = internalHyperSet;
      try {
        if (!useKey) {
          StateManager.Suspend();
        }
        DeleteInternal(useKey, keys);
      }
      catch (Exception e) {
        exception = e;
      }

      if (!useKey) {
        StateManager.Resume();
      }

      #region Manage Exception
      if (exception != null) {
        ManageError("PreDeleteInternal", exception, null, null);
      }
      else {
        if (!WarningMessageLogListToIgnore.HasBlockingWarning) {
          if (!useKey) {
            StateManager.Delete();
          }
        }

        if (!useKey) {
          OnDocumentChanging(oldValue, internalHyperSet);
          OnDocumentChanged(oldValue);
        }
      }
      #endregion
    }

    // Referential integrity is checked first. A table alias returned by the relation manager means
    // another record still uses this one, and an AlrilixException carrying the key text and that
    // table stops the delete. A delete by key reads the record into a temporary document with its
    // own currency info, without externals, and deletes that, leaving the current document
    // untouched.
    protected virtual void DeleteInternal(bool useKey, BaseBusinessKey keys) {
      // Se il business che vado a cancellare ha un'integrità referenziale da rispettare
      // non potrò continuare nella sua cancellazione
      string tableAlias;
      if (useKey) {
        tableAlias = BusinessRelationManager.IsBusinessReferenceUsed(CurrentView.BusinessName, keys, ConnectionInstance, InfoSystemInstance, TransactionInstance);
      }
      else {
        tableAlias = BusinessRelationManager.IsBusinessReferenceUsed(CurrentView.BusinessName, CurrentKey, ConnectionInstance, InfoSystemInstance, TransactionInstance);
      }

      if (tableAlias != null) {
        string currentKey = BaseBusinessDataLayer.CreateRefIntegrityMessage(useKey ? keys : CurrentKey, CurrentView);
        throw new AlrilixException(SystemErrors.TaskfailedDatabaserowalreadyusedtable, currentKey, tableAlias);
      }

      WarningMessageLogList warn = WarningMessageLogListToIgnore;
      if (useKey) {
        InfoDivisa keyInfoDivisa;
        HyperSet hyperSet = new HyperSet();
        BusinessObjectDataLayerInstance.Read(ConnectionInstance, InfoSystemInstance, out keyInfoDivisa, keys, DeserializationLevel.FullNoExternals, hyperSet, this.Specializer, TransactionInstance, ref warn);
        BusinessObjectDataLayerInstance.Delete(ConnectionInstance, InfoSystemInstance, hyperSet, this.Specializer, TransactionInstance, ref warn);
      }
      else {
        BusinessObjectDataLayerInstance.Delete(ConnectionInstance, InfoSystemInstance, internalHyperSet, this.Specializer, TransactionInstance, ref warn);
        SetDocumentHyperSet(internalHyperSet, false);
      }
    }

    // Overridable dispatch for delete; the local path resets the business to valid only after it
    // completes without an exception.
    protected virtual void DeleteWithRemoteControl(bool useKey, BaseBusinessKey key) {
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          break;
        case ServerModes.REMOTE:
          CallWebServiceDelete(useKey, key);
          break;
        default:
          PreDeleteInternal(useKey, key);
          businessIsValid = true;
          break;
      }
    }
    #endregion
    #endregion

    /// <summary>
    /// Questo metodo verifica se una connessione e un infoSystem arrivino dal form esterno.
    /// In tal caso converte l'IDSession nella corrente Connection e InfoSystem.
    /// </summary>
    protected void CreateSystemObjectsByIDSession() {
      // When the connection carries only a session identifier, the connection manager replaces
      // both system objects by reference using that identifier. The fields are written directly,
      // bypassing the ConnectionInstance setter, and the batch process info it returns is
      // discarded.
      if (connection.UseOnlyIDSession) {
        BatchProcessInfoSystem batchProcessInfoSystem = null;
        IConnectionManager connectionManager = Authentication.LoginFactory.CreateIConnectionManagerInstance();
        connectionManager.CreateSystemObjectsByIDSession(connection.IDSession, ref connection, ref infoSystem, ref batchProcessInfoSystem);
      }
    }

    /// <summary>
    /// Method responsible to set the needed data in case the currency field of the current BusinessObject exists 
    /// </summary>
    public void GetDocumentCurrencyField(out string tableDescriptorAlias, out string fieldAlias) {
      // Both outputs are null when the current view has no document currency field, which callers
      // treat as absence of the field.
      IEntityView entityDefinition = CurrentView;
      if (entityDefinition.DocumentCurrencyField != null) {
        tableDescriptorAlias = entityDefinition.DocumentCurrencyField.ParentTable.Alias;
        fieldAlias = entityDefinition.DocumentCurrencyField.Alias;
      }
      else {
        tableDescriptorAlias = null;
        fieldAlias = null;
      }
    }

    /// <summary>
    /// Method responsible to call EndEdit on the master collection found through attributes
    /// </summary>    
    public static void AttachDetachedForEntityHost(object businessToAnalyze) {
      // Ends the edit on the master collection found through attributes. On failure, the first
      // AlrilixException, either inside an ExceptionWarningList or the exception itself, supplies
      // table and field names, and the collection's first item supplies the row. The error then
      // goes to the host's IInternalOperations.ManageError. A host without that interface receives
      // no error.
      IEditableObject factPropertyCacheToAttach = null;
      try {
        PropertyInfo masterCollectionInfo = FindMasterCollectionForEntityHost(businessToAnalyze);
        if (masterCollectionInfo != null) {
          MappingElementAttribute mappingElement = GetMappingElement(masterCollectionInfo);
          if (mappingElement != null) {
            if (masterCollectionInfo.PropertyType.GetInterface(typeof(IEditableObject).FullName, false) != null) {
              if (masterCollectionInfo.CanRead) {
                Type type = businessToAnalyze.GetType();
                object masterCollection = type.InvokeMember(masterCollectionInfo.Name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty,
                    null, businessToAnalyze, null);
                factPropertyCacheToAttach = masterCollection as IEditableObject;

                if (factPropertyCacheToAttach != null) {
                  factPropertyCacheToAttach.EndEdit();
                }
              }
            }
          }
        }
      }
      catch (Exception exception) {
        string errorRowTableAlias = null;
        AlrilixDataRow errorRow = null;
        string errorFieldAlias = null;

        AlrilixException alrilixException = null;
        ExceptionWarningList exceptionWarningList;
        IBindingList factBindingList;
        if (exception is ExceptionWarningList) {
          exceptionWarningList = (ExceptionWarningList)exception;
          if (exceptionWarningList.Exceptions.Count > 0) {
            foreach (BaseException baseExceptionToThrow in exceptionWarningList.Exceptions) {
              if (baseExceptionToThrow is AlrilixException) {
                alrilixException = (AlrilixException)baseExceptionToThrow;
                break;
              }
            }
          }
        }
        else if (exception is AlrilixException) {
          alrilixException = (AlrilixException)exception;
        }

        if (alrilixException != null) {
          errorRowTableAlias = alrilixException.TableName;
          errorFieldAlias = alrilixException.FieldName;
          if (factPropertyCacheToAttach != null) {
            // The collection must also implement IBindingList for the failing row to be located; a
            // collection that does not makes this cast throw inside the handler.
            factBindingList = (IBindingList)factPropertyCacheToAttach;
            if (factBindingList.Count > 0) {
              errorRow = ((IBaseElementItemRow)factBindingList[0]).AssociatedRow;
            }
          }
        }

        if (businessToAnalyze is IInternalOperations) {
          ((IInternalOperations)businessToAnalyze).ManageError("AttachDetached", exception, errorRowTableAlias, errorRow, errorFieldAlias);
        }
      }
    }

    /// <summary>
    /// Method responsible to call EndEdit on the business
    /// </summary>
    public static void AttachDetached(object businessToAnalyze) {
      // Same error routing as AttachDetachedForEntityHost, but EndEdit is called on the business
      // itself. The row lookup then requires the business to be an IBindingList as well.
      IEditableObject factPropertyCacheToAttach = null;
      try {
        IBusinessObject businessToEdit = businessToAnalyze as IBusinessObject;
        if (businessToEdit != null) {
          factPropertyCacheToAttach = (IEditableObject)businessToEdit;
          factPropertyCacheToAttach.EndEdit();
        }
      }
      catch (Exception exception) {
        string errorRowTableAlias = null;
        AlrilixDataRow errorRow = null;
        string errorFieldAlias = null;

        AlrilixException alrilixException = null;
        ExceptionWarningList exceptionWarningList;
        IBindingList factBindingList;

        if (exception is ExceptionWarningList) {
          exceptionWarningList = (ExceptionWarningList)exception;
          if (exceptionWarningList.Exceptions.Count > 0) {
            foreach (BaseException baseExceptionToThrow in exceptionWarningList.Exceptions) {
              if (baseExceptionToThrow is AlrilixException) {
                alrilixException = (AlrilixException)baseExceptionToThrow;
                break;
              }
            }
          }
        }
        else if (exception is AlrilixException) {
          alrilixException = (AlrilixException)exception;
        }

        if (alrilixException != null) {
          errorRowTableAlias = alrilixException.TableName;
          errorFieldAlias = alrilixException.FieldName;
          if (factPropertyCacheToAttach != null) {
            factBindingList = (IBindingList)factPropertyCacheToAttach;
            if (factBindingList.Count > 0) {
              errorRow = ((IBaseElementItemRow)factBindingList[0]).AssociatedRow;
            }
          }
        }

        if (businessToAnalyze is IInternalOperations) {
          ((IInternalOperations)businessToAnalyze).ManageError("AttachDetached", exception,
              errorRowTableAlias, errorRow, errorFieldAlias);
        }
      } //try & catch
    }//AttachDetached

    /// <summary>
    /// Method responsible to call CancelEdit on the master collection
    /// </summary>
    public static void RemoveDetached(object businessToAnalyze) {
      // Cancels pending edits on the master collection with no error handling. The collection must
      // implement IEditableObject, or the cast throws.
      IEditableObject factPropertyCacheToAttach;
      IBusinessObject businessToEdit = businessToAnalyze as IBusinessObject;
      if (businessToEdit != null) {
        factPropertyCacheToAttach = (IEditableObject)businessToEdit.MasterCollection;
        factPropertyCacheToAttach.CancelEdit();
      }
    }

    /// <summary>
    /// Conclude la modifica validando il business, salvo che la riga master sia cancellata.
    /// </summary>
    protected override void InternalEndEdit() {
      // Validation runs only while an edit has begun. A detached business is moved to Commit
      // before validating; an attached one skips validation when its master row is deleted. On
      // failure the previous edit state is restored and the exception rethrown, so the edit stays
      // open. On success the edit state returns to None.
      TrxState editState = base.EditState;
      try {
        if (editState == TrxState.Begin) {
          if (Detached) {
            EditState = TrxState.Commit;
            Validate();
          }
          else {
            if (AssociatedData != null) {
              if (AssociatedData.Status != HyperRowStatus.Deleted) {
                Validate();
              }
            }
            else {
              Validate();
            }
          }
        }

      }
      catch (Exception) {
        System.Diagnostics.Debug.WriteLine("BaseItemRow - EndEdit Exception");
        EditState = editState;
        throw;
      }
      EditState = TrxState.None;

    }

    // Rebuilds the currency info through a DivisaManager created by the Factory. When the view has
    // a document currency field, its code is taken from the document. Otherwise the manager
    // initializes the info without a code.
    protected virtual void InitializeInfoDivisa() {
      IEntityView TableDescriptorView = CurrentView;
      DivisaManager dm = (DivisaManager)Factory.Factory.CreateInstance(typeof(DivisaManager).FullName, ConnectionInstance, TransactionInstance);
      if (TableDescriptorView.DocumentCurrencyField != null) {

        // Reads the first row of the currency field's table by its database name, not its alias;
        // the document must contain at least one row in that table, and the value must be a
        // string.
        string documentCurrencyCode = (string)DocumentHyperSet[TableDescriptorView.DocumentCurrencyField.ParentTable.Alias][0][TableDescriptorView.DocumentCurrencyField.DBName];

        dm.InitializeInfoDivisa(ConnectionInstance, InfoSystemInstance, documentCurrencyCode,
          ref infoDivisa, TransactionInstance);
      }
      else {
        dm.InitializeInfoDivisa(ConnectionInstance, InfoSystemInstance,
          ref infoDivisa, TransactionInstance);
      }
    }

    #region Metodi chiamate al server remoto

    #region SaveAndNew
    /// <summary>
    /// Web Service per il salvataggio del record
    /// </summary>
    [WebMethod(MessageName = "Save")]
    public void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, ref WarningMessageLogList warn, Specializer.BaseSpecializer specializer) {
    }

    /// <summary>
    /// Web Service per il salvataggio del record e la creazione di uno nuovo
    /// </summary>
    [WebMethod(MessageName = "SaveAndNew")]
    public void SaveAndNew(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, WarningMessageLogList warn, Specializer.BaseSpecializer specializer) {
    }

    /// <summary>
    /// Overridible service call save
    /// </summary>
    protected virtual void CallWebServiceSave(bool fromSaveAndNew) { }

    /// <summary>
    /// Implementation of call service new
    /// </summary>
    protected virtual void CallWebServiceNew() { }

    // In REMOTE mode these hooks are the only work the CRUD wrappers do. The base versions do
    // nothing, so remote operation has an effect only when a subclass overrides them.
    protected virtual void CallWebServiceRead(BaseBusinessKey keys) { }
    protected virtual void CallWebServiceReadOnlyValiddate(BaseBusinessKey keys) { }

    protected virtual void CallWebServiceDelete(bool useKey, BaseBusinessKey key) { }
    #endregion

    #endregion

    /// <summary>
    /// This method is responsible for clearing the messaging list that hitherto has been setted.
    /// </summary>
    public void ResetWarningMessageLogList() {
      // Clears the collected messages and restores warnings-as-errors, which the constructor set
      // and clearing could otherwise lose.
      if (WarningMessageLogListToIgnore != null) {
        WarningMessageLogListToIgnore.Clear();
        WarningMessageLogListToIgnore.TreatWarningsAsErrors = TREATWARNINGSASERRORS;
      }
    }

    #region Validate Rows

    #region ValidateDocument

    /// <summary>
    /// Method responsible to control the information of the current document always before saving data
    /// to the database.
    /// </summary>    
    [WebMethod(MessageName = "ValidateDocument")]
    public virtual void ValidateDocument(ref EntityDataSet data, InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer) { }

    #endregion   
    #region CallValidateDocument
    protected virtual void CallWebServiceValidateDocument() {

    }
    #endregion
    #endregion
    #region Fetch informations

    #region ExecuteQuery

    #region ExecuteQueryWithRemoteControl
    /// <summary>
    /// Execute the query
    /// </summary>
    public void ExecuteQuery(ExecutableQuery executableQuery, out QueryResultSet resultSet) {
      // Dispatches a full, non-paged query by server mode; the out result is assigned on every
      // path.
      ExecuteQueryWithRemoteControl(executableQuery, out resultSet);
    }


    [WebMethod(MessageName = "ExecuteQuery1")]
    public QueryResultSet ExecuteQuery(ExecutableQuery executableQuery,
        Connection pConnection, InfoSystem pInfoSystem) {
      // Runs the query on a new business of the same type built by the factory with the given
      // system objects. The lock on syncRootInstance serializes these calls on one instance, and
      // the new business dispatches by server mode again.
      lock (syncRootInstance) {
        QueryResultSet resultSet;
        BaseBusiness business = (BaseBusiness)BusinessObjectFactory.CreateInstance(GetType().FullName, pConnection, pInfoSystem, null);
        business.ExecuteQuery(executableQuery, out resultSet);
        return resultSet;
      }
    }

    // SMARTCLIENT forwards to the remote business instance, REMOTE calls the overridable web
    // service hook, and any other mode runs the query locally.
    protected virtual void ExecuteQueryWithRemoteControl(ExecutableQuery executableQuery, out QueryResultSet resultSet) {
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          resultSet = RemoteObject.ExecuteQuery(executableQuery, ConnectionInstance,
            InfoSystemInstance);
          break;
        case ServerModes.REMOTE:
          CallWebServiceExecuteQuery(executableQuery, out resultSet);
          break;
        default:
          ExecuteQueryInternal(executableQuery, out resultSet);
          break;
      }
    }

    // A local QueryExecutor reads the whole result, which this business checks when it is
    // non-empty. Every other business named in the result's field info that implements
    // IValidatorStateFull checks it too. This business's own type name is skipped, so it does not
    // check twice. The local executor is a separate variable from the field that holds the open
    // paged query.
    protected virtual void ExecuteQueryInternal(ExecutableQuery executableQuery, out QueryResultSet resultSet) {
      resultSet = null;

      try {
        QueryExecutor queryExecutor = new QueryExecutor(executableQuery, ConnectionInstance, InfoSystemInstance);
        resultSet = queryExecutor.ReadAll();
        if (resultSet.Count > 0) {
          CheckData(resultSet);
        }

        IEntityHost entityDefinitionSecondary;
        IValidatorStateFull validator;
        foreach (string businessName in resultSet.InfoFields.BusinessNameList) {
          if (businessName != GetType().FullName) {
            entityDefinitionSecondary = resultSet.InfoFields.GetEntityHost(businessName, ConnectionInstance, InfoSystemInstance);
            validator = entityDefinitionSecondary as IValidatorStateFull;
            if (validator != null) {
              validator.CheckData(resultSet);
            }
          }
        }
      }
      catch (Exception exception) {
        ManageError("ExecuteQueryInternal", exception, null, null);
      }
    }

    // Default REMOTE hook: yields a null result set unless a subclass overrides it.
    protected virtual void CallWebServiceExecuteQuery(ExecutableQuery executableQuery, out QueryResultSet resultSet) {
      resultSet = null;
    }
    #endregion

    #endregion   
    #region ExecuteQuery DataTableResultSet

    #region CallWebServices
    [WebMethod(MessageName = "ExecuteQueryDataTableResultSet")]
    public QueryDataTableResultSet ExecuteQueryDataTableResultSet(ExecutableQuery executableQuery,
        Connection connection, InfoSystem infoSystem) {
      // Same per-call business pattern as the QueryResultSet web method, returning a
      // DataTable-based result instead.
      lock (syncRootInstance) {
        QueryDataTableResultSet dataTableResultSet;
        BaseBusiness business = (BaseBusiness)BusinessObjectFactory.CreateInstance(GetType().FullName, connection, infoSystem, null);
        business.ExecuteQuery(executableQuery, out dataTableResultSet);
        return dataTableResultSet;
      }
    }
    #endregion

    #region ExecuteQueryWithRemoteControl
    public void ExecuteQuery(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet) {
      ExecuteQueryWithRemoteControl(executableQuery, out dataTableResultSet);
    }

    // Same dispatch as the QueryResultSet overload, using the DataTable-based remote and local
    // paths.
    protected virtual void ExecuteQueryWithRemoteControl(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet) {
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          dataTableResultSet = RemoteObject.ExecuteQueryDataTableResultSet(executableQuery, ConnectionInstance,
            InfoSystemInstance);
          break;
        case ServerModes.REMOTE:
          CallWebServiceExecuteQuery(executableQuery, out dataTableResultSet);
          break;
        default:
          ExecuteQueryInternal(executableQuery, out dataTableResultSet);
          break;
      }
    }

    // Same checks as the QueryResultSet version, with emptiness measured on the result's DataTable
    // rows.
    protected virtual void ExecuteQueryInternal(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet) {
      dataTableResultSet = null;

      try {
        QueryExecutor queryExecutor = new QueryExecutor(executableQuery, ConnectionInstance, InfoSystemInstance);
        dataTableResultSet = queryExecutor.ReadDataTable();

        if (dataTableResultSet.DataTable.Rows.Count > 0) {
          CheckData(dataTableResultSet);
        }

        IEntityHost entityDefinitionSecondary;
        IValidatorStateFull validator;
        foreach (string businessName in dataTableResultSet.InfoFields.BusinessNameList) {
          if (businessName != GetType().FullName) {
            entityDefinitionSecondary = dataTableResultSet.InfoFields.GetEntityHost(businessName, ConnectionInstance, InfoSystemInstance);
            validator = entityDefinitionSecondary as IValidatorStateFull;
            if (validator != null) {
              validator.CheckData(dataTableResultSet);
            }
          }
        }
      }
      catch (Exception exception) {
        ManageError("ExecuteQueryInternal", exception, null, null);
      }
    }

    // Default REMOTE hook for DataTable results: yields null unless a subclass overrides it.
    protected virtual void CallWebServiceExecuteQuery(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet) {
      dataTableResultSet = null;
    }
    #endregion

    #endregion   
    #region Queries Iterative

    /// <summary>
    /// Apre la query sul server locale.
    /// </summary>
    public void ExecuteQuery(ExecutableQuery executableQuery) {
      // Opens a paged query only in LOCAL mode and keeps its executor in the field until
      // CloseQuery. Opening a second query while one is open raises an error instead of replacing
      // it, and every other server mode raises an operation-not-supported error.
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.LOCAL:
          if (!QueryExecuting) {
            queryExecutor = new QueryExecutor(executableQuery, ConnectionInstance, InfoSystemInstance);
            queryExecuting = true;
          }
          else {
            ManageError("ExecuteQuery", new AlrilixException(SystemErrors.BTADOQUERYISBUSY), null, null);
          }
          break;
        default:
          ManageError("ExecuteQuery", new AlrilixException(SystemErrors.OPERATIONNOTSUPPORTEDORREMOTED), null, null);
          break;
      }
    }

    /// <summary>
    /// Legge i numRow record successivi della query attiva.
    /// </summary>
    public QueryResultSet GetNextQueryResultRows(int numRow) {
      // Reads up to numRow further rows from the open query and checks them when any came back.
      // The query stays open even when fewer rows arrive, so the caller must still call
      // CloseQuery. Reading with no open query raises an error.
      QueryResultSet resultSet = null;
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.LOCAL:
          if (QueryExecuting) {
            try {
              resultSet = queryExecutor.ReadNextRows(numRow);
              if (resultSet.Count > 0) {
                CheckData(resultSet);
              }
            }
            catch (Exception exception) {
              ManageError("GetNextQueryResultRows", exception, null, null);
            }
          }
          else {
            ManageError("GetNextQueryResultRows", new AlrilixException(SystemErrors.BTADOQUERYISNOTOPEN), null, null);
          }
          break;
        default:
          ManageError("GetNextQueryResultRows", new AlrilixException(SystemErrors.OPERATIONNOTSUPPORTEDORREMOTED), null, null);
          break;
      }
      return resultSet;
    }

    /// <summary>
    /// Legge il record successivo della query attiva.
    /// </summary>
    public QueryResultSet GetNextQueryResultRow() {
      // Reads one row through the same path as GetNextQueryResultRows.
      return GetNextQueryResultRows(1);
    }

    /// <summary>
    /// Chiude la query attiva.
    /// </summary>
    public void CloseQuery() {
      // Disposes and clears the open executor and its busy flag. With no open query in LOCAL mode
      // it does nothing, so repeated calls are harmless.
      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.LOCAL:
          if (queryExecutor != null) {
            queryExecutor.Dispose();
            queryExecutor = null;
            queryExecuting = false;
          }
          break;
        default:
          ManageError("CloseQuery", new AlrilixException(SystemErrors.OPERATIONNOTSUPPORTEDORREMOTED), null, null);
          break;
      }
    }
    #endregion

    #region GetData [Element specific]

    // Dispatches a key lookup by server mode, passing the ignore list through by reference.
    public AlrilixDataRow QueryByKeys(string tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore) {
      return QueryByKeysWithRemoteControl(tableAlias, key, ref warningToIgnore);
    }

    /// <summary>
    /// This method obtains a data element with the specified key.
    /// </summary>
    /// <param name="tableAlias">Target table from the query.</param>
    /// <param name="key">Identifier of the data element that is returned.</param>
    /// <returns>
    /// </returns>     
    protected virtual AlrilixDataRow QueryByKeysInternal(string tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore) {
      AlrilixDataRow row = null;
      try {
      }
      catch (Exception exception) {
        ManageError("QueryByKeys", exception, null, null);
      }
      return row;
    }

    // In SMARTCLIENT mode the remote lookup also returns currency info, which replaces this
    // business's DocumentInfoDivisa.
    protected virtual AlrilixDataRow QueryByKeysWithRemoteControl(string tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore) {
      AlrilixDataRow row;

      switch (Dispatch.GetUsedServer(GetType(), this, GetType().FullName)) {
        case ServerModes.SMARTCLIENT:
          InfoDivisa local;
          row = RemoteObject.QueryByKeys(tableAlias, key, out local, ConnectionInstance, InfoSystemInstance, ref warningToIgnore, specializer);
          DocumentInfoDivisa = local;
          break;
        case ServerModes.REMOTE:
          row = CallWebServiceQueryByKeys(tableAlias, key, ref warningToIgnore);
          break;
        default:
          row = QueryByKeysInternal(tableAlias, key, ref warningToIgnore);
          break;
      }
      return row;
    }

    [WebMethod(MessageName = "QueryByKeys")]
    public AlrilixDataRow QueryByKeys(string tableAlias, BaseBusinessKey key, out InfoDivisa divisa,
        Connection connection, InfoSystem infoSystem,
        ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer) {

      // A fresh business of the same type performs the lookup with automatic row and field
      // validation and decoding turned off. Loading the row therefore triggers neither validation
      // nor decoding. Its currency info is returned, and this instance's warning list, first set
      // from the caller's list unless that is null, is cleared afterwards.
      lock (syncRootInstance) {
        AlrilixDataRow row;
        WarningMessageLogListToIgnore = warningToIgnore;
        BaseBusiness business = (BaseBusiness)BusinessObjectFactory.CreateInstance(GetType().FullName, connection, infoSystem, null);
        business.AutoValidateRow = false;
        business.AutoValidateField = false;
        business.AutoDecodField = false;
        row = business.QueryByKeys(tableAlias, key, ref warningToIgnore);
        divisa = business.DocumentInfoDivisa;
        ResetWarningMessageLogList();
        return row;
      }
    }

    /// <summary>
    /// Method called by the Web Service
    /// </summary>
    protected virtual AlrilixDataRow CallWebServiceQueryByKeys(string tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore) {
      return null;
    }
    #endregion

    #endregion   
    #region IDisposable

    /// <summary>
    /// Implementazione del principio di dispose.
    /// </summary>
    public void Dispose() {
      // Finalization is suppressed because Dispose(true) has already released the open query.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Overload del principio Disposable.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      // Only the open query executor is released, and only on an explicit Dispose, because the
      // finalizer path must not touch other managed objects. The disposed flag makes later calls
      // do nothing.
      if (!isDisposed) {
        if (disposing) {
          if (queryExecutor != null) {
            queryExecutor.Dispose();
            queryExecutor = null;
          }
        }
      }
      isDisposed = true;
    }

    // The finalizer calls Dispose(false), so it releases nothing itself.
    ~BaseBusiness() {
      Dispose(false);
    }

    #endregion

    #region IValidatorStateFull implement

    #pragma warning disable 618
    // Every IValidatorStateFullObsolete member below throws NotSupportedException when called
    // through that interface.
    void IValidatorStateFullObsolete.ValidateField(string fieldName, AlrilixDataRow row, string tableName, object proposedValue, ref WarningMessageLogList warningToIngore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.ValidateRow(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.ValidateRow(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.RowValidated(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore) { // event invocato al termine dei controlli su riga
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.DeletingRow(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore) { // event invocato prima della cancellazione riga
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.DeletingRow(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore) { // event invocato prima della cancellazione riga
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.RowDeleted(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore) { // event invocato al termine dei controlli su riga delete
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.RowDeleted(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore) { // event invocato al termine dei controlli su riga delete
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.ValidateElement(string tableName, ref WarningMessageLogList warningToIngore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    #pragma warning disable 618
    void IValidatorStateFullObsolete.ValidateDocument(ref WarningMessageLogList warningToIngore) {
      #pragma warning restore 618
      throw new NotSupportedException();
    }

    // Runs the business's general Validate, the same one InternalEndEdit calls.
    public void ValidateDocument() {
      Validate();
    }
    // The rows must implement IBaseElementRowsExt, or the cast throws InvalidCastException.
    public void ValidateElement(IBaseElementRows rows) {
      ((IBaseElementRowsExt)rows).Validate();
    }
    #endregion
  }
}
