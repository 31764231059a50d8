/*
 * Gives typed, positional access to the three fields of an imported area row: code, description
 * and type. Each property reads and converts its field again from the current record, so Record
 * must be set first, and reassigning it lets one instance serve many rows. Any failure while
 * reading a field becomes a new exception whose message, built by BuildMessageForDataImport, names
 * the field and its position.
 */
using System;
using System.Text;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    public class RecAccountArea : IAccountAreaRec
    {
        #region Fields

        /// <summary>
        /// Current row, null until Record is assigned; a null row fails inside each getter's try
        /// block and is reported like a bad field.
        /// </summary>
        private ImportSource.IRecord record;

        #endregion

        #region Properties

        public ImportSource.IRecord Record 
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

        public string AreaCode
        {
            get
            {
                const int INDEX_FIELD = 0;
                string returnValue = "";

                try
                {
                    // Position 0, returned as is; a null Value gives null, while a non-string
                    // Value or a bad index fails and is reported as "Codice area".
                    returnValue = (string)this.record[INDEX_FIELD].Value;
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Codice area";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public string AreaDescription
        {
            get
            {
                const int INDEX_FIELD = 1;
                string returnValue = "";

                try
                {
                    // Position 1, read exactly like the code at position 0 and reported as
                    // "Descrizione area" on failure.
                    returnValue = (string)this.record[INDEX_FIELD].Value;
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Descrizione area";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AreaTypeIndicator AreaTypeIndicator
        {
            get
            {
                const int INDEX_FIELD = 2;
                // Della_stessa_attività is only the initial assignment; a failed parse throws
                // instead of returning it.
                AreaTypeIndicator returnValue = AreaTypeIndicator.Della_stessa_attività;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // The field holds the enum's number, so "2" becomes the member with value 2; a
                    // number with no matching member still casts, and only null, empty or
                    // non-numeric text throws.
                    returnValue = (AreaTypeIndicator)int.Parse(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Tipo area";

                    // Same wrapping as the other fields: the original exception goes in as a
                    // parameter, and the new exception carries only the built message.
                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        #endregion
    }
}
