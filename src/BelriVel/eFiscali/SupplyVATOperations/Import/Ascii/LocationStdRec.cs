/*
 * Reads location fields out of one imported row for the location import. The importer assigns
 * Record before each row and then reads the properties. Each getter pulls one column by position
 * and converts it. On any failure it throws a new exception whose message comes from
 * UtilityAsciiImport.BuildMessageForDataImport, built from the column's label, its index, the row
 * and the original exception. The getters read positions 0, 2 and 3; position 1 is never read.
 */
using System;
using System.Text;

using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class LocationStdRec : ILocationRec
    {
        /// <summary>
        /// Holds the current source row, which is replaced for every row, so each property access
        /// reads fresh values.
        /// </summary>
        private IRecord _record;

        #region ILocationRec members

        public IRecord Record
        {
            get
            {
                return _record;
            }
            set
            {
                this._record = value;
            }
        }

        public AlrilixInt VATYear
        {
            get
            {
                AlrilixInt vatYear = 0;
                int index = 0; // Colonna 1

                try
                {
                    string valueField = (string)this._record[index].Value;

                    // int.Parse fails on empty text, on letters and on values outside the int
                    // range, and a null cell fails here too; every such case ends in the catch
                    // below.
                    vatYear = int.Parse(valueField);
                }
                catch (Exception exception)
                {
                    // This label appears in the built message. The original exception travels only
                    // inside the message parameters and is not set as InnerException of the new
                    // exception.
                    string fieldName = "Anno";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = exception;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);

                    Exception exceptionBuildMessage = new Exception(message);
                    throw exceptionBuildMessage;
                }
                return vatYear;
            }
        }

        public string CompanyCode
        {
            get
            {
                // Always null, because this record carries no company. The importer takes the
                // company code and year from the company it read, not from the row.
                return null;
            }
        }

        public string LocationCode
        { 
            get
            {
                string locationCode = string.Empty;
                int index = 2; // Colonna 3

                try
                {
                    // Casting a null cell to string gives null without an error, so only an
                    // exception from the record indexer or a non-string value reaches the catch.
                    locationCode = (string)this._record[index].Value;
                }
                catch (Exception exception)
                {
                    string fieldName = "Codice sede";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = exception;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);

                    Exception exceptionBuildMessage = new Exception(message);
                    throw exceptionBuildMessage;
                }
                return locationCode;
            }
        }

        public string LocationName
        {
            get
            {
                string locationName = string.Empty;
                int index = 3; // Colonna 4

                try
                {
                    // Handled the same way as LocationCode but reads position 3. A null cell gives
                    // a null name, which is then written to the location unchanged.
                    locationName = (string)this._record[index].Value;
                }
                catch (Exception exception)
                {
                    string fieldName = "Descrizione sede";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = exception;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);

                    Exception exceptionBuildMessage = new Exception(message);
                    throw exceptionBuildMessage;
                }
                return locationName;
            }
        }

        #endregion
    }
}
