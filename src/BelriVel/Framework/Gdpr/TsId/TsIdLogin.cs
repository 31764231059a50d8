/*
 * Signs a user in to TsId through the Authentication library, using the stage or production
 * credential set chosen by a machine-wide registry flag. The resulting account is wrapped in a
 * TsIdAccount that keeps the entered password in encoded form for later local checks.
 */
using Microsoft.Win32;
using TeamSystem.ESuite.PbD.TsId;
using TeamSystem.ESuite.PbD.TsId.Models;

namespace BelriVel.Framework.Gdpr.TsId
{
    class TsIdLogin
    {
        /// <summary>
        /// Both environments share the application code; only the key and IV pair differs between
        /// stage and production.
        /// </summary>
        private const string ApplicationCode = @"<APPLICATION_CODE>";
        private const string ApplicationAESKey = @"<APPLICATION_AES_KEY>";
        private const string ApplicationAESIV = @"<APPLICATION_AES_IV>";

        private const string ApplicationAESKeyOnStage = @"<APPLICATION_AES_KEY_ON_STAGE>";
        private const string ApplicationAESIVOnStage = @"<APPLICATION_AES_IV_ON_STAGE>";


        public TsIdLogin()
        {
        }

        public TsIdAccount SignIn(string tsIdUserName, string tsIdUserPassword)
        {
            TsIdAccount tsIdAccount = Authenticate(tsIdUserName, tsIdUserPassword);
            return tsIdAccount;
        }

        /// <summary>
        /// One flag value both selects the credential pair and sets Authentication.OnStage, so the
        /// two always match. Exceptions from authentication.SignIn are not caught here.
        /// </summary>
        private TsIdAccount Authenticate(string tsIdUserName, string tsIdUserPassword)
        {
            bool isOnStage = IsOnStage();
            ApplicationCredential applicationCredential = null;
            if (isOnStage)
            {
                applicationCredential = new ApplicationCredential(ApplicationCode, ApplicationAESKeyOnStage, ApplicationAESIVOnStage);
            }
            else
            {
                applicationCredential = new ApplicationCredential(ApplicationCode, ApplicationAESKey, ApplicationAESIV);
            }

            TeamSystem.ESuite.PbD.TsId.Authentication authentication = new TeamSystem.ESuite.PbD.TsId.Authentication(applicationCredential);
            authentication.OnStage = isOnStage;
            Account authAccount = authentication.SignIn(new UserCredential(tsIdUserName, tsIdUserPassword));

            // The password must be set before EncodePassword, which replaces it with its encoded
            // form.
            TsIdAccount tsIdAccount = new TsIdAccount(authAccount) { Password = tsIdUserPassword };
            tsIdAccount.EncodePassword();

            return tsIdAccount;
        }

        /// <summary>
        /// Reads the OnStage value under HKLM\Software\BelriVel\GDPR. A missing key, or a missing
        /// value that defaults to "0", means production; only the exact string "1" selects stage.
        /// </summary>
        public static bool IsOnStage()
        {
            using (RegistryKey regHklmMachine = Registry.LocalMachine)
            using (RegistryKey regAmbienteKey = regHklmMachine.OpenSubKey(@"Software\BelriVel\GDPR"))
            {
                if (regAmbienteKey != null)
                {
                    string onStageString = (string)regAmbienteKey.GetValue("OnStage", "0");
                    if (onStageString == "1")
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
