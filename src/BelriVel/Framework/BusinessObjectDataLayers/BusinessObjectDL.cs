#define CLS_COMPLIANT
#if CLS_COMPLIANT
    #region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.Business.VirtualTable;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessRelations;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Configuration;
    #endregion
namespace BelriVel.Framework.BusinessObjectDataLayers
{
    /// <summary>
    /// Fornisce un sottostrato infrastrutturale per mettere in grado i Layers di business che ereditano 
    /// la classe BusinessObject di sfruttare tutte le funzionalitá che mette a disposizione il framework.
    /// </summary>
    /// <typeparam name="TDataSet">
    /// Parametro che specializza l'oggetto della classe BusinessObjectBaseDataLayer; parametro richiesto per consentire 
    /// la tipizzazione forte di utilizzo della classe.<br/> Per esempio one si ottiene 
    /// una rappresentazione dell'intera o di parte di una struttura di dipendenza di un documento.
    /// </typeparam>
    [CLSCompliant(true)]
    public partial class BusinessObjectDataLayer<TDataSet, TEntity> : MarshalByRefObject, IReferencedObjectDL,
        ICRUD<TDataSet>, ISpecializerFactory<TDataSet>, IQuery
        where TDataSet : EntityDataSet
        where TEntity : EntityDefinition
    {
        /// <summary>
        /// Solletevo la compilazione a fare le opportune modifiche 
        /// al codice se sorgente <see cref="Read(Connection, InfoSystem, out InfoDivisa, BaseBusinessKey, DeserializationLevels.DeserializationLevel, out TDataSet)"/> 
        /// utilizza i metodi depecrati che hanno in input il livello di deSerializzazione.
        /// </summary>
        private const bool ObsoleteMethodsAsError = true;
        /// <summary>
        /// Messaggio associato all'attributo Obsolete;
        /// </summary>
        private const string ObsoleteMethodsMsg = "Questo metodo è stato sostituito dal metodo con il parametro DeserializationLevel.";
        /// <summary>
        /// Variable needed to expose the EntityView using in the RowUpdated event.
        /// </summary>
        volatile private IEntityView rowUpdatedEntityView = null;

        private static object syncRoot = new object();

        private static Dictionary<Type, EntityDefinition> entityDefinitionInstances = new Dictionary<Type, EntityDefinition>();

        [ThreadStatic]
        private static MultiStatementsCache<SelectStatement> selectStatementsCache = new MultiStatementsCache<SelectStatement>();

        protected bool doDependencyCheck = true;

        /// <summary>
        /// Modalitá di aggiornamento dei dati dopo il salvataggio.
        /// </summary>
        protected enum RequeryMode : int
        {
            RowUpdatedEvent = 0,
            Requery = 1,
            MergeTimestamp = 2,
        }

        /// <summary>
        /// Cache degli statement di select.
        /// </summary>
        protected internal static MultiStatementsCache<SelectStatement> SelectStatementsCache
        {
            get
            {
                if (selectStatementsCache == null)
                {
                    lock (syncRoot)
                    {
                        if (selectStatementsCache == null)
                        {
                            selectStatementsCache = new MultiStatementsCache<SelectStatement>();
                        }
                    }
                }
                return selectStatementsCache;
            }
        }

        public BusinessObjectDataLayer()
        {
        }

        public BusinessObjectDataLayer(TEntity entity)
        {
            lock (EntityDefinition.SynkDefinitions)
            {
                if (!entityDefinitionInstances.ContainsKey(this.GetType()))
                {
                    entityDefinitionInstances.Add(this.GetType(), entity);
                }
            }
        }

        /// <summary>
        /// Retrive from a business class its definition;
        /// </summary>
        /// <param name="businessClassName">Nome della busines class che si vuole trattare;</param>
        /// <param name="connection">Connessione che deve essere utilizzata;</param>
        /// <param name="infoSystem">Informazioni di sistema;</param>
        /// <param name="transaction">Transaction nell'ambito della quale devono essere eseguite le query;</param>        
        public EntityDefinition GetEntityDefinition(string businessClassName, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            return ((IBusinessObject)BusinessObjectFactory.CreateInstance(businessClassName, connection, infoSystem, transaction)).DefinitionEntity;
        }

        public TEntityDefinition GetEntityDefinition<TEntityDefinition>(string businessClassName, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
            where TEntityDefinition : EntityDefinition
        {
            return (TEntityDefinition) (object) GetEntityDefinition(businessClassName, connection, infoSystem, transaction);
        }

        /// <summary>
        /// Restituisce la definizione completa della Entity associata a questo layer.
        /// </summary>
        public TEntity GetEntityDefinition(InfoSystem infoSystem, Connection connection, GenericTransaction transaction)
        {
            return this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
        }

        /// <summary>
        /// Restituisce la definizione della Entity associata a questo layer, creandola la prima volta.
        /// </summary>
        public TEntity GetEntityDefinition(InfoSystem infoSystem, Connection connection, GenericTransaction transaction, EntityDefinitionStatus definitionLevel)
        {
            if (!entityDefinitionInstances.ContainsKey(this.GetType()))
            {
                lock (EntityDefinition.SynkDefinitions)
                {
                    if (!entityDefinitionInstances.ContainsKey(this.GetType()))
                    {
                        entityDefinitionInstances.Add(this.GetType(), CreateEntityDefinition(infoSystem, connection, transaction));
                    }
                }
            }
            EntityDefinition entityDefinition = entityDefinitionInstances[this.GetType()];
            entityDefinition.MakeDefinition(definitionLevel);
            entityDefinition.ConnectionInstance = connection;
            entityDefinition.InfoSystemInstance = infoSystem;
            return (TEntity)(object)entityDefinition;
        }

        /// <summary>
        /// Crea l'istanza della definizione della Entity.
        /// </summary>
        public virtual TEntity CreateEntityDefinition(InfoSystem infoSystem, Connection connection, GenericTransaction transaction)
        {
            return (TEntity)Factory.Factory.CreateInstance(typeof(TEntity).FullName, connection.InternalSystemConnection, transaction, new object[] { connection, infoSystem });
        }

        /// <summary>
        /// Effettua lettura smart dall'archivio di un valore.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Sistema che identifica il contesto</param>
        /// <param name="transaction">Indica se l'esecuzione é inserita in una transaction</param>
        /// <param name="key">Chiave che identifica il bo esterno da utilizzare</param>
        /// <param name="fields">Indica i campi da ritornare</param>
        /// <returns>Restituisce un dictionari indicizzato dal nome del field e con il valore utile</returns>
        public DataDictionary SmartRead(Connection connection,
                                        InfoSystem infoSystem,
                                        GenericTransaction transaction,
                                        BaseBusinessKey key,
                                        params string[] fields)
        {
            SelectStatementDescriptor statement;
            DataDictionary results =null;
            statement = GetSmartReaderStatement(connection, infoSystem, transaction, key, fields);
            try
            {
                connection.Open();
                using (AlrilixDataReader myReader = AlrilixDataUtilities.BuildDataReader(statement, connection, infoSystem, transaction))
                {
                    if (myReader.Read())
                    {
                        results = new DataDictionary();
                        for (int i = 0; i < fields.Length; i++)
                        {
                            results[fields[i]] = myReader[fields[i]];
                        }
                    }
                }
            }
            finally
            {
                connection.Close();
            }
            return results;
        }
        /// <summary>
        /// Effettua lettura smart con valore di default dall'archivio di un valore.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Sistema che identifica il contesto</param>
        /// <param name="transaction">Indica se l'esecuzione é inserita in una transaction</param>
        /// <param name="key">Chiave che identifica il bo esterno da utilizzare</param>
        /// <param name="field">Campo da ritornare</param>
        /// <param name="defaultValue">Valore di default da restituire in caso di valore nullo</param>
        /// <returns>Restituisce il valore di default in caso di valore nullo</returns>
        public TReturnValue SmartReadOrDefault<TReturnValue>(Connection connection,
                                                 InfoSystem infoSystem,
                                                 GenericTransaction transaction,
                                                 BaseBusinessKey key,
                                                 string field,
                                                 TReturnValue defaultValue)
        {
            SelectStatementDescriptor statement;
            statement = GetSmartReaderStatement(connection, infoSystem, transaction, key, new string[] { field });
            try
            {
                connection.Open();
                using (AlrilixDataReader myReader = AlrilixDataUtilities.BuildDataReader(statement, connection, infoSystem, transaction))
                {
                    if (myReader.Read())
                    {
                        object value = myReader[field];
                        if (value != null && !Convert.IsDBNull(value))
                        {
                            return (TReturnValue )value;
                        }
                    }
                }
            }
            finally
            {
                connection.Close();
            }
            return defaultValue;
        }
        /// <summary>
        /// Effettua lettura smart dall'archivio di un valore.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Sistema che identifica il contesto</param>
        /// <param name="transaction">Indica se l'esecuzione é inserita in una transaction</param>
        /// <param name="key">Chiave che identifica il bo esterno da utilizzare</param>
        /// <param name="field">Campo da ritornare</param>
        /// <returns>Restituisce il valore di default in caso di valore nullo</returns>
        public TReturnValue SmartRead<TReturnValue>(Connection connection,
                                                 InfoSystem infoSystem,
                                                 GenericTransaction transaction,
                                                 BaseBusinessKey key,
                                                 string field)
        {
            return SmartReadOrDefault(connection, infoSystem, transaction, key, field, default(TReturnValue));
        }

        private SelectStatementDescriptor GetSmartReaderStatement(Connection connection,
                                                                  InfoSystem infoSystem,
                                                                  GenericTransaction transaction,
                                                                  BaseBusinessKey key,
                                                                  string[] fields)
        {
            ITableDescriptorView tableDescriptor;
            SelectStatementDescriptor statement;
            EntityDefinition entity = (EntityDefinition )GetEntityDefinition(infoSystem,
                                                                             connection,                                                                     
                                  transaction,EntityDefinitionStatus.FullDefined);

            if (String.IsNullOrEmpty(key.ObjectName))
            {
                tableDescriptor = entity.MasterTable;
            }
            else
            {
                tableDescriptor = entity.Tables[key.ObjectName];
            }
            statement = new SelectStatementDescriptor();
            statement.FromListDescriptor.AddElementDescriptor(tableDescriptor);
            //Definizione campi da ritornare
            GenericFieldDescriptor fieldDescriptor;
            for (int i = 0; i < fields.Length; i++)
            {
                fieldDescriptor = tableDescriptor.PrimaryFieldList [fields[i]];
                if (!String.IsNullOrEmpty(fieldDescriptor.DBName))
                {
                    statement.SelectListDescriptor.AddFieldDescriptor(fieldDescriptor);
                }
                else
                {
                    //Se la colonna non esiste definisco un valore nullo.
                    statement.SelectListDescriptor.AddFieldDescriptorValue(fieldDescriptor,fieldDescriptor.Alias,fieldDescriptor.DefaultValue);
                }
            }
            //Definizione chiavi 
            BinaryLogicalOperators binaryLogicalOperator = BinaryLogicalOperators.And;
            GenericFieldDescriptor keyFieldDescriptor;
            foreach (string keyField in key)
            {
                keyFieldDescriptor = tableDescriptor.PrimaryFieldList [keyField];
                if (!String.IsNullOrEmpty(keyFieldDescriptor.DBName))
                {
                    statement.ClausesList.AddCompareToValue(binaryLogicalOperator, tableDescriptor.Alias, keyFieldDescriptor.DBName,
                        CompareOperators.EqualTo, key[keyFieldDescriptor.Alias]);
                    binaryLogicalOperator = BinaryLogicalOperators.None;
                }
            }
            return statement;
        }
        /// <summary>
        /// Verifica se un bo identificato da una chiave esiste.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Sistema che identifica il contesto</param>
        /// <param name="transaction">Indica se l'esecuzione é inserita in una transaction</param>
        /// <param name="key">Chiave che identifica il bo esterno da utilizzare</param>
        /// <returns>Restituisce true in caso di bo esterno esistente</returns>
        public bool CheckExists(Connection connection,
                                        InfoSystem infoSystem,
                                        GenericTransaction transaction,BaseBusinessKey key)
        {
            foreach (string keyField in key)
            {
                return SmartRead<object>(connection, infoSystem, transaction, key, keyField) != null;
            }
            return false;
        }
        #region Query
        /// <summary>
        /// Recupera i dati di un documento in formato DataSet a partire da una chiave.
        /// </summary>
        /// <param name="connection">Connessione che deve essere utilizzata</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Contiene le informazioni sulla divisa in cui sono espressi gli importi del documento</param>
        /// <param name="tableAlias">Alias della tabella per la quale effettuare la query</param>
        /// <param name="key">Chiave per la quale effettuare la query</param>
        /// <param name="specializer">Specializzazione della stringa SQL da utilizzare</param>
        /// <param name="transaction">Transaction nell'ambito della quale devono essere eseguite le query</param>
        /// <param name="warningToIgnore">Errori ed Warning da ignorare</param>
        /// <returns>Restituisce l'attuale riga cercata</returns>
        public AlrilixDataRow QueryByKeys(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, string tableAlias, BaseBusinessKey key,
                                      DeserializationLevels.DeserializationLevel dLevel, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            //Copio la chiave perché nei cicli seguenti verrá modificata.
            BaseBusinessKey filter = key;
            TDataSet dataset;
            TEntity entityView = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.MasterDefined);
            ITableDescriptorView tableDescriptorView = entityView.Tables[tableAlias];
            //Risale la catena delle relazioni fino alla root per reperire gli eventuali "padri" della chiave richiesta.
            while (tableDescriptorView.ParentTable != null)
            {
                IRelationDescriptorView relationDescriptor = tableDescriptorView.ParentRelations[0];
                BaseBusinessKey previousFilter = filter;
                filter = new BaseBusinessKey();
                foreach (string fieldName in relationDescriptor.Binds.Keys)
                {
                    filter[fieldName] = previousFilter[relationDescriptor.Binds[fieldName]];
                }
                tableDescriptorView = relationDescriptor.ParentTable;
            }
            Read(connection, infoSystem, out infoDivisa, filter, dLevel, out dataset, specializer, transaction, ref warningToIgnore);
            foreach (AlrilixDataRow alrilixRow in dataset[tableAlias].Rows)
            {
                bool rowIsOk = true;
                foreach (string keyField in key)
                {
                    if (!key[keyField].Equals(alrilixRow[keyField]))
                    {
                        rowIsOk = false;
                        break;
                    }
                }
                if (rowIsOk)
                {
                    return alrilixRow;
                }
            }
            return null;
        }
        #endregion Query

        #region New
        /// <summary>
        /// Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        /// <param name="connection">Connessione che deve essere utilizzata</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Contiene le informazioni sulla divisa in cui sono espressi gli importi del documento</param>
        /// <param name="documentDataSet">Riferimento al DataSet del documento</param>
        /// <param name="warningToIgnore">Errori ed Warning da ignorare</param>
        public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            New_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, specializer, true, out infoDivisa, StatementOptions.Standard, ref warningToIgnore, out documentDataSet);
        }

        /// <summary>
        /// Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            New(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, transaction, ref warningToIgnore);
        }
        /// <summary>
        ///  Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer)
        {
            New(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, null);
        }

        /// <summary>
        ///  Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet)
        {
            New(connection, infoSystem, out infoDivisa, out documentDataSet, null);
        }

        /// <summary>
        ///  Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, Boolean warningsAsErros)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            New(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, transaction, ref warningToIgnore);
        }

        /// <summary>
        ///  Crea il dataset del documento quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out TDataSet documentDataSet, BaseSpecializer specializer)
        {
            InfoDivisa infoDivisa;
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            New(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, null, ref warningToIgnore);
        }
        /// <summary>
        ///  Crea il dataset del documento quella con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out TDataSet documentDataSet, BaseSpecializer specializer, Boolean warningsAsErros)
        {
            InfoDivisa infoDivisa;
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            New(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, null, ref warningToIgnore);
        }
        #endregion New

        #region Read
        /// <summary>
        /// Costruisce il dataset del documento identificato dalla chiave quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        /// <param name="connection">Connessione che deve essere utilizzata</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Contiene le informazioni sulla divisa in cui sono espressi gli importi del documento</param>
        /// <param name="key">Chiave per la quale effettuare la query</param>
        /// <param name="documentDataSet">Riferimento al DataSet del documento</param>
        /// <param name="transaction">Transaction nell'ambito della quale devono essere eseguite le query</param>
        /// <param name="warningToIgnore">Errori ed Warning da ignorare</param>
        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            Read_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, key, dLevel,
                                    specializer, true, out infoDivisa, new StatementOptions(dLevel), ref warningToIgnore, out documentDataSet);
        }
        /// <summary>
        /// Costruisce il dataset del documento identificato dalla chiave quello con le informazioni per la divisa da utilizzare.
        /// Le relazioni sono caricate considerando lo stato valido in data.
        /// Si consiglia di utilizzare questo tipo di caricamento per operazioni dove non é necessaria la modifica del documento ;
        /// </summary>
        /// <param name="connection">Connessione che deve essere utilizzata</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Contiene le informazioni sulla divisa in cui sono espressi gli importi del documento</param>
        /// <param name="key">Chiave per la quale effettuare la query</param>
        /// <param name="documentDataSet">Riferimento al DataSet del documento</param>
        /// <param name="transaction">Transaction nell'ambito della quale devono essere eseguite le query</param>
        /// <param name="warningToIgnore">Errori ed Warning da ignorare</param>
        public void ReadOnlyValidDate(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel,   out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            Read_ConnectionControl_ExceptionHandling(connection, infoSystem, transaction, key,dLevel,
                                    specializer, true, out infoDivisa, new StatementOptions(dLevel, true), ref warningToIgnore, out documentDataSet);
        }
        /// <summary>
        /// Costruisce il dataset del documento identificato dalla chiave quello con le informazioni per la divisa da utilizzare.
        /// </summary>
        public void Read(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel,out TDataSet documentDataSet, Boolean warningsAsErrors)
        {
            InfoDivisa infoDivisa;
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErrors;
            Read(connection, infoSystem, out infoDivisa, key,dLevel, out documentDataSet, null, null, ref warningToIgnore);
        }

        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key,DeserializationLevels.DeserializationLevel dLevel, out TDataSet documentDataSet)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            Read(connection, infoSystem, out infoDivisa, key, dLevel ,out documentDataSet, null, null, ref warningToIgnore);
        }
        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key,DeserializationLevels.DeserializationLevel dLevel, out TDataSet documentDataSet, BaseSpecializer specializer)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            Read(connection, infoSystem, out infoDivisa, key, dLevel, out documentDataSet, specializer, null, ref warningToIgnore);
        }
        #endregion Read



        #region Save
        /// <summary>
        /// Effettua la Save dei dati senza fare la requery. <br/>
        /// N.B. effettuare la save senza fare la requery sura avvisa con un messaggio di Warning
        /// </summary>
        public void SaveNoRequery(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, ref TDataSet documentDataSet,
            BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            SaveInternal_ConnectionControl_ExceptionHandling(connection, infoSystem,
                infoDivisa, SaveActions.SaveDocument, ref documentDataSet, specializer, transaction, ref warningToIgnore);
        }


        /// <summary>
        /// Effettua la Save dei dati senza fare la requery (senza transazione).<br/>
        /// N.B. effettuare la save senza fare la requery sura avvisa con un messaggio di Warning
        /// </summary>
        public void SaveNoRequery(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer,
            ref WarningMessageLogList warningToIgnore)
        {
            this.SaveNoRequery(connection, infoSystem,
                infoDivisa, ref documentDataSet, specializer, null, ref warningToIgnore);
        }

        /// <summary>
        /// Effettua la Save dei dati
        /// </summary>
        public void Save(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, ref TDataSet documentDataSet,
            BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            SaveInternal_ConnectionControl_ExceptionHandling(connection, infoSystem,
                infoDivisa, SaveActions.Save, ref documentDataSet, specializer, transaction, ref warningToIgnore);
        }

        /// <summary>
        /// Effettua la Save dei dati
        /// </summary>
        public void Save(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            this.Save(connection, infoSystem, infoDivisa, ref documentDataSet, specializer, null, ref warningToIgnore);
        }

        /// <summary>
        /// Effettua la Save dei dati
        /// </summary>
        public void Save(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet,
            BaseSpecializer specializer)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;
            this.Save(connection, infoSystem, null, ref documentDataSet, specializer, null, ref warningToIgnore);
        }
        /// <summary>
        /// Effettua la Save dei dati, specificando se devono essere gestiti tutti come errori i Warning
        /// </summary>
        public void Save(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet,
            BaseSpecializer specializer, Boolean warningsAsErros)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            this.Save(connection, infoSystem, null, ref documentDataSet, specializer, null, ref warningToIgnore);
        }
        #endregion Save

        #region Delete

        public void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            DeleteInternal_ConnectionControl_ExceptionHandling(connection, infoSystem,
                documentDataSet, specializer, transaction, ref warningToIgnore);
        }


        public void Delete(Connection connection, InfoSystem infoSystem,
            TDataSet documentDataSet, BaseSpecializer specializer, Boolean warningsAsErros)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            this.Delete(connection, infoSystem, documentDataSet, specializer, null, ref warningToIgnore);
        }
        public void Delete(Connection connection, InfoSystem infoSystem,
            ref TDataSet documentDataSet, BaseSpecializer specializer, Boolean warningsAsErros)
        {
            this.Delete(connection, infoSystem, documentDataSet, specializer, warningsAsErros);
        }
        public void Delete(Connection connection, InfoSystem infoSystem,
            TDataSet documentDataSet, BaseSpecializer specializer)
        {
            this.Delete(connection, infoSystem, documentDataSet, specializer, false);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dalla chiave
        /// </summary>
        public void Delete(Connection connection, InfoSystem infoSystem,BaseBusinessKey key, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            TDataSet dataset;
            InfoDivisa infoDivisa;
            Read(connection, infoSystem, out infoDivisa, key, DeserializationLevels.DeserializationLevel.FullNoExternals, out dataset, specializer, transaction, ref warningToIgnore);
            Delete(connection, infoSystem, dataset, specializer, transaction, ref warningToIgnore);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dalla chiave
        /// </summary>
        /// <remarks>
        /// Non gestisce transazioni.
        /// </remarks>
        public void Delete(Connection connection, InfoSystem infoSystem,
                           BaseBusinessKey key, BaseSpecializer specializer, Boolean warningsAsErros)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            this.Delete(connection, infoSystem, key, specializer, null, ref warningToIgnore);
        }
        public void Delete(Connection connection, InfoSystem infoSystem,
            BaseBusinessKey key, BaseSpecializer specializer)
        {
            this.Delete(connection, infoSystem, key, specializer, false);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dalla chiave
        /// </summary>
        public void Delete(Connection connection, InfoSystem infoSystem, BaseBusinessKey key)
        {
            this.Delete(connection, infoSystem, key, null);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dal dataset
        /// </summary>
        public void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet)
        {
            this.Delete(connection, infoSystem, documentDataSet, null);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dal dataset
        /// </summary>
        public void Delete(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet)
        {
            this.Delete(connection, infoSystem, documentDataSet);
        }
        /// <summary>
        /// Effettua la delete del documento indicato dal dataset
        /// </summary>
        public void Delete(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet,
            BaseSpecializer specializer)
        {
            this.Delete(connection, infoSystem, documentDataSet, specializer, false);
        }
        #endregion Delete

        #region Session
        /// <summary>
        /// Ricrea connection e informazioni di sistema a partire dall'identificativo di sessione, se richiesto dalla connection.
        /// </summary>
        protected void CreateSystemObjectsByIDSession(ref Connection connection, ref InfoSystem infoSystem)
        {
            if (connection.UseOnlyIDSession)
            {
                BatchProcessInfoSystem batchInfoSystem = null;
                IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();
                connectionManager.CreateSystemObjectsByIDSession(connection.IDSession, ref connection, ref infoSystem, ref batchInfoSystem);
            }
        }
        #endregion Session

        #region ExceptionHandling
        /// <summary>
        /// Crea qualsiasi eccezione come product specific, tranne quello del package di persistenza
        /// </summary>
        protected void ThrowError(Exception exc, WarningMessageLogList warningToIgnore)
        {
            if (exc.GetType() == typeof(ExceptionWarningList))
            {
                throw exc;
            }
            else if (exc.GetType() == typeof(BaseExceptionList))
            {
                if ((warningToIgnore != null) && warningToIgnore.TreatWarningsAsErrors)
                {
                    ExceptionWarningList excWarnList = new ExceptionWarningList((BaseExceptionList)exc, ref warningToIgnore);
                    throw excWarnList;
                }
                else
                {
                    throw exc;
                }
            }
            else if (exc.GetType() == typeof(AlrilixException))
            {
                if ((warningToIgnore != null) && warningToIgnore.TreatWarningsAsErrors)
                {
                    BaseExceptionList newListExc = new BaseExceptionList();
                    newListExc.Add((AlrilixException)exc);
                    ExceptionWarningList excWarnList = new ExceptionWarningList(newListExc, ref warningToIgnore);
                    throw excWarnList;
                }
                else
                {
                    throw exc;
                }
            }
            else if (exc.GetType() == typeof(BaseException))
            {
                if ((warningToIgnore != null) && warningToIgnore.TreatWarningsAsErrors)
                {
                    BaseExceptionList newListExc = new BaseExceptionList();
                    newListExc.Add((BaseException)exc);
                    ExceptionWarningList excWarnList = new ExceptionWarningList(newListExc, ref warningToIgnore);
                    throw excWarnList;
                }
                else
                {
                    throw exc;
                }
            }
            else
            {
                if ((warningToIgnore != null) && warningToIgnore.TreatWarningsAsErrors)
                {
                    BaseException baseExc = new BaseException(SystemErrors.GenericException, exc);
                    BaseExceptionList newListExc = new BaseExceptionList();
                    newListExc.Add(baseExc);
                    ExceptionWarningList excWarnList = new ExceptionWarningList(newListExc, ref warningToIgnore);
                    throw excWarnList;
                }
                else
                {
                    throw exc;
                }
            }
        }
        #endregion ExceptionHandling
        #region InternalSave

        private void SaveInternal_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, SaveActions saveActions, ref TDataSet documentDataSet, BaseSpecializer specializer,
            GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
            connection.Open();
            try
            {
                this.SaveInternal(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIgnore);
            }
            catch (Exception exc)
            {
                this.ThrowError(exc, warningToIgnore);
            }
            finally
            {
                connection.Close();
            }
        }

        protected virtual void SaveInternal(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, SaveActions saveActions, ref TDataSet documentDataSet, BaseSpecializer specializer,
            GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            Boolean transactionOpenedHere = false;
            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            try
            {
                if (transaction == null)
                {
                    transaction = (GenericTransaction)connection.BeginTransaction();
                    transactionOpenedHere = true;
                }
                this.SaveInTransaction(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIgnore, entityView);
            }
            catch
            {
                if (transactionOpenedHere)
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                }
                throw;
            }
            if (transactionOpenedHere)
            {
                transaction.Commit();
                transaction.Dispose();
            }

            if ((saveActions & SaveActions.AcceptChanges) == SaveActions.AcceptChanges)
            {
                documentDataSet.AcceptChanges();
            }
        }

        /// <summary>
        /// Scrive il dataset sul database (prima le cancellazioni, poi modifiche e inserimenti) e, se richiesto, lo rilegge.
        /// </summary>
        protected virtual void SaveAndRequery(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, SaveActions saveActions,
            ref TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore,
            RequeryMode requeryMode)
        {
            if ((saveActions & SaveActions.SaveDocument) != SaveActions.SaveDocument)
            {
                return;
            }
            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            bool requery = (saveActions & SaveActions.Requery) == SaveActions.Requery;
            bool requery4RowUpdated = requery && (requeryMode == RequeryMode.RowUpdatedEvent || requeryMode == RequeryMode.MergeTimestamp); // a new document's rows take their timestamp too
            bool requery4Read = requery && requeryMode == RequeryMode.Requery;

            DataTable masterTable = documentDataSet.Tables[entityView.MasterTable.Alias];
            this.UpdateDatasetUsingRelations(connection, infoSystem, masterTable, transaction, entityView, UpdateDatasetActions.Delete, specializer, false);
            this.UpdateDatasetUsingRelations(connection, infoSystem, masterTable, transaction, entityView, UpdateDatasetActions.Update | UpdateDatasetActions.Insert, specializer, requery4RowUpdated);

            if (requery4Read)
            {
                BaseBusinessKey masterKey = new BaseBusinessKey();
                DataRow masterRow = masterTable.Rows[0];
                foreach (GenericFieldDescriptor field in entityView.MasterTable.KeyFieldList)
                {
                    masterKey[field.Alias] = masterRow[field.Alias];
                }
                this.ReadInternal(connection, infoSystem, transaction, masterKey, DeserializationLevels.DeserializationLevel.FullExternals, specializer, true,
                    out infoDivisa, new StatementOptions(), ref warningToIgnore, out documentDataSet);
            }
        }

        protected virtual void SaveInTransaction(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, SaveActions saveActions, ref TDataSet documentDataSet, BaseSpecializer specializer,
        GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, IEntityView entityDefinition)
        {
            if (entityDefinition.StaticData || SystemSettings.ReferentialIntegrityDisableRowLock)
            {
                this.CheckExistObjects(connection, infoSystem, SelectLockType.NoLock, documentDataSet, transaction);
            }
            else
            {
                this.CheckExistObjects(connection, infoSystem, SelectLockType.ForUpdate, documentDataSet, transaction);
            }

            if (infoDivisa == null)
            {
                this.InitializeInfoDivisa(connection, infoSystem, ref infoDivisa, documentDataSet, transaction);
            }

            if (specializer == null)
            {
                specializer = this.GetDefaultSpecializer(connection, infoSystem, infoDivisa, documentDataSet, transaction);
            }

            this.ValidateData(connection, infoSystem, infoDivisa, documentDataSet, specializer, transaction, ref warningToIgnore, saveActions);

            RequeryMode RequeryMode;
            if (documentDataSet.Tables[entityDefinition.MasterTable.Alias].Rows[0].RowState == DataRowState.Added)
            {
                RequeryMode = RequeryMode.MergeTimestamp;
            }
            else
            {
                RequeryMode = RequeryMode.RowUpdatedEvent;
            }

            this.SaveAndRequery(connection, infoSystem,infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIgnore, RequeryMode);
        }

        #endregion InternalSave
        #region InternalDelete

        private void DeleteInternal_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem,
            TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
            connection.Open();
            try
            {
                this.DeleteInternal(connection, infoSystem, documentDataSet, specializer, transaction, ref warningToIgnore);
            }
            catch (Exception exc)
            {
                GenericSqlBuilder sqlBuilder = SqlBuilderFactory.CreateInstance(connection, infoSystem);
                this.ThrowError(sqlBuilder.ConvertException(exc), warningToIgnore);
            }
            finally
            {
                connection.Close();
            }
        }

        protected virtual void DeleteInternal(Connection connection, InfoSystem infoSystem,
            TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            DataTable masterTable = documentDataSet.Tables[entityView.MasterTable.Alias];
            if (masterTable.Rows.Count != 1)
            {
                throw new AlrilixException(SystemErrors.WQError);
            }
            if (masterTable.Rows[0].RowState != DataRowState.Deleted)
            {
                masterTable.Rows[0].Delete();
            }

            Boolean transactionOpenedHere = false;
            try
            {
                if (transaction == null)
                {
                    transaction = (GenericTransaction)connection.BeginTransaction();
                    transactionOpenedHere = true;
                }
                this.DeleteInTransaction(connection, infoSystem, documentDataSet, specializer, transaction, ref warningToIgnore);
            }
            catch
            {
                if (transactionOpenedHere)
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                }
                throw;
            }
            if (transactionOpenedHere)
            {
                transaction.Commit();
                transaction.Dispose();
            }
            documentDataSet.AcceptChanges();
        }

        protected virtual void DeleteInTransaction(Connection connection, InfoSystem infoSystem,
            TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            if (specializer == null)
            {
                specializer = GetDefaultSpecializer(connection, infoSystem, null, documentDataSet, transaction);
            }

            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction,EntityDefinitionStatus.FullDefined);
            UpdateDatasetUsingRelations(connection, infoSystem, documentDataSet.Tables[entityView.MasterTable.Alias], transaction, entityView, UpdateDatasetActions.Delete, specializer, false);
        }
        #endregion InternalDelete
        #region New
        private void New_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, 
            BaseSpecializer specializer, Boolean createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore,
            out TDataSet documentDataSet)
        {
            infoDivisa = null;
            documentDataSet = null;
            this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
            connection.Open();
            try
            {
                this.NewInternal(connection, infoSystem, transaction, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore, out documentDataSet);
            }
            catch (Exception exc)
            {
                this.ThrowError(exc, warningToIgnore);
            }
            finally
            {
                connection.Close();
            }
        }

        protected virtual void NewInternal(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, 
            BaseSpecializer specializer, Boolean createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, out TDataSet documentDataSet)
        {
            documentDataSet = null;
            Boolean transactionOpenedHere = false;
            infoDivisa = null;
            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            int rootTablesCount = entityView.Tables.Count;
            if (rootTablesCount > 0)
            {
                try
                {
                    if (transaction == null)
                    {
                        transaction = (GenericTransaction)connection.BeginTransaction();
                        transactionOpenedHere = true;
                    }

                    NewInTransaction(connection, infoSystem, out infoDivisa, out documentDataSet, specializer, transaction, ref warningToIgnore, createInfoDivisa);

                    ConfigureDataSet(connection, infoSystem, transaction, entityView, specializer, statementOptions, documentDataSet);
                }
                catch
                {
                    if (transactionOpenedHere)
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        transaction = null;
                    }
                    throw;
                }
                finally
                {
                    if (transactionOpenedHere && transaction != null)
                    {
                        transaction.Commit();
                        transaction.Dispose();
                    }
                }
            }
        }
        protected virtual void NewInTransaction(Connection connection, InfoSystem infoSystem,
            out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, 
            GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, Boolean createInfoDivisa)
        {
            infoDivisa = null;
            if (specializer == null)
            {
                specializer = this.GetDefaultSpecializer(connection, infoSystem, null, null, transaction);
            }
            if (createInfoDivisa)
            {
                infoDivisa = this.CreateInfoDivisa(connection, infoSystem, transaction);
            }
            documentDataSet = CreateAlrilixDataSet(connection, infoSystem, transaction, true, true);
            if (createInfoDivisa)
            {
                this.InitializeInfoDivisa(connection, infoSystem, ref infoDivisa, documentDataSet, transaction);
                documentDataSet.DecimalSettings = infoDivisa;

            }
        }


        private void ConfigureDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, 
            BaseSpecializer specializer, StatementOptions statementOptions, TDataSet documentDataSet)
        {
            this.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
        }
        #endregion New
        #region ReadInternal

        private void Read_ConnectionControl_ExceptionHandling(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel, BaseSpecializer specializer, Boolean createInfoDivisa, out InfoDivisa infoDivisa,
            StatementOptions statementOptions, ref WarningMessageLogList warningToIgnore, out TDataSet documentDataSet)
        {
            infoDivisa = null;
            documentDataSet = null;
            this.CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
            connection.Open();
            try
            {
                this.ReadInternal(connection, infoSystem, transaction, key, dLevel, specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore, out documentDataSet);
            }
            catch (Exception exc)
            {
                this.ThrowError(exc, warningToIgnore);
            }
            finally
            {
                connection.Close();
            }
        }

        protected virtual void ReadInternal(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel, BaseSpecializer specializer,
            Boolean createInfoDivisa, out InfoDivisa infoDivisa, StatementOptions statementOptions,
            ref WarningMessageLogList warningToIgnore, out TDataSet documentDataSet)
        {
            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            documentDataSet = null;
            int rootTablesCount = entityView.Tables.Count;
            Boolean transactionOpenedHere = false;
            infoDivisa = null;
            if (rootTablesCount > 0)
            {
                try
                {
                    if (transaction == null)
                    {
                        transaction = (GenericTransaction)connection.BeginTransaction();
                        transactionOpenedHere = true;
                    }
                    ReadInTransaction(connection, infoSystem, transaction, key, dLevel,
                        specializer, createInfoDivisa, out infoDivisa, statementOptions, ref warningToIgnore, out documentDataSet);
                    this.ConfigureDataSet(connection, infoSystem, transaction, entityView, specializer, statementOptions, documentDataSet);
                }
                catch
                {
                    if (transactionOpenedHere)
                    {
                        transaction.Rollback();
                        transaction.Dispose();
                        transaction = null;
                    }
                    throw;
                }
                finally
                {
                    if (transactionOpenedHere && transaction != null)
                    {
                        transaction.Commit();
                        transaction.Dispose();
                    }
                }
            }
        }

        protected virtual void ReadInTransaction(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, BaseBusinessKey key, DeserializationLevels.DeserializationLevel dLevel, BaseSpecializer specializer, Boolean createInfoDivisa,
            out InfoDivisa infoDivisa, StatementOptions statementOptions,
            ref WarningMessageLogList warningToIgnore, out TDataSet documentDataSet)
        {
            infoDivisa = null;

            EntityDefinition entityView = (EntityDefinition)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            if (specializer == null)
            {
                specializer = this.GetDefaultSpecializer(connection, infoSystem, null, null, transaction);
            }

            documentDataSet = default(TDataSet);
            if (createInfoDivisa)
            {
                infoDivisa = this.CreateInfoDivisa(connection, infoSystem, transaction);
            }

            BuildDataset(connection, infoSystem, transaction, infoDivisa, entityView.EntityViews[dLevel], key, specializer, statementOptions, ref documentDataSet); 
            if (createInfoDivisa)
            {
                this.InitializeInfoDivisa(connection, infoSystem, ref infoDivisa, documentDataSet, transaction);
                documentDataSet.DecimalSettings = infoDivisa;
            }
        }

        /// <summary>
        /// Crea il dataset del documento (se non c'è) e lo riempie a partire dalla tabella master con la chiave data,
        /// scendendo le relazioni dell'entità.
        /// </summary>
        private void BuildDataset(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, InfoDivisa infoDivisa,
            IEntityView entityView, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, ref TDataSet documentDataSet)
        {
            foreach (GenericFieldDescriptor keyField in entityView.MasterTable.KeyFieldList)
            {
                if (!key.ContainsKey(keyField.Alias))
                {
                    throw new AlrilixException(SystemErrors.KeyMainTableSegmentsMissing, new String[] { this.GetType().FullName });
                }
            }
            if (documentDataSet == null)
            {
                documentDataSet = this.CreateAlrilixDataSet(connection, infoSystem, transaction, true, true);
            }
            this.RecursiveBuildDataset(connection, infoSystem, transaction, infoDivisa, entityView, entityView.MasterTable, key, specializer, statementOptions, documentDataSet);
        }

        private void RecursiveBuildDataset(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, InfoDivisa infoDivisa,
            IEntityView entityView, ITableDescriptorView rootTable, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, TDataSet dataSet)
        {
            if (!dataSet.Tables.Contains(rootTable.Alias))
            {
                return;
            }
            if (!rootTable.UnboundTable)
            {
                SelectStatement select = this.GetSelectStatement(connection, infoSystem, transaction, infoDivisa, entityView, rootTable, key, specializer, statementOptions, dataSet);
                this.InternalFillTable(connection, infoSystem, transaction, rootTable, key, select, statementOptions, dataSet);
                this.FillTable(connection, infoSystem, transaction, entityView, rootTable, key, select, specializer, statementOptions, dataSet);
            }
            else if (rootTable.IsVirtualTable)
            {
                FillVirtualTable(connection, transaction, infoSystem, dataSet, rootTable);
            }
            else
            {
                this.FillUnboundTable(connection, infoSystem, transaction, entityView, rootTable, key, specializer, statementOptions, dataSet);
            }
            foreach (IRelationDescriptorView relation in entityView.Relations.Values)
            {
                if (relation.ParentTable == rootTable)
                {
                    BaseBusinessKey childKey = (BaseBusinessKey)key.Clone();
                    foreach (String keyField in key)
                    {
                        if (relation.Binds.ContainsKey(keyField))
                        {
                            childKey.RenameKey(keyField, relation.Binds[keyField]);
                        }
                    }
                    this.RecursiveBuildDataset(connection, infoSystem, transaction, infoDivisa, entityView, relation.ChildTable, childKey, specializer, statementOptions, dataSet);
                }
            }
        }

        protected virtual SelectStatement GetSelectStatement(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, InfoDivisa infoDivisa, IEntityView entityView,
            ITableDescriptorView tableDescriptor, BaseBusinessKey key, BaseSpecializer specializer,
            StatementOptions statementOptions, TDataSet dataSet)
        {
            SelectStatementDescriptor statement = null;
            //Se non sporco devo prendere lo statement in cache.
            Boolean reuseStatement = false;
            if (!SystemSettings.StatementCacheDisable)
            {
                reuseStatement = !statementOptions.Level.Temporary
                   && (ValueChecker.IsNullOrEmpty(key.ObjectName) || entityView.MasterTable.Alias.Equals(key.ObjectName));           
            }

            if (reuseStatement)
            {
                statement = (SelectStatementDescriptor)SelectStatementsCache[tableDescriptor, statementOptions];
            }

            if (statement == null)
            {
                statement = new SelectStatementDescriptor(connection, infoSystem, infoDivisa);

                this.GetSelectFrom(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions, dataSet);
                this.GetWhereClause(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions, dataSet);
                this.GetOrderBy(connection, infoSystem, transaction, entityView, tableDescriptor, key, statement, specializer, statementOptions, dataSet);

                if (reuseStatement)
                {
                    // la prima volta viene messo lo statement in cache
                    SelectStatementsCache[tableDescriptor, statementOptions] = statement;
                }
            }
            else
            {
                //Metto nella dataset le informazioni sul sistema e divisa che se passate nel costruttore servono per la localizzazione
                statement.Inizialize(connection, infoSystem, infoDivisa);
            }

            return statement;
        }
        #endregion ReadInternal
        #region Get-Select-Update-delete-Statements
        protected virtual void GetSelectFrom(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, IEntityView entityView,
            ITableDescriptorView tableDescriptor, BaseBusinessKey key, SelectStatementDescriptor statement,
            BaseSpecializer specializer, StatementOptions statementOptions, TDataSet dataSet)
        {
            List<GenericFieldDescriptor> lstSelectFields = new List<GenericFieldDescriptor>();
            List<IExternalTableDescriptorView> toDo = new List<IExternalTableDescriptorView>();

            if (statementOptions.OnlyKeyTimeStampFields)
            {
                foreach (GenericFieldDescriptor fd in tableDescriptor.KeyFieldList)
                {
                    if (!fd.UnboundField)
                    {
                        lstSelectFields.Add(fd);
                    }
                    else
                    {
                        statement.SelectListDescriptor.AddFieldToDescriptorDictionary(fd);
                    }
                }
                lstSelectFields.Add((GenericFieldDescriptor)tableDescriptor.TimeStampField);
            }
            else
            {
                foreach (GenericFieldDescriptor fd in tableDescriptor.PrimaryFieldList)
                {
                    if (!fd.UnboundField)
                    {
                        lstSelectFields.Add(fd);
                    }
                    else
                    {
                        statement.SelectListDescriptor.AddFieldToDescriptorDictionary(fd);
                    }
                }

                //Raccolgo le external che non sono unbound;
                List<IExternalTableDescriptorView> toRemove = new List<IExternalTableDescriptorView>();
                foreach (IExternalTableDescriptorView et in tableDescriptor.ExternalTableList)
                {
                    if (!et.UnboundTable)
                    {
                        toRemove.Add(et);
                    }
                }

                //Viene considerata una funzione a spirale che dal documento ricerca le business esterne e le tabelle 
                //Bloccandosi se non ci sono dei progressi, o arrivando ad una fine ben definita
                while (toRemove.Count > 0)
                {
                    for (int i = 0; i < toRemove.Count; )
                    {
                        IExternalTableDescriptorView et = toRemove[i];
                        if (et.ForeignTableAlias.Equals(tableDescriptor.Alias) || toDo.Contains(tableDescriptor.ExternalTableList[et.ForeignTableAlias]))
                        {
                            //Controllo che tutti i campi che legano le external siano popolati 
                            //altrimenti salto le external e non effettuo la request in JOIN
                            //Esegue la senquenziale.                        
                            Boolean allMatched = true;
                            BusinessDescriptors.FieldDescriptorList foreignFields = et.GetForeignField();
                            foreach (String foreignalias in et.ExternalBinds.Keys)
                            {
                                if (foreignFields[et.ExternalBinds[foreignalias].Alias].UnboundField
                                    || et.ExternalBinds[foreignalias].UnboundField)
                                {
                                    allMatched = false;
                                    break;
                                }
                            }
                            if (allMatched)
                            {
                                if (et.IsBusiness)
                                {
                                    //Solo per il primo livello di definizione rispetto alla
                                    //Entity proprietaria
                                    if (!UseReadForExternalBusiness(et.LocalAlias, et.DeserializationLevel, key))
                                    {
                                        //Aggiungo i campi delle BO di secondo livello alla lista delle colonne di select.
                                        IEntityView externalEntity = EntityDefinitionCache.GetEntity(et.ExternalBusinessName, connection, infoSystem).EntityViews[et.DeserializationLevel];
                                        ITableDescriptorView externalTable = externalEntity.Tables[et.Alias];

                                        //Inserisco tutte a partire dalla primary
                                        foreach (GenericFieldDescriptor externalField in externalTable.PrimaryFieldList)
                                        {
                                            if (!externalField.UnboundField && !externalTable.KeyFieldList.Contains(externalField.Alias))
                                            {
                                                GenericFieldDescriptor newExternalField = externalField.Clone();
                                                newExternalField.ExternalFieldAlias = newExternalField.Alias;
                                                newExternalField.Alias = String.Format("{0}_{1}", et.LocalAlias, newExternalField.Alias);
                                                lstSelectFields.Add(newExternalField);
                                            }
                                        }
                                        toDo.Add(et);
                                    }
                                }
                                else
                                {
                                    bool allUnbound = false;
                                    foreach (GenericFieldDescriptor externalField in et.ExternalFieldList)
                                    {
                                        if (!externalField.UnboundField)
                                        {
                                            lstSelectFields.Add(externalField);
                                            allUnbound = true;
                                        }
                                        else
                                        {
                                            statement.SelectListDescriptor.AddFieldToDescriptorDictionary(externalField);
                                        }
                                    }
                                    if (allUnbound)
                                    {
                                        toDo.Add(et);
                                    }
                                }
                            }
                            else
                            {
                                //Inserisco comunque i campi della external per renderli disponibili
                                //per eventuali suoi internals dove potrebbero essere usati come BiNDS;
                                //tipicamente capita con tutti i legami alle divise che non sono gestiti con 
                                //le divise fornite in FIN.
                                if (!et.IsBusiness)
                                {
                                    foreach (GenericFieldDescriptor externalField in et.ExternalFieldList)
                                    {
                                        statement.SelectListDescriptor.AddFieldToDescriptorDictionary(externalField);
                                    }
                                }
                            }
                            toRemove.Remove(et);

                        }
                        else if (!toRemove.Contains(tableDescriptor.ExternalTableList[et.ForeignTableAlias]))
                        {
                            toRemove.Remove(et);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
            }
            String fieldDBName;
            String fieldAlias;
            foreach (GenericFieldDescriptor fd in lstSelectFields)
            {
                fieldDBName = fd.DBName;
                fieldAlias = fd.Alias;
                //Se il campo é unbaund o non ha l'alias tecnico della tabella e del nome nel DB
                //allora si tratta di un default su un campo obbligatorio
                if (ValueChecker.IsNullOrEmpty(fieldDBName))
                {
                    statement.SelectListDescriptor.AddFieldDescriptorValue(fd,fieldAlias, fd.DefaultValue);
                }
                else
                {
                    if (fieldDBName == fieldAlias)
                    {
                        statement.SelectListDescriptor.AddFieldDescriptor(fd.AliasTableForStatement, fd);
                    }
                    else
                    {
                        statement.SelectListDescriptor.AddFieldDescriptor(fd.AliasTableForStatement, fd, fieldAlias);
                    }
                }
            }
            if (tableDescriptor.DBName == tableDescriptor.Alias)
            {
                statement.FromsList.AddElement(entityView.DataBaseNameToUse, entityView.DataBaseOwnerToUse, tableDescriptor.DBName);
            }
            else
            {
                if (String.IsNullOrEmpty(tableDescriptor.DBName))
                {
                    statement.FromsList.AddElement(null, null, tableDescriptor.SubstituteStatement, tableDescriptor.Alias);
                }
                else
                {
                    statement.FromsList.AddElement(entityView.DataBaseNameToUse, entityView.DataBaseOwnerToUse, tableDescriptor.DBName, tableDescriptor.Alias);
                }
            }
            //Cache di Entity per le external
            Dictionary<String, IEntityView> entityBuffer = new Dictionary<String, IEntityView>();
            //e aggiungo la join delle business esterne.
            IEntityView externalEntityOfRelation;
            foreach (IExternalTableDescriptorView et in toDo)
            {
                //Caching della Entity in oggetto non c'é la vado a prendere e la metto in cache.
                if (!entityBuffer.ContainsKey(et.ExternalBusinessName))
                {
                    externalEntityOfRelation = EntityDefinitionCache.GetEntity(et.ExternalBusinessName, connection, infoSystem);
                    entityBuffer.Add(et.ExternalBusinessName, externalEntityOfRelation);
                }
                externalEntityOfRelation = entityBuffer[et.ExternalBusinessName];

                if (et.DBName == et.LocalAlias)
                {
                    statement.FromsList.AddElement(externalEntityOfRelation.DataBaseNameToUse, externalEntityOfRelation.DataBaseOwnerToUse, et.RelationType, et.DBName, et.ForeignTableAlias, et.PrimaryKeysName, et.ForeignKeysName, (object[])et.PrimaryKeysDefault, (object[])et.ForeignKeysDefault);
                }
                else
                {
                    if (String.IsNullOrEmpty(et.DBName))
                    {
                        statement.FromsList.AddElement(null, null, et.RelationType, et.SubstituteStatement, et.LocalAlias, et.ForeignTableAlias, et.PrimaryKeysName, et.ForeignKeysName, (object[])et.PrimaryKeysDefault, (object[])et.ForeignKeysDefault);
                    }
                    else
                    {
                        statement.FromsList.AddElement(externalEntityOfRelation.DataBaseNameToUse, externalEntityOfRelation.DataBaseOwnerToUse, et.RelationType, et.DBName, et.LocalAlias, et.ForeignTableAlias, et.PrimaryKeysName, et.ForeignKeysName, (object[])et.PrimaryKeysDefault, (object[])et.ForeignKeysDefault);
                    }
                }
            }
        }
        /// <summary>
        /// Definisce se nella Read delle BO esterne passare alle BO la possibilitá di effettuare la specializzazione della 
        /// lettura dei dati, utilizzando queste informazioni.
        /// </summary>
        /// <param name="localAlias">LocalAlias della relazione che sta per essere definita</param>
        /// <param name="deserializationLevel">Deserialization level</param>
        /// <param name="key">Chiave della richiesta corrente</param>
        /// <remarks>Di default é false, su tutte quelle che sono da definire</remarks>
        /// <returns></returns>
        internal protected virtual Boolean UseReadForExternalBusiness(String localAlias,DeserializationLevels.DeserializationLevel deserializationLevel,  BaseBusinessKey key)
        {
            return false;
        }

        protected virtual void GetWhereClause(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, IEntityView entityView,
            ITableDescriptorView tableDescriptor, BaseBusinessKey key, SelectStatement statement,
            BaseSpecializer specializer, StatementOptions statementOptions, TDataSet dataSet)
        {
            BinaryLogicalOperators binaryLogicalOperator = BinaryLogicalOperators.None;
            foreach (GenericFieldDescriptor fld in tableDescriptor.KeyFieldList)
            {
                if ((key.ContainsKey(fld.Alias)) && (!fld.UnboundField))
                {
                    statement.ClausesList.AddCompareToParameter(binaryLogicalOperator, fld.AliasTableForStatement, fld.DBName,
                        CompareOperators.EqualTo, fld.Alias);
                }
            }
            if ((infoSystem.CompanyName != null) && (tableDescriptor.CompanyCode != null) && (!key.ContainsKey(tableDescriptor.CompanyCode.Alias)) && !tableDescriptor.CompanyCode.UnboundField)
            {
                statement.ClausesList.AddCompareToParameter(binaryLogicalOperator, tableDescriptor.CompanyCode.AliasTableForStatement, tableDescriptor.CompanyCode.DBName,
                    CompareOperators.EqualTo, tableDescriptor.CompanyCode.Alias);
            }
            if (statementOptions.OnlyValidDate && entityView.MasterTable.Equals(tableDescriptor))
            {
                if (tableDescriptor.StartDate != null && !tableDescriptor.StartDate.UnboundField)
                {
                    statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tableDescriptor.StartDate.AliasTableForStatement, tableDescriptor.StartDate.DBName,
                        CompareOperators.LessThanOrEqual, tableDescriptor.StartDate.Alias);
                }
                if (tableDescriptor.ExpireDate != null && !tableDescriptor.ExpireDate.UnboundField)
                {
                    statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tableDescriptor.ExpireDate.AliasTableForStatement, tableDescriptor.ExpireDate.DBName,
                        CompareOperators.GreaterThan, tableDescriptor.ExpireDate.Alias);
                }
            }
        }


        protected virtual void GetOrderBy(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, 
            IEntityView entityView, ITableDescriptorView tableDescriptor, BaseBusinessKey key, 
            SelectStatement statement, BaseSpecializer specializer, StatementOptions statementOptions, 
            TDataSet dataSet)
        {
            foreach (GenericFieldDescriptor fld in tableDescriptor.KeyFieldList)
            {
                if ((key.ContainsKey(fld.Alias)) && (!fld.UnboundField))
                {
                    //Aggiungo il prefisso della tabella se non c'é trasformazione di alias
                    if (fld.Alias.Equals(fld.DBName))
                    {
                        statement.OrderByList.AddElement(tableDescriptor.Alias, fld.DBName, OrderTypes.ASC);
                    }
                    else
                    {
                        statement.OrderByList.AddElement(fld.Alias, OrderTypes.ASC);
                    }
                }
            }
        }

        protected virtual InsertStatement GetInsertStatement(Connection connection, IEntityView entityView, String tableDescriptorAlias, BaseSpecializer specializer)
        {
            ITableDescriptorView tdv = entityView.Tables[tableDescriptorAlias];
            InsertStatement insStmt = new InsertStatement(tdv.DBName);
            BusinessDescriptors.FieldDescriptorList fld = tdv.PrimaryFieldList;
            int nCount = fld.Count;
            for (int j = 0; j < nCount; j++)
            {
                if (!fld[j].Equals(entityView.Tables[tableDescriptorAlias].TimeStampField) && (!fld[j].UnboundField))
                {
                    insStmt.InsertsList.SetParameterToField(fld[j].DBName, fld[j].Alias);
                }
            }
            return insStmt;
        }

        protected virtual UpdateStatement GetUpdateStatement(Connection connection, IEntityView entityView, String tableDescriptorAlias, BaseSpecializer specializer)
        {
            ITableDescriptorView tdv = entityView.Tables[tableDescriptorAlias];
            UpdateStatement updStmt = new UpdateStatement(tdv.DBName);
            BusinessDescriptors.FieldDescriptorList fldList;
            int nCount;
            fldList = tdv.PrimaryFieldList;
            nCount = fldList.Count;
            for (int j = 0; j < nCount; j++)
            {
                if (!fldList[j].KeyField && (fldList[j].Type != BaseTypes.AlrilixDbTypes.Byte) && (!fldList[j].UnboundField))
                {
                    updStmt.UpdatesList.SetParameterToField(fldList[j].DBName, fldList[j].Alias);
                }
            }
            if (updStmt.UpdatesList.Elements.Count != 0)
            {
                fldList = tdv.KeyFieldList;
                nCount = fldList.Count;
                for (int j = 0; j < nCount; j++)
                {
                    if (!fldList[j].UnboundField)
                    {
                        updStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, fldList[j].DBName, CompareOperators.EqualTo, fldList[j].Alias);
                    }
                }
                updStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tdv.TimeStampField.DBName, CompareOperators.EqualTo, tdv.TimeStampField.Alias);
            }
            else
            {
                updStmt = null;
            }
            return updStmt;
        }
        protected virtual DeleteStatement GetDeleteStatement(Connection connection, IEntityView entityView, String tableDescriptorAlias, BaseSpecializer specializer)
        {
            ITableDescriptorView tdv = entityView.Tables[tableDescriptorAlias];
            DeleteStatement delStmt = new DeleteStatement(tdv.DBName);
            BusinessDescriptors.FieldDescriptorList fldList = tdv.KeyFieldList;
            int nCount = fldList.Count;
            for (int j = 0; j < nCount; j++)
            {
                if (!fldList[j].UnboundField)
                {
                    delStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, fldList[j].DBName, CompareOperators.EqualTo, fldList[j].Alias);
                }
            }
            delStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tdv.TimeStampField.DBName, CompareOperators.EqualTo, tdv.TimeStampField.Alias);
            return delStmt;
        }
        #endregion Get-Select-Update-delete-Statements
        #region Get-Insert-Update-Delete-Commands
        private AlrilixCommand GetInsertCommand(Connection connection, IEntityView entityView,
            String tableAlias, BaseSpecializer specializer)
        {
            AlrilixCommand command = new AlrilixCommand();
            InsertStatement insStmt = this.GetInsertStatement(connection, entityView, tableAlias, specializer);
            ITableDescriptorView tdv = entityView.Tables[tableAlias];
            BusinessDescriptors.FieldDescriptorList fldList = tdv.PrimaryFieldList;
            int nCount = fldList.Count;
            for (int j = 0; j < nCount; j++)
            {
                BusinessDescriptors.GenericFieldDescriptor fd = fldList[j];
                if (!fd.Equals(entityView.Tables[tableAlias].TimeStampField) && (!fd.UnboundField))
                {
                    insStmt.SetParameterValue(fd.Alias, fd.Alias, DataRowVersion.Default);
                }
            }

            command.SetStatement(insStmt, connection);
            return command;
        }
        private AlrilixCommand GetUpdateCommand(Connection connection, IEntityView entityView, String tableAlias, BaseSpecializer specializer)
        {
            AlrilixCommand command = null;
            UpdateStatement updStmt = this.GetUpdateStatement(connection, entityView, tableAlias, specializer);
            if (updStmt != null)
            {
                command = new AlrilixCommand();
                ITableDescriptorView tdv = entityView.Tables[tableAlias];
                BusinessDescriptors.FieldDescriptorList fldList = tdv.PrimaryFieldList;
                int nCount = fldList.Count;
                for (int j = 0; j < nCount; j++)
                {
                    BusinessDescriptors.GenericFieldDescriptor fd = fldList[j];
                    if (!fd.UnboundField && !fd.KeyField && fd.Type != BaseTypes.AlrilixDbTypes.Byte)
                    {
                        updStmt.SetParameterValue(fd.Alias, fd.Alias, DataRowVersion.Default);
                    }
                }
                fldList = tdv.KeyFieldList;
                nCount = fldList.Count;
                for (int j = 0; j < nCount; j++)
                {
                    if (!fldList[j].UnboundField)
                    {
                        updStmt.SetParameterValue(fldList[j].Alias, fldList[j].Alias, DataRowVersion.Original);
                    }
                }
                updStmt.SetParameterValue(tdv.TimeStampField.Alias, tdv.TimeStampField.Alias, DataRowVersion.Original);
                command.SetStatement(updStmt, connection);
            }
            return command;
        }
        private AlrilixCommand GetDeleteCommand(Connection connection, IEntityView entityView, String tableAlias, BaseSpecializer specializer)
        {
            AlrilixCommand command = new AlrilixCommand();
            DeleteStatement delStmt = this.GetDeleteStatement(connection, entityView, tableAlias, specializer);
            ITableDescriptorView tdv = entityView.Tables[tableAlias];
            BusinessDescriptors.FieldDescriptorList fldList = tdv.KeyFieldList;
            int nCount = fldList.Count;
            for (int j = 0; j < nCount; j++)
            {
                if (!fldList[j].UnboundField)
                {
                    delStmt.SetParameterValue(fldList[j].Alias, fldList[j].Alias, DataRowVersion.Original);
                }
            }
            delStmt.SetParameterValue(tdv.TimeStampField.Alias, tdv.TimeStampField.Alias, DataRowVersion.Original);
            command.SetStatement(delStmt, connection);
            return command;
        }

        private void updateAdapter_RowUpdated(object sender, GenericRowUpdatedEventArgs e)
        {
            //lock solo fino al dataset perché la sessionScope é un wrap altamente instabile.
            lock (this)
            {
                if (e.Status == UpdateStatus.Continue)
                {
                    if (e.StatementType == StatementType.Insert || e.StatementType == StatementType.Update)
                    {
                        if (e.Errors == null)
                        {
                            string callingTable = e.Row.Table.TableName;
                            string callingRowTimeStampAlias =
                                rowUpdatedEntityView.Tables[callingTable].TimeStampField.Alias;
                            GenericCommand timeStampRefreshCommand = GetTimeStampRefreshCommand(e.Command.Connection,
                                                                                                callingTable, e);
                            try
                            {
                                timeStampRefreshCommand.Transaction = e.Command.Transaction;
                                object refreshedTimeStamp = timeStampRefreshCommand.ExecuteScalar();
                                if (refreshedTimeStamp != null)
                                {
                                    e.Row[callingRowTimeStampAlias] = refreshedTimeStamp;
                                }
                            }
                            finally
                            {
                                timeStampRefreshCommand?.Dispose();
                            }
                        }
                    }
                }
            }
        }

        private GenericCommand GetTimeStampRefreshCommand(GenericConnection connection, string tableAlias,
                                                          GenericRowUpdatedEventArgs e)
        {
            lock (this)
            {
                var command = new AlrilixCommand();
                BusinessDescriptors.FieldDescriptorList fldList = rowUpdatedEntityView.Tables[tableAlias].KeyFieldList;
                int count = fldList.Count;
                SelectStatement statement = GetTimeStampRefreshStatement(rowUpdatedEntityView, tableAlias);
                for (int i = 0; i < count; i++)
                {
                    statement.SetParameterValue(fldList[i].Alias, e.Row[fldList[i].Alias]);
                }
                command.SetStatement(statement, connection);
                command.Transaction = e.Command.Transaction;
                return command;
            }
        }

        private SelectStatement GetTimeStampRefreshStatement(IEntityView entityView, string tableAlias)
        {
            lock (this)
            {
                var statement = new SelectStatement();
                BusinessDescriptors.FieldDescriptorList fldList = entityView.Tables[tableAlias].KeyFieldList;
                int count = fldList.Count;
                statement.SelectsList.AddField(entityView.Tables[tableAlias].DBName,
                                               entityView.Tables[tableAlias].TimeStampField.DBName);
                statement.FromsList.AddElement(entityView.Tables[tableAlias].DBName);
                for (int i = 0; i < count; i++)
                {
                    if (!fldList[i].UnboundField)
                    {
                        statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, fldList[i].DBName,
                                                                     CompareOperators.EqualTo, fldList[i].Alias);
                    }
                }
                return statement;
            }
        }
        #endregion Get-Insert-Update-Delete-Commands
        #region CommonAbstract
        /// <summary>
        /// Inizializza l'oggetto InfoDivisa alla luce dei dati presenti nella Dataset.
        /// </summary>
        /// <param name="infoDivisa">InfoDivisa che deve essere inizializzata.</param>
        /// <param name="documentDataSet">Dataset che contiene il documento</param>
        public virtual void InitializeInfoDivisa(Connection connection, InfoSystem infoSystem, 
            ref InfoDivisa infoDivisa, TDataSet documentDataSet, GenericTransaction transaction)
        {

            IEntityView entityView = (IEntityView)this.GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.MasterDefined);
            DivisaManager divisaManager = (DivisaManager)Factory.Factory.CreateInstanceWithAsm(typeof(DivisaManager).FullName,typeof(DivisaManager).Assembly.FullName, connection, transaction);
            if (entityView.DocumentCurrencyField != null)
            {
                string x = (string)(object)documentDataSet.AlrilixTable(entityView.DocumentCurrencyField.ParentTable.Alias).GetElementValue(0, entityView.DocumentCurrencyField.Alias);
                //Passo la connection concreta per evitare il controllo di connessione incoerente.
                divisaManager.InitializeInfoDivisa(connection, infoSystem, x, ref infoDivisa, transaction);
            }
            else
            {
                divisaManager.InitializeInfoDivisa(connection, infoSystem, transaction, ref infoDivisa);
            }
        }
        /// <summary>
        /// Crea un'istanza per incapsulare le informazioni sulla divisa.
        /// </summary>
        /// <returns></returns>
        protected InfoDivisa CreateInfoDivisa(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            return InfoDivisaFactory.CreateInfoDivisa(connection, infoSystem, transaction);
        }

        /// <summary>
        /// Restituisce la specializzazione di default da utilizzare.
        /// </summary>
        public virtual BaseSpecializer GetDefaultSpecializer(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, TDataSet documentDataSet, GenericTransaction transaction)
        {
            return null;
        }

        /// <summary>
        /// Restituisce la specializzazione di default da utilizzare.
        /// </summary>
        public BaseSpecializer GetDefaultSpecializer(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, TDataSet documentDataSet)
        {
            return GetDefaultSpecializer(connection, infoSystem, infoDivisa, documentDataSet, null);
        }
        #endregion CommonAbstract
        #region DatasetUsingRelationsInternal
        /// <summary>
        /// Crea e inizializza un AlrilixDataSet tramite reflection;
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSys"></param>
        /// <param name="initRelations"></param>
        /// <param name="createTableWithInitClass"></param>
        /// <returns></returns>
        protected internal virtual TDataSet CreateAlrilixDataSet(Connection connection, InfoSystem infoSys, GenericTransaction transaction, Boolean initRelations, bool createTableWithInitClass)
        {
            TDataSet res = (TDataSet)Factory.Factory.CreateInstance(typeof(TDataSet).FullName, connection, transaction, new object[] { initRelations, createTableWithInitClass });
            res.Entity = (EntityDefinition)this.GetEntityDefinition(infoSys, connection, transaction,EntityDefinitionStatus.NoneDefined);
            AddVirtualTables(res);
            AddVirtualTableRelation(res);
            return res;
        }
        /// <summary>
        /// Effettua i controlli sul documento in relazione al tipo di salvataggio, InEntitationDate, OutEntitationDate.
        /// </summary>
        /// <param name="connection">Connessione che deve essere utilizzata</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Identifica la divisa in cui sono espressi gli importi del documento</param>
        /// <param name="documentDataSet">Riferimento al DataSet del documento</param>
        /// <param name="specializer">Indica l'istanza che identifica la specializzazione della stringa SQL da utilizzare</param>
        /// <param name="transaction">Transaction nell'ambito della quale devono essere eseguite le query</param>
        /// <param name="warningToIgnore">Errori ed Warning da ignorare</param>
        /// <param name="saveActions">Identifica il tipo di salvataggio che viene effettuato</param>
        protected virtual void ValidateData(Connection connection, InfoSystem infoSystem,
            InfoDivisa infoDivisa, TDataSet documentDataSet, BaseSpecializer specializer,
            GenericTransaction transaction, ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
        {
        }
        /// <summary>
        /// Effettua il Fill di una tabella del DataSet in relazione allo SELECT statement corrente, questo perché 
        /// la tabella potrebbe non essere unbound e quindi richiedere un ciclo specializzato di Reading delle sue row.
        /// </summary>
        private void InternalFillTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, ITableDescriptorView rootTable,
            BaseBusinessKey key, SelectStatement select, StatementOptions statementOptions, TDataSet dataSet)
        {
            BusinessDescriptors.GenericFieldDescriptor fd;
            foreach (BusinessDescriptors.GenericFieldDescriptor tmpFd in rootTable.KeyFieldList)
            {
                fd = tmpFd;
                if (key.ContainsKey(fd.Alias))
                {
                    select.SetParameterValue(fd.Alias, key[fd.Alias]);
                }
            }
            if ((infoSystem.CompanyName != null) && (rootTable.CompanyCode != null) &&
                (!key.ContainsKey(rootTable.CompanyCode.Alias)) && !rootTable.CompanyCode.UnboundField)
            {
                select.SetParameterValue(rootTable.CompanyCode.Alias, infoSystem.CompanyName);
            }
            if (statementOptions.OnlyValidDate)
            {
                if (rootTable.StartDate != null && !rootTable.StartDate.UnboundField)
                {
                    select.SetParameterValue(rootTable.StartDate.Alias, infoSystem.WorkingDate);
                }
                if (rootTable.ExpireDate != null && !rootTable.ExpireDate.UnboundField)
                {
                    select.SetParameterValue(rootTable.ExpireDate.Alias, infoSystem.WorkingDate);
                }
            }

            AlrilixDataUtilities.FillDataTable(select, connection, infoSystem, transaction, dataSet[rootTable.Alias]);
        }

        protected virtual void FillTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView,
            ITableDescriptorView rootTable, BaseBusinessKey key, SelectStatement select, BaseSpecializer specializer, StatementOptions statementOptions, TDataSet dataSet)
        {
        }

        /// <summary>
        /// Gestisce una tabella unbound con il caricamento dei dati in riga per riga tramite 
        /// l'utilizzo dei metodi di getFieldValue;
        /// </summary>
        protected virtual void FillUnboundTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityView, ITableDescriptorView rootTable, BaseBusinessKey key, BaseSpecializer specializer, StatementOptions statementOptions, TDataSet dataSet)
        {
        }

        /// <summary>
        /// Metodo di personalizzazione della dataset una volta terminato il caricamento, necessario nelle classi di 
        /// business per completare l'inizializzazione delle tabelle/row/field unboud. Ovvero quelle in cui 
        /// non è possibile effettuare in automatico la definizione di tipo e popolazione dei dati.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="transaction"></param>
        /// <param name="documentDataSet"></param>
        protected virtual void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem,
                                                    GenericTransaction transaction, IEntityView entityDefinition,
                                                    BaseSpecializer specializer,
                                                    StatementOptions statementOptions,
                                                    TDataSet documentDataSet)
        {
        }

        /// <summary>
        /// Visita l'albero delle tabelle effettuando le varie serie di operazioni in tempo di salvataggio necessarie 
        /// Ad ogni tipo di tabella in relazione ai suoi componenti;
        /// </summary>
        /// <param name="rootTable">DataTable dalla quale ha inizio la navigazione delle relazioni per l'effettuazione dell'aggiornamento del database</param>
        /// <param name="entityView">Istanza che identifica la Entity collegata a questa BO di accesso ai dati</param>
        /// <param name="updateAction">Indica se devono essere effettuate INSERT, UPDATE o DELETE</param>
        private void UpdateDatasetUsingRelations(Connection connection, InfoSystem infoSystem,
            DataTable rootTable, GenericTransaction transaction, IEntityView entityView,
            UpdateDatasetActions updateAction, BaseSpecializer specializer, Boolean useRowUpdated)
        {
            lock (this)
            {
                BusinessDescriptors.ITableDescriptorView tableDescriptor = entityView.Tables[rootTable.TableName];
                if ((updateAction & UpdateDatasetActions.Update) == UpdateDatasetActions.Update)
                {
                    if (!tableDescriptor.UnboundTable)
                    {
                        UpdateTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer, useRowUpdated);
                    }
                    else
                    {
                        if (tableDescriptor.IsVirtualTable)
                        {
                            SaveVirtualTable(connection, transaction, infoSystem, tableDescriptor);
                        }
                        else
                        {
                            UpdateUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer, useRowUpdated);
                        }
                    }
                }
                if ((updateAction & UpdateDatasetActions.Insert) == UpdateDatasetActions.Insert)
                {
                    if (!tableDescriptor.UnboundTable)
                    {
                        InsertTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer, useRowUpdated);
                    }
                    else
                    {
                        if (tableDescriptor.IsVirtualTable)
                        {
                            SaveVirtualTable(connection, transaction, infoSystem, tableDescriptor);
                        }
                        else
                        {
                            InsertUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer, useRowUpdated);
                        }
                    }
                }

                foreach (DataRelation elementRelation in rootTable.ChildRelations)
                {
                    UpdateDatasetUsingRelations(connection, infoSystem, elementRelation.ChildTable, transaction, entityView, updateAction, specializer, useRowUpdated);
                }

                if ((updateAction & UpdateDatasetActions.Delete) == UpdateDatasetActions.Delete)
                {
                    if (!tableDescriptor.UnboundTable)
                    {
                        DeleteTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer);
                    }
                    else
                    {
                        if (tableDescriptor.IsVirtualTable)
                        {
                            SaveVirtualTable(connection, transaction, infoSystem, tableDescriptor);
                        }
                        else
                        {
                            DeleteUnboundTable(connection, infoSystem, transaction, entityView, tableDescriptor, rootTable, specializer);
                        }
                    }
                }
            }
        }

        protected virtual void InsertUnboundTable(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor,
            DataTable rootTable, BaseSpecializer specializer, Boolean useRowUpdated)
        {
        }

        protected virtual void InsertTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
            IEntityView entityView, ITableDescriptorView tableDescriptor, DataTable rootTable,
            BaseSpecializer specializer, Boolean useRowUpdated)
        {
            GenericCommand insertCmd = GetInsertCommand(connection, entityView, rootTable.TableName, specializer);
            if (transaction != null)
            {
                insertCmd.Transaction = transaction;
            }
            GenericDataAdapter adp = new GenericDataAdapter();
            // the rows written are accepted by SaveInternal once the whole document is saved: a refused save leaves them to write again
            // (an insert reads nothing back, which would accept its row: the time stamp is read by updateAdapter_RowUpdated)
            adp.AcceptChangesDuringUpdate = false;
            insertCmd.UpdatedRowSource = UpdateRowSource.None;
            adp.InsertCommand = insertCmd;
            if (useRowUpdated)
            {
                this.rowUpdatedEntityView = entityView;
                adp.RowUpdated += new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
            }
            DataRow[] selectedRows = rootTable.Select(String.Empty, String.Empty, DataViewRowState.Added);
            this.SetMadeAndUpdateValues(selectedRows, tableDescriptor, true, infoSystem);
            adp.Update(selectedRows);
            if (useRowUpdated)
            {
                rowUpdatedEntityView = null;
                adp.RowUpdated -= new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
            }


        }

        protected virtual void UpdateUnboundTable(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor,
            DataTable rootTable, BaseSpecializer specializer, Boolean useRowUpdated)
        {
        }

        protected virtual void UpdateTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
            IEntityView entityView, ITableDescriptorView tableDescriptor, DataTable rootTable,
            BaseSpecializer specializer, Boolean useRowUpdated)
        {
            GenericCommand updateCmd = GetUpdateCommand(connection, entityView, rootTable.TableName, specializer);
            if (updateCmd != null)
            {
                if (transaction != null)
                {
                    updateCmd.Transaction = transaction;
                }
                GenericDataAdapter adp = new GenericDataAdapter();
                adp.AcceptChangesDuringUpdate = false;
                adp.UpdateCommand = updateCmd;
                if (useRowUpdated)
                {
                    this.rowUpdatedEntityView = entityView;
                    adp.RowUpdated += new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
                }

                DataRow[] selectedRows;
                if (tableDescriptor.Equals(entityView.MasterTable))
                {
                    selectedRows = rootTable.Select(String.Empty, String.Empty, DataViewRowState.Unchanged | DataViewRowState.ModifiedCurrent);
                }
                else
                {
                    selectedRows = rootTable.Select(String.Empty, String.Empty, DataViewRowState.ModifiedCurrent);
                }

                this.SetMadeAndUpdateValues(selectedRows, tableDescriptor, false, infoSystem);
                adp.Update(selectedRows);
                if (useRowUpdated)
                {
                    rowUpdatedEntityView = null;
                    adp.RowUpdated -= new GenericRowUpdatedEventHandler(updateAdapter_RowUpdated);
                }
            }
        }

        protected virtual void DeleteUnboundTable(Connection connection, InfoSystem infoSystem,
            GenericTransaction transaction, IEntityView entityView, ITableDescriptorView tableDescriptor,
            DataTable rootTable, BaseSpecializer specializer)
        {
        }

        protected virtual void DeleteTable(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
            IEntityView entityView, ITableDescriptorView tableDescriptor, DataTable rootTable,
            BaseSpecializer specializer)
        {
            DataView deletedRowsView = new DataView(rootTable, String.Empty, String.Empty, DataViewRowState.Deleted);
            DataRow[] deletedRows = rootTable.Select(String.Empty, String.Empty, DataViewRowState.Deleted);
            if (doDependencyCheck && deletedRowsView.Count > 0)
            {
                string businessName = entityView.BusinessName;
                foreach (DataRowView deletedRow in deletedRowsView)
                {
                    //Verifico che la riga cancellata non sia referenziata da altre business
                    BaseBusinessKey rowKey = new BaseBusinessKey();
                    rowKey.ObjectName = rootTable.TableName;
                    BusinessDescriptors.FieldDescriptorList keyFields = entityView.Tables[rowKey.ObjectName].KeyFieldList;
                    foreach (GenericFieldDescriptor keyField in keyFields)
                    {
                        rowKey[keyField.Alias] = deletedRow[keyField.Alias];
                    }
                    string usingBusinessName = BusinessRelationManager.IsBusinessReferenceUsed(businessName, rowKey, connection, infoSystem, transaction);
                    if (usingBusinessName != null)
                    {
                        BusinessIsUsedByInfo usedByInfo = BusinessRelationManager.IsBusinessUsedBy(usingBusinessName, connection, infoSystem, transaction);
                        throw new AlrilixException(SystemErrors.ErrorUsesyNoMessage,
                            new string[] { CreateRefIntegrityMessage(rowKey, entityView), usedByInfo.BusinessInstance.DefinitionEntity.Description });
                    }
                }
            }
            using (AlrilixCommand deleteCmd = GetDeleteCommand(connection, entityView, rootTable.TableName, specializer))
            {
                if (transaction != null)
                {
                    deleteCmd.Transaction = transaction;
                }
                GenericDataAdapter tableAdapter = new GenericDataAdapter();
                tableAdapter.AcceptChangesDuringUpdate = false;
                tableAdapter.DeleteCommand = deleteCmd;
                tableAdapter.Update(deletedRows);
            }
        }

        /// <summary>
        /// Setta le colonne Made e di Update delle righe passate in input del dataset;
        /// </summary>
        private void SetMadeAndUpdateValues(DataRow[] rows, ITableDescriptorView tableDescriptor, Boolean isAddedRows, InfoSystem infoSystem)
        {
            int i;
            int count = rows.GetUpperBound(0) + 1;
            for (i = 0; i < count; i++)
            {
                DataRow row = rows[i];
                row.BeginEdit();
                if (tableDescriptor.UpdateDate != null)
                {
                    row[tableDescriptor.UpdateDate.Alias] = DateTime.Now;
                }
                if (tableDescriptor.UpdateUser != null)
                {
                    row[tableDescriptor.UpdateUser.Alias] = infoSystem.UserID;
                }
                if (isAddedRows)
                {
                    if (tableDescriptor.MadeDate != null)
                    {
                        row[tableDescriptor.MadeDate.Alias] = DateTime.Now;
                    }
                    if (tableDescriptor.MadeUser != null)
                    {
                        row[tableDescriptor.MadeUser.Alias] = infoSystem.UserID;
                    }
                }
                row.EndEdit();
            }
        }
        #endregion DatasetUsingRelationsInternal
        #region ReferentialIntegrity
        /// <summary>
        /// Verifica se il bo indicato dalla chiave é utilizzato dalle tabelle di questa Entity.
        /// </summary>
        public virtual bool HasUsedObject(Connection connection, InfoSystem infoSystem, string businessName, BaseBusinessKey key, GenericTransaction trx)
        {
            bool used = false;
            if (doDependencyCheck)
            {
                CreateSystemObjectsByIDSession(ref connection, ref infoSystem);
                connection.Open();
                IEntityView entityView = (IEntityView)GetEntityDefinition(infoSystem, connection, trx, EntityDefinitionStatus.FullDefined);
                using (AlrilixCommand command = new AlrilixCommand())
                {
                    foreach (ITableDescriptorView table in entityView.Tables)
                    {
                        foreach (IExternalTableDescriptorView externalTable in table.ExternalTableList)
                        {
                            if (businessName == externalTable.ExternalBusinessName
                                && externalTable.PrimaryLocalTable.Alias.Equals(externalTable.ForeignTableAlias)
                                && !externalTable.PrimaryLocalTable.UnboundTable
                                && key.ObjectName == externalTable.Alias)
                            {
                                SelectStatement statement = new SelectStatement();
                                statement.SelectsList.AddValue(1);
                                if (String.IsNullOrEmpty(externalTable.PrimaryLocalTable.DBName))
                                {
                                    statement.FromsList.AddElement(externalTable.PrimaryLocalTable.SubstituteStatement, externalTable.PrimaryLocalTable.Alias);
                                }
                                else
                                {
                                    statement.FromsList.AddElement(entityView.DataBaseNameToUse, entityView.DataBaseOwnerToUse, externalTable.PrimaryLocalTable.DBName);
                                }
                                bool skipStatement = false;
                                bool firstClause = true;
                                foreach (string bindName in externalTable.ExternalBinds.Keys)
                                {
                                    if (key.ContainsKey(externalTable.ExternalBinds[bindName].Alias))
                                    {
                                        GenericFieldDescriptor localField = externalTable.PrimaryLocalTable.PrimaryFieldList[bindName];
                                        string fieldExpression = localField.DBName;
                                        if (String.IsNullOrEmpty(fieldExpression))
                                        {
                                            if (localField.UnboundField)
                                            {
                                                skipStatement = true;
                                                break;
                                            }
                                            if (localField.DefaultValue is string && ((string)localField.DefaultValue).Contains(" "))
                                            {
                                                fieldExpression = String.Format("'{0}'", localField.DefaultValue);
                                            }
                                            else
                                            {
                                                fieldExpression = String.Format("{0}", localField.DefaultValue);
                                            }
                                        }
                                        object keyValue = key[externalTable.ExternalBinds[bindName].Alias];
                                        if (firstClause)
                                        {
                                            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, fieldExpression, CompareOperators.EqualTo, keyValue);
                                            firstClause = false;
                                        }
                                        else
                                        {
                                            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, fieldExpression, CompareOperators.EqualTo, keyValue);
                                        }
                                    }
                                }
                                if (!skipStatement)
                                {
                                    command.SetStatement(statement, connection, (InfoSystem)null);
                                    command.Transaction = trx;
                                    object result = command.ExecuteScalar();
                                    if (result != null)
                                    {
                                        used = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                connection.Close();
            }
            return used;
        }

        /// <summary>
        /// Verifica che esistano i bo referenziati dalle righe passate; restituisce la chiave mancante o null se esistono tutti.
        /// </summary>
        public virtual BaseBusinessKey ExistObject(IExternalTableDescriptorView exT, SelectLockType lockType, Connection connectionInstance, InfoSystem infoSystem, GenericTransaction transactionInstance, DataRow[] rows)
        {
            bool exists = true;
            BaseBusinessKey rowKey = null;
            if (!doDependencyCheck)
            {
                return null;
            }
            List<BaseBusinessKey> checkedKeys = new List<BaseBusinessKey>();
            string tableAlias = exT.Alias;
            IEntityView entityView = (IEntityView)GetEntityDefinition(infoSystem, connectionInstance, transactionInstance, EntityDefinitionStatus.MasterDefined);
            if (String.IsNullOrEmpty(tableAlias))
            {
                tableAlias = entityView.MasterTable.Alias;
            }
            if (entityView.Tables[tableAlias].UnboundTable)
            {
                return null;
            }
            if (!ValueChecker.IsNullOrEmpty(entityView.Tables[tableAlias].SubstituteStatement))
            {
                lockType = SelectLockType.NoLock;
            }
            SelectStatement statement = new SelectStatement();
            statement.LockType = lockType;
            CreateSystemObjectsByIDSession(ref connectionInstance, ref infoSystem);
            connectionInstance.Open();
            using (AlrilixCommand command = new AlrilixCommand())
            {
                bool statementBuilt = false;
                foreach (DataRow row in rows)
                {
                    rowKey = new BaseBusinessKey(tableAlias);
                    foreach (string bindName in exT.ExternalBinds.Keys)
                    {
                        string prefixedName = exT.ForeignTableAlias + "_" + bindName;
                        if (exT.PrimaryLocalTable.AllFieldsList.Contains(prefixedName))
                        {
                            rowKey[exT.ExternalBinds[bindName].Alias] = row[prefixedName];
                        }
                        else
                        {
                            rowKey[exT.ExternalBinds[bindName].Alias] = row[bindName];
                        }
                    }
                    if (!checkedKeys.Contains(rowKey))
                    {
                        if (!statementBuilt)
                        {
                            statementBuilt = true;
                            MkSelect(statement, rowKey, entityView);
                        }
                        bool continueExists = true;
                        bool doExists = DoExistsObject(rowKey, statement, ref continueExists);
                        if (!doExists)
                        {
                            break;
                        }
                        if (continueExists)
                        {
                            bool allValued = true;
                            foreach (string keyName in rowKey)
                            {
                                if (ValueChecker.IsNull(rowKey[keyName]))
                                {
                                    allValued = false;
                                    break;
                                }
                                statement.SetParameterValue(keyName, rowKey[keyName]);
                            }
                            if (allValued)
                            {
                                command.SetStatement(statement, connectionInstance);
                                command.Transaction = transactionInstance;
                                exists = command.ExecuteScalar() != null;
                                if (!exists)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            connectionInstance.Close();
            if (exists)
            {
                return null;
            }
            return rowKey;
        }

        private static void MkSelect(SelectStatement statement, BaseBusinessKey key, IEntityView entity)
        {
            string tableDBName = entity.Tables[key.ObjectName].DBName;
            statement.SelectsList.AddValue(1);
            if (String.IsNullOrEmpty(tableDBName))
            {
                statement.FromsList.AddElement(entity.Tables[key.ObjectName].SubstituteStatement, entity.Tables[key.ObjectName].Alias);
            }
            else
            {
                statement.FromsList.AddElement(entity.DataBaseNameToUse, entity.DataBaseOwnerToUse, tableDBName, (string)null);
            }
            GenericFieldDescriptor field;
            foreach (string keyName in key)
            {
                field = entity.Tables[key.ObjectName].AllFieldsList[keyName];
                if (!String.IsNullOrEmpty(field.DBName))
                {
                    statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, tableDBName ?? field.AliasTableForStatement, field.DBName, CompareOperators.EqualTo, field.Alias);
                }
            }
        }

        /// <summary>
        /// Verifica che i bo esterni referenziati dalle righe inserite o modificate esistano.
        /// </summary>
        protected virtual void CheckExistObjects(Connection connection, InfoSystem infoSystem, SelectLockType lockType, TDataSet documentDataSet, GenericTransaction transaction)
        {
            if (!doDependencyCheck)
            {
                return;
            }
            IEntityView entityView = (IEntityView)GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.FullDefined);
            foreach (ITableDescriptorView table in entityView.Tables)
            {
                if (table.ExternalTableList.Count > 0)
                {
                    DataRow[] changedRows = documentDataSet.Tables[table.Alias].Select(String.Empty, String.Empty, DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
                    if (changedRows.Length > 0)
                    {
                        foreach (IExternalTableDescriptorView externalTable in table.ExternalTableList)
                        {
                            BusinessIsUsedByInfo externalBusiness = BusinessRelationManager.GetBusiness(externalTable.ExternalBusinessName, connection, infoSystem, transaction);
                            BaseBusinessKey missingKey = externalBusiness.BusinessInstance.MustExistExternalsBusiness(externalTable, lockType, connection, infoSystem, transaction, changedRows);
                            if (missingKey != null)
                            {
                                BusinessIsUsedByInfo usedByInfo = BusinessRelationManager.IsBusinessUsedBy(externalTable.ExternalBusinessName, connection, infoSystem, transaction);
                                throw new AlrilixException(SystemErrors.ErrorExternalNotExists,
                                    new string[] { CreateRefIntegrityMessage(missingKey, usedByInfo.BusinessInstance.DefinitionEntity) });
                            }
                        }
                    }
                }
            }
        }

        protected virtual bool DoExistsObject(BaseBusinessKey key, SelectStatement sel, ref bool continueExists)
        {
            continueExists = true;
            return true;
        }

        internal static string CreateRefIntegrityMessage(BaseBusinessKey key, IEntityView entity)
        {
            StringBuilder message = new StringBuilder(entity.Description);
            if (key != null)
            {
                message.Append("[");
                foreach (string keyName in key)
                {
                    message.Append(key[keyName].ToString());
                    message.Append(" | ");
                }
                message.Append("]");
            }
            return message.ToString();
        }
        #endregion ReferentialIntegrity
        #region VirtualTable

        private static void AddVirtualTables(EntityDataSet entityDataSet)
        {
            foreach (ITableDescriptorView tdv in entityDataSet.Entity.Tables)
            {
                if (tdv.IsVirtualTable)
                {
                    AddVirtualTable(entityDataSet, tdv);
                }
            }
        }

        private static void AddVirtualRelations(EntityDataSet entityDataSet)
        {
            foreach (ITableDescriptorView tdv in entityDataSet.Entity.Tables)
            {
                if (tdv.IsVirtualTable)
                {
                    AddVirtualTableRelation(entityDataSet);
                }
            }
        }

        private static void AddVirtualTableRelation(EntityDataSet entityDataSet)
        {
            foreach (IRelationDescriptorView rd in entityDataSet.Entity.Relations)
            {
                //Advanced cast on IVew
                RelationDescriptor r = (RelationDescriptor)rd;
                if (r.ChildTable.IsVirtualTable)
                {
                    DataTable dtParent = entityDataSet.Tables[r.ParentTable.Alias];
                    DataTable dtChild = entityDataSet.Tables[r.ChildTable.Alias];
                    if (dtParent.Columns.Count > 0 && dtChild.Columns.Count > 0)
                    {
                        string relationName = r.Name;
                        if (!entityDataSet.Relations.Contains(relationName))
                        {
                            string[] binds = new string[r.Binds.Count];
                            r.Binds.Values.CopyTo(binds, 0);
                            string[] keys = new string[r.Binds.Count];
                            r.Binds.Keys.CopyTo(keys, 0);
                            entityDataSet.AddRelation(relationName, dtParent.TableName, dtChild.TableName, keys, binds, true);
                        }
                    }
                }
            }
        }

        private static void AddVirtualTable(EntityDataSet entityDataSet, ITableDescriptorView tdv)
        {
            if (entityDataSet.Tables.IndexOf(tdv.Alias) == -1)
            {
                AlrilixDataTable newTable = new AlrilixDataTable(tdv.Alias);
                newTable.IsVirtualTable = true;
                foreach (GenericFieldDescriptor fd in tdv.PrimaryFieldList)
                {
                    DataColumn column = new DataColumn(fd.Alias, AlrilixTypeConverter.GetSystemTypeFromEnum(fd.Type), null,
                                                            MappingType.Element);
                    newTable.Columns.Add(column);
                }
                entityDataSet.Tables.Add(newTable);
            }
        }


        private static void FillVirtualTable(Connection connection, GenericTransaction trx, InfoSystem infoSystem,
                                             EntityDataSet dataSet, ITableDescriptorView tdv)
        {
            if (LoginSettings.DynamicTablesRequired)
            {
                AlrilixAppSession appSession = new AlrilixAppSession(connection, trx, infoSystem);

                AlrilixVirtualTable vt = AlrilixVirtualTable.Find(appSession, tdv.Alias);
                vt.Fill(string.Empty, null);
                foreach (AlrilixDataRow row in vt.Rows)
                {
                    AlrilixDataTable dt = dataSet[tdv.Alias];
                    AlrilixDataRow dr = dt.NewAlrilixDataRow();
                    foreach (DataColumn c in dt.Columns)
                    {
                        //Inserisco solo i dati per columns che sono state definite nell'Entity, effettuando anche un controllo
                        //di non inserimento del TimeStamp
                        if (c.ColumnName != tdv.TimeStampField.Alias)
                        {
                            dr[c.Ordinal] = row[c.Ordinal];
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
        }

        private static void SaveVirtualTable(Connection connection, GenericTransaction trx, InfoSystem infoSystem,
                                             ITableDescriptorView tdv)
        {
            if (LoginSettings.DynamicTablesRequired)
            {
                AlrilixAppSession appSession = new AlrilixAppSession(connection, trx, infoSystem);
                AlrilixVirtualTable vt = AlrilixVirtualTable.Find(appSession, tdv.Alias);
                vt.SaveData();
            }
        }
        #endregion VirtualTable
        #region Obsolete
        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            Read(connection, infoSystem, out infoDivisa, key, DeserializationLevels.DeserializationLevel.FullExternals, out documentDataSet, specializer, transaction, ref warningToIgnore);
        }

        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public void ReadOnlyValidDate(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            ReadOnlyValidDate(connection, infoSystem, out infoDivisa, key, DeserializationLevels.DeserializationLevel.FullExternals, out documentDataSet, specializer, transaction, ref warningToIgnore);
        }

        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public void Read(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, out TDataSet documentDataSet, Boolean warningsAsErrors)
        {
            Read(connection, infoSystem, key, DeserializationLevels.DeserializationLevel.FullExternals, out documentDataSet, warningsAsErrors);
        }

        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, out TDataSet documentDataSet)
        {
            Read(connection, infoSystem, out infoDivisa, key, DeserializationLevels.DeserializationLevel.FullExternals, out documentDataSet);
        }

        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, out TDataSet documentDataSet, BaseSpecializer specializer)
        {
            Read(connection, infoSystem, out infoDivisa, key, DeserializationLevels.DeserializationLevel.FullExternals, out documentDataSet, specializer);
        }

        [Obsolete(ObsoleteMethodsMsg, ObsoleteMethodsAsError)]
        public AlrilixDataRow QueryByKeys(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, string tableAlias, BaseBusinessKey key, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIgnore)
        {
            return QueryByKeys(connection, infoSystem, out infoDivisa, tableAlias, key, DeserializationLevels.DeserializationLevel.FullExternals, specializer, transaction, ref warningToIgnore);
        }
        #endregion Obsolete
    }
}
#endif
