/*
 * Wraps one imported record and reads the first three positions as strings: the company group code
 * at 0, the chart-of-accounts model code at 1 and the model name at 2. Each getter reads the
 * record again on every access and stores nothing parsed. Any failure in reading or casting a
 * field is rethrown as a plain Exception. Its message is built by
 * UtilityAsciiImport.BuildMessageForDataImport from the record, the field label, the index and the
 * caught exception.
 */
using System;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Common.Import.Ascii
{
	/// <summary>
	/// Because no values are kept, reading a property after Record is replaced returns the field of
	/// the new row.
	/// </summary>
	public class AccountsChartModelStdRec : IAccountsChartModelRec
    {
        /// <summary>
        /// Rappresenta il record di piano dei conti 
        /// </summary>
        IRecord record;
        /// <summary>
        /// Must be set before any property is read. The import loop reuses one instance for every
        /// row and only reassigns this.
        /// </summary>
        public IRecord Record
        {
            get { return record; }
            set { record = value; }
        }
        /// <summary>
        /// Restituisce il gruppo aziende
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int index = 0;
                string CompanyGroupCode = string.Empty;
                try
                {
                    // A null Value casts to null and is returned unchanged. An exception from the
                    // indexer, the Value access or a non-string cast goes to the catch below.
                    CompanyGroupCode = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Gruppo azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams { Record = record, FieldName = fieldName, FieldIndex = index, ExceptionMessage = ex };
                    string message = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    // The new exception carries only the built text, and the import loop logs its
                    // Message next to the record number.
                    Exception exception = new Exception(message);
                    throw exception;
                }
                return CompanyGroupCode;
            }
        }
        /// <summary>
        /// Restituisce il codice del modello del piano dei conti
        /// </summary>
        public string ModelCode
        {
            get
            {
                // Same pattern as CompanyGroupCode, reading position 1 under its own label.
                int index = 1;
                string modelCode = string.Empty;
                try
                {
                    modelCode = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice modello piano dei conti";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams { Record = record, FieldName = fieldName, FieldIndex = index, ExceptionMessage = ex };
                    string message = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exception = new Exception(message);
                    throw exception;
                }
                return modelCode;
            }
        }
        /// <summary>
        /// Restituisce il nome del modello del piano dei conti
        /// </summary>
        public string ModelName
        {
            get
            {
                int index = 2;
                string modelName = string.Empty;
                try
                {
                    modelName = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nome modello piano dei conti";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams { Record = record, FieldName = fieldName, FieldIndex = index, ExceptionMessage = ex };
                    string message = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exception = new Exception(message);
                    throw exception;
                }
                return modelName;
            }
        }
    }
}
