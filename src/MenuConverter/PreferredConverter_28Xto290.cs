using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Menu;
using BelriVel.Framework.SqlDom;

namespace MenuConverter
{
	/// <summary>
	/// Classe per la conversione dei preferred
	/// dalla 2.80 alla 2.90
	/// </summary>
	public class PreferredConverter_28Xto290 : PreferredSerializatorBase, IPreferredConverter
	{
		/// <summary>
		/// Nome della tabella dei preferiti
		/// </summary>
		private const string TABLE = "FW_Preferred";

		/// <summary>
		/// Campo contenente l'applicationCode
		/// </summary>
		private const string APPLICATION_CODE = "ApplicationCode";

		/// <summary>
		/// Campo contenente l'id del preferito
		/// </summary>
		private const string PREFERRED_ID = "PreferredId";

		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string PREFERRED = "Preferred";

        /// <summary>
        /// Campo contenente la versione dell'elemento
        /// </summary>
        private const string VERSION = "Version";

		#region IPreferredConverter
		/// <summary>
		/// Ritorna la lista dei codici degli elementi che hanno bisogno di conversione
		/// </summary>
		/// <returns></returns>
		public List<Guid> GetPreferredToConvert( Connection connection, InfoSystem infoSystem )
		{
			return (List<Guid>) ExecuteInTransaction( connection, infoSystem, new ExecuteInTransactionMethod( InternalGetPreferredToConvert ) );
		}

		/// <summary>
		/// Ritorna la lista dei codici degli elementi che hanno bisogno di conversione
		/// </summary>
		/// <returns></returns>
		protected virtual object InternalGetPreferredToConvert( Connection systemConnection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			List<Guid> retList = new List<Guid>();

			SelectStatement stmt = new SelectStatement( true );
			stmt.SelectsList.AddField( TABLE, PREFERRED_ID );
			// No application code filter is applied here, so preferred groups of every application
			// are listed.
			stmt.FromsList.AddElement( TABLE );

			//Leggo i dati dalla tabella
			foreach ( AlrilixDataReader r in ExecuteIteratorDataReader( systemConnection, trx, stmt ) )
			{
				retList.Add( new AlrilixGuid( r[ PREFERRED_ID ] ) );
			}

			return retList;
		}

		/// <summary>
		/// Ritorna l'oggetto BigPreferredGroup serializzato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="trx">Transazione del comando</param>
		/// <param name="args">Codice xml del preferred da deserializzare (Guid)</param>
		/// <returns></returns>
		protected virtual object OldDeserializePreferredRic( Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			OldPreferredGroup retPreferred = null;

			//Se ho i parametri corretti
			if( args.Length > 0 && args[ 0 ] is Guid )
			{
				Guid code = (Guid) args[ 0 ];

				PreferredGroup group = null;
				string appCode="";

				/////////////////////////////
				//Ricavo gli elementi di mio interesse dal DB
				/////////////////////////////

				SelectStatement stmt = new SelectStatement();
				stmt.SelectsList.AddField( TABLE, PREFERRED );
				stmt.SelectsList.AddField( TABLE, APPLICATION_CODE );
                stmt.SelectsList.AddField( TABLE, VERSION );
				// The id is compared as a Guid value, not as a string as in the other converters.
				stmt.ClausesList.AddCompareToValue ( 
					BinaryLogicalOperators.And, 
					PREFERRED_ID, 
					CompareOperators.Equal, 
					code );
				stmt.FromsList.AddElement( TABLE );

				AlrilixDataReader reader = null;
				AlrilixCommand command = new AlrilixCommand();
				command.SetStatement( stmt, connection );
				command.Transaction = trx;

				BinaryFormatter bf = new BinaryFormatter();
				try
				{
					reader = command.ExecuteReader();
                
					if( reader.Read() )
					{
						bf.Binder = new SerializationVersionBinder();
						group = (PreferredGroup) bf.Deserialize(new MemoryStream( (byte[]) reader[ PREFERRED ] ) );
						// A database null in the application code fails this cast. The catch then
						// closes the reader and rethrows.
						appCode = (string) reader[ APPLICATION_CODE ];
					}
						
					reader.Close();
					reader.Dispose();
				}
				catch( Exception e )
				{
					if ( reader != null )
					{
						reader.Close();
						reader.Dispose();
					}
					throw e;
				}
				// With no row, group stays null and appCode is not used, so the method returns
				// null.
				if ( group != null )
				{
					retPreferred = new OldPreferredGroup( group );
					retPreferred.ApplicationCode=appCode;
				}
			}
			return retPreferred;
		}
		#endregion

		#region IPreferredConverter
		/// <summary>
		/// Ritorna il PreferirdGroup relativo al codice passato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="code">Codice dell'elemento della selezione</param>
		public PreferredGroup Convert( Connection connection, InfoSystem infoSystem, Guid code )
		{
			OldPreferredGroup preferred = (OldPreferredGroup) ExecuteInTransaction( connection, infoSystem, 
				new ExecuteInTransactionMethod( OldDeserializePreferredRic ), code );
		
			// infoSystem is switched to the group's application code before removal and
			// serialization. The change remains on the caller's object. The old record is removed
			// before TAG is serialized again.
			if( preferred != null )
			{
				//Devo impostare l'application code nell'info system perchè durante la serializzazione viene
				//usato anche in connessioni esterne creando errori di constraint
				infoSystem.ApplicationCode = preferred.ApplicationCode;

				//Elimino il vecchio preferred
				base.RemovePreferredRic( connection, infoSystem, preferred.TAG );

				//Lo riserializzo		
				base.SerializePreferredRic( connection, infoSystem, preferred.TAG );
				
				if ( preferred.ApplicationCode != null )
				{
					// The wrapper's Identity comes from TAG through the base constructor, so this
					// associates the same id that was serialized.
					base.AssociatePreferredToApplication( connection, infoSystem, preferred.Identity, preferred.ApplicationCode );
				}

				// The wrapped group is returned, not the wrapper.
				return preferred.TAG;
			}

			return null;
		}
		#endregion
	}
}
