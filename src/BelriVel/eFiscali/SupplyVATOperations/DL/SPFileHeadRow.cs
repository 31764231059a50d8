/*
 * Gives typed access to the columns of one row of an SPFileHeadDataTable. The constructor caches
 * the owning table, and each property then reads or writes its cell through a column object
 * exposed by that table. Most getters first test the cell with IsNull and return null for a
 * database null, then cast the stored object to the property type. Enum-valued columns are turned
 * back into enum values through EnumManager.GetEnumValueFromValue rather than cast directly.
 * Setters write the given value straight into the cell and make no checks of their own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Enums;
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
   	[Serializable]
	public class SPFileHeadRow: AlrilixDataRow
	{
		/// <summary>
		/// Owning table, cast once in the constructor so that each property can reach its column
		/// objects without casting this.Table again.
		/// </summary>
		SPFileHeadDataTable _parentTable;
		
		/// <summary>
		/// Rows are built through a DataRowBuilder rather than constructed freely, so the table
		/// creates them; outside code cannot call new on this type.
		/// </summary>
		protected internal SPFileHeadRow(DataRowBuilder rb) : 
				base(rb) 
		{			
			// The cast throws InvalidCastException if the builder attaches the row to a table that
			// is not an SPFileHeadDataTable, so a row of this type can only live in that table.
			_parentTable = (SPFileHeadDataTable)this.Table;
		}
		
		/// <summary>
		/// Every property below looks up its column through this member, so they all read from the
		/// table cached at construction.
		/// </summary>
		public virtual SPFileHeadDataTable SPFileHeadTable
		{
			get { return _parentTable;}
		}
		
		/// <summary>
		/// Typical nullable pattern: for a database null the getter returns null instead of letting
		/// the cast fail on a DBNull object.
		/// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				// Without this check, the cast below would receive DBNull.Value, which is not an
				// AlrilixDateTime, and would throw.
				if (this.IsNull(SPFileHeadTable.MadeDateColumn))
					return null;
					
				return (AlrilixDateTime)this[SPFileHeadTable.MadeDateColumn];
			}
			set
			{
				// The value goes into the cell as given, with no null test, so the stored object
				// is whatever the caller passes.
				this[SPFileHeadTable.MadeDateColumn] = value;
			}
		}
				
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.UpdateDateColumn))
					return null;
					
				return (AlrilixDateTime)this[SPFileHeadTable.UpdateDateColumn];
			}
			set
			{
				this[SPFileHeadTable.UpdateDateColumn] = value;
			}
		}
				
		/// <summary>
		/// Read as AlrilixInt by a direct cast, so the cell must hold that type when it is not
		/// null, or the getter throws.
		/// </summary>
		public AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.MadeUserColumn))
					return null;
					
				return (AlrilixInt)this[SPFileHeadTable.MadeUserColumn];
			}
			set
			{
				this[SPFileHeadTable.MadeUserColumn] = value;
			}
		}
				
		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.UpdateUserColumn))
					return null;
					
				return (AlrilixInt)this[SPFileHeadTable.UpdateUserColumn];
			}
			set
			{
				this[SPFileHeadTable.UpdateUserColumn] = value;
			}
		}
				
		
		
		/// <summary>
		/// Plain string column; null here means a database null, since an empty string would be
		/// returned as it is.
		/// </summary>
		public string AtecoCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.AtecoCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.AtecoCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.AtecoCodeColumn] = value;
			}
		}
		
				
		public AlrilixDate BirthDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.BirthDateColumn))
					return null;
					
				return (AlrilixDate)this[SPFileHeadTable.BirthDateColumn];
			}
			set
			{
				this[SPFileHeadTable.BirthDateColumn] = value;
			}
		}
		
				
		public string BirthProvince
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.BirthProvinceColumn))
					return null;
					
				return (string)this[SPFileHeadTable.BirthProvinceColumn];
			}
			set
			{
				this[SPFileHeadTable.BirthProvinceColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Nullable enum: a database null becomes null, and any other stored value goes through
		/// EnumManager for conversion.
		/// </summary>
		public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> BirthSex
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.BirthSexColumn))
					return null;
					
				// The target type handed to EnumManager is the nullable enum, matching the cast
				// applied to its result.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.BirthSexColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?));
			}
			set
			{
				// The enum value itself is stored in the cell; reading it back depends on
				// EnumManager accepting what was stored.
				this[SPFileHeadTable.BirthSexColumn] = value; 
			}
		}
		
				
		public AlrilixInt CAFNumber
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.CAFNumberColumn))
					return null;
					
				return (AlrilixInt)this[SPFileHeadTable.CAFNumberColumn];
			}
			set
			{
				this[SPFileHeadTable.CAFNumberColumn] = value;
			}
		}
		
				
		public AlrilixDate CommitmentDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.CommitmentDateColumn))
					return null;
					
				return (AlrilixDate)this[SPFileHeadTable.CommitmentDateColumn];
			}
			set
			{
				this[SPFileHeadTable.CommitmentDateColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Same nullable enum pattern as BirthSex, but the conversion target is the CommitmentType
		/// enum.
		/// </summary>
		public Nullable<BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType> CommitmentType
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.CommitmentTypeColumn))
					return null;
					
				return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.CommitmentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?));
			}
			set
			{
				this[SPFileHeadTable.CommitmentTypeColumn] = value; 
			}
		}
		
				
		public string CompanyCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.CompanyCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.CompanyCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.CompanyCodeColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Unlike the nullable properties, this getter has no IsNull test, so whatever the cell
		/// holds is handed to EnumManager as it stands and the result is cast to the non-nullable
		/// enum.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType CreationType
		{
			get
			{
				return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.CreationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType));
			}
			set
			{
				// The enum value is written as given; no conversion is applied before storing it.
				this[SPFileHeadTable.CreationTypeColumn] = value; 
			}
		}
		
				
		public string EMail
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.EMailColumn))
					return null;
					
				return (string)this[SPFileHeadTable.EMailColumn];
			}
			set
			{
				this[SPFileHeadTable.EMailColumn] = value;
			}
		}
		
				
		public string FaxNumber
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.FaxNumberColumn))
					return null;
					
				return (string)this[SPFileHeadTable.FaxNumberColumn];
			}
			set
			{
				this[SPFileHeadTable.FaxNumberColumn] = value;
			}
		}
		
				
		/// <summary>
		/// A date and time column, read as AlrilixDateTime, whereas the birth and commitment
		/// columns use AlrilixDate.
		/// </summary>
		public AlrilixDateTime FileGenerationDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.FileGenerationDateColumn))
					return null;
					
				return (AlrilixDateTime)this[SPFileHeadTable.FileGenerationDateColumn];
			}
			set
			{
				this[SPFileHeadTable.FileGenerationDateColumn] = value;
			}
		}
		
				
		public string FiscalCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.FiscalCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.FiscalCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.FiscalCodeColumn] = value;
			}
		}
		
				
		public string IntermediaryFiscalCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.IntermediaryFiscalCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.IntermediaryFiscalCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.IntermediaryFiscalCodeColumn] = value;
			}
		}
		
				
		public string PhoneNumber
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.PhoneNumberColumn))
					return null;
					
				return (string)this[SPFileHeadTable.PhoneNumberColumn];
			}
			set
			{
				this[SPFileHeadTable.PhoneNumberColumn] = value;
			}
		}
		
				
		public string PositionCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.PositionCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.PositionCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.PositionCodeColumn] = value;
			}
		}
		
				
		/// <summary>
		/// A three-state value in practice: null for a database null, otherwise the stored
		/// AlrilixBool.
		/// </summary>
		public AlrilixBool PreserveFile
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.PreserveFileColumn))
					return null;
					
				return (AlrilixBool)this[SPFileHeadTable.PreserveFileColumn];
			}
			set
			{
				this[SPFileHeadTable.PreserveFileColumn] = value;
			}
		}
		
				
		/// <summary>
		/// End of the range whose start is ProcStartDate; neither property checks the order of the
		/// two dates.
		/// </summary>
		public AlrilixDate ProcEndDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.ProcEndDateColumn))
					return null;
					
				return (AlrilixDate)this[SPFileHeadTable.ProcEndDateColumn];
			}
			set
			{
				this[SPFileHeadTable.ProcEndDateColumn] = value;
			}
		}
		
				
		public AlrilixDate ProcStartDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.ProcStartDateColumn))
					return null;
					
				return (AlrilixDate)this[SPFileHeadTable.ProcStartDateColumn];
			}
			set
			{
				this[SPFileHeadTable.ProcStartDateColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Non-nullable like CreationType: there is no IsNull test before the EnumManager call.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType SendingType
		{
			get
			{
				return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.SendingTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType));
			}
			set
			{
				this[SPFileHeadTable.SendingTypeColumn] = value; 
			}
		}
		
				
		/// <summary>
		/// Stored as AlrilixInt; a null cell returns null, not zero.
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SupplyProgrColumn))
					return null;
					
				return (AlrilixInt)this[SPFileHeadTable.SupplyProgrColumn];
			}
			set
			{
				this[SPFileHeadTable.SupplyProgrColumn] = value;
			}
		}
		
		public string VATRegNo
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.VATRegNoColumn))
					return null;
					
				return (string)this[SPFileHeadTable.VATRegNoColumn];
			}
			set
			{
				this[SPFileHeadTable.VATRegNoColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Null when the year cell is empty; no range check is made on read or write.
		/// </summary>
		public AlrilixInt VATYear
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.VATYearColumn))
					return null;
					
				return (AlrilixInt)this[SPFileHeadTable.VATYearColumn];
			}
			set
			{
				this[SPFileHeadTable.VATYearColumn] = value;
			}
		}
		
				
		/// <summary>
		/// The Subscriber columns repeat the personal-data columns of the main subject but read and
		/// write their own separate cells.
		/// </summary>
		public AlrilixDate SubscriberBirthDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberBirthDateColumn))
					return null;
					
				return (AlrilixDate)this[SPFileHeadTable.SubscriberBirthDateColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberBirthDateColumn] = value;
			}
		}
		
				
		public string SubscriberBirthProvince
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberBirthProvinceColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberBirthProvinceColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberBirthProvinceColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Same conversion as BirthSex, applied to the subscriber's cell, so the two values never
		/// affect each other.
		/// </summary>
		public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex> SubscriberBirthSex
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberBirthSexColumn))
					return null;
					
				return (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.SubscriberBirthSexColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?));
			}
			set
			{
				this[SPFileHeadTable.SubscriberBirthSexColumn] = value; 
			}
		}
		
				
		public string SubscriberFiscalCode
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberFiscalCodeColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberFiscalCodeColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberFiscalCodeColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Added after the subscriber block but following the same nullable string pattern.
		/// </summary>
		public string BirthCity
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.BirthCityColumn))
					return null;
					
				return (string)this[SPFileHeadTable.BirthCityColumn];
			}
			set
			{
				this[SPFileHeadTable.BirthCityColumn] = value;
			}
		}
		
				
		public string SubscriberBirthCity
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberBirthCityColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberBirthCityColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberBirthCityColumn] = value;
			}
		}
		
				
		public string SubscriberFamilyName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberFamilyNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberFamilyNameColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberFamilyNameColumn] = value;
			}
		}
		
				
		public string SubscriberFirstName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberFirstNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberFirstNameColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberFirstNameColumn] = value;
			}
		}
		
				
		public string CompanyName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.CompanyNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.CompanyNameColumn];
			}
			set
			{
				this[SPFileHeadTable.CompanyNameColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Kept apart from FileGenerationDate; each has its own cell and setting one leaves the
		/// other unchanged.
		/// </summary>
		public AlrilixDateTime ReportGenerationDate
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.ReportGenerationDateColumn))
					return null;
					
				return (AlrilixDateTime)this[SPFileHeadTable.ReportGenerationDateColumn];
			}
			set
			{
				this[SPFileHeadTable.ReportGenerationDateColumn] = value;
			}
		}
		
				
		public string ProtocolNumber
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.ProtocolNumberColumn))
					return null;
					
				return (string)this[SPFileHeadTable.ProtocolNumberColumn];
			}
			set
			{
				this[SPFileHeadTable.ProtocolNumberColumn] = value;
			}
		}
		
				
		public string ProtocolDocNumber
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.ProtocolDocNumberColumn))
					return null;
					
				return (string)this[SPFileHeadTable.ProtocolDocNumberColumn];
			}
			set
			{
				this[SPFileHeadTable.ProtocolDocNumberColumn] = value;
			}
		}
		
				
		public string SubscriberCompanyName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.SubscriberCompanyNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.SubscriberCompanyNameColumn];
			}
			set
			{
				this[SPFileHeadTable.SubscriberCompanyNameColumn] = value;
			}
		}
		
				
		/// <summary>
		/// The third non-nullable enum property: it skips the IsNull test and always hands the cell
		/// to EnumManager.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType FormatType
		{
			get
			{
				return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.FormatTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType));
			}
			set
			{
				this[SPFileHeadTable.FormatTypeColumn] = value; 
			}
		}
		
				
		public string FirstName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.FirstNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.FirstNameColumn];
			}
			set
			{
				this[SPFileHeadTable.FirstNameColumn] = value;
			}
		}
		
				
		public string FamilyName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.FamilyNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.FamilyNameColumn];
			}
			set
			{
				this[SPFileHeadTable.FamilyNameColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Binary column returned by direct cast to byte[]; null for a database null.
		/// </summary>
		public byte[] Version
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.VersionColumn))
					return null;
					
				// The array returned is the object the row holds, with no copy made here.
				return (byte[])this[SPFileHeadTable.VersionColumn];
			}
			set
			{
				this[SPFileHeadTable.VersionColumn] = value;
			}
		}
		
				
		/// <summary>
		/// The name is used as it stands; it follows the same string pattern as the other columns.
		/// </summary>
		public string Position_PositionName
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.Position_PositionNameColumn))
					return null;
					
				return (string)this[SPFileHeadTable.Position_PositionNameColumn];
			}
			set
			{
				this[SPFileHeadTable.Position_PositionNameColumn] = value;
			}
		}
		
				
		public string Ateco2007Code_Ateco2007Description
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.Ateco2007Code_Ateco2007DescriptionColumn))
					return null;
					
				return (string)this[SPFileHeadTable.Ateco2007Code_Ateco2007DescriptionColumn];
			}
			set
			{
				this[SPFileHeadTable.Ateco2007Code_Ateco2007DescriptionColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Read as AlrilixBool, returning null when the cell is empty.
		/// </summary>
		public AlrilixBool Company_PhysicalPerson
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.Company_PhysicalPersonColumn))
					return null;
					
				return (AlrilixBool)this[SPFileHeadTable.Company_PhysicalPersonColumn];
			}
			set
			{
				this[SPFileHeadTable.Company_PhysicalPersonColumn] = value;
			}
		}
		
				
		/// <summary>
		/// Nullable enum with the SourceApplType target type; null cells short-circuit before
		/// EnumManager is called.
		/// </summary>
		public Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> Company_SourceApplType
		{
			get
			{
				if (this.IsNull(SPFileHeadTable.Company_SourceApplTypeColumn))
					return null;
					
				// The nullable enum type passed here must match the cast, or the conversion result
				// could not be unboxed.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)EnumManager.GetEnumValueFromValue(this[SPFileHeadTable.Company_SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));
			}
			set
			{
				this[SPFileHeadTable.Company_SourceApplTypeColumn] = value; 
			}
		}
		
					
	}
}
