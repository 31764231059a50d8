using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// AlrilixCommmand is intended to be used for API developers.
    /// 
    /// Use it like System.Data.SqlClient.SqlCommand object.
    /// 
    /// Init the AlrilixCommand by using AlrilixUtilities.CreateCommand static function
    /// using a correct AlrilixSQLStatement as input.
    /// </summary>
    public class CooperativeCommand: AlrilixCommand
    {
        /// <summary>
        /// ExecuteReader creates an AlrilixDataReader type object.
        /// </summary>
        /// <returns></returns>
        public new CooperativeDataReader ExecuteReader()
        {
            // The base reader must be a DbDataReader or this cast throws. The one-argument
            // constructor is used, so the reader's type-converter handlers stay null.
            CooperativeDataReader cooperativeDataReader = new CooperativeDataReader((System.Data.Common.DbDataReader)base.ExecuteReader());
            return cooperativeDataReader;
        }

        /// <summary>
        /// ExecuteReader creates an AlrilixDataReader type object.
        /// </summary>
        public new CooperativeDataReader ExecuteReader(CommandBehavior behavior)
        {
            // The behavior flags pass through to the base unchanged. The result is wrapped the
            // same way as the parameterless overload.
            CooperativeDataReader cooperativeDataReader = new CooperativeDataReader((System.Data.Common.DbDataReader)base.ExecuteReader(behavior));
            return cooperativeDataReader;
        }
    }
}
