using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Xml;
using System.Text;
using System.IO;
using System.Data.EADynamicTables;
using System.Data.EADynamicTables.Exceptions;
using ALRILIX.EATools.ErrorClasses;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using ALRILIX.EADoc.SysObject;
using BelriVel.Framework.Connections;

namespace System.Data.EADynamicTables
{
    //classe guida, per inizializzare la tabella dairti partiamo da settare il tablesDL
    //tutto il lavoro nelle classi DataProvider
    /// <summary>
    /// class that permits to manage a dynamic table inside a database
    /// </summary>
    /// <typeparam name="T">the type of the index column of the protocol table</typeparam>
    public class EADynTable<T> : AlrilixDataTableSInfo
    {
        /// <summary>
        /// protocol rows index column name
        /// </summary>
        public const string ROWINDEX = "ROWINDEX";
        /// <summary>
        /// protocol rows row group id
        /// </summary>
        public const string ROWGROUPID = "RowGroupId";
        /// <summary>
        /// protocol rows azienda 
        /// </summary>
        public const string CDAZI = "CDAZI";
        /// <summary>
        /// protocol rows TBLID
        /// </summary>
        public const string TBLID = "TBLID";
        /// <summary>
        /// protocol rows COLID
        /// </summary>
        public const string COLID = "COLID";
        /// <summary>
        /// protocol rows SCHEMAID
        /// </summary>
        public const string SCHEMAID = "SCHEMAID";
        public static char [] charsToTrim = new char[]{'[', ']', ' ' };
        #region events
        /// <summary>
        /// Evento che viene scatenato quando viene inserita una riga nella tabella
        /// </summary>
        public System.EventHandler InsertedNewRowEvent;
        /// <summary>
        /// Evento che viene scatenato quando viene aggiornata una rogine della tabella
        /// </summary>
        public System.EventHandler UpdatedRowEvent;
        #endregion
        # region session prop overridings
        protected override void SetCurrentSessionInfo(SessionInfo value)
        {
            base.SetCurrentSessionInfo(value);
            if (tablesDL!= null)
            {
                tablesDL.CurrentSessionInfo = value;
            }
            if (dynamicSchemas!= null)
            {
                foreach(EADynSchema<T> currSchema in dynamicSchemas)
                {
                    currSchema.CurrentSessionInfo = value;
                }
            }
        }
        #endregion

        #region tablesDL
        ///classe di accesso sulla physical fella tabella
        private EADynTables_DL tablesDL;                            //classe di accesso al database
        #endregion

        #region schemas
        private EADynSchema<T> defaultSchema;                       //schema di default
        private EADynSchema<T> currentSchema;                       //schema corrente utilizzato per scaricare i dati
        private System.Collections.ArrayList dynamicSchemas;        //contiene le informazioni sui vari schemi della tabella
        //figlio di questa tabella
        private bool allSchemaLoaded = false;                       //indica che sono gia stati caricati	
        #endregion

        #region members

            private int tblId;                      //id tabella
            private string description;             //descrizione
            private bool azBased;                   //la tabella è oragnzianta per aziende
            private bool hasValidation;             //la tabella ha validazione
            private EAdTableType tableType;         //tipo della tabella
            private string extTableName;            //se la tabella è a connessione esterna..parametro extTableName della macro
            private string serviceProvider;         //nome del service provider in caso di tabella a connessione diretta
            private string connectionString;        //stringa di connessione in caso di tabella a connesisone diretta
            private string assemblyName;            //nome dell'assembly in caso di tabella assemblysie..parametro extTableName della macro
            private string objectName;              //nome della classe in caso di tabella assemblysie..parametro extTableName della macro
            private long refreshedDataTime = 0;     //tempo relativo al refresh dei dati
            #endregion

        #region stm
            #endregion
        #region initialization
        public EADynTable(SessionInfo sessionInfo)
            :base(sessionInfo)
        {
            description = "";		            //inizializza la descrizione
            dynamicSchemas = new ArrayList();
            DataSet dset = new DataSet();       //configuro i constraint
            dset.Tables.Add(this);
            dset.EnforceConstraints = false;
            this.tableNameFactory = new TableNameFactory(sessionInfo.ConnectionManager.Connection.DataBaseName);
            tablesDL = new EADynTables_DL(sessionInfo);             //inizializzo la classe di accesso ai dati
        }
        //usato internamente e per l'initializzazione delle tabelle che interpellano
        //data provider esterni
        public EADynTable(SessionInfo sessionInfo, string tblName)
            : this(sessionInfo)
            {
                TableName = tblName;
                tblId = NewTableId;    //calcola il nuovo id tabella
                dbStatus = DBStatus.NEW;
                //la tabella non esiste sul database
            }

        //inizializzazione di una tabella a partire dal nome e del tipo della tabella
        public EADynTable(SessionInfo sessionInfo, string tblName, EAdTableType tableType)
            : this(sessionInfo, tblName)
            {
                this.tableType = tableType;
            }

        public EADynTable(SessionInfo sessionInfo, int tblId)
            : this(sessionInfo, tblId, false) { }

        //inizializzazione a partire dall'id della tabella
        public EADynTable(SessionInfo sessionInfo, int tblId, bool ignoreException)
            :this(sessionInfo)
            {
            //legge la tabella corrente dal databse
            //chiamo il datalayer
            EADataLayerErrors resultError = tablesDL.GetTableDetails(tblId);
            if(resultError != EADataLayerErrors.NoError)
            {
                throw new EAGetTableDetailsException();
            }
            if(tablesDL.Tables[0] == null || tablesDL.Tables[0].Rows.Count == 0)
            {
                throw new EAGetTblDetTableIdNotFoundException();
            }
            DataRow dr = tablesDL.Tables[0].Rows[0];
            this.tblId = tblId;
            TableName = (string)dr["TBLNAME"];
            description = dr["DESCRIPTION"] != DBNull.Value?(string)dr["DESCRIPTION"]:"";
            azBased = Convert.ToBoolean(dr["AZBASED"]);
            hasValidation = Convert.ToBoolean(dr["HASVLD"]);
            tableType = TableTypeConverter.Convert((Int16)dr["TBLTYPE"]);
            int defSchemaId = (int)dr["DEFAULTSCHEMAID"];
            extTableName = dr["EXTTABLENAME"] !=DBNull.Value?(string)dr["EXTTABLENAME"]:"";
            string provider = dr["SERVICEPROVIDER"]!= DBNull.Value?(string)dr["SERVICEPROVIDER"]:"";
            string connString = dr["CONNSTRING"]!=DBNull.Value? ((string)dr["CONNSTRING"]).Trim():"";
            switch (tableType)                          //a seconda del tipo di tabella vado a costruire il dynschema di default
            {
                case EAdTableType.VTABLE:               //caso normale di tabella
                InizializzaAsVtable(defSchemaId);      
                break;
                case EAdTableType.DIRECT_CONNECTION:    //caso di connessione a database esterno
                InizializzaAsDirectConnTable(extTableName, provider, connString,ignoreException);
                break;
                case EAdTableType.STORED_PROCEDURE:     //caso di stored procedure
                InizializzaAsStoredProcTable(connString, extTableName);
                break;
            }
            dbStatus = DBStatus.LOADED;
        }
        //setup generico
        private void InizializzaAsVtable(int defaultSchemaId) //caso vtable
        {
            defaultSchema = new EADynSchema<T>(_SessionInfo,this, defaultSchemaId);
            AddSchema(defaultSchema);
            SetCurrentSchema(defaultSchema);
        }
        //setup normale
        //internal usage only
        private void InizializzaAsInternalTable(string tableName)  //usato internamente per l'initializzazione delle tabelle che interpellano
        {
            //data provider esterni di solito per transfer to...in questo modo ottengo un dynschema senza andare a 
            //scaricare nulla dal database
            TableName= tableName;
            RefreshSchema(0,false);
            CreateVirtualSchema();
        }
        //setup for the tables managed in stored procedure
        private void InizializzaAsStoredProcTable(string connString, string sProcName)//caso stored procedure da gestire
        {
            //la stringa di connessione deve seguire il formato association class
            connectionString = connString;
            objectName = sProcName;
            RefreshSchema(0,false);
            CreateVirtualSchema();
        }
        //setup for the tables managed in a assembly executable
        private void InizializzaAsAssemblyTable(string tableName, string AssemblyName, string objectName)//caso assembly da gestire
        {
        }
        //network connected
        //setup for the connection to an extenal datasourse to be read from local application
        private void InizializzaAsDirectConnTable(string tableName, string ServiceProvider, string connString, bool ignoreException)
        {
            //la stringa di connessione deve seguire il formato association class
            connectionString = connString;
            this.ServiceProvider = ServiceProvider;
            try
            {
                RefreshSchema(0,ignoreException);
                CreateVirtualSchema();
            }
            catch (Exception exc)
            {
                this._SessionInfo.MessageBag.AddError(exc);
                if (!ignoreException)
                throw exc;
            }
        }
        #endregion
        #region properties
            /// <summary>
            /// Id of the dynamic table
            /// </summary>
            public int TblId
            {
                get{return tblId;}
                set{tblId = value; //assegna il tableid a tutti gli schemi
                    foreach (EADynSchema<T> currSchema in dynamicSchemas)
                    {
                        currSchema.ParentTable = this;
                    }
                }
            }
            /// <summary>
            /// Dynamic table name
            /// </summary>
            public new string TableName
            {
                get{return base.TableName;}
                //elimina eventuali spazi iniziali attorniandolo con le parentesi quadre
                set{
                    string tableName = value.Trim(new Char [] {' ','?','[',']'});
                    tableName = EADynCol<T>.ReplaceNotLetterChar(tableName, '_');
                    tableName = "[" + tableName + "]";
                    base.TableName = tableName;
                }
            }
            /// <summary>
            /// Declare if the new row index for insert operation will must be recalculated
            /// or if the value present in the schema must be leavo like that
            /// </summary>
        private bool _recalcNewTableIdOnInsert=true;
            public bool RecalcNewTableIdOnInsert
            {
                    get{
                        return _recalcNewTableIdOnInsert;}
                    set{
                        this._recalcNewTableIdOnInsert = value;}
            }
            /// <summary>
            /// table current schema definition that is the selected schema available through
            /// set current schema
            /// </summary>
            public EADynSchema<T> CurrentSchema
            {
                get{ return currentSchema;}
            }
            /// <summary>
            /// description of the table
            /// </summary>
            public string Description
            { 
                set{
                    description = value.Trim();
                    }
                get{
                    return description;
                }
            }
            /// <summary>
            /// external table name in case of vtable table 
            /// in the case of not vtable table provides
            /// information about the captured from external data source
            /// </summary>
            public string ExtTableName
            { 
                set{
                    extTableName = value.Trim();
                }
                get{
                    if(extTableName == null)
                        return "";
                    return extTableName;
                }
            }
            /// <summary>
            /// service provider used for external connection
            /// </summary>
            public string ServiceProvider
            {
                set{
                    serviceProvider = value.Trim();
                }
                get{
                    if(serviceProvider == null)
                        return "";
                    return serviceProvider;
                }
            }
            /// <summary>
            /// connection string for external connection
            /// </summary>
            public string ConnectionString
            {
                set{
                    connectionString = value.Trim();
                }
                get{
                    if(connectionString == null)
                        return "";
                    return connectionString;
                }
            }
            /// <summary>
            /// assembly name for assembled components in case of assembled table
            /// </summary>
            public string AssemblyName
            {
                set{
                    assemblyName = value.Trim();
                }
                get{
                    if(assemblyName == null)
                        return "";
                    return assemblyName;
                }
            }
            /// <summary>
            /// instance object name in case of assemblied table
            /// (tables connected to external conponents dll component or similar
            /// </summary>
            public string ObjectName
            {
                set{
                    objectName = value.Trim();
                }
                get{
                    if(objectName == null)
                        return "";
                    return objectName;
                }
            }
            /// <summary>
            /// declare if the table has validation
            /// </summary>
            public bool HasValidation
            {
                set{
                    hasValidation = value;}
                get{
                    return hasValidation;
                }
            }
            /// <summary>
            /// declare if it's an aziend organized table or not
            /// </summary>
            public bool AzBased
            {
                set{
                    azBased = value;} 
                get{
                    return azBased;
                }
            }
            /// <summary>
            /// default schema in the case of vtable
            /// </summary>
            public EADynSchema<T> DefaultSchema
            { 
                set{
                    AddSchema(value);
                    defaultSchema = value;}
                get{
                    return defaultSchema;
                }
            }
            /// <summary>
            /// status indicator for table sql managed
            /// </summary>
        private DBStatus dbStatus;
            public DBStatus DbStatus
            {
                get{
                    return this.dbStatus;
                }
            }
            /// <summary>
            /// enum statement for the current schema
            /// </summary>
            public string EnumStatement
            {
                get{
                    switch (tableType)
                    {
                        case EAdTableType.VTABLE:
                        if (currentSchema!= null)
                        {
                            return currentSchema.StmEnum;
                        }
                        else return  String.Empty;
                                
                        case EAdTableType.DIRECT_CONNECTION:
                        if (extTableName.StartsWith("SELECT",true, CultureInfo.CurrentCulture))
                        {
                            return extTableName;    //il tableName contiene direttamente l'sql
                        }
                        else return  " SELECT * FROM "+ extTableName;
                                
                        default:
                        return "";
                    }
                }
            }
            /// <summary>
            /// count statement for the current schema
            /// </summary>
            public string CountStatement
            {
                get{
                    switch (tableType)
                    {
                        case EAdTableType.VTABLE:
                            return currentSchema.StmCounter;
                        case EAdTableType.DIRECT_CONNECTION:
                            if (extTableName.StartsWith("SELECT",true, CultureInfo.CurrentCulture))
                            {
                                string fromStatement = extTableName.Substring(extTableName.ToUpper().IndexOf("FROM"));
                                return "SELECT Count(*) " +fromStatement;    //il tableName contiene direttamente l'sql
                            }
                            else return  " SELECT Count(*) FROM "+ extTableName;  
                        default:
                            return "";
                    }
                }
            }
            /// <summary>
            /// true se i dati sono stati caricati più di 10 minuti addietro
            /// </summary>
            public bool TimeOut
            {
                get{
                long quota = System.DateTime.Now.Ticks - refreshedDataTime;
                return quota > 10000000*60;}
            }
            /// <summary>
            /// table Type
            /// </summary>
            public EAdTableType TableType
            {
                get{
                    return tableType;
                }
            }
            /// <summary>
            /// array di tutti i dynamic schemas definiti, si veda il costruttore per l'area di storage utilizzata
            /// </summary>
            public ArrayList DynamicSchemas
            {
                get{
                        if (!allSchemaLoaded)
                        {
                            if (tableType == EAdTableType.VTABLE) //solo vtable posseggono schemi
                            { 
                                EnsureSchemasLoaded();
                            }
                        }
                    return dynamicSchemas;
                    }
            }
            #endregion
        #region =====================schema management methods===================================
        /// <summary>
        /// add a single schema object to the object
        /// </summary>
        /// <param name="newSchema">new schema to be added</param>
        public void AddSchema(EADynSchema<T> newSchema)	//aggiunge uno schema alla lista degli schemi
        {
            //aggiungo ordinandoli
            short prec = 0; 
            for(short i=0; i<dynamicSchemas.Count; i++)
            {
                    EADynSchema<T> curr = (EADynSchema<T>) dynamicSchemas[i];
                    if (curr.SchemaId == newSchema.SchemaId)
                    {
                        dynamicSchemas[i] = newSchema;
                        return;
                    }
                    if (curr.SchemaId >= newSchema.SchemaId)
                    {
                        break;
                    }
                    prec = (short)(i + 1);
            }
            dynamicSchemas.Insert(prec, newSchema);
            if (dynamicSchemas.Count == 1)
            {
                DefaultSchema = (EADynSchema<T>)dynamicSchemas[0];
                SetCurrentSchema(DefaultSchema);
            }
        }
        /// <summary>
        /// remove a single schema object from the object
        /// </summary>
        /// <param name="schemaToRemove"></param>
        public void RemoveSchema(EADynSchema<T> schemaToRemove)		//rimuove uno schema
        {
            RemoveSchema(schemaToRemove.SchemaId);
        }
        /// <summary>
        /// remove a single schema object from the object using its id
        /// </summary>
        /// <param name="schemaIdToRemove">id of the schema to be removed</param>
        public void RemoveSchema(int schemaIdToRemove)		//rimuove uno schema
        {
            if (tableType != EAdTableType.VTABLE)
            {
                throw new EASchemaFunctionNotAvailable();
            }
            if (schemaIdToRemove == defaultSchema.SchemaId)
            {
                throw new EADDefaultSchemaCouldNotBeRemovedException();
            }
            for(short i =0; i < DynamicSchemas.Count; i++)
            {
                EADynSchema <T> curr = (EADynSchema<T>) dynamicSchemas[i];
                if (curr.SchemaId == schemaIdToRemove)
                {
                    curr.Remove();//rimuove il defal dal database
                    dynamicSchemas.RemoveAt(i);
                    return;
                }
            }
        }
        /// <summary>
        /// set the schema that will be taken into account for 
        /// the other data and schema operations
        /// </summary>
        /// <param name="schemaToActivate"></param>
        public void SetCurrentSchema(EADynSchema<T> schemaToActivate)
        {
            SetCurrentSchema(schemaToActivate.SchemaId);
        }
        /// <summary>
        /// set the schema that will be taken into account for 
        /// the other data and schema operations
        /// </summary>
        /// <param name="schemaToActivateId">the id of the schema to be setted</param>
        public void SetCurrentSchema(int schemaToActivateId)		//imposta lo schema corrente
        {
            SetCurrentSchema(schemaToActivateId, true);
        }
        /// <summary>
        /// effettivo settaggio dello schema corrente
        /// </summary>
        /// <param name="schemaToActivateId">id dello schema da settare</param>
        /// <param name="ensureAllSchemas">indica se devono essere caricati tutti gli schemi prima di tentare il settaggio</param>
        public void SetCurrentSchema(int schemaToActivateId, bool ensureAllSchemas)		//imposta lo schema corrente
        {
            bool found = false;
            for(short i =0; i < dynamicSchemas.Count; i++)
            {
                EADynSchema <T> curr = (EADynSchema<T>) dynamicSchemas[i];
                if (curr.SchemaId == schemaToActivateId)
                {
                    currentSchema = curr;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                if (allSchemaLoaded)                    //schema non presente->allora signora il problema non puo esistere
                {
                    throw new EADSchemaNotPresentException();
                }
                else
                {
                    if (ensureAllSchemas)
                    {
                        EnsureSchemasLoaded();
                    }
                    else
                    {
                        this.LoadSingleSchema(schemaToActivateId);
                    }
                    SetCurrentSchema(schemaToActivateId);
                }
                return;
            }
            
            //aggiusto le colonne della tabella
            if (tableType == EAdTableType.VTABLE)	//solo in questo caso modifico le colonne
            {
                this.Clear();
                this.Columns.Clear();
                foreach(EADynCol<T> currCol in currentSchema.ColumnsList)
                {
                    Columns.Add(currCol);	//forma il datatable che remappa i dati reali
                }
                //aggiunta del rowindex
                Columns.Add(ROWINDEX,typeof(int));
                Columns.Add(ROWGROUPID, typeof(Guid));
                Columns[ROWGROUPID].DefaultValue = AlrilixGuid.Null;
                Columns.Add(CDAZI, typeof(int));
            }
            
        }
        private void LoadSingleSchema(int schemaToLoad)
        {
            EADynSchema<T> schema = new EADynSchema<T>(_SessionInfo,this, schemaToLoad);
            AddSchema(schema);
        }

        public void EnsureSchemasLoaded()					//prende dal database la definizione dei vari schemi
        {
            if (tableType != EAdTableType.VTABLE)
            {
                throw new EASchemaFunctionNotAvailable();
            }
            if (tablesDL.GetTableSchemas(tblId) != EADataLayerErrors.NoError)
            {
                throw new EAGetSchemasListErrorException();
            }
            foreach(DataRow row in tablesDL.Tables[0].Rows)
            {
                int schemaId = (int)row["SchemaId"];
                bool alreadyLoaded = false;
                foreach(EADynSchema<T> curr in dynamicSchemas)
                {
                    if (curr.SchemaId == schemaId)
                    {
                        alreadyLoaded = true;
                    }
                }
                if (!alreadyLoaded)
                {
                    LoadSingleSchema(schemaId);
                }
            }
            this.allSchemaLoaded = true;
        }
        //torna un determinato schema
        public EADynSchema<T> GetSchema(int schemaID)
        {
            foreach(EADynSchema<T> currSchema in DynamicSchemas)
            {
                if(currSchema.SchemaId == schemaID)
                {
                    return currSchema; //ritorna il current schema
                }
            }
            throw new EADSchemaNotPresentException();
        }
        #endregion
        #region virtual schema
        //meccanismo per la creazione del virtual schema
        private void CreateVirtualSchema()					//crea lo schema virtuale
        {
            EADynSchema<T> virtualDynSchema = new EADynSchema<T>(_SessionInfo, this);
            virtualDynSchema.Description = "virtual schema";
            foreach (DataColumn currColumn in Columns)
            {
                Int16 columnType = (Int16)DataTypesConverter.ConvertToAppType(currColumn.DataType, currColumn.MaxLength);
                EADynCol<T> newCol = new EADynCol<T> (virtualDynSchema, 0, (Int16)currColumn.Ordinal, currColumn.ColumnName
                    ,true, columnType, currColumn.AllowDBNull, (Int16)currColumn.MaxLength, 0, "VIRTUAL_SCHEMA");
                virtualDynSchema.AddColumn(newCol); //aggiungiamo la colonna
            }
            DefaultSchema = virtualDynSchema;
            currentSchema = virtualDynSchema;
        }
        #endregion
        #region  ==========================DATA ACCESS METHODS==================================
        /// <summary>
        /// sets up the data schema reading from the database the data values
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes</param>
        /// <param name="startRow">first row to be readed</param>
        /// <param name="maxRecords">max number of rows to be reades 0 indicates ALL rows</param>
        public void RefreshData(int cdAzi, int startRow, int maxRecords)
        {
            refreshedDataTime = System.DateTime.Now.Ticks;	//inizializza il tempo relativo all'ultimo load dati
            switch (tableType)
            {
                case EAdTableType.VTABLE:
                    tablesDL.GetTableData(cdAzi, EnumStatement, this);
                    break;
                case EAdTableType.STORED_PROCEDURE:	//la connectionString per la stored procedure segue il formato classico associative class		
                    EAStProcSupport_DL sprocDl = new EAStProcSupport_DL(this.GetExternalConnection());
                    sprocDl.GetTableData("EXEC "+extTableName, this, startRow, maxRecords);
                    break;
                case EAdTableType.DIRECT_CONNECTION: //la connectionString segue il formato association class	
                    EAStProcSupport_DL sprocExDL = new EAStProcSupport_DL(this.GetExternalConnection());
                    sprocExDL.GetTableData(EnumStatement, this, startRow, maxRecords);
                    break;
            }
        }
        private GenericConnection GetExternalConnection()
        {
            return new GenericConnection(connectionString);
        }
        /// <summary>
        /// Reads from the database the table data
        /// </summary>
        public void RefreshData()	//ricarica i dati
        {
            RefreshData(0,0,0);
        }
        /// <summary>
        /// Refresh the schema details without loading data rows in the table
        /// as if the refresh data has a true FALSE condition
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes</param>
        public void RefreshSchema(int cdAzi, bool ignoreException)
        {
            switch (tableType)
            {
                //caso standard
                case EAdTableType.VTABLE:
                    tablesDL.GetTableData(cdAzi, EnumStatement, this);
                    break;
                case EAdTableType.STORED_PROCEDURE:	//la connectionString per la stored procedure segue il formato classico associative class		
                    EAStProcSupport_DL sprocDl = new EAStProcSupport_DL(this.GetExternalConnection());
                    sprocDl.GetTableSchema("EXEC "+extTableName, this,  ignoreException);
                    break;
                case EAdTableType.DIRECT_CONNECTION: //la connectionString segue il formato association class	
                    EAStProcSupport_DL sprocExDL = new EAStProcSupport_DL(this.GetExternalConnection());
                    sprocExDL.GetTableSchema( EnumStatement, this,ignoreException);
                    break;
            }
        }
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        public void GetFilteredData(int cdAzi, string FilterCondition, object[] parameters
            )
            {
                GetFilteredData(cdAzi, FilterCondition, parameters, "", 0, 0, false);
            }
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="groupBy">indicates if the query statement will be treated as group by statement</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            bool groupBy
            )
        {
            GetFilteredData(cdAzi, FilterCondition, parameters, "", 0, 0, groupBy);
        }
        //overload delle funzioni con start row e numero recirds condition
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="startRow">is the index of the record from which starts to write on the the dynamic
        /// table object, the number of records skipped is (startRow -1)</param>
        /// <param name="maxRecords">specify the maximum number of records written to the DynTable. 
        /// record total values will be higher in the case of grouping operations</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            int startRow, int maxRecords
            )
        {
            GetFilteredData(cdAzi, FilterCondition, parameters, "", startRow, maxRecords, false);
        }
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="startRow">is the index of the record from which starts to write on the the dynamic
        /// table object, the number of records skipped is (startRow -1)</param>
        /// <param name="maxRecords">specify the maximum number of records written to the DynTable. 
        /// record total values will be higher in the case of grouping operations</param>
        /// <param name="groupBy">indicates if the query statement will be treated as group by statement</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            int startRow, int maxRecords,
            bool groupBy
            )
        {
            GetFilteredData(cdAzi, FilterCondition, parameters, "", startRow, maxRecords, groupBy);
        }
        //overload delle funzioni one main method calls
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="orderByClause">this value permits to specify the fields on wich the order by statement
        /// must operate to order the result (carefull with grouping function)</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            string orderByClause)
        {
            GetFilteredData(cdAzi, FilterCondition, parameters, orderByClause, 0, 0, false);
        }
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="orderByClause">this value permits to specify the fields on wich the order by statement
        /// must operate to order the result (carefull with grouping function)</param>
        /// <param name="groupBy">indicates if the query statement will be treated as group by statement</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            string orderByClause, bool groupBy
            )
        {
            GetFilteredData(cdAzi, FilterCondition, parameters, orderByClause, 0, 0, groupBy);
        }
        /// <summary>
        /// Read the table data with a selection based on the filter condition given by the caller
        /// </summary>
        /// <param name="cdAzi">current azienda for checked caes(ignored in case of not vtable)</param>
        /// <param name="FilterCondition">select condition</param>
        /// <param name="parameters">array of values that will be inserted in the initial enum ttatement</param>
        /// <param name="orderByClause">this value permits to specify the fields on wich the order by statement
        /// must operate to order the result (carefull with grouping function)</param>
        /// <param name="startRow">is the index of the record from which starts to write on the the dynamic
        /// table object, the number of records skipped is (startRow -1)</param>
        /// <param name="maxRecords">specify the maximum number of records written to the DynTable. 
        /// record total values will be higher in the case of grouping operations</param>
        /// <param name="groupBy">indicates if the query statement will be treated as group by statement</param>
        public void GetFilteredData(
            int cdAzi,
            string FilterCondition, object[] parameters,
            string orderByClause,
            int startRow, int maxRecords, bool groupBy)
        {
            Dictionary<string,object> parametersToFrtStm  = new Dictionary<string,object>(); 
            StringBuilder stm = new StringBuilder(EnumStatement);
            switch (tableType)
            {
                case EAdTableType.VTABLE:
                    if (azBased)
                    {
                        parametersToFrtStm.Add(
                            "@CDAZIParameter", 
                            cdAzi); 
                    }
                    StringBuilder fudgedFilter = new StringBuilder(FilterCondition);
                    //ripristina il nome nella condizione utente
                    if (fudgedFilter.ToString().Trim().Length > 0)
                    {
                        foreach(EADynCol<T> col in currentSchema.ColumnsList)
                        {
                            fudgedFilter.Replace(col.ColumnName, col.SubTableName+"."+col.DbColumnName);
                        }
                    }
                    for(int i= 0; i< (parameters == null?0:parameters.Length); i++)
                    {
                        parametersToFrtStm.Add(
                            "@param"+i,
                            parameters[i]);
                    }
                    if (fudgedFilter.ToString().Trim().Length >0)
                        stm.Append("AND (")
                            .Append(fudgedFilter.Append(") "));
                    break;
                default:
                    //bisogna arrangiarsi
                    string cond = FilterCondition;
                    if (cond.Trim().Length > 0)
                    {
                        //elabora la condition aggiungendo i rif. alle tabelle per ogni colonna utilizzata
                        //operazione di parsing con sostituzione
                        string cmd = cond;
                        cmd = cmd.Replace('=',' ');		
                        cmd = cmd.Replace('?',' ');
                        cmd = cmd.Replace('[',' ');
                        cmd = cmd.Replace(']',' ');
                        cmd = cmd.Replace('>',' ');
                        cmd = cmd.Replace('<',' ');
                        cmd = cmd.Replace('\r',' ');
                        cmd = cmd.Replace('\n',' ');
                        cmd = this.ReplaceUnsensitive(cmd," like "," ");
                        cmd = this.ReplaceUnsensitive(cmd," and "," ");
                        cmd = this.ReplaceUnsensitive(cmd," or "," ");
                        cmd = this.ReplaceUnsensitive(cmd," xor "," ");
                        cmd = this.ReplaceUnsensitive(cmd," not "," ");
                        string statement  = stm.ToString();
                        statement = statement.Replace('\r',' ');
                        statement = statement.Replace('\n',' ');
                        string [] items = cmd.Split(new Char [] {' '});
                        int fromPos = statement.ToLower().IndexOf(" from ");
                        string tok = "";
                        bool present = false;   //gestisce i doppioni delle colonne
                        for(int i=0; i< items.Length-1; i++)
                        {
                            tok = items[i];
                            if (tok != null 
                                && tok.Trim() != ""
                                && !tok.Contains("."))
                            {
                                present = false;
                                for(int j =0; j < i; j++)
                                {	//controllo se la colonna sta gia nella condizione
                                    if (items[j]== tok)
                                    {
                                        present = true;
                                    }
                                }
                                if (!present)
                                {
                                    int pos = statement.IndexOf('.'+tok.Trim());
                                    if (pos > 0) //nota se la colonna è preceduta dal punto restituisce 0 se succede
                                    {
                                        //devo allora usare il nome della tabella o dell'alias
                                        int tableNameStart = statement.LastIndexOfAny(new char[]{' ',','},pos);
                                        //nota tableNameStart LastIndexOfAny include anche pos e quindi l'estrazione deve tenerne conto
                                        string tabName = "["+statement.Substring(tableNameStart,pos-tableNameStart).Trim(new char [] {'[',']',' '})+"].";
                                        cond = ReplaceUnsensitive(cond, "["+tok+"]", tabName + "["+tok+"]") ;
                                    }
                                    else
                                    {
                                        pos = statement.IndexOf(tok);
                                        if (pos>0 &&pos < fromPos) //significa che il nome che stiamo considerando si trova nellaquery
                                        {
                                            string basestring = statement.Substring(0,pos-1);
                                            //significa che si tratta di un alias a quel punto
                                            if (basestring.ToLower().Trim().EndsWith(" as"))
                                            {
                                                String [] aliasElems = basestring.Split(new char[]{' '});
                                                if (aliasElems.Length > 0)
                                                {
                                                    String subtok = "";
                                                    for(int itok = aliasElems.Length-1; itok >=0; itok--)
                                                    {
                                                        subtok = aliasElems.GetValue(itok).ToString();		//corregge la condition per includere il rif. alla tabella
                                                        if (subtok.Trim() != "" && subtok.ToLower().Trim() != "as")
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    cond = ReplaceUnsensitive(cond, "["+tok+"]", subtok) ;
                                                }
                                            }// se non è in as significa che l'alias non è definito allora non corregge nulla
                                        } // se la stringa non si trova nella select non ci interessa
                                    }
                                }//se la colonna sta già nella condizione non la processo	
                            }
                        }
                        if (stm.ToString().ToUpper().Contains("WHERE"))	//esiste già la condizione di base
                        {
                            if (cond.ToUpper().Trim().StartsWith("AND")) //significa se necessario inserire chimara condition
                            {
                                stm.Append(cond);
                            }
                            else
                            {
                                stm.Append(" AND ("+cond+")");
                            }
                        }
                        else 
                        {
                            stm.Append(" WHERE ").Append(cond);
                        }
                    }
                    break;
            }
            if (groupBy)
            {   //sostituzione dell'iniziale select con una select
                //che ha come campi solo le colonne abilitate al groupby
                string enumGroup = this.GetStatementEnumToGroupBy();
                int posGroup = enumGroup.LastIndexOf("GROUP BY");
                string groupClause = enumGroup.Substring(posGroup);
                posGroup = enumGroup.IndexOf("FROM ");
                string firstSelectPart = enumGroup.Substring(0, posGroup-1);
                posGroup = stm.ToString().IndexOf("FROM ");
                string secondSelectPart = stm.ToString().Substring(posGroup);
                stm = new StringBuilder(firstSelectPart);
                stm.Append(" "+secondSelectPart);
                stm.Append(" "+groupClause);
                // a questo punto abbiamo il group by
            }
            if (orderByClause.Length >0)
            {
                stm.Append(" "+orderByClause);
            }
            foreach(string key in parametersToFrtStm.Keys)
            {
                int pos = stm.ToString().IndexOf('?');
                if (pos > -1)
                {
                    stm = stm.Replace("?", key , pos, 1);
                }
            }
            UnCheckedStatement ustat = new UnCheckedStatement(stm.ToString());
            foreach(string key in parametersToFrtStm.Keys)
            {
                ustat.SetParameterValue(key, parametersToFrtStm[key]);
            }
            switch (tableType)
                {
                    case EAdTableType.VTABLE:
                        tablesDL.GetTableData(ustat, this);
                        break;
                    case EAdTableType.DIRECT_CONNECTION:
                        EAStProcSupport_DL sprocExDL = new EAStProcSupport_DL(this.GetExternalConnection());
                        sprocExDL.GetTableData(stm.ToString(), this, parameters, startRow, maxRecords);
                        break;
                }
        }
        
        public string ReplaceUnsensitive(string origString, string oldString, string newString)
        {
            string returnString="";
            string tempString=origString;
            while(tempString.ToLower().Contains(oldString.ToLower()))
            {
                int pos1 = tempString.ToLower().IndexOf(oldString.ToLower());
                returnString = returnString + tempString.Substring(0,pos1) + newString;
                tempString=tempString.Substring(pos1+oldString.Length,tempString.Length-pos1-oldString.Length);
            }
            return returnString+tempString;
        }
        /// <summary>
        /// Update the value of the table in the database
        /// </summary>
        /// <returns></returns>
        public bool SaveData()//salva le modifiche nel database, relativi ai rows attualmente caricati
        {
            switch (tableType)
            {
                case EAdTableType.VTABLE:
                    return RealignVirtualTable();
                case EAdTableType.STORED_PROCEDURE:
                    throw new EADynamicTables.Exceptions.EAUpdateTableDataNotAvailable("ONLY VTABLE CAN BE UPDATED");
                case EAdTableType.DIRECT_CONNECTION:
                    throw new EADynamicTables.Exceptions.EAUpdateTableDataNotAvailable("ONLY VTABLE CAN BE UPDATED");
                default:
                    return false;
            }
        }
        /// <summary>
        /// Delete a row from the table on the current data object and on the database used
        /// </summary>
        /// <param name="row">row to be deleted</param>
        public void DeleteRow(DataRow row) //elimina un row esistente
        {
            DeleteRow(row, null);
        }
        /// <summary>
        /// Delete a row from the table on the current data object and on the database used
        /// </summary>
        /// <param name="row">row to be deleted</param>
        /// <param name="tx">GenericTransaction</param>
        public void DeleteRow(DataRow row, GenericTransaction tx)	//elimina un row esistente
        {
            switch (tableType)
            {
                case EAdTableType.VTABLE:
                    this.DeleteVTableRow(row, tx);
                    break;
                case EAdTableType.STORED_PROCEDURE:
                    throw new EADynamicTables.Exceptions.EADeleteTableRowNotAvailable("ONLY VTABLE CAN BE EDITED");
                case EAdTableType.DIRECT_CONNECTION:
                    throw new EADynamicTables.Exceptions.EADeleteTableRowNotAvailable("ONLY VTABLE CAN BE EDITED");
            }
        }
        /// <summary>
        /// Delete a row with indicated id row from the table on the current data object and on the database used
        /// </summary>
        /// <param name="rowId">row id to be deleted</param>
        public void DeleteRow(int rowId) //elimina un row esistente
        {
            DeleteRow(rowId, null);
        }
        /// <summary>
        /// Delete a row with indicated id row from the table on the current data object and on the database used
        /// </summary>
        /// <param name="rowId">row id to be deleted</param>
        /// <param name="tx">GenericTransaction</param>
        public void DeleteRow(int rowId, GenericTransaction tx)	//elimina un row esistente
        {
            switch (tableType)
            {
                case EAdTableType.VTABLE:
                    this.DeleteVTableRow(rowId, tx);
                    break;
                case EAdTableType.STORED_PROCEDURE:
                    throw new EADynamicTables.Exceptions.EADeleteTableRowNotAvailable("ONLY VTABLE CAN BE EDITED");
                case EAdTableType.DIRECT_CONNECTION:
                    throw new EADynamicTables.Exceptions.EADeleteTableRowNotAvailable("ONLY VTABLE CAN BE EDITED");
            }
        }
        private static Object insertNewRowLock = new Object();
        private bool  RealignVirtualTable()//salva i dati sul database in rapporto alle operazioni add modify and remove su un virtual table
        {
            bool retVal = true;
            foreach(DataRow row in Rows)
            {
                if (row.RowState == DataRowState.Added) //si tratta di valore nuovo
                {
                    if (!currentSchema.CheckNewRowConsistency(row))
                    {
                        string rowContent = "";
                        foreach(Object colContent in row.ItemArray)
                        {   if (colContent != null)
                                rowContent += ","+Convert.ToString(colContent);}
                        throw new EAInsertingDataNotRespectIndexContraintException("inserting row data:"+rowContent);
                    }
                    //nota: le colonne sono in ordine progressivo in base all'indice nella tabella
                    EADataLayerErrors retError = EADataLayerErrors.UnknownError;
                    if (tablesDL.ApDataConnection.State != ConnectionState.Open)
                    {
                        tablesDL.ApDataConnection.Open();
                    }

                    lock(insertNewRowLock)
                    {
                        int rowId = NewRowId;	//calcola il valore della nuova riga
                        row[ROWINDEX] = rowId;			//inserimento dei dati nella tabella row
                        Object rowGroupId = DBNull.Value;
                        if (row[ROWGROUPID] is T)
                        {
                            rowGroupId = row[ROWGROUPID];
                        }
                        AlrilixInt cdAzi = new AlrilixInt(row[CDAZI]);
                        InsertStatement directSqlStatement = new InsertStatement("DYND_ROWS");
                        directSqlStatement.InsertsList.SetParameterToField(ROWGROUPID, ROWGROUPID);
                        directSqlStatement.InsertsList.SetParameterToField(CDAZI, CDAZI);
                        directSqlStatement.InsertsList.SetParameterToField(ROWINDEX, ROWINDEX);
                        directSqlStatement.InsertsList.SetParameterToField(TBLID, TBLID);
                        directSqlStatement.InsertsList.SetParameterToField(SCHEMAID, SCHEMAID);
                        directSqlStatement.SetParameterValue(ROWGROUPID,rowGroupId);
                        directSqlStatement.SetParameterValue(CDAZI,cdAzi);
                        directSqlStatement.SetParameterValue(ROWINDEX, rowId);
                        directSqlStatement.SetParameterValue(TBLID, tblId);
                        directSqlStatement.SetParameterValue(SCHEMAID, currentSchema.SchemaId);
                        using (AlrilixCommand com = new AlrilixCommand())
                        {
                            com.SetStatement(directSqlStatement,this.myCon, null);
                            com.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                            com.ExecuteNonQuery();
                            retError = EADataLayerErrors.NoError;
                        }
                    }
                    if (retError == EADataLayerErrors.NoError) //non ci sono stati errori
                    foreach(EADynCol<T> col in currentSchema.ColumnsList)
                    {					//inserimento dei dati nella tabella rowValues
                        int rowId = (int)row[ROWINDEX];
                        InsertStatement directSqlStatement = new InsertStatement("DYND_ROWVALUES");
                        directSqlStatement.InsertsList.SetParameterToField(TBLID, TBLID);
                        directSqlStatement.InsertsList.SetParameterToField(ROWINDEX, ROWINDEX);
                        directSqlStatement.InsertsList.SetParameterToField(COLID, COLID);
                        directSqlStatement.InsertsList.SetParameterToField(col.DbColumnName.ToString(), "noName");
                        directSqlStatement.SetParameterValue(TBLID, tblId);
                        directSqlStatement.SetParameterValue(ROWINDEX, rowId);
                        directSqlStatement.SetParameterValue(COLID, col.ColId);
                        directSqlStatement.SetParameterValue("noName", row[col.ColumnName]);
                        retError = EADataLayerErrors.UnknownError;
                        using (AlrilixCommand com = new AlrilixCommand())
                        {
                            com.SetStatement(directSqlStatement,this.myCon, null);
                            com.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                            com.ExecuteNonQuery();
                            retError = EADataLayerErrors.NoError;
                        }
                        if (retError != EADataLayerErrors.NoError)
                        {
                            retVal = false;
                            RemoveRowFromDB(rowId);
                        }
                    }
                    else //è andata male
                    {
                        retVal = false;
                    }
                    if (retVal && this.InsertedNewRowEvent!= null)
                    {
                        this.InsertedNewRowEvent(this, null);
                    }
                }
                if (row.RowState == DataRowState.Modified) //riga modificata quella esistente ma sovrascritta da operazioni di modify
                {
                    AlrilixInt cdAzi = new AlrilixInt(row[CDAZI]);
                    if (!currentSchema.CheckUpdateRowConsistency(row))
                    {
                        //update dello stato della riga
                        throw new EAUpdatingDataNotRespectIndexContraintException();
                    }
                    //nota: le colonne sono in ordine progressivo in base all'indice nella tabella
                    int rowId = (int)row[ROWINDEX];
                    Object rowGroupId = DBNull.Value;
                    if (row[ROWGROUPID] is T)
                    {
                        rowGroupId = row[ROWGROUPID];
                    }

                    //Keep the dynamic_row status consistent
                    if (tablesDL.ApDataConnection.State != ConnectionState.Open)
                    {
                        tablesDL.ApDataConnection.Open();
                    }
                    UpdateStatement directSqlStatement = new UpdateStatement("DYND_ROWS");
                    directSqlStatement.UpdatesList.SetParameterToField(ROWGROUPID, ROWGROUPID);
                    directSqlStatement.ClausesList.AddCompareToParameter(
                        BinaryLogicalOperators.None,
                        ROWINDEX, CompareOperators.EqualTo, ROWINDEX);
                    directSqlStatement.ClausesList.AddCompareToParameter(
                        BinaryLogicalOperators.And,
                        TBLID, CompareOperators.EqualTo, TBLID);
                    directSqlStatement.ClausesList.AddCompareToParameter(
                        BinaryLogicalOperators.And,
                        CDAZI, CompareOperators.EqualTo, CDAZI);
                    directSqlStatement.SetParameterValue(ROWGROUPID,rowGroupId);
                    directSqlStatement.SetParameterValue(ROWINDEX, rowId);
                    directSqlStatement.SetParameterValue(TBLID, tblId);
                    directSqlStatement.SetParameterValue(CDAZI, cdAzi);
                    EADataLayerErrors retError = EADataLayerErrors.UnknownError;
                    using (AlrilixCommand com = new AlrilixCommand())
                    {
                        com.SetStatement(directSqlStatement, CurrentSessionInfo.ConnectionManager.Connection, null);
                        com.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                        com.ExecuteNonQuery();
                        retError = EADataLayerErrors.NoError;
                    }
                    if (retError == EADataLayerErrors.NoError)
                    {
                        //Keep the static_rows data in sync with the dynamic
                        foreach(EADynCol<T> col in currentSchema.ColumnsList)
                        {					//inserimento dei dati nella tabella rowValues
                            UpdateStatement dsStatement = new UpdateStatement("DYND_ROWVALUES");
                            dsStatement.UpdatesList.SetParameterToField(col.DbColumnName.ToString(),col.DbColumnName.ToString());
                            dsStatement.ClausesList.AddCompareToParameter(
                                BinaryLogicalOperators.None,
                                ROWINDEX, CompareOperators.EqualTo, ROWINDEX);
                            dsStatement.ClausesList.AddCompareToParameter(
                                BinaryLogicalOperators.And,
                                COLID, CompareOperators.EqualTo, COLID);
                            Object colContent = row[col.ColumnName];
                            if (colContent == null || colContent == DBNull.Value)
                            {
                                colContent = DataTypeDefaultValues.DBNullValues(col.ColumnType);
                            }
                            dsStatement.SetParameterValue(col.DbColumnName.ToString(), colContent);
                            dsStatement.SetParameterValue(ROWINDEX, rowId);
                            dsStatement.SetParameterValue(COLID, col.ColId);
                            EADataLayerErrors colError = EADataLayerErrors.UnknownError;
                            using (AlrilixCommand com = new AlrilixCommand())
                            {
                                com.SetStatement(dsStatement, CurrentSessionInfo.ConnectionManager.Connection, null);
                                com.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
                                com.ExecuteNonQuery();
                                colError = EADataLayerErrors.NoError;
                            }
                            retVal = retVal && colError == EADataLayerErrors.NoError;
                        }
                    }
                    if (retVal && this.UpdatedRowEvent != null)
                    {
                        this.UpdatedRowEvent(this, null);
                    }
                }
                row.AcceptChanges(); //accetta per le righe considerate
            }
            return retVal;
        }
        private void DeleteVTableRow(int rowId, GenericTransaction tx)	//elimina un row esistente
        {
            foreach(DataRow row in Rows)
            {
                if ((int)row[ROWINDEX] == rowId)
                {
                    this.DeleteVTableRow(row, tx);
                    return;
                }
            }
        }
        private void DeleteVTableRow(DataRow rowToRemove, GenericTransaction tx)	//elimina un row esistente
        {
            if (!currentSchema.CheckDeletingRowConsistency(rowToRemove))
            {
                throw new EAFKDeletingDataNotRespectForeignKeyException();
            }
            if (rowToRemove.RowState != DataRowState.Added) //riga non inserita nel database
            {
                if (rowToRemove[ROWINDEX] is int)
                {
                    this.RemoveRowFromDB((int)rowToRemove[ROWINDEX], tx);
                }
            }
            this.Rows.Remove(rowToRemove);
        }
        private void RemoveRowFromDB(int rowId)
        {
            string DelRStm = " DELETE FROM DYND_ROWVALUES " +
                " WHERE ROWINDEX = " + rowId +
                "  AND (COLID IN " +
                "(SELECT COLID FROM DYND_COLS " +
                " WHERE      (TBLID = "+tblId +")))";
            this.tablesDL.DeleteTableRow(DelRStm);
            string DelStm = " DELETE FROM DYND_ROWS " +
                " WHERE ROWINDEX = "+rowId+
                " AND TBLID = "+tblId;
            this.tablesDL.DeleteTableRow(DelStm);
        }
        private void RemoveRowFromDB(int rowId, GenericTransaction tx)
        {
            string DelRStm = " DELETE FROM DYND_ROWVALUES " +
                " WHERE ROWINDEX = " + rowId +
                "  AND (COLID IN " +
                "(SELECT COLID FROM DYND_COLS " +
                " WHERE      (TBLID = "+tblId +")))";
            this.tablesDL.DeleteTableRow(DelRStm, tx);
            string DelStm = " DELETE FROM DYND_ROWS " +
                " WHERE ROWINDEX = "+rowId+
                " AND TBLID = "+tblId;
            this.tablesDL.DeleteTableRow(DelStm, tx);
        }
        /// <summary>
        /// torna il primo ROWINDEX seguendo questa logica:
        /// 1° caso se la tabella non definita torna 1 
        /// 2° caso se la tabella esiste ma non ha righe torna 1 
        /// 3° caso se la tabella esiste e ha righe torna max(rowindex)+1 
        /// </summary>
        public int NewRowId
        {
            get{
                return tablesDL.GetMaxRowId(tblId) +1; }
        }
        /// <summary>
        /// torna il primo TBLID del database in base alla seguente logica:
        /// 1° caso se la tabella non definita torna 1 
        /// 2° caso se la tabella esiste ma non ha righe torna 1 
        /// 3° caso se la tabella esiste e ha righe torna max(ROWINDEX)+1 
        /// </summary>
        public int NewTableId
        {
            get{
                return tablesDL.GetMaxTableId() +1; }
        }
        /// <summary>
        /// il carattere da far precedere e seguire al valore dato dall'utente per qual che riguarda la stringa nel caso di ricerca con filtro
        /// se vtable è il carattere '
        /// se tableType è una stored procedure è [] oppure ' ' se usiamo variabile
        /// se tableType è Directconnection è il carattere ' stavolta singolo quotes
        /// </summary>
        public char GetStringCharIdentifier
        {
            get{
                switch ((TableType))
                {
                    case EAdTableType.VTABLE:
                        return '\'';
                    default:
                        return '\'';}
            }
        }
        #endregion
        #region count methods
        /// <summary>
        /// torna numero di righe presenti nella tabella
        /// </summary>
        /// <param name="errorPresent"></param>
        /// <param name="userMessage"></param>
        /// <returns></returns>
        public int GetVTableRowCount(out bool errorPresent, out EADocMessageArg userMessage)
        {
            userMessage = new EADocMessageArg();
            errorPresent = false;
            Object val = null;
            EADataLayerErrors error = EADataLayerErrors.NoError;
            switch (this.tableType)
            {
                case EAdTableType.VTABLE:
                    UnCheckedStatement stm = new UnCheckedStatement(CountStatement);
                    error = tablesDL.GetTableScalarData(stm, out val);
                    break;
                case EAdTableType.DIRECT_CONNECTION:
                    EAStProcSupport_DL sprocExDL = new EAStProcSupport_DL(GetExternalConnection());
                    error = sprocExDL.GetTableScalarData(CountStatement, out val);
                    break;
                default:
                    errorPresent = true;
                    userMessage.Message = "MSG_VTB_TABLE_TYPE_ERROR";
                    return 0;
            }
            if (error != EADataLayerErrors.NoError ||
                val == null)
            {
                errorPresent = true;
                userMessage.Message = "MSG_VTB_ERROR_ON_EXECUTING_SCALAR";
                return 0;
            }
            return Convert.ToInt32(val);
        }
        #endregion
        #region enumeration commands

        public void MoveFirst()
        {
            curIndex = 0;
        }
        public void MoveNext()
        {
            curIndex ++;
            if (curIndex > MaxRows)
            {
                curIndex = MaxRows;
            }
        }
        public void MovePrevious()
        {
            curIndex --;
            if (curIndex < 0)
            {
                curIndex = 0;
            }
        }
        public void MoveLast()
        {
            curIndex = MaxRows;
        }
        public int MaxRows
        {
            get{
                return this.Rows.Count-1;
            }
        }
        public int Count
        {
            get
            {
                return MaxRows;
            }
        }
        public int CurrentPosition
        {
            get{
                return curIndex;}
        }
        public DataRow CurrentRow
        {
            get{
                if(curIndex<0)
                    return null;
                return this.Rows[curIndex];
            }
        }
        private int curIndex=-1;
        #endregion
        #region save table definitions
        /// <summary>
        /// salva la definizione della tabella sul database in base al suo stati
        /// </summary>
        public void SaveDefinition()
        {
            if (CheckTableConsistency())
            {
                if (this.dbStatus == DBStatus.NEW)
                {
                    SaveNewTableDefinition(); //nuova tableID osservare che EADynTable fa overload della proprietà TableName di EADataTableSInfo
                }
                else
                {
                    UpdateTableDefinition(); //osservare che EADynTable fa overload della proprietà TableName di EADataTableSInfo
                }
            }
            else
            {
                throw new EATableDefinitionNotConsistentException("NOT ALL DATA SETTED FOR TABLE TYPE SPECIFIED");
            }
        }
        public bool CheckTableConsistency()
        {
            bool result;
            switch(tableType)	//controllo consistenza dati nelle varie tipologie di tabella
            {
                case EAdTableType.VTABLE: //in caso di vtable non ci sono dati esterni da controllare
                    result = true;
                    break;
                case EAdTableType.DIRECT_CONNECTION: //devo avere i dati necessari per le connessioni alla datasource esterna
                    result = (connectionString != null && TableName != null);
                    break;
                case EAdTableType.STORED_PROCEDURE:	//devo avere i dati necessari per le connessioni alla datasource esterna
                    result = true;
                    break;
                case EAdTableType.UNDEFINED: //impossibile tabella non definita
                default:
                    result = false;
                    break;
            }
            return result;
        }
        private void SaveNewTableDefinition()
        { 
            if (RecalcNewTableIdOnInsert)
            {
                TblId = NewTableId; //inizializziamo il newtableId, nota che l'ovverlord di new table id NON viene effettuato nella versione browser
            }
            tablesDL.SaveNewTableDefinition(
                tblId, TableName, defaultSchema != null ? defaultSchema.SchemaId : 0,
                description,
                azBased,
                hasValidation,
                tableType,
                ExtTableName,
                ServiceProvider,
                ConnectionString,
                AssemblyName,
                ObjectName
                );
            //passiamo quindi ad inizializzare in dbtStatus LOADED
            this.dbStatus = DBStatus.LOADED;
            SaveSchemas();
        }
        private void UpdateTableDefinition()
        {
            int defSchemaId = 0;
            if (TableType == EAdTableType.VTABLE //imposta lo schema di default solo per il camo vtable
                )
            {
                defSchemaId = defaultSchema.SchemaId;
            }
            tablesDL.UpdateTableDefinition(
                tblId, 
                TableName, defSchemaId,
                description,
                azBased,
                hasValidation,
                tableType,
                ExtTableName,
                ServiceProvider,
                ConnectionString,
                AssemblyName,
                ObjectName
                );
            this.dbStatus = DBStatus.LOADED; //carica la definizione dalla tabella
            SaveSchemas();	//salva le definizioni degli schemi sul database
        }
        /// <summary>
        /// Save all schemas defined in the current table, schemas must be previously added to the 
        /// table definition
        /// </summary>
        public void SaveSchemas()
        {
            if (TableType != EAdTableType.VTABLE)
            {
                return;
            }
            for (int i=0;i< dynamicSchemas.Count;i++)
            {
                EADynSchema<T> curr  = (EADynSchema<T>)dynamicSchemas[i];
                curr.SaveSchema();
            }
        }
        /// <summary>
        /// remove the whole structure definition in the vtable case
        /// remove the metadata for the connection definition 
        /// in the other vtables types
        /// </summary>
        public void EraseTableDef()
        {
            //rimuove la definizione della tabella
            defaultSchema = null;
            if (TableType == EAdTableType.VTABLE)
            {
                foreach(EADynSchema<T> dschema in DynamicSchemas)
                {
                    dschema.Remove(); //rimuove tutte le definizioni
                }
            }
            tablesDL.RemoveTableDefinition(tblId);
        }
        #endregion
        #region static methods
        /// <summary>
        /// returns all tables defined on the database in a datatable
        /// </summary>
        /// <param name="sessionInfo">session information for the connection retrieval</param>
        /// <returns></returns>
        public static DataTable GetTablesList(SessionInfo sessionInfo)
        {
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            tablesDL.GetTablesList();
            return tablesDL.Tables[0].Copy();
        }
        /// <summary>
        /// provide the details of a table addressed by a table id
        /// </summary>
        /// <param name="sessionInfo">session information to extract the db connection</param>
        /// <param name="idTable">table id</param>
        /// <param name="tableName">table name retrieved</param>
        /// <param name="tableType">table type extracted</param>
        /// <param name="tableDescription">table description retrieved</param>
        /// <param name="isAzBased">az based property extracted</param>
        /// <param name="hasValidation">has validation propety retrieved</param>
        /// <param name="connectionString">connection string extracted</param>
        /// <param name="selectString">select string extracted</param>
        public static void GetTableDetails(SessionInfo sessionInfo, int idTable, out string tableName, out EAdTableType tableType, out string tableDescription, out bool isAzBased, out bool hasValidation, out string connectionString, out string selectString)
        {
            tableName = "";
            tableDescription = "";
            isAzBased = false;
            hasValidation = false;
            tableType = EAdTableType.UNDEFINED;
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            EADataLayerErrors resultError = tablesDL.GetTableDetails(idTable);
            if(resultError != EADataLayerErrors.NoError)
            {
                throw new EAGetTableDetailsException();
            }
            if(tablesDL.Tables[0] == null || tablesDL.Tables[0].Rows.Count == 0)
            {
                throw new EAGetTblDetTableIdNotFoundException();
            }
            DataRow dr = tablesDL.Tables[0].Rows[0];
            tableName = (string)dr["TBLNAME"];
            tableDescription = dr["DESCRIPTION"] != DBNull.Value?(string)dr["DESCRIPTION"]:"";
            isAzBased = Convert.ToBoolean(dr["AZBASED"]);
            hasValidation = Convert.ToBoolean(dr["HASVLD"]);
            tableType = TableTypeConverter.Convert((Int16)dr["TBLTYPE"]);
            connectionString = dr["CONNSTRING"] as string;
            selectString = dr["EXTTABLENAME"] as string;
        }
        /// <summary>
        /// prepare a statement to do a filtered select using a group by statement for the enumstatement
        /// this is useful when we have grouping operations througt the user defined function on the
        /// result set
        /// </summary>
        /// <returns></returns>
        public string GetStatementEnumToGroupBy()
        {
            ArrayList colGroups = new ArrayList();
            foreach (EADynCol<T> col in currentSchema.ColumnsList)
            {
                if (col.Groupable)
                {
                    colGroups.Add(col);
                }
            }
            return CurrentSchema.GetStatementEnum(true, colGroups, true);
        }
        /// <summary>
        /// Reserve a new tableid using a dummy insert on the dyn_tbls table
        /// </summary>
        /// <param name="sessionInfo">session information to be used by dl components</param>
        /// <returns>the reserved table id</returns>
        public static int ReserveNewTableId(SessionInfo sessionInfo)
        {
            
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            return tablesDL.ReserveNewTableId();
        }

        /// <summary>
        /// In a static scenario this method provides information if a specified table id
        /// is already taken in the dynamic_tbl
        /// </summary>
        /// <param name="sessionInfo">session information to be used by dl components</param>
        /// <param name="tblId">table id to be controlled</param>
        /// <returns>true if the tblid is already taken</returns>
        public static bool ExistTableId(SessionInfo sessionInfo, int tblId)
        {
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            return tablesDL.ExistTableId(tblId);
        }
        /// <summary>
        /// In a static scenario this method provides information if a specified table name
        /// is already taken in the dynamic_tbl
        /// </summary>
        /// <param name="sessionInfo">session information to be used by dl components</param>
        /// <param name="tableName">table name to be controlled</param>
        /// <returns>true if the tableName is already taken</returns>
        public static bool ExistTableName(SessionInfo sessionInfo,string tableName)
        {
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            return tablesDL.ExistTableName(tableName);
        }
        /// <summary>
        /// In a static scenario this method provides information about a tableId for a specified table
        /// name in the dynamic_tbl.
        /// in case that the table doesn't exist the method returns -1;
        /// </summary>
        /// <param name="sessionInfo">session information to be used by dl components</param>
        /// <param name="tableName">table name to bee retrived</param>
        /// <returns>the related table id or -1 in case the table doesn't exist</returns>
        public static int FindTableId(SessionInfo sessionInfo, string tableName)
        {
            EADynTables_DL tablesDL = new EADynTables_DL(sessionInfo);
            return tablesDL.FindTableId(tableName);
        }
        #endregion
        /// <summary>
        /// stati del database caricati per la dynamic table di protocollo
        /// </summary>
        public enum DBStatus
        {
            NEW,
            LOADED,
        }//il database delle tabelle dinamiche può essere aggiornata o caricata

        /// <summary>
        /// Copy the dynamic table as a wehre ReadOnly data table
        /// Object's DataTable does not allow edit changements in a simple permormance manner
        /// This method allows to copy all dyntable values to an edit enable DataTable object usefull when
        /// many edit and update operations on the table must be performed in order to improve performace
        /// </summary>
        /// <returns>a DataTable object that contains all rows readed and retrived from the Dynamic Table</returns>
        public System.Data.DataTable Copy()
        {
            DataTable mDt = new DataTable(this.TableName);
            foreach(DataColumn col in this.Columns)
                {
                    mDt.Columns.Add( new DataColumn(col.ColumnName, col.DataType));
                }
            foreach(DataRow r in this.Rows)
            {
                    DataRow mRow = mDt.NewRow();
                    foreach(DataColumn col in this.Columns)
                        {
                            mRow[col.ColumnName] = r[col.ColumnName];
                        }
                    mDt.Rows.Add(mRow);
            }
            return mDt;
        }
        private TableNameFactory tableNameFactory;
        /// <summary>
        /// Specific table name factory that support composite name convention most 
        /// of the time for external data
        /// </summary>
        public TableNameFactory TableNameFactory
        {
            get{ return tableNameFactory;}
        }
        /// <summary>
        /// Adapt the dynamic_col name to a more standard database naming 
        /// </summary>
        /// <param name="sourceColumnName"></param>
        /// <returns></returns>
        public string AdaptColumnName(string sourceColumnName)
        {
            return AdaptColumnName(this.serviceProvider, sourceColumnName);
        }
        //  Core function for naming conventions
        private string AdaptColumnName(string serviceProvider, string sourceColumnName)
        {
            return "[" + sourceColumnName.Trim(charsToTrim) + "]" ;
        }
        #region dataTable_override_methods
        public new void WriteXml(Stream stream)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(stream);
        }

        public new void WriteXml(string fileName)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(fileName);
        }

        public new void WriteXml(TextWriter writer)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer);
        }

        public new void WriteXml(XmlWriter writer)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer);
        }

        public new void WriteXml(Stream stream,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(stream, writeHierarchy);
        }

        public new void WriteXml(Stream stream,XmlWriteMode mode)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(stream, mode);
        }

        public new void WriteXml(string fileName,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(fileName, writeHierarchy);
        }

        public new void WriteXml(string fileName,XmlWriteMode mode)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(fileName, mode);
        }

        public new void WriteXml(TextWriter writer,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, writeHierarchy);
        }

        public new void WriteXml(TextWriter writer,XmlWriteMode mode)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, mode);
        }

        public new void WriteXml(XmlWriter writer,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, writeHierarchy);
        }

        public new void WriteXml(XmlWriter writer,XmlWriteMode mode)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, mode);
        }

        public new void WriteXml(Stream stream,XmlWriteMode mode,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(stream, mode, writeHierarchy);
        }

        public new void WriteXml(string fileName,XmlWriteMode mode,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(fileName, mode, writeHierarchy);
        }

        public new void WriteXml(TextWriter writer,XmlWriteMode mode,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, mode, writeHierarchy);
        }

        public new void WriteXml(XmlWriter writer,XmlWriteMode mode,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXml(writer, mode, writeHierarchy);
        }

        public new void WriteXmlSchema(Stream stream)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(stream);
        }

        public new void WriteXmlSchema(string fileName)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(fileName);
        }

        public new void WriteXmlSchema(TextWriter writer)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(writer);
        }

        public new void WriteXmlSchema(XmlWriter writer)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(writer);
        }

        public new void WriteXmlSchema(Stream stream,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(stream, writeHierarchy);
        }

        public new void WriteXmlSchema(string fileName,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(fileName, writeHierarchy);
        }

        public new void WriteXmlSchema(TextWriter writer,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(writer, writeHierarchy);
        }

        public new void WriteXmlSchema(XmlWriter writer,Boolean writeHierarchy)
        {
            System.Data.DataTable dt = this.Copy();
            dt.WriteXmlSchema(writer, writeHierarchy);
        }
        #endregion
    }
}
