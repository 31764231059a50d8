using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Menu;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;


namespace MenuConverter
{
	/// <summary>
	/// Classe per la conversione dei menu tree
	/// dalla 2.80 alla 2.90
	/// </summary>
	public class MenuTreeConverter_28Xto290 : MenuSerializatorBase, IMenuTreeConverter
	{
		/// <summary>
		/// Nome della tabella dei menu tree
		/// </summary>
		private const string TABLE = "FW_MenuTree";

		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string MENU_CODE = "MenuCode";

		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string QUERY_NODE = "QueryNode";

		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string TREE_DESCRIPTION = "Description";

		/// <summary>
		/// Campo contenente l'elemento
		/// </summary>
		private const string APPLICATION_CODE = "ApplicationCode";


        /// <summary>
        /// Container dei menu
        /// </summary>
        private ImageContainer image;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="container">Container dei menu</param>
        public MenuTreeConverter_28Xto290( ImageContainer container )
        {
            // The container supplies the default images for root, node and leaf menu items.
            image = container;
        }

		#region
        
		/// <summary>
		/// Ritorna la lista dei codici degli elementi che hanno bisogno di conversione
		/// </summary>
		/// <returns></returns>
		public virtual List<Guid> GetMenuToConvert( Connection connection, InfoSystem infoSystem )
		{
			return (List<Guid>) ExecuteInTransaction( connection, infoSystem, new ExecuteInTransactionMethod( InternalGetMenuToConvert ) );
		}

		/// <summary>
		/// Ritorna la lista dei codici degli elementi che hanno bisogno di conversione
		/// </summary>
		/// <returns></returns>
		protected virtual object InternalGetMenuToConvert( Connection systemConnection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			List<Guid> retList = new List<Guid>();

			SelectStatement stmt = new SelectStatement();
			stmt.SelectsList.AddField( TABLE, MENU_CODE );
			stmt.FromsList.AddElement( TABLE );
			// Only menus that belong to the current application code are listed.
			stmt.ClausesList.AddCompareToValue (
				BinaryLogicalOperators.And, 
				APPLICATION_CODE, 
				CompareOperators.Equal, 
				infoSystem.ApplicationCode );

			//Leggo i dati dalla tabella
			foreach ( AlrilixDataReader r in ExecuteIteratorDataReader( systemConnection, trx, stmt ) )
			{
				retList.Add( new AlrilixGuid( r[ MENU_CODE ] ) );
			}

			return retList;
		}

		/// <summary>
		/// Ritorna il vecchio oggetto MenuTree serializzato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="code">Codice dell'elemento</param>
		/// <returns></returns>
		public virtual OldMenuTree GetOldMenuTree( Connection connection, InfoSystem infoSystem, Guid code )
		{
			// code goes in as args[0] of OldDeserializeMenuRic.
			return (OldMenuTree) ExecuteInTransaction( connection, infoSystem, new ExecuteInTransactionMethod( OldDeserializeMenuRic ), code );
		}

		/// <summary>
		/// Ritorna il MenuTree relativo al codice passato
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="code">Codice dell'elemento della selezione</param>
		public virtual MenuTree Convert( Connection connection, InfoSystem infoSystem, Guid code )
		{
			OldMenuTree menu = GetOldMenuTree( connection, infoSystem, code );

			MenuSerializator serializator = new MenuSerializator( connection, infoSystem );

			// The menu stored in the new format for the same code is loaded so that it can be
			// removed before the old one is written back.
			MenuTree convertedMenu = serializator.DeserializeMenuRic( code );

			if( menu != null )
			{
				//Devo impostare l'application code nell'info system perchè durante la serializzazione viene
				//usato anche in connessioni diverse creando errori di constraint
				infoSystem.ApplicationCode = menu.ApplicationCode;

				if( convertedMenu != null )
				{
					//Elimino il vecchio menu
					serializator.RemoveMenuRic( convertedMenu );
				}

				// Serialization runs with infoSystem already switched to the menu's application
				// code. That change remains on the caller's object after this method returns.
				base.SerializeMenuRic( connection, infoSystem, menu.TAG );

				// OldDeserializeMenuRic builds ApplicationCode by concatenation, so a database
				// null reaches here as an empty string, not as null.
				if ( menu.ApplicationCode != null )
				{                    
					base.AssociateMenuToApplication( connection, infoSystem, menu.TAG.Identity, menu.ApplicationCode );
				}

				return menu.TAG;
			}
			return null;

		}

		/// <summary>
		/// Ritrova l'oggetto BigMenu relativo al codice passato (compresi BigMenu interni) dell'intero applicativo
		/// </summary>
		/// <param name="connection">Connessione</param>
		/// <param name="infoSystem">Informazioni sul sistema</param>
		/// <param name="trx">Transazione del comando</param>
		/// <param name="args">Codice del menu da deserializzare (Guid)</param>
		/// <returns></returns>
		protected virtual object OldDeserializeMenuRic( Connection connection, InfoSystem infoSystem, GenericTransaction trx, params object[] args )
		{
			OldMenuTree retTree = null;

			//Se ho i parametri corretti
			if( args.Length > 0 && args[ 0 ] is Guid )
			{
				Guid code = (Guid) args[ 0 ];

				MenuNode node = null;
				MenuTree tree = null;
				String appCode = null;
				
				/////////////////////////////
				//Ricavo gli elementi di mio interesse dal DB (nodi, stili di default, descrizioni dei nodi, path di sottomenu)
				/////////////////////////////

				SelectStatement stmt = new SelectStatement();
				stmt.SelectsList.AddField( TABLE, QUERY_NODE );
				stmt.SelectsList.AddField( TABLE, APPLICATION_CODE );
				stmt.SelectsList.AddField( TABLE, TREE_DESCRIPTION );
				// The lookup uses only the menu code, in the default lowercase hyphenated Guid
				// form, with no application filter. The application code is read from the row
				// instead.
				stmt.ClausesList.AddCompareToValue ( 
					BinaryLogicalOperators.And, 
					MENU_CODE, 
					CompareOperators.Equal, 
					code.ToString() );
				stmt.FromsList.AddElement( TABLE );

				AlrilixDataReader reader = null;
				AlrilixCommand command = new AlrilixCommand();
				command.SetStatement( stmt, connection );
				command.Transaction = trx;

				BinaryFormatter bf = new BinaryFormatter();

				try
				{
					reader = command.ExecuteReader();
                
					// Only the first row is read. With no row, tree stays null and the method
					// returns null.
					if( reader.Read() )
					{

						bf.Binder = new SerializationVersionBinder();
						// The binder must be in place before Deserialize is called.
						node = (MenuNode) bf.Deserialize(new MemoryStream( (byte[]) reader[ QUERY_NODE ] ) );

						//Assegna un identità al nodo in propagazione
						node.ChangeIdentity( code );

						//Imposta le immagini per questo nodo in base al tipo
						foreach ( MenuNode childNode in node )
						{
							 
							switch(  childNode.Type )
							{
								case MenuNode.NodeType.Root:
									childNode.Image = image.DefaultMenuRootImageCode;
									break;
								case MenuNode.NodeType.Node:
									childNode.Image = image.DefaultMenuNodeImageCode;
									break;
								case MenuNode.NodeType.Leaf:
									childNode.Image = image.DefaultMenuLeafImageCode;
									break;
							}
							// Node types other than Root, Node and Leaf keep their previous image.
							// The disabled image is always copied from the enabled one.
							childNode.ImageDisabled = childNode.Image;
						}
  
						//Inizializzo l'albero
						tree = new MenuTree( node );
						node.IsEditable = true;

						//Ricavo l'application code   
						appCode = String.Empty + reader[ APPLICATION_CODE ];

						//Ricavo le descrizioni dell'albero
						LocalizedString descriptions = (LocalizedString) bf.Deserialize(new MemoryStream( (byte[]) reader[ TREE_DESCRIPTION ] ) );
						// Every language present in the stored description is copied onto the new
						// tree.
						foreach ( int langCode in descriptions )
						{
							tree.Descriptions.Set( langCode, descriptions.Get( langCode ) );
						}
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

				// Exiting here skips the deserialization ending steps, which need a tree.
				if( tree == null )
				{
					return null;
				}
				
				retTree = new OldMenuTree (tree);
				retTree.ApplicationCode = appCode;

				#region Terminate deserialization
				// EndDeserialization runs on each node's descriptions only after the reader is
				// closed.
				foreach ( MenuNode childNode in tree.Root )
				{
					LocalizedString.EndDeserialization ( childNode.Descriptions );
				}                

				///////////
				// Descrizioni dell'albero
				//Lingue utilizzate dall'albero
				foreach ( int langCode in tree.Root.Descriptions )
				{
					// The root's descriptions overwrite the stored tree description for the same
					// language, so the root's text wins. Each langCode is used as a culture
					// identifier. The current language is set once per language, so the last one
					// enumerated stays current afterward.
					tree.Descriptions.Set( langCode, tree.Root.Descriptions.Get( langCode ) );
					LocalizedString.SetCurrentLanguage ( new CultureInfo( langCode ) );
				}
				#endregion
			}
			return retTree;
		}

		#endregion
	}
}
