/*
 * Exposes the user-scoped application settings as static properties. Each getter reads from one
 * private settings instance, and each setter assigns the value and then calls Save, so every
 * assignment writes the whole settings store at once. GlobalParam.CurrentYear reads and writes the
 * working year through this class and treats the stored value 0 as "not yet chosen".
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.Environment;

namespace BelriVel.eFiscali.Environment
{
    public static class EFiscaliSettings
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every property below. It is
        /// built with new and is therefore a separate object from the generated Default, which is
        /// wrapped by ApplicationSettingsBase.Synchronized.
        /// </summary>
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
                // Save persists every user-scoped value held by the instance, not only this one,
                // so a value changed elsewhere on the same instance is written too.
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
                // The generated default for this setting is 0. GlobalParam reads 0 as "no year
                // stored" and then falls back to the calendar year.
                return settings.CurrentYear;
            }
            set
            {
                settings.CurrentYear = value;
                // GlobalParam's CurrentYear setter reaches this line, so every year change made
                // there is saved immediately.
                settings.Save();
            }
        }

        /// <summary>
        /// Login automatico con l'utente Windows
        /// </summary>
        public static bool UseAutomaticWindowsLogin
        {
            get
            {
                return settings.UseAutomaticWindowsLogin;
            }
            set
            {
                // Only stores the flag. Nothing in this class checks that the user, password and
                // licensor values below are filled in when it is true.
                settings.UseAutomaticWindowsLogin = value;
                settings.Save();
            }
        }

        /// <summary>
        /// Utente del login automatico Windows
        /// </summary>
        public static string AutomaticWindowsLogin_User
        {
            get
            {
                return settings.AutomaticWindowsLogin_User;
            }
            set
            {
                settings.AutomaticWindowsLogin_User = value;
                settings.Save();
            }
        }

        /// <summary>
        /// Password del login automatico Windows
        /// </summary>
        public static string AutomaticWindowsLogin_PW
        {
            get
            {
                return settings.AutomaticWindowsLogin_PW;
            }
            set
            {
                settings.AutomaticWindowsLogin_PW = value;
                settings.Save();
            }
        }

        /// <summary>
        /// Licenziatario del login automatico Windows
        /// </summary>
        public static string AutomaticWindowsLogin_Licensor
        {
            get
            {
                return settings.AutomaticWindowsLogin_Licensor;
            }
            set
            {
                settings.AutomaticWindowsLogin_Licensor = value;
                settings.Save();
            }
        }
        #endregion
    }
}
