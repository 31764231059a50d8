using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Threading;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Factory
{
    /// <summary>
    /// Classe statica per la gestione della factory
    /// </summary>
    public static class Factory
    {
        #region Property

        #region SyncRoot
        private static readonly object syncRoot = new object();
        private static readonly object syncRootMap = new object();

        private static readonly object syncAssembliesCache = new object();

        #endregion

        #region Cache
        /// <summary>
        /// cache della factory
        /// </summary>
        private static FactoryCache cache = new FactoryCache();
        #endregion

        #region Map
        private static FactoryMap map = null;
        /// <summary>
        /// Mappa tra il nome del package e il "FactoryXml.cs" che esegue la valorizzazione della cache
        /// </summary>
        private static FactoryMap Map
        {
            get
            {
                if (map == null)
                {
                    lock (syncRootMap)
                    {
                        if (map == null)
                        {
                            ServerModes serverMode = Dispatch.GetUsedServer(typeof(FactoryMap), null, typeof(FactoryMap).FullName);
                            if (serverMode == ServerModes.None)
                            {
                                map = new FactoryMap();
                            }
                            else if (serverMode == ServerModes.Local)
                            {
                                map = (FactoryMap)Dispatch.GetRemoteObject(typeof(FactoryMap), null, typeof(FactoryMap).FullName);
                            }
                            else //Unknown
                            {
                                map = null;
                            }
                        }
                    }
                }
                return map;
            }
        }
        #endregion

        #region FactoryXmlReader
        private static FactoryXmlReader xmlReader;
        internal static FactoryXmlReader XmlReader
        {
            get
            {
                if (xmlReader == null)
                {
                    lock (syncRoot)
                    {
                        if (xmlReader == null)
                        {
                            ServerModes serverMode = Dispatch.GetUsedServer(typeof(FactoryXmlReader), null, typeof(FactoryXmlReader).FullName);
                            if (serverMode == ServerModes.None)
                            {
                                xmlReader = new FactoryXmlReader();
                            }
                            else if (serverMode == ServerModes.Local)
                            {
                                xmlReader = (FactoryXmlReader)Dispatch.GetRemoteObject(typeof(FactoryXmlReader), null, typeof(FactoryXmlReader).FullName);
                            }
                            else
                            {
                                xmlReader = null;
                            }
                        }
                    }
                }
                return xmlReader;
            }
        }
        #endregion

        #region FactoryXml

        private static volatile bool cacheXmlPopulated = false;

        #endregion

        #region AssembliesCache

        private static readonly Dictionary<string, Assembly> assembliesCache = new Dictionary<string, Assembly>();

        #endregion

        #region licensorCache

        //CR-0066174-S Supporto factory per licenziatario: il caching della factory gestisce i casi di sostituzione condivisi tra più licenziatari
        private static Collection<string> licensorCachePolulated = new Collection<string>();

        #endregion


        #endregion

        #region Functions

            #region Public

                        #region GetMappedAssemblyName

        /// <summary>
                            /// date un nome di assembly può restituire la mappatura verso un assembly differente.
                            /// Separa la sua implementazione dalla factory ma reintergiandone la cache
                            /// </summary>
                            public static string GetMappedAssemblyName(string originalAssemblyName)
        {
            LoadFactoryXmlCache();

            string mappedName = cache.FindAssemblyMap(originalAssemblyName);
            if (mappedName != null)
            {
                return mappedName;
            }
            return originalAssemblyName;
        }

        #endregion

        #region LoadFactoryXmlCache
        /// <summary>
        /// Valorizza la cache factory a partire dalla configurazione xml, se non già valorizzata
        /// </summary>
        private static void LoadFactoryXmlCache()
        {
            if (!cacheXmlPopulated)
            {
                lock (syncRoot)
                {
                    if (!cacheXmlPopulated)
                    {
                        XmlReader.PopulateCache(ref cache);
                        cacheXmlPopulated = true;
                    }
                }
            }
        }
        #endregion

                        #region Reset
        /// <summary>
        /// Reinizializza la cache factory
        /// </summary>
        public static void Reset()
        {
            lock (syncRoot)
            {
                SetAllLicensorCacheNotPopulated();

                if (cacheXmlPopulated)
                {
                    cache.Reset();
                }

                cacheXmlPopulated = false;
            }
        }

        #endregion

        #region CreateInstance

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static TClassType CreateInstance<TClassType>()
        {
            return CreateInstanceWithType<TClassType>(null, null, new object[0]);
        }

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static TClassType CreateInstance<TClassType>(params object[] args)
        {
            return CreateInstanceWithType<TClassType>(null, null, args);
        }

        #region Con transazione

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        internal static TClassType CreateInstance<TClassType>(Connections.SystemConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return CreateInstanceWithType<TClassType>(connection, transaction, args);
        }

        /// <summary>
        /// Crea un istanza di tipo ClassType inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        public static ClassType CreateInstance<ClassType>(Connections.Connection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            if (connection != null)
                return CreateInstanceWithType<ClassType>(connection.InternalSystemConnection, null, args);

            Connections.SystemConnection c = null;
            return CreateInstanceWithType<ClassType>(c, null, args);
        }

        #endregion

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static object CreateInstance(System.Type classType)
        {
            return Factory.CreateInstanceWithType(classType, null, null, new object[0]);
        }

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static object CreateInstance(System.Type classType, params object[] args)
        {
            return CreateInstanceWithType(classType, null, null, args);
        }

        #region Con transazione

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        internal static object CreateInstance(System.Type classType, Connections.SystemConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return CreateInstanceWithType(classType, connection, transaction, args);
        }

        /// <summary>
        /// Crea un istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        public static object CreateInstance(System.Type classType, Connections.Connection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            if (connection != null)
                return CreateInstanceWithType(classType, connection.InternalSystemConnection, null, args);

            Connections.SystemConnection c = null;
            return CreateInstanceWithType(classType, c, null, args);
        }

        #endregion


        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static object CreateInstance(string classCode, params object[] args)
        {
            return CreateInstance(classCode, (Connections.Connection)null, null, args);
        }

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        public static object CreateInstance(string classCode)
        {
            return CreateInstance(classCode, (Connections.Connection)null, null, new object[0]);
        }

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        internal static object CreateInstance(string classCode, Connections.SystemConnection connection)
        {
            return CreateInstance(classCode, connection, null);
        }

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        public static object CreateInstance(string classCode, Connections.Connection connection)
        {
            if (connection != null)
                return CreateInstance(classCode, connection.InternalSystemConnection);

            Connections.SystemConnection c = null;
            return CreateInstance(classCode, c);
        }

        #region Con transazione

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        internal static object CreateInstance(string classCode, Connections.SystemConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return CreateInstanceWithAsm(classCode, null, connection, transaction, args);
        }

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        public static object CreateInstance(string classCode, Connections.Connection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            if (connection != null)
                return CreateInstanceWithAsm(classCode, null, connection.InternalSystemConnection, null, args);

            Connections.SystemConnection c = null;
            return CreateInstanceWithAsm(classCode, null, c, null, args);
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        public static object CreateInstanceWithAsm(string classCode, string assemblyName)
        {
            return CreateInstanceWithAsm(classCode, assemblyName, (Connections.Connection)null, null);
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        public static object CreateInstanceWithAsm(string classCode, string assemblyName, Connections.Connection connection)
        {
            return CreateInstanceWithAsm(classCode, assemblyName, connection, null);
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        public static object CreateInstanceWithAsm(string classCode, string assemblyName, Connections.Connection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            if (connection != null)
                return CreateInstanceWithAsm(classCode, assemblyName, connection.InternalSystemConnection, null, args);

            Connections.SystemConnection c = null;
            return CreateInstanceWithAsm(classCode, assemblyName, c, null, args);
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        internal static object CreateInstanceWithAsm(string classCode, string assemblyName, Connections.SystemConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return CreateInstanceWithAsm(classCode, assemblyName, (Connections.BaseConnection)connection, null, args);
        }

        #endregion

        #endregion

        #region CatchSpecialized

        #region Nuove funzioni CatchSpecialized comprensive della connessione

                            #region GetSpecializedClassName
        /// <summary>
        /// Effettua la "sostituzione" per una data classe in base alle informazioni a disposizione in cache o temporaneamente recuperate da DB
        /// </summary>
        public static string GetSpecializedClassName(string classCode, string assemblyName, Connections.BaseConnection connection)
        {
            return GetSpecializedClassName(classCode, assemblyName, connection, null);
        }

        /// <summary>
        /// Effettua la "sostituzione" per una data classe in base alle informazioni a disposizione in cache o temporaneamente recuperate da DB
        /// </summary>
        public static string GetSpecializedClassName(string classCode, string assemblyName, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction)
        {
            string specializedClass, specializedAssembly;
            GetSpecializedNames(classCode, assemblyName, connection, transaction, out specializedClass, out specializedAssembly);
            return specializedClass;
        }

        /// <summary>
        /// Metodo condiviso in carico di calcolare la coppia classCode, specializedClass se necessario in base alaconnessione passata
        /// </summary>
        private static void GetSpecializedNames(string classCode, string assemblyName, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, out string specializedClass, out string specializedAssembly)
        {
            LoadFactoryXmlCache();

            if (connection != null)
            {
                if (FactorySettings.StaticCache)
                {
                    lock (syncRoot)
                    {
                        //A partire dal framework 3.9 la cache è valorizzata sulla base della connessione per ogni tipo di licenziatario.
                        if (!IsLicensorCachePolulated(connection))
                        {
                            PopulateCache(connection, transaction);
                            SetLicensorCachePopulated(connection);
                        }
                    }

                    GetSpecializedClassAssemblyForStatic(classCode, assemblyName, out specializedClass, out specializedAssembly, connection);


                }
                else
                {
                    GetSpecializedClassAssemblyForDynamic(connection, transaction, classCode, assemblyName, out specializedClass, out specializedAssembly);
                }
            }
            else
            {
                GetSpecializedClassAssemblyForStatic(classCode, assemblyName, out specializedClass, out specializedAssembly);
            }

            string mappedName = cache.FindAssemblyMap(specializedAssembly);
            if (mappedName != null)
            {
                specializedAssembly = mappedName;
            }
        }

        /// <summary>
        /// Metodo condiviso in carico di determinare in base al licensor code se la cache sull'ultima connessione è stata popolata
        /// </summary>
        private static bool IsLicensorCachePolulated(Connections.BaseConnection connection)
        {
            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            return (connectionSystem == null || string.IsNullOrEmpty(connectionSystem.LicensorCode) || licensorCachePolulated.Contains(connectionSystem.LicensorCode));
        }

        /// <summary>
        /// Metodo condiviso in carico di aggiornare la cache specializzata per licensor code
        /// </summary>
        private static void SetLicensorCachePopulated(Connections.BaseConnection connection)
        {
            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            if (connectionSystem != null && !string.IsNullOrEmpty(connectionSystem.LicensorCode))
            {
                if (!licensorCachePolulated.Contains(connectionSystem.LicensorCode))
                {
                    licensorCachePolulated.Add(connectionSystem.LicensorCode);
                }
            }
        }

        /// <summary>
        /// Metodo che segnala la necessità di caricare la factory cache per la ricerca di sostituzioni specializzate
        /// </summary>
        private static void SetAllLicensorCacheNotPopulated()
        {
            licensorCachePolulated.Clear();
        }

        #endregion

        /// <summary>
        /// Determina classe e assembly da istanziare in caso di cache statica
        /// </summary>
        private static void GetSpecializedClassAssemblyForStatic(string classCode, string assemblyName, out string specializedClass, out string specializedAssembly)
        {
            GetSpecializedClassAssemblyForStatic(classCode, assemblyName, out specializedClass, out specializedAssembly, null);
        }

        /// <summary>
        /// Determina classe e assembly da istanziare in caso di cache statica, con la gestione delle licenze
        /// </summary>
        private static void GetSpecializedClassAssemblyForStatic(string classCode, string assemblyName, out string specializedClass, out string specializedAssembly, Connections.BaseConnection connection)
        {

            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            string licensorCode = (connectionSystem != null && !string.IsNullOrEmpty(connectionSystem.LicensorCode)) ? connectionSystem.LicensorCode : null;

            if (!cache.Get(classCode, out specializedClass, out specializedAssembly, licensorCode))
            {
                if (!string.IsNullOrEmpty(assemblyName))
                {
                    specializedAssembly = assemblyName;
                }
                else
                {
                    specializedAssembly = Utilities.Assemblies.GetAssemblyNameFromClassName(classCode);
                }
                specializedClass = classCode;
            }
        }

        /// <summary>
        /// Determina classe e assembly da istanziare in caso di cache dinamica
        /// </summary>
        private static void GetSpecializedClassAssemblyForDynamic(Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, string classCode, string assemblyName, out string specializedClass, out string specializedAssembly)
        {
            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            string licensorCode = (connectionSystem != null && !string.IsNullOrEmpty(connectionSystem.LicensorCode)) ? connectionSystem.LicensorCode : string.Empty;

            if (!cache.Get(classCode, out specializedClass, out specializedAssembly, licensorCode))
            {
                bool isInterface;
                if (!Map.GetClassFactoryInfo(classCode, connection, transaction, out specializedClass, out specializedAssembly, out isInterface))
                {
                    if (!string.IsNullOrEmpty(assemblyName))
                    {
                        specializedAssembly = assemblyName;
                    }
                    else
                    {
                        specializedAssembly = Utilities.Assemblies.GetAssemblyNameFromClassName(classCode);
                    }
                    specializedClass = classCode;
                }
                if (string.IsNullOrEmpty(licensorCode))
                {
                    cache.Add(classCode, specializedClass, specializedAssembly, isInterface);
                }
                else
                {
                    cache.Add(classCode, specializedClass, specializedAssembly, isInterface, licensorCode);
                }
            }
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        private static object CreateInstanceInternal(Assembly assembly, string classCode, params object[] args)
        {
            object result = null;

            if (assembly != null)
            {
                if (args == null)
                    result = assembly.CreateInstance(classCode);
                else
                    result = assembly.CreateInstance(classCode, false, BindingFlags.CreateInstance, null, args, null, null);
            }

            return result;
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        private static object CreateInstanceInternal(System.Type type, params object[] args)
        {
            return Activator.CreateInstance(type, args);
        }

        #region GetAssemblyFromCache

        /// <summary>
        /// Restituisce l'assembly richiesto, caricandolo e mantenendolo in cache al primo utilizzo
        /// </summary>
        private static Assembly GetAssemblyFromCache(string specializedAssembly)
        {
            lock (syncAssembliesCache)
            {
                if (!assembliesCache.ContainsKey(specializedAssembly))
                {
                    assembliesCache.Add(specializedAssembly, Assembly.Load(specializedAssembly));
                }
                return assembliesCache[specializedAssembly];
            }
        }

        #endregion

        #region Interventi di utility sulla factory cache a supporto della factory

        private static void PopulateCache(Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction)
        {
            System.Collections.ArrayList classCodes;
            System.Collections.ArrayList specializedClasses;
            System.Collections.ArrayList specializedAssemblies;
            System.Collections.ArrayList isInterfaces;
            if (transaction != null)
            {
                Map.GetAllClassFactoryInfo(connection, transaction, out classCodes, out specializedClasses, out specializedAssemblies, out isInterfaces);
            }
            else
            {
                Map.GetAllClassFactoryInfo(connection, out classCodes, out specializedClasses, out specializedAssemblies, out isInterfaces);
            }

            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            string licensorCode = (connectionSystem != null && !string.IsNullOrEmpty(connectionSystem.LicensorCode)) ? connectionSystem.LicensorCode : null;

            for (int i = 0; i <= classCodes.Count - 1; i++)
            {
                if (string.IsNullOrEmpty(licensorCode))
                {
                    cache.Add((string)classCodes[i], (string)specializedClasses[i], (string)specializedAssemblies[i], (bool)isInterfaces[i]);
                }
                else
                {
                    cache.Add((string)classCodes[i], (string)specializedClasses[i], (string)specializedAssemblies[i], (bool)isInterfaces[i], licensorCode);
                }
            }
        }


        #endregion

        #region CreateInstance

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        internal static object CreateInstance(string classCode, Connections.BaseConnection connection)
        {
            return CreateInstance(classCode, connection, null);
        }

        /// <summary>
        /// Fornisce una istanza di un oggetto riferendosi al suo nome.
        /// Il nome sarà sostituito per via interna dalla factory se è stato indirizzato a una specializzazione
        /// </summary>
        internal static object CreateInstance(string classCode, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return CreateInstanceWithAsm(classCode, null, connection, transaction, args);
        }

        #endregion

        #region CreateInstanceWithAsm


        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        private static object CreateInstanceWithAsm(string classCode, string assemblyName, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            string specializedClass, specializedAssembly;
            GetSpecializedNames(classCode, assemblyName, connection, transaction, out specializedClass, out specializedAssembly);

            Assembly assembly;
            string assemblyDirectory = FactorySettings.AssembliesDirectory;
            if (assemblyDirectory.Equals(string.Empty))
            {
                //unico responsabile del caricamento è esclusivamente .NET
                assembly = GetAssemblyFromCache(specializedAssembly);
            }
            else
            {
                specializedAssembly = Path.Combine(assemblyDirectory, specializedAssembly);
                specializedAssembly = specializedAssembly + ".dll";
                assembly = Assembly.LoadFrom(specializedAssembly);
            }

            object result;
            try
            {
                result = CreateInstanceInternal(assembly, specializedClass, args);
            }
            catch (Exception e)
            {
                //Factory - Migliorato il messaggio di errore e, se presente, considerato l'inner exception 
                if (e.InnerException != null)
                {
                    throw new Exception("CreateInstance: " + specializedAssembly + " " + specializedClass, e.InnerException);
                }
                else
                {
                    throw new Exception("CreateInstance: " + specializedAssembly + " " + specializedClass, e);
                }
            }
            if (result == null)
            {
                throw new ArgumentOutOfRangeException(specializedAssembly + " " + specializedClass);
            }
            return result;
        }

        /// <summary>
        /// Crea una istanza dell'oggetto passato
        /// </summary>
        private static object CreateInstanceWithType(Type originalType, Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            bool avoidReflectionCall = false;
            string classCode = originalType.FullName;

            string specializedClass, specializedAssembly;

            AssemblyName thisAssemblyName = new AssemblyName(originalType.Assembly.FullName);
            string assemblyName = thisAssemblyName.Name;
            GetSpecializedNames(classCode, assemblyName, connection, transaction, out specializedClass, out specializedAssembly);


            //Recupero dell'assembly
            Assembly assembly;
            if (string.Equals(assemblyName, specializedAssembly))
            {
                assembly = originalType.Assembly;
                avoidReflectionCall = true;
            }
            else
            {
                string assemblyDirectory = FactorySettings.AssembliesDirectory;
                if (assemblyDirectory.Equals(string.Empty))
                {
                    //Il caricamento dell'assembly è in carico completamente a .NET, quindi la variabile specializedAssembly non è un path!
                    assembly = GetAssemblyFromCache(specializedAssembly);
                }
                else
                {
                    //Il caricamento dell'assembly avviene dal path definito nel config
                    specializedAssembly = Path.Combine(assemblyDirectory, specializedAssembly);
                    specializedAssembly = specializedAssembly + ".dll";
                    assembly = Assembly.LoadFrom(specializedAssembly);
                }
            }

            //Creazione dell'oggetto
            object result = null;
            try
            {
                if (string.Equals(classCode, specializedClass) && avoidReflectionCall != false)
                {
                    result = CreateInstanceInternal(originalType, args);
                }
                else
                {
                    result = CreateInstanceInternal(assembly, specializedClass, args);
                }
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    throw new Exception("CreateInstance: " + specializedAssembly + " " + specializedClass, e.InnerException);
                }
                else
                {
                    throw new Exception("CreateInstance: " + specializedAssembly + " " + specializedClass, e);
                }
            }

            if (result == null)
            {
                throw new ArgumentOutOfRangeException(specializedAssembly + " " + specializedClass);
            }

            return result;
        }


        /// <summary>
        /// Crea una istanza di tipo TClass inizializzata con i parametri passati e il trasporto passato in input.
        /// </summary>
        private static T CreateInstanceWithType<T>(Connections.BaseConnection connection, GenericDataProvider.GenericTransaction transaction, params object[] args)
        {
            return (T)CreateInstanceWithType(typeof(T), connection, transaction, args);
        }
        #endregion

        #endregion


        #region Vecchie funzioni CatchSpecialized

                            #region CreateInstance

        /// <summary>
        /// Restituisce la classe di partenza per una specializzazione
        /// </summary>
        [Obsolete("E' obbligatorio passare la connection per discriminare le sostituzioni specializzate per licenziatario o globali", true)]
        internal static string GetBaseClass(string substitutiveClass)
        {
            string baseClass;
            lock (syncRoot)
            {
                baseClass = cache.GetBaseClass(substitutiveClass);
            }
            return baseClass;
        }

        /// <summary>
        /// Restituisce la classe di partenza per una specializzazione, globale o per licenziatario
        /// </summary>
        internal static string GetBaseClass(string substitutiveClass, Connections.BaseConnection connection)
        {
            Connections.SystemConnection connectionSystem = connection as Connections.SystemConnection;
            string licensorCode = (connectionSystem != null && !string.IsNullOrEmpty(connectionSystem.LicensorCode)) ? connectionSystem.LicensorCode : null;

            string baseClass;
            lock (syncRoot)
            {
                baseClass = licensorCode == null ? cache.GetBaseClass(substitutiveClass) : cache.GetBaseClass(substitutiveClass, licensorCode);
            }
            return baseClass;
        }

        #endregion

        #endregion


        #region Generici

        #region IsSubstitutiveClass
        /// <summary>
        /// Informa se la classe passata è una classe sostitutiva registrata nella factory.
        /// </summary>
        internal static bool IsSubstitutiveClass(string className)
        {
            bool result;
            lock (syncRoot)
            {
                result = cache.IsSubstitutiveClass(className);
            }
            return result;
        }
        #endregion

        #region Contains
        /// <summary>
        /// Informa circa la presenza di una classe nella factory.
        /// Permette solo di dire che una classe esiste.
        /// Nulla può dire circa la sua specializzazione.
        /// </summary>
        internal static bool Contains(string className)
        {
            bool result;
            lock (syncRoot)
            {
                result = cache.Contains(className);
            }
            return result;
        }
        #endregion

        #endregion

        #endregion

            #endregion

        #endregion

    }

    /// <summary>
    /// Classe in carico di gestire informazioni specifiche di una specializzazione di classe
    /// </summary>
    [Serializable]
    public class FactoryCache
    {
        #region Attributi
        
        /// <summary>
        /// Cache delle specializzazioni in carico di restituire le specializzazioni fisiche di un tipo
        /// </summary>
        private FactoryClassInfoLicensorDictionary cacheTable = new FactoryClassInfoLicensorDictionary();

        /// <summary>
        /// Cache "a ritroso" delle specializzazioni in carico di restituire il tipo di partenza, dato il tipo di specializzazione
        /// </summary>
        private FactoryClassInfoLicensorDictionary cacheRelationTable = new FactoryClassInfoLicensorDictionary();

        /// <summary>
        /// Dizionario per la gestione del cambio dei nomi di assembly a runtime
        /// </summary>
        private Dictionary<string, string> assembliesMap = new Dictionary<string, string>();


        #endregion

        #region Funzioni

        #region Globali

        #region Reset
        /// <summary>
        /// Reinizializza la cache
        /// </summary>
        public void Reset()
        {
            cacheTable.Reset();
            cacheRelationTable.Reset();
        }
        #endregion

        #region Add

        /// <summary>
        /// Aggiunge una specializzazione.
        /// </summary>
        /// <param name="classCode">Nome della classe di partenza</param>
        /// <param name="substitutiveClass">Nome della classe da restituire</param>
        /// <param name="substitutiveAssembly">Nome dell'assembly in cui si trova la classe specializzata se la specializzazione è attiva</param>
        /// <param name="isInterface">Indica se sostituti</param>
        public void Add(string classCode, string substitutiveClass, string substitutiveAssembly, bool isInterface)
        {

            cacheTable.AddGlobalSpecialization(classCode, substitutiveClass, substitutiveAssembly);

            //Caching diretto
            if (!isInterface)
            {
                //CacheRelationTable non può sostituire le interface
                cacheRelationTable.AddGlobalSpecialization(substitutiveClass, classCode, string.Empty);
            }
        }

        #endregion

        #region Get

        /// <summary>
        /// Recupera la specializzazione globale.
        /// </summary>
        /// <param name="classCode">Nome della classe specializzata che si intende recuperare</param>
        /// <param name="substitutiveClass">Nome della classe da restituire se la specializzazione è attiva</param>
        /// <param name="substitutiveAssembly">Nome dell'assembly in cui si trova la classe specializzata</param>
        /// <returns>True se è stata trovata una specializzazione, False altrimenti.</returns>
        public bool Get(string classCode, out string substitutiveClass, out string substitutiveAssembly)
        {
            FactoryClassInfo specialization = null;

            if (cacheTable.HasSpecialization(classCode))
            {
                specialization = cacheTable.GetSpecialization(classCode);
            }

            if (specialization == null)
            {
                substitutiveClass = string.Empty;
                substitutiveAssembly = string.Empty;
                return false;
            }

            substitutiveClass = specialization.SubstitutiveClass;
            substitutiveAssembly = specialization.SubstitutiveAssembly;

            return true;
        }

        #endregion

        #region Contains

        /// <summary>
        /// Valuta se esiste almeno una specializzazione per la classe in esame.
        /// Nota: è insufficiente a valutare l'effettiva presenza di una specializzazione associata a una specifica migrazione.
        /// </summary>
        public bool Contains(string classCode)
        {
            return cacheTable.HasSpecialization(classCode);
        }

        #endregion

        #region GetBaseClass
        /// <summary>
        /// Restituisce la classe di partenza per una specializzazione
        /// </summary>
        public string GetBaseClass(string substitutiveClass)
        {
            if (IsSubstitutiveClass(substitutiveClass))
            {
                return cacheRelationTable.GetSpecialization(substitutiveClass).SubstitutiveClass;
            }
            return string.Empty;
        }
        #endregion

        #region IsSubstitutiveClass
        /// <summary>
        /// Restituisce true se la classe passata è stata specializzata
        /// </summary>
        public bool IsSubstitutiveClass(string substitutiveClass)
        {
            return cacheRelationTable.HasSpecialization(substitutiveClass);
        }
        #endregion

        #region Remove

        /// <summary>
        /// Rimuove una specializzazione
        /// </summary>
        /// <param name="classCode">Nome della classe specializzata da gestire come "classe di origine" e quindi da rimuovere</param>
        public void Remove(string classCode)
        {
            string substitutiveClass;
            string substitutiveAssembly;
            Get(classCode, out substitutiveClass, out substitutiveAssembly);

            cacheRelationTable.RemoveGlobalSpecialization(substitutiveClass);
            cacheTable.RemoveGlobalSpecialization(classCode);
        }

        #endregion

        #endregion

        #region Licensor
                

        #region Add

        /// <summary>
        /// Aggiunge una specializzazione per Licenziatario
        /// </summary>
        /// <param name="classCode">Nome della classe di partenza</param>
        /// <param name="substitutiveClass">Nome della classe da restituire</param>
        /// <param name="substitutiveAssembly">Nome dell'assembly in cui si trova la classe specializzata se la specializzazione è attiva</param>
        /// <param name="isInterface">Indica se sostituti</param>
        public void Add(string classCode, string substitutiveClass, string substitutiveAssembly, bool isInterface, string licensorCode)
        {

            cacheTable.AddLicensorSpecialization(classCode, substitutiveClass, substitutiveAssembly, licensorCode);

            //Caching diretto
            if (!isInterface)
            {                
                cacheRelationTable.AddLicensorSpecialization(substitutiveClass, classCode, string.Empty, licensorCode);
            }
            
        }

        #endregion

        #region Get

        /// <summary>
        /// Recupera la specializzazione per Licenziatario
        /// </summary>
        /// <param name="classCode">Nome della classe specializzata che si intende recuperare</param>
        /// <param name="substitutiveClass">Nome della classe da restituire se la specializzazione è attiva</param>
        /// <param name="substitutiveAssembly">Nome dell'assembly in cui si trova la classe specializzata</param>
        /// <returns>True se è stata trovata una specializzazione per la migrazione.</returns>
        public bool Get(string classCode, out string substitutiveClass, out string substitutiveAssembly, string licensorCode)
        {
            FactoryClassInfo specialization = null;

            if (cacheTable.HasSpecialization(classCode))
            {
                specialization = cacheTable.GetSpecialization(classCode, licensorCode);
            }

            if (specialization == null)
            {
                substitutiveClass = string.Empty;
                substitutiveAssembly = string.Empty;
                return false;
            }

            substitutiveClass = specialization.SubstitutiveClass;
            substitutiveAssembly = specialization.SubstitutiveAssembly;

            return true;
        }

        #endregion

        #region GetBaseClass
        /// <summary>
        /// Restituisce la classe di partenza per una specializzazione
        /// </summary>
        public string GetBaseClass(string substitutiveClass, string licensorCode)
        {
            if (IsSubstitutiveClass(substitutiveClass))
            {
                return cacheRelationTable.GetSpecialization(substitutiveClass, licensorCode).SubstitutiveClass;
            }
            return string.Empty;
        }
        #endregion

        #region Remove

        /// <summary>
        /// Rimuove una specializzazione
        /// </summary>
        /// <param name="classCode">Nome della classe specializzata da gestire come "classe di origine" e quindi da rimuovere</param>
        public void Remove(string classCode, string licensorCode)
        {
            string substitutiveClass;
            string substitutiveAssembly;
            Get(classCode, out substitutiveClass, out substitutiveAssembly);

            cacheRelationTable.RemoveLicensorSpecialization(substitutiveClass, licensorCode);
            cacheTable.RemoveLicensorSpecialization(classCode, licensorCode);
        }

        #endregion

        #endregion

        #region FileMap
        /// <summary>
        /// Aggiunge una mappa tra il nome dell'assembly da cercare e il nome dell'effettivo nuovo assembly da utilizzare
        /// </summary>
        internal void AddAssemblyMap(string assemblyName, string fullAssemblyName)
        {
            if (assembliesMap.ContainsKey(assemblyName))
            {
                assembliesMap.Remove(assemblyName);
            }
            assembliesMap.Add(assemblyName, fullAssemblyName);
        }

        /// <summary>
        /// Cerca se esiste una mappa tra un assembly e il suo sostituto da utilizzare. Ritrona null se non presente
        /// </summary>
        internal string FindAssemblyMap(string assemblyName)
        {
            string mappedAssemblyname = null;
            if (assemblyName != null)
            {
                assembliesMap.TryGetValue(assemblyName, out mappedAssemblyname);
            }
            return mappedAssemblyname;
        }
        #endregion

        #endregion
    }

    [Serializable]
    internal class FactoryClassInfo
    {
        #region Construction

        /// <summary>
        /// Costruttore di default
        /// </summary>
        public FactoryClassInfo(string substitutiveClass, string substitutiveAssembly)
        {
            substClass = substitutiveClass;
            substAssembly = substitutiveAssembly;
        }
        #endregion

        #region Property

        public string SubstitutiveAssembly
        {
            get { return substAssembly; }
        }
        

        public string SubstitutiveClass
        {
            get { return substClass; }
        }


        #endregion

        #region .NET Function

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            FactoryClassInfo o = (FactoryClassInfo)obj;

            return Equals(o.SubstitutiveClass, this.SubstitutiveClass) &&
                   Equals(o.SubstitutiveAssembly, this.SubstitutiveAssembly);
        }

        public override int GetHashCode()
        {
            return SubstitutiveClass.GetHashCode() ^ SubstitutiveAssembly.GetHashCode();
        }

        public static bool operator ==(FactoryClassInfo o1, FactoryClassInfo o2)
        {
            return (!ReferenceEquals(o1, null) ? o1.Equals(o2) : ReferenceEquals(o2, null));
        }
        public static bool operator !=(FactoryClassInfo o1, FactoryClassInfo o2)
        {
            return !(o1 == o2);
        }
        #endregion

        #region Internal

        private string substAssembly = string.Empty;
        private string substClass = string.Empty;

        public static FactoryClassInfo Empty = new FactoryClassInfo(string.Empty, string.Empty);
                
        #endregion
    }


    [Serializable]
    internal class FactoryStringDictionary
    {

        public FactoryStringDictionary()
        {
            LicensorSpecializations = new Dictionary<string, FactoryClassInfo>();
        }

        private Dictionary<string, FactoryClassInfo> LicensorSpecializations { get; set; }


        #region Licensor

        /// <summary>
        /// Aggiunge una sostituzione per Licenziatario
        /// </summary>
        public void AddLicensorSpecialization(string substitutiveClass, string substitutiveAssembly, string licensorCode)
        {
            LicensorSpecializations.Add(licensorCode, new FactoryClassInfo(substitutiveClass, substitutiveAssembly));
        }


        /// <summary>
        /// Modifica le sostituzioni per Licenziatario
        /// </summary>
        public void ChangeLicensorSpecialization(string substitutiveClass, string substitutiveAssembly, string licensorCode)
        {
            LicensorSpecializations[licensorCode] = new FactoryClassInfo(substitutiveClass, substitutiveAssembly);
        }


        /// <summary>
        /// Rimuove una sostituzione per Licenziatario
        /// </summary>
        public void RemoveLicensorSpecialization(string licensorCode)
        {
            LicensorSpecializations.Remove(licensorCode);
        }


        /// <summary>
        /// Indica se presente almeno una specializzazione per licensor code
        /// </summary>
        public bool ContainsLicensorsSpecializations
        {
            get
            {
                return LicensorSpecializations.Count > 0;
            }
        }


        /// <summary>
        /// Indica se presente solo una specializzazione per i Licenziatari
        /// </summary>
        [Obsolete("intervento temporaneo per sbloccare regressioni su intervento factory per licenziatario")]
        public bool HasOnlyOneLicensorSpecialization
        {
            get 
            {
                return LicensorSpecializations.Count == 1;
            }
        }


        /// <summary>
        /// Ritorna la prima specializzazione per i Licenziatari
        /// </summary>
        [Obsolete("intervento temporaneo per sbloccare regressioni su intervento factory per licenziatario")]
        public FactoryClassInfo GetFirstLicensorSpecialization()
        {
            return (from specs in LicensorSpecializations.Values select specs).FirstOrDefault();
        }



        /// <summary>
        /// Indica se presente almeno una specializzazione per il codice licensor passato
        /// </summary>
        public bool ContainsLicensorSpecialization(string licensorCode)
        {
            return LicensorSpecializations.ContainsKey(licensorCode);
        }

        /// <summary>
        /// Ritorna la specializzazione per per il codice licensor passato
        /// </summary>
        public FactoryClassInfo GetLicensorSpecialization(string licensorCode)
        {
            return LicensorSpecializations[licensorCode];
        }

        #endregion
    }
}
