/*
 * Exposes the fields of one imported CEE area record as string properties, reading positions 0 to
 * 3 of the IRecord assigned to Record. Nothing is read or cached up front: each getter reads its
 * position from the current record on every access, so Record must be set first, and reassigning
 * it changes what all getters return. Each getter catches any failure while reading and rethrows
 * it as a new Exception whose text UtilityAsciiImport.BuildMessageForDataImport builds from the
 * record, a field label and the position.
 */
using System;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe di gestione del record contenente i dati per le intestazioni dell'area CEE
    /// </summary>
    public class AccountSituationCEEAreaRec : IAccountSituationCEEAreaRec 
    {
        /// <summary>
        /// Backing store for Record. It stays null until assigned, and every getter reads through
        /// it.
        /// </summary>
        private BelriVel.eFiscali.ImportSource.IRecord record;
        public BelriVel.eFiscali.ImportSource.IRecord Record
        {
            get { return record; }
            set { record = value; }
        }
        /// <summary>
        /// Position 0. The value is cast, not converted: a null Value comes back as null without
        /// error, while a Value of another type raises InvalidCastException, which the catch wraps.
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                int index = 0;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    // The label only feeds the error message built below. It has no effect on
                    // which position is read.
                    string fieldName = "Codice situazione contabile CEE";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    // The original exception is handed to the message builder but is not set as
                    // InnerException here, so its type and stack trace reach the caller only as
                    // far as the built text carries them.
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 1 holds the area code only in this record type. The heading record keeps a line
        /// number here and the rows record the company group code, so positions must not be copied
        /// between the three classes.
        /// </summary>
        public string AreaCode
        {
            get
            {
                int index = 1;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Cod. area";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 2, returned exactly as read, without trimming.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int index = 2;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo aziende";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 3 is the highest read by this class, so the record needs at least four fields
        /// for every getter to return a value.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                int index = 3;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice modello bilancio CEE";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
    }  // class AccountSituationCEEAreaRec 
}  // namespace BelriVel.eFiscali.Xbrl.Import.Ascii
