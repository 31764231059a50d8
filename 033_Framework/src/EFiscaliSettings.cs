using System;
using BelriVel.eFiscali.ObjectsLibrary.Environment;

namespace BelriVel.eFiscali.Environment
{
    public static class EFiscaliSettings
    {
        private static eFiscaliSettings settings = new eFiscaliSettings();

        #region Proprietà

        /// <summary>
        /// Login modalità integrata
        /// </summary>
        public static bool LoginIntegratedWithE
        {
            get
            {
                return settings.IntegratedWithE;
            }
            set
            {
                settings.IntegratedWithE = value;
                settings.Save();
            }
        }
        /// <summary>
        /// Anno corrente
        /// </summary>

        public static int CurrentYear
        {
            get
            {
                return settings.CurrentYear;
            }
            set
            {
                settings.CurrentYear = value;
                settings.Save();
            }
        }
        #endregion
    }
}
