using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;


namespace MenuConverter
{
	/// <summary>
	/// Leaf serializator
	/// </summary>
	public class LeafConverter_28Xto290 : LeafSerializatorBase, ILeafConverter
	{
		/// <summary>
		/// Nome della tabella
		/// </summary>
		private const string TABLE = "FW_Query";

		/// <summary>
		/// Campo contenente l'application code
		/// </summary>
		private const string APPLICATION_CODE = "ApplicationCode";

		/// <summary>
		/// Campo contenente l'id dell'elemento
		/// </summary>
		private const string ELEMENT_ID = "QueryId";
		
		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string ELEMENT_DATA = "Query";

		/// <summary>
		/// Campo contenente il businessName dell'elemento
		/// </summary>
		private const string BUSINESSNAME = "BusinessName";

		/// <summary>
		/// Campo contenete la descrizione dell'elemento
		/// </summary>
		private const string DESCRIPTION = "Description";

        /// <summary>
        /// Campo contenente la versione dell'elemento
        /// </summary>
        private const string VERSION = "Version";

        /// <summary>
        /// Container dei menu
        /// </summary>
        private ImageContainer image;

        /// <summary>
        /// Dizionario delle form
        /// </summary>
        private FormDictionary formDictionary;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="container">Container dei menu</param>
        public LeafConverter_28Xto290( ImageContainer container )
        {
            // The container supplies the default image codes given to every converted leaf.
            image = container;
        }

        /// <summary>
		/// Ritorna l'elemento serializzato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="trx">Transazione del comando</param>
		/// <param name="args">Codice dell'elemento (Guid)</param>
		/// <returns></returns>
		protected virtual object OldDeserializeLeaf( Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			//Ricavo il risultato della query
			MenuLeafElement ret = null;
			
			//Se ho i parametri necessari
			if ( args.Length > 0 &&  args[ 0 ] is Guid )
			{
				Guid code = (Guid) args[ 0 ];
				MenuLeaf leaf = null;

				/////////////////////////////
				//Ricavo gli elementi di mio interesse dal DB 
				/////////////////////////////

				SelectStatement stmt = new SelectStatement();
                stmt.SelectsList.AddAllField( TABLE );
				stmt.ClausesList.AddCompareToValue (
					BinaryLogicalOperators.And, 
					APPLICATION_CODE, 
					CompareOperators.Equal,
					infoSystem.ApplicationCode );
				// The id is compared as the Guid's hyphenated string in uppercase, so the stored
				// QueryId must be in that form to match.
				stmt.ClausesList.AddCompareToValue (
					BinaryLogicalOperators.And, 
					ELEMENT_ID, 
					CompareOperators.Equal,
					code.ToString().ToUpper() );
				stmt.FromsList.AddElement( TABLE );

				AlrilixDataReader reader = null;
				AlrilixCommand command = new AlrilixCommand();
				command.SetStatement( stmt, connection );
				command.Transaction = trx;

				BinaryFormatter bf = new BinaryFormatter();

				try
				{
					reader = command.ExecuteReader();
                
					// Only the first matching row is used. With no row, leaf stays null and the
					// method returns null.
					if( reader.Read() )
					{
                        //prelevo la versione dal database
                        byte[] version = (byte[]) reader[ VERSION ];

                        // The binder has to be assigned before Deserialize, or it takes no part in
                        // resolving the stored types.
                        bf.Binder = new SerializationVersionBinder();
                        leaf = (MenuLeaf) bf.Deserialize(new MemoryStream( (byte[]) reader[ ELEMENT_DATA ] ) );

                        /////////////////////////
                        // Terminazione della desirealizzazione
                        /////////////////////////

                        //Assegna al leaf l'identità fissata sul DB
                        leaf.Identity = code;

                        //Sostituisco la descrizione con la descrizione di default
                        //della leaf
                        leaf.Descriptions.Value = leaf.Descriptions.DefaultValue;

                        //Assegno l'immagine per le foglie
                        leaf.Image = image.DefaultMenuQueryImageCode;
                        // The disabled image always equals the enabled one.
                        leaf.ImageDisabled = leaf.Image;

                        Query q = leaf as Query;

                        //Per i vecchi oggetti di tipo ricerca se
                        //non è impostata una form di default la imposto  (caso perchè non esisteva prima)
                        if ( q != null && string.IsNullOrEmpty( q.DefaultForm ) )
                        {
                            // formDictionary is created only in Convert, so this method must not
                            // be reached before Convert has run once. The loop assigns every key
                            // in turn, so the last key enumerated becomes the default. An empty
                            // list leaves DefaultForm unset.
                            foreach ( string frmName in formDictionary.GetManagerUIList( q.BusinessName ).Keys )
                            {
                                q.DefaultForm = frmName;
                            }
                        }
					}
						
					// The reader is closed and disposed both here and in the catch, so it is
					// released on every path.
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

				//Inizializzo la foglia
				if( leaf != null )
				{
					// ret stays null when args[0] is not a Guid or no row was found.
					ret = new MenuLeafElement( leaf, null );
				}            
			}

			return ret;
		}

		/// <summary>
		/// Ritorna l'MenuLeafElement relativo al codice passato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="code">Codice dell'elemento della selezione</param>
		/// <param name="data">Dati IE per l'elemento passato</param>
		public MenuLeafElement Convert( Connection connection, InfoSystem infoSystem, Guid code, MenuLeafData data )
		{
            // The dictionary is built once, from the connection and infoSystem of the first call.
            // Later calls reuse it, even with different arguments.
            if( formDictionary == null )
            {
                formDictionary = new FormDictionary( connection, infoSystem );
            }

			// code is passed as args[0] in boxed form, which passes the Guid check in
			// OldDeserializeLeaf.
			MenuLeafElement menu = (MenuLeafElement) ExecuteInTransaction( connection, infoSystem, new ExecuteInTransactionMethod( OldDeserializeLeaf ), code );

			// All changes to the element are made before the stored leaf is removed and serialized
			// again, in that order, so the rewritten record carries them.
			if( menu != null )
			{
				//Gestisco la versione forzando la serializzazione del nuovo oggetto
                menu.Version = null;
                //Assegno i nuovi dati di conversione
				menu.Data = data;
				//Mi da il permesso di scrittura perchè sono un amministratore
				menu.IsEditable = true;

                //Se è una stampa cambio l'immagine
                if ( menu.MenuLeafDataType == MenuLeafDataTypes.FilteredReport )
                {
                    // Reports get the print image in place of the query image set during
                    // deserialization.
                    menu.Leaf.Image = image.DefaultMenuPrintImageCode;
                    menu.Leaf.ImageDisabled = menu.Image;
                }
				
                //Rimuovo dal DB la foglia intera
				base.RemoveLeaf( connection, infoSystem, menu );
				//Reserializzo la foglia nel database
				base.SerializeLeaf( connection, infoSystem, menu );
				
				//Ritorno il menu
				return menu;
			}
			// null means no row exists for this code in the current application.
			return null;

		}		

		/// <summary>
		/// Ritorna l'id delle ricerche e stampe
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		/// <returns></returns>
		public List<Guid> GetAllLeafList( Connection connection, InfoSystem infoSystem )
		{
			return (List<Guid>) ExecuteInTransaction( connection, infoSystem, new ExecuteInTransactionMethod( InternalGetAllLeafList ) );
		}

		/// <summary>
		/// Ritorna l'id delle ricerche e stampe
		/// </summary>
		/// <param name="systemConnection"></param>
		/// <param name="infoSystem"></param>
		/// <param name="trx"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		protected virtual object InternalGetAllLeafList( Connection systemConnection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			List<Guid> retList = new List<Guid>();

			SelectStatement stmt = new SelectStatement();
			// Every QueryId of the current application is listed, with no filter on type or
			// version.
			stmt.SelectsList.AddField( TABLE, ELEMENT_ID );
			stmt.FromsList.AddElement( TABLE );
			stmt.ClausesList.AddCompareToValue (
				BinaryLogicalOperators.And ,
				APPLICATION_CODE, 
				CompareOperators.Equal,
				infoSystem.ApplicationCode );

			//Leggo i dati dalla tabella
			foreach ( AlrilixDataReader rd in ExecuteIteratorDataReader( systemConnection, trx, stmt ) )
			{
				// The raw column value is wrapped in AlrilixGuid. It is added to the list through
				// its conversion to Guid.
				retList.Add( new AlrilixGuid( (rd[ ELEMENT_ID ]) ) );
			}

			return retList;			
		}
	}
}
