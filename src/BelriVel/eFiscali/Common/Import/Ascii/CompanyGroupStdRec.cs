/*
 * Wraps one imported record and exposes the company group code at position 0 and its description
 * at position 1 as strings. Each getter reads the record on every access. Failures are rethrown as
 * a plain Exception whose message UtilityAsciiImport.BuildMessageForDataImport builds from the
 * record, the field label, the index and the caught exception.
 */
using System;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Common.Import.Ascii
{
	public class CompanyGroupStdRec : ICompanyGroupRec
    {
        /// <summary>
        /// Rappresenta il record di gruppo azienda relativo allo standard 
        /// </summary>
        IRecord record;
        /// <summary>
        /// Must be assigned before either property is read. CompanyGroupName also reads position 0
        /// through CompanyGroupCode.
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
                    CompanyGroupCode = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Gruppo azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams { Record = record, FieldName = fieldName, FieldIndex = index, ExceptionMessage = ex };
                    string message = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exception = new Exception(message);
                    throw exception;
                }
                return CompanyGroupCode;
            }
        }
        /// <summary>
        /// Restituisce il nome dell'azienda
        /// </summary>
        public string CompanyGroupName
        {
            get
            {
                int index = 1;
                string companyGroupName = string.Empty;
                try
                {
                    companyGroupName = (string)record[index].Value;
                    // An empty or null description falls back to the group code, so fields "G01"
                    // and "" give the name "G01". If the code read fails here, the catch below
                    // reports it under the description label and index 1.
                    if (string.IsNullOrEmpty(companyGroupName))
                        companyGroupName = CompanyGroupCode;
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione gruppo azienda";
                    DataImportMessageFieldParams fieldParams = new DataImportMessageFieldParams { Record = record, FieldName = fieldName, FieldIndex = index, ExceptionMessage = ex };
                    string message = UtilityAsciiImport.BuildMessageForDataImport(fieldParams);
                    Exception exception = new Exception(message);
                    throw exception;
                }
                return companyGroupName;
            }
        }
    }
}
