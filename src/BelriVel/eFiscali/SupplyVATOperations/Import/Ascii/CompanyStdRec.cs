/*
 * Exposes one positional record of a company import file as typed company data. Most getters read
 * one field of the current record by a fixed index, from 0 to 48, convert it where needed (to an
 * integer, an enum, a flag or a date) and return it. Nothing is cached, so Record must be set
 * before any getter runs, and every read reflects whichever record is assigned at that moment.
 * When reading or converting a field fails, the getter raises an error that names the field and
 * its index, through one of two helpers on UtilityAsciiImport. A few members return fixed values,
 * or reuse another field, instead of reading a column of their own.
 */
using System;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Maps a fixed column layout onto ICompanyRec. Each field-reading getter owns one column
    /// index, and the indexes rise in declaration order, so adding or reordering a column in the
    /// file means shifting the hard-coded index of every later getter. SourceID and
    /// SupplierFiscalCode return constants without reading the record, and SourceCompanyCode reads
    /// it only through CompanyCode.
    /// </summary>
    public class CompanyStdRec : ICompanyRec
    {
        /// <summary>
        /// The only state of the instance: the record that all getters read on each call. It stays
        /// null until Record is set. Because nothing is copied out, reassigning it changes what
        /// every getter returns from then on.
        /// </summary>
        private IRecord _record;
        #region ICompanyRec implementation

        /// <summary>
        /// A plain get and set with no checks, so one instance can be pointed at successive records
        /// of a file. A malformed field is found only when the getter for that column is read, not
        /// when the record is assigned.
        /// </summary>
        public IRecord Record
        {
            get { return _record; }
            set { _record = value; }
        }

        /// <summary>
        /// Column 0, read as an integer. int.Parse allows surrounding whitespace and a leading
        /// sign, so " 2023 " gives 2023. "20x3" or an empty field throws FormatException, a null
        /// field throws ArgumentNullException, and a number beyond the int range throws
        /// OverflowException. Each of these ends in the field error built in the catch.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                #region Read VATYear
                int fieldIndex = 0;
                // The int result is assigned straight to this AlrilixInt, so an implicit
                // conversion from int exists. The start value of 0 is never returned, because the
                // try either assigns a parsed number or leaves through the throw.
                AlrilixInt vatYear = 0;

                try
                {
                    // The cast needs the stored value to be a string or null. A value of any other
                    // type throws InvalidCastException, which is caught and reported exactly like
                    // a parse failure.
                    string value = (string)_record[fieldIndex].Value;
                    // For example "2023" gives 2023. The default integer style accepts no group
                    // separators, so "2,023" is rejected rather than read as 2023.
                    vatYear = int.Parse(value);
                }
                catch (Exception ex)
                {
                    // Apart from the label and the index, this catch block is the same as in every
                    // other getter, so these two values are what set this error apart. The label
                    // goes into the message text that the user sees.
                    string fieldName = "Anno";
                    // Bundles the failing record, the label, the column index and the caught
                    // exception into the parameter object. BuildMessageForDataImport turns that
                    // object into one message string.
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage= UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    // The new Exception carries only that string. The caught exception is not
                    // passed as InnerException, so its type and stack trace reach callers only
                    // through what the message builder writes into the text.
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                // Reached only after a successful parse, since every failure path ends in the
                // throw.
                return vatYear;
                #endregion Read VATYear
            }
        }

        /// <summary>
        /// Column 1, returned exactly as stored. A null value passes the string cast and overwrites
        /// the string.Empty start value, so this getter, like every plain string getter below, can
        /// return null. string.Empty comes back only if the field itself holds it.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                #region Read CompanyCode
                int fieldIndex = 1;
                string companyCode = string.Empty;

                try
                {
                    // Only the column lookup and the cast can fail here. Whatever the record's
                    // indexer throws for this column is reported against index 1.
                    companyCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return companyCode;
                #endregion Read CompanyCode
            }
        }

        /// <summary>
        /// Column 2, with no conversion or trimming, so any padding in the stored value reaches the
        /// caller unchanged.
        /// </summary>
        public string CompanyName
        {
            get
            {
                #region Read CompanyName
                int fieldIndex = 2;
                string companyName = string.Empty;

                try
                {
                    companyName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return companyName;
                #endregion Read CompanyName
            }
        }

        /// <summary>
        /// Column 3, returned untouched: this getter makes no length or character checks.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                #region Read VATRegNo
                int fieldIndex = 3;
                string vatRegNo = string.Empty;

                try
                {
                    vatRegNo = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Partita IVA";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return vatRegNo;
                #endregion Read VATRegNo
            }
        }

        /// <summary>
        /// Column 4, with the same read-and-cast contract as CompanyCode. A failure is reported
        /// with index 4 and this getter's own label.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                #region Read FiscalCode
                int fieldIndex = 4;
                string fiscalCode = string.Empty;

                try
                {
                    fiscalCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice fiscale";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return fiscalCode;
                #endregion Read FiscalCode
            }
        }

        /// <summary>
        /// Column 5 opens the company address group, which runs through column 9 (address, ZIP,
        /// city, province and ISO code). Each column is read by its own getter, so a bad value in
        /// one does not stop the others from being read.
        /// </summary>
        public string Address
        {
            get
            {
                #region Read Address
                int fieldIndex = 5;
                string address = string.Empty;

                try
                {
                    address = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Indirizzo";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return address;
                #endregion Read Address
            }
        }

        /// <summary>
        /// Column 6, kept as a string, so leading zeros in the stored value survive. No numeric
        /// parse is attempted.
        /// </summary>
        public string ZIPCode
        {
            get
            {
                #region Read ZIPCode
                int fieldIndex = 6;
                string zipCode = string.Empty;

                try
                {
                    zipCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "CAP";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return zipCode;
                #endregion Read ZIPCode
            }
        }

        /// <summary>
        /// Column 7, a raw string. An empty stored string comes back as an empty string rather than
        /// an error, because only the lookup and the cast can throw.
        /// </summary>
        public string City
        {
            get
            {
                #region Read City
                int fieldIndex = 7;
                string city = string.Empty;

                try
                {
                    city = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Città";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return city;
                #endregion Read City
            }
        }

        /// <summary>
        /// Column 8, passed through with no case or length normalisation.
        /// </summary>
        public string Province
        {
            get
            {
                #region Read Province
                int fieldIndex = 8;
                string province = string.Empty;

                try
                {
                    province = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Provincia";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return province;
                #endregion Read Province
            }
        }

        /// <summary>
        /// Column 9 closes the company address group. The value is not checked against any list of
        /// countries here.
        /// </summary>
        public string ISOCode
        {
            get
            {
                #region Read ISOCode
                int fieldIndex = 9;
                string isoCode = string.Empty;

                try
                {
                    isoCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice ISO nazione";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return isoCode;
                #endregion Read ISOCode
            }
        }

        /// <summary>
        /// Column 10, read as text even if it looks numeric, so a code like "007" keeps its zeros.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                #region Read CompanyGroupCode
                int fieldIndex = 10;
                string companyGroupCode = string.Empty;

                try
                {
                    companyGroupCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return companyGroupCode;
                #endregion Read CompanyGroupCode
            }
        }

        /// <summary>
        /// Column 11, a raw string with the same failure handling as the other company columns.
        /// </summary>
        public string ModelCode
        {
            get
            {
                #region Read ModelCode
                int fieldIndex = 11;
                string modelCode = string.Empty;

                try
                {
                    modelCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice modello azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return modelCode;
                #endregion Read ModelCode
            }
        }

        /// <summary>
        /// Column 12, parsed to an int and then cast to the enum. The enum cast accepts any int
        /// without checking that it names a defined member, so "7" becomes (SourceApplType)7 either
        /// way. Only empty, non-numeric, null or out-of-range text reaches the catch.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                #region Read SourceApplType
                int fieldIndex = 12;
                // The enum's zero value. It is never returned, because the try either assigns the
                // cast result or throws.
                SourceApplType sourceApplType = default(SourceApplType);

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    // int.Parse runs before the cast, so " 3 " is read as 3. The cast itself never
                    // throws.
                    sourceApplType = (SourceApplType)int.Parse(value);
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo applicazione di provenienza";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return sourceApplType;
                #endregion Read SourceApplType
            }
        }

        /// <summary>
        /// Column 13, returned as stored. It is read separately from column 12, so a name comes
        /// back whatever type number the record holds.
        /// </summary>
        public string SourceApplName
        {
            get
            {
                #region Read SourceApplName
                int fieldIndex = 13;
                string sourceApplName = string.Empty;

                try
                {
                    sourceApplName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nome applicazione di provenienza";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return sourceApplName;
                #endregion Read SourceApplName
            }
        }

        /// <summary>
        /// Reads column 1 by calling CompanyCode, so both properties return the same value. A
        /// failure shows CompanyCode's label and index 1, because the error is raised inside that
        /// getter.
        /// </summary>
        public string SourceCompanyCode
        {
            get
            {
                #region Read SourceCompanyCode
                return CompanyCode;
                #endregion Read SourceCompanyCode
            }
        }

        /// <summary>
        /// The same constant for every record. The record is not read, so this works even while
        /// Record is null.
        /// </summary>
        public SourceId SourceID
        {
            get
            {
                #region Read SourceID
                return SourceId.Iva;
                #endregion Read SourceID
            }
        }

        /// <summary>
        /// Column 14, read as a flag: only the exact text "1" gives true. "0", "", null, "true" and
        /// " 1" all give false without an error, so only the column lookup or the string cast can
        /// raise the field error.
        /// </summary>
        public AlrilixBool PhysicalPerson
        {
            get
            {
                #region Read PhysicalPerson
                int fieldIndex = 14;
                AlrilixBool physicalPerson = false;

                try
                {
                    // Read as a string even though it is a flag. A stored value of another type
                    // fails the cast and becomes the field error.
                    string value = (string)_record[fieldIndex].Value;
                    
                    // String equality is ordinal, so surrounding spaces make the value false, and
                    // null compares unequal without throwing.
                    if (value == "1")
                        physicalPerson = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore persona fisica";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return physicalPerson;
                #endregion Read PhysicalPerson
            }
        }

        /// <summary>
        /// Column 15, converted by UtilityAsciiImport.ConvertInAlrilixDate. This getter returns
        /// whatever that helper gives for the text, and any exception the helper throws is reported
        /// under the birth-date label with index 15.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                #region Read BirthDate
                int fieldIndex = 15;
                // The null start value is never returned on its own, since the try either assigns
                // the converted date or throws. A null result can come only from the converter.
                AlrilixDate birthDate = null;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    birthDate = UtilityAsciiImport.ConvertInAlrilixDate(value);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthDate;
                #endregion Read BirthDate
            }
        }

        /// <summary>
        /// Column 16 opens the birth-place group, which runs through column 20 (city, ZIP,
        /// province, ISO code and city code).
        /// </summary>
        public string BirthCity
        {
            get
            {
                #region Read BirthCity
                int fieldIndex = 16;
                string birthCity = string.Empty;

                try
                {
                    birthCity = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Città di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthCity;
                #endregion Read BirthCity
            }
        }

        /// <summary>
        /// Column 17, kept as text like the company ZIP in column 6, so leading zeros survive.
        /// </summary>
        public string BirthZIPCode
        {
            get
            {
                #region Read BirthZIPCode
                int fieldIndex = 17;
                string birthZipCode = string.Empty;

                try
                {
                    birthZipCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "CAP città di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthZipCode;
                #endregion Read BirthZIPCode
            }
        }

        /// <summary>
        /// Column 18, a raw string.
        /// </summary>
        public string BirthProvince
        {
            get
            {
                #region Read BirthProvince
                int fieldIndex = 18;
                string birthProvince = string.Empty;

                try
                {
                    birthProvince = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Provincia città di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthProvince;
                #endregion Read BirthProvince
            }
        }

        /// <summary>
        /// Column 19, a raw string. Its label differs from that of the company ISO column, so
        /// errors in the two columns can be told apart.
        /// </summary>
        public string BirthISOCode
        {
            get
            {
                #region Read BirthISOCode
                int fieldIndex = 19;
                string birthISOCode = string.Empty;

                try
                {
                    birthISOCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice ISO città di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthISOCode;
                #endregion Read BirthISOCode
            }
        }

        /// <summary>
        /// Column 20 closes the birth-place group. It is read as text, with no lookup.
        /// </summary>
        public string BirthCityCode
        {
            get
            {
                #region Read BirthCityCode
                int fieldIndex = 20;
                string birthCityCode = string.Empty;

                try
                {
                    birthCityCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice città di nascita";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthCityCode;
                #endregion Read BirthCityCode
            }
        }

        /// <summary>
        /// Column 21, coded as a number: 1 gives Male, 2 gives Female, and any other integer, such
        /// as 0 or 3, leaves Empty. A null field also gives Empty, because parsing is skipped. An
        /// empty or non-numeric string is not null, however, so "" or "M" throws FormatException
        /// and becomes a field error.
        /// </summary>
        public BirthSex BirthSex
        {
            get
            {
                #region Read BirthSex
                int fieldIndex = 21;
                // Written with the full namespace because the property and its type share the name
                // BirthSex. The qualified form names the enum without relying on how C# resolves
                // that shared name.
                BirthSex birthSex = SharedObjects.Enumerations.BirthSex.Empty;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    
                    // Without this check, int.Parse would throw ArgumentNullException and turn a
                    // missing value into an error instead of Empty.
                    if (value != null)
                    {
                        // Parses only after the null check, so "01" counts as 1 and gives Male,
                        // while "1.0" throws FormatException.
                        int sex = int.Parse(value);

                        if (sex == 1)
                            birthSex = SharedObjects.Enumerations.BirthSex.Male;
                        else if (sex == 2)
                            birthSex = SharedObjects.Enumerations.BirthSex.Female;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Sesso";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return birthSex;
                #endregion Read BirthSex
            }
        }

        /// <summary>
        /// Returns null for every record without reading a column. No index in the 0 to 48 range
        /// belongs to it.
        /// </summary>
        public string SupplierFiscalCode
        {
            get
            {
                #region Read SupplierFiscalCode
                return null;
                #endregion Read SupplierFiscalCode
            }
        }

        /// <summary>
        /// Column 22, the first of two personal-name columns. It is read separately from the
        /// company name in column 2.
        /// </summary>
        public string FamilyName
        {
            get
            {
                #region Read FamilyName
                int fieldIndex = 22;
                string familyName = string.Empty;

                try
                {
                    familyName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Cognome";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return familyName;
                #endregion Read FamilyName
            }
        }

        /// <summary>
        /// Column 23, a raw string.
        /// </summary>
        public string FirstName
        {
            get
            {
                #region Read FirstName
                int fieldIndex = 23;
                string firstName = string.Empty;

                try
                {
                    firstName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nome";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return firstName;
                #endregion Read FirstName
            }
        }

        /// <summary>
        /// Column 24, with the same rule as PhysicalPerson: only the exact text "1" is true, and
        /// every other value, null included, is false without an error.
        /// </summary>
        public AlrilixBool LargeDistribution
        {
            get
            {
                #region Read LargeDistribution
                int fieldIndex = 24;
                AlrilixBool largeDistribution = false;

                try
                {
                    string value = (string)_record[fieldIndex].Value;

                    if (value == "1")
                        largeDistribution = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore grande distribuzione";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return largeDistribution;
                #endregion Read LargeDistribution
            }
        }

        /// <summary>
        /// Column 25: "1" gives Ordinary and "2" gives Simplified. Anything else, including null,
        /// "" or "3", keeps the Ordinary default without an error. The comparison is on the raw
        /// string, so " 2" also stays Ordinary.
        /// </summary>
        public VATSettlementType VATSettlementType
        {
            get
            {
                #region Read VATSettlementType
                int fieldIndex = 25;
                VATSettlementType vatSettlementType = SharedObjects.Enumerations.VATSettlementType.Ordinary;
                
                try
                {
                    // Read once and compared as text. No int.Parse is involved, so a non-numeric
                    // value cannot fail here.
                    string value = (string)_record[fieldIndex].Value;
                    
                    // This branch sets the same value as the start value, so only "2" changes the
                    // result.
                    if (value == "1")
                        vatSettlementType = SharedObjects.Enumerations.VATSettlementType.Ordinary;
                    else if (value == "2")
                        vatSettlementType = SharedObjects.Enumerations.VATSettlementType.Simplified;
                
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo liquidazione IVA";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return vatSettlementType;
                #endregion Read VATSettlementType
            }
        }

        /// <summary>
        /// Every plain string getter from column 26 on reports failures through ThrowErrorOnRecord
        /// instead of building DataImportMessageFieldParams. The sex and date getters in that range
        /// keep the parameter-object path.
        /// </summary>
        public string JuridicalNature
        {
            get
            {
                #region Read JuridicalNature
                int fieldIndex = 26;
                string juridicalNature = string.Empty;

                try
                {
                    juridicalNature = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    // The helper receives the record's Number, the index, the label and only the
                    // message text of the caught exception. Neither the exception object nor the
                    // record itself is handed on.
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Natura giuridica", ex.Message);
                }

                return juridicalNature;
                #endregion Read JuridicalNature
            }
        }

        /// <summary>
        /// Column 27. The local has the same name as the property it sits in; this compiles because
        /// the local shadows the member inside this getter, and the local is what is returned.
        /// </summary>
        public string EMail
        {
            get
            {
                #region Read EMail
                int fieldIndex = 27;
                string EMail = string.Empty;

                try
                {
                    EMail = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "e-mail", ex.Message);
                }

                return EMail;
                #endregion Read EMail
            }
        }

        /// <summary>
        /// Column 28, kept as text, so separators and a leading plus or zero survive.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                #region Read PhoneNumber
                int fieldIndex = 28;
                string phoneNumber = string.Empty;

                try
                {
                    phoneNumber = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Numero di telefono", ex.Message);
                }

                return phoneNumber;
                #endregion Read PhoneNumber
            }
        }

        /// <summary>
        /// Column 29, a raw string with the same handling as the phone number.
        /// </summary>
        public string FaxNumber
        {
            get
            {
                #region Read FaxNumber
                int fieldIndex = 29;
                string faxNumber = string.Empty;

                try
                {
                    faxNumber = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Numero di fax", ex.Message);
                }

                return faxNumber;
                #endregion Read FaxNumber
            }
        }

        /// <summary>
        /// Column 30, returned as text. A code that contains dots stays intact, because nothing is
        /// parsed.
        /// </summary>
        public string Ateco2007Code
        {
            get
            {
                #region Read Ateco2007Code
                int fieldIndex = 30;
                string ateco2007Code = string.Empty;

                try
                {
                    ateco2007Code = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Codice Ateco 2007", ex.Message);
                }

                return ateco2007Code;
                #endregion Read Ateco2007Code
            }
        }

        /// <summary>
        /// Column 31 opens the group of columns 31 to 39. Each of these is read independently of
        /// the company columns.
        /// </summary>
        public string SubscriberFiscalCode
        {
            get
            {
                #region Read SubscriberFiscalCode
                int fieldIndex = 31;
                string subscriberFiscalCode = string.Empty;

                try
                {
                    subscriberFiscalCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Codice fiscale rappresentante legale", ex.Message);
                }

                return subscriberFiscalCode;
                #endregion Read SubscriberFiscalCode
            }
        }

        /// <summary>
        /// Column 32, a raw string. It is not checked against any code list here.
        /// </summary>
        public string PositionCode
        {
            get
            {
                #region Read PositionCode
                int fieldIndex = 32;
                string positionCode = string.Empty;

                try
                {
                    positionCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Codice carica rappresentante legale", ex.Message);
                }

                return positionCode;
                #endregion Read PositionCode
            }
        }

        /// <summary>
        /// Column 33, a raw string.
        /// </summary>
        public string SubscriberFamilyName
        {
            get
            {
                #region Read SubscriberFamilyName
                int fieldIndex = 33;
                string subscriberFamilyName = string.Empty;

                try
                {
                    subscriberFamilyName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Cognome rappresentante legale", ex.Message);
                }

                return subscriberFamilyName;
                #endregion Read SubscriberFamilyName
            }
        }

        /// <summary>
        /// Column 34, a raw string.
        /// </summary>
        public string SubscriberFirstName
        {
            get
            {
                #region Read SubscriberFirstName
                int fieldIndex = 34;
                string subscriberFirstName = string.Empty;
                
                try
                {
                    subscriberFirstName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Nome rappresentante legale", ex.Message);
                }

                return subscriberFirstName;
                #endregion Read SubscriberFirstName
            }
        }

        /// <summary>
        /// Column 35, decoded exactly like BirthSex in column 21: 1 gives Male, 2 gives Female,
        /// other integers or null give Empty, and non-numeric text is an error. Failures are
        /// reported under this getter's own label and index.
        /// </summary>
        public BirthSex SubscriberBirthSex
        {
            get
            {
                #region Read SubscriberBirthSex
                int fieldIndex = 35;
                // Left unqualified here. Because Empty is a static member, C# resolves BirthSex to
                // the enum type even though this class has a property of the same name and type,
                // so this names the same value as the qualified form used for column 21.
                BirthSex subscriberBirthSex = BirthSex.Empty;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    
                    if (value != null)
                    {
                        // The same parse as for column 21: " 2 " gives Female, because int.Parse
                        // ignores surrounding whitespace.
                        int sex = int.Parse(value);

                        if (sex == 1)
                            subscriberBirthSex = SharedObjects.Enumerations.BirthSex.Male;
                        else if (sex == 2)
                            subscriberBirthSex = SharedObjects.Enumerations.BirthSex.Female;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Sesso rappresentante legale";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return subscriberBirthSex;
                #endregion Read SubscriberBirthSex
            }
        }

        /// <summary>
        /// Column 36, converted by the same date helper as column 15. Any exception the helper
        /// throws is reported with index 36.
        /// </summary>
        public AlrilixDate SubscriberBirthDate
        {
            get
            {
                #region Read SubscriberBirthDate
                int fieldIndex = 36;
                AlrilixDate subscriberBirthDate = null;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    // Conversion of the raw text is left entirely to the helper; nothing here
                    // checks the result.
                    subscriberBirthDate = UtilityAsciiImport.ConvertInAlrilixDate(value);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data di nascita rappresentante legale";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return subscriberBirthDate;
                #endregion Read SubscriberBirthDate
            }
        }

        /// <summary>
        /// Column 37, a raw string.
        /// </summary>
        public string SubscriberBirthCity
        {
            get
            {
                #region Read SubscriberBirthCity
                int fieldIndex = 37;
                string subscriberBirthCity = string.Empty;

                try
                {
                    subscriberBirthCity = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Comune o Stato estero di nascita rappresentante legale", ex.Message);
                }

                return subscriberBirthCity;
                #endregion Read SubscriberBirthCity
            }
        }

        /// <summary>
        /// Column 38, a raw string.
        /// </summary>
        public string SubscriberBirthProvince
        {
            get
            {
                #region Read SubscriberBirthProvince
                int fieldIndex = 38;
                string subscriberBirthProvince = string.Empty;

                try
                {
                    subscriberBirthProvince = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Provincia di nascita rappresentante legale", ex.Message);
                }

                return subscriberBirthProvince;
                #endregion Read SubscriberBirthProvince
            }
        }

        /// <summary>
        /// Column 39 closes the group that began at column 31.
        /// </summary>
        public string SubscriberCompanyName
        {
            get
            {
                #region Read SubscriberCompanyName
                int fieldIndex = 39;
                string subscriberCompanyName = string.Empty;

                try
                {
                    subscriberCompanyName = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Denominazione rappresentante legale", ex.Message);
                }

                return subscriberCompanyName;
                #endregion Read SubscriberCompanyName
            }
        }

        /// <summary>
        /// Column 40, converted with the same helper as the birth dates. The start and end dates
        /// are read by separate getters, so each failure carries its own index.
        /// </summary>
        public AlrilixDate ProcStartDate
        {
            get
            {
                #region Read ProcStartDate
                int fieldIndex = 40;
                AlrilixDate procStartDate = null;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    procStartDate = UtilityAsciiImport.ConvertInAlrilixDate(value);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data inizio procedura";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }

                return procStartDate;
                #endregion Read ProcStartDate
            }
        }

        /// <summary>
        /// Column 41, read independently of column 40 and not compared with it here.
        /// </summary>
        public AlrilixDate ProcEndDate
        {
            get
            {
                #region Read ProcEndDate
                int fieldIndex = 41;
                AlrilixDate procEndDate = null;

                try
                {
                    string value = (string)_record[fieldIndex].Value;
                    procEndDate = UtilityAsciiImport.ConvertInAlrilixDate(value);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data fine procedura";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams();
                    fieldParams.Record = _record;
                    fieldParams.FieldName = fieldName;
                    fieldParams.FieldIndex = fieldIndex;
                    fieldParams.ExceptionMessage = ex;

                    string importMessage = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exc = new Exception(importMessage);
                    throw exc;
                }


                return procEndDate;
                #endregion Read ProcEndDate
            }
        }

        /// <summary>
        /// Column 42, a raw string whose failures go through ThrowErrorOnRecord.
        /// </summary>
        public string RegistrantFiscalCode
        {
            get
            {
                #region Read RegistrantFiscalCode
                int fieldIndex = 42;
                string registrantFiscalCode = string.Empty;

                try
                {
                    registrantFiscalCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Codice fiscale società dichiarante", ex.Message);
                }

                return registrantFiscalCode;
                #endregion Read RegistrantFiscalCode
            }
        }

        /// <summary>
        /// Column 43, kept as text like the phone number in column 28.
        /// </summary>
        public string SubscriberPhoneNumber
        {
            get
            {
                #region Read SubscriberPhoneNumber
                int fieldIndex = 43;
                string subscriberPhoneNumber = string.Empty;

                try
                {
                    subscriberPhoneNumber = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Numero di telefono rappresentante legale", ex.Message);
                }

                return subscriberPhoneNumber;
                #endregion Read SubscriberPhoneNumber
            }
        }

        /// <summary>
        /// Column 44 opens the residence columns, which run through column 47.
        /// </summary>
        public string ResidenceCity
        {
            get
            {
                #region Read ResidenceCity
                int fieldIndex = 44;
                string residenceCity = string.Empty;

                try
                {
                    residenceCity = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Comune o Stato estero di residenza rappresentante legale", ex.Message);
                }

                return residenceCity;
                #endregion Read ResidenceCity
            }
        }

        /// <summary>
        /// Column 45, a raw string.
        /// </summary>
        public string ResidenceProvince
        {
            get
            {
                #region Read ResidenceProvince
                int fieldIndex = 45;
                string residenceProvince = string.Empty;

                try
                {
                    residenceProvince = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Provincia di residenza rappresentante legale", ex.Message);
                }

                return residenceProvince;
                #endregion Read ResidenceProvince
            }
        }

        /// <summary>
        /// Column 46, a raw string.
        /// </summary>
        public string ResidenceAddress
        {
            get
            {
                #region Read ResidenceAddress
                int fieldIndex = 46;
                string residenceAddress = string.Empty;

                try
                {
                    residenceAddress = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Indirizzo di residenza rappresentante legale", ex.Message);
                }

                return residenceAddress;
                #endregion Read ResidenceAddress
            }
        }

        /// <summary>
        /// Column 47, kept as text, so leading zeros survive.
        /// </summary>
        public string ResidenceZIPCode
        {
            get
            {
                #region Read ResidenceZIPCode
                int fieldIndex = 47;
                string residenceZipCode = string.Empty;

                try
                {
                    residenceZipCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "CAP di residenza rappresentante legale", ex.Message);
                }

                return residenceZipCode;
                #endregion Read ResidenceZIPCode
            }
        }

        /// <summary>
        /// Column 48, the highest index read. Its failure label is the same text as column 42's, so
        /// the index passed with it is what tells the two columns apart.
        /// </summary>
        public string RegistrantCompanyFiscalCode
        {
            get
            {
                #region Read RegistrantCompanyFiscalCode
                int fieldIndex = 48;
                string registrantCompanyFiscalCode = string.Empty;

                try
                {
                    registrantCompanyFiscalCode = (string)_record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    UtilityAsciiImport.ThrowErrorOnRecord(_record.Number, fieldIndex, "Codice fiscale società dichiarante", ex.Message);
                }

                return registrantCompanyFiscalCode;
                #endregion Read RegistrantCompanyFiscalCode
            }
        }
        #endregion ICompanyRec implementation
    }
}
