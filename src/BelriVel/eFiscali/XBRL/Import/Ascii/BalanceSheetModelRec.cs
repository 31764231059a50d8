/*
 * Exposes the fields of one balance sheet model record from an ASCII import as typed values read
 * by fixed position, so the class depends on the field order in that record. A caller must assign
 * Record first. Each getter then reads its slot from that record on every call, with no caching,
 * and converts the raw value: strings are cast directly, numbers and enums go through int.Parse,
 * and flags compare against "1". Any failure inside a getter is caught and rethrown as a plain
 * Exception. Its message comes from UtilityAsciiImport.BuildMessageForDataImport and names the
 * field label and position. ComebackValueFlag and TaxonomyLink return constants without touching
 * the record.
 */
namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    using System;
    using BelriVel.eFiscali.AsciiDataImport;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.XBRL.BS;
    using BelriVel.Framework.BaseTypes;

    /// <summary>
    /// Positions 0 to 21 of the record are mapped one per property in declaration order, so
    /// inserting or removing a field in the source layout shifts every later index.
    /// </summary>
    public class BalanceSheetModelRec : IBalanceSheetModelRec
    {
        /// <summary>
        /// Gestore record di classificazione.
        /// </summary>
        private IRecord record = null;

        /// <summary>
        /// Ottiene o imposta il gestore del record di classificazione.
        /// </summary>
        public IRecord Record
        {
            // Hands back the same record instance the getters read from, so code holding it sees
            // any changes the setter makes.
            get
            {
                // Returns null until a record has been assigned.
                return this.record;
            }

            // No validation is done here; a null or shorter record only surfaces later, when a
            // getter indexes into it and fails inside its try block.
            set
            {
                // Replacing the record immediately changes what every getter returns, because none
                // of them caches a value.
                this.record = value;
            }
        }

        /// <summary>
        /// Ottiene il codice del modello di bilancio CEE.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 0;
                // This starting value is never returned on success: if the slot's Value is null,
                // the cast below yields null, so callers can receive null rather than an empty
                // string.
                string result = string.Empty;
                // The index access and the cast both sit inside the try, so an out-of-range
                // position and a non-string value take the same reporting path.
                try
                {
                    // Reads slot 0. A Value of any type other than string makes the cast throw
                    // InvalidCastException, which is handled below.
                    result = (string)this.record[index].Value;
                }
                catch (Exception exc)
                {
                    // This label and the index go into the message, so it points to the exact
                    // field that failed; the same pattern repeats in every getter.
                    string fieldName = "Codice modello bilancio CEE";
                    // The parameters bundle gives the message builder the whole record, the field
                    // label, its position and the caught exception.
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    // The builder composes the message text; this getter adds nothing to it.
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    // The new exception is created from the message only, with no inner exception,
                    // so callers see a plain Exception and lose the original exception type.
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                // Reached only when the read and cast succeed, since the catch always throws.
                return result;
            }
        }

        /// <summary>
        /// Ottiene la descrizione del modello di bilancio CEE.
        /// </summary>
        public string BalanceSheetModelDescription
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 1;
                // As with the code field, a null Value in the slot produces a null description,
                // not the empty string set here.
                string result = string.Empty;
                try
                {
                    // Reads slot 1; a non-string value fails the cast and is reported under the
                    // description label.
                    result = (string)this.record[index].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Descrizione modello bilancio CEE";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il codice del gruppo di aziende.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 2;
                // The string getters, at slots 0, 1, 2, 12 and 18, return the raw value with no
                // trimming, so any padding stored in the record reaches the caller unchanged.
                string result = string.Empty;
                try
                {
                    // Reads slot 2.
                    result = (string)this.record[index].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Codice gruppo aziende";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il numero massimo di livelli gestiti.
        /// </summary>
        public AlrilixInt MaxNumberLevelsManaged
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 3;
                // Only the parsed value is returned; this zero cannot escape, because a parse
                // failure leads to the throwing catch.
                AlrilixInt result = 0;
                try
                {
                    // Reads slot 3 as text before parsing; a non-string value fails here with
                    // InvalidCastException.
                    string valoreString = (string)this.record[index].Value;
                    // int.Parse uses the current culture and allows surrounding whitespace, so "
                    // 07 " gives 7. A null value throws ArgumentNullException, "" or "abc" throws
                    // FormatException, and "3000000000" throws OverflowException, and each of
                    // these is caught below. The int is then converted with an explicit cast.
                    result = (AlrilixInt)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero massimo livelli gestiti";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene l'indicatore separatore voce.
        /// </summary>
        public SeparationItemIndicator SeparationItemIndicator
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 4;
                // The enum is set to 0 only as a starting value; whether 0 is a named member is
                // not checked.
                SeparationItemIndicator result = 0;
                try
                {
                    // Reads slot 4 as text.
                    string valoreString = (string)this.record[index].Value;
                    // Casting an int to an enum does not check that the value is defined, so "9"
                    // yields 9 even if no member has that value; callers must handle unknown
                    // values themselves.
                    result = (SeparationItemIndicator)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore separatore voce";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il numero massimo di caratteri.
        /// </summary>
        public AlrilixInt MaxCharacterNumber
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 5;
                // Same parse-and-cast pattern as the levels count, applied to slot 5.
                AlrilixInt result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // A negative text such as "-3" parses without error, so no range check is
                    // applied to this count.
                    result = (AlrilixInt)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero massimo caratteri";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Numero massimo livelli dalla quale è possibile prelevare dato.
        /// </summary>
        public AlrilixInt ElementaryLevelsNumber
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 6;
                // Slot 6 is read with the same rules; the value is not compared with
                // MaxNumberLevelsManaged.
                AlrilixInt result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // The parsed number is returned as is, even if it is larger than the maximum
                    // levels value in slot 3.
                    result = (AlrilixInt)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero livelli elementari";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene l'indicatore numeri negativi.
        /// </summary>
        public NegativeNumbersIndicator NegativeNumbersIndicator
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 7;
                // ConParentesi is only the starting value; on a parse failure the catch throws
                // instead of falling back to it.
                NegativeNumbersIndicator result = NegativeNumbersIndicator.ConParentesi;
                try
                {
                    // Reads slot 7 as text.
                    string valoreString = (string)this.record[index].Value;
                    // As with the other enums, any parsable integer is accepted, including values
                    // outside the defined members.
                    result = (NegativeNumbersIndicator)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore numeri negativi";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag grassetto per intestazione.
        /// </summary>
        public AlrilixBool HeadingBoldLettersFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 8;
                // False is the default: a flag becomes true only when the slot holds exactly "1".
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    // Reads slot 8; only a non-string value or a missing slot can reach the catch,
                    // because the comparison itself cannot throw.
                    string valoreString = (string)this.record[index].Value;
                    // The test is an exact, case-sensitive string equality, so "0", "", " 1", "01"
                    // and null all leave the flag false without raising an error.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag grassetto per intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag corsivo per intestazione.
        /// </summary>
        public AlrilixBool HeadingItalicsFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 9;
                // Same flag rule, applied to slot 9.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // The comparison is tolerant of null, so an empty slot reads as false instead
                    // of failing.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag corsivo per intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag sottolineato per intestazione.
        /// </summary>
        public AlrilixBool HeadingUnderlinedFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 10;
                // Slot 10, with the same exact-"1" rule.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Padding such as "1 " is not trimmed, so it makes this flag false.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag sottolineato per intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene la dimensione carattere per intestazione.
        /// </summary>
        public AlrilixInt HeadingCharacterDimension
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 11;
                // Slot 11 is parsed the same way as the other numeric fields.
                AlrilixInt result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // No range is enforced, so zero or a negative size is passed through to the
                    // caller.
                    result = (AlrilixInt)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Dimensione carattere per intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il tipo carattere intestazione.
        /// </summary>
        public string HeadingCharacterType
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 12;
                // Slot 12 returns the raw text; a null Value yields null.
                string result = string.Empty;
                try
                {
                    // The cast is the only check; no font name is validated here.
                    result = (string)this.record[index].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Tipo carattere intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene l'indicatore allineamento per intestazione.
        /// </summary>
        public HeadingAlignmentIndicator HeadingAlignmentIndicator
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 13;
                // Zero is only the starting value; the parsed and cast slot 13 replaces it or the
                // catch throws.
                HeadingAlignmentIndicator result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Undefined numeric values are accepted as enum values, as with the other
                    // indicators.
                    result = (HeadingAlignmentIndicator)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore allineamento per intestazione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag grassetto per piede.
        /// </summary>
        public AlrilixBool FootBoldLettersFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 14;
                // The footer flags mirror the heading flags, using slots 14 to 16.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Only exact "1" turns the bold footer flag on.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag grassetto per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag corsivo per piede.
        /// </summary>
        public AlrilixBool FootItalicsFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 15;
                // Slot 15, with the same exact-"1" rule.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Any other text, including null, leaves the flag false.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag corsivo per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Legge il flag sottolineato per piede.
        /// </summary>
        public AlrilixBool FootUnderlinedFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 16;
                // Slot 16, with the same exact-"1" rule.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // A value such as "Y" or "true" is treated as false, not as an error.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag sottolineato per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene la dimensione carattere per piede.
        /// </summary>
        public AlrilixInt FootCharacterDimension
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 17;
                // Slot 17 is parsed with int.Parse, so whitespace-padded digits are accepted.
                AlrilixInt result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Overflow or non-numeric text is reported under the footer character size
                    // label.
                    result = (AlrilixInt)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Dimensione carattere per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il tipo carattere per piede.
        /// </summary>
        public string FootCharacterType
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 18;
                // Slot 18 returns the raw text, or null when the slot's Value is null.
                string result = string.Empty;
                try
                {
                    // A non-string value fails the cast and is reported through the catch below.
                    result = (string)this.record[index].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Tipo carattere per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene l'indicatore allineamento per piede.
        /// </summary>
        public FootAlignmentIndicator FootAlignmentIndicator
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 19;
                // Slot 19 is parsed and cast to the footer alignment enum.
                FootAlignmentIndicator result = 0;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // The cast accepts any parsed integer, whether or not it matches a defined
                    // member.
                    result = (FootAlignmentIndicator)int.Parse(valoreString);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore allineamento per piede";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag indentazione descrizione.
        /// </summary>
        public AlrilixBool ComebackDescriptionFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 20;
                // Slot 20, with the same exact-"1" rule.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // Anything other than exact "1" leaves the flag false.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag indentazione descrizione";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag modello schema XBRL.
        /// </summary>
        public AlrilixBool BalanceSheetXBRLFlag
        {
            get
            {
                //---Inizializzazione variabili---
                int index = 21;
                // Slot 21 is the last position this class reads from the record.
                AlrilixBool result = (AlrilixBool)false;
                try
                {
                    string valoreString = (string)this.record[index].Value;
                    // An exact "1" marks the flag true; all other content yields false.
                    if (valoreString == "1")
                    {
                        result = (AlrilixBool)true;
                    }
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag modello schema XBRL";
                    DataImportMessageFieldParams parameters = new DataImportMessageFieldParams();
                    parameters.Record = this.record;
                    parameters.FieldName = fieldName;
                    parameters.FieldIndex = index;
                    parameters.ExceptionMessage = exc;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(parameters);
                    Exception excNew = new Exception(message);
                    throw excNew;
                }
                return result;
            }
        }

        /// <summary>
        /// Ottiene il flag indentazione valore.
        /// </summary>
        /// <remarks>Viene utilizzato solo in XML.</remarks>
        public AlrilixBool ComebackValueFlag
        {
            get
            {
                // Never reads the record, so its value is false whatever the imported data
                // contains.
                return (AlrilixBool)false;
            }
        }

        /// <summary>
        /// Ottiene il riferimento alla tassonomia.
        /// </summary>
        /// <remarks>Viene utilizzato solo in XML.</remarks>
        public string TaxonomyLink
        {
            get
            {
                // Returns null rather than an empty string, so callers comparing against
                // string.Empty will not match.
                return null;
            }
        }
    }
}
