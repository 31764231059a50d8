/*
 * Describes the Location table for the entity framework: its key, descriptive, audit and timestamp
 * columns, plus a one-to-one lookup into a Company entity. The constructor records the full names
 * of the related business, data-layer and dataset types. The two overridden definition methods
 * then build the descriptors: MasterEntitiesDefinition builds the table and
 * ExternalEntitiesDefinition builds the lookup. Every public property calls InternalMakeDefinition
 * with a status before returning its backing field, so callers reach descriptors through the
 * properties rather than the fields. The external step finds the table by the alias set in the
 * master step.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	using System;
	using BelriVel.Framework;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.Configuration;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.SqlDom;
	using BelriVel.Framework.AlrilixSystem;
	
	[Serializable()]
	public class LocationED : EntityDefinition
	{
		#region Tables Field

		/// <summary>
		/// These backing fields stay unset until MasterEntitiesDefinition assigns them. Read them
		/// through the properties below so that the definition step is requested first.
		/// </summary>
		private ITableDescriptorView _Location;
		private	StringFieldDescriptor	_Location_CompanyCode;
		private	StringFieldDescriptor	_Location_LocationCode;
		private	StringFieldDescriptor	_Location_LocationName;
		private	DatetimeFieldDescriptor	_Location_MadeDate;
		private	NumericFieldDescriptor	_Location_MadeUser;
		private	DatetimeFieldDescriptor	_Location_UpdateDate;
		private	NumericFieldDescriptor	_Location_UpdateUser;
		private	NumericFieldDescriptor	_Location_VATYear;
		private TimeStampFieldDescriptor	_Location_Version;

		/// <summary>
		/// Each getter asks for the TableMade status before returning, so the first read of any
		/// table-level descriptor may start building the definition.
		/// </summary>
		public ITableDescriptorView 	Location
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location;
			}
		}

		public StringFieldDescriptor	Location_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_CompanyCode;
			}
		}					

		public StringFieldDescriptor	Location_LocationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_LocationCode;
			}
		}					

		public StringFieldDescriptor	Location_LocationName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_LocationName;
			}
		}					

		public DatetimeFieldDescriptor	Location_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_MadeDate;
			}
		}					

		public NumericFieldDescriptor	Location_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_MadeUser;
			}
		}					

		public DatetimeFieldDescriptor	Location_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_UpdateDate;
			}
		}					

		public NumericFieldDescriptor	Location_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_UpdateUser;
			}
		}					

		public NumericFieldDescriptor	Location_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_VATYear;
			}
		}					

		public TimeStampFieldDescriptor	Location_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.TableMade);
				return	_Location_Version;
			}
		}					


		#endregion
		#region External Tables Field

		/// <summary>
		/// These fields are filled only by ExternalEntitiesDefinition. Their getters request
		/// ExternalTableMaked rather than TableMade, which is a separate stage from the table
		/// columns.
		/// </summary>
		private IExternalTableDescriptorView _Location_Company;
		private	GenericFieldDescriptor	_Location_Company_CompanyName;

		public IExternalTableDescriptorView 	Location_Company
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalTableMaked);
				return	_Location_Company;
			}
		}

		public GenericFieldDescriptor	Location_Company_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.ExternalTableMaked);
				return	_Location_Company_CompanyName;
			}
		}					


		#endregion

		/// <summary>
		/// Sets only naming metadata and creates no descriptor, so every descriptor field stays
		/// null until a definition method runs. The strings name the business, data-layer and
		/// dataset types by full name, so renaming or moving those classes needs matching edits
		/// here.
		/// </summary>
		public LocationED( Connection connection, InfoSystem	infoSystem ) : base( connection, infoSystem )
		{		
			this.BaseName = "Location";
			this.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			this.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.LocationED";
			this.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS";
			this.DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.LocationDL";
			this.DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.LocationDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			this.Description = "Location";
			this.StaticData = false;
		}

		/// <summary>
		/// The table is created and registered before any field, because each field is created from
		/// that table and added to it. Each field is configured through its public property right
		/// after its backing field is assigned, so the getter already has a non-null value to
		/// return.
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
#region Location
	
			_Location= CreateTable();
			// ExternalEntitiesDefinition looks the table up in Tables by this alias. Changing the
			// alias without changing that lookup breaks the Company link.
			_Location.Alias = "Location";
			_Location.DBName = "Location";
			_Location.Description = "Sedi";

			AddTable( _Location );
		
			// CompanyCode, LocationCode and VATYear are the three fields marked KeyField and
			// non-nullable, so together they identify a row. A location code therefore identifies
			// a row only together with a company and a year.
			_Location_CompanyCode = Location.CreateStringField();
			this.Location_CompanyCode.Alias = "CompanyCode";
			this.Location_CompanyCode.DBName = "CompanyCode";
			this.Location_CompanyCode.LabelDescription = "Codice azienda";
			this.Location_CompanyCode.StatusBarDescription = "Codice azienda";
			this.Location_CompanyCode.ToolTipDescription = "Codice azienda";
			this.Location_CompanyCode.Nullable = false;
			this.Location_CompanyCode.KeyField =  true;
			this.Location_CompanyCode.Length = 10;
			// Codes hold at most 10 characters made of letters and digits, and ZeroFilled false
			// leaves short codes unpadded.
			this.Location_CompanyCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			this.Location_CompanyCode.ZeroFilled = false;
			Location.AddField( this._Location_CompanyCode );
			
			this._Location_LocationCode = this.Location.CreateStringField();
			this.Location_LocationCode.Alias = "LocationCode";
			this.Location_LocationCode.DBName = "LocationCode";
			this.Location_LocationCode.LabelDescription = "Codice sede";
			this.Location_LocationCode.StatusBarDescription = "Codice sede";
			this.Location_LocationCode.ToolTipDescription = "Codice sede";
			this.Location_LocationCode.Nullable = false;
			this.Location_LocationCode.KeyField =  true;
			this.Location_LocationCode.Length = 10;
			this.Location_LocationCode.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			this.Location_LocationCode.ZeroFilled = false;
			this.Location.AddField( this._Location_LocationCode );
			
			this._Location_LocationName = this.Location.CreateStringField();
			this.Location_LocationName.Alias = "LocationName";
			this.Location_LocationName.DBName = "LocationName";
			this.Location_LocationName.LabelDescription = "Descrizione";
			this.Location_LocationName.StatusBarDescription = "Descrizione sede";
			this.Location_LocationName.ToolTipDescription = "Descrizione sede";
			this.Location_LocationName.Nullable = false;
			this.Location_LocationName.KeyField =  false;
			// The name is not part of the key but is still non-nullable. It allows up to 255
			// characters, against 10 for the codes.
			this.Location_LocationName.Length = 255;
			this.Location_LocationName.AllowedChars = AllowedChars.Letters | AllowedChars.Digits;
			this.Location_LocationName.ZeroFilled = false;
			this.Location.AddField( this._Location_LocationName );
			
			this._Location_MadeDate = this.Location.CreateDatetimeField();
			this.Location_MadeDate.Alias = "MadeDate";
			this.Location_MadeDate.DBName = "MadeDate";
			this.Location_MadeDate.LabelDescription = "Data di creazione";
			this.Location_MadeDate.StatusBarDescription = "Data di creazione";
			this.Location_MadeDate.ToolTipDescription = "Data di creazione";
			// The description ID properties are set to null here, leaving only the literal label
			// strings assigned just above.
			this.Location_MadeDate.LabelDescriptionID = null;
			this.Location_MadeDate.StatusbarDescriptionID = null;
			this.Location_MadeDate.TooltipDescriptionID = null;
			this.Location_MadeDate.Nullable = true;
			this.Location_MadeDate.KeyField =  false;
			this.Location_MadeDate.UnboundField = false;
			this.Location.AddField( this._Location_MadeDate );
			// Assigning the descriptor to the table's MadeDate slot marks it as the creation-date
			// column, on top of adding it as an ordinary field. MadeUser, UpdateDate and
			// UpdateUser follow the same pattern.
			this.Location.MadeDate = this.Location_MadeDate;
			
			this._Location_MadeUser = this.Location.CreateNumericField();
			this.Location_MadeUser.Alias = "MadeUser";
			this.Location_MadeUser.DBName = "MadeUser";
			this.Location_MadeUser.LabelDescription = "Utente di creazione";
			this.Location_MadeUser.StatusBarDescription = "Utente di creazione";
			this.Location_MadeUser.ToolTipDescription = "Utente di creazione";
			this.Location_MadeUser.LabelDescriptionID = null;
			this.Location_MadeUser.StatusbarDescriptionID = null;
			this.Location_MadeUser.TooltipDescriptionID = null;
			this.Location_MadeUser.Nullable = true;
			this.Location_MadeUser.KeyField =  false;
			this.Location_MadeUser.UnboundField = false;
			// User columns are typed Int with 10 precision digits and 0 decimals, so they hold
			// whole numbers of up to 10 digits. AllowedSigns.All does not restrict the sign.
			this.Location_MadeUser.Type = AlrilixDbTypes.Int;
			this.Location_MadeUser.AllowedSigns = AllowedSigns.All;
			this.Location_MadeUser.Rounding = Roundings.None;
			this.Location_MadeUser.PrecisionDigits = 10;
			this.Location_MadeUser.DecimalDigits = 0;
			this.Location.AddField( this._Location_MadeUser );
			this.Location.MadeUser = this.Location_MadeUser;
			
			this._Location_UpdateDate = this.Location.CreateDatetimeField();
			this.Location_UpdateDate.Alias = "UpdateDate";
			this.Location_UpdateDate.DBName = "UpdateDate";
			this.Location_UpdateDate.LabelDescription = "Data di modifica";
			this.Location_UpdateDate.StatusBarDescription = "Data di modifica";
			this.Location_UpdateDate.ToolTipDescription = "Data di modifica";
			this.Location_UpdateDate.LabelDescriptionID = null;
			this.Location_UpdateDate.StatusbarDescriptionID = null;
			this.Location_UpdateDate.TooltipDescriptionID = null;
			this.Location_UpdateDate.Nullable = true;
			this.Location_UpdateDate.KeyField =  false;
			this.Location_UpdateDate.UnboundField = false;
			this.Location.AddField( this._Location_UpdateDate );
			this.Location.UpdateDate = this.Location_UpdateDate;
			
			this._Location_UpdateUser = this.Location.CreateNumericField();
			this.Location_UpdateUser.Alias = "UpdateUser";
			this.Location_UpdateUser.DBName = "UpdateUser";
			this.Location_UpdateUser.LabelDescription = "Utente di modifica";
			this.Location_UpdateUser.StatusBarDescription = "Utente di modifica";
			this.Location_UpdateUser.ToolTipDescription = "Utente di modifica";
			this.Location_UpdateUser.LabelDescriptionID = null;
			this.Location_UpdateUser.StatusbarDescriptionID = null;
			this.Location_UpdateUser.TooltipDescriptionID = null;
			this.Location_UpdateUser.Nullable = true;
			this.Location_UpdateUser.KeyField =  false;
			this.Location_UpdateUser.UnboundField = false;
			this.Location_UpdateUser.Type = AlrilixDbTypes.Int;
			this.Location_UpdateUser.AllowedSigns = AllowedSigns.All;
			this.Location_UpdateUser.Rounding = Roundings.None;
			this.Location_UpdateUser.PrecisionDigits = 10;
			this.Location_UpdateUser.DecimalDigits = 0;
			this.Location.AddField( this._Location_UpdateUser );
			this.Location.UpdateUser = this.Location_UpdateUser;
			
			// VATYear is the third key field and, unlike the two string keys, it is numeric. It is
			// also one of the two values used to join to Company in ExternalEntitiesDefinition.
			this._Location_VATYear = this.Location.CreateNumericField();
			this.Location_VATYear.Alias = "VATYear";
			this.Location_VATYear.DBName = "VATYear";
			this.Location_VATYear.LabelDescription = "Anno";
			this.Location_VATYear.StatusBarDescription = "Anno";
			this.Location_VATYear.ToolTipDescription = "Anno";
			this.Location_VATYear.LabelDescriptionID = null;
			this.Location_VATYear.StatusbarDescriptionID = null;
			this.Location_VATYear.TooltipDescriptionID = null;
			this.Location_VATYear.Nullable = false;
			this.Location_VATYear.KeyField =  true;
			this.Location_VATYear.UnboundField = false;
			this.Location_VATYear.Type = AlrilixDbTypes.Int;
			this.Location_VATYear.AllowedSigns = AllowedSigns.All;
			this.Location_VATYear.Rounding = Roundings.None;
			// Four precision digits with zero decimals admit whole years of up to four digits. A
			// five-digit value such as 10000 exceeds the declared precision.
			this.Location_VATYear.PrecisionDigits = 4;
			this.Location_VATYear.DecimalDigits = 0;
			this.Location.AddField( this._Location_VATYear );
			
			// Version is a timestamp descriptor with no label texts and is the last field added.
			// It is registered as the table's TimeStampField, in addition to being added as a
			// field.
			this._Location_Version = this.Location.CreateTimeStampField();
			this.Location_Version.Alias = "Version";
			this.Location_Version.DBName = "Version";
			this.Location_Version.Nullable = true;
			this.Location_Version.KeyField =  false;
			this.Location.AddField( this._Location_Version );
			this.Location.TimeStampField = this.Location_Version;
			#endregion


		}

		/// <summary>
		/// This method depends on MasterEntitiesDefinition. It fetches the Location table from
		/// Tables by alias, so the master step must already have registered the table under that
		/// alias.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			#region Company

			ITableDescriptorView tableLocation = Tables[ "Location" ];	
			// The external table is created from the Location table and stored in the backing
			// field that the Location_Company property returns. It is then configured and attached
			// with AddExternalTable.
			IExternalTableDescriptorView	ExtLocation_Company = tableLocation.CreateExternalTable(); 
			 _Location_Company = ExtLocation_Company;
			ExtLocation_Company.Alias = "Company";
			ExtLocation_Company.LocalAlias = "Company";
			// The related entity is named by its business type's full name. DBName and
			// SubstituteStatement are derived from the configured descriptor, which is why they
			// are computed only after Alias, ExternalBusinessName, ForeignTableAlias and
			// RelationType are set.
			ExtLocation_Company.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			ExtLocation_Company.ForeignTableAlias = "Location";
			ExtLocation_Company.RelationType = RelationsType.OneToOne ;    
			ExtLocation_Company.DBName = GetExternalTableDBName( ExtLocation_Company );
			ExtLocation_Company.SubstituteStatement = GetExternalTableSubstituteStatement( ExtLocation_Company );
			tableLocation.AddExternalTable( ExtLocation_Company );
			// Two binds link the tables: Location's CompanyCode and VATYear are paired with the
			// Company fields of the same names. For example, a Location row keyed by company A,
			// location X and year Y matches the Company row for company A in year Y. LocationCode
			// takes no part in this join.
			ExtLocation_Company.ExternalBinds.Add("CompanyCode",GetExternalField( ExtLocation_Company,"CompanyCode" ));
			ExtLocation_Company.ExternalBinds.Add("VATYear",GetExternalField( ExtLocation_Company,"VATYear" ));
			
			// CompanyName is the only field brought in from Company, and it is exposed through
			// Location_Company_CompanyName.
			_Location_Company_CompanyName = CreateExternalField( ExtLocation_Company, "CompanyName" );
			ExtLocation_Company.AddField( this._Location_Company_CompanyName );
			#endregion


		}

	}
}
