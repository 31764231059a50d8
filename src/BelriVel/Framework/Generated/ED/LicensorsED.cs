/*
 * Describes the metadata of the Licensors entity: the one FW_Licensors table, its five fields with
 * their database names, labels, lengths, nullability and key flag, and which field is the
 * timestamp. The constructor records only names, linking the entity to its business, data layer
 * and data set classes by full type name. The table and field descriptors are assigned only inside
 * MasterEntitiesDefinition, and each public accessor first calls InternalMakeDefinition with
 * MasterDefined before returning its field. A separate empty LicensorsDeserializationLevel class
 * follows.
 */
namespace BelriVel.Framework.Generated.ED
{
    /// <summary>
    /// <para>
    /// Entity Definition Class
    /// </para>
    /// </summary>
    [System.Serializable]
    public class LicensorsED : BelriVel.Framework.BaseBusiness.EntityDefinition
    {

        
        /// <summary>
        /// <para>Table : FW_Licensors</para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _FW_Licensors;

        /// <summary>
        /// <para>Field : FW_Licensors.Code <i>(Code)</i></para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Licensors_Code;
		/// <summary>
        /// <para>Field : FW_Licensors.DBSystemName <i>(DBSystemName)</i></para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Licensors_DBSystemName;
		/// <summary>
        /// <para>Field : FW_Licensors.Description <i>(Description)</i></para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Licensors_Description;
		/// <summary>
        /// <para>Field : FW_Licensors.ServerName <i>(ServerName)</i></para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _FW_Licensors_ServerName;
		/// <summary>
        /// <para>Field : FW_Licensors.Version <i>(Version)</i></para>
        /// </summary>
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _FW_Licensors_Version;
      
		/// <summary>
		/// <para>
		/// Constructor
		/// </para>
		/// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Info System</param>
        public LicensorsED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem)
        {
			// These strings are the full type names of the companion classes in this document and
			// must change with them if a class is renamed or moved; nothing here checks them.
			base.BaseName = "Licensors";
			base.BaseNamespace = "BelriVel.Framework.Generated";
			base.EntityName = "BelriVel.Framework.Generated.ED.LicensorsED";
			base.BusinessName = "BelriVel.Framework.Generated.BS.LicensorsBS";
			base.DataLayerName = "BelriVel.Framework.Generated.DL.LicensorsDL";
			base.DataSetName = "BelriVel.Framework.Generated.DL.LicensorsDataSet";
			TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
			base.Description = "Licensors";
			
			base.StaticData=false;
		}
		#region PROPERTY ACCESSORS 

		/// <summary>FW_Licensors Table Accessor</summary>
		public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView FW_Licensors
		{		 
            get
            {
				// Asks the base to bring the definition to MasterDefined before returning the
				// field; _FW_Licensors is assigned only in MasterEntitiesDefinition, so reading
				// the field directly before then gives null.
				InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors;
			}           
        }
		/// <summary>
		/// <para>Field : FW_Licensors.Code <i>(Code)</i></para>
        /// <para>User Code</para>
        /// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Licensors_Code
		{		 
            get
            {
                // Every field accessor below follows the same pattern: make the definition first,
                // then return the cached descriptor.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors_Code;
			}
           
        }
		/// <summary>
		/// <para>Field : FW_Licensors.DBSystemName <i>(DBSystemName)</i></para>
        /// <para>System DataBase Name (or Company DataBase Name)</para>
        /// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Licensors_DBSystemName
		{		 
            get
            {
                // Required string field of up to 255 characters that is not part of the key.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors_DBSystemName;
			}
           
        }
		/// <summary>
		/// <para>Field : FW_Licensors.Description <i>(Description)</i></para>
        /// <para>User's Description</para>
        /// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Licensors_Description
		{		 
            get
            {
                // The only nullable string field, limited to 50 characters.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors_Description;
			}
           
        }
		/// <summary>
		/// <para>Field : FW_Licensors.ServerName <i>(ServerName)</i></para>
        /// <para>System Database Server Name (or Company DataBase Server Name)</para>
        /// </summary>
		public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor FW_Licensors_ServerName
		{		 
            get
            {
                // Required string field of up to 255 characters, with the same settings as
                // DBSystemName.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors_ServerName;
			}
           
        }
		/// <summary>
		/// <para>Field : FW_Licensors.Version <i>(Version)</i></para>
        /// </summary>
		public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor FW_Licensors_Version
		{		 
            get
            {
                // Timestamp descriptor that is also stored as the table's TimeStampField at the
                // end of MasterEntitiesDefinition.
                InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MasterDefined);
				return _FW_Licensors_Version;
			}
           
        }
        #endregion
	
		/// <summary>
		/// <para>
		/// Create all object : tables, relations, fields, objects, sums
		/// </para>
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{

			//TABLE DEFINITION
			_FW_Licensors = CreateTable();
			// Alias and DBName are both FW_Licensors, the same name the data set uses to find and
			// create its table, so they must change together.
			_FW_Licensors.Alias = "FW_Licensors";
			_FW_Licensors.DBName = "FW_Licensors";
			_FW_Licensors.Description = "Licensors";
			// _FW_Licensors must already be assigned before the first field line, because those
			// lines go through the FW_Licensors accessor, which calls InternalMakeDefinition again
			// and returns this field.
			base.AddTable(_FW_Licensors);
			
			// FW_Licensors TABLE
			
			//FIELD DEFINITION
			_FW_Licensors_Code =  FW_Licensors.CreateStringField();
			_FW_Licensors_Code.Alias = "Code";
			_FW_Licensors_Code.DBName = "Code";
			_FW_Licensors_Code.LabelDescription = "User Code";
			_FW_Licensors_Code.StatusBarDescription = "User Code";
			_FW_Licensors_Code.ToolTipDescription = "User Code";
																	
			// Code is the only key field of the table; it is non-nullable, up to 50 characters,
			// accepts any character and is not zero-filled.
			_FW_Licensors_Code.Nullable = false;
			
			_FW_Licensors_Code.KeyField=true;
			
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Code).Length = 50;
																				
			
			
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Code).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
							
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Code).ZeroFilled = false;
																
			
			// Each field is added right after its properties are set, giving the order Code,
			// DBSystemName, Description, ServerName, Version.
			FW_Licensors.AddField(_FW_Licensors_Code);
			
			
			//FIELD DEFINITION
			_FW_Licensors_DBSystemName =  FW_Licensors.CreateStringField();
			_FW_Licensors_DBSystemName.Alias = "DBSystemName";
			_FW_Licensors_DBSystemName.DBName = "DBSystemName";
			_FW_Licensors_DBSystemName.LabelDescription = "System DataBase Name (or Company DataBase Name)";
			_FW_Licensors_DBSystemName.StatusBarDescription = "System DataBase Name (or Company DataBase Name)";
			_FW_Licensors_DBSystemName.ToolTipDescription = "System DataBase Name (or Company DataBase Name)";
																	
			// Required, as are Code and ServerName, but not part of the key.
			_FW_Licensors_DBSystemName.Nullable = false;
			
			_FW_Licensors_DBSystemName.KeyField=false;
			
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_DBSystemName).Length = 255;
																				
			
			
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_DBSystemName).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
							
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_DBSystemName).ZeroFilled = false;
																
			
			FW_Licensors.AddField(_FW_Licensors_DBSystemName);
			
			
			//FIELD DEFINITION
			_FW_Licensors_Description =  FW_Licensors.CreateStringField();
			_FW_Licensors_Description.Alias = "Description";
			_FW_Licensors_Description.DBName = "Description";
			_FW_Licensors_Description.LabelDescription = "User's Description";
			_FW_Licensors_Description.StatusBarDescription = "User's Description";
			_FW_Licensors_Description.ToolTipDescription = "User's Description";
																	
																	
			
			
			// Description is the only nullable string field; Code, DBSystemName and ServerName all
			// set Nullable to false.
			_FW_Licensors_Description.Nullable = true;
			
			_FW_Licensors_Description.KeyField=false;
			
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Description).Length = 50;
																				
			
			
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Description).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
							
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_Description).ZeroFilled = false;
																
			
			FW_Licensors.AddField(_FW_Licensors_Description);
			
			
			//FIELD DEFINITION
			_FW_Licensors_ServerName =  FW_Licensors.CreateStringField();
			_FW_Licensors_ServerName.Alias = "ServerName";
			_FW_Licensors_ServerName.DBName = "ServerName";
			_FW_Licensors_ServerName.LabelDescription = "System Database Server Name (or Company DataBase Server Name)";
			_FW_Licensors_ServerName.StatusBarDescription = "System Database Server Name (or Company DataBase Server Name)";
			_FW_Licensors_ServerName.ToolTipDescription = "System Database Server Name (or Company DataBase Server Name)";
																	
			_FW_Licensors_ServerName.Nullable = false;
			
			_FW_Licensors_ServerName.KeyField=false;
			
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_ServerName).Length = 255;
																				
			
			
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_ServerName).AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.All;
							
						
			((BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor)_FW_Licensors_ServerName).ZeroFilled = false;
																
			
			FW_Licensors.AddField(_FW_Licensors_ServerName);
			
			
			//FIELD DEFINITION
			_FW_Licensors_Version =  FW_Licensors.CreateTimeStampField();
			// Created as a timestamp field rather than a string field, so it gets no length,
			// label, character or zero-fill settings.
			_FW_Licensors_Version.Alias = "Version";
			_FW_Licensors_Version.DBName = "Version";
			
			// Nullable, matching FW_LicensorsRow.Version, which returns null for a DBNull value.
			_FW_Licensors_Version.Nullable = true;
			
			_FW_Licensors_Version.KeyField=false;
			
			
			FW_Licensors.AddField(_FW_Licensors_Version);
			
			// Set after AddField, so the table's timestamp field points at a descriptor already in
			// its field list; the data set's byte[] Version accessor reads the same column.
			FW_Licensors.TimeStampField = _FW_Licensors_Version;
		} // MasterEntitiesDefinition()
     
    } // class LicensorsED

    
    /// <summary>
    /// <para>
    /// DeserializationLevel
    /// </para>
    /// </summary>
    [System.Serializable]
    public class LicensorsDeserializationLevel : BelriVel.Framework.DeserializationLevels.DeserializationLevel
    {
        /// <summary>
        /// Empty constructor; all behaviour comes from the DeserializationLevel base.
        /// </summary>
        public LicensorsDeserializationLevel() 
        {
               
        }
    } // class LicensorsDeserializationLevel
} // namespace
