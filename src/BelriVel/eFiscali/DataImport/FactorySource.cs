using System;
using System.Collections.Generic;
using System.Text;

using System.IO;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.Exceptions;

using BelriVel.eFiscali.SharedObjects.Enumerations;


using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.ImportSource;

using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.ImportAsciiSource;

namespace BelriVel.eFiscali.DataImport
{
/// <summary>
/// Factory di ISource e IDocumentSource
/// </summary> 
    public sealed class FactorySource
    {
        private static FactorySource instance = null;

        /// <summary>
        ///     Object used to synchronize singleton instance access in multi-thread environment.
        /// </summary>
        private static readonly object padlock = new object();


        private AsciiSourceConfiguration asciiSourceConfiguration;
        
        /// <summary>
        ///     Singleton property che inizializza e restituisce la configurazione degli import Ascii
        /// </summary>
        private AsciiSourceConfiguration AsciiSourceConfiguration
        {
            get
            {
                if (asciiSourceConfiguration == null)
                {
                    asciiSourceConfiguration = new AsciiSourceConfiguration();  // Inizializza le liste contenenti le configurazioni degli import
                }

                return asciiSourceConfiguration;
            }
        }

        /// <summary>
        ///     Costruttore privato, per evitare la possibilità di istanziazione da parte dei client (Singleton)
        /// </summary>
        private FactorySource()
        {
        }

        /// <summary>
        ///     Restituisce l'unica istanza della FactorySource
        /// </summary>
        public static FactorySource Instance 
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
                            instance = new FactorySource();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Crea il source appropriato in base alla sorgente dati selezionata per l'importazione dei dati.
        /// </summary>
        /// <param name="connection">Connessione per l'accesso alla banca dati eFiscali</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <returns>Il source appropriato</returns>
        public ISource CreateSource(Connection connection, InfoSystem infoSystem, DataImportParams dataImportParams)
        {
            ISource source = null;

            SourceId sourceId = dataImportParams.SourceId;

            switch (sourceId)
            {
                case SourceId.File_Ascii:
                    source = CreateFileASCIISource(connection, infoSystem, dataImportParams);
                    break;

                default:
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Tipo sorgente sconosciuto.");
                    break;
            }

            return source;
        }

        /// <summary>
        /// Crea il FileASCIISource che permette la lettura da un file ASCII
        /// </summary>
        /// <param name="connection">Connessione per l'accesso alla banca dati eFiscali</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <returns>Il source appropriato</returns>
        private ISource CreateFileASCIISource(Connection connection, InfoSystem infoSystem, DataImportParams dataImportParams)
        {
            ISource source = null;

            AsciiSourceConfiguration.Connection = connection;

            CompanyImportParams companyParams = dataImportParams.Parent;
            AsciiFormatConf asciiFormat = AsciiSourceConfiguration.GetAsciiFormat(companyParams.ASCIIFormat);
           
            // Costruisce il nome del file sorgente
            List<string> repetitions = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

            if (repetitions.Count > 0)
            {
                string repetition = string.Empty;

                repetition = repetitions[0];

                if (repetition != "XXX")
                {
                    string fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, repetition);

                    string filePath = Path.Combine(asciiFormat.DefaultFileASCIIPath, fileName);

                    if (File.Exists(filePath))
                    {
                        // Crea il source
                        source = new BelriVel.eFiscali.ImportAsciiSource.FileASCIISource(filePath, (InfoASCIIFormat)asciiFormat);
                    }
                    else
                    {
                        if (dataImportParams.DataTypeName != "SEDI")
                        {
                            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "File [" + filePath + "] inesistente.");
                        }
                    }
                }
            }
            else
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Suffisso nome file non definito per il tipo applicazione [" + dataImportParams.SourceApplType + "]");
            }

            return source;
        }
           

        /// <summary>
        /// Crea il IDocumentSourceche permette la lettura da files ASCII
        /// </summary>
        /// <param name="connection">Connessione per l'accesso alla banca dati eFiscali</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <param name="elementsNames">Nomi degli elementi per i quali viene creata l'istanza</param>
        /// <returns>Il source creato</returns>
        public IDocumentSource CreateDocumentSource(Connection connection, InfoSystem infoSystem, DataImportParams dataImportParams, List<string> elementsNames)
        {
            return CreateDocumentSource(connection, infoSystem, dataImportParams, elementsNames, -1);
        }


        /// <summary>
        /// Crea il IDocumentSourceche permette la lettura da files ASCII
        /// </summary>
        /// <param name="connection">Connessione per l'accesso alla banca dati eFiscali</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <param name="elementsNames">Nomi degli elementi per i quali viene creata l'istanza</param>
        /// <param name="maxLenReadLine">Indica il numero massiomo di caratetri che possono serviere per la deserializzazione della stringa di testo. Per default indica quella massima</param>
        /// <returns>Il source creato</returns>
        public IDocumentSource CreateDocumentSource(Connection connection, InfoSystem infoSystem, DataImportParams dataImportParams, List<string> elementsNames, int maxLenReadLine)
        {
            IDocumentSource docSource = null;

            SourceId sourceId = dataImportParams.SourceId;

            switch (sourceId)
            {
                case SourceId.File_Ascii:
                    docSource = CreateDocumentFileAsciiSource(connection, infoSystem, dataImportParams, elementsNames, maxLenReadLine);
                    break;

                default:
                    throw new Exception("Tipo sorgente dati sconosciuta.");
            }

            return docSource;
        }

        /// <summary>
        /// Crea IDocumentSource che permette la lettura da un file ASCII
        /// </summary>
        /// <param name="connection">Connessione per l'accesso alla banca dati eFiscali</param>
        /// <param name="infoSystem">Informazioni sul sistema</param>
        /// <param name="dataImportParams">Parametri di import</param>
        /// <param name="elementsNames">Nomi degli elementi per i quali viene creata l'istanza</param>
        /// <param name="maxLenReadLine">Indica il numero massiomo di caratetri che possono serviere per la deserializzazione della stringa di testo. Per default indica quella massima</param>
        /// <returns>Il source creato</returns>
        private IDocumentSource CreateDocumentFileAsciiSource(Connection connection, InfoSystem infoSystem, DataImportParams dataImportParams, List<string> elementsNames, int maxLenReadLine)
        {
            IDocumentSource docSource = null;

            AsciiSourceConfiguration.Connection = connection;
                    
            CompanyImportParams companyParams = dataImportParams.Parent;
            AsciiFormatConf asciiFormat = AsciiSourceConfiguration.GetAsciiFormat(companyParams.ASCIIFormat);

            DocumentFiles documentFiles = CreateDocumentFiles(dataImportParams, elementsNames);


            // Crea il sorgente
            docSource = new DocumentFileAsciiSource(documentFiles, (InfoASCIIFormat)asciiFormat, maxLenReadLine);

            return docSource;
        }

        /// <summary>
        /// Restituisce un oggetto DocumentFiles che indica il o i file e le ripetizioni per il document passato come parametro
        /// "aggregatesNames" deve contenere i nomi degli elementi Xml radice, padre e figlio.
        /// Tali nomi sono necessari per la deserializzazione delle stringhe lette dai files.
        /// </summary>
        private DocumentFiles CreateDocumentFiles(DataImportParams dataImportParams, List<string> aggregatesNames)
        {
            string fileName = string.Empty;
            string filePath = string.Empty;

            DocumentFiles documentFiles = new DocumentFiles();

            List<int> repetitions = null;

            DocumentFile mainDocFile = null;
            DocumentFile childDocFile = null;
                        
            List<string> suffixFiles = null;

            CompanyImportParams companyParams = dataImportParams.Parent;
            string dataDir = companyParams.ImportPath;

            SourceApplType sourceApplType = dataImportParams.SourceApplType;

            switch (dataImportParams.DataTypeName)
            {
                case "AZIENDEXB":

                    // Documento radice e documento figlio (informazioni su ogni azienda)
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(1);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }

                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);
                        
                        repetitions = new List<int>();
                        repetitions.Add(1);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;

                case "ATCON":
                    
                    // Documento radice e documento figlio (informazioni su ogni azienda)
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }

                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);
                                                
                        repetitions = new List<int>();
                        repetitions.Add(0);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;                


                case "VOCICEE":

                    // documento radice e documento figlio per ogni azienda
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(1);
                        repetitions.Add(2);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }

                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);
                                                
                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(1);
                        repetitions.Add(2);


                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;


                case "MODCEE":

                    // documento radice e documento figlio per ogni azienda
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(2);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }                    
                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(2);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    if (suffixFiles.Count > 2)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[2]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(2);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[2]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    if (suffixFiles.Count > 3)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[3]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(1);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[3]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;


                case "SITCEE":

                    // documento radice e documento figlio per ogni azienda
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    // File dei dettagli dichiarante
                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);
                                                
                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(1);
                        repetitions.Add(4);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }

                    // File dei dettagli del referente (dichiarante se soggetto terzo, o 
                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);
                                                
                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(3);
                        repetitions.Add(1);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                                     


                    if (suffixFiles.Count > 2)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[2]);
                        filePath = Path.Combine(dataDir, fileName);
                        
                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(3);
                        repetitions.Add(2);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[2]);
                        mainDocFile.AddChild(childDocFile);
                    }                

                    // File dei dettagli dello studio professionale (se intermediario abilitato)
                    if (suffixFiles.Count > 3)    
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[3]);
                        filePath = Path.Combine(dataDir, fileName);

                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(3);
                        repetitions.Add(2);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[3]);
                        mainDocFile.AddChild(childDocFile);
                    }

                    // File dei dettagli della società (se dichiarante è società)
                    if (suffixFiles.Count > 4)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[4]);
                        filePath = Path.Combine(dataDir, fileName);
                        
                        repetitions = new List<int>();
                        repetitions.Add(0);
                        repetitions.Add(1);
                        repetitions.Add(2);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[4]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;


                case "NIXBRL":

                    // File dei dettagli del documento di trasmissione
                    suffixFiles = AsciiSourceConfiguration.GetFileSuffix(dataImportParams);

                    if (suffixFiles.Count > 0)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[0]);
                        filePath = Path.Combine(dataDir, fileName);
                                                
                        repetitions = new List<int>();
                        repetitions.Add(1);

                        mainDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[0]);
                    }

                    // File dei dettagli delle schede ZIP
                    if (suffixFiles.Count > 1)
                    {
                        fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams, suffixFiles[1]);
                        filePath = Path.Combine(dataDir, fileName);
                        
                        repetitions = new List<int>();
                        repetitions.Add(1);

                        childDocFile = documentFiles.Add(filePath, repetitions, aggregatesNames[1]);
                        mainDocFile.AddChild(childDocFile);
                    }
                    break;

                default:
                    // NON DEVONO ESISTERE SORGENTI COSTUITI DA DOCUMENTI
                    break;
            }

            return documentFiles;
        }

        /// <summary>
        /// Restituisce true se l'applicazione che ha prodotto i files sorgente è una versione di espatto e co
        /// </summary>
        public bool IsEsattoAndCo(SourceApplType sourceApplType)
        {
            bool result = false;

            switch (sourceApplType)
            {
                case SourceApplType.E:
                case SourceApplType.EAndCoEnterprise:
                case SourceApplType.EAndCoPublicAdmin:
                    result= true;
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Restituisce true se l'applicazione che ha prodotto i files sorgente è una versione di e&co
        /// </summary>
        public bool IsEAndCo(SourceApplType sourceApplType)
        {
            bool result = false;

            switch (sourceApplType)
            {
                case SourceApplType.ESocialFinance:
                case SourceApplType.TaxReport:
                case SourceApplType.EAndCo:
                case SourceApplType.EAndCoProf:
                case SourceApplType.EWeb:
                case SourceApplType.SuppliersReport:
                case SourceApplType.EWebE:
                    result= true;
                    break;
                default:
                    if ((int)sourceApplType >= 80 &&
                        (int)sourceApplType <= 99) {
                        result = true;
                    }
                    break;
            }
            return result;
        }
    }
}
