/*
 * Gives access to the table and field definitions of a business facade. The constructor that takes
 * a name logs in with developer settings, creates the facade by that name through the Factory, and
 * disposes itself if either step fails. The other constructors open no connection, so Dispose does
 * nothing for them unless OpenConnection is called later. Dispose and the finalizer log out and
 * drop the connection. Most lookup methods call CheckBusiness first and then read
 * DefinitionEntity.Tables, listing primary fields before external ones.
 */
using System;
using Alrilix = BelriVel.Framework;

namespace BelriVel.Framework.CommonControls
{
	/// <summary>
	/// Descrizione di riepilogo per BusinessInfoManager.
	/// </summary>
	public class BusinessInfoManager : IDisposable
	{
		/// <summary>
		/// Inizializza una nuova istanza
		/// </summary>
		public BusinessInfoManager( string businessName )
		{
			try
			{
				// The connection must exist before CreateBusiness, which passes it to the factory.
				OpenConnection();
				CreateBusiness( businessName );
			}
			catch( Exception )
			{
				// Logs out a connection that was opened before the failure, then rethrows the
				// original exception.
				Dispose();
				throw;
			}
		}

		/// <summary>
		/// Inizializza una nuova istanza
		/// </summary>
		public BusinessInfoManager()
		{
		}

		/// <summary>
		/// Inizializza una nuova istanza
		/// </summary>
		public BusinessInfoManager( Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery business)
		{
			businessFacade = business;
		}

		public void OpenConnection()
		{
			// Skips the work when a connection already exists. The fields are passed by ref, so
			// ConnectSystem can replace the objects created just above.
			if( connection == null && infoSystem == null )
			{
				connection = new Alrilix.Connections.SystemConnection();
				infoSystem  = new BelriVel.Framework.AlrilixSystem.InfoSystem();

                Alrilix.Authentication.ILogin loginClass = Alrilix.Authentication.LoginFactory.CreateInstance();
                    loginClass.ConnectSystem(Alrilix.Configuration.DeveloperSettings.User, Alrilix.Configuration.DeveloperSettings.Password, Alrilix.Configuration.DeveloperSettings.Lic, ref connection, ref infoSystem);
			}
		}

		public void CreateBusiness( string businessName )
		{
			Alrilix.Connections.SystemConnection cnn = connection;

			// The connection is passed both directly and inside the constructor-argument array.
			// The cast throws InvalidCastException if the created object does not implement the
			// interface.
			businessFacade = (Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery)Alrilix.Factory.Factory.CreateInstance( businessName, cnn, null, new object[] { cnn, infoSystem });
		}

		public void CloseConnection()
		{
			Dispose();
		}

		public Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery Business
		{
			get { return businessFacade; }
		}

		private Alrilix.Connections.SystemConnection  connection     = null;
		private Alrilix.BusinessObjects.IBSPropertiesEventsEntityQuery businessFacade = null;
		private Alrilix.AlrilixSystem.InfoSystem          infoSystem     = null;

		#region IDisposable Membri di 
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Acts only when this instance holds a connection. Both fields are nulled below, so a
			// second call does nothing.
			if( connection != null && infoSystem != null )
			{
				if( disposing )
				{
					// The facade reference is dropped only on an explicit Dispose, not when the
					// finalizer runs.
					businessFacade = null;
				}
				// Errors during logout are swallowed, so the fields are always cleared.
				try
				{
					Alrilix.Connections.BaseConnection cnn = connection;
                    Alrilix.Authentication.ILogin loginClass = Alrilix.Authentication.LoginFactory.CreateInstance();
					loginClass.LogOut( cnn, infoSystem );
				}
				catch{}

				connection = null;
				infoSystem = null;
			}
		}
		/// <summary>
		/// Logs out even if the caller never disposed the manager.
		/// </summary>
		~BusinessInfoManager()
		{
			Dispose(false);
		}
		#endregion

		private void CheckBusiness()
		{
			if( businessFacade == null )
			{
				throw new InvalidOperationException( "Business non specificato" );
			}
		}

		#region Restituzione di un campo di business

		/// <summary>
		/// Takes any IEntityHost and skips CheckBusiness. A null facade gives null.
		/// </summary>
		public static BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor GetFieldDescriptor( Alrilix.BusinessObjects.IEntityHost businessFacade, string elementName, string fieldName )
		{
			Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = GetFd( businessFacade, elementName, fieldName );
			return descriptor;
		}

		/// <summary>
		/// Restituisce il descrittore di un campo di business
		/// </summary>
		/// <param name="elementName">elementName</param>
		/// <param name="coloumnName">coloumnName</param>
		/// <returns>Alrilix.BusinessDescriptors.GenericFieldDescriptor</returns>
		public Alrilix.BusinessDescriptors.GenericFieldDescriptor GetFieldDescriptor( string elementName, string coloumnName )
		{
			CheckBusiness();
			Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = GetFd( businessFacade, elementName, coloumnName );
			return descriptor;
		}

		/// <summary>
		/// Looks in PrimaryFieldList first and falls back to ExternalFieldList. It returns null for
		/// a null facade, an empty name or an unknown table.
		/// </summary>
		private static Alrilix.BusinessDescriptors.GenericFieldDescriptor GetFd( Alrilix.BusinessObjects.IEntityHost businessFacade, string elementName, string fieldName )
		{
			if( businessFacade == null || string.IsNullOrEmpty( elementName ) || string.IsNullOrEmpty( fieldName ) )
			{
				return null;
			}
			Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = null;
			try
			{
				if( businessFacade.DefinitionEntity.Tables.Contains( elementName ) )
				{
					descriptor = businessFacade.DefinitionEntity.Tables[elementName].PrimaryFieldList[fieldName];

					if( descriptor == null )
					{
						descriptor = businessFacade.DefinitionEntity.Tables[elementName].ExternalFieldList[fieldName];
					}
				}
			}
			catch
			{
				try
				{
					if( descriptor == null && businessFacade.DefinitionEntity.Tables.Contains( elementName ) )
					{
						descriptor = businessFacade.DefinitionEntity.Tables[elementName].ExternalFieldList[fieldName];
					}
				}
				catch
				{
					descriptor = null;
				}
			}
			return descriptor;
		}
		#endregion

		#region Restituzione info su una tabella di business
		/// <summary>
		/// Restituisce l'elenco dei descrittori di tabella per il business
		/// </summary>
		/// <returns>Alrilix.BusinessDescriptors.TableDescriptorList</returns>
		public Alrilix.BusinessDescriptors.TableDescriptorList GetTableDescriptors()
		{
			CheckBusiness();
			Alrilix.BusinessDescriptors.TableDescriptorList list = new Alrilix.BusinessDescriptors.TableDescriptorList();
			if( businessFacade != null )
			{
				int count = businessFacade.DefinitionEntity.Tables.Count;
				for( int i = 0; i < count; ++i )
				{
					Alrilix.BusinessDescriptors.ITableDescriptorView descriptor = businessFacade.DefinitionEntity.Tables[i];
					// Entries are keyed by each table's Alias.
					list.Add( descriptor.Alias, descriptor );
				}
			}
			return list;
		}

		/// <summary>
		/// Restituisce il descrittore di tabella per il nome passato come parametro
		/// </summary>
		/// <param name="name">name</param>
		/// <returns>Alrilix.BusinessDescriptors.TableDescriptor</returns>
		public Alrilix.BusinessDescriptors.ITableDescriptorView GetTableDescriptor( string name )
		{
			Alrilix.BusinessDescriptors.ITableDescriptorView descriptor = null;
			CheckBusiness();

			if( businessFacade != null )
			{
				// What an unknown name returns depends on the Tables indexer. There is no Contains
				// check here.
				descriptor = businessFacade.DefinitionEntity.Tables[ name ];
			}
			return descriptor;
		}
		#endregion

		#region Restituzione info su un campo di una tabella di business

		/// <summary>
		/// Restituisce l'elenco dei descrittori di campo per la tabella passata come parametro
		/// </summary>
		/// <param name="tableName">tableName</param>
		/// <returns>Alrilix.BusinessDescriptors.FieldDescriptorList</returns>
		public Alrilix.BusinessDescriptors.FieldDescriptorList GetFieldDescriptors( string tableName )
		{
			CheckBusiness();
			Alrilix.BusinessDescriptors.FieldDescriptorList list = new Alrilix.BusinessDescriptors.FieldDescriptorList();

			// Primary fields are added before external fields, each keyed by Alias.
			int count = businessFacade.DefinitionEntity.Tables[tableName].PrimaryFieldList.Count;
			for( int i = 0; i < count; ++i )
			{
				Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = businessFacade.DefinitionEntity.Tables[tableName].PrimaryFieldList[i];
				list.Add( descriptor.Alias, descriptor );
			}

			count = businessFacade.DefinitionEntity.Tables[tableName].ExternalFieldList.Count;
			for( int i = 0; i < count; ++i )
			{
				Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = businessFacade.DefinitionEntity.Tables[tableName].ExternalFieldList[i];
				list.Add( descriptor.Alias, descriptor );
			}
			return list;
		}
		#endregion

		#region GetTableNames e GetFieldNames
		/// <summary>
		/// Restituisce la lista dei nomi di tabella gestiti dal business
		/// </summary>
		/// <returns>System.Collections.Specialized.StringCollection</returns>
		public System.Collections.Specialized.StringCollection GetTableNames()
		{
			System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();
			CheckBusiness();
			int count = businessFacade.DefinitionEntity.Tables.Count;
			for( int i = 0; i < count; ++i )
			{
				Alrilix.BusinessDescriptors.ITableDescriptorView descriptor = businessFacade.DefinitionEntity.Tables[i];
				// Table aliases are added in the order of Tables.
				list.Add( descriptor.Alias );
			}
			return list;
		}

		/// <summary>
		/// Restituisce la lista dei nomi dei campi per la tabella di business passata come parametro
		/// </summary>
		/// <param name="tableName">tableName</param>
		/// <returns>System.Collections.Specialized.StringCollection</returns>
		public System.Collections.Specialized.StringCollection GetFieldNames( string tableName )
		{
			System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();
			CheckBusiness();

			// Primary field aliases come first, then external ones.
			int count = businessFacade.DefinitionEntity.Tables[tableName].PrimaryFieldList.Count;
			for( int i = 0; i < count; ++i )
			{
				Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = businessFacade.DefinitionEntity.Tables[tableName].PrimaryFieldList[i];
				list.Add( descriptor.Alias );
			}

			count = businessFacade.DefinitionEntity.Tables[tableName].ExternalFieldList.Count;
			for( int i = 0; i < count; ++i )
			{
				Alrilix.BusinessDescriptors.GenericFieldDescriptor descriptor = businessFacade.DefinitionEntity.Tables[tableName].ExternalFieldList[i];
				list.Add( descriptor.Alias );
			}

			return list;
		}
		#endregion

		/// <summary>
		/// Null unless the name constructor or OpenConnection has connected, and null again after
		/// Dispose.
		/// </summary>
		public Alrilix.Connections.SystemConnection Connection
		{
			get { return connection; }
		}
	}
}
