/*
 * Turns one record of the locations master source into typed values. The wrapped IRecord is
 * assigned through Record, and every getter reads its own fixed field position from that record
 * each time it is accessed. When a read or conversion throws, the getter builds a message with
 * UtilityAsciiImport.BuildMessageForDataImport from the record, a field label, the index and the
 * caught exception, and throws a new Exception carrying that text. The getters read from record,
 * so Record has to be assigned before any of them is used.
 */
using System;
using System.Text;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe che rappresenta un record della testata sorgente sedi
    /// </summary>
    public class LocationMasterRec : ILocationMasterRec
    {
        /// <summary>
        /// Current source record. One instance can be pointed at each new record in turn, and the
        /// getters always read whichever record is assigned at that moment.
        /// </summary>
        private IRecord record;

        /// <summary>
        /// Proprietà record
        /// </summary>
        public IRecord Record
        {
            get { return record; }
            set { record = value; }
        }

        #region ILocationMasterRec Members

        /// <summary>
        /// Codice azienda
        /// </summary>
        public string CompanyCode
        {
            get
            {
                // The getters use the record positions 1 to 4 in declaration order. If the source
                // layout changes, the fieldIndex in each getter must change with it.
                int fieldIndex = 1;
                string value = "";

                try
                {
                    // The cast requires the field value to be a string. A value of another type
                    // throws InvalidCastException, and that exception ends up in the catch below
                    // like any failure of the indexer.
                    value = (string)record[fieldIndex].Value;
                }
                catch (System.Exception exception)
                {
                    // The label is used only in the error message; the field is selected by
                    // fieldIndex alone.
                    string fieldName = "Codice azienda";
                    DataImportMessageFieldParams messageFieldParams =
                        new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = fieldIndex;
                    messageFieldParams.ExceptionMessage = exception;

                    string message;
                    message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // The caught exception reaches the message only through messageFieldParams.
                    // The new Exception holds the built text and is not given the original as
                    // InnerException.
                    Exception newException = new Exception(message);
                    throw newException;
                }

                return value;
            }
        }

        /// <summary>
        /// Codice sede
        /// </summary>
        public string LocationCode
        {
            get
            {
                int fieldIndex = 2;
                string value = "";

                try
                {
                    // Uses the same read-and-wrap pattern as CompanyCode, at position 2.
                    value = (string)record[fieldIndex].Value;
                }
                catch (System.Exception exception)
                {
                    string fieldName = "Codice Sede";
                    DataImportMessageFieldParams messageFieldParams =
                        new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = fieldIndex;
                    messageFieldParams.ExceptionMessage = exception;

                    string message;
                    message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    Exception newException = new Exception(message);
                    throw newException;
                }

                return value;
            }
        }

        /// <summary>
        /// Descrizione sede
        /// </summary>
        public string LocationName
        {
            get
            {
                int fieldIndex = 3;
                string value = "";

                try
                {
                    // Uses the same pattern at position 3.
                    value = (string)record[fieldIndex].Value;
                }
                catch (System.Exception exception)
                {
                    string fieldName = "Descrizione Sede";
                    DataImportMessageFieldParams messageFieldParams =
                        new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = fieldIndex;
                    messageFieldParams.ExceptionMessage = exception;

                    string message;
                    message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    Exception newException = new Exception(message);
                    throw newException;
                }

                return value;
            }
        }

        /// <summary>
        /// Tipo sede
        /// </summary>
        public LocationIndicatorType LocationTypeIndicator
        {
            get
            {
                int fieldIndex = 4;
                // Branch is what callers get when the field is null or empty, so a blank type
                // column is imported as a branch instead of failing.
                LocationIndicatorType value = LocationIndicatorType.Branch;

                try
                {
                    string strValue = (string)record[fieldIndex].Value;
                    if (!string.IsNullOrEmpty(strValue))
                    {
                        // The field holds the enum's numeric value as text; for example "1"
                        // becomes (LocationIndicatorType)1. Non-numeric text such as "X" makes
                        // Int32.Parse throw, and the catch wraps that error. The cast does not
                        // check that the number matches a named member.
                        value = (LocationIndicatorType)Int32.Parse(strValue);
                    }
                }
                catch (System.Exception exception)
                {
                    string fieldName = "Tipo sede";
                    DataImportMessageFieldParams messageFieldParams =
                        new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = fieldIndex;
                    messageFieldParams.ExceptionMessage = exception;

                    string message;
                    message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    Exception newException = new Exception(message);
                    throw newException;
                }

                return value;
            }
        }

        #endregion
    }
}
