/*
 * Builds on GenericCommand so reads return AlrilixDataReader and parameters are AlrilixParameter
 * objects tied to the command's database layer and OleDB provider. When providesFieldType has been
 * set within the assembly, both ExecuteReader overloads pass it to the reader; otherwise the
 * reader gets only the base result. The constructors forward to the matching GenericCommand
 * constructors.
 */
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// Summary description for AlrilixDbCommand.
	/// </summary>
	[ToolboxItem (false)]
	public class AlrilixDbCommand : GenericCommand ,IDbCommand
	{
		/// <summary>
		/// Null unless set from within the assembly; it picks which AlrilixDataReader constructor
		/// runs.
		/// </summary>
		internal IProvidesFieldType providesFieldType;

		public AlrilixDbCommand()
		{
		}

		public AlrilixDbCommand(string cmdText) : 
                base(cmdText)
		{
		}

		public AlrilixDbCommand(string cmdText, DataBaseLayer dbLayerToUse) : 
                base(cmdText, dbLayerToUse)
		{
		}

        /// <summary>
        /// The base constructor used takes no text, so CommandText is set afterwards.
        /// </summary>
        public AlrilixDbCommand(string cmdText, DataBaseLayer dbLayerToUse, OleDBProvider provider) : 
                base(dbLayerToUse, provider)
		{
			this.CommandText = cmdText;
		}

        public AlrilixDbCommand(DataBaseLayer dbLayerToUse) : 
                base(dbLayerToUse)
		{
		}

        public AlrilixDbCommand(DataBaseLayer dbLayerToUse, OleDBProvider provider) : 
                base(dbLayerToUse, provider)
		{
		}

        public AlrilixDbCommand(string cmdText, GenericConnection connection) : 
                base(cmdText, connection)
		{
		}

        public AlrilixDbCommand(string cmdText, GenericConnection connection, GenericTransaction txn) : 
                base(cmdText, connection, txn)
		{
		}

        public AlrilixDbCommand(GenericConnection connection) : 
                base(connection)
		{
		}

        /// <summary>
        /// Hides the base method, so a caller holding a GenericCommand or IDbCommand reference gets
        /// the base reader instead.
        /// </summary>
        public new AlrilixDataReader ExecuteReader()
        {
            AlrilixDataReader dr = providesFieldType != null ?
                new AlrilixDataReader(base.ExecuteReader(), providesFieldType) :
                new AlrilixDataReader(base.ExecuteReader());
            return dr ;
        }

        public new AlrilixDataReader ExecuteReader(CommandBehavior behavior)
        {
            return providesFieldType != null ?
                new AlrilixDataReader(base.ExecuteReader(behavior), providesFieldType) :
                new AlrilixDataReader(base.ExecuteReader(behavior));
        }

        /// <summary>
        /// Casts the base collection; one of another type raises InvalidCastException.
        /// </summary>
        public new AlrilixParameterCollection Parameters
        {
            get
            {
                return (AlrilixParameterCollection)base.Parameters;
            }
        }

        protected override GenericParameterCollection CreateParameterCollection()
		{
            // Wraps the parameters of the underlying idbCommand.
            return new AlrilixParameterCollection(idbCommand.Parameters, OleDbproviderToUse);
		}

        protected override DbParameter CreateDbParameter()
        {
            return new AlrilixParameter(DatabaseLayerToUse, OleDbproviderToUse);
        }

        /// <summary>
        /// Same object as CreateDbParameter, returned publicly.
        /// </summary>
        public DbParameter CreateAlrilixParameter()
        {
            return new AlrilixParameter(DatabaseLayerToUse, OleDbproviderToUse);
        }

        public AlrilixParameter CreateAlrilixParameter(string name, object value)
        {
            return new AlrilixParameter(name, value, DatabaseLayerToUse, OleDbproviderToUse);
        }

        /// <summary>
        /// The type goes to the constructor and the value is assigned afterwards.
        /// </summary>
        public AlrilixParameter CreateAlrilixParameter(string name, object value, AlrilixDbTypes alrilixDbType)
        {
            AlrilixParameter alrilixParameter = new AlrilixParameter(name, alrilixDbType, DatabaseLayerToUse, OleDbproviderToUse);
            alrilixParameter.Value = value;
            return alrilixParameter;
        }

        /// <summary>
        /// Empty, so this step leaves the parameters unchanged for this command.
        /// </summary>
        protected internal override void SqlParameterConversion(bool doCheckParameters)
        {
        }
	}
}
