/*
 * Imports one source of situation records into the database, one situation per run of consecutive
 * records with the same situation code. Execute opens the data source, and ImportINSituation walks
 * the records. At each new code it checks whether that situation already exists. If not, it builds
 * the situation from its structure, saves it, re-reads it, and copies each record's tag value into
 * the matching rows, row details and XBRL flags. The current situation object and the source live
 * in fields that these private helpers share. Subclasses supply the record wrapper and can narrow
 * ValidateDocument.
 */
using System;

using System.Text;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.PKC;
using OUC = BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    #region DataImportINSituationStd


    /// <summary>
    /// Concrete importer: it adds a company-level list of allowed situation codes on top of the
    /// base period filter and supplies the concrete record type.
    /// </summary>
    public class DataImportINSituationStd : DataImportINSituation
    {
        public DataImportINSituationStd(Framework.Connections.Connection connection,
                                        BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {

        }

        #region Override methods

        public override bool ValidateDocument(DataImportParams dataImportParams, IINSituationRec inSituationRec)
        {
            
            // The base period check runs first, so the code list below can only narrow what the
            // base accepts, never add records it rejected.
            bool result = base.ValidateDocument(dataImportParams, inSituationRec);       

            if (result)
            {
                CompanyImportParams companyImportParams = dataImportParams.Parent;
                // When the parent params are missing or the list is empty, the base result stands.
                // Otherwise the list acts as a whitelist: with "S1 S2", a record with code S2 is
                // accepted and one with S3 is rejected.
                if (companyImportParams != null && !string.IsNullOrEmpty(companyImportParams.SituationAccountingCEE))
                {
                    result = false;
                    string codes = companyImportParams.SituationAccountingCEE;
                    char[] separators = new char[] { ' ' };
                    // Codes are split on single spaces and compared exactly, including case.
                    string[] codesList = codes.Split(separators);
                    foreach (string code in codesList)
                    {
                        if (inSituationRec.AccountSituationCode == code)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        #endregion
        #region DataImportINSituation Members

        public override IINSituationRec CreateINSituationRec()
        {
            // The base importer calls this once per import and reuses the returned object for
            // every record by reassigning its Record.
            return new INSituationRec();
        }

       

        #endregion
    }
    #endregion
    #region XbrlAsciiProtectKey

    public class XbrlAsciiProtectKey : AsciiProtectKey
    {

        #region Constructors

        public XbrlAsciiProtectKey(Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
        }

        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Returns false when no company with this code is read. It returns true when the company's
        /// Reserved field is empty, so a company that was never stamped passes. Otherwise it
        /// returns true only if Reserved equals EncodeString applied to EKeyInterface.Matricola.
        /// </summary>
        public bool IsRightSerialNumber(string companyCode)
        {
            bool result = false;
            CompanyMasterBS companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName,
                                                                                                    Connection,
                                                                                                    InfoSystem);
            CompanyMasterKey companyMasterKey = new CompanyMasterKey();
            companyMasterKey.CompanyCode = companyCode;

            companyMasterBS.Read(companyMasterKey);
            // A null CurrentKey after Read means no company row was found.
            if (companyMasterBS.CurrentKey != null)
            {
                string reserved = companyMasterBS.Reserved;
                if (!string.IsNullOrEmpty(reserved))
                {
                    string serialNumber = EncodeString(EKeyInterface.Matricola);
                    result = reserved == serialNumber;
                }
                else
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Stores EncodedSerialNumber in the company's Reserved field, which IsRightSerialNumber
        /// later compares. Nothing is written when that value is empty or the company cannot be
        /// read.
        /// </summary>
        public override void WriteCryptedSerialNumber(CompanyImportParams companyImportParams)
        {
            
            string serialNumber = EncodedSerialNumber;

            if (!string.IsNullOrEmpty(serialNumber))
            {
                CompanyMasterBS companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName,
                                                                                                    Connection,
                                                                                                    InfoSystem);
                CompanyMasterKey companyMasterKey = new CompanyMasterKey();
                companyMasterKey.CompanyCode = companyImportParams.CompanyCode;

                companyMasterBS.Read(companyMasterKey);
                if (companyMasterBS.CurrentKey != null)
                {
                    companyMasterBS.Reserved = serialNumber;
                    // Save is needed to persist the change; setting Reserved alone only changes
                    // the in-memory object.
                    companyMasterBS.Save();
                }
            }

        }

        #endregion Public Methods
    }
    #endregion

    #region AccountActivityRec
    /// <summary>
    /// Positional view over an imported record: field 0 is the activity code and field 1 is the
    /// description.
    /// </summary>
    public class AccountActivityRec : IAccountActivityRec
    {
        #region Private Fields

        private BelriVel.eFiscali.ImportSource.IRecord record;

        #endregion Private Fields

        #region Public Properties

        public BelriVel.eFiscali.ImportSource.IRecord Record
        {
            get { return record; }
            set { record = value; }
        }

        #endregion Public Properties

        #region IAccountActivityRec Members

        public string ActivityCode
        {
            get
            {
                int fieldIndex = 0;
                string value = "";
                try
                {
                    // Both an out-of-range index and a non-string value fail here, and both end in
                    // the catch below.
                    value = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice attivita";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;

                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    // The caught exception only feeds the message text; it is not attached as the
                    // inner exception, so callers see a plain Exception with the built message.
                    Exception baseException = new Exception(message);
                    throw baseException;
                }
                return value;
            }

        }

        public string ActivityDescription
        {
            get
            {
                // Same pattern as ActivityCode, reading field 1 instead of field 0.
                int fieldIndex = 1;
                string value = "";
                try
                {
                    value = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione attivita";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = ex;

                    string message = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception baseException = new Exception(message);
                    throw baseException;
                }
                return value;
            }
        }

        #endregion
    }
    #endregion

    
}
