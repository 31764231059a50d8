#region header

/*********************************************************************

File:     BalanceSheetLinkedXBRLModelRec.cs

Desc:     Rappresenta un associazione tra modello di manovra e modello xbrl

Date:     2011-07-29
*********************************************************************/

#endregion

#region namespaces

using System;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.AsciiDataImport;

#endregion

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Exposes one imported record as three string codes read by fixed position: index 0 for
    /// BalanceSheetModelCode, 1 for CompanyGroupCode and 2 for BalanceSheetCodeXBRLLinked. Record
    /// must be set before any code property is read. Each getter reads the shared record directly
    /// on every call and caches nothing. A read that fails is turned into a new Exception whose
    /// text comes from UtilityAsciiImport.BuildMessageForDataImport, given the record, a field
    /// label and the field index.
    /// </summary>
    public class BalanceSheetLinkedXBRLModelRec : IBalanceSheetLinkedXBRLModelRec
    {
        #region private data

        /// <summary>
        /// Stays null until Record is set. A getter read while it is null fails on the indexer and
        /// ends up in that getter's catch block.
        /// </summary>
        private IRecord record = null;

        #endregion

        #region public properties

        public IRecord Record
        {
            get
            {
                return this.record;
            }
            set
            {
                // Accepted as given, with no checks. Replacing it changes what every code property
                // returns on its next read.
                this.record = value;
            }
        }

        public string BalanceSheetModelCode
        {
            get
            {
                Int32 fieldIndex = 0;

                String result = String.Empty;

                try
                {
                    // A null Value casts to a null string, so the property can return null rather
                    // than String.Empty. A Value of another type throws InvalidCastException and
                    // goes to the catch.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    // Used only in the error message; it plays no part in finding the field, which
                    // depends on fieldIndex alone.
                    string fieldName = "Codice modello bilancio CEE";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    // The caught exception goes into the message parameters. The Exception thrown
                    // below has no inner exception, so callers get only the built text.
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                Int32 fieldIndex = 1;

                String result = String.Empty;

                try
                {
                    // Index 1 is read the same way: a null Value yields null, and a non-string
                    // Value goes to the catch with this field's label.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Codice gruppo aziende";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public string BalanceSheetCodeXBRLLinked
        {
            get
            {
                Int32 fieldIndex = 2;

                String result = String.Empty;

                try
                {
                    // Index 2 is read the same way, and failures are reported with the label below
                    // and index 2.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Codice modello bilancio XBRL associato";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        #endregion
    }
}
