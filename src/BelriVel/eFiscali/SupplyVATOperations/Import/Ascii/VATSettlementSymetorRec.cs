/*
 * Turns one positional record from an ASCII VAT settlement import into typed values. The caller
 * assigns Record and then reads properties, and each getter looks up a fixed column index, casts
 * the cell's Value to string and converts it. Text columns come back as they are, year, month and
 * quarter go through int.Parse, flag and amount columns go through UtilityAsciiImport converters,
 * and the periodicity column maps single letters onto VATPeriodicity. Every column except the year
 * tolerates an empty cell by returning a default. Any failure inside a getter is caught and
 * rethrown as a plain Exception whose text comes from
 * UtilityAsciiImport.BuildMessageForDataImport.
 */
using System;
using System.Text;
using System.Xml.Serialization;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Implements IVATSettlementRowRec by position, so the column index decides which cell a
    /// property reads, not the order the properties are declared in. For example VATPeriodicity
    /// reads index 6 while Subcontracting, declared before it, reads 7, and CompanyGroupCode reads
    /// 30 while VATSplitPayment reads 31. Indexes 0 through 32 are each read by exactly one
    /// property.
    /// </summary>
    public class VATSettlementSymetorRec : IVATSettlementRowRec
    {
        /// <summary>
        /// The current row. It stays null until the Record setter runs. Every getter dereferences
        /// it on each call, so reading a property before assigning it fails inside that getter's
        /// try block and goes through its catch block's message building.
        /// </summary>
        private IRecord record;
        /// <summary>
        /// Set once by the constructor and never reassigned by this class.
        /// </summary>
        private DataImportParams dataImportParams;

        /// <summary>
        /// Takes only the import settings. The row itself arrives later through Record, so one
        /// instance can be pointed at successive records by reassigning that property.
        /// </summary>
        public VATSettlementSymetorRec(DataImportParams dataImportParams)
        {
            this.dataImportParams = dataImportParams;
        }
        #region IVATSettlementRowRec Members

        /// <summary>
        /// Plain read/write access to the row with no validation. Nothing is cached, so assigning a
        /// new record changes what every getter returns on its next call.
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
        /// Column 0 is parsed with int.Parse and, unlike the other numeric columns, has no
        /// empty-cell guard. A null Value throws ArgumentNullException and an empty string throws
        /// FormatException, and both reach the catch block. For example "2024" returns 2024, "
        /// 2024" also parses because int.Parse accepts surrounding whitespace by default, and
        /// "2024A" fails.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                int idFieldFormat = 0;

                int value = 0;
                try
                {
                    // The hard cast to string raises InvalidCastException if the cell holds any
                    // other type, and that is also reported through the catch block below.
                    string valueString = (string)this.record[idFieldFormat].Value;
                    value =  int.Parse(valueString);
                }
                catch (Exception e)
                {
                    // This is the error path every getter shares. The label, column index, record
                    // and caught exception are packed into DataImportMessageFieldParams, and
                    // BuildMessageForDataImport turns them into text. A new plain Exception
                    // carrying only that text is thrown, so callers cannot catch a FormatException
                    // or InvalidCastException from these getters by its type.
                    string fieldName = "Anno";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                // The int converts to AlrilixInt on return. Zero is never returned to signal a
                // failure, because every failure path throws.
                return value;
            }
        }

        /// <summary>
        /// Column 1 is returned as raw text with no trimming or parsing. The string.Empty
        /// initializer is overwritten on every successful path, so a null cell Value comes back as
        /// null, not as an empty string.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                int idFieldFormat = 1;

                string value = string.Empty;
                try
                {
                    value = (string)this.record[idFieldFormat].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice azienda";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 2 as a GenericMonth. An empty or null cell gives GenericMonth.None; otherwise the
        /// text is parsed as an integer and cast to the enum, so "3" becomes the member whose
        /// underlying value is 3. C# does not range-check enum casts, so a number such as 13 is
        /// returned as an unnamed GenericMonth value instead of failing. Only text that int.Parse
        /// rejects, such as "Mar", reaches the catch block.
        /// </summary>
        public GenericMonth ReferenceMonth
        {
            get
            {
                int idFieldFormat = 2;

                GenericMonth value = GenericMonth.None;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;

                    // The empty check runs before parsing because int.Parse would throw on an
                    // empty string. Each branch assigns value explicitly even though the None
                    // branch repeats the initializer.
                    if (string.IsNullOrEmpty(valueString))
                        value = GenericMonth.None;
                    else
                        value = (GenericMonth)int.Parse(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Mese";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 3, handled like ReferenceMonth but with GenericQuarter: empty or null gives None,
        /// "2" yields the member with underlying value 2, and text such as "Q2" fails int.Parse.
        /// Month and quarter are independent columns, and nothing here checks them against each
        /// other or against VATPeriodicity, so a row may carry both, either or neither.
        /// </summary>
        public GenericQuarter ReferenceQuarter
        {
            get
            {
                int idFieldFormat = 3;

                GenericQuarter value = GenericQuarter.None;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;

                    if (string.IsNullOrEmpty(valueString))
                        value = GenericQuarter.None;
                    else
                        value = (GenericQuarter)int.Parse(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Trimestre";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 4 is returned untouched. A cell "01" stays "01", with any padding and leading
        /// zeros preserved, since no trimming or numeric conversion happens here.
        /// </summary>
        public string VATActivityCode
        {
            get
            {
                int idFieldFormat = 4;

                string value = string.Empty;
                try
                {
                    value = (string)this.record[idFieldFormat].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice attività";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 5 as an AlrilixBool. An empty or null cell short-circuits to false without
        /// calling the converter. Any other text goes to UtilityAsciiImport.ConvertInAlrilixBool,
        /// and that converter's own failures are wrapped under this field's label.
        /// </summary>
        public AlrilixBool VATSettlementGroup
        {
            get
            {
                int idFieldFormat = 5;

                AlrilixBool value = false;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    // IsNullOrEmpty tests only for null or zero length. A cell of blanks is not
                    // treated as empty and is passed to the converter.
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixBool(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA di gruppo";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 7, not 6: this property is declared before VATPeriodicity but reads the cell
        /// after it. Blank handling and conversion match VATSettlementGroup, so an empty cell gives
        /// false.
        /// </summary>
        public AlrilixBool Subcontracting
        {
            get
            {
                int idFieldFormat = 7;

                AlrilixBool value = false;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixBool(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Subforniture";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 6 is mapped by exact letter: "M" gives Monthly, "T" gives Quarterly and "U" gives
        /// Annual. Any other text, including lowercase "t", an empty cell or a null Value, matches
        /// no case and keeps the Monthly initializer, so this getter does not throw for an
        /// unexpected code. Only a missing record or a non-string Value reaches its catch block.
        /// </summary>
        public VATPeriodicity VATPeriodicity
        {
            get
            {
                int idFieldFormat = 6;

                VATPeriodicity value = VATPeriodicity.Monthly;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    switch (valueString)
                    {
                        // String cases compare by ordinal equality, so "M " with a trailing space
                        // or "m" does not match and falls through to the Monthly default.
                        case ("M"):
                            value = VATPeriodicity.Monthly;
                            break;
                        case ("T"):
                            value = VATPeriodicity.Quarterly;
                            break;
                        case ("U"):
                            value = VATPeriodicity.Annual;
                            break;
                    }

                }
                catch (Exception e)
                {
                    string fieldName = "Periodicità IVA";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 8 is the first of the amount columns 8 to 29, 31 and 32, which all follow one
        /// pattern. Each starts at zero, skips conversion for a null or zero-length cell, and
        /// otherwise delegates to UtilityAsciiImport.ConvertInAlrilixDecimal. An empty cell yields
        /// 0, and the accepted text format and decimal separator are whatever that converter
        /// accepts.
        /// </summary>
        public AlrilixDecimal TotalActiveOperationsAmount
        {
            get
            {
                int idFieldFormat = 8;

                // Casting the literal to decimal lets it convert to AlrilixDecimal. This zero is
                // what an empty cell returns.
                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Totale operazioni attive (al netto dell’IVA)";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 9, read the same way as column 8. The two totals are independent reads, so a bad
        /// cell in one does not affect the other.
        /// </summary>
        public AlrilixDecimal TotalPassiveOperationsAmount
        {
            get
            {
                int idFieldFormat = 9;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Totale operazioni passive (al netto dell’IVA)";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 10. A failure here carries index 10 and this property's label in the built
        /// message, which ties the error to this cell even though many amount fields share the same
        /// conversion code.
        /// </summary>
        public AlrilixDecimal ChargeableVATAmount
        {
            get
            {
                int idFieldFormat = 10;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA esigibile";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 11, returned exactly as converted. No arithmetic with column 10 or any other
        /// amount happens here.
        /// </summary>
        public AlrilixDecimal DeductedVATAmount
        {
            get
            {
                int idFieldFormat = 11;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA detratta";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 12. The amount written in the label is only message text; the getter never
        /// compares the cell against it, so any value the converter accepts is returned.
        /// </summary>
        public AlrilixDecimal PreviousPeriodDebitAmount
        {
            get
            {
                int idFieldFormat = 12;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Debito periodo precedente non superiore 25,82 euro";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 13. Debit and credit share this one cell, and the getter applies no sign handling
        /// of its own beyond what the converter produces.
        /// </summary>
        public AlrilixDecimal PreviousDebitCreditAmount
        {
            get
            {
                int idFieldFormat = 13;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Debito/credito da periodo precedente";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 14 begins a run of four amount cells, 14 to 17, each read by its own property. A
        /// zero-length cell returns 0 without touching the converter.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductionPrevPeriod
        {
            get
            {
                int idFieldFormat = 14;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "in detrazione nei periodi precedenti";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 15. Its label differs from column 14's only in wording, so when diagnosing an
        /// import error, rely on the column index in the message rather than on the label alone.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductedPrevPeriod
        {
            get
            {
                int idFieldFormat = 15;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "detratto nei periodi precedenti";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 16. An exception thrown by the converter for this cell is caught locally, so it
        /// never escapes with the converter's own exception type.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductionPeriod
        {
            get
            {
                int idFieldFormat = 16;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "in detrazione nel periodo";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 17, the last of the group starting at 14. It returns 0 for an empty cell, so
        /// callers cannot tell an empty cell from an explicit zero.
        /// </summary>
        public AlrilixDecimal PrevYearCRDeductedPeriod
        {
            get
            {
                int idFieldFormat = 17;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "detratto nel periodo";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 18. A cell made only of spaces is not skipped by IsNullOrEmpty and is passed to
        /// the converter, so whether it becomes zero or an error depends on
        /// ConvertInAlrilixDecimal.
        /// </summary>
        public AlrilixDecimal CreditTransferF24
        {
            get
            {
                int idFieldFormat = 18;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Credito trasferito in F24 da liquidazione";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 19. Each access re-reads and re-converts the cell, so a caller that uses this
        /// value several times repeats the conversion and sees a different result if Record is
        /// reassigned in between.
        /// </summary>
        public AlrilixDecimal OnerousReview
        {
            get
            {
                int idFieldFormat = 19;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Variazioni dovute a ravvedimento";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 20. Its counterpart with the credit label is column 21, read by the next
        /// property, and the two are kept as separate cells rather than netted.
        /// </summary>
        public AlrilixDecimal OtherTaxDebitChange
        {
            get
            {
                int idFieldFormat = 20;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Variazioni di imposta a debito";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 21. A failure reports index 21 even when the error is raised inside the
        /// converter, because the index comes from the local constant, not from the exception.
        /// </summary>
        public AlrilixDecimal OtherTaxCreditChange
        {
            get
            {
                int idFieldFormat = 21;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Variazioni di imposta a credito";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 22. OverpaidVATPrevPeriod at the end of the class reads column 32, which is not
        /// adjacent to this cell in the layout.
        /// </summary>
        public AlrilixDecimal UndischargedVATPrevPeriod
        {
            get
            {
                int idFieldFormat = 22;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA non versata da periodi precedenti";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 23, converted like every amount column. Its abbreviated label is passed unchanged
        /// into any error message.
        /// </summary>
        public AlrilixDecimal InterimVATCredit
        {
            get
            {
                int idFieldFormat = 23;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Credito IVA infrann. art.38 bis trasf. in liq.";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 24, read with the shared amount pattern. An empty cell gives 0 and other text
        /// goes to ConvertInAlrilixDecimal.
        /// </summary>
        public AlrilixDecimal PaymentCarUEAmount
        {
            get
            {
                int idFieldFormat = 24;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Versamenti auto UE";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 25. Its error label is the same text as column 24's, so for these two fields only
        /// the column index in the built message tells which cell failed.
        /// </summary>
        public AlrilixDecimal TotalPaymentCarUEAmount
        {
            get
            {
                int idFieldFormat = 25;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Versamenti auto UE";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 26. The zero default and a converted value are both AlrilixDecimal, so callers
        /// receive that type on every path that does not throw.
        /// </summary>
        public AlrilixDecimal TaxCreditsAmount
        {
            get
            {
                int idFieldFormat = 26;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Crediti d’imposta";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 27. It is read regardless of what VATPeriodicity reports, so a monthly row still
        /// returns whatever this cell holds, or 0 if it is empty.
        /// </summary>
        public AlrilixDecimal QuarterlyDueInterestAmount
        {
            get
            {
                int idFieldFormat = 27;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Interessi dovuti per liquidazioni trimestrali";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 28, read without reference to ReferenceMonth or ReferenceQuarter. The getter does
        /// not check which period the row belongs to.
        /// </summary>
        public AlrilixDecimal DueDownPaymentAmount
        {
            get
            {
                int idFieldFormat = 28;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Acconto dovuto";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 29 ends the contiguous amount run from 8 to 29. The result is this cell as
        /// converted, not a sum of the preceding amounts, which this class never combines.
        /// </summary>
        public AlrilixDecimal DebitCreditAmount
        {
            get
            {
                int idFieldFormat = 29;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "Debito/credito del periodo";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 31. This property is declared before CompanyGroupCode yet reads the cell after
        /// it, so swapping the two index constants would swap which text and which amount each
        /// property returns.
        /// </summary>
        public AlrilixDecimal VATSplitPayment
        {
            get
            {
                int idFieldFormat = 31;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA Split Payment";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 30 is raw text sitting between amount columns. It gets no decimal conversion, so
        /// a numeric-looking group code such as "007" is returned as "007".
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int idFieldFormat = 30;

                string value = string.Empty;
                try
                {
                    value = (string)this.record[idFieldFormat].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice gruppo azienda";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        /// <summary>
        /// Column 32 is the highest index read. If the record's indexer throws for a row with fewer
        /// cells, that exception is wrapped here like any other conversion error.
        /// </summary>
        public AlrilixDecimal OverpaidVATPrevPeriod
        {
            get
            {
                int idFieldFormat = 32;

                AlrilixDecimal value = (decimal)0;
                try
                {
                    string valueString = (string)this.record[idFieldFormat].Value;
                    if (!string.IsNullOrEmpty(valueString))
                        value = UtilityAsciiImport.ConvertInAlrilixDecimal(valueString);
                }
                catch (Exception e)
                {
                    string fieldName = "IVA versata in eccesso da periodi precedenti";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = this.record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = idFieldFormat;
                    messageFieldParams.ExceptionMessage = e;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exp = new Exception(message);
                    throw exp;
                }

                return value;
            }
        }

        #endregion
    }
}
