using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.DataImport
{
    /// <summary>
    /// Informazioni per la costruzione dei nomi file sorgente
    /// </summary>
    public class InfoBuildFileName
    {
        /// <summary>
        /// Every field keeps its default until it is set. Year is 0, the strings are null and both
        /// enums hold the value zero.
        /// </summary>
        private int year;
        private string sourceCompanyCode;
        private string dataImportTypeName;
        private ApplicationModules applicationModule;
        /// <summary>
        /// This class only carries values. It builds no file name and does not validate year, codes
        /// or combinations.
        /// </summary>
        private SourceApplType sourceApplType;

        /// <summary>
        /// Anno di elaborazione
        /// </summary>
        public int Year
        {
            get { return year; }
            set { year = value; }
        }
        
        /// <summary>
        /// Codice azienda di provenienza
        /// </summary>
        public string SourceCompanyCode
        {
            get { return sourceCompanyCode; }
            set { sourceCompanyCode = value; }
        }
        
        /// <summary>
        /// Tipo import (applicazione e tipologia di documento)
        /// </summary>
        public string DataImportTypeName
        {
            get { return dataImportTypeName; }
            set { dataImportTypeName = value; }
        }
        
        /// <summary>
        /// Modulo applicativo
        /// </summary>
        public ApplicationModules ApplicationModule
        {
            get { return applicationModule; }
            set { applicationModule = value; }
        }

        /// <summary>
        /// Applicativo di provenienza
        /// </summary>
        public SourceApplType SourceApplType
        {
            get { return sourceApplType; }
            set { sourceApplType = value; }
        }
    }
}
