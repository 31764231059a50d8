namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    using BelriVel.eFiscali.AsciiDataImport;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    /// <summary>
    /// Standard variant: it narrows validation to the configured situation codes and supplies the
    /// standard record types.
    /// </summary>
    public class DataImportAccountSituationCEEStd : DataImportAccountSituationCEE
    {
        /// <summary>
        /// Gestori per importazione.
        /// </summary>
        /// <param name="connection">connessione dati</param>
        /// <param name="infoSystem">informazioni d'ambiente</param>
        public DataImportAccountSituationCEEStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Valida il documento xml.
        /// </summary>
        /// <param name="dataImportParams">parametri di importazione</param>
        /// <param name="accountSituationCEERec">documento xml</param>
        /// <returns>true = valido, false = non valido</returns>
        public override bool ValidateDocument(DataImportParams dataImportParams, IAccountSituationCEERec accountSituationCEERec)
        {
            //---Inizializzazione variabili---
            bool isValid = base.ValidateDocument(dataImportParams, accountSituationCEERec);
            // Only records already accepted by the base validation go through the code filter.
            if (isValid)
            {
                CompanyImportParams parent = dataImportParams.Parent;
                // With no parent or an empty code list, every situation code is accepted and the
                // base result stands.
                if ((null != parent) && (false == string.IsNullOrEmpty(parent.SituationAccountingCEE)))
                {
                    // Once a code list is set, the record is rejected unless its situation code
                    // equals one entry exactly.
                    isValid = false;
                    // The list is split on single spaces and compared case-sensitively, so "CEE1
                    // CEE2" accepts code "CEE2" but not "cee2". Double spaces yield empty entries,
                    // which match only an empty code.
                    string[] codeList = parent.SituationAccountingCEE.Split(new char[] { ' ' });
                    foreach (string code in codeList)
                    {
                        if (accountSituationCEERec.AccountSituationCode == code)
                        {
                            isValid = true;
                            break;
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Creazione oggetto record da leggere.
        /// </summary>
        public override IAccountSituationCEERec CreateAccountSituationCEERec()
        {
            // Each call returns a new record instance.
            return new AccountSituationCEERec();
        }

        /// <summary>
        /// Creazione oggetto record sottogruppo delle righe da leggere.
        /// </summary>
        public override IAccountSituationCEERowsRec CreateAccountSituationCEERowsRec()
        {
            return new AccountSituationCEERowsRec();
        }

        /// <summary>
        /// Creazione oggetto record intestazioni da leggere.
        /// </summary>
        public override IAccountSituationCEEHeadingRec CreateAccountSituationCEEHeadingRec()
        {
            return new AccountSituationCEEHeadingRec();
        }

        /// <summary>
        /// Creazione oggetto record aree da leggere.
        /// </summary>
        public override IAccountSituationCEEAreaRec CreateAccountSituationCEEAreaRec()
        {
            return new AccountSituationCEEAreaRec();
        }

        /// <summary>
        /// Creazione oggetto record posizioni da leggere.
        /// </summary>
        public override IAccountSituationCEELocationRec CreateAccountSituationCEELocationRec()
        {
            return new AccountSituationCEELocationRec();
        }
    }
}
