/*
 * Describes the SalePoint table to the framework's entity layer: the table, each of its columns
 * with type, length, nullability, key membership and UI labels, and one lookup join to the company
 * business. The public properties expose these descriptors, but each getter first calls
 * InternalMakeDefinition with a status level, so descriptors are built on first access rather than
 * in the constructor. MasterEntitiesDefinition builds the table and every column.
 * ExternalEntitiesDefinition then finds that table again by its alias and attaches the company
 * join, so it depends on the master definition having registered the table first. The key is made
 * of three columns: company code, VAT year and sale point code.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	using System;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.SqlDom;
	using BelriVel.Framework.AlrilixSystem;


	#region Entity Definition

	/// <summary>
	/// Punti vendita
	/// </summary>
	[Serializable]
	public class SalePointED: EntityDefinition
	{
		#region Private Definition Members
		/// <summary>
		/// Table descriptor created in MasterEntitiesDefinition; every column descriptor below is
		/// created from it and added to it.
		/// </summary>
		private ITableDescriptorView _SalePoint;
		private StringFieldDescriptor _SalePoint_Address;
		/// <summary>
		/// Creation-date column, later registered on the table as its MadeDate audit field as well
		/// as an ordinary column.
		/// </summary>
		private DatetimeFieldDescriptor _SalePoint_MadeDate;
		/// <summary>
		/// Creation-user column, registered on the table as its MadeUser audit field.
		/// </summary>
		private NumericFieldDescriptor _SalePoint_MadeUser;
		/// <summary>
		/// First key column; it is also one of the two columns bound to the company join.
		/// </summary>
		private StringFieldDescriptor _SalePoint_CompanyCode;
		private StringFieldDescriptor _SalePoint_City;
		private StringFieldDescriptor _SalePoint_Province;
		private StringFieldDescriptor _SalePoint_ProvisionalCCProvince;
		private NumericFieldDescriptor _SalePoint_ProvisionalREACumulative;
		private StringFieldDescriptor _SalePoint_ProvisionalREANumber;
		/// <summary>
		/// Key column, also bound to the company join together with the company code.
		/// </summary>
		private NumericFieldDescriptor _SalePoint_VATYear;
		private BoolFieldDescriptor _SalePoint_UnderDimension;
		/// <summary>
		/// Update-date column, registered on the table as its UpdateDate audit field.
		/// </summary>
		private DatetimeFieldDescriptor _SalePoint_UpdateDate;
		private NumericFieldDescriptor _SalePoint_UpdateUser;
		private StringFieldDescriptor _SalePoint_SalePointName;
		private StringFieldDescriptor _SalePoint_CCProvince;
		private NumericFieldDescriptor _SalePoint_REACumulative;
		private StringFieldDescriptor _SalePoint_REANumber;
		/// <summary>
		/// Third key column; its alias differs from its database column name.
		/// </summary>
		private StringFieldDescriptor _SalePoint_SalePointCode;
		/// <summary>
		/// Row version column, registered on the table as its TimeStampField.
		/// </summary>
		private TimeStampFieldDescriptor _SalePoint_Version;
		/// <summary>
		/// Company join descriptor; it is assigned only in ExternalEntitiesDefinition and stays
		/// null until that method has run.
		/// </summary>
		private IExternalTableDescriptorView _SalePoint_Company;
		/// <summary>
		/// The one column read through the company join, assigned only in
		/// ExternalEntitiesDefinition.
		/// </summary>
		private GenericFieldDescriptor _SalePoint_Company_CompanyName;
		#endregion


		#region Constructors / Destructors
		/// <summary>
		/// Records only naming metadata; no descriptor is created here, so every backing field
		/// stays null until a property getter triggers InternalMakeDefinition.
		/// </summary>
		public SalePointED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
			// Holds the same text as the table alias set in MasterEntitiesDefinition and looked up
			// in ExternalEntitiesDefinition.
			BaseName = "SalePoint";
			BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.SalePointED";
			// The business, data layer and dataset types are named by string, so renaming or
			// moving those classes needs these strings updated by hand; the compiler does not
			// check them.
			BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.SalePointBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.SalePointDL";
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.SalePointDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
			Description = "SalePoint";
			StaticData = false;
		}
		#endregion


		#region Descriptors Properties
		/// <summary>
		/// SQL Table [SalePoint]<br></br>
		/// Punti vendita
		/// </summary>
		public ITableDescriptorView SalePoint
		{
			// Every column and table getter asks for the Fields level before returning its backing
			// field, so the first read of any of them can run MasterEntitiesDefinition.
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint; }
		}
		
		/// <summary>
		/// Indirizzo
		/// </summary>
		public StringFieldDescriptor SalePoint_Address
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_Address; }
		}
		
		/// <summary>
		/// Data di creazione
		/// </summary>
		public DatetimeFieldDescriptor SalePoint_MadeDate
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_MadeDate; }
		}
		
		/// <summary>
		/// Utente di creazione
		/// </summary>
		public NumericFieldDescriptor SalePoint_MadeUser
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_MadeUser; }
		}
		
		/// <summary>
		/// Azienda
		/// </summary>
		public StringFieldDescriptor SalePoint_CompanyCode
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_CompanyCode; }
		}
		
		/// <summary>
		/// Comune
		/// </summary>
		public StringFieldDescriptor SalePoint_City
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_City; }
		}
		
		/// <summary>
		/// Provincia
		/// </summary>
		public StringFieldDescriptor SalePoint_Province
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_Province; }
		}
		
		/// <summary>
		/// Provincia Camera Commercio (provvisorio)
		/// </summary>
		public StringFieldDescriptor SalePoint_ProvisionalCCProvince
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_ProvisionalCCProvince; }
		}
		
		/// <summary>
		/// Progressivo R.E.A. (provvisorio)
		/// </summary>
		public NumericFieldDescriptor SalePoint_ProvisionalREACumulative
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_ProvisionalREACumulative; }
		}
		
		/// <summary>
		/// Numero R.E.A. (provvisorio)
		/// </summary>
		public StringFieldDescriptor SalePoint_ProvisionalREANumber
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_ProvisionalREANumber; }
		}
		
		/// <summary>
		/// Anno
		/// </summary>
		public NumericFieldDescriptor SalePoint_VATYear
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_VATYear; }
		}
		
		/// <summary>
		/// Requisiti dimensionali al di sotto del minimo previsto dalla legge
		/// </summary>
		public BoolFieldDescriptor SalePoint_UnderDimension
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_UnderDimension; }
		}
		
		/// <summary>
		/// Data di modifica
		/// </summary>
		public DatetimeFieldDescriptor SalePoint_UpdateDate
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_UpdateDate; }
		}
		
		/// <summary>
		/// Utente di modifica
		/// </summary>
		public NumericFieldDescriptor SalePoint_UpdateUser
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_UpdateUser; }
		}
		
		/// <summary>
		/// Descrizione
		/// </summary>
		public StringFieldDescriptor SalePoint_SalePointName
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_SalePointName; }
		}
		
		/// <summary>
		/// Provincia Camera Commercio
		/// </summary>
		public StringFieldDescriptor SalePoint_CCProvince
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_CCProvince; }
		}
		
		/// <summary>
		/// Progressivo R.E.A.
		/// </summary>
		public NumericFieldDescriptor SalePoint_REACumulative
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_REACumulative; }
		}
		
		/// <summary>
		/// Numero R.E.A.
		/// </summary>
		public StringFieldDescriptor SalePoint_REANumber
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_REANumber; }
		}
		
		/// <summary>
		/// Punto vendita
		/// </summary>
		public StringFieldDescriptor SalePoint_SalePointCode
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_SalePointCode; }
		}
		
		/// <summary>
		/// Row version column, with no labels; it is the descriptor later assigned as the table's
		/// TimeStampField.
		/// </summary>
		public TimeStampFieldDescriptor SalePoint_Version
		{
			get { InternalMakeDefinition(EntityDefinitionStatus.Fields); return _SalePoint_Version; }
		}
		
		/// <summary>
		/// Azienda
		/// </summary>
		public IExternalTableDescriptorView SalePoint_Company
		{
			// Asks for the External level because this descriptor is assigned in
			// ExternalEntitiesDefinition, not in MasterEntitiesDefinition.
			get { InternalMakeDefinition(EntityDefinitionStatus.External); return _SalePoint_Company; }
		}
		
		/// <summary>
		/// Company name taken from the company join; it has no labels of its own here.
		/// </summary>
		public GenericFieldDescriptor SalePoint_Company_CompanyName
		{
			// Requests the ExternalEntities level, a different status from the one
			// SalePoint_Company uses, even though both backing fields are set in the same method.
			get { InternalMakeDefinition(EntityDefinitionStatus.ExternalEntities); return _SalePoint_Company_CompanyName; }
		}
		#endregion


		#region Define Entity
		/// <summary>
		/// Definisce le entità principali 
		/// </summary>
		protected override void MasterEntitiesDefinition()
		{
			// SalePoint
			#region Table SalePoint
			_SalePoint = CreateTable();
			// This alias is the lookup key used by Tables["SalePoint"] and by ForeignTableAlias in
			// ExternalEntitiesDefinition; changing it means changing both of those strings.
			_SalePoint.Alias = "SalePoint";
			_SalePoint.DBName = "SalePoint";
			_SalePoint.Description = "Punti vendita";

			// The table is registered before any column exists; every column is then created from
			// the table and added back to it.
			AddTable(_SalePoint);
			{
				#region Field Address
				// SalePoint here is the public property, whose getter returns the _SalePoint
				// assigned just above.
				_SalePoint_Address = SalePoint.CreateStringField();
				_SalePoint_Address.Alias = "Address";
				_SalePoint_Address.DBName = "Address";
				_SalePoint_Address.LabelDescription = "Indirizzo";
				_SalePoint_Address.StatusBarDescription = "Indirizzo";
				_SalePoint_Address.ToolTipDescription = "Indirizzo";
				// Required and outside the key; at most 60 alphanumeric characters.
				_SalePoint_Address.Nullable = false;
				_SalePoint_Address.KeyField = false;

				_SalePoint_Address.Length = 60;
				_SalePoint_Address.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_Address.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_Address);
				#endregion

				#region Field MadeDate
				_SalePoint_MadeDate = SalePoint.CreateDatetimeField();
				_SalePoint_MadeDate.Alias = "MadeDate";
				_SalePoint_MadeDate.DBName = "MadeDate";
				_SalePoint_MadeDate.LabelDescription = "Data di creazione";
				_SalePoint_MadeDate.StatusBarDescription = "Data di creazione";
				_SalePoint_MadeDate.ToolTipDescription = "Data di creazione";
				_SalePoint_MadeDate.LabelDescriptionID = null;
				_SalePoint_MadeDate.StatusbarDescriptionID = null;
				_SalePoint_MadeDate.TooltipDescriptionID = null;
				_SalePoint_MadeDate.Nullable = true;
				_SalePoint_MadeDate.KeyField = false;
				_SalePoint_MadeDate.UnboundField = false;

				SalePoint.AddField(_SalePoint_MadeDate);
				// Besides being an ordinary column, the descriptor is handed to the table as its
				// creation-date field; removing this line leaves the table with no MadeDate field
				// set.
				SalePoint.MadeDate = _SalePoint_MadeDate;
				#endregion

				#region Field MadeUser
				_SalePoint_MadeUser = SalePoint.CreateNumericField();
				_SalePoint_MadeUser.Alias = "MadeUser";
				_SalePoint_MadeUser.DBName = "MadeUser";
				_SalePoint_MadeUser.LabelDescription = "Utente di creazione";
				_SalePoint_MadeUser.StatusBarDescription = "Utente di creazione";
				_SalePoint_MadeUser.ToolTipDescription = "Utente di creazione";
				_SalePoint_MadeUser.LabelDescriptionID = null;
				_SalePoint_MadeUser.StatusbarDescriptionID = null;
				_SalePoint_MadeUser.TooltipDescriptionID = null;
				_SalePoint_MadeUser.Nullable = true;
				_SalePoint_MadeUser.KeyField = false;
				_SalePoint_MadeUser.UnboundField = false;

				// Signed integer of up to ten digits with no decimals and no rounding, the same
				// shape as UpdateUser.
				_SalePoint_MadeUser.Type = AlrilixDbTypes.Integer;
				_SalePoint_MadeUser.AllowedSigns = AllowedSigns.IntegerWithSign;
				_SalePoint_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				_SalePoint_MadeUser.PrecisionDigits = 10;
				_SalePoint_MadeUser.DecimalDigits = 0;

				SalePoint.AddField(_SalePoint_MadeUser);
				// Uses the property rather than the backing field; the getter returns the same
				// descriptor that was just added to the table.
				SalePoint.MadeUser = SalePoint_MadeUser;
				#endregion

				#region Field CompanyCode
				_SalePoint_CompanyCode = SalePoint.CreateStringField();
				_SalePoint_CompanyCode.Alias = "CompanyCode";
				_SalePoint_CompanyCode.DBName = "CompanyCode";
				_SalePoint_CompanyCode.LabelDescription = "Azienda";
				_SalePoint_CompanyCode.StatusBarDescription = "Azienda";
				_SalePoint_CompanyCode.ToolTipDescription = "Azienda";
				_SalePoint_CompanyCode.Nullable = false;
				// Key column, together with VATYear and SalePointCode; at most 10 characters and
				// never null.
				_SalePoint_CompanyCode.KeyField = true;

				_SalePoint_CompanyCode.Length = 10;
				_SalePoint_CompanyCode.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_CompanyCode.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_CompanyCode);
				#endregion

				#region Field City
				_SalePoint_City = SalePoint.CreateStringField();
				_SalePoint_City.Alias = "City";
				_SalePoint_City.DBName = "City";
				_SalePoint_City.LabelDescription = "Comune";
				_SalePoint_City.StatusBarDescription = "Comune";
				_SalePoint_City.ToolTipDescription = "Comune";
				_SalePoint_City.Nullable = false;
				_SalePoint_City.KeyField = false;

				// Required, up to 50 characters.
				_SalePoint_City.Length = 50;
				_SalePoint_City.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_City.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_City);
				#endregion

				#region Field Province
				_SalePoint_Province = SalePoint.CreateStringField();
				_SalePoint_Province.Alias = "Province";
				_SalePoint_Province.DBName = "Province";
				_SalePoint_Province.LabelDescription = "Provincia";
				_SalePoint_Province.StatusBarDescription = "Provincia";
				_SalePoint_Province.ToolTipDescription = "Provincia";
				_SalePoint_Province.Nullable = false;
				_SalePoint_Province.KeyField = false;

				// Three characters, the same length given to CCProvince and ProvisionalCCProvince.
				_SalePoint_Province.Length = 3;
				_SalePoint_Province.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_Province.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_Province);
				#endregion

				#region Field ProvisionalCCProvince
				_SalePoint_ProvisionalCCProvince = SalePoint.CreateStringField();
				_SalePoint_ProvisionalCCProvince.Alias = "ProvisionalCCProvince";
				_SalePoint_ProvisionalCCProvince.DBName = "ProvisionalCCProvince";
				_SalePoint_ProvisionalCCProvince.LabelDescription = "Provincia Camera Commercio (provvisorio)";
				_SalePoint_ProvisionalCCProvince.StatusBarDescription = "Provincia Camera Commercio (provvisorio)";
				_SalePoint_ProvisionalCCProvince.ToolTipDescription = "Provincia Camera Commercio (provvisorio)";
				// Nullable, like the non-provisional CCProvince; only the address, city, province,
				// name and key columns are required.
				_SalePoint_ProvisionalCCProvince.Nullable = true;
				_SalePoint_ProvisionalCCProvince.KeyField = false;

				_SalePoint_ProvisionalCCProvince.Length = 3;
				_SalePoint_ProvisionalCCProvince.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_ProvisionalCCProvince.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_ProvisionalCCProvince);
				#endregion

				#region Field ProvisionalREACumulative
				_SalePoint_ProvisionalREACumulative = SalePoint.CreateNumericField();
				_SalePoint_ProvisionalREACumulative.Alias = "ProvisionalREACumulative";
				_SalePoint_ProvisionalREACumulative.DBName = "ProvisionalREACumulative";
				_SalePoint_ProvisionalREACumulative.LabelDescription = "Progressivo R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREACumulative.StatusBarDescription = "Progressivo R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREACumulative.ToolTipDescription = "Progressivo R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREACumulative.LabelDescriptionID = null;
				_SalePoint_ProvisionalREACumulative.StatusbarDescriptionID = null;
				_SalePoint_ProvisionalREACumulative.TooltipDescriptionID = null;
				_SalePoint_ProvisionalREACumulative.Nullable = true;
				_SalePoint_ProvisionalREACumulative.KeyField = false;
				_SalePoint_ProvisionalREACumulative.UnboundField = false;

				_SalePoint_ProvisionalREACumulative.Type = AlrilixDbTypes.Integer;
				// The default is built by parsing the text "0", so a new row starts at zero rather
				// than null even though the column is nullable.
				_SalePoint_ProvisionalREACumulative.DefaultValue = AlrilixInt.Parse("0");
				// Positive integer with three precision digits and no decimals, for example the
				// default 0 up to a three-digit value such as 999; REACumulative has the same
				// shape.
				_SalePoint_ProvisionalREACumulative.AllowedSigns = AllowedSigns.PositiveInteger;
				_SalePoint_ProvisionalREACumulative.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				_SalePoint_ProvisionalREACumulative.PrecisionDigits = 3;
				_SalePoint_ProvisionalREACumulative.DecimalDigits = 0;

				SalePoint.AddField(_SalePoint_ProvisionalREACumulative);
				#endregion

				#region Field ProvisionalREANumber
				_SalePoint_ProvisionalREANumber = SalePoint.CreateStringField();
				_SalePoint_ProvisionalREANumber.Alias = "ProvisionalREANumber";
				_SalePoint_ProvisionalREANumber.DBName = "ProvisionalREANumber";
				_SalePoint_ProvisionalREANumber.LabelDescription = "Numero R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREANumber.StatusBarDescription = "Numero R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREANumber.ToolTipDescription = "Numero R.E.A. (provvisorio)";
				_SalePoint_ProvisionalREANumber.Nullable = true;
				_SalePoint_ProvisionalREANumber.KeyField = false;

				// Nine characters, the same length as REANumber, so provisional and definitive
				// values have the same size.
				_SalePoint_ProvisionalREANumber.Length = 9;
				_SalePoint_ProvisionalREANumber.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_ProvisionalREANumber.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_ProvisionalREANumber);
				#endregion

				#region Field VATYear
				_SalePoint_VATYear = SalePoint.CreateNumericField();
				_SalePoint_VATYear.Alias = "VATYear";
				_SalePoint_VATYear.DBName = "VATYear";
				_SalePoint_VATYear.LabelDescription = "Anno";
				_SalePoint_VATYear.StatusBarDescription = "Anno";
				_SalePoint_VATYear.ToolTipDescription = "Anno";
				_SalePoint_VATYear.LabelDescriptionID = null;
				_SalePoint_VATYear.StatusbarDescriptionID = null;
				_SalePoint_VATYear.TooltipDescriptionID = null;
				_SalePoint_VATYear.Nullable = false;
				// Key column stored as a positive integer of at most four digits with no decimals;
				// it is also the second column bound to the company join.
				_SalePoint_VATYear.KeyField = true;
				_SalePoint_VATYear.UnboundField = false;

				_SalePoint_VATYear.Type = AlrilixDbTypes.Integer;
				_SalePoint_VATYear.AllowedSigns = AllowedSigns.PositiveInteger;
				_SalePoint_VATYear.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				_SalePoint_VATYear.PrecisionDigits = 4;
				_SalePoint_VATYear.DecimalDigits = 0;

				SalePoint.AddField(_SalePoint_VATYear);
				#endregion

				#region Field UnderDimension
				_SalePoint_UnderDimension = SalePoint.CreateBoolField();
				_SalePoint_UnderDimension.Alias = "UnderDimension";
				_SalePoint_UnderDimension.DBName = "UnderDimension";
				_SalePoint_UnderDimension.LabelDescription = "Requisiti dimensionali al di sotto del minimo previsto dalla legge";
				_SalePoint_UnderDimension.StatusBarDescription = "Requisiti dimensionali al di sotto del minimo previsto dalla legge";
				_SalePoint_UnderDimension.ToolTipDescription = "Requisiti dimensionali al di sotto del minimo previsto dalla legge";
				_SalePoint_UnderDimension.LabelDescriptionID = null;
				_SalePoint_UnderDimension.StatusbarDescriptionID = null;
				_SalePoint_UnderDimension.TooltipDescriptionID = null;
				_SalePoint_UnderDimension.Nullable = true;
				_SalePoint_UnderDimension.KeyField = false;
				_SalePoint_UnderDimension.UnboundField = false;

				// Defaults to false, parsed from the text "False"; the column still accepts null.
				_SalePoint_UnderDimension.DefaultValue = AlrilixBool.Parse("False");

				SalePoint.AddField(_SalePoint_UnderDimension);
				#endregion

				#region Field UpdateDate
				_SalePoint_UpdateDate = SalePoint.CreateDatetimeField();
				_SalePoint_UpdateDate.Alias = "UpdateDate";
				_SalePoint_UpdateDate.DBName = "UpdateDate";
				_SalePoint_UpdateDate.LabelDescription = "Data di modifica";
				_SalePoint_UpdateDate.StatusBarDescription = "Data di modifica";
				_SalePoint_UpdateDate.ToolTipDescription = "Data di modifica";
				_SalePoint_UpdateDate.LabelDescriptionID = null;
				_SalePoint_UpdateDate.StatusbarDescriptionID = null;
				_SalePoint_UpdateDate.TooltipDescriptionID = null;
				_SalePoint_UpdateDate.Nullable = true;
				_SalePoint_UpdateDate.KeyField = false;
				_SalePoint_UpdateDate.UnboundField = false;

				SalePoint.AddField(_SalePoint_UpdateDate);
				// Registered on the table as its update-date field, in addition to being a normal
				// column.
				SalePoint.UpdateDate = _SalePoint_UpdateDate;
				#endregion

				#region Field UpdateUser
				_SalePoint_UpdateUser = SalePoint.CreateNumericField();
				_SalePoint_UpdateUser.Alias = "UpdateUser";
				_SalePoint_UpdateUser.DBName = "UpdateUser";
				_SalePoint_UpdateUser.LabelDescription = "Utente di modifica";
				_SalePoint_UpdateUser.StatusBarDescription = "Utente di modifica";
				_SalePoint_UpdateUser.ToolTipDescription = "Utente di modifica";
				_SalePoint_UpdateUser.LabelDescriptionID = null;
				_SalePoint_UpdateUser.StatusbarDescriptionID = null;
				_SalePoint_UpdateUser.TooltipDescriptionID = null;
				_SalePoint_UpdateUser.Nullable = true;
				_SalePoint_UpdateUser.KeyField = false;
				_SalePoint_UpdateUser.UnboundField = false;

				_SalePoint_UpdateUser.Type = AlrilixDbTypes.Integer;
				_SalePoint_UpdateUser.AllowedSigns = AllowedSigns.IntegerWithSign;
				_SalePoint_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				_SalePoint_UpdateUser.PrecisionDigits = 10;
				_SalePoint_UpdateUser.DecimalDigits = 0;

				SalePoint.AddField(_SalePoint_UpdateUser);
				// Registered through the property as the table's update-user field, in the same
				// way as MadeUser.
				SalePoint.UpdateUser = SalePoint_UpdateUser;
				#endregion

				#region Field SalePointName
				_SalePoint_SalePointName = SalePoint.CreateStringField();
				_SalePoint_SalePointName.Alias = "SalePointName";
				_SalePoint_SalePointName.DBName = "SalePointName";
				_SalePoint_SalePointName.LabelDescription = "Descrizione";
				_SalePoint_SalePointName.StatusBarDescription = "Descrizione";
				_SalePoint_SalePointName.ToolTipDescription = "Descrizione";
				_SalePoint_SalePointName.Nullable = false;
				_SalePoint_SalePointName.KeyField = false;

				// Required name of up to 80 characters; the longest string column in the table.
				_SalePoint_SalePointName.Length = 80;
				_SalePoint_SalePointName.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_SalePointName.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_SalePointName);
				#endregion

				#region Field CCProvince
				_SalePoint_CCProvince = SalePoint.CreateStringField();
				_SalePoint_CCProvince.Alias = "CCProvince";
				_SalePoint_CCProvince.DBName = "CCProvince";
				_SalePoint_CCProvince.LabelDescription = "Provincia Camera Commercio";
				_SalePoint_CCProvince.StatusBarDescription = "Provincia Camera Commercio";
				_SalePoint_CCProvince.ToolTipDescription = "Provincia Camera Commercio";
				_SalePoint_CCProvince.Nullable = true;
				_SalePoint_CCProvince.KeyField = false;

				_SalePoint_CCProvince.Length = 3;
				_SalePoint_CCProvince.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_CCProvince.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_CCProvince);
				#endregion

				#region Field REACumulative
				_SalePoint_REACumulative = SalePoint.CreateNumericField();
				_SalePoint_REACumulative.Alias = "REACumulative";
				_SalePoint_REACumulative.DBName = "REACumulative";
				_SalePoint_REACumulative.LabelDescription = "Progressivo R.E.A.";
				_SalePoint_REACumulative.StatusBarDescription = "Progressivo R.E.A.";
				_SalePoint_REACumulative.ToolTipDescription = "Progressivo R.E.A.";
				_SalePoint_REACumulative.LabelDescriptionID = null;
				_SalePoint_REACumulative.StatusbarDescriptionID = null;
				_SalePoint_REACumulative.TooltipDescriptionID = null;
				_SalePoint_REACumulative.Nullable = true;
				_SalePoint_REACumulative.KeyField = false;
				_SalePoint_REACumulative.UnboundField = false;

				_SalePoint_REACumulative.Type = AlrilixDbTypes.Integer;
				// Parsed default of zero, the same as ProvisionalREACumulative, so the two
				// counters start equal on a new row.
				_SalePoint_REACumulative.DefaultValue = AlrilixInt.Parse("0");
				_SalePoint_REACumulative.AllowedSigns = AllowedSigns.PositiveInteger;
				_SalePoint_REACumulative.Rounding = BelriVel.Framework.BaseTypes.Roundings.None;
				_SalePoint_REACumulative.PrecisionDigits = 3;
				_SalePoint_REACumulative.DecimalDigits = 0;

				SalePoint.AddField(_SalePoint_REACumulative);
				#endregion

				#region Field REANumber
				_SalePoint_REANumber = SalePoint.CreateStringField();
				_SalePoint_REANumber.Alias = "REANumber";
				_SalePoint_REANumber.DBName = "REANumber";
				_SalePoint_REANumber.LabelDescription = "Numero R.E.A.";
				_SalePoint_REANumber.StatusBarDescription = "Numero R.E.A.";
				_SalePoint_REANumber.ToolTipDescription = "Numero R.E.A.";
				_SalePoint_REANumber.Nullable = true;
				_SalePoint_REANumber.KeyField = false;

				// Nine characters, nullable, matching ProvisionalREANumber.
				_SalePoint_REANumber.Length = 9;
				_SalePoint_REANumber.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_REANumber.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_REANumber);
				#endregion

				#region Field SalePointCode
				_SalePoint_SalePointCode = SalePoint.CreateStringField();
				_SalePoint_SalePointCode.Alias = "SalePointCode";
				// The alias is SalePointCode but the database column is named SalePoint, the same
				// as the table; code refers to it by alias, while the stored column uses the other
				// name.
				_SalePoint_SalePointCode.DBName = "SalePoint";
				_SalePoint_SalePointCode.LabelDescription = "Punto vendita";
				_SalePoint_SalePointCode.StatusBarDescription = "Punto vendita";
				_SalePoint_SalePointCode.ToolTipDescription = "Punto vendita";
				_SalePoint_SalePointCode.Nullable = false;
				// Third key column; a row is identified by company code, VAT year and this code
				// together.
				_SalePoint_SalePointCode.KeyField = true;

				_SalePoint_SalePointCode.Length = 10;
				_SalePoint_SalePointCode.AllowedChars = AllowedChars.AlfaNumeric;
				_SalePoint_SalePointCode.ZeroFilled = false;

				SalePoint.AddField(_SalePoint_SalePointCode);
				#endregion

				#region Field Version
				// Timestamp column with no labels or length; the framework type decides its
				// storage.
				_SalePoint_Version = SalePoint.CreateTimeStampField();
				_SalePoint_Version.Alias = "Version";
				_SalePoint_Version.DBName = "Version";
				_SalePoint_Version.Nullable = true;
				_SalePoint_Version.KeyField = false;

				SalePoint.AddField(_SalePoint_Version);
				// Registers this column as the table's row version field, through the property
				// getter that returns the descriptor added just above.
				SalePoint.TimeStampField = SalePoint_Version;
				#endregion

			}
			#endregion

		}
		#endregion


		#region External Definition
		/// <summary>
		/// Runs after the master definition: it fetches the table by its alias, so it needs the
		/// SalePoint table already registered, and then attaches the company join with its binds
		/// and exposed column.
		/// </summary>
		protected override void ExternalEntitiesDefinition()
		{
			// SalePoint
			#region Table SalePoint
			ITableDescriptorView tableSalePoint = Tables["SalePoint"];
			#endregion


			#region ExternalSalePoint_Company
			// The local variable and _SalePoint_Company refer to the same descriptor, so every
			// setting below is also seen through the SalePoint_Company property.
			IExternalTableDescriptorView externalSalePoint_Company;
			externalSalePoint_Company = tableSalePoint.CreateExternalTable();
			_SalePoint_Company = externalSalePoint_Company;
			externalSalePoint_Company.Alias = "Company";
			externalSalePoint_Company.LocalAlias = "Company";
			// The company business is named by string; the database name and substitute statement
			// on the next lines are computed from this descriptor, so the alias, business name,
			// foreign alias and relation type are set before them.
			externalSalePoint_Company.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
			// Points the join back at the local table through its alias, which has to match the
			// alias set in MasterEntitiesDefinition.
			externalSalePoint_Company.ForeignTableAlias = "SalePoint";
			externalSalePoint_Company.RelationType = RelationsType.One2One;
			// Both the database name and the substitute statement come from base class helpers
			// given the partly built descriptor, rather than from fixed text.
			externalSalePoint_Company.DBName = GetExternalTableDBName(externalSalePoint_Company);
			externalSalePoint_Company.SubstituteStatement = GetExternalTableSubstituteStatement(externalSalePoint_Company);
			// The join is registered on the table before its binds and fields are added; those are
			// then added through the join descriptor itself.
			tableSalePoint.AddExternalTable(externalSalePoint_Company);

			// The two binds match on CompanyCode and VATYear, two of this table's three key
			// columns; each adds a dictionary entry under the column name and the field returned
			// by GetExternalField for the company side.
			externalSalePoint_Company.ExternalBinds.Add("CompanyCode", GetExternalField(externalSalePoint_Company, "CompanyCode"));
			externalSalePoint_Company.ExternalBinds.Add("VATYear", GetExternalField(externalSalePoint_Company, "VATYear"));

			// CompanyName is the only column brought in through the join; it is created by name on
			// the company side and exposed through SalePoint_Company_CompanyName.
			_SalePoint_Company_CompanyName = CreateExternalField(externalSalePoint_Company, "CompanyName"); 
			externalSalePoint_Company.AddField(_SalePoint_Company_CompanyName);
			#endregion

		}
		#endregion

	}

	#endregion

}
