/*
 * Gives typed access to each column of one row of a CompanyDataTable, plus an event-argument type
 * that exposes changed rows as CompanyRow. The constructor casts the owning table once and keeps
 * it, and every property then reaches its DataColumn through that cached table, so the row only
 * works inside a CompanyDataTable. Getters for nullable columns test IsNull first. They then
 * return null, or convert a null string into the Alrilix wrapper type. Enum columns go through
 * EnumManager.GetEnumValueFromValue. Setters write the value straight into the row's column
 * indexer and add no checks of their own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL{
	using System;
	using System.Data;

	using BelriVel.Framework.Enums;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.DataProvider;
	using BelriVel.eFiscali.SharedObjects;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	
	
	/// <summary>
	/// Each property needs a matching Column member on CompanyDataTable to compile, so a new column
	/// means a new table column and a new property here.
	/// </summary>
	[System.Serializable()]
	public class CompanyRow : AlrilixDataRow 
	{
		/// <summary>
		/// Cast once in the constructor; every property reads its DataColumn through this
		/// reference, so it must be set before any property is used.
		/// </summary>
		private CompanyDataTable _parentTable;
		
		/// <summary>
		/// The data table builds rows through a DataRowBuilder rather than by direct construction;
		/// the cast below throws InvalidCastException if the builder's table is not a
		/// CompanyDataTable.
		/// </summary>
		protected internal CompanyRow(System.Data.DataRowBuilder rb) : 
				base(rb) 
		{
			this._parentTable = ((CompanyDataTable)(this.Table));
		}
		
		/// <summary>
		/// Returns the reference cached at construction, so accessors do not cast Table again on
		/// every call.
		/// </summary>
		public virtual CompanyDataTable CompanyTable 
		{
			get 
			{
				return this._parentTable;
			}
		}
		
		/// <summary>
		/// Pattern for the string properties: a null cell holds DBNull.Value, which cannot be cast
		/// to string, so the getter checks IsNull first and returns null instead of throwing.
		/// </summary>
		public string CompanyCode 
		{
			get 
			{
				// Example: if the cell holds DBNull.Value, IsNull is true and the getter returns
				// null; if the cell holds a code, IsNull is false and the cast returns that same
				// string.
				if ((this.IsNull(this.CompanyTable.CompanyCodeColumn)))
				{
					return null;
				}
				else 
				{
					// Only DBNull maps to null: a cell holding an empty string passes the IsNull
					// test and comes back as an empty string.
					return ((string)(this[this.CompanyTable.CompanyCodeColumn]));
				}
			}
			
			set 
			{
				// Adds no validation of its own; whatever type or constraint checks apply come
				// from the column definition and the row indexer.
				this[this.CompanyTable.CompanyCodeColumn] = value;
			}
		}
		
		public string CompanyName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.CompanyNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.CompanyNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.CompanyNameColumn] = value;
			}
		}
		
		/// <summary>
		/// ISOCode, BirthISOCode and ForeignStateISOCode are three separate columns, and setting
		/// one never changes the others.
		/// </summary>
		public string ISOCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ISOCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ISOCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ISOCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Pattern for the AlrilixDateTime, AlrilixInt, AlrilixBool and AlrilixDate properties: a
		/// null cell is not returned as it is, but is turned into the wrapper type by a conversion.
		/// </summary>
		public AlrilixDateTime MadeDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.MadeDateColumn)))
				{
					// The (string)(null) cast selects the wrapper's conversion from string; the
					// value a missing cell yields comes from that conversion operator, not from
					// this class.
					return ((AlrilixDateTime)((string)(null)));
				}
				else 
				{
					// A non-null cell must already hold an AlrilixDateTime; any other stored type
					// makes this cast throw InvalidCastException.
					return ((AlrilixDateTime)(this[this.CompanyTable.MadeDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.MadeDateColumn] = value;
			}
		}
		
		/// <summary>
		/// Plain column like the rest; this class does not fill MadeUser or MadeDate itself when a
		/// row is created or changed.
		/// </summary>
		public AlrilixInt MadeUser 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.MadeUserColumn)))
				{
					return ((AlrilixInt)((string)(null)));
				}
				else 
				{
					// A cast from object does not use user-defined conversions, so a cell holding
					// a plain int instead of an AlrilixInt would throw InvalidCastException here.
					return ((AlrilixInt)(this[this.CompanyTable.MadeUserColumn]));
				}
			}
			
			set 
			{
				// The getter's direct cast expects the cell to keep an AlrilixInt, so values
				// written here must stay of that type.
				this[this.CompanyTable.MadeUserColumn] = value;
			}
		}

		public string ModelCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ModelCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ModelCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ModelCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Holds the group code as text; the group's name sits in CompanyGroup_CompanyGroupName, a
		/// separate column this property does not touch.
		/// </summary>
		public string CompanyGroupCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.CompanyGroupCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.CompanyGroupCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.CompanyGroupCodeColumn] = value;
			}
		}
		
		public string Province 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ProvinceColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ProvinceColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ProvinceColumn] = value;
			}
		}
		
		/// <summary>
		/// Stored apart from SourceApplType; the two properties read and write different columns
		/// and are never reconciled here.
		/// </summary>
		public string SourceApplName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SourceApplNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SourceApplNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SourceApplNameColumn] = value;
			}
		}
		
		public string SourceCompanyCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SourceCompanyCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SourceCompanyCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SourceCompanyCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Uses the same types as the Made pair, AlrilixInt for the user column and AlrilixDateTime
		/// for UpdateDate, with the same null-string fallback.
		/// </summary>
		public AlrilixInt UpdateUser 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.UpdateUserColumn)))
				{
					return ((AlrilixInt)((string)(null)));
				}
				else 
				{
					return ((AlrilixInt)(this[this.CompanyTable.UpdateUserColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.UpdateUserColumn] = value;
			}
		}
		
		public AlrilixDateTime UpdateDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.UpdateDateColumn)))
				{
					return ((AlrilixDateTime)((string)(null)));
				}
				else 
				{
					return ((AlrilixDateTime)(this[this.CompanyTable.UpdateDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.UpdateDateColumn] = value;
			}
		}
		
		/// <summary>
		/// VATRegNo, ForeignStateVATRegNo and ParentCompanyVATRegNo are distinct columns; no
		/// property here copies or compares them.
		/// </summary>
		public string VATRegNo 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.VATRegNoColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.VATRegNoColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.VATRegNoColumn] = value;
			}
		}
		
		/// <summary>
		/// Example: a cell holding a boxed AlrilixInt comes back unchanged through the cast; a
		/// DBNull cell goes through AlrilixInt's conversion from a null string instead.
		/// </summary>
		public AlrilixInt VATYear 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.VATYearColumn)))
				{
					return ((AlrilixInt)((string)(null)));
				}
				else 
				{
					return ((AlrilixInt)(this[this.CompanyTable.VATYearColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.VATYearColumn] = value;
			}
		}
		
		/// <summary>
		/// ZIPCode, BirthZIPCode and ResidenceZIPCode are handled as strings, so leading zeros
		/// survive a round trip through these properties; no format is checked.
		/// </summary>
		public string ZIPCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ZIPCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ZIPCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ZIPCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Separate from BirthCity; setting the code leaves the city text as it was, and the
		/// reverse.
		/// </summary>
		public string BirthCityCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthCityCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.BirthCityCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthCityCodeColumn] = value;
			}
		}
		
		public string BirthISOCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthISOCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.BirthISOCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthISOCodeColumn] = value;
			}
		}
		
		public string BirthZIPCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthZIPCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.BirthZIPCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthZIPCodeColumn] = value;
			}
		}
		
		public string BirthProvince 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthProvinceColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.BirthProvinceColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthProvinceColumn] = value;
			}
		}
		
		/// <summary>
		/// Callers should not assume that a null cell reads as false: that result comes from
		/// AlrilixBool's conversion from a null string.
		/// </summary>
		public AlrilixBool PhysicalPerson 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.PhysicalPersonColumn)))
				{
					return ((AlrilixBool)((string)(null)));
				}
				else 
				{
					return ((AlrilixBool)(this[this.CompanyTable.PhysicalPersonColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.PhysicalPersonColumn] = value;
			}
		}
		
		/// <summary>
		/// FamilyName and FirstName are columns separate from CompanyName; no property here builds
		/// one from the others.
		/// </summary>
		public string FamilyName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.FamilyNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.FamilyNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.FamilyNameColumn] = value;
			}
		}
		
		public string FirstName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.FirstNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.FirstNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.FirstNameColumn] = value;
			}
		}
		
		/// <summary>
		/// Second AlrilixBool column, with the same null-cell behaviour as PhysicalPerson.
		/// </summary>
		public AlrilixBool LargeDistribution 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.LargeDistributionColumn)))
				{
					return ((AlrilixBool)((string)(null)));
				}
				else 
				{
					return ((AlrilixBool)(this[this.CompanyTable.LargeDistributionColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.LargeDistributionColumn] = value;
			}
		}
		
		public string ObligatedSubjectFiscalCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ObligatedSubjectFiscalCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ObligatedSubjectFiscalCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ObligatedSubjectFiscalCodeColumn] = value;
			}
		}
		
		public string Reserved 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ReservedColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ReservedColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ReservedColumn] = value;
			}
		}
		
		/// <summary>
		/// Nullable enum pattern: a null cell returns null without calling EnumManager. Otherwise
		/// the stored value and the nullable enum type go to EnumManager.GetEnumValueFromValue, and
		/// its object result is unboxed to BirthSex?.
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex? BirthSex 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthSexColumn)))
				{
					return null;
				}
				else 
				{
					// Unboxing the returned object succeeds for a boxed BirthSex or for null; a
					// result of an incompatible type makes the cast throw InvalidCastException.
					return ((BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.BirthSexColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?))));
				}
			}
			
			set 
			{
				// The nullable enum is stored as given; any conversion to the column's storage
				// type happens in the row indexer.
				this[this.CompanyTable.BirthSexColumn] = value;
			}
		}

		/// <summary>
		/// Unlike BirthSex, this non-nullable enum getter has no IsNull branch: whatever the cell
		/// holds goes straight to EnumManager.GetEnumValueFromValue, and the result is unboxed to
		/// SourceApplType.
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get
			{
				// If EnumManager returns null here, unboxing to the non-nullable enum throws
				// NullReferenceException.
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType))));
			}
			
			set
			{
				this[this.CompanyTable.SourceApplTypeColumn] = value;
			}
		}
		
		/// <summary>
		/// Read without a null check, the same way as SourceApplType, so the same unboxing rule
		/// applies when EnumManager returns null.
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceId SourceId 
		{
			get 
			{
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.SourceId)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.SourceIdColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceId))));
			}
			
			set 
			{
				this[this.CompanyTable.SourceIdColumn] = value;
			}
		}
		
		/// <summary>
		/// Third enum column without a null branch; a null cell still reaches EnumManager on every
		/// read, and the outcome is decided there.
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType VATSettlementType 
		{
			get 
			{
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.VATSettlementTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType))));
			}
			
			// Stores the enum as given; the getter relies on EnumManager to turn whatever the
			// column keeps back into VATSettlementType.
			set 
			{
				this[this.CompanyTable.VATSettlementTypeColumn] = value;
			}
		}
		
		/// <summary>
		/// Date-only wrapper, unlike the AlrilixDateTime used by MadeDate and UpdateDate; a null
		/// cell still goes through a conversion from a null string.
		/// </summary>
		public AlrilixDate BirthDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.BirthDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthDateColumn] = value;
			}
		}
		
		public string PhoneNumber 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.PhoneNumberColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.PhoneNumberColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.PhoneNumberColumn] = value;
			}
		}
		
		public string FaxNumber 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.FaxNumberColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.FaxNumberColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.FaxNumberColumn] = value;
			}
		}
		
		public string ForeignStateISOCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ForeignStateISOCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ForeignStateISOCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ForeignStateISOCodeColumn] = value;
			}
		}
		
		public string PositionCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.PositionCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.PositionCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.PositionCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Address and ResidenceAddress are independent columns; writing one leaves the other
		/// unchanged.
		/// </summary>
		public string Address 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.AddressColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.AddressColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.AddressColumn] = value;
			}
		}
		
		public string BirthCity 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BirthCityColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.BirthCityColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BirthCityColumn] = value;
			}
		}
		
		public string City 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.CityColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.CityColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.CityColumn] = value;
			}
		}
		
		public string EMail 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.EMailColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.EMailColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.EMailColumn] = value;
			}
		}

		/// <summary>
		/// Each of the BL and C3 print, generation and import dates is its own AlrilixDate column;
		/// this class keeps no ordering or link between them.
		/// </summary>
		public AlrilixDate BLLastPrintDate
		{
			get
			{
				if ((this.IsNull(this.CompanyTable.BLLastPrintDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else
				{
					return ((AlrilixDate)(this[this.CompanyTable.BLLastPrintDateColumn]));
				}
			}
			
			set
			{
				this[this.CompanyTable.BLLastPrintDateColumn] = value;
			}
		}
		
		public AlrilixDate BLLastGenerationDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BLLastGenerationDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.BLLastGenerationDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BLLastGenerationDateColumn] = value;
			}
		}
		
		public string RegistrantFiscalCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.RegistrantFiscalCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.RegistrantFiscalCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.RegistrantFiscalCodeColumn] = value;
			}
		}
		
		public string ForeignStateVATRegNo 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ForeignStateVATRegNoColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ForeignStateVATRegNoColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ForeignStateVATRegNoColumn] = value;
			}
		}
		
		public string ResidenceCity 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ResidenceCityColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ResidenceCityColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ResidenceCityColumn] = value;
			}
		}
		
		public string ResidenceProvince 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ResidenceProvinceColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ResidenceProvinceColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ResidenceProvinceColumn] = value;
			}
		}
		
		public string ResidenceZIPCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ResidenceZIPCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ResidenceZIPCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ResidenceZIPCodeColumn] = value;
			}
		}
		
		public string ResidenceAddress 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ResidenceAddressColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ResidenceAddressColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ResidenceAddressColumn] = value;
			}
		}
		
		/// <summary>
		/// The property has the same name as its enum type; inside typeof and the casts, C#
		/// resolves BLPeriodicity to the type, not to the property.
		/// </summary>
		public BLPeriodicity? BLPeriodicity 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BLPeriodicityColumn)))
				{
					return null;
				}
				else 
				{
					// Hands EnumManager the same nullable type that its result is then cast to;
					// the null case never reaches this call because of the IsNull branch above.
					return ((BLPeriodicity?)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.BLPeriodicityColumn], typeof(BLPeriodicity?))));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BLPeriodicityColumn] = value;
			}
		}
		
		public string JuridicalNature 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.JuridicalNatureColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.JuridicalNatureColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.JuridicalNatureColumn] = value;
			}
		}
		
		public AlrilixDate C3LastGenerationDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.C3LastGenerationDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.C3LastGenerationDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.C3LastGenerationDateColumn] = value;
			}
		}
		
		/// <summary>
		/// FiscalCode, RegistrantFiscalCode, RegistrantCompanyFiscalCode, SubscriberFiscalCode and
		/// ObligatedSubjectFiscalCode are separate columns with no format check or cross-copy here.
		/// </summary>
		public string FiscalCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.FiscalCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.FiscalCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.FiscalCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Holds the code only; the description lives in Ateco2007_Ateco2007Description, a separate
		/// column that this setter does not update.
		/// </summary>
		public string Ateco2007Code 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.Ateco2007CodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.Ateco2007CodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.Ateco2007CodeColumn] = value;
			}
		}
		
		public AlrilixDate BLLastImportDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.BLLastImportDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.BLLastImportDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.BLLastImportDateColumn] = value;
			}
		}
		
		public AlrilixDate LastImportDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.LastImportDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.LastImportDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.LastImportDateColumn] = value;
			}
		}
		
		/// <summary>
		/// ProcStartDate and ProcEndDate are written independently; nothing in this class checks
		/// that the start comes before the end.
		/// </summary>
		public AlrilixDate ProcStartDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ProcStartDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.ProcStartDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ProcStartDateColumn] = value;
			}
		}
		
		public AlrilixDate ProcEndDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ProcEndDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.ProcEndDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ProcEndDateColumn] = value;
			}
		}
		
		/// <summary>
		/// The Subscriber columns form a second set of personal data beside FirstName, FamilyName
		/// and BirthSex, and they are read and written apart from that first set.
		/// </summary>
		public string SubscriberCompanyName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberCompanyNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberCompanyNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberCompanyNameColumn] = value;
			}
		}
		
		public string SubscriberBirthCity 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberBirthCityColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberBirthCityColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberBirthCityColumn] = value;
			}
		}
		
		public AlrilixDate SubscriberBirthDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberBirthDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.SubscriberBirthDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberBirthDateColumn] = value;
			}
		}
		
		/// <summary>
		/// Uses the same enum type and the same nullable pattern as BirthSex, on its own column.
		/// </summary>
		public BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex? SubscriberBirthSex 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberBirthSexColumn)))
				{
					return null;
				}
				else 
				{
					return ((BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)(EnumManager.GetEnumValueFromValue(this[this.CompanyTable.SubscriberBirthSexColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?))));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberBirthSexColumn] = value;
			}
		}
		
		public string SubscriberFamilyName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberFamilyNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberFamilyNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberFamilyNameColumn] = value;
			}
		}
		
		public string SubscriberFirstName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberFirstNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberFirstNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberFirstNameColumn] = value;
			}
		}
		
		public string SubscriberFiscalCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberFiscalCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberFiscalCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberFiscalCodeColumn] = value;
			}
		}
		
		public string SubscriberPhoneNumber 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberPhoneNumberColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberPhoneNumberColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberPhoneNumberColumn] = value;
			}
		}
		
		public string SubscriberBirthProvince 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.SubscriberBirthProvinceColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.SubscriberBirthProvinceColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.SubscriberBirthProvinceColumn] = value;
			}
		}
		
		public AlrilixDate C3LastPrintDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.C3LastPrintDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.C3LastPrintDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.C3LastPrintDateColumn] = value;
			}
		}
		
		public AlrilixDate VATLastImportDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.VATLastImportDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.VATLastImportDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.VATLastImportDateColumn] = value;
			}
		}
		
		public string ParentCompanyVATRegNo 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.ParentCompanyVATRegNoColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.ParentCompanyVATRegNoColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.ParentCompanyVATRegNoColumn] = value;
			}
		}
		
		public string RegistrantCompanyFiscalCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.RegistrantCompanyFiscalCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.RegistrantCompanyFiscalCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.RegistrantCompanyFiscalCodeColumn] = value;
			}
		}
		
		public AlrilixDate VATDataLastImportDate 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.VATDataLastImportDateColumn)))
				{
					return ((AlrilixDate)((string)(null)));
				}
				else 
				{
					return ((AlrilixDate)(this[this.CompanyTable.VATDataLastImportDateColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.VATDataLastImportDateColumn] = value;
			}
		}
		
		/// <summary>
		/// Binary column; a null cell returns null, and otherwise the array held by the cell is
		/// returned.
		/// </summary>
		public byte[] Version 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.VersionColumn)))
				{
					return null;
				}
				else 
				{
					// The cell must hold a byte[]; any other stored type throws
					// InvalidCastException.
					return ((byte[])(this[this.CompanyTable.VersionColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.VersionColumn] = value;
			}
		}
		
		/// <summary>
		/// Underscore-named columns are read and written like the row's own string columns; this
		/// class keeps no link between them and CompanyGroupCode, so writing one does not update
		/// the other.
		/// </summary>
		public string CompanyGroup_CompanyGroupName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.CompanyGroup_CompanyGroupNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.CompanyGroup_CompanyGroupNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.CompanyGroup_CompanyGroupNameColumn] = value;
			}
		}
		
		/// <summary>
		/// Distinct from CompanyGroupCode, although both names mention a group code; this row never
		/// compares or syncs them.
		/// </summary>
		public string AccountsChartModel_CompanyGroupCode 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.AccountsChartModel_CompanyGroupCodeColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.AccountsChartModel_CompanyGroupCodeColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.AccountsChartModel_CompanyGroupCodeColumn] = value;
			}
		}
		
		public string AccountsChartModel_ModelName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.AccountsChartModel_ModelNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.AccountsChartModel_ModelNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.AccountsChartModel_ModelNameColumn] = value;
			}
		}
		
		public string Position_PositionName 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.Position_PositionNameColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.Position_PositionNameColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.Position_PositionNameColumn] = value;
			}
		}
		
		public string Ateco2007_Ateco2007Description 
		{
			get 
			{
				if ((this.IsNull(this.CompanyTable.Ateco2007_Ateco2007DescriptionColumn)))
				{
					return null;
				}
				else 
				{
					return ((string)(this[this.CompanyTable.Ateco2007_Ateco2007DescriptionColumn]));
				}
			}
			
			set 
			{
				this[this.CompanyTable.Ateco2007_Ateco2007DescriptionColumn] = value;
			}
		}
	}
	
	/// <summary>
	/// Event data for row-level changes; the base class keeps the row and the DataRowAction, and
	/// this type only narrows Row.
	/// </summary>
	[System.Serializable()]
	public class CompanyRowChangeEventArgs : AlrilixDataRowChangeEventArgs 
	{
		
		/// <summary>
		/// Passes the row and the action straight to the base; the DataRowAction tells handlers
		/// what kind of change happened, such as Add, Change or Delete.
		/// </summary>
		public CompanyRowChangeEventArgs(CompanyRow row, System.Data.DataRowAction action) : 
				base(row, action) 
		{
		}
		
		/// <summary>
		/// Hides the base Row with a property typed as CompanyRow; the cast throws
		/// InvalidCastException for another row type, and code holding the base type still sees the
		/// base property.
		/// </summary>
		public virtual CompanyRow Row 
		{
			get 
			{
				return ((CompanyRow)(base.Row));
			}
		}
	}
}
