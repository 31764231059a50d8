using System;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects
{
    public class DataAccessIteratorObject : IDisposable
    {
        #region Private member variables

        // Mantiene il comando che viene eseguito
        AlrilixCommand alrilixCommand;

        // Enumera il resultset dei dati
        AlrilixDataReader alrilixDataReader;

        // Mantiene la Connection
        Connection cnn;

        // Mantiene se l'oggetto iteratore è stato gia chiuso (per liberare risorse, usato dal pattern di dispose object
        private bool isDisposed;

        // Mantiene se l'oggetto è già stato aperto
        private bool isOpen;

        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore della classe, richiede una connessione
        /// </summary>
        /// <param name="connection">Istanza della classe Connection da utilizzare per accedere al database</param>
        public DataAccessIteratorObject(Connection connection)
        {
            cnn = connection;
        }
        #endregion

        #region Open, Close and IsOpen method/property

        /// <summary>
        /// Metodo per l'apertura del comando.
        /// </summary>
        /// <param name="select">Comando da eseguire</param>
        public void Open(SelectStatement select)
        {
            try
            {
                alrilixCommand = new AlrilixCommand();
                alrilixCommand.SetStatement(select, cnn);
                alrilixDataReader = alrilixCommand.ExecuteReader();
                isOpen = true;
            }
            catch (Exception ex)
            {
                Close();
                throw ex;
            }
        }

        public int HowManyElements(SelectStatement select)
        {
            int retValue = 0;
            if (!isOpen)
            {
                try
                {
                    alrilixCommand = new AlrilixCommand();
                    alrilixCommand.SetStatement(select, cnn);
                    retValue = (int)alrilixCommand.ExecuteScalar();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    alrilixCommand.Dispose();
                }
            }
            return retValue;
        }
        /// <summary>
        /// Proprietà per verificare se l'oggetto è aperto.
        /// </summary>
        public bool IsOpen
        {
            get { return isOpen; }
        }
        #endregion

        #region MoveNext, Current and Close Methods
        /// <summary>
        /// Metodo per il movimento dell'iteratore al record successivo.
        /// </summary>
        /// <returns>Se l'operazione ha avuto successo ritorna true, false alla fine dei record.</returns>
        public bool MoveNext()
        {
            bool retValue = false;
            try
            {
                retValue = alrilixDataReader.Read();
                if (!retValue) Close();
            }
            catch(Exception ex)
            {
                Close();
                throw ex;
            }
            return retValue;
        }
        /// <summary>
        /// Proprieta per restituire il reader in cui sono contenuti i dati.
        /// </summary>
        public AlrilixDataReader Current
        {
            get { return alrilixDataReader; }
        }
        /// <summary>
        /// Chiudi l'oggetto IDataReader e il Command liberando le risorse occupate.
        /// </summary>
        public void Close()
        {
            if (alrilixDataReader != null) alrilixDataReader.Dispose();
            if (alrilixCommand != null) alrilixCommand.Dispose();
            isOpen = false;
        }
        #endregion

        #region Dispose Pattern
        /// <summary>
        /// Metodo per il rilascio delle risorse allocate
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Metodo per il rilascio delle risorse allocate
        /// </summary>
        /// <param name="disposing">true, se è stato chiamato esplicitamente.
        /// false, se è stato chiamato dal GB</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    Close();
                }
            }
            isDisposed = true;
        }

        ~DataAccessIteratorObject()
        {
            Dispose(false);
        }
        #endregion
    }
}
