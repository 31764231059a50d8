using System;
using System.Linq;

using System.IO;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.ObjectsLibrary;

using BelriVel.EInterfaces;
using BelriVel.EAllegati;
using BelriVel.eFiscali.Authentication;

namespace BelriVel.eFiscali.AsciiDataImport
{
    /// <summary>
    /// Classe di interfaccia al plugin per l'import da files ASCII degli allegati 
    /// nel formato personalizzato.
    /// </summary>
    public class EExporter
    {
        protected IELogin eLogin;

        private IEBaseExporter eBaseExporter;

        private bool loggedIn = false;

        private Connection connection;
        private InfoSystem infoSystem;

        private string configurationDirectory;
        private string outputDirectory;

        private Int32 year;

        private string filePrefix;
        private string eedPattern;
        private AlrilixDate dateFrom;
        private AlrilixDate dateTo;

        private ApplicationModules applicationModule;

        /// <summary>
        /// Nome del componente di export di E.
        /// </summary>
        private string pluginDLL;

        public EExporter(Connection connection, InfoSystem infoSystem, ApplicationModules applicationModules)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            this.applicationModule = applicationModules;
        }

        /// <summary>
        /// Anno di riferimento dei dati da esportare.
        /// </summary>
        public Int32 Year
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        /// <summary>
        /// Data di inizio del plafond
        /// </summary>
        public AlrilixDate DateFrom
        {
            get
            {
                return dateFrom;
            }
            set
            {
                dateFrom = value;
            }
        }

        /// <summary>
        /// Data di fine del plafond
        /// </summary>
        public AlrilixDate DateTo
        {
            get
            {
                return dateTo;
            }
            set
            {
                dateTo = value;
            }
        }

        /// <summary>
        /// Directory da cui prelevare i files di configurazione personalizzata ('.eed' ed eventuali '.tbl').
        /// </summary>
        public string ConfigurationDirectory
        {
            get
            {
                return configurationDirectory;
            }
            set
            {
                configurationDirectory = value;
            }
        }

        /// <summary>
        /// Directory di esportazione dei dati (che successivamente vengono importati).
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                return outputDirectory;
            }
            set
            {
                outputDirectory = value;
            }
        }

        /// <summary>
        /// Avvia l'esportazione di un'azienda.
        /// </summary>
        /// <param name="companyCode">Codice dell'azienda da esportare.</param>
        public bool DoExport(String companyCode)
        {
            bool result = false;

            ConfigureByModule();

            if (EEDFileExists())
            {

                DeletePreviousFiles(companyCode);

                if (DoELoginLicensee())
                {
                    if (CreateExporter())
                    {
                        if (InitializeExporter())
                        {
                            if (eBaseExporter.DoExport(companyCode))
                            {
                                result = true;
                            }
                            else
                            {
                                throw new Exception("Non è stato possibile importare i dati dell'azienda in quanto si sono verificati errori in fase di export.");
                            }
                        }
                        else
                        {
                            throw new Exception("IEBaseExporter plug-in not initialized.");
                        }
                    }
                    else
                    {
                        throw new Exception("IEBaseExporter plug-in not created.");
                    }
                }
                else
                {
                    throw new Exception("Export plug-in not initialized. First, call the 'DoELoginLicensee' method and then try again.");
                }
            }

            return result;
        }

        /// <summary>
        /// Esegue la login in E del licensee (non la caricazione dei '.eed').
        /// </summary>
        private bool DoELoginLicensee()
        {
            if (!loggedIn)
            {
                EIntegratedLogin eIntegratedLogin = new EIntegratedLogin();

                if (eIntegratedLogin.Initialize())
                {
                    eLogin = eIntegratedLogin.GetELoginLicensee(infoSystem.UserName, infoSystem.ApplicationPassword, infoSystem.LicName);

                    if (eLogin != null)
                    {
                        if (eLogin.HasLicensee())
                        {
                            loggedIn = true;
                        }
                    }
                }
            }

            return loggedIn;
        }

        /// <summary>
        /// Modifica prefissi e nome file di esportazione secondo il modulo selezionato.
        /// </summary>
        private void ConfigureByModule()
        {
            switch (applicationModule)
            {
                case ApplicationModules.VATRegistries:
                case ApplicationModules.SuppliersReport:
                    pluginDLL  = "EAllegatiExpMCR.dll";
                    filePrefix = "TRAL"; 
                    eedPattern = year.ToString() + "*";
                    break;
                case ApplicationModules.XBRLValuation:
                    pluginDLL = "EXBRLExpMCR.dll";
                    filePrefix = "TRBX";
                    eedPattern = "TRBX*";
                    break;
            }
        }

        /// <summary>
        /// Crea il plug-in di esportazione se necessario.
        /// </summary>
        /// <returns>True se il plug-in è stato creato; false altrimenti.</returns>
        private bool CreateExporter()
        {
            if (eBaseExporter == null)
            {
                // importa il plug-in (componente OutputPlugIn di E)
                eBaseExporter = PlugIns.LoadPlugIn(pluginDLL, "IEBaseExporter") as IEBaseExporter;
            }

            return (eBaseExporter != null);
        }

        /// <summary>
        /// Inizializza il plug-in di esportazione.
        /// </summary>
        /// <returns>True se il plug-in è stato inizializzato correttamente, false altrimenti.</returns>
        private unsafe bool InitializeExporter()
        {
            bool result = false;

            if (eBaseExporter != null)
            {
                eBaseExporter.SetPrivateData(eLogin.GetPrivateData());

                eBaseExporter.SetYear((Int16)Year);

                eBaseExporter.SetConfigDir(ConfigurationDirectory);
                eBaseExporter.SetOutDir(OutputDirectory);

                eBaseExporter.SetPrefix(filePrefix);

                if (!dateFrom.IsNull)
                {
                    eBaseExporter.SetStartDate((DateTime)DateFrom);
                }

                //Invio anche la data di fine plafond
                if (!dateTo.IsNull)
                {
                    eBaseExporter.SetEndDate((DateTime)DateTo);
                }

                result = eBaseExporter.Initialize();
            }

            return result;
        }

        /// <summary>
        /// Rimuove i files dell'eventuale esportazione precedente.
        /// </summary>
        /// <param name="companyCode">Codice dell'azienda da esportare.</param>
        private void DeletePreviousFiles(String companyCode)
        {
            string pattern = BuildFilePattern(companyCode);
            
            string[] files = Directory.GetFiles(OutputDirectory, pattern);
            
            foreach (string file in files)
            {
                File.Delete(file);
            }


            // Cancellazione file di checkpoint presente anche se esportazione interrotta per errore alla chiamata al metodo. 

            //Metodo unico di determinazione
            string chkPath = BuildChkFileName(companyCode);
            
            File.Delete(chkPath);                       
        }


        /// <summary>
        /// Build del nome del file di checkpoint.
        /// </summary>
        /// <param name="companyCode"></param>
        private string BuildChkFileName(String companyCode)
        {
            string path = Year + companyCode + ".chk";
            
            return path;
        }

        /// <summary>
        /// Costruisce il modello del nome del filename di esportazione.
        /// </summary>
        /// <param name="companyCode">Codice dell'azienda da esportare.</param>
        private string BuildFilePattern(String companyCode)
        {
            string pattern = filePrefix + "_" + companyCode;

            if (Year > 0)
            {
                pattern += "_" + Year;
            }

            pattern += "_*";
            
            return pattern;
        }

        /// <summary>
        /// Verifica se esiste il file '.eed' per il livello corrente.
        /// </summary>
        private bool EEDFileExists()
        {
            bool result = false;

            string pattern = eedPattern + ".eed";

            string[] files = Directory.GetFiles(ConfigurationDirectory, pattern);

            if (files.Length > 0)
            {
                result = true;
            }

            return result;
        }
    }
}
