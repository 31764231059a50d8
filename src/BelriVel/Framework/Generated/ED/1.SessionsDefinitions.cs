/*
 * Describes the FW_Sessions table as metadata: one table descriptor and six field descriptors,
 * namely a string key ID, a UserCode, three 4000-character XML text fields and a Version
 * timestamp. The constructor only records the entity's names as strings. Every public descriptor
 * property calls InternalMakeDefinition with MasterDefined before returning its backing field, and
 * only MasterEntitiesDefinition assigns those fields. Callers should therefore read descriptors
 * through the properties rather than the private fields. SessionsDeserializationLevel adds nothing
 * to its base class beyond the type itself.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Business;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Generated.ED;
using BelriVel.Framework.Generated.DL;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.Objects;

namespace BelriVel.Framework.Generated.ED{
	//================================================
	/// <summary>
	/// Entity Definition class for Sessions table.
	/// </summary>
	[Serializable()]
	public class SessionsED: EntityDefinition{
		#region Object Variables
		/// <summary>
		/// These seven backing fields remain null until MasterEntitiesDefinition assigns them, so
		/// code inside this class that reads them directly before that point sees null.
		/// </summary>
		private ITableDescriptorView _FW_Sessions;
		private StringFieldDescriptor _FW_Sessions_ID;
		private StringFieldDescriptor _FW_Sessions_UserCode;
		private StringFieldDescriptor _FW_Sessions_XmlBatch;
		private StringFieldDescriptor _FW_Sessions_XmlConnection;
		private StringFieldDescriptor _FW_Sessions_XmlSystem;
		private TimeStampFieldDescriptor _FW_Sessions_Version;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor for SessionsED
		/// </summary>
		public SessionsED(Connection connection, InfoSystem infoSystem):base(connection, infoSystem){
			// The type names here are plain strings, not type references, so the compiler does not
			// check them. For example, DataSetName equals the full name of SessionsDataSet in
			// BelriVel.Framework.Generated.DL, so renaming or moving that class needs this string
			// changed by hand.
			BaseName = "Sessions";
			BaseNamespace = "BelriVel.Framework.Generated";
			EntityName = "BelriVel.Framework.Generated.ED.SessionsED";
			BusinessName = "BelriVel.Framework.Generated.BS.SessionsBS";
			DataLayerName = "BelriVel.Framework.Generated.DL.SessionsDL";
			DataSetName = "BelriVel.Framework.Generated.DL.SessionsDataSet";
			TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
			Description = "Sessions";
			StaticData = false;
		}
		#endregion
		#region Entities
		/// <summary>
		/// Entity Definition for FW_Sessions Entity.
		/// </summary>
		public ITableDescriptorView FW_Sessions{
			get{
				// Asks for the master definition to be in place before handing out the table
				// descriptor, which is the same call every column property below makes.
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions;
			}		
		}
		#endregion
		#region Columns
		/// <summary>
		/// Column descriptor for ID of FW_Sessions entity.
		/// </summary>
		public StringFieldDescriptor FW_Sessions_ID {
		   // Each column property follows the table property's pattern: it ensures the master
		   // definition first, then returns the field that MasterEntitiesDefinition assigned.
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_ID;
			}
		}
		/// <summary>
		/// Column descriptor for UserCode of FW_Sessions entity.
		/// </summary>
		public StringFieldDescriptor FW_Sessions_UserCode {
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_UserCode;
			}
		}
		/// <summary>
		/// Column descriptor for XmlBatch of FW_Sessions entity.
		/// </summary>
		public StringFieldDescriptor FW_Sessions_XmlBatch {
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_XmlBatch;
			}
		}
		/// <summary>
		/// Column descriptor for XmlConnection of FW_Sessions entity.
		/// </summary>
		public StringFieldDescriptor FW_Sessions_XmlConnection {
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_XmlConnection;
			}
		}
		/// <summary>
		/// Column descriptor for XmlSystem of FW_Sessions entity.
		/// </summary>
		public StringFieldDescriptor FW_Sessions_XmlSystem {
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_XmlSystem;
			}
		}
		/// <summary>
		/// Column descriptor for Version of FW_Sessions entity.
		/// </summary>
		public TimeStampFieldDescriptor FW_Sessions_Version {
		   get { 
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _FW_Sessions_Version;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Master Entities Definition.
		/// </summary>
		protected override void MasterEntitiesDefinition(){
			#region Entity definition for FW_Sessions

			// The backing field is assigned before the next line reads the FW_Sessions property,
			// because that property returns this field. Swapping the two lines would set Alias on
			// a null descriptor.
			_FW_Sessions = CreateTable();
			FW_Sessions.Alias = "FW_Sessions";
			FW_Sessions.DBName = "FW_Sessions";
			FW_Sessions.Description = @"Active Sessions";

			// The table is registered here, before any field is created and added to it.
			AddTable(_FW_Sessions);
			// Columns Definition
			_FW_Sessions_ID = FW_Sessions.CreateStringField();
			FW_Sessions_ID.Alias = "ID";
			FW_Sessions_ID.DBName = "ID";
			FW_Sessions_ID.LabelDescription = @"Session ID";
			FW_Sessions_ID.StatusBarDescription = @"Session ID";
			FW_Sessions_ID.ToolTipDescription = @"Session ID";
			// ID is the only field in this table marked as a key, and it is one of the two
			// non-nullable fields, together with UserCode.
			FW_Sessions_ID.Nullable = false;
			FW_Sessions_ID.KeyField = true;
			// A session ID may be up to 255 characters, while the UserCode defined next is limited
			// to 20.
			FW_Sessions_ID.Length = 255;
			FW_Sessions_ID.AllowedChars = AllowedChars.All;
			FW_Sessions_ID.ZeroFilled = false;
			FW_Sessions.AddField(_FW_Sessions_ID);
			_FW_Sessions_UserCode = FW_Sessions.CreateStringField();
			FW_Sessions_UserCode.Alias = "UserCode";
			FW_Sessions_UserCode.DBName = "UserCode";
			FW_Sessions_UserCode.LabelDescription = @"User's session";
			FW_Sessions_UserCode.StatusBarDescription = @"User's session";
			FW_Sessions_UserCode.ToolTipDescription = @"User's session";
			// UserCode is required, unlike the three XML fields and Version, which are all
			// nullable. The row accessors return null for any field that is null in the database.
			FW_Sessions_UserCode.Nullable = false;
			FW_Sessions_UserCode.KeyField = false;
			FW_Sessions_UserCode.Length = 20;
			FW_Sessions_UserCode.AllowedChars = AllowedChars.All;
			FW_Sessions_UserCode.ZeroFilled = false;
			FW_Sessions.AddField(_FW_Sessions_UserCode);
			_FW_Sessions_XmlBatch = FW_Sessions.CreateStringField();
			FW_Sessions_XmlBatch.Alias = "XmlBatch";
			FW_Sessions_XmlBatch.DBName = "XmlBatch";
			FW_Sessions_XmlBatch.LabelDescription = @"Batch Job Informations";
			FW_Sessions_XmlBatch.StatusBarDescription = @"Batch Job Informations";
			FW_Sessions_XmlBatch.ToolTipDescription = @"Batch Job Informations";
			FW_Sessions_XmlBatch.Nullable = true;
			FW_Sessions_XmlBatch.KeyField = false;
			// XmlBatch, XmlConnection and XmlSystem each share this 4000-character length.
			FW_Sessions_XmlBatch.Length = 4000;
			FW_Sessions_XmlBatch.AllowedChars = AllowedChars.All;
			FW_Sessions_XmlBatch.ZeroFilled = false;
			FW_Sessions.AddField(_FW_Sessions_XmlBatch);
			_FW_Sessions_XmlConnection = FW_Sessions.CreateStringField();
			FW_Sessions_XmlConnection.Alias = "XmlConnection";
			FW_Sessions_XmlConnection.DBName = "XmlConnection";
			FW_Sessions_XmlConnection.LabelDescription = @"Connection Informations";
			FW_Sessions_XmlConnection.StatusBarDescription = @"Connection Informations";
			FW_Sessions_XmlConnection.ToolTipDescription = @"Connection Informations";
			FW_Sessions_XmlConnection.Nullable = true;
			FW_Sessions_XmlConnection.KeyField = false;
			FW_Sessions_XmlConnection.Length = 4000;
			FW_Sessions_XmlConnection.AllowedChars = AllowedChars.All;
			FW_Sessions_XmlConnection.ZeroFilled = false;
			FW_Sessions.AddField(_FW_Sessions_XmlConnection);
			_FW_Sessions_XmlSystem = FW_Sessions.CreateStringField();
			FW_Sessions_XmlSystem.Alias = "XmlSystem";
			FW_Sessions_XmlSystem.DBName = "XmlSystem";
			FW_Sessions_XmlSystem.LabelDescription = @"System Informations";
			FW_Sessions_XmlSystem.StatusBarDescription = @"System Informations";
			FW_Sessions_XmlSystem.ToolTipDescription = @"System Informations";
			FW_Sessions_XmlSystem.Nullable = true;
			FW_Sessions_XmlSystem.KeyField = false;
			FW_Sessions_XmlSystem.Length = 4000;
			FW_Sessions_XmlSystem.AllowedChars = AllowedChars.All;
			FW_Sessions_XmlSystem.ZeroFilled = false;
			FW_Sessions.AddField(_FW_Sessions_XmlSystem);
			// Version is created as a timestamp field rather than a string. It has no descriptions
			// or length, and the row class exposes its value as a Byte[].
			_FW_Sessions_Version = FW_Sessions.CreateTimeStampField();
			FW_Sessions_Version.Alias = "Version";
			FW_Sessions_Version.DBName = "Version";
			FW_Sessions_Version.Nullable = true;
			FW_Sessions_Version.KeyField = false;
			FW_Sessions.AddField(_FW_Sessions_Version);
			// Assigned only after AddField, so the descriptor set as the table's timestamp is one
			// the table already holds.
			FW_Sessions.TimeStampField = FW_Sessions_Version;
			#endregion
		}
		#endregion
	}

	#region DeserializationLevels
	/// <summary>
	///  Definisce i livelli per la deserializzazione. Per una maggiore conoscenza 
	/// consultare la classe DeserializationLevel.
	/// </summary>	
	[Serializable()]
	public class SessionsDeserializationLevel : DeserializationLevel {

		/// <summary>
		/// Constructor of the class.
		/// </summary>
		public SessionsDeserializationLevel(): base (){
		}		
	}
	#endregion
}
