/*
 * Base for import sources that walk the keys of a database query one row at a time. A subclass
 * supplies the SELECT through GetSelectStatement and turns the current row into a key through
 * GetKey. Read opens the wrapped connection and builds the reader on its first call, then advances
 * the reader and refreshes CurrentKey. Dispose closes the reader before the connection it runs on.
 */
using System;
using System.Security.Permissions;

using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.Import
{
    public abstract class DBImportableType : IImportableType, IDisposable
    {
        #region Private members

        private Connection connectionIterator;
        private AlrilixDataReader readerIterator;
        private bool disposed = false;

        #endregion
        
        #region Constructors        

        /// <summary>
        /// The given connection is wrapped in a new Connection that this instance opens and
        /// disposes; externalConnection itself is never closed here.
        /// </summary>
        public DBImportableType(Connection externalConnection)
        {
            this.connectionIterator = new Connection(externalConnection);
        }

        #endregion

        #region Public methods for the IImportableType

        /// <summary>
        /// Get the next key or false if there are no more keys
        /// </summary>        
        /// <returns>True if a key was read, false if there are no more keys</returns>
        public bool Read()
        {
            // The query runs on the first Read, not at construction.
            CreateReader();
            bool read = readerIterator.Read();
            // GetKey is called only while the reader sits on a row; after the last row, CurrentKey
            // becomes null and Read returns false.
            if (read)
                CurrentKey = GetKey();
            else
                CurrentKey = null;
            return read;
        }        

        public BaseBusinessKey CurrentKey
        {
            get;
            private set;
        }

        public abstract void Fill(IBusinessObject bs);
        public abstract string BusinessName { get; }
        public abstract void Imported();
        #endregion        
        
        #region Abstract methods
        /// <summary>
        /// Get the key of the curren businessobject.
        /// </summary>
        /// <returns>The current key.</returns>
        protected abstract BaseBusinessKey GetKey();

        protected abstract SelectStatement GetSelectStatement();

        #endregion

        #region Private methods
        private void CreateReader()
        {
            // The null check keeps later calls from reopening the connection or running the query
            // again.
            if (readerIterator == null)
            {
                connectionIterator.Open();                
                readerIterator = AlrilixDataUtilities.BuildDataReader(this.GetSelectStatement(), connectionIterator);
            }
        }

        /// <summary>
        /// Get the reader.
        /// </summary>
        protected AlrilixDataReader ReaderIterator
        {
            get
            {
                return this.readerIterator;
            }
        }

        #endregion

        #region Public methods for the IDisposable
        public void Dispose()
        {
            if (!disposed)
            {
                Dispose(true);

                GC.SuppressFinalize(this);
            }
        }

        ~DBImportableType()
        {            
            Dispose(false);                                
        }

        /// <summary>
        /// From the finalizer, disposing is false, so the reader and connection are not touched and
        /// only their references are dropped; the disposed flag makes a second call a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (this.readerIterator != null)
                    {
                        this.readerIterator.Close();
                        this.readerIterator.Dispose();
                    }
                    this.connectionIterator.Close();
                    this.connectionIterator.Dispose();
                }

                readerIterator = null;
                connectionIterator = null;
                disposed = true;
            }
        }

        #endregion        
    }
}
