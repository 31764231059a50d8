/*
 * Exposes one positional text record of a VAT settlement import as the typed values of
 * IVATSettlementRowRec. A caller assigns Record and then reads properties. Each getter fetches a
 * fixed field index from that record, casts its Value to string and turns it into a year, a code,
 * a period enum, a flag or an amount. Nothing is cached, so every read parses the current record
 * again, and assigning a new Record changes every result at once. Blank fields become a neutral
 * default (None, false or 0), except the year, which must parse. Any failure inside a getter is
 * rethrown as a plain Exception whose text UtilityAsciiImport.BuildMessageForDataImport builds
 * from the record, an Italian field label, the field index and the original exception.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Field positions 0 to 32 are hard-coded as literals inside each getter rather than kept in
    /// one table. Properties are not declared in index order: Subcontracting reads 7 but comes
    /// before VATPeriodicity at 6, and VATSplitPayment reads 31 but comes before CompanyGroupCode
    /// at 30. When the record layout changes, check each fieldIndex literal rather than the
    /// property's position. Two indexes are read twice under different names nowhere, but two
    /// labels repeat (24 and 25), so the index is what identifies a field in an error.
    /// </summary>
    public class VATSettlementStdRec : IVATSettlementRowRec
    {
        const string decimalCharOri = ".";
        /// <summary>
        /// This is the single input shared by every getter. It starts null, so until Record is
        /// assigned every getter fails on the indexer. That failure goes down the usual
        /// wrapped-exception path, with a null Record handed to the message builder.
        /// </summary>
        IRecord record;
        DataImportParams dataImportParams;

        /// <summary>
        /// Takes only the import parameters. The row itself arrives later through Record, so one
        /// instance can serve many rows if Record is reassigned between reads.
        /// </summary>
        public VATSettlementStdRec (DataImportParams dataImportParams)
        {
            this.dataImportParams = dataImportParams;
        }

        #region IVATSettlementRowRec Members

        /// <summary>
        /// Plain get and set with no validation and no reset of anything else. Setting it is the
        /// precondition for reading any other property. Because no getter caches, a property read
        /// after reassignment reflects the new row. A value read before reassignment stays as it
        /// was in the caller's hands.
        /// </summary>
        public IRecord Record
        {
            get
            {
                return this.record;
            }
            set
            {
                this.record = value;
            }
        }

        /// <summary>
        /// Reads field 0 and requires a parseable integer. Unlike the other non-text fields there
        /// is no blank check, so empty or null text makes int.Parse throw, and the getter reports
        /// an error instead of returning 0. Example: the text "2024" parses to 2024, which is
        /// returned through the implicit conversion from int to AlrilixInt.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                int fieldIndex = 0;
                int vatYear = 0;
                try
                {
                    // The cast turns a null Value into a null string without complaint. A Value
                    // that is not a string raises InvalidCastException, which the catch below
                    // wraps like any parse failure.
                    string vatYearInStr = (string)this.record[fieldIndex].Value;
                    // int.Parse uses the current culture and accepts surrounding white space and a
                    // leading sign, so " 2024 " and "-1" both parse. Text such as "20A4" throws
                    // FormatException, null throws ArgumentNullException, and anything beyond the
                    // Int32 range throws OverflowException. All of these reach the catch.
                    vatYear = int.Parse(vatYearInStr);
                }
                catch (Exception ex)
                {
                    // Every getter's catch follows this shape: the label, index, record and
                    // original exception go into DataImportMessageFieldParams, and the message
                    // builder turns them into text. The new Exception is built from that text
                    // alone, so the original exception is not attached as InnerException. It
                    // reaches the caller only through whatever the builder writes into the
                    // message.
                    string fieldName = "Anno";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    // Each getter passes its own literal label and index. Editing one of them
                    // changes only that field's error text and leaves parsing untouched.
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                // This line is reached only when parsing succeeded. The initial 0 is never
                // returned, because every failure path throws.
                return vatYear;
            }
        }

        /// <summary>
        /// Field 1 is returned as raw text with no trimming and no blank handling. An empty field
        /// gives an empty string. A null Value gives null, not String.Empty, because the cast
        /// overwrites the initial value.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                int fieldIndex = 1;
                string companyCode = String.Empty;
                try
                {
                    // Only three things can fail here: a null record, the indexer itself, or a
                    // Value that is not a string. The content of the text is never inspected.
                    companyCode = (string)this.record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice azienda";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return companyCode;
            }
        }

        /// <summary>
        /// Field 2 tells a blank month apart from a numbered one. Null or empty text gives
        /// GenericMonth.None, so rows that carry no month still load. Any other text must be an
        /// integer.
        /// </summary>
        public GenericMonth ReferenceMonth
        {
            get
            {
                int fieldIndex = 2;
                GenericMonth referenceMonth = 0;
                try
                {
                    string referenceMonthInStr = (string)this.record[fieldIndex].Value;
                    // White space counts as not blank here. A field of "  " therefore goes to
                    // int.Parse, which trims it to nothing and throws, so a padded blank is
                    // reported rather than treated as None.
                    if (String.IsNullOrEmpty(referenceMonthInStr))
                    {
                        referenceMonth = GenericMonth.None;
                    }
                    else
                    {
                        // The enum cast accepts any int without checking it against the defined
                        // members. "3" yields the member whose value is 3, while "13" yields an
                        // unnamed value 13 instead of an error. Only text that int.Parse rejects,
                        // such as "Mar", reaches the catch.
                        referenceMonth = (GenericMonth)int.Parse(referenceMonthInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Mese";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return referenceMonth;
            }
        }

        /// <summary>
        /// Field 3 follows the same rule as ReferenceMonth. Blank text gives GenericQuarter.None;
        /// anything else is parsed as an integer and cast.
        /// </summary>
        public GenericQuarter ReferenceQuarter
        {
            get
            {
                int fieldIndex = 3;
                GenericQuarter referenceQuarter = 0;
                try
                {
                    string referenceQuarterInStr = (string)this.record[fieldIndex].Value;
                    if (String.IsNullOrEmpty(referenceQuarterInStr))
                    {
                        referenceQuarter = GenericQuarter.None;
                    }
                    else
                    {
                        // As with the month, the cast does not limit the range. "2" gives value 2
                        // and "7" gives value 7, and only text that int.Parse rejects is reported.
                        referenceQuarter = (GenericQuarter)int.Parse(referenceQuarterInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Trimestre";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return referenceQuarter;
            }
        }

        /// <summary>
        /// Field 4 is copied as raw text, exactly like CompanyCode. Blanks and nulls pass through
        /// unchanged. Only a missing record, an indexer failure or a Value that is not a string is
        /// reported.
        /// </summary>
        public string VATActivityCode
        {
            get
            {
                int fieldIndex = 4;
                string vatActivityCode = String.Empty;
                try
                {
                    vatActivityCode = (string)this.record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice attività";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return vatActivityCode;
            }
        }

        /// <summary>
        /// Field 5 is a flag. Blank text leaves the result false without calling the converter, so
        /// only non-blank text reaches ConvertInAlrilixBool. Which spellings that converter accepts
        /// is decided there, and any exception it throws is reported under this field's label and
        /// index 5.
        /// </summary>
        public AlrilixBool VATSettlementGroup
        {
            get
            {
                int fieldIndex = 5;
                // false converts to AlrilixBool implicitly. It is the result for both null and
                // empty text, so a missing flag reads the same as an explicit false.
                AlrilixBool vatSettlementGroup = false;
                try
                {
                    string vatSettlementGroupInStr = (string)this.record[fieldIndex].Value;
                    // White space is not treated as blank, so a padded empty field goes to the
                    // converter and stands or falls by its rules.
                    if (!String.IsNullOrEmpty(vatSettlementGroupInStr))
                    {
                        vatSettlementGroup = UtilityAsciiImport.ConvertInAlrilixBool(vatSettlementGroupInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA di gruppo";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return vatSettlementGroup;
            }
        }

        /// <summary>
        /// Reads field 7, which comes after the periodicity field at 6 even though this property is
        /// declared first. It uses the same blank-is-false rule and the same converter as
        /// VATSettlementGroup.
        /// </summary>
        public AlrilixBool Subcontracting
        {
            get
            {
                int fieldIndex = 7;
                AlrilixBool subcontracting = false;
                try
                {
                    // The local name does not match the property, but the index 7 literal alone
                    // decides what is read.
                    string supplyInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(supplyInStr))
                    {
                        subcontracting = UtilityAsciiImport.ConvertInAlrilixBool(supplyInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Subforniture";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return subcontracting;
            }
        }

        /// <summary>
        /// Field 6 is mapped by exact, case-sensitive match on a single letter. Any other text,
        /// including lowercase "m", a padded " M", an empty string or null, matches no case. It
        /// leaves the initial value 0 and raises no error, so unlike the numeric fields an unknown
        /// code is never reported.
        /// </summary>
        public VATPeriodicity VATPeriodicity
        {
            get
            {
                int fieldIndex = 6;
                // This initial 0 cast to the enum is what every unmatched code returns. Keep that
                // in mind before reordering the enum, since the value, not a name, is returned.
                VATPeriodicity vatPeriodicity = 0;
                try
                {
                    string settlementTypeInStr = (string)this.record[fieldIndex].Value;
                    // A switch on a null string matches no case and throws nothing. Only the cast
                    // or the indexer above can reach the catch in this getter.
                    switch (settlementTypeInStr)
                    {
                        case "M":
                            // Only these three letters are recognised. Adding a periodicity means
                            // adding a case here, or its rows will silently get the default 0.
                            vatPeriodicity = VATPeriodicity.Monthly;

                            break;
                        case "T":
                            vatPeriodicity = VATPeriodicity.Quarterly;

                            break;
                        case "U":
                            vatPeriodicity = VATPeriodicity.Fortnight;

                            break;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Periodicità IVA";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return vatPeriodicity;
            }
        }

        /// <summary>
        /// Field 8 opens the run of amount fields 8 to 29, which share one pattern. Blank text
        /// gives 0; anything else goes through UtilityAsciiImport.ConvertInAlrilixDecimal. That
        /// converter's rules for separator, sign and scale decide which text is valid, and a
        /// failure is reported under the field label.
        /// </summary>
        public AlrilixDecimal TotalActiveOperationsAmount
        {
            get
            {
                int fieldIndex = 8;
                // 0 converts implicitly to AlrilixDecimal and is the result for null or empty
                // text, so to callers a missing amount and an explicit zero look the same.
                AlrilixDecimal totalActiveOperationsAmount = 0;
                try
                {
                    string totalActiveOperationsAmountInStr = (string)this.record[fieldIndex].Value;
                    // String.IsNullOrEmpty does not treat white space as blank. A space-padded
                    // empty field such as "   " is passed to the converter instead of defaulting
                    // to 0, and whether that succeeds depends on the converter.
                    if (!String.IsNullOrEmpty(totalActiveOperationsAmountInStr))
                    {
                        totalActiveOperationsAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(totalActiveOperationsAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Totale operazioni attive (al netto dell’IVA)";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                // The value returned is exactly what the converter produced. No rounding, sign
                // change or range check is applied here.
                return totalActiveOperationsAmount;
            }
        }

        /// <summary>
        /// Field 9 follows the same blank-to-zero amount pattern as field 8. Each getter parses on
        /// its own, so reading this property twice parses field 9 twice.
        /// </summary>
        public AlrilixDecimal TotalPassiveOperationsAmount
        {
            get
            {
                int fieldIndex = 9;
                AlrilixDecimal totalPassiveOperationsAmount = 0;
                try
                {
                    string totalPassiveOperationsAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(totalPassiveOperationsAmountInStr))
                    {
                        totalPassiveOperationsAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(totalPassiveOperationsAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Totale operazioni passive (al netto dell’IVA)";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return totalPassiveOperationsAmount;
            }
        }

        /// <summary>
        /// Field 10 follows the shared amount pattern. A failure here does not stop other
        /// properties from being read. Each getter raises its own exception, so a caller that reads
        /// fields one by one meets one failing field at a time.
        /// </summary>
        public AlrilixDecimal ChargeableVATAmount
        {
            get
            {
                int fieldIndex = 10;
                AlrilixDecimal chargeableVATAmount = 0;
                try
                {
                    string chargeableVATAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(chargeableVATAmountInStr))
                    {
                        chargeableVATAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(chargeableVATAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA esigibile";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return chargeableVATAmount;
            }
        }

        /// <summary>
        /// Field 11 follows the shared amount pattern. Apart from the index, the label passed on
        /// failure is the only thing that differs from the field 10 getter.
        /// </summary>
        public AlrilixDecimal DeductedVATAmount
        {
            get
            {
                int fieldIndex = 11;
                AlrilixDecimal deductedVATAmount = 0;
                try
                {
                    string deductedVATAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(deductedVATAmountInStr))
                    {
                        deductedVATAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(deductedVATAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA detratta";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return deductedVATAmount;
            }
        }

        /// <summary>
        /// Field 12 follows the shared amount pattern. Its label mentions a 25,82 threshold, but
        /// the getter only converts the text and checks no limit, so any amount the converter
        /// accepts, such as 100, is returned unchanged.
        /// </summary>
        public AlrilixDecimal PreviousPeriodDebitAmount
        {
            get
            {
                int fieldIndex = 12;
                AlrilixDecimal previousPeriodDebitAmount = 0;
                try
                {
                    string previousPeriodDebitAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(previousPeriodDebitAmountInStr))
                    {
                        previousPeriodDebitAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(previousPeriodDebitAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Debito periodo precedente non superiore 25,82 euro";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return previousPeriodDebitAmount;
            }
        }

        /// <summary>
        /// Field 13 follows the shared amount pattern. Any sign convention the text uses to tell
        /// debit from credit is left to ConvertInAlrilixDecimal and is not interpreted here.
        /// </summary>
        public AlrilixDecimal PreviousDebitCreditAmount
        {
            get
            {
                int fieldIndex = 13;
                AlrilixDecimal previousDebitCreditAmount = 0;
                try
                {
                    string previousDebitCreditAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(previousDebitCreditAmountInStr))
                    {
                        previousDebitCreditAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(previousDebitCreditAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Debito/credito da periodo precedente";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return previousDebitCreditAmount;
            }
        }

        /// <summary>
        /// Fields 14 to 17 are four amounts read one per index, each defaulting to 0 when blank.
        /// Nothing here relates them to each other or checks their totals, so inconsistent values
        /// load without complaint.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductionPrevPeriod
        {
            get
            {
                int fieldIndex = 14;
                AlrilixDecimal prevYearCRDeductionPrevPeriod = 0;
                try
                {
                    string prevYearCRDeductionPrevPeriodInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(prevYearCRDeductionPrevPeriodInStr))
                    {
                        prevYearCRDeductionPrevPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(prevYearCRDeductionPrevPeriodInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "in detrazione nei periodi precedenti";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return prevYearCRDeductionPrevPeriod;
            }
        }

        /// <summary>
        /// Field 15, the second of the 14 to 17 group, under the same blank-to-zero conversion.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductedPrevPeriod
        {
            get
            {
                int fieldIndex = 15;
                AlrilixDecimal prevYearCRDeductedPrevPeriod = 0;
                try
                {
                    string prevYearCRDeductedPrevPeriodInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(prevYearCRDeductedPrevPeriodInStr))
                    {
                        prevYearCRDeductedPrevPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(prevYearCRDeductedPrevPeriodInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "detratto nei periodi precedenti";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return prevYearCRDeductedPrevPeriod;
            }
        }

        /// <summary>
        /// Field 16, the third of the 14 to 17 group. Its label is the only thing that
        /// distinguishes it from field 14 in an error message besides the index.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductionPeriod
        {
            get
            {
                int fieldIndex = 16;
                AlrilixDecimal prevYearCRDeductionPeriod = 0;
                try
                {
                    string prevYearCRDeductionPeriodInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(prevYearCRDeductionPeriodInStr))
                    {
                        prevYearCRDeductionPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(prevYearCRDeductionPeriodInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "in detrazione nel periodo";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return prevYearCRDeductionPeriod;
            }
        }

        /// <summary>
        /// Field 17, the last of the 14 to 17 group. Its label differs from field 15's only in the
        /// same way field 16's differs from field 14's, so the index is the reliable key in a log.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductedPeriod
        {
            get
            {
                int fieldIndex = 17;
                AlrilixDecimal prevYearCRDeductedPeriod = 0;
                try
                {
                    string prevYearCRDeductedPeriodInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(prevYearCRDeductedPeriodInStr))
                    {
                        prevYearCRDeductedPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(prevYearCRDeductedPeriodInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "detratto nel periodo";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return prevYearCRDeductedPeriod;
            }
        }

        /// <summary>
        /// Field 18 follows the shared amount pattern. A blank field reads as 0 rather than as
        /// absent.
        /// </summary>
        public AlrilixDecimal CreditTransferF24
        {
            get
            {
                int fieldIndex = 18;
                AlrilixDecimal creditTransferF24 = 0;
                try
                {
                    string creditTransferF24InStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(creditTransferF24InStr))
                    {
                        creditTransferF24 = UtilityAsciiImport.ConvertInAlrilixDecimal(creditTransferF24InStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Credito trasferito in F24 da liquidazione";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return creditTransferF24;
            }
        }

        /// <summary>
        /// Field 19 follows the shared amount pattern. The property name and the reported label are
        /// worded differently, and error messages carry only the label and index 19, so match log
        /// messages to this getter by index.
        /// </summary>
        public AlrilixDecimal OnerousReview
        {
            get
            {
                int fieldIndex = 19;
                AlrilixDecimal onerousReview = 0;
                try
                {
                    string onerousReviewInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(onerousReviewInStr))
                    {
                        onerousReview = UtilityAsciiImport.ConvertInAlrilixDecimal(onerousReviewInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Variazioni dovute a ravvedimento";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return onerousReview;
            }
        }

        /// <summary>
        /// Field 20 pairs with OtherTaxCreditChange at 21. The two are read and converted
        /// separately, and no netting between them happens here.
        /// </summary>
        public AlrilixDecimal OtherTaxDebitChange
        {
            get
            {
                int fieldIndex = 20;
                AlrilixDecimal otherTaxDebitChange = 0;
                try
                {
                    string otherTaxDebitChangeInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(otherTaxDebitChangeInStr))
                    {
                        otherTaxDebitChange = UtilityAsciiImport.ConvertInAlrilixDecimal(otherTaxDebitChangeInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Variazioni di imposta a debito";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return otherTaxDebitChange;
            }
        }

        /// <summary>
        /// Field 21, the credit side of the pair starting at 20, under the same blank-to-zero
        /// conversion.
        /// </summary>
        public AlrilixDecimal OtherTaxCreditChange
        {
            get
            {
                int fieldIndex = 21;
                AlrilixDecimal otherTaxCreditChange = 0;
                try
                {
                    string otherTaxCreditChangeInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(otherTaxCreditChangeInStr))
                    {
                        otherTaxCreditChange = UtilityAsciiImport.ConvertInAlrilixDecimal(otherTaxCreditChangeInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Variazioni di imposta a credito";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return otherTaxCreditChange;
            }
        }

        /// <summary>
        /// Field 22 follows the shared amount pattern. It is independent of
        /// PreviousDebitCreditAmount at 13; neither getter reads the other's field.
        /// </summary>
        public AlrilixDecimal UndischargedVATPrevPeriod
        {
            get
            {
                int fieldIndex = 22;
                AlrilixDecimal undischargedVATPrevPeriod = 0;
                try
                {
                    string undischargedVATPrevPeriodInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(undischargedVATPrevPeriodInStr))
                    {
                        undischargedVATPrevPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(undischargedVATPrevPeriodInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA non versata da periodi precedenti";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return undischargedVATPrevPeriod;
            }
        }

        /// <summary>
        /// Field 23 follows the shared amount pattern, with a blank field giving 0.
        /// </summary>
        public AlrilixDecimal InterimVATCredit
        {
            get
            {
                int fieldIndex = 23;
                AlrilixDecimal interimVATCredit = 0;
                try
                {
                    string interimVATCreditInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(interimVATCreditInStr))
                    {
                        interimVATCredit = UtilityAsciiImport.ConvertInAlrilixDecimal(interimVATCreditInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Credito IVA infrann. art.38 bis trasf. in liq.";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return interimVATCredit;
            }
        }

        /// <summary>
        /// Field 24 shares its error label with field 25.
        /// </summary>
        public AlrilixDecimal PaymentCarUEAmount
        {
            get
            {
                int fieldIndex = 24;
                AlrilixDecimal paymentCarUEAmount = 0;
                try
                {
                    string paymentCarUEAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(paymentCarUEAmountInStr))
                    {
                        paymentCarUEAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(paymentCarUEAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Versamenti auto UE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return paymentCarUEAmount;
            }
        }

        /// <summary>
        /// Field 25 reuses the label of field 24 and even the same local variable names. A failure
        /// message for either field therefore shows the same name, and only the index (24 or 25)
        /// tells them apart.
        /// </summary>
        public AlrilixDecimal TotalPaymentCarUEAmount
        {
            get
            {
                int fieldIndex = 25;
                AlrilixDecimal paymentCarUEAmount = 0;
                try
                {
                    string paymentCarUEAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(paymentCarUEAmountInStr))
                    {
                        paymentCarUEAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(paymentCarUEAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Versamenti auto UE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return paymentCarUEAmount;
            }
        }

        /// <summary>
        /// Field 26 follows the shared amount pattern.
        /// </summary>
        public AlrilixDecimal TaxCreditsAmount
        {
            get
            {
                int fieldIndex = 26;
                AlrilixDecimal taxCreditsAmount = 0;
                try
                {
                    string taxCreditsAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(taxCreditsAmountInStr))
                    {
                        taxCreditsAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(taxCreditsAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Crediti d’imposta";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return taxCreditsAmount;
            }
        }

        /// <summary>
        /// Field 27 is read whatever the periodicity. This getter never consults VATPeriodicity, so
        /// a row marked "M" still returns whatever amount field 27 holds.
        /// </summary>
        public AlrilixDecimal QuarterlyDueInterestAmount
        {
            get
            {
                int fieldIndex = 27;
                AlrilixDecimal quarterlyDueInterestAmount = 0;
                try
                {
                    string quarterlyDueInterestAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(quarterlyDueInterestAmountInStr))
                    {
                        quarterlyDueInterestAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(quarterlyDueInterestAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Interessi dovuti per liquidazioni trimestrali";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return quarterlyDueInterestAmount;
            }
        }

        /// <summary>
        /// Field 28 follows the shared amount pattern, with no link to the periodicity or reference
        /// period fields.
        /// </summary>
        public AlrilixDecimal DueDownPaymentAmount
        {
            get
            {
                int fieldIndex = 28;
                AlrilixDecimal dueDownPaymentAmount = 0;
                try
                {
                    string dueDownPaymentAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(dueDownPaymentAmountInStr))
                    {
                        dueDownPaymentAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(dueDownPaymentAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Acconto dovuto";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return dueDownPaymentAmount;
            }
        }

        /// <summary>
        /// Field 29 is the last of the contiguous amount run. Index 30 holds text
        /// (CompanyGroupCode), and amounts resume at 31.
        /// </summary>
        public AlrilixDecimal DebitCreditAmount
        {
            get
            {
                int fieldIndex = 29;
                AlrilixDecimal debitCreditAmount = 0;
                try
                {
                    string debitCreditAmountInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(debitCreditAmountInStr))
                    {
                        debitCreditAmount = UtilityAsciiImport.ConvertInAlrilixDecimal(debitCreditAmountInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Debito/credito del periodo";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return debitCreditAmount;
            }
        }

        /// <summary>
        /// Field 31 follows the shared amount pattern. It is declared before CompanyGroupCode
        /// although its index is higher.
        /// </summary>
        public AlrilixDecimal VATSplitPayment
        {
            get
            {
                int fieldIndex = 31;
                AlrilixDecimal vatSplitPayment = 0;
                try
                {
                    string vatSplitPaymentInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(vatSplitPaymentInStr))
                    {
                        vatSplitPayment = UtilityAsciiImport.ConvertInAlrilixDecimal(vatSplitPaymentInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA Split Payment";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return vatSplitPayment;
            }
        }

        /// <summary>
        /// Field 30 is raw text, handled exactly like CompanyCode: blanks and nulls pass through,
        /// and only record, indexer or cast failures are reported.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int fieldIndex = 30;
                string companyGroupCode = String.Empty;
                try
                {
                    companyGroupCode = (string)this.record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo azienda";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return companyGroupCode;
            }
        }

        /// <summary>
        /// Field 32 is the highest index any getter reads. Whatever the record's indexer does for a
        /// shorter row only surfaces when a getter touches the missing index, because no getter
        /// checks the field count up front.
        /// </summary>
        public AlrilixDecimal OverpaidVATPrevPeriod
        {
            get
            {
                int fieldIndex = 32;
                AlrilixDecimal overpaidVATPrevPeriod = 0;
                try
                {
                    // The local name comes from another getter, but the literal 32 above is what
                    // decides which field is read.
                    string interimVATCreditInStr = (string)this.record[fieldIndex].Value;
                    if (!String.IsNullOrEmpty(interimVATCreditInStr))
                    {
                        overpaidVATPrevPeriod = UtilityAsciiImport.ConvertInAlrilixDecimal(interimVATCreditInStr);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "IVA versata in eccesso da periodi precedenti";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string exceptionMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(exceptionMessage);
                    throw exception;
                }
                return overpaidVATPrevPeriod;
            }
        }

        #endregion
    }
}
