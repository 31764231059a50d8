using System.Collections.Generic;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.CooperativeStatement;
using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    /// <summary>
    /// Class used to improve the performances of back office processes, that need to iterate 
    /// on each record included in a particular record-set while making some complex operations.
    /// </summary>    
    public class CooperativeIterator : System.Collections.Generic.IEnumerable<IBusinessObject>
    {
        private readonly CooperativeStatement.CooperativeStatement        statement;
        private          BaseBusinessKey                                  businessKey;
        private          AlrilixDataReader                                    dataReader;
        private          Connection                                       internalConnection;        
        private readonly Dictionary<string, int>                          keyAliasDictionary = new Dictionary<string, int>();
        private readonly IInternalOperations                              internalBusiness;

        /// <summary>
        /// Creates a new instance of the CooperativeIterator class
        /// </summary>
        /// <param name="statement">Cooperative SELECT statement which specifies the record-set on which to iterate</param>        
        internal CooperativeIterator(CooperativeStatement.CooperativeStatement statement)
        {
            this.statement = statement;
            this.internalBusiness = (IInternalOperations)statement.Business;

            CreateConnection(internalBusiness.GetConnection());
            CreateDataReader();
            CreateBusinessKey(statement, dataReader);
        }

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Get the internal iterator of the object
        /// </summary>
        public System.Collections.Generic.IEnumerator<IBusinessObject> GetEnumerator()
        {
            try
            {
                statement.AddAllCooperativeView();

                foreach (BaseBusinessKey key in this.GetBusinessKeys())
                {
                    ((ICRUDStateFull)statement.Business).Read(key, statement.Root.CooperativeView.ViewLevel);
                    statement.Business.StateManager.SetDeserializationLevel(statement.DeserializationLevel ?? DeserializationLevels.DeserializationLevel.Minimal);
                    yield return statement.Business;
                }
            }
            finally
            {
                statement.RemoveAllCooperativeView();
            }                        
        }
        #endregion

        #region Iteration

        /// <summary>
        /// Provides each key of the Iterable record-set one at a time
        /// </summary>
        /// <returns>A sequence of business keys</returns>
        internal IEnumerable<BaseBusinessKey> GetBusinessKeys()
        {
            try
            {                
                while (dataReader.Read())
                {
                    foreach (var keyAlias in keyAliasDictionary)
                        businessKey[keyAlias.Key] = dataReader[keyAlias.Value];

                    yield return businessKey;
                }
            }
            finally
            {
                dataReader.Close();
                dataReader.Dispose();
                internalConnection.Close();
                internalConnection.Dispose();
            }
        }
        #endregion

        #region Initialization
                        
        /// <summary>
        /// Creates the connection object used to open a database communication channel
        /// </summary>        
        private void CreateConnection(BaseConnection connection)
        {
            internalConnection = new Connection(connection);
            this.internalConnection.Open();
        }

        /// <summary>
        /// Creates a business key in order to provide it to the caller
        /// </summary>
        /// <param name="collaborativeStatement">The SELECT statement used by the cooperative iterator</param>
        /// <param name="reader">The data reader that iterates on row-set</param>
        private void CreateBusinessKey(CooperativeStatement.CooperativeStatement collaborativeStatement, AlrilixDataReader reader)
        {
            businessKey = new BaseBusinessKey(collaborativeStatement.Root.ElementView.Alias);
            foreach (var item in collaborativeStatement.Root.ElementView.KeyFieldList)
                this.keyAliasDictionary.Add(item.Alias, reader.GetOrdinal(collaborativeStatement.Root[item.Alias]));
        }

        /// <summary>
        /// Creates a data reader that performs the SELECT statement defined by the cooperative statement
        /// </summary>
        private void CreateDataReader()
        {            
            this.dataReader = AlrilixDataUtilities.BuildDataReader(statement, internalConnection);
        }

        #endregion
    }
}
