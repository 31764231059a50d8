/*
 * Checks one country communication record field by field and collects every failed rule as a
 * warning in a list, instead of stopping at the first problem. The single public method runs its
 * checks in a fixed order: fiscal codes, sending type, company identity, personal data,
 * subscriber, the commitment to transmit, and then each detail row. IsMultiCommunication() decides
 * which rule set applies to juridical nature, subscriber and rows, and which row collection is
 * read. Revenue handles checksum and VAT number checks, and Period supplies the period start
 * dates. Two locals carry results forward: the intermediary code chosen in the first section is
 * compared again in the commitment section, and a reused boolean gates the intermediary checksum
 * there.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
   /// <summary>
   /// Has no fields, so one instance can validate any number of records; all rules live in
   /// ValidateCountryCommunication.
   /// </summary>
   public class BLCountryCommunicationDataValidator
    {
      /// <summary>
      /// There is no early return: every rule is evaluated and each failure appends one warning, so
      /// a single record can yield many warnings, and an invalid intermediary code can be reported
      /// twice under two warning types. The caller decides what to do by inspecting the out list.
      /// The method reads bLCountryCommunicationBS without a null guard.
      /// </summary>
      public void ValidateCountryCommunication(BLCountryCommunicationBS bLCountryCommunicationBS, out ApplicationWarningMessageLogList warningMessages)
      {
         ApplicationWarning applicationWarning;
         // Holds the code chosen for the first intermediary check; it stays null when no candidate
         // code is present, and then that check is skipped.
         string fiscalCode = null;
         // Copy of the chosen code kept for the commitment section, which compares it with the
         // company and subscriber codes; it is null when nothing was chosen.
         string intermediaryFiscalCode = null;
         // Scratch result reused by every checksum and numeric parse below. It is reset to true
         // before the commitment section, where it then means that no missing-intermediary warning
         // was raised.
         bool isToCheckCodeFiscaleDich = true;
         // Only receives the parsed number from double.TryParse; just the success flag is used.
         double aux;
         // Lower bound for the commitment date. It keeps the current moment unless a periodicity
         // branch in the commitment section assigns a period start.
         AlrilixDate dataInizioPeriodo = (AlrilixDate)DateTime.Now;
         // Created before any check, so the caller gets an empty list, not null, when every rule
         // passes.
         warningMessages = new ApplicationWarningMessageLogList();

         #region ---- Fiscal code ----
         #region ----- CodiceFiscaleIntermediario -----
         // The code to verify is taken from IntermediaryFiscalCode when present. Otherwise, for
         // position codes 2, 3, 4, 5 and 7, the subscriber code is tried and then the company
         // FiscalCode; for any other position only the subscriber code is used. Example: with
         // PositionCode "5", no intermediary and no subscriber code, the company FiscalCode is
         // checked.
         if (string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode))
         {
            // PositionCode is compared as text, so " 5" or "05" does not match and falls to the
            // subscriber-only branch.
            if (bLCountryCommunicationBS.PositionCode == "2" || bLCountryCommunicationBS.PositionCode == "3" || bLCountryCommunicationBS.PositionCode == "4" || bLCountryCommunicationBS.PositionCode == "5" || bLCountryCommunicationBS.PositionCode == "7")
            {
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
               {
                  if (string.IsNullOrEmpty(bLCountryCommunicationBS.FiscalCode))
                  {
                     // Raised only when the position requires a code and the subscriber and
                     // company codes are both empty as well.
                     applicationWarning = new CarriedOutIntermediaryFiscalCodeNotValid("non presente.");
                     warningMessages.Add(applicationWarning);
                  }
                  else
                     fiscalCode = bLCountryCommunicationBS.FiscalCode;
               }
               else
                  fiscalCode = bLCountryCommunicationBS.SubscriberFiscalCode;
            }
            else
               fiscalCode = bLCountryCommunicationBS.SubscriberFiscalCode;
         }
         else
            fiscalCode = bLCountryCommunicationBS.IntermediaryFiscalCode;

         //CodiceFiscalePresenza...
         if (!string.IsNullOrEmpty(fiscalCode))
         {
            intermediaryFiscalCode = fiscalCode;
            // Length selects the rule: 16 characters go to the personal fiscal code checksum, 11
            // to the VAT number check, and any other length is rejected without a check. Example:
            // a 13-character value adds "errato." straight away.
            if (intermediaryFiscalCode.Length == 16)
            {
               isToCheckCodeFiscaleDich = Revenue.CheckFiscalCodeCheckSum(intermediaryFiscalCode);
               if (isToCheckCodeFiscaleDich == false)
               {
                  applicationWarning = new CarriedOutIntermediaryFiscalCodeNotValid("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }
            else if (intermediaryFiscalCode.Length == 11)
            {
               isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(intermediaryFiscalCode);
               if (isToCheckCodeFiscaleDich == false)
               {
                  applicationWarning = new CarriedOutIntermediaryFiscalCodeNotValid("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }
            else
            {
               // Covers every length other than 16 or 11, including very short values.
               applicationWarning = new CarriedOutIntermediaryFiscalCodeNotValid("errato.");
               warningMessages.Add(applicationWarning);
            }
         }
         #endregion CodiceFiscaleIntermediario
         #endregion Fiscal code

         #region ---- Sending Type ----
         //VerificaTipoInvioPresenzaRighe e VerificaRigheEDittaRagioDato
         if (bLCountryCommunicationBS.IsMultiCommunication().IsTrue)
         {
            // With rows, ordinary and replacement sendings need at least one SPFileRowsBLs row,
            // while a cancellation must carry none; other sending types skip this row-count test.
            if (bLCountryCommunicationBS.SendingType == SendingType.Normal || bLCountryCommunicationBS.SendingType == SendingType.Invio_sostitutivo)
            {
               // Count cannot be negative, so this fires only for an empty collection.
               if (bLCountryCommunicationBS.SPFileRowsBLs.Count <= 0)
               {
                  applicationWarning = new RowsMustBeMoreThanZeroWithOrdinarySendingTypeWarning();
                  warningMessages.Add(applicationWarning);
               }
            }
            else if (bLCountryCommunicationBS.SendingType == SendingType.Annullamento)
            {
               if (bLCountryCommunicationBS.SPFileRowsBLs.Count > 0)
               {
                  applicationWarning = new RowsMustBeZeroWithCancelSendingTypeWarning();
                  warningMessages.Add(applicationWarning);
               }
            }
            // Both protocol identifiers are checked independently, so if both are missing two
            // warnings are added.
            if (bLCountryCommunicationBS.SendingType == SendingType.Invio_sostitutivo || bLCountryCommunicationBS.SendingType == SendingType.Annullamento)
            {
               //VerificaUnicitaDatiPerIdentificazione...
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.ProtocolNumber))
               {
                  applicationWarning = new ProtocolNumberCantBeNullWarning();
                  warningMessages.Add(applicationWarning);
               }
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.ProtocolDocNumber))
               {
                  applicationWarning = new ProtocolDocNumberCantBeNullWarning();
                  warningMessages.Add(applicationWarning);
               }
            }
         }
         #endregion Sending Type

         #region ---- Variazione periodicità ----
         //VariazionePeriodicità - verifica che se presente non sia mensile o annuale perchè in tal caso la si ignora
         if (bLCountryCommunicationBS.PeriodicityVariation.IsTrue && bLCountryCommunicationBS.ReferenceQuarter != GenericQuarter.All)
         {
            // A periodicity variation is accepted only together with ReferenceQuarter All; any
            // specific quarter raises this warning.
            applicationWarning = new PeriodicityVariationNotValid();
            warningMessages.Add(applicationWarning);
         }

         //Verifiche su codiceFiscaleDitta
         if (String.IsNullOrEmpty(bLCountryCommunicationBS.FiscalCode))
         {
            // The company FiscalCode follows the same 16/11 length rule as the intermediary code,
            // with "non presente." for an empty value and "errato." for anything else that fails.
            applicationWarning = new CompanyFiscalCodeNotPresentWarning("non presente.");
            warningMessages.Add(applicationWarning);
         }
         else if (bLCountryCommunicationBS.FiscalCode.Length == 16)
         {
            isToCheckCodeFiscaleDich = Revenue.CheckFiscalCodeCheckSum(bLCountryCommunicationBS.FiscalCode);
            if (isToCheckCodeFiscaleDich == false)
            {
               applicationWarning = new CompanyFiscalCodeNotPresentWarning("errato.");
               warningMessages.Add(applicationWarning);
            }
         }
         else if (bLCountryCommunicationBS.FiscalCode.Length == 11)
         {
            isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(bLCountryCommunicationBS.FiscalCode);
            if (isToCheckCodeFiscaleDich == false)
            {
               applicationWarning = new CompanyFiscalCodeNotPresentWarning("errato.");
               warningMessages.Add(applicationWarning);
            }
         }
         else
         {
            applicationWarning = new CompanyFiscalCodeNotPresentWarning("errato.");
            warningMessages.Add(applicationWarning);
         }

         //VerificheSuPartitaIvaDitta
         if (string.IsNullOrEmpty(bLCountryCommunicationBS.VATRegNo))
         {
            // The VAT number must be exactly 11 characters and pass CheckVATRegNo; any other
            // length, including a 16-character personal code, is reported as "errata.".
            applicationWarning = new CompanyVATRegNoNotPresentWarning("non presente.");
            warningMessages.Add(applicationWarning);
         }
         else if (bLCountryCommunicationBS.VATRegNo.Length == 11)
         {
            isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(bLCountryCommunicationBS.VATRegNo);
            if (isToCheckCodeFiscaleDich == false)
            {
               applicationWarning = new CompanyVATRegNoNotPresentWarning("errata.");
               warningMessages.Add(applicationWarning);
            }
         }
         else
         {
            applicationWarning = new CompanyVATRegNoNotPresentWarning("errata.");
            warningMessages.Add(applicationWarning);
         }
         //VerificheSuCodiceAttivitàDitta
         if (bLCountryCommunicationBS.IsMultiCommunication().IsTrue && string.IsNullOrEmpty(bLCountryCommunicationBS.AtecoCode))
         {
            // The activity code is required only for records with rows (multi communication).
            applicationWarning = new AtecoCodeNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }
         #endregion Variazione periodicità

         #region ---- Phone and fax verification ----
         //VerificheSuTelefono
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.PhoneNumber))
         {
            // Any text that double.TryParse accepts under the current culture counts as numeric;
            // an empty number is not checked at all.
            isToCheckCodeFiscaleDich = double.TryParse(bLCountryCommunicationBS.PhoneNumber, out aux);
            if (isToCheckCodeFiscaleDich == false)
            {
               applicationWarning = new PhoneNumberIsNotNumeric("del contribuente");
               warningMessages.Add(applicationWarning);
            }
         }

         //VerificheSulFax
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FaxNumber))
         {
            // Same rule as the phone number: an empty fax is skipped, and anything double.TryParse
            // rejects is flagged.
            isToCheckCodeFiscaleDich = double.TryParse(bLCountryCommunicationBS.FaxNumber, out aux);
            if (isToCheckCodeFiscaleDich == false)
            {
               applicationWarning = new FaxNumberIsNotNumeric("del contribuente");
               warningMessages.Add(applicationWarning);
            }
         }
         #endregion Phone and fax verification

         #region ---- Persona diversa dalla fisica ----         
         //VerificaNomePresenza (relativo al soggetto diverso dalla persona fisica...)
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FirstName) && string.IsNullOrEmpty(bLCountryCommunicationBS.CompanyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName))
         {
            // A first name alone, with neither company name nor family name, means the family name
            // is missing.
            applicationWarning = new CompanyFamilyNameNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }

         //VerificaCognomeDittaPresenza
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.CompanyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.FirstName))
         {
            // The mirror case: a family name with no first name and no company name means the
            // first name is missing.
            applicationWarning = new CompanyFirstNameNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }

         //VerificaSessoDittaPresenza
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName))
         {
            // A family name makes the birth sex mandatory; a null value and BirthSex.undefined are
            // both treated as missing.
            if (!bLCountryCommunicationBS.BirthSex.HasValue || bLCountryCommunicationBS.BirthSex == BirthSex.undefined || string.IsNullOrEmpty(bLCountryCommunicationBS.BirthSex.ToString()))
            {
               applicationWarning = new CompanyBirthSexNotPresentWarning();
               warningMessages.Add(applicationWarning);
            }
         }

         //VerificheSuComuneNascitaDitta
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.BirthCity))
         {
            // Birth city, province and date are required whenever a family name is present, even
            // if CompanyName is filled as well.
            applicationWarning = new CompanyBirthCityNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }

         //VerificheSuSiglaProvinciaNascitaDitta
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.BirthProvince))
         {
            applicationWarning = new CompanyBirthProvinceNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }

         //VerificheSuDtNascitaDitta
         if (!string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && bLCountryCommunicationBS.BirthDate.IsNull)
         {
            applicationWarning = new CompanyBirthDateNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }
         #endregion Persona diversa dalla fisica

         #region ---- Denominazione ditta ----
         //VerificaDenominazioneDittaPresenza
         if (string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.CompanyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.FirstName))
         {
            // A record with all three name fields empty has no identity at all; a lone first name
            // is reported by the earlier check instead.
            applicationWarning = new CompanyDenominationNotPresentWarning();
            warningMessages.Add(applicationWarning);
         }


         // The juridical nature rules apply only to records without rows (single communication).
         if (!bLCountryCommunicationBS.IsMultiCommunication().IsTrue)
         {
            //VerificaNaturaGiuridica
            if (string.IsNullOrEmpty(bLCountryCommunicationBS.JuridicalNature) && string.IsNullOrEmpty(bLCountryCommunicationBS.FamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.FirstName))
            {
               // The missing-value warning needs both personal name fields to be empty as well; a
               // natural person may leave JuridicalNature empty.
               applicationWarning = new JuridicalNatureNotValid("del soggetto diverso da persona fisica", "non presente.");
               warningMessages.Add(applicationWarning);
            }
            else if (!string.IsNullOrEmpty(bLCountryCommunicationBS.JuridicalNature))
            {
               int tmp;
               // If parsing fails, tmp stays 0, which lies outside both allowed ranges, so
               // non-numeric text is reported as invalid. Example: "45" is rejected and "50" is
               // accepted.
               int.TryParse(bLCountryCommunicationBS.JuridicalNature, out tmp);
               if ((tmp < 1 || tmp > 44) && (tmp < 50 || tmp > 58))
               {
                  applicationWarning = new JuridicalNatureNotValid("del soggetto diverso da persona fisica non valido:", "valori ammessi tra 1 e 44 oppure 50 e 58.");
                  warningMessages.Add(applicationWarning);
               }
            }
         }
         #endregion Denominazione ditta

         #region ---- Subscriber ----
         //VerificaCodiceFiscaleSottoscrittore_relativa_a_persona_fisica
         if (!bLCountryCommunicationBS.IsMultiCommunication().IsTrue)
         {
            // In the single rule set, a company name makes the subscriber code mandatory.
            if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode) && !string.IsNullOrEmpty(bLCountryCommunicationBS.CompanyName))
            {
               applicationWarning = new SubscriberFiscalCodeNotValid("non presente.");
               warningMessages.Add(applicationWarning);
            }
            else if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
            {
               // Same 16/11 length rule as for the other fiscal codes.
               if (bLCountryCommunicationBS.SubscriberFiscalCode.Length == 16)
               {
                  isToCheckCodeFiscaleDich = Revenue.CheckFiscalCodeCheckSum(bLCountryCommunicationBS.SubscriberFiscalCode);
                  if (isToCheckCodeFiscaleDich == false)
                  {
                     applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                     warningMessages.Add(applicationWarning);
                  }
               }
               else if (bLCountryCommunicationBS.SubscriberFiscalCode.Length == 11)
               {
                  isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(bLCountryCommunicationBS.SubscriberFiscalCode);
                  if (isToCheckCodeFiscaleDich == false)
                  {
                     applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                     warningMessages.Add(applicationWarning);
                  }
               }
               else
               {
                  applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }

            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
            {
               // Once a subscriber code is present, the position code becomes mandatory.
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.PositionCode))
               {
                  applicationWarning = new PositionCodeNotValid("del rappresentante", "campo obbligatorio.");
                  warningMessages.Add(applicationWarning);
               }
               else if (!string.IsNullOrEmpty(bLCountryCommunicationBS.PositionCode))
               {
                  int tmp;
                  // A failed parse again yields 0 and is rejected. Allowed values are 1 to 9 and
                  // 11 to 15. Example: "10" is rejected, and "11" passes this range test but is
                  // checked again below.
                  int.TryParse(bLCountryCommunicationBS.PositionCode, out tmp);
                  if ((tmp < 1 || tmp > 9) && (tmp < 11 || tmp > 15))
                  {
                     applicationWarning = new PositionCodeNotValid("del rappresentante:", "i valori devono essere compresi tra 1 e 9 oppure 11 e 15.");
                     warningMessages.Add(applicationWarning);
                  }
                  else if (tmp == 2 || tmp == 11)
                  {
                     // Positions 2 and 11 are refused when the record carries a company name.
                     if (!string.IsNullOrEmpty(bLCountryCommunicationBS.CompanyName))
                     {
                        applicationWarning = new PositionCodeNotValid("del rappresentante", "valore non ammesso.");
                        warningMessages.Add(applicationWarning);
                     }
                  }
               }
            }
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
            {
               // A subscriber code requires the subscriber's family name, first name, sex, birth
               // date and birth city; each missing item adds its own warning.
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFamilyName))
               {
                  applicationWarning = new ObligatoryValue("Cognome del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFirstName))
               {
                  applicationWarning = new ObligatoryValue("Nome del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (!bLCountryCommunicationBS.SubscriberBirthSex.HasValue || bLCountryCommunicationBS.SubscriberBirthSex == BirthSex.undefined || string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberBirthSex.ToString()))
               {
                  applicationWarning = new ObligatoryValue("Sesso del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (bLCountryCommunicationBS.SubscriberBirthDate.IsNull)
               {
                  applicationWarning = new ObligatoryValue("Data di nascita del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberBirthCity))
               {
                  applicationWarning = new ObligatoryValue("Comune o stato estero di nascita del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
            }
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberPhoneNumber))
            {
               // Same numeric rule as the company phone number, applied to the subscriber's phone.
               isToCheckCodeFiscaleDich = double.TryParse(bLCountryCommunicationBS.SubscriberPhoneNumber, out aux);
               if (isToCheckCodeFiscaleDich == false)
               {
                  applicationWarning = new PhoneNumberIsNotNumeric("del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
            }
         }
         else //VerificaCodiceFiscaleSottoscrittore_relativa_a_persona_diverse_dalle_fisiche
         {
            // In the multi rule set a missing subscriber code is not reported; only a code that is
            // present is checked against the 16/11 length rule.
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
            {
               if (bLCountryCommunicationBS.SubscriberFiscalCode.Length == 16)
               {
                  isToCheckCodeFiscaleDich = Revenue.CheckFiscalCodeCheckSum(bLCountryCommunicationBS.SubscriberFiscalCode);
                  if (isToCheckCodeFiscaleDich == false)
                  {
                     applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                     warningMessages.Add(applicationWarning);
                  }
               }
               else if (bLCountryCommunicationBS.SubscriberFiscalCode.Length == 11)
               {
                  isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(bLCountryCommunicationBS.SubscriberFiscalCode);
                  if (isToCheckCodeFiscaleDich == false)
                  {
                     applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                     warningMessages.Add(applicationWarning);
                  }
               }
               else
               {
                  applicationWarning = new SubscriberFiscalCodeNotValid("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode))
            {
               // The position code is mandatory here too, but the allowed range is the single
               // block 1 to 12.
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.PositionCode))
               {
                  applicationWarning = new PositionCodeNotValid("del rappresentante", "campo obbligatorio.");
                  warningMessages.Add(applicationWarning);
               }
               else if (!string.IsNullOrEmpty(bLCountryCommunicationBS.PositionCode))
               {
                  int tmp;
                  int.TryParse(bLCountryCommunicationBS.PositionCode, out tmp);
                  // A non-numeric value parses to 0 and is rejected. Example: "13" fails here even
                  // though the single rule set would accept it.
                  if (tmp < 1 || tmp > 12)
                  {
                     applicationWarning = new PositionCodeNotValid("del rappresentante:", "i valori devono essere compresi tra 1 e 12.");
                     warningMessages.Add(applicationWarning);
                  }
               }
            }
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFiscalCode) && string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFamilyName) && string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberCompanyName))
            {
               // A subscriber code needs either a family name or a company name for the
               // subscriber.
               applicationWarning = new ApplicationGenericWarning($"Dichiarante diverso dal contribuente: obbligatorio il Cognome o la Denominazione.");
               warningMessages.Add(applicationWarning);
            }
            if (!string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFamilyName))
            {
               // A subscriber family name, not the code, triggers the personal data checks here,
               // and it also makes ProcStartDate mandatory.
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberFirstName))
               {
                  applicationWarning = new ObligatoryValue("Nome del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (!bLCountryCommunicationBS.SubscriberBirthSex.HasValue || bLCountryCommunicationBS.SubscriberBirthSex == BirthSex.undefined || string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberBirthSex.ToString()))
               {
                  applicationWarning = new ObligatoryValue("Sesso del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (bLCountryCommunicationBS.SubscriberBirthDate.IsNull)
               {
                  applicationWarning = new ObligatoryValue("Data di nascita del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (string.IsNullOrEmpty(bLCountryCommunicationBS.SubscriberBirthCity))
               {
                  applicationWarning = new ObligatoryValue("Comune o stato estero di nascita del rappresentante");
                  warningMessages.Add(applicationWarning);
               }
               if (bLCountryCommunicationBS.ProcStartDate.IsNull)
               {
                  applicationWarning = new ProcStartDateNotPresentWarning();
                  warningMessages.Add(applicationWarning);
               }
            }
         }

         #endregion Subscriber

         #region ---- Impegno a trasmettere la dichiarazione ----
         // Earlier checks left the flag holding whichever parse or checksum ran last. Resetting it
         // keeps the checksum block below from being skipped because of an unrelated failure. The
         // following test applies when no CAF number, no commitment date and neither of the two
         // commitment types is set.
         isToCheckCodeFiscaleDich = true;
         //VerificaNumeroCAFObbligatividaPresenza
         if ((bLCountryCommunicationBS.CAFNumber.IsNull) && bLCountryCommunicationBS.CommitmentDate.IsNull
                  && (bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio && bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_dal_contribuente))
         {
            //VerificaNumeroCAFObbligatividaPresenzaCASOII
            if (intermediaryFiscalCode != bLCountryCommunicationBS.FiscalCode && intermediaryFiscalCode != bLCountryCommunicationBS.SubscriberFiscalCode
                     && bLCountryCommunicationBS.PositionCode != "2" && bLCountryCommunicationBS.PositionCode != "3" && bLCountryCommunicationBS.PositionCode != "4" && bLCountryCommunicationBS.PositionCode != "5" && bLCountryCommunicationBS.PositionCode != "7" && bLCountryCommunicationBS.PositionCode != "11"
                     && string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode))
            {
               // Case II: in that situation the intermediary code is missing only when the code
               // chosen earlier matches neither the company nor the subscriber code, the position
               // is none of 2, 3, 4, 5, 7 or 11, and IntermediaryFiscalCode is empty. Clearing the
               // flag records that the code was already reported missing.
               isToCheckCodeFiscaleDich = false;
               applicationWarning = new IntermediaryFiscalCodeNotPresentWarning("non presente.");
               warningMessages.Add(applicationWarning);
            }
         }
         else if (string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode))
         {
            // Reached when a CAF number, a commitment date or one of the two commitment types is
            // present; any of these makes the intermediary code mandatory. If the first test
            // passes but its inner test fails, this branch is not evaluated.
            isToCheckCodeFiscaleDich = false;
            applicationWarning = new IntermediaryFiscalCodeNotPresentWarning("non presente.");
            warningMessages.Add(applicationWarning);
         }

         //VerificaNumeroCAFObbligatividaPresenzaCASOIII
         if (isToCheckCodeFiscaleDich && !string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode))
         {
            // Case III checks the intermediary code with the same 16/11 length rule, but only when
            // it is present and was not already reported missing.
            if (bLCountryCommunicationBS.IntermediaryFiscalCode.Length == 16)
            {
               isToCheckCodeFiscaleDich = Revenue.CheckFiscalCodeCheckSum(bLCountryCommunicationBS.IntermediaryFiscalCode);
               if (isToCheckCodeFiscaleDich == false)
               {
                  applicationWarning = new IntermediaryFiscalCodeNotPresentWarning("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }
            else if (bLCountryCommunicationBS.IntermediaryFiscalCode.Length == 11)
            {
               isToCheckCodeFiscaleDich = Revenue.CheckVATRegNo(bLCountryCommunicationBS.IntermediaryFiscalCode);
               if (isToCheckCodeFiscaleDich == false)
               {
                  applicationWarning = new IntermediaryFiscalCodeNotPresentWarning("errato.");
                  warningMessages.Add(applicationWarning);
               }
            }
            else
            {
               applicationWarning = new IntermediaryFiscalCodeNotPresentWarning("errato.");
               warningMessages.Add(applicationWarning);
            }
         }

         //VerificaImpegnoAtrasmettere
         //VerificaImpegnoAtrasmettereCASOI
         if ((bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio && bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_dal_contribuente)
                  && !string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode))
         {
            // Case I: an intermediary code with a commitment type other than the two accepted
            // values means the commitment itself is missing.
            applicationWarning = new ObligatoryValue("Impegno a trasmettere in via telematica la dichiarazione");
            warningMessages.Add(applicationWarning);
         }

         //VerificaImpegnoAtrasmettereCASOII
         if (bLCountryCommunicationBS.CommitmentDate.IsNull && !(bLCountryCommunicationBS.CAFNumber.IsNull && string.IsNullOrEmpty(bLCountryCommunicationBS.IntermediaryFiscalCode)
                  && bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio
                  && bLCountryCommunicationBS.CommitmentType != CommitmentType.Comunicazione_predisposta_dal_contribuente))
         {
            // Case II: the commitment date is required unless the CAF number is empty, the
            // intermediary code is empty and the commitment type is neither accepted value.
            // Example: a CAF number without a date adds this warning.
            applicationWarning = new ObligatoryValue("Data dell'impegno a trasmettere in via telematica la dichiarazione");
            warningMessages.Add(applicationWarning);
         }

         //VerificaImpegnoAtrasmettereCASOIII
         if (!bLCountryCommunicationBS.CommitmentDate.IsNull)
         {
            // Case III: a commitment date must not fall before the start of the reference period,
            // and that start depends on the company's periodicity.
            if (bLCountryCommunicationBS.Company_BLPeriodicity == BLPeriodicity.Trimestrale)
            {
               // For quarterly companies the quarter start is used only when DecodeCurrentMonth
               // returns null; otherwise the bound keeps its initial value.
               if (Period.DecodeCurrentMonth(bLCountryCommunicationBS.ReferenceMonth) == null)
                  dataInizioPeriodo = Period.GetFirstDate((int)bLCountryCommunicationBS.ReferenceYear, bLCountryCommunicationBS.ReferenceQuarter);
            }
            else if (bLCountryCommunicationBS.Company_BLPeriodicity == BLPeriodicity.Mensile)
            {
               // For monthly companies the bound is the first day of ReferenceMonth in
               // ReferenceYear.
               dataInizioPeriodo = Period.GetFirstDate((int)bLCountryCommunicationBS.ReferenceYear, bLCountryCommunicationBS.ReferenceMonth);
            }
            else if (bLCountryCommunicationBS.Company_BLPeriodicity == BLPeriodicity.Annuale)
            {
               // For annual companies the bound is month 1 of VATYear, not of ReferenceYear.
               dataInizioPeriodo = Period.GetFirstDate((int)bLCountryCommunicationBS.VATYear, 1);
            }

            // Example: a monthly company with ReferenceMonth 4 and a commitment dated in month 3
            // of the same year falls before the bound and is reported.
            if (bLCountryCommunicationBS.CommitmentDate < dataInizioPeriodo)
            {
               // The message embeds the bound as text so the user sees which date was compared.
               applicationWarning = new CommitmentDateNotValid($"minore della data inizio periodo {dataInizioPeriodo.ToString()}.");
               warningMessages.Add(applicationWarning);
            }
         }
         #endregion Impegno a trasmettere la dichiarazione

         #region Verifiche su campi del modulo 3 o delle righe modulo 3
         //VerificheSu...
         string rowLabel;
         // Without rows, each BLFileDataRows entry is checked and labelled with its ModuleNumber.
         // With rows, each SPFileRowsBL entry is checked and labelled with its SupplyRowProgr.
         // Example: module 3 missing a company name gives "Riga 3: Ragione sociale/Cognome".
         if (!bLCountryCommunicationBS.IsMultiCommunication().IsTrue)
         {
            foreach (BLFileDataRows blFileDataRows in bLCountryCommunicationBS.BLFileDataRowss)
            {
               if (String.IsNullOrEmpty(blFileDataRows.CompanyName))
               {
                  rowLabel = "Riga " + blFileDataRows.ModuleNumber.ToString() + ":";
                  applicationWarning = new ObligatoryValue(rowLabel + " Ragione sociale/Cognome");
                  warningMessages.Add(applicationWarning);
               }
               // A foreign state code is accepted only when the nation is flagged
               // BlackListCounty.Si; a null flag or any other flag adds a warning.
               if (!string.IsNullOrEmpty(blFileDataRows.ForeignStateCode) && (blFileDataRows.Nation_BlackListCounty == null || blFileDataRows.Nation_BlackListCounty != BlackListCounty.Si))
               {
                  rowLabel = "Riga " + blFileDataRows.ModuleNumber.ToString() + ":";
                  applicationWarning = new ForeignStateCodeRowNotInBlackList(rowLabel);
                  warningMessages.Add(applicationWarning);
               }
               // IsAllValueToZero is defined by the row type; a true result means the row carries
               // no amounts.
               if (blFileDataRows.IsAllValueToZero())
               {
                  rowLabel = "Riga " + blFileDataRows.ModuleNumber.ToString() + ":";
                  applicationWarning = new AllValueToZero(rowLabel);
                  warningMessages.Add(applicationWarning);
               }
            }
         }
         else
         {
            foreach (SPFileRowsBL spFileRowsBL in bLCountryCommunicationBS.SPFileRowsBLs)
            {
               //VerificheDatiPersonaDiversaDallaPersonaFisica
               if (string.IsNullOrEmpty(spFileRowsBL.CompanyName) && string.IsNullOrEmpty(spFileRowsBL.FamilyName))
               {
                  // Each row needs a family name or a company name; a row with both passes and
                  // then gets both the personal and the legal checks below.
                  rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                  applicationWarning = new ObligatoryValue(rowLabel + " Cognome/Denominazione");
                  warningMessages.Add(applicationWarning);
               }
               //VerificheDatiPersonaFisica
               if (!string.IsNullOrEmpty(spFileRowsBL.FamilyName))
               {
                  // Rows with a family name need first name, birth date, birth city and birth
                  // province, each reported separately.
                  if (string.IsNullOrEmpty(spFileRowsBL.FirstName))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Nome");
                     warningMessages.Add(applicationWarning);
                  }
                  if (spFileRowsBL.BirthDate.IsNull)
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Data di nascita");
                     warningMessages.Add(applicationWarning);
                  }
                  if (string.IsNullOrEmpty(spFileRowsBL.BirthCity))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Comune o stato estero di nascita");
                     warningMessages.Add(applicationWarning);
                  }
                  if (string.IsNullOrEmpty(spFileRowsBL.BirthProvince))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Provincia di nascita");
                     warningMessages.Add(applicationWarning);
                  }
                  // For personal rows the foreign state code is mandatory, and when present it
                  // must carry the Si flag.
                  if (string.IsNullOrEmpty(spFileRowsBL.ForeignStateCode))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Cod. stato estero del domicilio");
                     warningMessages.Add(applicationWarning);
                  }
                  else if (spFileRowsBL.Nation_BlackListCounty == null || spFileRowsBL.Nation_BlackListCounty != BlackListCounty.Si)
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ForeignStateCodeRowNotInBlackList(rowLabel);
                     warningMessages.Add(applicationWarning);
                  }
               }
               //VerificheLegal
               if (!string.IsNullOrEmpty(spFileRowsBL.CompanyName))
               {
                  // Rows with a company name need the legal city, the legal state code flagged Si,
                  // and the legal address.
                  if (string.IsNullOrEmpty(spFileRowsBL.LegalCity))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Città estera della sede legale");
                     warningMessages.Add(applicationWarning);
                  }
                  if (string.IsNullOrEmpty(spFileRowsBL.LegalStateCode))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Cod. stato estero della sede legale");
                     warningMessages.Add(applicationWarning);
                  }
                  else if (spFileRowsBL.NationLegal_BlackListCounty == null || spFileRowsBL.NationLegal_BlackListCounty != BlackListCounty.Si)
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new LegalStateCodeRowNotInBlackList(rowLabel);
                     warningMessages.Add(applicationWarning);
                  }
                  if (string.IsNullOrEmpty(spFileRowsBL.LegalAddress))
                  {
                     rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                     applicationWarning = new ObligatoryValue(rowLabel + " Indirizzo estero della sede legale");
                     warningMessages.Add(applicationWarning);
                  }
               }
               //VerificaEsistenzaAlmenoUnValore
               if (spFileRowsBL.IsAllValueToZero())
               {
                  // The same no-amounts test as for module rows, labelled with SupplyRowProgr.
                  rowLabel = "Riga " + spFileRowsBL.SupplyRowProgr.ToString() + ":";
                  applicationWarning = new AllValueToZero(rowLabel);
                  warningMessages.Add(applicationWarning);
               }
            }
         }
         #endregion Verifiche su campi del modulo 3 o delle righe modulo 3
      }

      /// <summary>
      /// Builds a PhysicalPerson from the subscriber's birth date, names and sex, casting the
      /// nullable SubscriberBirthSex to PhysicalPersonSex, and returns whether
      /// Revenue.CheckFiscalCodeConsistency finds the given code consistent with that person.
      /// </summary>
      private bool CheckFiscalCodeConsistency(BLCountryCommunicationBS bLCountryCommunicationBS, string fiscalCode)
      {
         bool checkSubscriberFiscalCode = Revenue.CheckFiscalCodeConsistency(
                               new PhysicalPerson()
                               {
                                  BirthDate = bLCountryCommunicationBS.SubscriberBirthDate,
                                  FamilyName = bLCountryCommunicationBS.SubscriberFamilyName,
                                  FirstName = bLCountryCommunicationBS.SubscriberFirstName,
                                  Sex = (BelriVel.eFiscali.SharedObjects.PhysicalPersonSex)bLCountryCommunicationBS.SubscriberBirthSex
                               },
                               fiscalCode);
         return checkSubscriberFiscalCode;
      }
   }
}
