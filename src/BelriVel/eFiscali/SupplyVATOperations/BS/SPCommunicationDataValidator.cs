/*
 * Checks one SPFileCommunicationBS communication before it is sent and gathers each anomaly as a
 * warning in a list, rather than stopping at the first one. ValidateCountryCommunication first
 * checks the header data: protocols for the sending type, taxpayer codes and personal data,
 * contacts, representative, and intermediary with commitment. It then walks the detail row
 * collections allowed by FormatType and ends by checking, against SendingType, whether detail rows
 * are present. Row messages join a section prefix to the template "Riga {0}: {1}", filled with the
 * row's SupplyRowProgr. The connection and InfoSystem given to the constructor are shared by the
 * lazily built NationBS and by the threshold table reads in the row loops.
 */
using BelriVel.Framework.BaseTypes;
using System;

using System.Globalization;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe per la verifica delle consistenze del decreto di trasmissione 
    ///     Spesometro del 18/07/2018
    /// </summary>
    public class SPCommunicationDataValidator
    {

        #region DECLARATIONS


        /// <summary>
        /// Connection stored by the constructor. It is used both to build NationBS through the
        /// factory and by every C3ThresholdAmount.Read call made inside the DF, FN, SE and SA row
        /// loops, so it must stay usable for the whole validation call.
        /// </summary>
        private BelriVel.Framework.Connections.Connection conn;
        /// <summary>
        /// InfoSystem stored by the constructor. Its only use in this class is as the last argument
        /// of the factory call that creates NationBS.
        /// </summary>
        private BelriVel.Framework.AlrilixSystem.InfoSystem infos;

        /// <summary>
        /// Cached NationBS instance. It stays null until the NationBS property is first read, which
        /// happens only in the SE loop when a row yields a nation key.
        /// </summary>
        private NationBS nationBS;
        protected NationBS NationBS
        {
            get
            {
                // The instance is created once per validator through the framework factory, with
                // the stored connection and InfoSystem, and every later access reuses it.
                if (nationBS == null)
                {
                    nationBS = BelriVel.Framework.Factory.Factory.CreateInstance<NationBS>(conn, null, conn, infos);
                }
                // This reset runs on every get, not only at creation. Any transaction attached to
                // the cached instance since the previous access is dropped before the instance is
                // handed back for a Read.
                nationBS.TransactionInstance = null;
                return nationBS;
            }
        }



        #endregion


        #region CONSTRUCTOR



        /// <summary>
        /// The constructor only stores its two arguments. No database work happens until
        /// ValidateCountryCommunication reaches NationBS or a threshold read, so a validator built
        /// with a connection that is not yet open only fails later, at those points.
        /// </summary>
        public SPCommunicationDataValidator (BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        {
            this.conn = connection;
            this.infos = infoSystem;
        }


        #endregion



        #region PUBLIC METHODS

        /// <summary>
        /// Metodo per la validazione della comunicazione.
        /// Le anomalie rilevate vengono restituite al chiamante tramite la lista di <see cref="ApplicationWarning" />
        /// </summary>
        /// <param name="business">bs di cui validare il dato</param>
        public void ValidateCountryCommunication(SPFileCommunicationBS business, out ApplicationWarningMessageLogList warningMessages)

        {
            // Receives the parsed value from the IsNumericInt32 calls on the foreign state codes.
            // Only the boolean result of those calls drives the warnings, so whatever lands here
            // is left alone.
            int outInt = default(int);

            // A new list is assigned before any check runs, so the caller always gets a list back
            // through the out parameter. When no rule fires, that list is empty.
            warningMessages = new ApplicationWarningMessageLogList();

            // One variable is reused for every anomaly. Each check assigns a new warning object to
            // it and adds that object to the list right away, so no earlier warning is
            // overwritten.
            ApplicationWarning anomaly;

            // per verifiicare se almeno una riga di dettaglio è presente
            bool oneRowFEExists = false, oneRowFRExists = false, oneRowDFExists = false, oneRowNEExists = false, 
                oneRowNRExists = false, oneRowFNExists = false, oneRowSEExists = false, 
                oneRowFAExists = false, oneRowSAExists = false, oneRowBL1Exists = false, oneRowBL2Exists = false,
                oneRowTUExists = false;

            //  annullamento richiede protocollo telematico del file
            if (business.SendingType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo
                || business.SendingType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento)
            {
                // Applies only when SendingType is Invio_sostitutivo or Annullamento. Other
                // sending types skip this block, so for them an empty ProtocolNumber raises
                // nothing.
                if (String.IsNullOrEmpty(business.ProtocolNumber))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ObligatoryValue("Protocollo telematico");
                    warningMessages.Add(anomaly);
                }
            }

            //  annullamento richiede protocollo documento
            if (business.SendingType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo
                || business.SendingType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento)
            {
                // Uses the same sending-type test as the previous block but is kept separate. A
                // replacement or cancellation missing both protocols gets two ObligatoryValue
                // warnings, one for each label.
                if (String.IsNullOrEmpty(business.ProtocolDocNumber))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ObligatoryValue("Protocollo documento");
                    warningMessages.Add(anomaly);
                }
            }


            //  codice fiscale è obbligatorio
            if (String.IsNullOrEmpty(business.FiscalCode))
            {
                // An empty taxpayer fiscal code raises the "non presente." variant and skips the
                // format checks in the else branch, so one field never yields two messages.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyFiscalCodeNotPresentWarning("non presente.");
                warningMessages.Add(anomaly);
            }
            else
            {
                // Code length decides the check: 16 characters goes through the fiscal code
                // checksum, 11 characters through the VAT number check, and any other length is
                // flagged at once. For example, a 13-character code gets "errato." without Revenue
                // being called.
                if (business.FiscalCode.Length == 16)
                {
                    if (!Revenue.CheckFiscalCodeCheckSum(business.FiscalCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.CompanyFiscalCodeNotPresentWarning("errato.");
                        warningMessages.Add(anomaly);
                    }
                }
                else
                {
                    if (business.FiscalCode.Length == 11)
                    {
                        // An 11-character taxpayer fiscal code is tested with the VAT number
                        // check, so a taxpayer identified by a numeric code gets the same test
                        // that the VATRegNo field gets below.
                        if (!Revenue.CheckVATRegNo(business.FiscalCode))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.CompanyFiscalCodeNotPresentWarning("errato.");
                            warningMessages.Add(anomaly);
                        }
                    }
                    else
                    {
                        // Reached for any non-empty length other than 16 or 11. It uses the same
                        // "errato." text as a failed checksum, so the message does not say which
                        // test failed.
                        anomaly = new BelriVel.eFiscali.Exceptions.CompanyFiscalCodeNotPresentWarning("errato.");
                        warningMessages.Add(anomaly);
                    } 
                }                
            }

            //  partita iva è obbligatoria
            if (String.IsNullOrEmpty(business.VATRegNo))
            {
                // VATRegNo is mandatory even when FiscalCode is present. A taxpayer with only a
                // fiscal code still gets a "non presente." warning here.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyVATRegNoNotPresentWarning("non presente.");
                warningMessages.Add(anomaly);
            }
            else
            {
                // Only an 11-character value is checked with CheckVATRegNo. Any other non-empty
                // length goes straight to "errata.", so a 10-character value never reaches
                // Revenue.
                if (business.VATRegNo.Length == 11)
                {
                    if (!Revenue.CheckVATRegNo(business.VATRegNo))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.CompanyVATRegNoNotPresentWarning("errata.");
                        warningMessages.Add(anomaly);
                    }
                }
                else
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.CompanyVATRegNoNotPresentWarning("errata.");
                    warningMessages.Add(anomaly);
                }
            }

            //  codice attività è obbligatorio
            if (String.IsNullOrEmpty(business.AtecoCode))
            {
                // AtecoCode is tested only for emptiness. The format string has no placeholder, so
                // the extra empty argument leaves the message text unchanged.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format("Contribuente: Codice attività non presente.",""));
                warningMessages.Add(anomaly);
            }            

            //  cognome e/o nome sono obbligatori
            if (!String.IsNullOrEmpty(business.FirstName)
                && String.IsNullOrEmpty(business.CompanyName)
                && String.IsNullOrEmpty(business.FamilyName))
            {
                // Fires when only a first name is given and neither a company name nor a family
                // name is present. A first name next to a company name is accepted without a
                // family name.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyFamilyNameNotPresentWarning();                
                warningMessages.Add(anomaly);
            }


            if (!String.IsNullOrEmpty(business.FamilyName)
                && String.IsNullOrEmpty(business.CompanyName)
                && String.IsNullOrEmpty(business.FirstName))
            {
                // Mirror of the previous rule: a family name alone, with no company name and no
                // first name, asks for the first name.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyFirstNameNotPresentWarning();
                warningMessages.Add(anomaly);
            }

            //  sesso
            if (!String.IsNullOrEmpty(business.FamilyName))
            {
                // A non-empty FamilyName is taken as the sign of a natural person. For such a
                // taxpayer, a BirthSex equal to Indeterminato raises the missing-sex warning,
                // while companies, which have no family name, never reach this test.
                if (business.BirthSex == BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Indeterminato
                    || String.IsNullOrEmpty(business.BirthSex.ToString()))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.CompanyBirthSexNotPresentWarning();
                    warningMessages.Add(anomaly);
                }
            }

            //  luogo di nascita
            if (!String.IsNullOrEmpty(business.FamilyName)
                && String.IsNullOrEmpty(business.BirthCity))
            {
                // Birth city is required only when a family name is present, following the same
                // natural-person rule as the sex check.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyBirthCityNotPresentWarning();
                warningMessages.Add(anomaly);
            }

            if (!String.IsNullOrEmpty(business.FamilyName)
                && String.IsNullOrEmpty(business.BirthProvince))
            {
                // Birth province is checked separately from birth city, so a person missing both
                // gets two distinct warnings.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyBirthProvinceNotPresentWarning();
                warningMessages.Add(anomaly);
            }

            // data di nascita
            if (!String.IsNullOrEmpty(business.FamilyName))
            {
                // BirthDate is a nullable framework value, and its IsNull flag marks the missing
                // case. Like the other birth data, it is required only when FamilyName is set.
                if (business.BirthDate.IsNull)
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.CompanyBirthDateNotPresentWarning();
                    warningMessages.Add(anomaly);
                }
            }

            //  denominazione o cognome e nome sono obbligatori
            if (String.IsNullOrEmpty(business.FamilyName)
                && String.IsNullOrEmpty(business.CompanyName)
                && String.IsNullOrEmpty(business.FirstName))
            {
                // Fires only when all three name fields are empty. This complements the two
                // earlier name rules, which cover the half-filled cases, so a fully anonymous
                // taxpayer gets this single denomination warning instead.
                anomaly = new BelriVel.eFiscali.Exceptions.CompanyDenominationNotPresentWarning();
                warningMessages.Add(anomaly);
            }

            if (String.IsNullOrEmpty(business.EMail)
                && String.IsNullOrEmpty(business.PhoneNumber))                
            {
                // At least one contact is required. Either a non-empty EMail or a non-empty
                // PhoneNumber satisfies the rule, and the address itself is not checked for format
                // here.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Contribuente: indirizzo di posta elettronica o numero di telefono obbligatorio");
                warningMessages.Add(anomaly);
            }

            //  numero di telefono
            if (!String.IsNullOrEmpty(business.PhoneNumber))
            {
                // The phone number is validated only when present, and acceptance is whatever
                // ApplicationUtilities.IsNumericInt64 allows. A missing phone is handled only by
                // the contact rule above.
                if (!ApplicationUtilities.IsNumericInt64(business.PhoneNumber))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Numero di telefono non numerico.");
                    warningMessages.Add(anomaly);
                }
            }


            // numero di fax
            if (!String.IsNullOrEmpty(business.FaxNumber))
            {
                // Fax is optional. An empty FaxNumber raises nothing, while a non-empty one must
                // pass the same Int64 numeric test as the phone number.
                if (!ApplicationUtilities.IsNumericInt64(business.FaxNumber))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Numero di fax non numerico.");
                    warningMessages.Add(anomaly);
                }
            }

            // codice fiscale del soggetto
            if (!String.IsNullOrEmpty(business.SubscriberFiscalCode))
            {
                // Same length dispatch as for the taxpayer code: 16 characters go to the checksum,
                // 11 to the VAT number check, and other lengths are flagged. The representative's
                // code is optional, so an empty value skips all three tests.
                if (business.SubscriberFiscalCode.Length == 16)
                {
                    if (!Revenue.CheckFiscalCodeCheckSum(business.SubscriberFiscalCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.SubscriberFiscalCodeNotValid("errato.");
                        warningMessages.Add(anomaly);
                    }
                }
                else
                {
                    if (business.SubscriberFiscalCode.Length == 11)
                    {
                        if (!Revenue.CheckVATRegNo(business.SubscriberFiscalCode))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.SubscriberFiscalCodeNotValid("errato.");
                            warningMessages.Add(anomaly);
                        }
                    }
                    else
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.SubscriberFiscalCodeNotValid("errato.");
                        warningMessages.Add(anomaly);
                    }
                }
            }

            // carica rapprorappresentante
            if (!String.IsNullOrEmpty(business.SubscriberFiscalCode)
                && String.IsNullOrEmpty(business.PositionCode))
            {
                // A representative fiscal code makes the position code mandatory. Without a
                // subscriber fiscal code, an empty PositionCode is accepted.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Codice carica non presente.");
                warningMessages.Add(anomaly);
            }

            if (!String.IsNullOrEmpty(business.PositionCode))
            {
                // PositionCode is compared after the AlrilixInt conversion, and anything outside 1
                // to 12 inclusive is flagged. For example, "0" and "13" warn, while "1" and "12"
                // pass.
                if (!((AlrilixInt)business.PositionCode >= 1) || !((AlrilixInt)business.PositionCode <= 12))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Codice carica: valori ammessi tra 1 e 12.");
                    warningMessages.Add(anomaly);
                }
            }

            //  cognome o denominazione in presenza di codice fiscale
            if (!String.IsNullOrEmpty(business.SubscriberFiscalCode)
                && String.IsNullOrEmpty(business.SubscriberFamilyName)
                && String.IsNullOrEmpty(business.SubscriberCompanyName))
            {
                // Once a representative fiscal code exists, a family name or a company name must
                // identify the representative. Either one is enough.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Cognome o Denominazione non presente.");
                warningMessages.Add(anomaly);
            }

            //  nome obbligatorio se è valorizzato il cognome
            if (!String.IsNullOrEmpty(business.SubscriberFamilyName)
                && String.IsNullOrEmpty(business.SubscriberFirstName))
            {
                // For the representative, the first name is demanded only by the family name. A
                // company name alone does not require it.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Nome non presente.");
                warningMessages.Add(anomaly);
            }

            //  sesso if cognome
            if (!String.IsNullOrEmpty(business.SubscriberFamilyName))
            {
                // Representative sex check, triggered by SubscriberFamilyName in the same way the
                // taxpayer check is triggered by FamilyName. Indeterminato counts as missing.
                if (business.SubscriberBirthSex == BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Indeterminato
                    || String.IsNullOrEmpty(business.SubscriberBirthSex.ToString()))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Sesso non presente.");
                    warningMessages.Add(anomaly);
                }
            }

            //  data di nascita 
            if (!String.IsNullOrEmpty(business.SubscriberFamilyName))
            {
                // The representative birth date is required only for a natural-person
                // representative, one with a family name.
                if (business.SubscriberBirthDate.IsNull)
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Data di nascita non presente.");
                    warningMessages.Add(anomaly);
                }
            }

            //  luogo di nascita
            if (!String.IsNullOrEmpty(business.SubscriberFamilyName)
                && String.IsNullOrEmpty(business.SubscriberBirthCity))
            {
                // Birth city and province of the representative are separate rules with separate
                // messages, both keyed on SubscriberFamilyName.
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Comune di nascita non presente.");
                warningMessages.Add(anomaly);
            }

            if (!String.IsNullOrEmpty(business.SubscriberFamilyName)
                && String.IsNullOrEmpty(business.SubscriberBirthProvince))
            {
                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Rappresentante: Provincia di nascita non presente.");
                warningMessages.Add(anomaly);
            }

            // CodiceFiscaleIntermediario, CAF, commitment e commitmentDate sono obbligatori a meno che esista
            // in alternativa il caf  il commitment E la data del commitment
            bool intermediaryRequired = true;
            // The intermediary block is skipped only when all four items are absent: no
            // intermediary fiscal code, null CAFNumber, null CommitmentDate, and a CommitmentType
            // that is neither of the two accepted values. For example, if only CommitmentDate is
            // filled in, intermediaryRequired stays true and the fiscal code and commitment type
            // warnings follow.
            if (String.IsNullOrEmpty(business.IntermediaryFiscalCode))
            {
                if (business.CAFNumber.IsNull)
                {
                    if (business.CommitmentDate.IsNull)
                    {
                        if (business.CommitmentType!= BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio
                            && business.CommitmentType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_dal_contribuente)
                        {
                            intermediaryRequired = false;
                        }
                    }
                }
            }

            // When required, the intermediary fiscal code, commitment type and commitment date are
            // each checked on their own, so several warnings from this block can appear together.
            if (intermediaryRequired)
            {
                if (String.IsNullOrEmpty(business.IntermediaryFiscalCode))
                {
                    anomaly = new BelriVel.eFiscali.Exceptions.IntermediaryFiscalCodeNotPresentWarning("non presente.");
                    warningMessages.Add(anomaly);
                }
                else
                {
                    // Same 16/11/other length dispatch as the taxpayer code. A missing code got
                    // "non presente." just above, so any value reaching here is non-empty.
                    if (business.IntermediaryFiscalCode.Length == 16)
                    {
                        if (!Revenue.CheckFiscalCodeCheckSum(business.IntermediaryFiscalCode))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.IntermediaryFiscalCodeNotPresentWarning("errato.");
                            warningMessages.Add(anomaly);
                        }
                    }
                    else
                    {
                        if (business.IntermediaryFiscalCode.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(business.IntermediaryFiscalCode))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.IntermediaryFiscalCodeNotPresentWarning("errato.");
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.IntermediaryFiscalCodeNotPresentWarning("errato.");
                            warningMessages.Add(anomaly);
                        }
                    }
                }

                // tipo di impegno obbligatorio
                if (business.CommitmentType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio
                    && business.CommitmentType != BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType.Comunicazione_predisposta_dal_contribuente)
                {
                    // Only the two listed CommitmentType values are accepted. Any other enum
                    // value, including a default or unset one, raises the obligatory-value warning
                    // for the commitment.
                    anomaly = new BelriVel.eFiscali.Exceptions.ObligatoryValue("Impegno a trasmettere in via telematica la dichiarazione");
                    warningMessages.Add(anomaly);
                }

                // data dell'impegno 
                if (business.CommitmentDate.IsNull)
                {
                    // The commitment date is required whenever the intermediary block applies,
                    // even if the commitment type itself is also missing.
                    anomaly = new BelriVel.eFiscali.Exceptions.ObligatoryValue("Data dell'impegno");
                    warningMessages.Add(anomaly);
                }
            }


            // Base template. Each section below prepends its own title, so row 3 of the FE loop
            // yields "Dettaglio Fatture emesse Riga 3: Codice fiscale errato.".
            string outString = "Riga {0}: {1}";

            #region Dettaglio Fatture emesse (FE)

            // FE rows are checked only for the analytic format. Under Dati_aggregati this loop is
            // skipped, oneRowFEExists stays false, and any FE rows present are ignored by the
            // final presence rule.
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                // The prefix is added once before the loop, not per row. This is why each later
                // section resets outString before adding its own title.
                outString = "Dettaglio Fatture emesse " + outString;
                foreach (SPFileRowsFE aRow in business.SPFileRowsFEs)
                {
                    // Set on the first iteration and never cleared. It records only that the
                    // collection had at least one row, whether or not that row passed its checks.
                    oneRowFEExists = true;

                    //  C.fiscale Controparte
                    if (!String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                        // The counterpart fiscal code is optional here but must be well formed
                        // when present: 16 characters pass through the checksum, 11 through the
                        // VAT number check, and other lengths are reported as wrong.
                        if (aRow.FiscalCode.Length == 16)
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(aRow.FiscalCode))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            if (aRow.FiscalCode.Length == 11)
                            {
                                if (!Revenue.CheckVATRegNo(aRow.FiscalCode))
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                            else
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  vat Controparte
                    if (!String.IsNullOrEmpty(aRow.VATRegNo))
                    {
                        
                        // Only an 11-character counterpart VAT number is accepted. The first-digit
                        // test runs only after CheckVATRegNo succeeds, so a row gets at most one
                        // VAT message.
                        if (aRow.VATRegNo.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(aRow.VATRegNo))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                                warningMessages.Add(anomaly);
                            }
                            else
                            {
                                // A counterpart VAT number that passes CheckVATRegNo but starts
                                // with "8" or "9" still gets its own warning. The first character
                                // is read through Substring, which is safe here because the length
                                // is already known to be 11.
                                if (aRow.VATRegNo.Substring(0,1) == "8" || aRow.VATRegNo.Substring(0, 1) == "9")
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA inizia per '8' o per '9'."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                            warningMessages.Add(anomaly);
                        }                        
                    }


                    //  partita iva e codice fiscale entrambi non presenti
                    if (!aRow.SummaryDoc)
                    {
                        if ((String.IsNullOrEmpty(aRow.VATRegNo))
                            && (String.IsNullOrEmpty(aRow.FiscalCode)))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita Iva e Codice Fiscale non presenti."));
                            warningMessages.Add(anomaly);                            
                        }
                    }


                    //  imposta deve essere uguale a 0 se presente unexposedVat = 1
                    if (aRow.UnexposedVAT.IsTrue && aRow.VATAmount != 0)
                    {
                        {
                            // When UnexposedVAT is set, any VATAmount other than zero is reported.
                            // The nested braces add no extra condition.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "L'imposta deve essere uguale a zero."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    //  la data registrazione o la data emissione devono essere presenti
                    if (aRow.DocumentDate.IsNull)
                    {
                        // Reached only when DocumentDate is null, so the warning fires only when
                        // both dates are missing. One present date is enough to pass this rule.
                        if (aRow.RecordingDate.IsNull)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione o data documento non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  la data registrazione deve essere uguale all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            // Together with the block below, this checks the recording date's year
                            // against VATYear whenever a recording date exists, whether or not a
                            // document date is also present.
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data registrazione  o la data emissione devono appartenere all'anno di lavoro
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            // Recording-date year check for rows without a document date. Its
                            // message is identical to the previous block's, and the two conditions
                            // exclude each other, so a row gets the message at most once.
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }  
                    }


                    //  la data registrazione  o la data emissione devono appartenere all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            // The document date's year is checked only when there is no recording
                            // date. For example, with VATYear 2018, a document dated in 2017 and
                            // recorded in 2018 passes, because the recording date takes
                            // precedence.
                            if (aRow.DocumentDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  Numero documento obbligatorio
                    if (String.IsNullOrEmpty(aRow.DocumentNumber))
                    {
                        // Every FE row needs a document number, including summary documents.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Numero fattura non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        // Null and zero are treated alike. Taxable 0 with VAT null warns, while
                        // taxable 0 with VAT 22 passes. The message states that such an operation
                        // will not be communicated.
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TaxableAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Amounts above 999999 need AmountConfirmation set. For example, 1000000
                        // warns without confirmation and 999999 never does. This comparison uses
                        // the raw value, unlike the NE and NR sections, which compare the absolute
                        // value.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }


                    //  check per il noleggio
                    if (aRow.SelfInvoice.IsTrue && aRow.RentType != 0)
                    {
                        // A self-invoice row may not carry a rent type. Any RentType other than 0
                        // together with SelfInvoice raises this warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Non è ammessa la contestuale indicazione di Noleggio e di Autofattura."));
                        warningMessages.Add(anomaly);
                    }

                    //  check per l' autofattura e documenti riepilogativi
                    if (aRow.SelfInvoice.IsTrue)
                    {
                        if (aRow.SummaryDoc.IsTrue)
                        {
                            // A self-invoice is not allowed on a summary document. FR has an
                            // equivalent rule written as a single combined condition.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Autofattura non ammessa per documenti riepilogativi."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  per autofattura Pvat o Cod Fiscale devono essere uguali a quella inserita nel modulo
                    if (aRow.SelfInvoice.IsTrue)
                    {
                        if (!String.IsNullOrEmpty(aRow.VATRegNo))
                        {
                            if (!String.IsNullOrEmpty(business.VATRegNo))
                            {
                                // For self-invoices, the row VAT number must match the taxpayer's
                                // VAT number exactly, by ordinal string equality. The test is
                                // skipped when either value is empty, so a missing taxpayer VAT
                                // number is reported only by the header rule.
                                if (aRow.VATRegNo != business.VATRegNo)
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA di riga non coincide con quella del contribuente."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                    }

                    //  per autofattura Pvat o Cod Fiscale devono essere uguali a quella inserita nel modulo
                    if (aRow.SelfInvoice.IsTrue)
                    {
                        if (!String.IsNullOrEmpty(aRow.FiscalCode))
                        {
                            if (!String.IsNullOrEmpty(business.FiscalCode))
                            {
                                // Same exact-match rule for fiscal codes. VAT number and fiscal
                                // code are compared independently, so a self-invoice row can get
                                // both mismatch warnings.
                                if (aRow.FiscalCode != business.FiscalCode)
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Il codice fiscale di riga non coincide con quello del contribuente."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                    }
                }
            }

            #endregion



            #region Dettaglio Fatture ricevute (FR)

            // Resetting is required because outString still carries the FE title. Without it, FR
            // messages would begin with both section titles.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Fatture ricevute " + outString;
                // FR rows have no counterpart fiscal code check. Identification relies on the VAT
                // number alone.
                foreach (SPFileRowsFR aRow in business.SPFileRowsFRs)
                {
                    oneRowFRExists = true;

                    //  vat Controparte
                    if (!String.IsNullOrEmpty(aRow.VATRegNo))
                    {
                        // Same VAT rules as FE: only 11 characters are accepted, a failed
                        // CheckVATRegNo is reported, and a valid number starting with "8" or "9"
                        // is reported separately.
                        if (aRow.VATRegNo.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(aRow.VATRegNo))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                                warningMessages.Add(anomaly);
                            }
                            else
                            {
                                if (aRow.VATRegNo.Substring(0, 1) == "8" || aRow.VATRegNo.Substring(0, 1) == "9")
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA inizia per '8' o per '9'."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    //  vat Controparte
                    if (!aRow.SummaryDoc)
                    {
                        // For non-summary FR rows, the VAT number is mandatory. FE, by contrast,
                        // also accepts a fiscal code, and a summary document is exempt here.
                        if (String.IsNullOrEmpty(aRow.VATRegNo))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita Iva non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  imposta deve essere uguale a 0 se unexposedVat = 1
                    if (aRow.UnexposedVAT.IsTrue && aRow.VATAmount != 0)
                    {
                        {
                            // Same unexposed-VAT rule as FE: a flagged row must carry a zero
                            // VATAmount.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "L'imposta deve essere uguale a zero."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  la data registrazione deve essere presente se SummaryDoc = 0
                    if (!aRow.SummaryDoc)
                    {
                        // A recording date is mandatory for non-summary received invoices, so the
                        // date rules here are stricter than FE, where either date suffices.
                        if (aRow.RecordingDate.IsNull)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    //  DataDocumento e DataRegistrazione devono essere presenti se SummaryDoc = 1
                    if (aRow.SummaryDoc.IsTrue)
                    {
                        // Summary documents are exempt from the previous rule but still need at
                        // least one of the two dates. This warning fires only when both are null.
                        if (aRow.DocumentDate.IsNull && aRow.RecordingDate.IsNull)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento e data registrazione non presenti."));
                            warningMessages.Add(anomaly);
                        }
                    }



                    //  la data registrazione deve appartenere all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            // Recording-date year check when both dates are present. With the next
                            // block, any present recording date is compared with VATYear.
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  la data registrazione deve appartenere all'anno di lavoro
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            // Recording-date year check when the document date is absent. Its
                            // message matches the previous block's, and the two conditions never
                            // hold together.
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data del documento deve appartenere all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            // The document date's year matters only when there is no recording
                            // date. It is the fallback date for the year test.
                            if (aRow.DocumentDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                              }
                        }
                    }

                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {

                        // Both amounts null or zero means the row carries no value. Taxable 0 and
                        // VAT 0 warn, while taxable 100 with VAT null passes.
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  Autofattura e Reverse Charge non possono essere entrambi = 1
                    if (aRow.SelfInvoice.IsTrue && aRow.ReverseCharge.IsTrue)
                    {
                        // A self-invoice and reverse charge are mutually exclusive on a received
                        // invoice. Setting both flags raises one warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Indicatore Autofattura e Reverse charge non possono essere selezionati contemporaneamente."));
                        warningMessages.Add(anomaly);
                    }

                    //  SelfInvocie  e  SummaryDoc non possono essere entrambi a = 1
                    if (aRow.SelfInvoice.IsTrue && aRow.SummaryDoc.IsTrue)
                    {
                        // Same exclusion as the FE self-invoice rule for summary documents,
                        // written here as one combined condition.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Autofattura non ammessa per documenti riepilogativi."));
                        warningMessages.Add(anomaly);
                    }

                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TaxableAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Same 999999 confirmation threshold as FE, compared on the raw
                        // TaxableAmount.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }
                }
            }

            #endregion



            #region Dettaglio Operazioni senza fattura (DF)

            // Reset before the DF title so the FR prefix does not carry over. DF rows are
            // validated only under Dati_analitici.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Operazioni senza fattura " + outString;
                foreach (SPFileRowsDF aRow in business.SPFileRowsDFs)
                {
                    oneRowDFExists = true;

                    //  C.fiscale Controparte
                    if (!String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                        // DF rows use the same length dispatch as the other sections, but the
                        // fiscal code is not optional. The else branch at the end reports an empty
                        // code.
                        if (aRow.FiscalCode.Length == 16)
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(aRow.FiscalCode))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            if (aRow.FiscalCode.Length == 11)
                            {
                                if (!Revenue.CheckVATRegNo(aRow.FiscalCode))
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                            else
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }
                    else
                    {
                        // Missing counterpart fiscal code. Unlike FE, DF rows have no VAT number
                        // alternative and no summary-document exemption.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice Fiscale non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  la data operazione deve essere presente e appartenere all'anno di lavoro
                    if (aRow.OperationDate.IsNull)
                    {
                        // A null operation date is reported with the "errata" wording, not "non
                        // presente", and the year check below is skipped for that row.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data operazione errata."));
                        warningMessages.Add(anomaly);
                    }

                    if (!aRow.OperationDate.IsNull)
                    {
                        // A present operation date must fall in VATYear. This is the only date
                        // rule for DF rows.
                        if (aRow.OperationDate.Year != business.VATYear)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data operazione non appartiene all'anno di lavoro"));
                            warningMessages.Add(anomaly);
                        }
                    }

                    // The threshold table is read through the connection for each DF row, inside
                    // the loop, and then looked up by VATYear cast to int. A database failure here
                    // surfaces from the first row that reaches it.
                    C3ThresholdAmount thresholdAmount = new C3ThresholdAmount();
                    thresholdAmount.Read(conn, null);
                    ThresholdAmount thresholds = thresholdAmount.GetThreshold((int)business.VATYear);

                    //  l'importo deve essere almeno pari alla soglia del contante
                    if (aRow.TotalAmount.IsNull || aRow.TotalAmount < thresholds.CashThreshold)
                    {
                        // Fires when TotalAmount is null or below the cash threshold for the year.
                        // The message shows the threshold formatted as currency in the current
                        // culture, so its text depends on the thread's culture settings.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Attenzione: sono consentiti solo importi >= " +
                            thresholds.CashThreshold.ToString("C", CultureInfo.CurrentCulture)));
                        warningMessages.Add(anomaly);
                    }

                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TotalAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Confirmation threshold applied to TotalAmount, since DF rows have no
                        // separate taxable and VAT fields.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }
                }
            }

            #endregion



            #region Dettaglio Note di variazione emesse (NE)

            // Reset before the NE title, again limited to the analytic format.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Note di variazione emesse " + outString;
                foreach (SPFileRowsNE aRow in business.SPFileRowsNEs)
                {
                    oneRowNEExists = true;

                    //  C.fiscale Controparte
                    if (!String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                        // The counterpart fiscal code is optional on NE rows. When present, it
                        // follows the 16/11/other length rule.
                        if (aRow.FiscalCode.Length == 16)
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(aRow.FiscalCode))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            if (aRow.FiscalCode.Length == 11)
                            {
                                if (!Revenue.CheckVATRegNo(aRow.FiscalCode))
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                            else
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  vat Controparte
                    if (!String.IsNullOrEmpty(aRow.VATRegNo))
                    {
                        // Same VAT number rules as FE and FR, including the separate warning for a
                        // valid number starting with "8" or "9".
                        if (aRow.VATRegNo.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(aRow.VATRegNo))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                                warningMessages.Add(anomaly);
                            }
                            else
                            {
                                if (aRow.VATRegNo.Substring(0, 1) == "8" || aRow.VATRegNo.Substring(0, 1) == "9")
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA inizia per '8' o per '9'."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  vat o codf Controparte
                    if (String.IsNullOrEmpty(aRow.VATRegNo) && String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                            // At least one identifier is required on every NE row, because NE has
                            // no summary-document exemption.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA o Codice Fiscale non presente."));
                            warningMessages.Add(anomaly);
                    }


                    //  la data registrazione e la data emissione non possono essere entrambe a null
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            // Both dates missing is reported once. A single present date is enough
                            // for this rule.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione e Data emissione non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }
                    
                    //  la data registrazione deve appartenere all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            // Recording-date year check when both dates exist. The following block
                            // covers a recording date without a document date, so any present
                            // recording date is compared with VATYear.
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  la data registrazione deve appartenere all'anno di lavoro
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                // Same message as the previous block, and the two conditions are
                                // exclusive, so it is reported at most once per row.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data emissione deve appartenere all'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            if (aRow.DocumentDate.Year != business.VATYear)
                            {
                                // The document date is year-checked only when there is no
                                // recording date. Its message refers to the note's issue date.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data emissione nota non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  DocumentNumber obbligatorio
                    if (String.IsNullOrEmpty(aRow.DocumentNumber))
                    {
                        // Every NE row needs a note number.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Numero nota non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        // Same both-zero rule as the invoice sections, with null counted as zero.
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    // Check Comferma importo deve essere valorizzato
                    if (Math.Abs((decimal)aRow.TaxableAmount) > 999999 && !aRow.AmountConfirmation)
                    {
                        // The absolute value is compared, so negative amounts on variation notes
                        // also need confirmation. For example, -1000000 warns without
                        // AmountConfirmation, and so does 1000000. The cast to decimal is what
                        // lets Math.Abs apply.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }
                }
            }

            #endregion



            #region Dettaglio Note di variazione ricevute (NR)

            // Reset before the NR title, analytic format only.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Note di variazione ricevute " + outString;
                foreach (SPFileRowsNR aRow in business.SPFileRowsNRs)
                {
                    oneRowNRExists = true;

                    //  vat Controparte
                    if (!String.IsNullOrEmpty(aRow.VATRegNo))
                    {
                        // The VAT number decides validity: 11 characters must pass CheckVATRegNo
                        // and must not start with "8" or "9".
                        if (aRow.VATRegNo.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(aRow.VATRegNo))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                                warningMessages.Add(anomaly);
                            }
                            else
                            {
                                if (aRow.VATRegNo.Substring(0, 1) == "8" || aRow.VATRegNo.Substring(0, 1) == "9")
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA inizia per '8' o per '9'."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                            warningMessages.Add(anomaly);
                        }
                    }
                    else
                    {
                        // NR rows cannot omit the VAT number, and there is no fiscal code
                        // alternative and no summary exemption.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  la data registrazione è obbligatoria
                    if (aRow.RecordingDate.IsNull)
                    {
                        // A missing recording date is reported with "errata" wording. Either way,
                        // the year check below then skips the row.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione errata."));
                        warningMessages.Add(anomaly);
                    }

                    if (!aRow.RecordingDate.IsNull)
                    {
                        // The recording date is the only date on NR rows, and it must fall in
                        // VATYear.
                        if (aRow.RecordingDate.Year != business.VATYear)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro"));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        // Same both-zero rule as the other analytic sections.
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    // Check Comferma importo deve essere valorizzato
                    if (Math.Abs((decimal)aRow.TaxableAmount) > 999999 && !aRow.AmountConfirmation)
                    {
                        // Absolute-value confirmation threshold, as in NE, so large negative notes
                        // are caught too.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }

                }
            }
            #endregion


            #region Dettaglio Fatture emesse a non residenti (FN)

            // Reset before the FN title, analytic format only. FN rows describe counterparts
            // through name and foreign address fields, not Italian codes.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Fatture emesse a non residenti " + outString;
                foreach (SPFileRowsFN aRow in business.SPFileRowsFNs)
                {
                    oneRowFNExists = true;

                    //  ragione sociale non presente
                    if (String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // A non-resident counterpart needs either a company name or a family name.
                        // With neither, none of the person or company rules below fire, so this is
                        // the only identity warning for that row.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Dati anagrafici non presenti."));
                        warningMessages.Add(anomaly);
                    }

                    //  Nome obbligatorio
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.FirstName))
                    {
                            // A family name marks a natural person and makes the first name
                            // mandatory.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Nome non presente."));
                            warningMessages.Add(anomaly);
                    }

                    //  data di nascita obbligatoria solo per persone fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // The birth date is required only for natural persons, meaning rows with a
                        // family name.
                        if (aRow.BirthDate.IsNull)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data di nascita non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  luogo di nascita obbligatorio solo per persone fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthCity))
                    {
                        // Birth city and birth province are checked independently for natural
                        // persons, so each missing field gets its own message.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Comune di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthProvince))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Provincia di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  domicilio se persona Fisica
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && string.IsNullOrEmpty(aRow.ForeignStateCode))
                    {
                        // Natural persons need a foreign state code for their domicile. Company
                        // rows use LegalStateCode instead.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio deve essere numerico
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && !String.IsNullOrEmpty(aRow.ForeignStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.ForeignStateCode, out outInt))
                    {
                        // A present domicile state code must parse as a 32-bit integer. The parsed
                        // number goes to outInt and is not used further.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  citta estera obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.LegalCity))
                    {
                        // A company name requires the legal seat's city, state code and address.
                        // Each missing field is a separate warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Città estera della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero dell'indirizzo della sede legale  obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalStateCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Stato estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  indirizzo estero della sede legale obbligatorio se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalAddress))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Indirizzo estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero della sede legale  numerico se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && !String.IsNullOrEmpty(aRow.LegalStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.LegalStateCode, out outInt))
                    {
                        // A present legal state code must be numeric, checked with the same Int32
                        // test as the domicile code.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero della sede legale non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  data documento o data registrazione sono entrambi a Null
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            // Both dates missing is reported. One present date passes this rule.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento e Data registrazione non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  la data registrazione se presente deve coicndere con l'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                // Recording-date year check when both dates exist. Combined with
                                // the next block, every present recording date is compared with
                                // VATYear.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data  deve coicndere con l'anno di lavoro se registrazione non e' valorizzata
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                // Recording-date year check without a document date. It shares its
                                // message with the block above, and the two never both fire.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data  deve coicndere con l'anno di lavoro se registrazione valorizzata
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            if (aRow.DocumentDate.Year != business.VATYear)
                            {
                                // The document date's year is tested only when the recording date
                                // is null.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            // Same both-zero rule as the other sections, with null treated as
                            // zero.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    // The threshold table is read from the connection again for every FN row, then
                    // looked up by VATYear.
                    C3ThresholdAmount cThresholdAmount = new C3ThresholdAmount();
                    cThresholdAmount.Read(conn, null);
                    ThresholdAmount thresholds = cThresholdAmount.GetThreshold((int)business.VATYear);

                    //  l'importo deve essere almeno pari alla soglia del contante
                    if (aRow.Receipt.IsTrue && (aRow.TaxableAmount + aRow.VATAmount < thresholds.CashThreshold))
                    {
                        // The threshold applies only to rows with Receipt set, and it compares the
                        // sum of TaxableAmount and VATAmount. For example, with a threshold of T,
                        // a receipt row whose amounts add up to T minus one warns, while the same
                        // amounts without Receipt never do.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Attenzione: sono consentiti solo importi >= " +
                            thresholds.CashThreshold.ToString("C", CultureInfo.CurrentCulture)));
                        warningMessages.Add(anomaly);
                    }


                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TaxableAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Confirmation threshold on TaxableAmount alone, not on the sum used for
                        // the receipt test.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }
                }
            }

            #endregion

            #region Dettaglio Acquisto servizi da non residenti (SE)

            // Reset before the SE title, analytic format only. The personal-data and address rules
            // below mirror FN.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
            {
                outString = "Dettaglio Acquisto servizi da non residenti " + outString;
                foreach (SPFileRowsSE aRow in business.SPFileRowsSEs)
                {
                    oneRowSEExists = true;

                    //  ragione sociale non presente
                    if (String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // Either a company name or a family name must identify the non-resident
                        // supplier.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Dati anagrafici non presenti."));
                        warningMessages.Add(anomaly);
                    }

                    //  Nome obbligatorio
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.FirstName))
                    {
                        // A family name makes the first name mandatory, marking the row as a
                        // natural person.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Nome non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  data di nascita obbligatoria solo per persone fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        if (aRow.BirthDate.IsNull)
                        {
                            // The birth date is required only for natural persons.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data di nascita non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  luogo di nascita obbligatorio solo per persone fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthCity))
                    {
                        // Birth city and province are separate rules for natural persons.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Comune di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthProvince))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Provincia di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  domicilio se persona Fisica
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && string.IsNullOrEmpty(aRow.ForeignStateCode))
                    {
                        // The domicile state code is mandatory for natural persons. It is also the
                        // key used for the nation lookup below.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio deve essere numerico
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && !String.IsNullOrEmpty(aRow.ForeignStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.ForeignStateCode, out outInt))
                    {
                        // A present domicile state code must parse as Int32, as in FN.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  citta estera obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.LegalCity))
                    {
                        // Company rows need the legal seat's city, state code and address, each
                        // reported separately when missing.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Città estera della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero dell'indirizzo della sede legale  obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalStateCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Stato estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  indirizzo estero della sede legale obbligatorio se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalAddress))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Indirizzo estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero della sede legale  numerico se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && !String.IsNullOrEmpty(aRow.LegalStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.LegalStateCode, out outInt))
                    {
                        // A present legal state code must be numeric. It is the nation key for
                        // company rows in the lookup below.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero della sede legale non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  la data registrazione è obbligatoria
                    if (aRow.RecordingDate.IsNull)
                    {
                        // SE rows have no date alternative: the recording date is mandatory.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (!aRow.RecordingDate.IsNull)
                    {
                        // A present recording date must fall in VATYear.
                        if (aRow.RecordingDate.Year != business.VATYear)
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            // Same both-zero amount rule as the other sections.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    // The threshold table is read again for each SE row and looked up by VATYear.
                    C3ThresholdAmount cThresholdAmount = new C3ThresholdAmount();
                    cThresholdAmount.Read(conn, null);
                    ThresholdAmount thresholds = cThresholdAmount.GetThreshold((int)business.VATYear);

                    //  l'importo deve essere almeno pari alla soglia del contante
                    if (aRow.Receipt.IsTrue && (aRow.TaxableAmount + aRow.VATAmount < thresholds.CashThreshold))
                    {
                        // As in FN, the threshold binds only receipt rows, against the sum of
                        // taxable and VAT amounts.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Attenzione: sono consentiti solo importi >= " +
                            thresholds.CashThreshold.ToString("C", CultureInfo.CurrentCulture)));
                        warningMessages.Add(anomaly);
                    }


                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TaxableAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Confirmation threshold on TaxableAmount.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }

                    //  Codice identificativo IVA se Stato estero <> sanmarino
                    if (!String.IsNullOrEmpty(aRow.VATCode))
                    {
                        // The nation key comes from ForeignStateCode for a natural person. When
                        // CompanyName is also set, it is replaced by LegalStateCode, because the
                        // company test runs second. With neither name present the key stays null
                        // and no lookup happens.
                        NationKey nationKey = null;
                        if (!string.IsNullOrEmpty(aRow.FamilyName))
                        {
                            nationKey = new NationKey(aRow.ForeignStateCode);
                        }
                        if (!string.IsNullOrEmpty(aRow.CompanyName))
                        {
                            nationKey = new NationKey(aRow.LegalStateCode);
                        }
                        if (nationKey != null)
                        {
                            // Reads the nation through the shared, lazily created NationBS. Each
                            // access to the property also clears its TransactionInstance.
                            NationBS.Read(nationKey);
                            // A null CurrentKey is taken to mean the nation was not found, and
                            // then no warning is raised. A found nation outside the San_Marino
                            // area may not carry a VAT identification code.
                            if (NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.San_Marino)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice ident. IVA può essere valorizzato solo se Stato estero S.Marino."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  Codice identificativo IVA se Stato estero == sanmarino
                    if (String.IsNullOrEmpty(aRow.VATCode))
                    {
                        // Mirror of the previous rule: when VATCode is empty, the same key
                        // selection runs, with the company state code taking precedence over the
                        // domicile code.
                        NationKey nationKey = null;
                        if (!string.IsNullOrEmpty(aRow.FamilyName))
                        {
                            nationKey = new NationKey(aRow.ForeignStateCode);
                        }
                        if (!string.IsNullOrEmpty(aRow.CompanyName))
                        {
                            nationKey = new NationKey(aRow.LegalStateCode);
                        }
                        if (nationKey != null)
                        {
                            NationBS.Read(nationKey);
                            // A found nation in the San_Marino area requires VATCode. An unknown
                            // nation produces neither this warning nor the one above.
                            if (NationBS.CurrentKey != null && NationBS.CountryArea == BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.San_Marino)
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice ident. IVA deve essere valorizzato se Stato estero S.Marino"));
                                warningMessages.Add(anomaly);
                            }
                        }

                    }
                }
            }



            #endregion


            #region Dettaglio Op. da fattura (aggregata) (FA)

            // Reset before the FA title. FA rows are validated only under Dati_aggregati, the
            // opposite of the analytic sections.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
            {
                outString = "Dettaglio Op. da fattura (aggregata) " + outString;
                foreach (SPFileRowsFA aRow in business.SPFileRowsFAs)
                {
                    oneRowFAExists = true;

                    //  C.fiscale Controparte
                    if (!String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                        if (aRow.FiscalCode.Length == 16)
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(aRow.FiscalCode))
                            {
                                // The counterpart fiscal code is optional on FA rows and follows
                                // the 16/11/other length rule when present.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            if (aRow.FiscalCode.Length == 11)
                            {
                                if (!Revenue.CheckVATRegNo(aRow.FiscalCode))
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                            else
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  vat Controparte
                    if (!String.IsNullOrEmpty(aRow.VATRegNo))
                    {
                        // Same VAT number rules as the analytic sections, including the warning
                        // for a valid number starting with "8" or "9".
                        if (aRow.VATRegNo.Length == 11)
                        {
                            if (!Revenue.CheckVATRegNo(aRow.VATRegNo))
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                                warningMessages.Add(anomaly);
                            }
                            else
                            {
                                if (aRow.VATRegNo.Substring(0, 1) == "8" || aRow.VATRegNo.Substring(0, 1) == "9")
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "La partita IVA inizia per '8' o per '9'."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                        }
                        else
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita IVA errata."));
                            warningMessages.Add(anomaly);
                        }
                    }


                    //  partita iva e codice fiscale entrambi non presenti
                    if (!aRow.SummaryDoc)
                    {
                        // Non-summary FA rows need a VAT number or a fiscal code. Summary rows are
                        // exempt, as in FE.
                        if ((String.IsNullOrEmpty(aRow.VATRegNo))
                            && (String.IsNullOrEmpty(aRow.FiscalCode)))
                        {
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Partita Iva e Codice Fiscale non presenti."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  se i nf attivi sono = 0 e passivi = 0
                    if (aRow.TotalOpNumberCR == 0 && aRow.TotalOpNumberDB == 0)
                    {
                        // An aggregate row must count at least one operation, either active (CR)
                        // or passive (DB).
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "N. op. attive e N. op. passive non possono essere entrambi a zero."));
                        warningMessages.Add(anomaly);
                    }

                    //  se ci sono op attive devono essere presenti degli importi
                    if (aRow.TotalOpNumberCR > 0)
                    {
                        // When active operations exist, at least one of the five CR amounts must
                        // be non-null and non-zero. For example, TotalOpNumberCR 2 with all five
                        // CR amounts at 0 or null warns, while any single non-zero CR amount
                        // clears it.
                        if (aRow.TaxableAmountCR.IsNull || aRow.TaxableAmountCR == 0)
                        {
                            if (aRow.VATAmountCR.IsNull || aRow.VATAmountCR == 0)
                            {
                                if (aRow.UnexposedVATAmountCR.IsNull || aRow.UnexposedVATAmountCR == 0)
                                {
                                    if (aRow.VariationNoteTaxableAmountCR.IsNull || aRow.VariationNoteTaxableAmountCR == 0)
                                    {
                                        if (aRow.VariationNoteVATAmountCR.IsNull || aRow.VariationNoteVATAmountCR == 0)
                                        {
                                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "N. op. attive > 0 e importi della sezione Operazioni attive non valorizzati."));
                                            warningMessages.Add(anomaly);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //  se ci sono op passive devono essere presenti degli importi
                    if (aRow.TotalOpNumberDB > 0)
                    {
                        // Same five-amount cascade for the passive side, driven by
                        // TotalOpNumberDB. A row can get both the CR and the DB warning.
                        if (aRow.TaxableAmountDB.IsNull || aRow.TaxableAmountDB == 0)
                        {
                            if (aRow.VATAmountDB.IsNull || aRow.VATAmountDB == 0)
                            {
                                if (aRow.UnexposedVATAmountDB.IsNull || aRow.UnexposedVATAmountDB == 0)
                                {
                                    if (aRow.VariationNoteTaxableAmountDB.IsNull || aRow.VariationNoteTaxableAmountDB == 0)
                                    {
                                        if (aRow.VariationNoteVATAmountDB.IsNull || aRow.VariationNoteVATAmountDB == 0)
                                        {
                                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "N. op. passive > 0 e importi della sezione Operazioni passive non valorizzati."));
                                            warningMessages.Add(anomaly);
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }

            #endregion



            #region Dettaglio Operazioni senza fattura (SA)

            // Reset before the SA title, aggregate format only.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
            {
                outString = "Dettaglio Op. senza fattura (aggregata) " + outString;
                foreach (SPFileRowsSA aRow in business.SPFileRowsSAs)
                {
                    oneRowSAExists = true;

                    //  C.fiscale Controparte
                    if (!String.IsNullOrEmpty(aRow.FiscalCode))
                    {
                        if (aRow.FiscalCode.Length == 16)
                        {
                            if (!Revenue.CheckFiscalCodeCheckSum(aRow.FiscalCode))
                            {
                                // SA rows use the same fiscal code dispatch, but the code is
                                // mandatory: the else branch at the end reports it missing.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                        else
                        {
                            if (aRow.FiscalCode.Length == 11)
                            {
                                if (!Revenue.CheckVATRegNo(aRow.FiscalCode))
                                {
                                    anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                    warningMessages.Add(anomaly);
                                }
                            }
                            else
                            {
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice fiscale errato."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }
                    else
                    {
                        // Missing fiscal code on an aggregate row without invoice. There is no VAT
                        // number alternative.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice Fiscale non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  numero di operazioni deve essere >0
                    if (!(aRow.TotalOpNumber > 0))
                    {
                        // Written as a negation, so zero, negative and any value the comparison
                        // does not accept as greater than 0 all raise the warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Il numero delle operazioni deve essere maggiore di zero."));
                        warningMessages.Add(anomaly);
                    }

                    // The threshold table is read again for each SA row and looked up by VATYear.
                    C3ThresholdAmount cThresholdAmount = new C3ThresholdAmount();
                    cThresholdAmount.Read(conn, null);
                    ThresholdAmount thresholds = cThresholdAmount.GetThreshold((int)business.VATYear);

                    // l'importo deve essere almeno pari alla soglia del contante
                    if (aRow.TotalAmount.IsNull || aRow.TotalAmount < thresholds.CashThreshold)
                    {
                        // Null or below-threshold TotalAmount warns, with no receipt condition, as
                        // in DF. The message shows the threshold in current-culture currency.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Attenzione: sono consentiti solo importi >= " +
                            thresholds.CashThreshold.ToString("C", CultureInfo.CurrentCulture)));
                        warningMessages.Add(anomaly);
                    }
                }
            }

            #endregion



            #region Dett. Op. sogg. non residenti (aggregata) (BL1)

            // Reset before the BL1 title, aggregate format only. The identity and address rules
            // below are the same as in FN and SE.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
            {
                outString = "Dett. Op. sogg. non residenti (aggregata) " + outString;
                foreach (SPFileRowsBL1 aRow in business.SPFileRowsBL1s)
                {
                    oneRowBL1Exists = true;

                    //  ragione sociale non 
                    if (String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // Either a company name or a family name must be present.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Dati anagrafici non presenti."));
                        warningMessages.Add(anomaly);
                    }

                    //  nome obbligatorio
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.FirstName))
                    {
                        // A family name makes the first name mandatory.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Nome non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  data di nascita per persone Fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        if (aRow.BirthDate.IsNull)
                        {
                            // The birth date is required for natural persons only.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data di nascita non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  luogo di nascita per persone Fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthCity))
                    {
                        // Birth city and province are checked separately for natural persons.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Comune di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthProvince))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Provincia di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  domicilio se persona Fisica
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && string.IsNullOrEmpty(aRow.ForeignStateCode))
                    {
                        // Natural persons need a domicile state code.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio deve essere numerico
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && !String.IsNullOrEmpty(aRow.ForeignStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.ForeignStateCode, out outInt))
                    {
                        // A present domicile state code must parse as Int32.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  citta estera obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.LegalCity))
                    {
                        // A company name requires the legal city, legal state code and legal
                        // address, each reported separately when missing.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Città estera della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero dell'indirizzo della sede legale  obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalStateCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Stato estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  indirizzo estero della sede legale obbligatorio se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalAddress))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Indirizzo estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero della sede legale  numerico se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && !String.IsNullOrEmpty(aRow.LegalStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.LegalStateCode, out outInt))
                    {
                        // A present legal state code must be numeric.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero della sede legale non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if ((aRow.TaxableAmountCR.IsNull || !(aRow.TaxableAmountCR > 0))
                        && (aRow.VATAmountCR.IsNull || !(aRow.VATAmountCR > 0))
                        && (aRow.TaxableAmountDB.IsNull || !(aRow.TaxableAmountDB > 0))
                        && (aRow.VATAmountDB.IsNull || !(aRow.VATAmountDB > 0)))
                    {
                        // All four amounts must fail to be strictly positive for the warning to
                        // fire, so negatives count as missing. For example, TaxableAmountCR -50
                        // with every other amount null warns, while VATAmountDB 1 alone passes.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Almeno un importo deve essere valorizzato e maggiore di zero."));
                        warningMessages.Add(anomaly);
                    }
                }
            }
            #endregion


            #region Dett. Acq. serv. non residenti (aggregata) (BL2)

            // Reset before the BL2 title, aggregate format only.
            outString = "Riga {0}: {1}";
            if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
            {
                outString = "Dett. Acq. serv. non residenti (aggregata) " + outString;
                foreach (SPFileRowsBL2 aRow in business.SPFileRowsBL2s)
                {
                    oneRowBL2Exists = true;

                    //  ragione sociale non presente
                    if (String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // Either a company name or a family name identifies the non-resident
                        // service supplier.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Dati anagrafici non presenti."));
                        warningMessages.Add(anomaly);
                    }

                    //  nome obbligatorio
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.FirstName))
                    {
                        // A family name makes the first name mandatory.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Nome non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  data di nascita per persone Fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        if (aRow.BirthDate.IsNull)
                        {
                            // The birth date is required for natural persons.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data di nascita non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  luogo di nascita per persone Fisiche
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthCity))
                    {
                        // Birth city and province are separate rules for natural persons.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Comune di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && String.IsNullOrEmpty(aRow.BirthProvince))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Provincia di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  domicilio se persona Fisica
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && string.IsNullOrEmpty(aRow.ForeignStateCode))
                    {
                        // Natural persons need a domicile state code.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio deve essere numerico
                    if (!String.IsNullOrEmpty(aRow.FamilyName)
                        && !String.IsNullOrEmpty(aRow.ForeignStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.ForeignStateCode, out outInt))
                    {
                        // A present domicile state code must be numeric.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero del domicilio non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  citta estera obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && String.IsNullOrEmpty(aRow.LegalCity))
                    {
                        // A company needs the legal city, legal state code and legal address.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Città estera della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero dell'indirizzo della sede legale  obbligatoria se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalStateCode))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Stato estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  indirizzo estero della sede legale obbligatorio se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && string.IsNullOrEmpty(aRow.LegalAddress))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Indirizzo estero della sede legale non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  stato estero della sede legale  numerico se persona giuridica
                    if (!String.IsNullOrEmpty(aRow.CompanyName)
                        && !String.IsNullOrEmpty(aRow.LegalStateCode)
                        && !ApplicationUtilities.IsNumericInt32(aRow.LegalStateCode, out outInt))
                    {
                        // A present legal state code must be numeric.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice stato estero della sede legale non numerico."));
                        warningMessages.Add(anomaly);
                    }


                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if ((aRow.TaxableAmount.IsNull || !(aRow.TaxableAmount > 0))
                        && (aRow.VATAmount.IsNull || !(aRow.VATAmount > 0)))
                    {
                        // Only two amounts exist on BL2 rows. The row passes if either is strictly
                        // positive, so zero, null and negative values all count as absent.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Almeno un importo deve essere valorizzato e maggiore di zero."));
                        warningMessages.Add(anomaly);
                    }
                }
            }
            #endregion

            #region Dettaglio Operazioni turismo (TU)

            // Reset before the TU title.
            outString = "Riga {0}: {1}";

            // This section has no FormatType condition, so TU rows are validated under both
            // formats. That is also why oneRowTUExists appears in both groups of the final
            // presence rule.
            outString = "Dettaglio Operazioni turismo " + outString;
            foreach (SPFileRowsTU aRow in business.SPFileRowsTUs)
                {
                    // Marks TU presence for the final rule, whatever the format.
                    oneRowTUExists = true;

                // cognome obbligatorio
                if (String.IsNullOrEmpty(aRow.FamilyName))
                    {
                        // TU rows always describe a natural person: family name, first name, birth
                        // data and residence are each mandatory, with no company alternative.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Cognome non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  nome obbligatorio
                    if (String.IsNullOrEmpty(aRow.FirstName))
                    {
                        // The first name is required outright, not only when a family name is
                        // present.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Nome non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  data di nascita obbligatoria
                        if (aRow.BirthDate.IsNull)
                        {
                            // The birth date is mandatory for every TU row.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data di nascita non presente."));
                            warningMessages.Add(anomaly);
                        }

                    //  luogo di nascita obbligatorio
                    if (String.IsNullOrEmpty(aRow.BirthCity))
                    {
                        // Birth city and province are separate unconditional rules.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Comune di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }

                    if (String.IsNullOrEmpty(aRow.BirthProvince))
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Provincia di nascita non presente."));
                        warningMessages.Add(anomaly);
                    }


                    //  domicilio 
                    if (String.IsNullOrEmpty(aRow.ResidenceCity))
                    {
                        // The foreign residence city is mandatory.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Città estera di residenza non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio 
                    if (String.IsNullOrEmpty(aRow.ResidentStateCode))
                    {
                        // The residence state code is mandatory. The numeric test below runs only
                        // when it is present, so a missing code gets a single warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Stato estero di residenza non presente."));
                        warningMessages.Add(anomaly);
                    }

                    //  domicilio deve essere numerico
                    if (!String.IsNullOrEmpty(aRow.ResidentStateCode) && !ApplicationUtilities.IsNumericInt32(aRow.ResidentStateCode, out outInt))
                    {
                        // A present residence state code must parse as Int32.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Codice Stato estero di residenza non numerico."));
                        warningMessages.Add(anomaly);
                    }

                    //  data documento o data registrazione sono entrambi a Null
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            // Both dates missing is reported. One date suffices.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento e Data registrazione non presente."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  la data registrazione se presente deve coicndere con l'anno di lavoro
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                // Recording-date year check with both dates present. Combined with
                                // the next block, any present recording date is compared with
                                // VATYear.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data  deve coicndere con l'anno di lavoro se registrazione non e' valorizzata
                    if (aRow.DocumentDate.IsNull)
                    {
                        if (!aRow.RecordingDate.IsNull)
                        {
                            if (aRow.RecordingDate.Year != business.VATYear)
                            {
                                // Recording-date year check without a document date, with the same
                                // message as above. The two conditions are exclusive.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data registrazione non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }

                    //  la data  deve coicndere con l'anno di lavoro se registrazione valorizzata
                    if (!aRow.DocumentDate.IsNull)
                    {
                        if (aRow.RecordingDate.IsNull)
                        {
                            if (aRow.DocumentDate.Year != business.VATYear)
                            {
                                // The document date's year is checked only when the recording date
                                // is null.
                                anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Data documento non appartiene all'anno di lavoro."));
                                warningMessages.Add(anomaly);
                            }
                        }
                    }


                    //  Importo  e  Imposta non possono essere entrambi a = zero
                    if (aRow.TaxableAmount.IsNull || aRow.TaxableAmount == 0)
                    {
                        if (aRow.VATAmount.IsNull || aRow.VATAmount == 0)
                        {
                            // Same both-zero rule, with null treated as zero.
                            anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Importo e Imposta non possono essere entrambi = 0, l'op. non verrà comunicata."));
                            warningMessages.Add(anomaly);
                        }
                    }

                    //  l'importo deve essere compreso tra 1.000 e 15.000
                    if (!(aRow.TaxableAmount + aRow.VATAmount >= 1000) || !(aRow.TaxableAmount + aRow.VATAmount <= 15000))
                    {
                        // The sum of taxable and VAT amounts must lie between 1000 and 15000
                        // inclusive. For example, 800 + 176 = 976 warns, 10000 + 2200 = 12200
                        // passes, and 15000 + 1 = 15001 warns.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Attenzione: sono consentiti solo importi >= 1000 e <= 15000" ));
                        warningMessages.Add(anomaly);
                    }


                    // Check Comferma importo deve essere valorizzato
                    if (aRow.TaxableAmount > 999999 && !aRow.AmountConfirmation)
                    {
                        // Confirmation threshold on TaxableAmount, as in the other sections.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning(String.Format(outString, aRow.SupplyRowProgr, "Check Comferma importo deve essere valorizzato."));
                        warningMessages.Add(anomaly);
                    }
                }
            #endregion


            //  per annullamento nessun dettaglio deve essere presente
            if (business.SendingType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType.Annullamento)
            {
                // A cancellation must carry no detail rows. Only the flags of sections that ran
                // for the current FormatType can be true, plus TU, which runs under both formats.
                if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
                {
                    if (oneRowFEExists ||
                        oneRowFRExists ||
                        oneRowDFExists ||
                        oneRowNEExists ||
                        oneRowNRExists ||
                        oneRowFNExists ||
                        oneRowSEExists ||
                        oneRowTUExists)
                    {
                        // One warning covers any number of rows in any section, so the message
                        // does not say which section held rows.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Se Tipo invio Annullamento non deve essere presente alcuna riga di dettaglio");
                        warningMessages.Add(anomaly);
                    }
                }
                else if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
                {
                    // Same rule for the aggregate format, with the aggregate sections' flags plus
                    // the TU flag.
                    if (oneRowFAExists ||
                        oneRowSAExists ||
                        oneRowBL1Exists ||
                        oneRowBL2Exists ||
                        oneRowTUExists)
                    {
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Se Tipo invio Annullamento non deve essere presente alcuna riga di dettaglio");
                        warningMessages.Add(anomaly);
                    }
                }
            }
            else
            {
                // Every sending type other than Annullamento needs at least one detail row among
                // the sections for the current format. With a FormatType that is neither value,
                // neither branch runs and no presence warning is produced.
                if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_analitici)
                {
                    if (!oneRowFEExists &&
                        !oneRowFRExists &&
                        !oneRowDFExists &&
                        !oneRowNEExists &&
                        !oneRowNRExists &&
                        !oneRowFNExists &&
                        !oneRowSEExists &&
                        !oneRowTUExists)
                    {
                        // Raised only when every analytic flag and the TU flag stayed false,
                        // meaning every scanned collection was empty.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Se Tipo invio Ordinario o Sostitutivo deve essere presente almeno una riga di dettaglio");
                        warningMessages.Add(anomaly);
                    }
                }
                else if (business.FormatType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType.Dati_aggregati)
                {
                    if (!oneRowFAExists &&
                        !oneRowSAExists &&
                        !oneRowBL1Exists &&
                        !oneRowBL2Exists &&
                        !oneRowTUExists)
                    {
                        // Aggregate counterpart: FA, SA, BL1, BL2 and TU all empty yields this
                        // warning.
                        anomaly = new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Se Tipo invio Ordinario o Sostitutivo deve essere presente almeno una riga di dettaglio");
                        warningMessages.Add(anomaly);
                    }
                }
            }
        }
        #endregion


        #region CONSISTENCY METHODS (PRIVATE METHODS)

        /// <summary>
        /// Builds a PhysicalPerson from the C3FileCommunicationBS birth date, names and sex, and
        /// asks Revenue.CheckFiscalCodeConsistency whether the given code matches that person.
        /// </summary>
        private bool CheckFiscalCodeConsistency(C3FileCommunicationBS business, string fiscalCode)
        {

            // The sex is taken from BirthSex.Value through a direct cast to PhysicalPersonSex. The
            // conversion relies on the underlying values of the two types lining up, and reading
            // Value assumes BirthSex holds one.
            bool consistency = Revenue.CheckFiscalCodeConsistency(
                new PhysicalPerson()
                {
                    BirthDate = business.BirthDate,
                    FamilyName = business.FamilyName,
                    FirstName = business.FirstName,
                    Sex = (BelriVel.eFiscali.SharedObjects.PhysicalPersonSex)business.BirthSex.Value
                },
                fiscalCode);


            // Returns Revenue's verdict unchanged. No warning is built here, so the caller decides
            // how to report an inconsistency.
            return consistency;
        }
        #endregion
    }
}
