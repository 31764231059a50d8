using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;


using BelriVel.eFiscali.Exceptions;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.AsciiDataImport;

using BelriVel.eFiscali.Environment;


namespace BelriVel.eFiscali.DataImport
{
    /// <summary>
    /// Factory di oggetti di import delle anagrafiche di una azienda. Definisce come interfaccia i = ICompanyImport.
    /// In base alla sorgente dati definisce l'implementazione concreta a utilizzare.
    /// </summary>
    public sealed class FactoryCompanyImport
    {
        /// <summary>
        ///     Costruttore privato, per evitare la possibilità di istanziazione da parte dei client (Singleton)
        /// </summary>
        private FactoryCompanyImport()
        {            
        }

        /// <summary>
        ///     Restituisce l'unica istanza della FactoryCompanyImport
        /// </summary>
        public static FactoryCompanyImport Instance 
        {
            get 
            {
                //Double-checking locking, per migliorare le prestazioni e la gestione di ambienti multi-thread
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new FactoryCompanyImport();
                        }
                    }
                }
                return instance;
            }
        }


        /// <summary>
        /// Crea il CompanyImport appropriato in base al sorgente dati selezionato per l'import delle anagrafiche di
        /// una azienda.        
        /// </summary>
        /// <param name="connection">Connessione utilizzata per le operazioni di import</param>
        /// <param name="infoSystem">Informazioni del sistema</param>
        /// <param name="importParams">Parametri di import</param>
        /// <returns>Il CompanyImport appropriato</returns>
        public ICompanyImport CreateCompanyImport(Connection connection, InfoSystem infoSystem, ImportParams importParams)
        {
            ICompanyImport companyImport = null;

            SourceId sourceId = importParams.SourceId;

            switch (sourceId)
            {
                case SourceId.File_Ascii:
                    companyImport = CreateCompanyAsciiImport(connection, infoSystem, importParams);                                          
                    break;
            }
            
            return companyImport;
        }
           
        private ICompanyImport CreateCompanyAsciiImport(Connection connection, InfoSystem infoSystem, ImportParams importParams)
        {
            ICompanyImport companyImport = null;
            CompanyASCIIImport companyAsciiImport = null;

            // Chiave di protezione dati (recupero dinamico)
            AsciiProtectKey asciiProtectKey = null;

            asciiProtectKey = CreateAsciiProtectKey(connection, infoSystem, importParams);

            companyAsciiImport = new CompanyASCIIImport(connection, infoSystem, asciiProtectKey);

            if (IsEIntegratedExport(importParams))
            {
                companyAsciiImport.EExporter = new EExporter(connection, infoSystem, importParams.ApplicationModule);                        
                companyAsciiImport.ExecuteExportFromE = true;   // Imposto l'esportazione dati

                companyAsciiImport.EExporter.ConfigurationDirectory = importParams.ConfigurationDirectory;
                companyAsciiImport.EExporter.OutputDirectory = importParams.ImportPath;
                companyAsciiImport.EExporter.Year = importParams.Year;

            }

            companyImport = companyAsciiImport;                             

            return companyImport;

        }

        /// <summary>
        /// Crea il DataProtectionKey per dati imporatti da sorgente ASCII
        /// </summary>
        /// <param name="connection">Connessione al db di eFiscali</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="importParams">Import parameters</param>
        /// <returns>AsciiProtectKey</returns>
        private static AsciiProtectKey CreateAsciiProtectKey(Connection connection, InfoSystem infoSystem, ImportParams importParams)
        {
            AsciiProtectKey asciiProtectKey = null;

            object[] constructor = new object[2];

            constructor[0] = connection;
            constructor[1] = infoSystem;

            switch (importParams.ApplicationModule)
            {
                case ApplicationModules.VATRegistries :
                case ApplicationModules.SuppliersReport:   // Import dati Supply-VAT
                    asciiProtectKey = ObjectsLibrary.PlugIns.LoadClass("BelriVel.eFiscali.SupplyVatOperationsImport.dll", "SVOpAsciiProtectKey", constructor) as AsciiProtectKey;
                    break;

                case ApplicationModules.XBRLValuation:
                    asciiProtectKey = ObjectsLibrary.PlugIns.LoadClass("BelriVel.eFiscali.XbrlImport.dll", "XbrlAsciiProtectKey", constructor) as AsciiProtectKey;
                    break;
            }

            return asciiProtectKey;
        }

        private bool IsEIntegratedExport(ImportParams importParams)
        {
            bool result = false;

            if (EFiscaliSettings.LoginIntegratedWithE && importParams.SourceApplType == SourceApplType.EAndCo && importParams.ExecuteExportFromE)
            {
                result = true;
            }

            return result;
        }    
            
            
        

        /// <summary>
        ///     Singleton instance.
        /// </summary>
        private static FactoryCompanyImport instance = null;

        /// <summary>
        ///     Object used to synchronize singleton instance access in multi-thread environment.
        /// </summary>
        private static readonly object padlock = new object();
                
    }
}
