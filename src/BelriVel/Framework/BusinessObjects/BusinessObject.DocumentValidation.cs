/*
 * Loads a master collection built elsewhere into the business object, hands it back out as a
 * detached collection, prepares the object's environment, and runs validation at document, element
 * (table) and row level. Every validation entry point goes through a dispatcher that asks
 * Configuration.Dispatch for the server mode of this type. RemoteControl forwards the work to
 * RemoteObject, WebServices forwards it to a web-service call, and any other mode runs the local
 * validator with a SaveActions mask. The local validators gather each step's exception into an
 * ExceptionWarningList and throw them together at the end, so one failing check does not stop the
 * later ones. The *Remote methods build a fresh instance of the same concrete type around the
 * passed collection through the Factory, then validate on that instance.
 */
#region namespace

using System;
using System.ComponentModel;
using System.Data;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.SqlDom;

#endregion

namespace BelriVel.Framework.BusinessObjects {
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;

  #region BusinessObject

  /// <summary>
  /// Implementa un oggetto di business, un oggetto processo che esegue la validazione e serve come
  /// tramite per la memorizzazione permanente, la modifica e la cancellazione di
  /// dati memorizzati nel database.
  /// </summary>
  public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>
    : MarshalByRefObject, ISmartReader, IInternalOperations, IDisposable, IEditableObject,
      IEntityViewList, IBusinessObjectPlus, IBusinessObject, IReferencedObject, IDetachableObjectsHost,
      IBSPropertiesEventsEntityQueryCRUD, IBSPropertiesEventsEntityQuery, IEntityQuery, IEntityHost,
      IQueryBusiness, IQueryBusinessObsolete,
      BaseBusinessStateFull.IBusinessStateFullProperties, BaseBusinessStateFull.IBusinessStateFullEvents,
      BaseBusinessStateFull.IBusinessStateFullEventsObsolete, BaseBusinessStateFull.ICRUDStateFull,
      BaseBusinessStateFull.ICRUDStateFullObsolete, BaseBusinessStateFull.IValidatorStateFull,
      BaseBusinessStateFull.IValidatorStateFullObsolete, BaseBusinessStateFull.IDecodStateFull,
      BaseBusinessStateFull.IDecodStateFullObsolete,
      IPropertiesCache, ISupportDeserializationLevel, IBusinessObjectObsolete
    where TBusinessObjectDataLayer : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<TDataSet, TEntity>
    where TEntity : Framework.BaseBusiness.EntityDefinition
    where TDataSet : EntityDataSet {

    #region Metodi e Proprietˆ

    #region Costruttori

    /// <summary>
    /// Crea il business object e vi carica la collezione principale indicata
    /// </summary>
    protected BusinessObject(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
      : this(connection, infoSystem, infoDivisa, transaction) {
      // Runs after the chained constructor, so connection, system info, currency and transaction
      // are already set when the collection is attached.
      LoadObjects(masterCollection);
    }

    #endregion

    #region Environment.BusinessObject funzioni propri

    /// <summary>
    /// Inizializza il business object e lo associa all'insieme di istanze di dati, tipicamente per il riutilizzo esternamente al business object
    /// </summary>
    /// <param name="masterCollection">La collezione principale sul cui inserire il resto dei dati</param>
    public void LoadObjects(IBaseElementRows masterCollection) {
      // Deve essere sospeso altrimenti genera specializzazioni inutili per le collezioni in quanto cambiano completamente quindi
      StateManager.Suspend();

      // The collection is bound to this object both as its business and as its entity host, so
      // later changes on the collection are routed here.
      masterCollection.AssociatedBusiness = this;
      masterCollection.AssociatedEntityHost = this;

      // The object adopts the DataSet that owns the collection's table instead of creating its
      // own. The cast throws if that DataSet is not a TDataSet.
      documentAlrilixDataSet = (TDataSet)(masterCollection.AssociatedDataTable).DataSet;

      // The currency settings are replaced by the DataSet's decimal settings when none were given
      // or when the DataSet carries its own. If both are null the field stays null, and a given
      // currency is kept only when the DataSet has none.
      if (infoDivisa == null || documentAlrilixDataSet.DecimalSettings != null) {
        this.infoDivisa
          = documentAlrilixDataSet.DecimalSettings;
      }

      // Mette la prima collezione
      SetValue(DefinitionEntity.MasterTable.Alias, masterCollection);

      // Invalida tutto impostando l'entitˆ default
      if (DefinitionEntity != null)
        StateManager.ForceBusinessState(DefinitionEntity.ViewLevel, masterCollection.CurrentBusinessStateSerialized);
      else
        StateManager.ForceBusinessState(null, masterCollection.CurrentBusinessStateSerialized);

      // Resume
      StateManager.Resume();
    }

    /// <summary>
    /// Restituisce la collezione principale contenente i dati dal processo.
    /// </summary>
    /// 
    /// <remarks>
    /// <para><B>ATTENZIONE:&nbsp;</B>la collezione restituita (diventa &quot;detached&quot; ovvero flaggata)
    /// viene scollegata dal BusinessObject pertanto una modifica successiva NON viene inserita all'interno del BusinessObject.</para>
    /// </remarks>
    /// <returns>Le righe associate alla collezione principale </returns>
    public IBaseElementRows GetDetachedObjects() {
      // Bracketed by Suspend and Resume so the detach and the IsValid change are applied as one
      // step before state handling resumes.
      StateManager.Suspend();
      // The master collection is stored under the alias of the definition's master table, the same
      // key LoadObjects uses in SetValue.
      IBaseElementRows result
        = (IBaseElementRows)GetValue(DefinitionEntity.MasterTable.Alias);

      // Effettua un percorso completo di detach delle righe da DataSet in quanto siamo nella fase
      // di distacco della collezione dal processo
      result.ClearAssociatedObjectDown();

      //ATTENZIONE: LA SUA COLLEZIONE NON è PIÙ VALIDA QUANDO DETACCATA, PROBLEMA PER #SCRIPT
      StateManager.IsValid = false;
      StateManager.Resume();
      return result;
    }

    #endregion

    #region Environment.Protected Alrilix Framework funzioni

    /// <summary>
    /// Sets up the object in a fixed order: warning flags, system info and connection, currency,
    /// transaction, state manager, cached properties, specializer, subclass hook, and finally the
    /// DataSet. When endInitialize is false, both the default currency and the DataSet creation are
    /// skipped, so a caller can supply them later.
    /// </summary>
    private void Initialize(Connection conn, InfoSystem info, InfoDivisa divisa, GenericTransaction trans, bool endInitialize) {
      InitializeWarningList();

      InfoSystemInstance = info;
      ConnectionInstance = conn;


      // A currency is built from connection, system info and transaction only when none was passed
      // and initialization is being completed. With endInitialize false, a null currency stays
      // null.
      if (divisa == null && endInitialize)
        divisa = InfoDivisaFactory.CreateInfoDivisa(conn, info, trans);

      DocumentInfoDivisa = divisa;

      TransactionInstance = trans;

      // The state manager must exist before the subclass hook and before any validation, because
      // every validation entry point queries or modifies it.
      stateManager = CreateStateManager();

      // Clears the properties cache and turns off batched property writing during save, so a fresh
      // object starts with no cached values.
      _propertiesCacheInstance = null;
      batchPropertiesToDataDuringSave = false;

      // The default specializer is requested from the data layer with a null DataSet, because the
      // DataSet may not exist yet at this point.
      Specializer
        = BusinessObjectDataLayerInstance.GetDefaultSpecializer(conn, info, divisa, (TDataSet)null, trans);

      // -----------------------
      // Metodo per Sottoclassi
      // -----------------------
      CustomInitialize(conn, info, divisa, trans);

      // CustomInitialize has already run here, so a subclass that assigns DocumentAlrilixDataSet
      // in its hook prevents the default DataSet from being created.
      if (endInitialize) {
        EndInitialize();
      }

    }

    /// <summary>
    /// Creates the DataSet through the data layer only when none has been assigned. An existing
    /// one, for example from CustomInitialize, is left untouched.
    /// </summary>
    private void EndInitialize() {
      // --------------------------------------
      // Crea il dataset se non stato inserito
      // --------------------------------------
      if (this.DocumentAlrilixDataSet == null) {
        DocumentAlrilixDataSet = BusinessObjectDataLayerInstance.CreateAlrilixDataSet(ConnectionInstance, InfoSystemInstance, TransactionInstance, true, true);
      }
    }

    /// <summary>
    /// For each table of the current view, or of the definition entity when no view is set, builds
    /// a field dictionary from the primary fields and any external fields. The dictionary is
    /// installed as the table's column type cache only if the table does not yet provide field
    /// types.
    /// </summary>
    private void CreateTypeConverterDelegate() {
      foreach (ITableDescriptorView tableDescriptorView in (CurrentView ?? DefinitionEntity).Tables) {

        // A new dictionary is built per table, so the type caches of different tables never share
        // entries.
        FieldDescriptorDictionary dictionaryFieldInfo = new FieldDescriptorDictionary(connection, infoSystem, infoDivisa);

        foreach (GenericFieldDescriptor fieldDescriptor in tableDescriptorView.PrimaryFieldList) {
          // The key is the field's alias, or its DB name when the alias is null, so a field
          // without an alias is looked up by its database column name.
          dictionaryFieldInfo.Add(
            fieldDescriptor.Alias ?? fieldDescriptor.DBName,
            new FieldSelectListDescriptorElement(tableDescriptorView.Alias, fieldDescriptor, fieldDescriptor.Alias));
        }

        // External fields are optional and may be null. The primary field list is iterated without
        // a null check.
        if (tableDescriptorView.ExternalFieldList != null) {
          foreach (GenericFieldDescriptor fieldDescriptor in tableDescriptorView.ExternalFieldList) {
            dictionaryFieldInfo.Add(
                fieldDescriptor.Alias ?? fieldDescriptor.DBName,
                new FieldSelectListDescriptorElement(tableDescriptorView.Alias, fieldDescriptor, fieldDescriptor.Alias));
          }
        }

        // Only the first installation takes effect. A table that already provides field types
        // keeps them, and the dictionary just built for it is discarded.
        if (DocumentAlrilixDataSet[tableDescriptorView.Alias].ProvidesFieldType == null) {
          DocumentAlrilixDataSet[tableDescriptorView.Alias].AddColumnTypeCache(dictionaryFieldInfo);
        }
      }
    }

    /// <summary>
    /// Called first in Initialize, so both warning flags are set before any other state exists.
    /// </summary>
    private void InitializeWarningList() {
      // -----------------------------------------------
      // Inizializza la lista delle warning
      // -----------------------------------------------
      WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
      // Together with TreatWarningsAsErrors, this marks every warning as ignored by default for
      // the ignore list.
      WarningMessageLogListToIgnore.MarkAllWarningsAsIgnored = true;
    }

    /// <summary>
    /// Routine di inizializzazione personalizzabile dal progettista
    /// </summary>
    /// <remarks>Richiamata dal costruttore &quot;BusinessObject&quot;</remarks>
    protected virtual void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) { }

    #endregion

    #region Environment.Private Alrilix Framework funzioni
    /// <summary>
    /// The Factory creates an instance of the runtime type (the concrete subclass, not this generic
    /// base) with a null transaction, passing the connection and system info as constructor
    /// arguments.
    /// </summary>
    private BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> CreateBusinessInstance(Connection connection, InfoSystem infoSystem)
      => (BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>)BelriVel.Framework.Factory.Factory.CreateInstance(this.GetType(), connection, (GenericTransaction)null, connection, infoSystem);

    /// <summary>
    /// The trailing arguments (connection, system info, currency, null transaction, master
    /// collection) match the collection-taking constructor, so the new instance loads the
    /// collection through LoadObjects.
    /// </summary>
    private BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> CreateBusinessInstance(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, IBaseElementRows masterCollection)
      => (BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>)BelriVel.Framework.Factory.Factory.CreateInstance(this.GetType(), connection, (GenericTransaction)null, connection, infoSystem, infoDivisa, null, masterCollection);
    #endregion

    #endregion

    #region Environment.Interface ISmartReader

    /// <summary>
    /// Does nothing while the state manager is loading. Otherwise it marks the state modified and
    /// stores the caller's ignore list before dispatching.
    /// </summary>
    [Obsolete("Usare: ValidateDocument()")]
    public void ValidateDocument(ref WarningMessageLogList warningToIgnore) {
      if (stateManager.IsLoading) {
        return;
      }

      StateManager.Modify();

      this.WarningMessageLogListToIgnore = warningToIgnore;

      this.ValidateDocumentWithRemoteControl(ref warningToIgnore);
    }

    /// <summary>
    /// Richiama la funzione Custom ValidateDocument e la ValidateDocument non personalizzabile
    /// </summary>
    public void ValidateDocument() {
      // Skipped while loading, so validations triggered during a load do not run.
      if (stateManager.IsLoading) {
        return;
      }

      StateManager.Modify();

      this.ValidateDocumentWithRemoteControl();
    }

    [Obsolete()]
    protected virtual void ValidateDocumentWithRemoteControl(ref WarningMessageLogList warningToIgnore) {

      // The server mode is resolved per call from the type, the instance and the type's full name,
      // so the mode can differ between calls.
      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
      if (usedServer == ServerModes.RemoteControl) {
        // DataSet events are unhooked during the remote call, so changes applied to the DataSet do
        // not fire local handlers.
        BreakLinkAlrilixDataSetEvents();

        // The DataSet goes by ref, so the remote call can hand back a different instance, which
        // replaces the local one after events are relinked.
        TDataSet tmpDataSet = DocumentAlrilixDataSet;

        RemoteObject.ValidateDocument(ref tmpDataSet,
          DocumentInfoDivisa,
          ConnectionInstance,
          InfoSystemInstance,
          ref warningToIgnore,
          this.Specializer);

        LinkAlrilixDataSetEvents();
        DocumentAlrilixDataSet = tmpDataSet;
        return;
      }
      // In web-service mode, the DataSet reference captured before the call is assigned back after
      // events are relinked.
      if (usedServer == ServerModes.WebServices) {
        TDataSet tmpDataSet = DocumentAlrilixDataSet;

        BreakLinkAlrilixDataSetEvents();
        CallWebServiceValidateDocument(ref warningToIgnore);

        LinkAlrilixDataSetEvents();
        DocumentAlrilixDataSet = tmpDataSet;
        return;
      }

      // Local path: checks plus decoding through the obsolete overload, which copies the ref
      // ignore list into the property first.
      ValidateDocument(ref warningToIgnore, SaveActions.CheckAndDecod);
    }

    /// <summary>
    /// Richiama la funzione Custom ValidateDocument e la ValidateDocument non personalizzabile
    /// </summary>
    private void ValidateDocumentWithRemoteControl() {
      // Unlike the obsolete overload, this dispatcher does not break DataSet events, and it passes
      // the ignore list held in the property.
      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);

      if (usedServer == ServerModes.RemoteControl) {
        // The remote side receives the whole master collection with the environment, and rebuilds
        // an instance around it in ValidateDocumentRemote.
        RemoteObject.ValidateDocumentRemote(MasterCollection, connection, infoSystem, infoDivisa, specializer, WarningMessageLogListToIgnore);
        return;
      }
      if (usedServer == ServerModes.WebServices) {
        CallWebServiceValidateDocument();
        return;
      }

      // Local path with the CheckAndDecod mask.
      this.ValidateDocument(SaveActions.CheckAndDecod);
    }

    /// <summary>
    /// Builds a new instance of the same concrete type around the passed collection and copies in
    /// the ignore list and specializer. It then runs the public ValidateDocument there, which
    /// applies that instance's own loading guard and server dispatch.
    /// </summary>
    private void ValidateDocumentRemote(IBaseElementRows masterCollection, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BaseSpecializer specializer, WarningMessageLogList warnings) {
      var businessObject = this.CreateBusinessInstance(connection, infoSystem, infoDivisa, masterCollection);
      businessObject.WarningMessageLogListToIgnore = warnings;
      businessObject.Specializer
        = specializer;

      businessObject.ValidateDocument();
    }

    /// <summary>
    /// Empty obsolete hook. The SaveActions validator still calls it after the parameterless
    /// CustomValidateDocument, so overrides of either run.
    /// </summary>
    [Obsolete("Usare: CustomValidateDocument()")]
    protected virtual void CustomValidateDocument(ref WarningMessageLogList warningToIgnore) {
    }

    /// <summary>
    /// Stores the ref list in the property before delegating, because the SaveActions overload
    /// reads only the property.
    /// </summary>
    [Obsolete("Usare: ValidateDocument(SaveAction)")]
    protected void ValidateDocument(ref WarningMessageLogList warningToIgnore, SaveActions saveActions) {
      this.WarningMessageLogListToIgnore = warningToIgnore;

      this.ValidateDocument(saveActions);

    }

    /// <summary>
    /// Runs the element checks on the master collection and the per-table custom checks when
    /// ValidateElement is set, then the document hooks when ValidateDocument is set. Each failure
    /// is collected, and everything is raised together by Throw.
    /// </summary>
    protected void ValidateDocument(SaveActions saveActions) {

      ExceptionWarningList errorList;

      // A local copy is taken because the ExceptionWarningList and the obsolete hooks need the
      // list by ref.
      var warningMessageLogListToIgnore = WarningMessageLogListToIgnore;

      StateManager.Modify();

      errorList
        = new ExceptionWarningList(ref warningMessageLogListToIgnore);

      // The test is true only when every bit of ValidateElement is present in the mask, not just
      // any one of them.
      if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement) {
        try {
          // ----------------------
          // Controlla l'elemento
          // ----------------------
          ValidateElement(MasterCollection, saveActions);
        }
        catch (Exception ex) {
          // A failure in the master element check is recorded, and the per-table checks still run.
          errorList.Add(ex);
        }

        // ----------------------------------------------
        // Richiama la funzione custom di TABELLA default
        // ----------------------------------------------
        foreach (ITableDescriptorView table in CurrentView.Tables) {
          try {
            // Each table of the current view gets its own try, so an exception from one table does
            // not skip the others.
            CustomValidateElement(table.Alias, ref warningMessageLogListToIgnore);
          }
          catch (Exception ex) {
            errorList.Add(ex);
          }
        }
      }

      // -------------------
      // Controlla l'oggetto
      // -------------------
      try {
        if ((saveActions & SaveActions.ValidateDocument) == SaveActions.ValidateDocument) {
          // The current hook runs before the obsolete ref overload, inside one try, so if the
          // first throws, the second is not called.
          this.CustomValidateDocument();
          this.CustomValidateDocument(ref warningMessageLogListToIgnore);
        }
      }
      catch (Exception ex) {
        errorList.Add(ex);
      }

      // Raises the collected errors. The following Modify runs only if Throw returns normally.
      errorList.Throw();

      // Inserimento per decodificare i dati trattati
      StateManager.Modify();
      //attenzione la decodifica non va qui perchè le regole di backend vengono fatte DOPO le validazioni.
    }

    /// <summary>
    /// No loading guard here. The ref list is copied to the property before dispatching.
    /// </summary>
    [Obsolete]
    public void ValidateElement(string tableAlias, ref WarningMessageLogList warningToIgnore) {
      WarningMessageLogListToIgnore = warningToIgnore;
      ValidateElementWithRemoteControl(tableAlias, ref warningToIgnore);
    }

    public void ValidateElement(IBaseElementRows rows) {
      ValidateElementWithRemoteControl(rows);
    }

    [Obsolete]
    protected virtual void ValidateElementWithRemoteControl(string tableAlias, ref WarningMessageLogList warningToIgnore) {

      // Same three-way dispatch as for the document, with the table alias sent so the remote or
      // web-service side validates only that table.
      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
      if (usedServer == ServerModes.RemoteControl) {
        BreakLinkAlrilixDataSetEvents();

        TDataSet tmpDataSet = DocumentAlrilixDataSet;

        RemoteObject.ValidateElement(tableAlias, ref tmpDataSet,
          DocumentInfoDivisa,
          ConnectionInstance,
          InfoSystemInstance,
          ref warningToIgnore,
          this.Specializer);

        LinkAlrilixDataSetEvents();
        DocumentAlrilixDataSet = tmpDataSet;
        return;
      }
      if (usedServer == ServerModes.WebServices) {
        TDataSet tmpDataSet = DocumentAlrilixDataSet;

        BreakLinkAlrilixDataSetEvents();
        CallWebServiceValidateElement(tableAlias, ref warningToIgnore);

        LinkAlrilixDataSetEvents();
        DocumentAlrilixDataSet = tmpDataSet;
        return;
      }

      // Local path: row, child and decoding checks for the named table.
      ValidateElement(tableAlias, ref warningToIgnore, SaveActions.ValidateElementAndChildAndDecod);
    }

    /// <summary>
    /// The RemoteControl branch sends the master collection, not the passed rows. The web-service
    /// branch sends only the alias of the rows' table descriptor.
    /// </summary>
    private void ValidateElementWithRemoteControl(IBaseElementRows rows) {

      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);
      if (usedServer == ServerModes.RemoteControl) {
        RemoteObject.ValidateElementRemote(MasterCollection, connection, infoSystem, infoDivisa, specializer, WarningMessageLogListToIgnore);
        return;
      }
      if (usedServer == ServerModes.WebServices) {
        CallWebServiceValidateElement(rows.AssociateTableDescriptor.Alias);
        return;
      }

      // Local path with the ValidateElementAndChildAndDecod mask.
      this.ValidateElement(rows, SaveActions.ValidateElementAndChildAndDecod);
    }

    /// <summary>
    /// Rebuilds an instance around the passed rows, then validates the child collection that the
    /// new instance holds under the alias of those rows' table.
    /// </summary>
    public void ValidateElementRemote(IBaseElementRows rows, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BaseSpecializer specializer, WarningMessageLogList warnings) {
      var businessObject = CreateBusinessInstance(connection, infoSystem, infoDivisa, rows);
      businessObject.Specializer = specializer;
      businessObject.WarningMessageLogListToIgnore = warnings;
      businessObject.ValidateElement(businessObject.GetChilds(rows.AssociateTableDescriptor.Alias));
    }

    /// <summary>
    /// Runs deleted-row handling when ValidateRow is set, validation of each attached item when
    /// ValidateRow or ValidateElement is set, and the table-level hooks when ValidateElement is
    /// set. Errors are accumulated and thrown at the end, with the field ignore list passed by ref
    /// throughout.
    /// </summary>
    private void ValidateElement(IBaseElementRows rows, SaveActions saveActions) {
      if (stateManager.IsLoading) {
        return;
      }

      ExceptionWarningList errorList;

      errorList
        = new ExceptionWarningList(ref warningMessageLogListToIgnore);

      if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow
        || (saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement) {

        if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow) {

          AlrilixDataTable table = rows.AssociatedDataTable;

          // The raw DataTable is walked by index so that rows in the Deleted state are reached.
          // Each deleted row gets DeletingRow then RowDeleted.
          for (int i = 0; i < table.Rows.Count; i++) {
            try {
              if (table.Rows[i].RowState == DataRowState.Deleted) {
                DeletingRow(table[i], rows.AssociateTableDescriptor.Alias, ref warningMessageLogListToIgnore, saveActions);
                RowDeleted(table[i], rows.AssociateTableDescriptor.Alias, ref warningMessageLogListToIgnore, saveActions);
              }
            }
            catch (Exception ex) {
              errorList.Add(ex);
            }
          }
        }

        // -----------------------------------------------
        // Controlla le  righe di questa tabella
        // -----------------------------------------------
        foreach (IBaseElementItemRow item in rows) {
          try {
            // Detached items are skipped, since they no longer belong to this object's data.
            if (!item.Detached) {
              this.ValidateRow(item, saveActions);
              this.RowValidated(item, saveActions);
            }
          }
          catch (Exception ex) {
            errorList.Add(ex);
          }
        }
      }

      // ---------------------
      // Controlla la Tabella
      // ---------------------
      if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement) {
        // The three table-level checks share one try, so a throw from one skips the rest. If rows
        // does not implement IInternalCustomValidate, the cast fails and that failure is collected
        // like any other.
        try {
          this.CustomValidateElement(rows, saveActions);
          this.CustomValidateElement(rows);
          ((IInternalCustomValidate)rows).InternalCustomValidate();
        }
        catch (Exception ex) {
          errorList.Add(ex);
        }
      }

      errorList.Throw();

      // Inserimento per decodificare i dati trattati
      //Se non facciamo la decodifica all'interno del clone non funzionano la maggior parte delle regole di business. Se la rendiamo visibile d'altra parte
      //creiamo un sacco di problemi di ambiguitˆ:
      //se gi‡ decodificato rifarlo costa molto di piu.

      StateManager.Modify();
    }

    /// <summary>
    /// Walks the named table by index, validating rows that are not deleted and running delete
    /// handling on deleted ones. It then calls the table hook when ValidateElement is set. Here the
    /// ignore list comes from the parameter, not from the field.
    /// </summary>
    [Obsolete]
    protected void ValidateElement(string tableAlias, ref WarningMessageLogList warningToIgnore, SaveActions saveActions) {
      ExceptionWarningList errorList;

      errorList
        = new ExceptionWarningList(ref warningToIgnore);

      if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow) {
        AlrilixDataTable dataTable;
        // The row count is read once before the loop, so rows added during validation are not
        // visited.
        int NbOfDataRows
          = DocumentAlrilixDataSet.Tables[tableAlias].Rows.Count;
        int j;

        dataTable
          = DocumentAlrilixDataSet.AlrilixTable(tableAlias);

        for (j = 0; j < NbOfDataRows; j++) {
          // -----------------------------------------------
          // Controlla le  righe di questa tabella
          // -----------------------------------------------
          try {
            // Only rows that are not deleted are validated.
            if (dataTable.Rows[j].RowState != DataRowState.Deleted) {
              this.ValidateRow(dataTable[j], tableAlias, ref warningToIgnore, saveActions);
              this.RowValidated(dataTable[j], tableAlias, ref warningToIgnore, saveActions);
            }

            // RowState is read again rather than using else. A row that ValidateRow or
            // RowValidated deletes in this same pass therefore also gets DeletingRow and
            // RowDeleted.
            if (dataTable.Rows[j].RowState == DataRowState.Deleted) {
              DeletingRow(dataTable[j], tableAlias, ref warningToIgnore, saveActions);
              RowDeleted(dataTable[j], tableAlias, ref warningToIgnore, saveActions);
            }
          }
          catch (Exception ex) {
            errorList.Add(ex);
          }
        }
      }

      // ---------------------
      // Controlla la Tabella
      // ---------------------
      try {
        if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement) {
          this.CustomValidateElement(tableAlias, ref warningToIgnore);
        }
      }
      catch (Exception ex) {
        errorList.Add(ex);
      }

      errorList.Throw();

      // Inserimento per decodificare i dati trattati
      //Se non facciamo la decodifica all'interno del clone non funzionano la maggior parte delle regole di business. Se la rendiamo visibile d'altra parte
      //creiamo un sacco di problemi di ambiguitˆ:
      //se gi‡ decodificato rifarlo costa molto di piu.

      StateManager.Modify();
    }

    /// <summary>
    /// No loading guard. The row is picked by index from the named table of the DataSet.
    /// </summary>
    [Obsolete]
    public void ValidateRow(int rowNumber, string tableAlias, ref WarningMessageLogList warningToIgnore) {
      StateManager.Modify();

      this.WarningMessageLogListToIgnore = warningToIgnore;
      this.ValidateRowWithRemoteControl(DocumentAlrilixDataSet[tableAlias][rowNumber], tableAlias, ref warningToIgnore);
    }

    /// <summary>
    /// The row number is turned into a data row, then a business key, then the matching item row,
    /// so dispatch works with the item rather than the raw DataRow.
    /// </summary>
    public void ValidateRow(int rowNumber, string tableAlias) {
      if (stateManager.IsLoading) {
        return;
      }

      StateManager.Modify();

      this.ValidateRowWithRemoteControl(this.GetBaseElementItemRowFromBusinessKey(this.GetBusinessKeyFromDataRow(DocumentAlrilixDataSet[tableAlias][rowNumber])));
    }

    /// <summary>
    /// Skipped while loading, otherwise marks the state modified and stores the ref list before
    /// dispatching.
    /// </summary>
    [Obsolete]
    public void ValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore) {
      if (stateManager.IsLoading) {
        return;
      }

      StateManager.Modify();

      this.WarningMessageLogListToIgnore
        = warningToIgnore;

      ValidateRowWithRemoteControl(row, tableAlias, ref warningToIgnore);
    }

    /// <summary>
    /// Skipped while loading, otherwise marks the state modified before dispatching.
    /// </summary>
    public void ValidateRow(IBaseElementItemRow row) {
      if (stateManager.IsLoading) {
        return;
      }

      StateManager.Modify();

      ValidateRowWithRemoteControl(row);
    }

    /// <summary>
    /// Rebuilds an instance around the master collection and locates the row there by its business
    /// key. Rows are identified by key because the new instance holds its own row objects.
    /// </summary>
    public void ValidateRowRemote(IBaseElementRows masterCollection, BaseBusinessKey key, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BaseSpecializer specializer, WarningMessageLogList warnings) {
      var businessInstance = CreateBusinessInstance(connection, infoSystem, infoDivisa, masterCollection);
      businessInstance.Specializer = specializer;
      businessInstance.WarningMessageLogListToIgnore = warnings;
      businessInstance.ValidateRow(businessInstance.GetBaseElementItemRowFromBusinessKey(key));
    }

    /// <summary>
    /// RemoteControl sends the row's position, found with FindRowNumber(false), plus the alias. The
    /// local default uses ValidateRowAndChild, which does not include the decoding flag that the
    /// current overload uses.
    /// </summary>
    [Obsolete]
    protected virtual void ValidateRowWithRemoteControl(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore) {

      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);

      switch (usedServer) {
        case ServerModes.RemoteControl: {
            BreakLinkAlrilixDataSetEvents();

            TDataSet tmpDataSet = DocumentAlrilixDataSet;
            int rowNumber = row.FindRowNumber(false);
            RemoteObject.ValidateRow(rowNumber, tableAlias, ref tmpDataSet,
              DocumentInfoDivisa,
              ConnectionInstance,
              InfoSystemInstance,
              ref warningToIgnore,
              this.Specializer);

            LinkAlrilixDataSetEvents();
            DocumentAlrilixDataSet = tmpDataSet;
            break;
          }
        case ServerModes.WebServices: {
            TDataSet tmpDataSet = DocumentAlrilixDataSet;

            BreakLinkAlrilixDataSetEvents();
            CallWebServiceValidateRow(row, tableAlias, ref warningToIgnore);

            LinkAlrilixDataSetEvents();
            DocumentAlrilixDataSet = tmpDataSet;

            break;
          }
        default:
          this.ValidateRow(row, tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChild);
          break;
      }
    }

    /// <summary>
    /// RemoteControl sends the master collection with the row's current key, which
    /// ValidateRowRemote uses to find the row again. The local default uses
    /// ValidateRowAndChildAndDecod.
    /// </summary>
    private void ValidateRowWithRemoteControl(IBaseElementItemRow row) {

      ServerModes usedServer
        = Configuration.Dispatch.GetUsedServer(GetType(), this, GetType().FullName);

      switch (usedServer) {
        case ServerModes.RemoteControl: {
            var masterCollection = this.MasterCollection;

            RemoteObject.ValidateRowRemote(masterCollection, row.CurrentKey, ConnectionInstance, InfoSystemInstance, DocumentInfoDivisa, this.Specializer, WarningMessageLogListToIgnore);
            break;
          }
        case ServerModes.WebServices: {
            CallWebServiceValidateRow(row);
            break;
          }
        default:
          this.ValidateRow(row, SaveActions.ValidateRowAndChildAndDecod);
          break;
      }
    }

    #endregion
  }

  #endregion
}
