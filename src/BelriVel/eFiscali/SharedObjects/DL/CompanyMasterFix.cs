/*
 * Exposes each column of a company master data table as a typed property on a custom data row, and
 * supplies typed argument classes for row and column change events on that table. A row is created
 * through the table's row builder, and its constructor caches the owning table. Every property
 * then finds its column through that table's column members. Getters turn a database null into
 * null before casting the cell to the property's type, except three enum properties that pass the
 * raw cell straight to EnumManager. Setters write the given value into the cell with no check of
 * their own.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.DL
{
    /// <summary>
    /// Each property looks its column up through CompanyMasterTable on every access, never by index
    /// or name, so the column objects that the table exposes decide which cell is read or written.
    /// </summary>
    [Serializable()]
    public class 	CompanyMasterRow: AlrilixDataRow 
	{
		/// <summary>
		/// Owning table, assigned once in the constructor and never reassigned in this class; it
		/// supplies every column object the properties use.
		/// </summary>
		private CompanyMasterDataTable _parentTable;
		
		/// <summary>
		/// This constructor is marked protected to prevent anyone except developers from creating a row without a builder.  
		/// Chances are you aren't looking for this... so go through the table object's "NewRow()" method.
		/// </summary>
		protected internal CompanyMasterRow(System.Data.DataRowBuilder rb) : base(rb) 
		{ 
			// Casts the base Table to the concrete table type once, so later property calls do not
			// repeat the cast; if the builder belongs to a table of another type, this cast throws
			// InvalidCastException and no row is produced.
			_parentTable = (CompanyMasterDataTable)this.Table; 
		}


		/// <summary>
		/// Virtual, so a derived row can return a different table; because every property below
		/// reaches its column through this member rather than the field, an override changes where
		/// all column lookups go.
		/// </summary>
		public virtual	CompanyMasterDataTable 	CompanyMasterTable   { get { return _parentTable; } }
		
		

		/// <summary>
		/// Pattern shared by the string, date, bool, int, decimal and byte array properties: the
		/// getter checks IsNull first and returns null for a DBNull cell, so the cast never meets
		/// DBNull, which a (String) cast would reject with InvalidCastException. For example, a row
		/// whose BirthCityCode cell holds DBNull.Value yields null, while one holding a string
		/// yields that string.
		/// </summary>
		public	string	 	BirthCityCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthCityCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.BirthCityCodeColumn ]);  }
			// Writes the value into the cell as given; how a null or mismatched value is stored or
			// rejected is left to the DataRow indexer and the column's data type.
			set { this[this.CompanyMasterTable.BirthCityCodeColumn] = value; }
		}
		public	AlrilixDate	 	BirthDate 
		{
			// For the Alrilix wrapper types the null branch returns null itself, not a wrapper
			// instance, so callers get null for an unset date and must test for it before using
			// the value.
			get { if(this.IsNull(this.CompanyMasterTable.BirthDateColumn)) return null; else return (AlrilixDate)(this[ this.CompanyMasterTable.BirthDateColumn ]);  }
			set { this[this.CompanyMasterTable.BirthDateColumn] = value; }
		}
		public	string	 	BirthISOCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthISOCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.BirthISOCodeColumn ]);  }
			set { this[this.CompanyMasterTable.BirthISOCodeColumn] = value; }
		}
		public	string	 	BirthProvince 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthProvinceColumn)) return null; else return (String)(this[ this.CompanyMasterTable.BirthProvinceColumn ]);  }
			set { this[this.CompanyMasterTable.BirthProvinceColumn] = value; }
		}
		/// <summary>
		/// The only enum property with a null branch: a DBNull cell gives null; otherwise the cell
		/// and the nullable type BirthSex? go to EnumManager.GetEnumValueFromValue, and the result
		/// is cast to BirthSex?.
		/// </summary>
		public BirthSex?	 	BirthSex 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthSexColumn)) return null; else return (BirthSex?)(EnumManager.GetEnumValueFromValue(this[this.CompanyMasterTable.BirthSexColumn], typeof(BirthSex?)));  }
			// Stores the enum value, or null, as given; conversion to the column's storage type
			// happens in the DataRow indexer, not here.
			set { this[this.CompanyMasterTable.BirthSexColumn] = value; }
		}
		public	string	 	BirthZIPCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthZIPCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.BirthZIPCodeColumn ]);  }
			set { this[this.CompanyMasterTable.BirthZIPCodeColumn] = value; }
		}
		public	string	 	ChamberofCommerceProvince 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ChamberofCommerceProvinceColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ChamberofCommerceProvinceColumn ]);  }
			set { this[this.CompanyMasterTable.ChamberofCommerceProvinceColumn] = value; }
		}
		public	string	 	CompanyCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CompanyCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CompanyCodeColumn ]);  }
			set { this[this.CompanyMasterTable.CompanyCodeColumn] = value; }
		}
		public	string	 	CompanyGroupCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CompanyGroupCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CompanyGroupCodeColumn ]);  }
			set { this[this.CompanyMasterTable.CompanyGroupCodeColumn] = value; }
		}
		public	string	 	CompanyName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CompanyNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CompanyNameColumn ]);  }
			set { this[this.CompanyMasterTable.CompanyNameColumn] = value; }
		}
		public	string	 	CoopSocietyRegistrationNumber 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CoopSocietyRegistrationNumberColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CoopSocietyRegistrationNumberColumn ]);  }
			set { this[this.CompanyMasterTable.CoopSocietyRegistrationNumberColumn] = value; }
		}
		public	string	 	FamilyName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.FamilyNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.FamilyNameColumn ]);  }
			set { this[this.CompanyMasterTable.FamilyNameColumn] = value; }
		}
		public	string	 	FirstName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.FirstNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.FirstNameColumn ]);  }
			set { this[this.CompanyMasterTable.FirstNameColumn] = value; }
		}
		public	string	 	FiscalCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.FiscalCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.FiscalCodeColumn ]);  }
			set { this[this.CompanyMasterTable.FiscalCodeColumn] = value; }
		}
		public	string	 	ISOCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ISOCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ISOCodeColumn ]);  }
			set { this[this.CompanyMasterTable.ISOCodeColumn] = value; }
		}
		/// <summary>
		/// Wrapped flag with the same rule: an unset cell comes back as null, not as a wrapper
		/// holding a default.
		/// </summary>
		public	AlrilixBool	 	LargeDistribution 
		{
			get { if(this.IsNull(this.CompanyMasterTable.LargeDistributionColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.LargeDistributionColumn ]);  }
			set { this[this.CompanyMasterTable.LargeDistributionColumn] = value; }
		}
		/// <summary>
		/// LastImportDate is read as AlrilixDate while MadeDate below is read as AlrilixDateTime;
		/// each getter's cast must match the type the column actually holds, or reading a non-null
		/// cell throws InvalidCastException.
		/// </summary>
		public	AlrilixDate	 	LastImportDate 
		{
			get { if(this.IsNull(this.CompanyMasterTable.LastImportDateColumn)) return null; else return (AlrilixDate)(this[ this.CompanyMasterTable.LastImportDateColumn ]);  }
			set { this[this.CompanyMasterTable.LastImportDateColumn] = value; }
		}
		public	AlrilixDateTime	 	MadeDate 
		{
			get { if(this.IsNull(this.CompanyMasterTable.MadeDateColumn)) return null; else return (AlrilixDateTime)(this[ this.CompanyMasterTable.MadeDateColumn ]);  }
			set { this[this.CompanyMasterTable.MadeDateColumn] = value; }
		}
		/// <summary>
		/// Integer wrapper; a DBNull cell gives null rather than a default such as zero, so null
		/// and zero stay distinguishable to callers.
		/// </summary>
		public	AlrilixInt	 	MadeUser 
		{
			get { if(this.IsNull(this.CompanyMasterTable.MadeUserColumn)) return null; else return (AlrilixInt)(this[ this.CompanyMasterTable.MadeUserColumn ]);  }
			set { this[this.CompanyMasterTable.MadeUserColumn] = value; }
		}
		public	string	 	ObligatedSubjectFiscalCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ObligatedSubjectFiscalCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ObligatedSubjectFiscalCodeColumn ]);  }
			set { this[this.CompanyMasterTable.ObligatedSubjectFiscalCodeColumn] = value; }
		}
		public	AlrilixBool	 	PhysicalPerson 
		{
			get { if(this.IsNull(this.CompanyMasterTable.PhysicalPersonColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.PhysicalPersonColumn ]);  }
			set { this[this.CompanyMasterTable.PhysicalPersonColumn] = value; }
		}
		public	string	 	Province 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ProvinceColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ProvinceColumn ]);  }
			set { this[this.CompanyMasterTable.ProvinceColumn] = value; }
		}
		public	string	 	REANumber 
		{
			get { if(this.IsNull(this.CompanyMasterTable.REANumberColumn)) return null; else return (String)(this[ this.CompanyMasterTable.REANumberColumn ]);  }
			set { this[this.CompanyMasterTable.REANumberColumn] = value; }
		}
		public	string	 	Reserved 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ReservedColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ReservedColumn ]);  }
			set { this[this.CompanyMasterTable.ReservedColumn] = value; }
		}
		public	string	 	SourceApplName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.SourceApplNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.SourceApplNameColumn ]);  }
			set { this[this.CompanyMasterTable.SourceApplNameColumn] = value; }
		}
		/// <summary>
		/// No IsNull check here, unlike BirthSex: the raw cell, DBNull included, goes to
		/// EnumManager.GetEnumValueFromValue with the non-nullable type, and the result is cast to
		/// SourceApplType, so this getter never returns null.
		/// </summary>
		public SourceApplType	 	SourceApplType 
		{
			get { return (SourceApplType)(EnumManager.GetEnumValueFromValue(this[this.CompanyMasterTable.SourceApplTypeColumn], typeof(SourceApplType)));  }
			set { this[this.CompanyMasterTable.SourceApplTypeColumn] = value; }
		}
		public	string	 	SourceCompanyCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.SourceCompanyCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.SourceCompanyCodeColumn ]);  }
			set { this[this.CompanyMasterTable.SourceCompanyCodeColumn] = value; }
		}
		/// <summary>
		/// Same shape as SourceApplType: no null branch, and the EnumManager result is cast to the
		/// non-nullable SourceId.
		/// </summary>
		public SourceId	 	SourceId 
		{
			get { return (SourceId)(EnumManager.GetEnumValueFromValue(this[this.CompanyMasterTable.SourceIdColumn], typeof(SourceId)));  }
			set { this[this.CompanyMasterTable.SourceIdColumn] = value; }
		}
		public	AlrilixDateTime	 	UpdateDate 
		{
			get { if(this.IsNull(this.CompanyMasterTable.UpdateDateColumn)) return null; else return (AlrilixDateTime)(this[ this.CompanyMasterTable.UpdateDateColumn ]);  }
			set { this[this.CompanyMasterTable.UpdateDateColumn] = value; }
		}
		public	AlrilixInt	 	UpdateUser 
		{
			get { if(this.IsNull(this.CompanyMasterTable.UpdateUserColumn)) return null; else return (AlrilixInt)(this[ this.CompanyMasterTable.UpdateUserColumn ]);  }
			set { this[this.CompanyMasterTable.UpdateUserColumn] = value; }
		}
		public	AlrilixDate	 	ValidStartDate 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ValidStartDateColumn)) return null; else return (AlrilixDate)(this[ this.CompanyMasterTable.ValidStartDateColumn ]);  }
			set { this[this.CompanyMasterTable.ValidStartDateColumn] = value; }
		}
		public	string	 	VATRegNo 
		{
			get { if(this.IsNull(this.CompanyMasterTable.VATRegNoColumn)) return null; else return (String)(this[ this.CompanyMasterTable.VATRegNoColumn ]);  }
			set { this[this.CompanyMasterTable.VATRegNoColumn] = value; }
		}
		/// <summary>
		/// Third enum without a null branch; its result is cast to the non-nullable
		/// VATSettlementType, while the setter stores whatever enum value is passed.
		/// </summary>
		public VATSettlementType	 	VATSettlementType 
		{
			get { return (VATSettlementType)(EnumManager.GetEnumValueFromValue(this[this.CompanyMasterTable.VATSettlementTypeColumn], typeof(VATSettlementType)));  }
			set { this[this.CompanyMasterTable.VATSettlementTypeColumn] = value; }
		}
		public	string	 	ZIPCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ZIPCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ZIPCodeColumn ]);  }
			set { this[this.CompanyMasterTable.ZIPCodeColumn] = value; }
		}
		public	string	 	ModelCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.ModelCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.ModelCodeColumn ]);  }
			set { this[this.CompanyMasterTable.ModelCodeColumn] = value; }
		}
		public	string	 	LegalSortCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.LegalSortCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.LegalSortCodeColumn ]);  }
			set { this[this.CompanyMasterTable.LegalSortCodeColumn] = value; }
		}
		public	string	 	LegalSortDescription 
		{
			get { if(this.IsNull(this.CompanyMasterTable.LegalSortDescriptionColumn)) return null; else return (String)(this[ this.CompanyMasterTable.LegalSortDescriptionColumn ]);  }
			set { this[this.CompanyMasterTable.LegalSortDescriptionColumn] = value; }
		}
		public	string	 	Ateco2007Code 
		{
			get { if(this.IsNull(this.CompanyMasterTable.Ateco2007CodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.Ateco2007CodeColumn ]);  }
			set { this[this.CompanyMasterTable.Ateco2007CodeColumn] = value; }
		}
		/// <summary>
		/// Wrapped flag read like the others; null means the cell is DBNull, not that the flag is
		/// false.
		/// </summary>
		public	AlrilixBool	 	GroupAffiliationFlag 
		{
			get { if(this.IsNull(this.CompanyMasterTable.GroupAffiliationFlagColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.GroupAffiliationFlagColumn ]);  }
			set { this[this.CompanyMasterTable.GroupAffiliationFlagColumn] = value; }
		}
		public	string	 	GroupLeaderCompanyName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.GroupLeaderCompanyNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.GroupLeaderCompanyNameColumn ]);  }
			set { this[this.CompanyMasterTable.GroupLeaderCompanyNameColumn] = value; }
		}
		public	string	 	GroupLeaderCompanyStateCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.GroupLeaderCompanyStateCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.GroupLeaderCompanyStateCodeColumn ]);  }
			set { this[this.CompanyMasterTable.GroupLeaderCompanyStateCodeColumn] = value; }
		}
		public	string	 	GroupLeaderCompanyStateDescription 
		{
			get { if(this.IsNull(this.CompanyMasterTable.GroupLeaderCompanyStateDescriptionColumn)) return null; else return (String)(this[ this.CompanyMasterTable.GroupLeaderCompanyStateDescriptionColumn ]);  }
			set { this[this.CompanyMasterTable.GroupLeaderCompanyStateDescriptionColumn] = value; }
		}
		/// <summary>
		/// Decimal amounts follow the same null-to-null rule, so an unset CorporationStock or
		/// CorporationStockPaid reads as null rather than zero.
		/// </summary>
		public	AlrilixDecimal	 	CorporationStock 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CorporationStockColumn)) return null; else return (AlrilixDecimal)(this[ this.CompanyMasterTable.CorporationStockColumn ]);  }
			set { this[this.CompanyMasterTable.CorporationStockColumn] = value; }
		}
		public	AlrilixDecimal	 	CorporationStockPaid 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CorporationStockPaidColumn)) return null; else return (AlrilixDecimal)(this[ this.CompanyMasterTable.CorporationStockPaidColumn ]);  }
			set { this[this.CompanyMasterTable.CorporationStockPaidColumn] = value; }
		}
		public	string	 	BirthCity 
		{
			get { if(this.IsNull(this.CompanyMasterTable.BirthCityColumn)) return null; else return (String)(this[ this.CompanyMasterTable.BirthCityColumn ]);  }
			set { this[this.CompanyMasterTable.BirthCityColumn] = value; }
		}
		public	string	 	City 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CityColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CityColumn ]);  }
			set { this[this.CompanyMasterTable.CityColumn] = value; }
		}
		public	string	 	Address 
		{
			get { if(this.IsNull(this.CompanyMasterTable.AddressColumn)) return null; else return (String)(this[ this.CompanyMasterTable.AddressColumn ]);  }
			set { this[this.CompanyMasterTable.AddressColumn] = value; }
		}
		public	string	 	DirectionCoordinationCompany 
		{
			get { if(this.IsNull(this.CompanyMasterTable.DirectionCoordinationCompanyColumn)) return null; else return (String)(this[ this.CompanyMasterTable.DirectionCoordinationCompanyColumn ]);  }
			set { this[this.CompanyMasterTable.DirectionCoordinationCompanyColumn] = value; }
		}
		public	AlrilixBool	 	LiquidationCompanyFlag 
		{
			get { if(this.IsNull(this.CompanyMasterTable.LiquidationCompanyFlagColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.LiquidationCompanyFlagColumn ]);  }
			set { this[this.CompanyMasterTable.LiquidationCompanyFlagColumn] = value; }
		}
		public	AlrilixBool	 	SingleShareholderCompanyFlag 
		{
			get { if(this.IsNull(this.CompanyMasterTable.SingleShareholderCompanyFlagColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.SingleShareholderCompanyFlagColumn ]);  }
			set { this[this.CompanyMasterTable.SingleShareholderCompanyFlagColumn] = value; }
		}
		public	AlrilixBool	 	OtherDirCoordCompanyFlag 
		{
			get { if(this.IsNull(this.CompanyMasterTable.OtherDirCoordCompanyFlagColumn)) return null; else return (AlrilixBool)(this[ this.CompanyMasterTable.OtherDirCoordCompanyFlagColumn ]);  }
			set { this[this.CompanyMasterTable.OtherDirCoordCompanyFlagColumn] = value; }
		}
		/// <summary>
		/// Binary column read as a byte array: a DBNull cell gives null, otherwise the cell is cast
		/// to byte[], so null and an empty array are different results.
		/// </summary>
		public byte[]	 	Version 
		{
			get { if(this.IsNull(this.CompanyMasterTable.VersionColumn)) return null; else return (byte[])(this[ this.CompanyMasterTable.VersionColumn ]);  }
			set { this[this.CompanyMasterTable.VersionColumn] = value; }
		}

		/// <summary>
		/// The properties from here on read columns whose names join two terms with an underscore;
		/// the row handles them like any other column, and setting one writes only this row's cell.
		/// </summary>
		public	string	 	CompanyGroup_CompanyGroupName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.CompanyGroup_CompanyGroupNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.CompanyGroup_CompanyGroupNameColumn ]);  }
			set { this[this.CompanyMasterTable.CompanyGroup_CompanyGroupNameColumn] = value; }
		}
		public	string	 	AccountsChartModel_CompanyGroupCode 
		{
			get { if(this.IsNull(this.CompanyMasterTable.AccountsChartModel_CompanyGroupCodeColumn)) return null; else return (String)(this[ this.CompanyMasterTable.AccountsChartModel_CompanyGroupCodeColumn ]);  }
			set { this[this.CompanyMasterTable.AccountsChartModel_CompanyGroupCodeColumn] = value; }
		}
		public	string	 	AccountsChartModel_ModelName 
		{
			get { if(this.IsNull(this.CompanyMasterTable.AccountsChartModel_ModelNameColumn)) return null; else return (String)(this[ this.CompanyMasterTable.AccountsChartModel_ModelNameColumn ]);  }
			set { this[this.CompanyMasterTable.AccountsChartModel_ModelNameColumn] = value; }
		}
		/// <summary>
		/// Last typed accessor, built the same way: IsNull check, then cast to String, with the
		/// column resolved through CompanyMasterTable on each call.
		/// </summary>
		public	string	 	AtecoCode_Ateco2007Description 
		{
			get { if(this.IsNull(this.CompanyMasterTable.AtecoCode_Ateco2007DescriptionColumn)) return null; else return (String)(this[ this.CompanyMasterTable.AtecoCode_Ateco2007DescriptionColumn ]);  }
			set { this[this.CompanyMasterTable.AtecoCode_Ateco2007DescriptionColumn] = value; }
		}
	}


	/// <summary>
	/// Row event argument class
	/// </summary>
	[Serializable()]
	public class CompanyMasterRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Passes the typed row and the action to the base class; because the constructor only
		/// accepts a CompanyMasterRow, the cast in Row below holds for the row passed in.
		/// </summary>
		public CompanyMasterRowChangeEventArgs(CompanyMasterRow row, DataRowAction action) : base(row, action) { }

		/// <summary>
		/// Hides the base Row with a typed one through new: only a reference of this class type
		/// reaches it, while code holding the object as the base argument type still gets the
		/// untyped base property.
		/// </summary>
		public virtual new CompanyMasterRow Row { get { return (CompanyMasterRow)((CompanyMasterRow)(base.Row)); } }

	}
	
	/// <summary>
	/// Column event argument class
	/// </summary>
	[Serializable()]
	public class CompanyMasterColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// Hands the row, the changing column and the proposed new value to the base class; the
		/// value is neither checked nor converted here.
		/// </summary>
		public CompanyMasterColumnChangeEventArgs(CompanyMasterRow row, DataColumn col, object newValue) : base(row, col, newValue) { }

		/// <summary>
		/// Typed view of the row with the same hiding rule as the row change arguments: it applies
		/// only when the object is referenced as CompanyMasterColumnChangeEventArgs, and it returns
		/// base.Row cast to CompanyMasterRow.
		/// </summary>
		public virtual new CompanyMasterRow Row { get { return (CompanyMasterRow)((CompanyMasterRow)(base.Row)); } }

	}
}
