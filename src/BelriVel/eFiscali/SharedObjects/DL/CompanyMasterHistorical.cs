/*
 * Defines a typed DataTable whose rows hold company data and are keyed by company code plus
 * validity start date, built on the framework's EntityDataTable. InitClass sets up the schema in a
 * fixed order. AddBoundColumns creates each DataColumn, adds it to Columns and stores it in a
 * private field. ConfigureColumns then sets nullability, captions, defaults and string lengths
 * through those fields, and InitKeys comes last and names the two key columns. InitVars rebinds
 * the same fields by column name to columns already present and NullVars clears them, so the
 * fields and the Columns collection must stay in step. Rows are typed through NewRowFromBuilder,
 * the overridden change hooks re-raise row and column events as typed events after the base
 * handling, and a static schema provider supplies the XML schema type.
 */
namespace BelriVel.eFiscali.SharedObjects.DL
{
    using System;

    using System.Data;


    using System.Xml.Schema;

    using System.Xml.Serialization;

    using System.Runtime.Serialization;



    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetCompanyMasterHistoricalDataTableSchema")]
    public class CompanyMasterHistoricalDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
    {
        
        /// <summary>
        /// Each of the 54 column fields below has the same life cycle: AddBoundColumns creates the
        /// DataColumn and stores it here, InitVars re-reads it from Columns by name, and NullVars
        /// sets it back to null. ConfigureColumns and the public Column properties both go through
        /// these fields. A field that is null therefore makes its configuration block skip silently
        /// and makes its property return null.
        /// </summary>
        private DataColumn _BirthCityCodeColumn;
        
        private DataColumn _BirthDateColumn;
        
        private DataColumn _BirthISOCodeColumn;
        
        private DataColumn _BirthProvinceColumn;
        
        private DataColumn _BirthSexColumn;
        
        private DataColumn _BirthZIPCodeColumn;
        
        private DataColumn _ChamberofCommerceProvinceColumn;
        
        /// <summary>
        /// One half of the primary key. InitKeys refers to this column by the name CompanyCode, not
        /// through this field, so the field and the key stay consistent only while the column keeps
        /// that name.
        /// </summary>
        private DataColumn _CompanyCodeColumn;
        
        private DataColumn _CompanyGroupCodeColumn;
        
        private DataColumn _CompanyNameColumn;
        
        private DataColumn _CoopSocietyRegistrationNumberColumn;
        
        private DataColumn _FamilyNameColumn;
        
        private DataColumn _FirstNameColumn;
        
        private DataColumn _FiscalCodeColumn;
        
        private DataColumn _ISOCodeColumn;
        
        /// <summary>
        /// LargeDistribution and PhysicalPerson are the only bool columns that ConfigureColumns
        /// gives a non-null default. The other bool flag columns start as DBNull in a new row.
        /// </summary>
        private DataColumn _LargeDistributionColumn;
        
        private DataColumn _LastImportDateColumn;
        
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _ModelCodeColumn;
        
        private DataColumn _ObligatedSubjectFiscalCodeColumn;
        
        private DataColumn _PhysicalPersonColumn;
        
        private DataColumn _ProvinceColumn;
        
        private DataColumn _REANumberColumn;
        
        private DataColumn _ReservedColumn;
        
        private DataColumn _SourceApplNameColumn;
        
        private DataColumn _SourceApplTypeColumn;
        
        private DataColumn _SourceCompanyCodeColumn;
        
        private DataColumn _SourceIdColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _ValidFinalDateColumn;
        
        /// <summary>
        /// The other half of the key. Pairing it with CompanyCode lets one company code occur in
        /// many rows, one per start date. For example, the same code with two different start dates
        /// forms two distinct keys, while the same code with the same start date forms the same key
        /// twice.
        /// </summary>
        private DataColumn _ValidStartDateColumn;
        
        private DataColumn _VATRegNoColumn;
        
        private DataColumn _VATSettlementTypeColumn;
        
        private DataColumn _ZIPCodeColumn;
        
        private DataColumn _LegalSortCodeColumn;
        
        private DataColumn _LegalSortDescriptionColumn;
        
        private DataColumn _Ateco2007CodeColumn;
        
        private DataColumn _GroupAffiliationFlagColumn;
        
        private DataColumn _GroupLeaderCompanyNameColumn;
        
        private DataColumn _GroupLeaderCompanyStateCodeColumn;
        
        private DataColumn _GroupLeaderCompanyStateDescriptionColumn;
        
        private DataColumn _CorporationStockColumn;
        
        private DataColumn _CorporationStockPaidColumn;
        
        private DataColumn _AddressColumn;
        
        private DataColumn _BirthCityColumn;
        
        private DataColumn _CityColumn;
        
        private DataColumn _LiquidationCompanyFlagColumn;
        
        private DataColumn _SingleShareholderCompanyFlagColumn;
        
        private DataColumn _DirectionCoordinationCompanyColumn;
        
        private DataColumn _OtherDirCoordCompanyFlagColumn;
        
        /// <summary>
        /// Holds a byte array. ConfigureColumns sets its caption to null and gives it no default.
        /// </summary>
        private DataColumn _VersionColumn;
        
        /// <summary>
        /// This is the one string column whose ConfigureColumns block sets neither DefaultValue nor
        /// MaxLength. Its length is therefore left at the DataColumn default of no limit.
        /// </summary>
        private DataColumn _AtecoCode_Ateco2007DescriptionColumn;
        /// <summary>
        ///Costruttore di default della classe.
        ///</summary>
        public CompanyMasterHistoricalDataTable() : 
                base("CompanyMasterHistorical")
        {
        }
        
        /// <summary>
        ///Costruttore della classe basato su un DataTable esistente.
        ///</summary>
        protected internal CompanyMasterHistoricalDataTable(DataTable table) : 
                base(table)
        {
        }
        
        /// <summary>
        ///Costruttore della classe basato sulla classe SerializationInfo e StreamingContext.
        ///</summary>
        protected internal CompanyMasterHistoricalDataTable(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        ///Costruttore della classe basato sulla stringa e sul parametro booleano
        ///</summary>
        public CompanyMasterHistoricalDataTable(bool doInitClass) : 
                base("CompanyMasterHistorical", doInitClass)
        {
        }
        public CompanyMasterHistoricalRow this[int rowNumber]
        {
            get
			{
                // The cast holds because NewRowFromBuilder makes every row of this table a
                // CompanyMasterHistoricalRow. rowNumber is a zero-based position in Rows, and a
                // value outside 0 to Count-1 makes DataRowCollection throw
                // IndexOutOfRangeException. For example, with three rows, index 2 is the last
                // valid position and index 3 throws.
                return ((CompanyMasterHistoricalRow)(base.Rows[rowNumber]));
            }
        }
        
        /// <summary>
        ///Ottiene il set di dati corrente della classe.
        ///</summary>
        public CompanyMasterDataSet ActualDataSet
        {
            get
			{
                // Casts whatever entity data set the base class currently holds. A null passes
                // through as null, while a data set of any other type throws InvalidCastException
                // at this cast.
                return ((CompanyMasterDataSet)(base.CurrentEntityDataSet));
            }
        }

        /// <summary>
        ///Ottiene il DataColumn BirthCityCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthCityCodeColumn
        {
            get
			{
                // Like every column property below, this returns the field as it stands. It is
                // null before AddBoundColumns or InitVars has bound the field, after NullVars, or
                // when InitVars found no column of that name.
                return this._BirthCityCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthDateColumn
        {
            get
			{
                return this._BirthDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthISOCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthISOCodeColumn
        {
            get
			{
                return this._BirthISOCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthProvinceColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthProvinceColumn
        {
            get
			{
                return this._BirthProvinceColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthSexColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthSexColumn
        {
            get
			{
                return this._BirthSexColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthZIPCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthZIPCodeColumn
        {
            get
			{
                return this._BirthZIPCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ChamberofCommerceProvinceColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ChamberofCommerceProvinceColumn
        {
            get
			{
                return this._ChamberofCommerceProvinceColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CompanyCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CompanyCodeColumn
        {
            get
			{
                // Key column; InitKeys names it together with ValidStartDate.
                return this._CompanyCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CompanyGroupCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CompanyGroupCodeColumn
        {
            get
			{
                return this._CompanyGroupCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CompanyNameColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CompanyNameColumn
        {
            get
			{
                return this._CompanyNameColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CoopSocietyRegistrationNumberColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CoopSocietyRegistrationNumberColumn
        {
            get
			{
                return this._CoopSocietyRegistrationNumberColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn FamilyNameColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn FamilyNameColumn
        {
            get
			{
                return this._FamilyNameColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn FirstNameColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn FirstNameColumn
        {
            get
			{
                return this._FirstNameColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn FiscalCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn FiscalCodeColumn
        {
            get
			{
                return this._FiscalCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ISOCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ISOCodeColumn
        {
            get
			{
                return this._ISOCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn LargeDistributionColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn LargeDistributionColumn
        {
            get
			{
                return this._LargeDistributionColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn LastImportDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn LastImportDateColumn
        {
            get
			{
                return this._LastImportDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn MadeDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn MadeDateColumn
        {
            get
			{
                return this._MadeDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn MadeUserColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn MadeUserColumn
        {
            get
			{
                return this._MadeUserColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ModelCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ModelCodeColumn
        {
            get
			{
                return this._ModelCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ObligatedSubjectFiscalCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ObligatedSubjectFiscalCodeColumn
        {
            get
			{
                return this._ObligatedSubjectFiscalCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn PhysicalPersonColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn PhysicalPersonColumn
        {
            get
			{
                return this._PhysicalPersonColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ProvinceColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ProvinceColumn
        {
            get
			{
                return this._ProvinceColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn REANumberColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn REANumberColumn
        {
            get
			{
                return this._REANumberColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ReservedColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ReservedColumn
        {
            get
			{
                return this._ReservedColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn SourceApplNameColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn SourceApplNameColumn
        {
            get
			{
                return this._SourceApplNameColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn SourceApplTypeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn SourceApplTypeColumn
        {
            get
			{
                return this._SourceApplTypeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn SourceCompanyCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn SourceCompanyCodeColumn
        {
            get
			{
                return this._SourceCompanyCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn SourceIdColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn SourceIdColumn
        {
            get
			{
                return this._SourceIdColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn UpdateDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn UpdateDateColumn
        {
            get
			{
                return this._UpdateDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn UpdateUserColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn UpdateUserColumn
        {
            get
			{
                return this._UpdateUserColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ValidFinalDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ValidFinalDateColumn
        {
            get
			{
                return this._ValidFinalDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ValidStartDateColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ValidStartDateColumn
        {
            get
			{
                // Key column; without a value here two rows for the same company code cannot be
                // told apart by key.
                return this._ValidStartDateColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn VATRegNoColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn VATRegNoColumn
        {
            get
			{
                return this._VATRegNoColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn VATSettlementTypeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn VATSettlementTypeColumn
        {
            get
			{
                return this._VATSettlementTypeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn ZIPCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn ZIPCodeColumn
        {
            get
			{
                return this._ZIPCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn LegalSortCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn LegalSortCodeColumn
        {
            get
			{
                return this._LegalSortCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn LegalSortDescriptionColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn LegalSortDescriptionColumn
        {
            get
			{
                return this._LegalSortDescriptionColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn Ateco2007CodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn Ateco2007CodeColumn
        {
            get
			{
                return this._Ateco2007CodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn GroupAffiliationFlagColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn GroupAffiliationFlagColumn
        {
            get
			{
                return this._GroupAffiliationFlagColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn GroupLeaderCompanyNameColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn GroupLeaderCompanyNameColumn
        {
            get
			{
                return this._GroupLeaderCompanyNameColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn GroupLeaderCompanyStateCodeColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn GroupLeaderCompanyStateCodeColumn
        {
            get
			{
                return this._GroupLeaderCompanyStateCodeColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn GroupLeaderCompanyStateDescriptionColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn GroupLeaderCompanyStateDescriptionColumn
        {
            get
			{
                return this._GroupLeaderCompanyStateDescriptionColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CorporationStockColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CorporationStockColumn
        {
            get
			{
                return this._CorporationStockColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CorporationStockPaidColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CorporationStockPaidColumn
        {
            get
			{
                // Decimal column; its ConfigureColumns block sets no length limit because
                // MaxLength applies only to string columns.
                return this._CorporationStockPaidColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn AddressColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn AddressColumn
        {
            get
			{
                return this._AddressColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn BirthCityColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn BirthCityColumn
        {
            get
			{
                return this._BirthCityColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn CityColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn CityColumn
        {
            get
			{
                return this._CityColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn LiquidationCompanyFlagColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn LiquidationCompanyFlagColumn
        {
            get
			{
                return this._LiquidationCompanyFlagColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn SingleShareholderCompanyFlagColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn SingleShareholderCompanyFlagColumn
        {
            get
			{
                return this._SingleShareholderCompanyFlagColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn DirectionCoordinationCompanyColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn DirectionCoordinationCompanyColumn
        {
            get
			{
                return this._DirectionCoordinationCompanyColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn OtherDirCoordCompanyFlagColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn OtherDirCoordCompanyFlagColumn
        {
            get
			{
                return this._OtherDirCoordCompanyFlagColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn VersionColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn VersionColumn
        {
            get
			{
                // Returns the byte array column bound in AddBoundColumns or InitVars.
                return this._VersionColumn;
            }
        }
        
        /// <summary>
        ///Ottiene il DataColumn AtecoCode_Ateco2007DescriptionColumn, che è una colonna fortemente tipizzata della classe.
        ///</summary>
        public DataColumn AtecoCode_Ateco2007DescriptionColumn
        {
            get
			{
                // Bound last in AddBoundColumns, InitVars and NullVars, but configured before
                // VersionColumn in ConfigureColumns. The order makes no difference, because each
                // block touches only its own column.
                return this._AtecoCode_Ateco2007DescriptionColumn;
            }
        }
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di modifica di righe così come si verifica.
        ///</summary>
        public event CompanyMasterHistoricalRowChangeEventHandler CompanyMasterHistoricalRowChanging;
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di modifica di righe così come si sono verificate.
        ///</summary>
        public event CompanyMasterHistoricalRowChangeEventHandler CompanyMasterHistoricalRowChanged;
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di eliminazione di righe così come si verifica.
        ///</summary>
        public event CompanyMasterHistoricalRowChangeEventHandler CompanyMasterHistoricalRowDeleting;
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di eliminazione di righe così come si verifica.
        ///</summary>
        public event CompanyMasterHistoricalRowChangeEventHandler CompanyMasterHistoricalRowDeleted;
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di modifica di colonne così come si verifica.
        ///</summary>
        public event CompanyMasterHistoricalColumnChangeEventHandler CompanyMasterHistoricalColumnChanging;
        
        /// <summary>
        ///Evento da intercettare per vedere l'evento di modifica di colonne così come si sono verificate.
        ///</summary>
        public event CompanyMasterHistoricalColumnChangeEventHandler CompanyMasterHistoricalColumnChanged;
        
        /// <summary>
        ///Consente di effettuare il clone della struttura della tabella, senza copiarne il contenuto.
        ///</summary>
		protected override DataTable CreateInstance()
		{
            // DataTable's Clone and Copy call this override, so the copy is this typed class
            // rather than a plain DataTable. The parameterless constructor gives it the table name
            // CompanyMasterHistorical.
            return new CompanyMasterHistoricalDataTable();
        }
        
        /// <summary>
        ///Ottiene il tipo di riga.
        ///</summary>
		protected override System.Type GetRowType()
		{
            // Tells DataTable which row class this table uses, for example when it builds arrays
            // of rows. It must name the same type that NewRowFromBuilder creates, or typed casts
            // such as the indexer's would fail.
            return typeof(CompanyMasterHistoricalRow);
        }
        
        /// <summary>
        ///Inizializza la chiave primaria
        ///</summary>
		public override void InitKeys()
		{
            // The base key setup runs before this class names its own key columns.
            base.InitKeys();
            // The key is the pair CompanyCode plus ValidStartDate, passed by column name. Both
            // strings must match the names used in AddBoundColumns and InitVars; a renamed column
            // would no longer be found here.
            string[] pkArr = new string[2];
            pkArr[0] = "CompanyCode";
            pkArr[1] = "ValidStartDate";
            // InitClass calls InitKeys after ConfigureColumns. Whatever SetPrimaryKeys changes on
            // these two columns is therefore applied after ConfigureColumns has set their
            // AllowDBNull to true, and swapping the two calls would let ConfigureColumns overwrite
            // it.
            this.SetPrimaryKeys(pkArr);
		}
        
        /// <summary>
        ///Inizializza tutte le variabili della tabella.
        ///</summary>
		public override void InitVars()
		{
            // Binds each field to a column already in Columns instead of creating one. The string
            // indexer of DataColumnCollection returns null for a name it cannot find. A table
            // without a BirthCityCode column thus leaves this field null, its property returns
            // null and ConfigureColumns skips it. Every name here must match the one given in
            // AddBoundColumns.
            this._BirthCityCodeColumn = base.Columns["BirthCityCode"];
            this._BirthDateColumn = base.Columns["BirthDate"];
            this._BirthISOCodeColumn = base.Columns["BirthISOCode"];
            this._BirthProvinceColumn = base.Columns["BirthProvince"];
            this._BirthSexColumn = base.Columns["BirthSex"];
            this._BirthZIPCodeColumn = base.Columns["BirthZIPCode"];
            this._ChamberofCommerceProvinceColumn = base.Columns["ChamberofCommerceProvince"];
            // CompanyCode here and ValidStartDate below are the two key columns named in InitKeys.
            // If either lookup yields null, the typed property is null, but InitKeys still refers
            // to the name.
            this._CompanyCodeColumn = base.Columns["CompanyCode"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._CompanyNameColumn = base.Columns["CompanyName"];
            this._CoopSocietyRegistrationNumberColumn = base.Columns["CoopSocietyRegistrationNumber"];
            this._FamilyNameColumn = base.Columns["FamilyName"];
            this._FirstNameColumn = base.Columns["FirstName"];
            this._FiscalCodeColumn = base.Columns["FiscalCode"];
            this._ISOCodeColumn = base.Columns["ISOCode"];
            this._LargeDistributionColumn = base.Columns["LargeDistribution"];
            this._LastImportDateColumn = base.Columns["LastImportDate"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._ModelCodeColumn = base.Columns["ModelCode"];
            this._ObligatedSubjectFiscalCodeColumn = base.Columns["ObligatedSubjectFiscalCode"];
            this._PhysicalPersonColumn = base.Columns["PhysicalPerson"];
            this._ProvinceColumn = base.Columns["Province"];
            this._REANumberColumn = base.Columns["REANumber"];
            this._ReservedColumn = base.Columns["Reserved"];
            this._SourceApplNameColumn = base.Columns["SourceApplName"];
            this._SourceApplTypeColumn = base.Columns["SourceApplType"];
            this._SourceCompanyCodeColumn = base.Columns["SourceCompanyCode"];
            this._SourceIdColumn = base.Columns["SourceId"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._ValidFinalDateColumn = base.Columns["ValidFinalDate"];
            this._ValidStartDateColumn = base.Columns["ValidStartDate"];
            this._VATRegNoColumn = base.Columns["VATRegNo"];
            this._VATSettlementTypeColumn = base.Columns["VATSettlementType"];
            this._ZIPCodeColumn = base.Columns["ZIPCode"];
            this._LegalSortCodeColumn = base.Columns["LegalSortCode"];
            this._LegalSortDescriptionColumn = base.Columns["LegalSortDescription"];
            this._Ateco2007CodeColumn = base.Columns["Ateco2007Code"];
            this._GroupAffiliationFlagColumn = base.Columns["GroupAffiliationFlag"];
            this._GroupLeaderCompanyNameColumn = base.Columns["GroupLeaderCompanyName"];
            this._GroupLeaderCompanyStateCodeColumn = base.Columns["GroupLeaderCompanyStateCode"];
            this._GroupLeaderCompanyStateDescriptionColumn = base.Columns["GroupLeaderCompanyStateDescription"];
            this._CorporationStockColumn = base.Columns["CorporationStock"];
            this._CorporationStockPaidColumn = base.Columns["CorporationStockPaid"];
            this._AddressColumn = base.Columns["Address"];
            this._BirthCityColumn = base.Columns["BirthCity"];
            this._CityColumn = base.Columns["City"];
            this._LiquidationCompanyFlagColumn = base.Columns["LiquidationCompanyFlag"];
            this._SingleShareholderCompanyFlagColumn = base.Columns["SingleShareholderCompanyFlag"];
            this._DirectionCoordinationCompanyColumn = base.Columns["DirectionCoordinationCompany"];
            this._OtherDirCoordCompanyFlagColumn = base.Columns["OtherDirCoordCompanyFlag"];
            // The Version lookup works like the others; the column it finds holds byte arrays.
            this._VersionColumn = base.Columns["Version"];
            this._AtecoCode_Ateco2007DescriptionColumn = base.Columns["AtecoCode_Ateco2007Description"];
        }
        
        /// <summary>
        ///Azzera tutte le variabili della tabella.
        ///</summary>
		public override void NullVars()
		{
            // Clears every field but removes no column from Columns. The data and columns stay in
            // the table, while the typed Column properties return null until InitVars or
            // AddBoundColumns binds them again.
            this._BirthCityCodeColumn = null;
            this._BirthDateColumn = null;
            this._BirthISOCodeColumn = null;
            this._BirthProvinceColumn = null;
            this._BirthSexColumn = null;
            this._BirthZIPCodeColumn = null;
            this._ChamberofCommerceProvinceColumn = null;
            this._CompanyCodeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._CompanyNameColumn = null;
            this._CoopSocietyRegistrationNumberColumn = null;
            this._FamilyNameColumn = null;
            this._FirstNameColumn = null;
            this._FiscalCodeColumn = null;
            this._ISOCodeColumn = null;
            this._LargeDistributionColumn = null;
            this._LastImportDateColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._ModelCodeColumn = null;
            this._ObligatedSubjectFiscalCodeColumn = null;
            this._PhysicalPersonColumn = null;
            this._ProvinceColumn = null;
            this._REANumberColumn = null;
            this._ReservedColumn = null;
            this._SourceApplNameColumn = null;
            this._SourceApplTypeColumn = null;
            this._SourceCompanyCodeColumn = null;
            this._SourceIdColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._ValidFinalDateColumn = null;
            this._ValidStartDateColumn = null;
            this._VATRegNoColumn = null;
            this._VATSettlementTypeColumn = null;
            this._ZIPCodeColumn = null;
            this._LegalSortCodeColumn = null;
            this._LegalSortDescriptionColumn = null;
            this._Ateco2007CodeColumn = null;
            this._GroupAffiliationFlagColumn = null;
            this._GroupLeaderCompanyNameColumn = null;
            this._GroupLeaderCompanyStateCodeColumn = null;
            this._GroupLeaderCompanyStateDescriptionColumn = null;
            this._CorporationStockColumn = null;
            this._CorporationStockPaidColumn = null;
            this._AddressColumn = null;
            this._BirthCityColumn = null;
            this._CityColumn = null;
            this._LiquidationCompanyFlagColumn = null;
            this._SingleShareholderCompanyFlagColumn = null;
            this._DirectionCoordinationCompanyColumn = null;
            this._OtherDirCoordCompanyFlagColumn = null;
            this._VersionColumn = null;
            this._AtecoCode_Ateco2007DescriptionColumn = null;
        }
        
        /// <summary>
        ///Configura lo schema della tabella.
        ///</summary>
		public override void InitClass()
		{
            //Colonne non associate al DB.
            this.AddUnboundColumns();
            //Colonne associate al DB.
            this.AddBoundColumns();
            //Configura schema proprietà DB.
            this.ConfigureColumns();
            // The order matters. AddBoundColumns must run before ConfigureColumns, because
            // ConfigureColumns only touches fields that are not null; run the other way round,
            // every column would keep no caption, default or length limit. InitKeys comes last
            // because it names columns that must already be in Columns.
            this.InitKeys();
        }
        
        /// <summary>
        ///Proprietà degli attributi dello Schema.
        ///</summary>
		public override void ConfigureColumns()
		{
            // Every block is guarded by a null check, so this method also works when InitVars left
            // some fields null because their columns are absent; such a column is skipped without
            // error. Every configured column is made nullable.
            if ((this._BirthCityCodeColumn != null))
			{
                this._BirthCityCodeColumn.AllowDBNull = true;
                this._BirthCityCodeColumn.Caption = "Codice località";
                this._BirthCityCodeColumn.DefaultValue = null;
                // MaxLength limits string values. A four-character BirthCityCode is accepted, and
                // a five-character one makes the DataColumn reject the assignment with an
                // exception. MaxLength may only be set on string columns, so changing a column's
                // type in AddBoundColumns needs its MaxLength line removed as well.
                this._BirthCityCodeColumn.MaxLength = 4;
            }
            if ((this._BirthDateColumn != null))
			{
                this._BirthDateColumn.AllowDBNull = true;
                this._BirthDateColumn.Caption = "Data di nascita";
                // A null default leaves BirthDate as DBNull in a new row until a value is
                // assigned, so readers must check for DBNull before reading it as a DateTime.
                this._BirthDateColumn.DefaultValue = null;
            }
            if ((this._BirthISOCodeColumn != null))
			{
                this._BirthISOCodeColumn.AllowDBNull = true;
                this._BirthISOCodeColumn.Caption = "Cod. ISO nazione";
                this._BirthISOCodeColumn.DefaultValue = null;
                // Values up to 3 characters fit; a 4-character value is rejected when assigned.
                this._BirthISOCodeColumn.MaxLength = 3;
            }
            if ((this._BirthProvinceColumn != null))
			{
                this._BirthProvinceColumn.AllowDBNull = true;
                this._BirthProvinceColumn.Caption = "Provincia di nascita";
                this._BirthProvinceColumn.DefaultValue = null;
                this._BirthProvinceColumn.MaxLength = 3;
            }
            if ((this._BirthSexColumn != null))
			{
                this._BirthSexColumn.AllowDBNull = true;
                this._BirthSexColumn.Caption = "Sesso";
                // BirthSex is an int column, so the enum default is converted with Convert.ToInt32
                // to match the column type. A new row starts with the integer value of
                // BirthSex.Maschio instead of DBNull.
                this._BirthSexColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Maschio);
            }
            if ((this._BirthZIPCodeColumn != null))
			{
                this._BirthZIPCodeColumn.AllowDBNull = true;
                this._BirthZIPCodeColumn.Caption = "CAP località nascita";
                this._BirthZIPCodeColumn.DefaultValue = null;
                // Allows up to 10 characters, the same limit as ZIPCodeColumn.
                this._BirthZIPCodeColumn.MaxLength = 10;
            }
            if ((this._ChamberofCommerceProvinceColumn != null))
			{
                this._ChamberofCommerceProvinceColumn.AllowDBNull = true;
                this._ChamberofCommerceProvinceColumn.Caption = "Provincia CCIAA";
                this._ChamberofCommerceProvinceColumn.DefaultValue = null;
                // Same 3-character limit as the other province columns in this method.
                this._ChamberofCommerceProvinceColumn.MaxLength = 3;
            }
            if ((this._CompanyCodeColumn != null))
			{
                // Left nullable here even though CompanyCode is part of the key that InitKeys sets
                // afterwards.
                this._CompanyCodeColumn.AllowDBNull = true;
                this._CompanyCodeColumn.Caption = "Codice azienda";
                this._CompanyCodeColumn.DefaultValue = null;
                // Codes of up to 10 characters fit, and an 11-character code is rejected.
                // SourceCompanyCodeColumn uses the same limit, so codes copied between the two
                // columns fit either way.
                this._CompanyCodeColumn.MaxLength = 10;
            }
            if ((this._CompanyGroupCodeColumn != null))
			{
                this._CompanyGroupCodeColumn.AllowDBNull = true;
                this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
                this._CompanyGroupCodeColumn.DefaultValue = null;
                // CompanyGroupCode and CompanyName below both allow up to 80 characters.
                this._CompanyGroupCodeColumn.MaxLength = 80;
            }
            if ((this._CompanyNameColumn != null))
			{
                this._CompanyNameColumn.AllowDBNull = true;
                this._CompanyNameColumn.Caption = "Ragione sociale";
                this._CompanyNameColumn.DefaultValue = null;
                this._CompanyNameColumn.MaxLength = 80;
            }
            if ((this._CoopSocietyRegistrationNumberColumn != null))
			{
                this._CoopSocietyRegistrationNumberColumn.AllowDBNull = true;
                this._CoopSocietyRegistrationNumberColumn.Caption = "N. iscrizione albo Soc. Coop.";
                this._CoopSocietyRegistrationNumberColumn.DefaultValue = null;
                // Allows up to 15 characters, the same limit as REANumberColumn.
                this._CoopSocietyRegistrationNumberColumn.MaxLength = 15;
            }
            if ((this._FamilyNameColumn != null))
			{
                this._FamilyNameColumn.AllowDBNull = true;
                this._FamilyNameColumn.Caption = "Cognome";
                this._FamilyNameColumn.DefaultValue = null;
                // FamilyName and FirstName below share a limit of 30 characters each.
                this._FamilyNameColumn.MaxLength = 30;
            }
            if ((this._FirstNameColumn != null))
			{
                this._FirstNameColumn.AllowDBNull = true;
                this._FirstNameColumn.Caption = "Nome";
                this._FirstNameColumn.DefaultValue = null;
                this._FirstNameColumn.MaxLength = 30;
            }
            if ((this._FiscalCodeColumn != null))
			{
                this._FiscalCodeColumn.AllowDBNull = true;
                this._FiscalCodeColumn.Caption = "Codice fiscale";
                this._FiscalCodeColumn.DefaultValue = null;
                // Allows up to 20 characters, the same as ObligatedSubjectFiscalCodeColumn and
                // VATRegNoColumn.
                this._FiscalCodeColumn.MaxLength = 20;
            }
            if ((this._ISOCodeColumn != null))
			{
                this._ISOCodeColumn.AllowDBNull = true;
                this._ISOCodeColumn.Caption = "Cod. ISO nazione";
                this._ISOCodeColumn.DefaultValue = null;
                // Shares its caption text with BirthISOCodeColumn, so the captions alone do not
                // tell the two columns apart.
                this._ISOCodeColumn.MaxLength = 3;
            }
            if ((this._LargeDistributionColumn != null))
			{
                this._LargeDistributionColumn.AllowDBNull = true;
                this._LargeDistributionColumn.Caption = "Grande distribuzione";
                // The default is whatever AlrilixBool.Parse returns for the text False. Because
                // the column type is bool, the DataColumn has to be able to convert that object to
                // bool when it is set as the default. New rows then start with this value rather
                // than DBNull.
                this._LargeDistributionColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._LastImportDateColumn != null))
			{
                this._LastImportDateColumn.AllowDBNull = true;
                this._LastImportDateColumn.Caption = "Data ultimo import";
                // LastImportDate, MadeDate and UpdateDate all start as DBNull in a new row; no
                // code in this class fills them.
                this._LastImportDateColumn.DefaultValue = null;
            }
            if ((this._MadeDateColumn != null))
			{
                this._MadeDateColumn.AllowDBNull = true;
                this._MadeDateColumn.Caption = "Data di creazione";
                this._MadeDateColumn.DefaultValue = null;
            }
            if ((this._MadeUserColumn != null))
			{
                this._MadeUserColumn.AllowDBNull = true;
                this._MadeUserColumn.Caption = "Utente di creazione";
                // MadeUser is an int column with no default, so it stays DBNull until set.
                // UpdateUser below is treated the same way.
                this._MadeUserColumn.DefaultValue = null;
            }
            if ((this._ModelCodeColumn != null))
			{
                this._ModelCodeColumn.AllowDBNull = true;
                this._ModelCodeColumn.Caption = "Modello";
                this._ModelCodeColumn.DefaultValue = null;
                // Model codes of up to 10 characters fit.
                this._ModelCodeColumn.MaxLength = 10;
            }
            if ((this._ObligatedSubjectFiscalCodeColumn != null))
			{
                this._ObligatedSubjectFiscalCodeColumn.AllowDBNull = true;
                this._ObligatedSubjectFiscalCodeColumn.Caption = "Codice fiscale soggetto obbligato";
                this._ObligatedSubjectFiscalCodeColumn.DefaultValue = null;
                this._ObligatedSubjectFiscalCodeColumn.MaxLength = 20;
            }
            if ((this._PhysicalPersonColumn != null))
			{
                this._PhysicalPersonColumn.AllowDBNull = true;
                this._PhysicalPersonColumn.Caption = "Persona fisica";
                // Gets the same parsed default as LargeDistributionColumn, so a new row has a
                // value here instead of DBNull.
                this._PhysicalPersonColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            }
            if ((this._ProvinceColumn != null))
			{
                this._ProvinceColumn.AllowDBNull = true;
                this._ProvinceColumn.Caption = "Provincia";
                this._ProvinceColumn.DefaultValue = null;
                this._ProvinceColumn.MaxLength = 3;
            }
            if ((this._REANumberColumn != null))
			{
                this._REANumberColumn.AllowDBNull = true;
                this._REANumberColumn.Caption = "Numero iscrizione REA";
                this._REANumberColumn.DefaultValue = null;
                this._REANumberColumn.MaxLength = 15;
            }
            if ((this._ReservedColumn != null))
			{
                this._ReservedColumn.AllowDBNull = true;
                this._ReservedColumn.Caption = "Reserved";
                this._ReservedColumn.DefaultValue = null;
                // Allows up to 255 characters, the largest limit used in this method.
                this._ReservedColumn.MaxLength = 255;
            }
            if ((this._SourceApplNameColumn != null))
			{
                this._SourceApplNameColumn.AllowDBNull = true;
                this._SourceApplNameColumn.Caption = "Nome applicazione di provenienza";
                this._SourceApplNameColumn.DefaultValue = null;
                // Allows up to 20 characters.
                this._SourceApplNameColumn.MaxLength = 20;
            }
            if ((this._SourceApplTypeColumn != null))
			{
                this._SourceApplTypeColumn.AllowDBNull = true;
                this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
                // Like BirthSex, the enum member SourceApplType.e is converted to int to match the
                // int column type, and new rows start with that integer.
                this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.e);
            }
            if ((this._SourceCompanyCodeColumn != null))
			{
                this._SourceCompanyCodeColumn.AllowDBNull = true;
                this._SourceCompanyCodeColumn.Caption = "Codice azienda di origine";
                this._SourceCompanyCodeColumn.DefaultValue = null;
                this._SourceCompanyCodeColumn.MaxLength = 10;
            }
            if ((this._SourceIdColumn != null))
			{
                this._SourceIdColumn.AllowDBNull = true;
                this._SourceIdColumn.Caption = "Tipo origine dati";
                // New rows start with the integer value of SourceId.FileASCII, converted the same
                // way as the other enum defaults.
                this._SourceIdColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceId.FileASCII);
            }
            if ((this._UpdateDateColumn != null))
			{
                this._UpdateDateColumn.AllowDBNull = true;
                this._UpdateDateColumn.Caption = "Data di modifica";
                this._UpdateDateColumn.DefaultValue = null;
            }
            if ((this._UpdateUserColumn != null))
			{
                this._UpdateUserColumn.AllowDBNull = true;
                this._UpdateUserColumn.Caption = "Utente di modifica";
                this._UpdateUserColumn.DefaultValue = null;
            }
            if ((this._ValidFinalDateColumn != null))
			{
                this._ValidFinalDateColumn.AllowDBNull = true;
                // Both validity dates are nullable with no default. This class sets no relation
                // between ValidFinalDate and ValidStartDate, so any ordering between them is not
                // kept by these column settings.
                this._ValidFinalDateColumn.Caption = "Data fine validità";
                this._ValidFinalDateColumn.DefaultValue = null;
            }
            if ((this._ValidStartDateColumn != null))
			{
                this._ValidStartDateColumn.AllowDBNull = true;
                this._ValidStartDateColumn.Caption = "Data inizio validità";
                // ValidStartDate is part of the key, yet it starts as DBNull in a new row, so it
                // needs a value before the row can be told apart by key.
                this._ValidStartDateColumn.DefaultValue = null;
            }
            if ((this._VATRegNoColumn != null))
			{
                this._VATRegNoColumn.AllowDBNull = true;
                this._VATRegNoColumn.Caption = "Partita IVA";
                this._VATRegNoColumn.DefaultValue = null;
                this._VATRegNoColumn.MaxLength = 20;
            }
            if ((this._VATSettlementTypeColumn != null))
			{
                this._VATSettlementTypeColumn.AllowDBNull = true;
                this._VATSettlementTypeColumn.Caption = "Liquidazione IVA";
                // New rows start with the integer value of VATSettlementType.Mensile.
                this._VATSettlementTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType.Mensile);
            }
            if ((this._ZIPCodeColumn != null))
			{
                this._ZIPCodeColumn.AllowDBNull = true;
                this._ZIPCodeColumn.Caption = "CAP";
                this._ZIPCodeColumn.DefaultValue = null;
                // ZIP codes of up to 10 characters fit.
                this._ZIPCodeColumn.MaxLength = 10;
            }
            if ((this._LegalSortCodeColumn != null))
			{
                this._LegalSortCodeColumn.AllowDBNull = true;
                this._LegalSortCodeColumn.Caption = "Forma giuridica";
                this._LegalSortCodeColumn.DefaultValue = null;
                // The code allows up to 10 characters, while its description below allows up to
                // 255.
                this._LegalSortCodeColumn.MaxLength = 10;
            }
            if ((this._LegalSortDescriptionColumn != null))
			{
                this._LegalSortDescriptionColumn.AllowDBNull = true;
                this._LegalSortDescriptionColumn.Caption = "Descrizione forma giuridica";
                this._LegalSortDescriptionColumn.DefaultValue = null;
                this._LegalSortDescriptionColumn.MaxLength = 255;
            }
            if ((this._Ateco2007CodeColumn != null))
			{
                this._Ateco2007CodeColumn.AllowDBNull = true;
                this._Ateco2007CodeColumn.Caption = "Codice Ateco 2007";
                this._Ateco2007CodeColumn.DefaultValue = null;
                // Allows up to 6 characters; a 7-character code is rejected when assigned.
                this._Ateco2007CodeColumn.MaxLength = 6;
            }
            if ((this._GroupAffiliationFlagColumn != null))
			{
                this._GroupAffiliationFlagColumn.AllowDBNull = true;
                this._GroupAffiliationFlagColumn.Caption = "Apparteneza ad un gruppo";
                // This bool flag has a null default, so a new row holds DBNull here. Casting the
                // value straight to bool would then fail, and readers must check for DBNull first.
                // LiquidationCompanyFlag, SingleShareholderCompanyFlag and
                // OtherDirCoordCompanyFlag behave the same way.
                this._GroupAffiliationFlagColumn.DefaultValue = null;
            }
            if ((this._GroupLeaderCompanyNameColumn != null))
			{
                this._GroupLeaderCompanyNameColumn.AllowDBNull = true;
                this._GroupLeaderCompanyNameColumn.Caption = "Soc. capogruppo";
                this._GroupLeaderCompanyNameColumn.DefaultValue = null;
                this._GroupLeaderCompanyNameColumn.MaxLength = 255;
            }
            if ((this._GroupLeaderCompanyStateCodeColumn != null))
			{
                this._GroupLeaderCompanyStateCodeColumn.AllowDBNull = true;
                this._GroupLeaderCompanyStateCodeColumn.Caption = "Codice paese della capogruppo";
                this._GroupLeaderCompanyStateCodeColumn.DefaultValue = null;
                // The state code allows up to 10 characters, and the state description below
                // allows up to 255.
                this._GroupLeaderCompanyStateCodeColumn.MaxLength = 10;
            }
            if ((this._GroupLeaderCompanyStateDescriptionColumn != null))
			{
                this._GroupLeaderCompanyStateDescriptionColumn.AllowDBNull = true;
                this._GroupLeaderCompanyStateDescriptionColumn.Caption = "Descrizione paese della capogruppo";
                this._GroupLeaderCompanyStateDescriptionColumn.DefaultValue = null;
                this._GroupLeaderCompanyStateDescriptionColumn.MaxLength = 255;
            }
            if ((this._CorporationStockColumn != null))
			{
                this._CorporationStockColumn.AllowDBNull = true;
                this._CorporationStockColumn.Caption = "Capitale sociale";
                // A decimal column, so there is no MaxLength; it starts as DBNull, as does
                // CorporationStockPaid below.
                this._CorporationStockColumn.DefaultValue = null;
            }
            if ((this._CorporationStockPaidColumn != null))
			{
                this._CorporationStockPaidColumn.AllowDBNull = true;
                this._CorporationStockPaidColumn.Caption = "Capitale sociale versato";
                this._CorporationStockPaidColumn.DefaultValue = null;
            }
            if ((this._AddressColumn != null))
			{
                this._AddressColumn.AllowDBNull = true;
                this._AddressColumn.Caption = "Indirizzo";
                this._AddressColumn.DefaultValue = null;
                // Address allows up to 255 characters, while BirthCity and City below allow 100
                // each.
                this._AddressColumn.MaxLength = 255;
            }
            if ((this._BirthCityColumn != null))
			{
                this._BirthCityColumn.AllowDBNull = true;
                this._BirthCityColumn.Caption = "Comune di nascita";
                this._BirthCityColumn.DefaultValue = null;
                this._BirthCityColumn.MaxLength = 100;
            }
            if ((this._CityColumn != null))
			{
                this._CityColumn.AllowDBNull = true;
                this._CityColumn.Caption = "Località";
                this._CityColumn.DefaultValue = null;
                this._CityColumn.MaxLength = 100;
            }
            if ((this._LiquidationCompanyFlagColumn != null))
			{
                this._LiquidationCompanyFlagColumn.AllowDBNull = true;
                this._LiquidationCompanyFlagColumn.Caption = "Società in liquidazione";
                this._LiquidationCompanyFlagColumn.DefaultValue = null;
            }
            if ((this._SingleShareholderCompanyFlagColumn != null))
			{
                this._SingleShareholderCompanyFlagColumn.AllowDBNull = true;
                this._SingleShareholderCompanyFlagColumn.Caption = "Società con socio unico";
                this._SingleShareholderCompanyFlagColumn.DefaultValue = null;
            }
            if ((this._DirectionCoordinationCompanyColumn != null))
			{
                this._DirectionCoordinationCompanyColumn.AllowDBNull = true;
                this._DirectionCoordinationCompanyColumn.Caption = "Soc./Ente esercente attiv. di direz. coord.";
                this._DirectionCoordinationCompanyColumn.DefaultValue = null;
                // Allows up to 80 characters, the same as CompanyNameColumn.
                this._DirectionCoordinationCompanyColumn.MaxLength = 80;
            }
            if ((this._OtherDirCoordCompanyFlagColumn != null))
			{
                this._OtherDirCoordCompanyFlagColumn.AllowDBNull = true;
                this._OtherDirCoordCompanyFlagColumn.Caption = "Società sottoposta altrui direz. e coord.";
                this._OtherDirCoordCompanyFlagColumn.DefaultValue = null;
            }
            if ((this._AtecoCode_Ateco2007DescriptionColumn != null))
			{
                this._AtecoCode_Ateco2007DescriptionColumn.AllowDBNull = true;
                // Only AllowDBNull and Caption are set. DefaultValue keeps the DataColumn's own
                // setting and no length limit applies.
                this._AtecoCode_Ateco2007DescriptionColumn.Caption = "Descrizione Ateco 2007";
            }
            if ((this._VersionColumn != null))
			{
                this._VersionColumn.AllowDBNull = true;
                // The caption is set to null and no default is given, so a new row holds DBNull in
                // this byte array column.
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }
        
        /// <summary>
        ///Aggiunge le colonne non associate a colonne di DB
        ///</summary>
		public override void AddUnboundColumns()
		{
        }
        
        /// <summary>
        ///Aggiunge le colonne associate a colonne di DB
        ///</summary>
		public override void AddBoundColumns()
		{
            // Creates each column with a name, a CLR type, no expression and MappingType.Element,
            // so each value is stored rather than computed and is written as a child element in
            // XML. Columns.Add throws DuplicateNameException when a column of that name already
            // exists, so this method can only run once per table. The order of these calls becomes
            // the column order in Columns.
            this._BirthCityCodeColumn = new DataColumn("BirthCityCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityCodeColumn);
            // Date columns use DateTime; a string value would need converting before it is stored.
            this._BirthDateColumn = new DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthDateColumn);
            this._BirthISOCodeColumn = new DataColumn("BirthISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthISOCodeColumn);
            this._BirthProvinceColumn = new DataColumn("BirthProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthProvinceColumn);
            // Stored as int, which matches the Convert.ToInt32 default given in ConfigureColumns.
            this._BirthSexColumn = new DataColumn("BirthSex", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthSexColumn);
            this._BirthZIPCodeColumn = new DataColumn("BirthZIPCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthZIPCodeColumn);
            this._ChamberofCommerceProvinceColumn = new DataColumn("ChamberofCommerceProvince", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ChamberofCommerceProvinceColumn);
            // Key column; its name must stay CompanyCode for InitKeys and InitVars to find it.
            this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyCodeColumn);
            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
            this._CompanyNameColumn = new DataColumn("CompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CompanyNameColumn);
            this._CoopSocietyRegistrationNumberColumn = new DataColumn("CoopSocietyRegistrationNumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CoopSocietyRegistrationNumberColumn);
            this._FamilyNameColumn = new DataColumn("FamilyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FamilyNameColumn);
            this._FirstNameColumn = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FirstNameColumn);
            this._FiscalCodeColumn = new DataColumn("FiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._FiscalCodeColumn);
            this._ISOCodeColumn = new DataColumn("ISOCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ISOCodeColumn);
            // A bool column whose default comes from AlrilixBool.Parse in ConfigureColumns.
            this._LargeDistributionColumn = new DataColumn("LargeDistribution", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LargeDistributionColumn);
            this._LastImportDateColumn = new DataColumn("LastImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LastImportDateColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            // The user columns MadeUser and UpdateUser hold int values, not names.
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._ModelCodeColumn = new DataColumn("ModelCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ModelCodeColumn);
            this._ObligatedSubjectFiscalCodeColumn = new DataColumn("ObligatedSubjectFiscalCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ObligatedSubjectFiscalCodeColumn);
            this._PhysicalPersonColumn = new DataColumn("PhysicalPerson", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._PhysicalPersonColumn);
            this._ProvinceColumn = new DataColumn("Province", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ProvinceColumn);
            this._REANumberColumn = new DataColumn("REANumber", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._REANumberColumn);
            this._ReservedColumn = new DataColumn("Reserved", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ReservedColumn);
            this._SourceApplNameColumn = new DataColumn("SourceApplName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplNameColumn);
            // SourceApplType, SourceId and VATSettlementType are int columns whose defaults are
            // enum members converted to int.
            this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceApplTypeColumn);
            this._SourceCompanyCodeColumn = new DataColumn("SourceCompanyCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceCompanyCodeColumn);
            this._SourceIdColumn = new DataColumn("SourceId", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SourceIdColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._ValidFinalDateColumn = new DataColumn("ValidFinalDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ValidFinalDateColumn);
            // Key column; its name must stay ValidStartDate for InitKeys and InitVars.
            this._ValidStartDateColumn = new DataColumn("ValidStartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ValidStartDateColumn);
            this._VATRegNoColumn = new DataColumn("VATRegNo", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATRegNoColumn);
            this._VATSettlementTypeColumn = new DataColumn("VATSettlementType", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VATSettlementTypeColumn);
            this._ZIPCodeColumn = new DataColumn("ZIPCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._ZIPCodeColumn);
            this._LegalSortCodeColumn = new DataColumn("LegalSortCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LegalSortCodeColumn);
            this._LegalSortDescriptionColumn = new DataColumn("LegalSortDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LegalSortDescriptionColumn);
            this._Ateco2007CodeColumn = new DataColumn("Ateco2007Code", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._Ateco2007CodeColumn);
            this._GroupAffiliationFlagColumn = new DataColumn("GroupAffiliationFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupAffiliationFlagColumn);
            this._GroupLeaderCompanyNameColumn = new DataColumn("GroupLeaderCompanyName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupLeaderCompanyNameColumn);
            this._GroupLeaderCompanyStateCodeColumn = new DataColumn("GroupLeaderCompanyStateCode", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupLeaderCompanyStateCodeColumn);
            this._GroupLeaderCompanyStateDescriptionColumn = new DataColumn("GroupLeaderCompanyStateDescription", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._GroupLeaderCompanyStateDescriptionColumn);
            // CorporationStock and CorporationStockPaid are decimal columns.
            this._CorporationStockColumn = new DataColumn("CorporationStock", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CorporationStockColumn);
            this._CorporationStockPaidColumn = new DataColumn("CorporationStockPaid", typeof(decimal), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CorporationStockPaidColumn);
            this._AddressColumn = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AddressColumn);
            this._BirthCityColumn = new DataColumn("BirthCity", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._BirthCityColumn);
            this._CityColumn = new DataColumn("City", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._CityColumn);
            this._LiquidationCompanyFlagColumn = new DataColumn("LiquidationCompanyFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._LiquidationCompanyFlagColumn);
            this._SingleShareholderCompanyFlagColumn = new DataColumn("SingleShareholderCompanyFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._SingleShareholderCompanyFlagColumn);
            this._DirectionCoordinationCompanyColumn = new DataColumn("DirectionCoordinationCompany", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._DirectionCoordinationCompanyColumn);
            this._OtherDirCoordCompanyFlagColumn = new DataColumn("OtherDirCoordCompanyFlag", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this._OtherDirCoordCompanyFlagColumn);
            // Holds byte arrays; ConfigureColumns gives it no default.
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, System.Data.MappingType.Element);
            base.Columns.Add(this._VersionColumn);
            // The last column added, so it sits at the end of Columns.
            this._AtecoCode_Ateco2007DescriptionColumn = new DataColumn("AtecoCode_Ateco2007Description", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this._AtecoCode_Ateco2007DescriptionColumn);
        }
        
        /// <summary>
        ///Ottiene lo schema XML della tabella.
        ///</summary>
        public static XmlSchemaComplexType GetCompanyMasterHistoricalDataTableSchema(XmlSchemaSet xs)
        {
            // Named by the XmlSchemaProvider attribute on the class, so XmlSerializer calls it to
            // get this table's schema type. The method also adds the data set's schema to the
            // caller's set xs.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new CompanyMasterDataSet is built on every call, only to supply its schema and its
            // Namespace value.
            CompanyMasterDataSet ds = new CompanyMasterDataSet();
            // Adds the data set schema to the caller's set, so its definitions sit in xs next to
            // the type returned here.
            xs.Add(ds.GetAlrilixSchemaSerializable());
            // First particle: zero or more elements from the XML Schema namespace, with
            // decimal.MaxValue standing for an unbounded count. Lax processing validates them only
            // where a definition is known.
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // Second particle: one element from the diffgram namespace, since MinOccurs is 1 and
            // MaxOccurs keeps its default of 1. It must follow the first particle, as a sequence
            // keeps its order.
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Two fixed attributes tie the serialized form to this table: namespace must equal the
            // data set's Namespace, and tableTypeName must be CompanyMasterHistorical.
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "CompanyMasterHistorical";
            type.Attributes.Add(attribute2);
            // Sets the sequence as the type's content before the type is returned.
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Aggiunge un nuovo elemento CompanyMasterHistoricalRow al DataTable.
        ///</summary>
        public CompanyMasterHistoricalRow NewCompanyMasterHistoricalRow()
		{
            // base.NewRow builds the row through NewRowFromBuilder, so the cast holds. The row is
            // still detached and carries the column defaults, such as the int value for BirthSex
            // and DBNull for null defaults, until it is passed to AddCompanyMasterHistoricalRow.
            return ((CompanyMasterHistoricalRow)(base.NewRow()));
        }
        
        /// <summary>
        ///Ottiene una nuova riga del DataTable basata su DataRowBuilder.
        ///</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
            // DataTable calls this for each new row, which is why the casts in the indexer and in
            // the row event hooks hold.
            return new CompanyMasterHistoricalRow(builder);
        }
        
        /// <summary>
        ///Aggiunge un CompanyMasterHistoricalRow alla raccolta Rows.
        ///</summary>
        public void AddCompanyMasterHistoricalRow(CompanyMasterHistoricalRow row)
		{
            // Rows.Add throws ArgumentException when the row already belongs to this table or to
            // another one. It also fails on any constraint the row breaks. A successful add raises
            // the RowChanging and RowChanged hooks below with the Add action.
            base.Rows.Add(row);
        }
        
        /// <summary>
        ///Rimuove un CompanyMasterHistoricalRow dalla raccolta Rows.
        ///</summary>
        public void RemoveCompanyMasterHistoricalRow(CompanyMasterHistoricalRow row)
		{
            // Rows.Remove takes the row out at once, like Delete followed by AcceptChanges. The
            // row therefore does not stay in the table as a pending deletion, and nothing is left
            // to mark it deleted later.
            base.Rows.Remove(row);
        }
        /// <summary>
        ///Avvia il lancio dell'evento RowChanging.
        ///</summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
            // The base handler runs first, so subscribers to DataTable's own RowChanging see the
            // change before the typed event fires. The row cast and the typed args are only built
            // when a typed handler is attached. An exception thrown by a handler here propagates
            // out of the change that raised it.
            base.OnRowChanging(e);
            if ((this.CompanyMasterHistoricalRowChanging != null))
			{
                // e.Action passes through unchanged; for example, a row added with
                // AddCompanyMasterHistoricalRow arrives with DataRowAction.Add.
                this.CompanyMasterHistoricalRowChanging(this, new CompanyMasterHistoricalRowChangeEventArgs(((CompanyMasterHistoricalRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        ///Avvia il lancio dell'evento RowChanged.
        ///</summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
            // Runs after the change has been applied; the base event again fires before the typed
            // one.
            base.OnRowChanged(e);
            if ((this.CompanyMasterHistoricalRowChanged != null))
			{
                // Handlers receive the same row and action as the untyped RowChanged event, with
                // the row already cast to the typed class.
                this.CompanyMasterHistoricalRowChanged(this, new CompanyMasterHistoricalRowChangeEventArgs(((CompanyMasterHistoricalRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        ///Avvia il lancio dell'evento RowDeleting.
        ///</summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
            // Fires before a row is deleted, with the base event first. A handler that throws
            // stops the delete from completing.
            base.OnRowDeleting(e);
            if ((this.CompanyMasterHistoricalRowDeleting != null))
			{
                this.CompanyMasterHistoricalRowDeleting(this, new CompanyMasterHistoricalRowChangeEventArgs(((CompanyMasterHistoricalRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        ///Avvia il lancio dell'evento RowDeleted.
        ///</summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
            // Fires once the row is deleted, base event first.
            base.OnRowDeleted(e);
            if ((this.CompanyMasterHistoricalRowDeleted != null))
			{
                // At this point the row is in the Deleted state, and reading its current values
                // throws DeletedRowInaccessibleException. Handlers need the original version of
                // the values or only the row state.
                this.CompanyMasterHistoricalRowDeleted(this, new CompanyMasterHistoricalRowChangeEventArgs(((CompanyMasterHistoricalRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        ///Avvia il lancio dell'evento ColumnChanging.
        ///</summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
            // FireColumnChanging is the framework's column hook. The base runs first, and then the
            // typed event fires when it has subscribers.
            base.FireColumnChanging(e);
            if ((this.CompanyMasterHistoricalColumnChanging != null))
			{
                // The args are cast to CompanyMasterHistoricalColumnChangeEventArgs, so whatever
                // raises this hook must pass that type. The cast only runs when a handler is
                // attached, so a mismatch shows up as InvalidCastException only then.
                this.CompanyMasterHistoricalColumnChanging(this, ((CompanyMasterHistoricalColumnChangeEventArgs)(e)));
            }
        }
        /// <summary>
        ///Avvia il lancio dell'evento ColumnChanged.
        ///</summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
            // The same pattern for the column change after it has been applied.
            base.FireColumnChanged(e);
            if ((this.CompanyMasterHistoricalColumnChanged != null))
			{
                // The same cast as in FireColumnChanging, again reached only when a handler is
                // attached.
                this.CompanyMasterHistoricalColumnChanged(this, ((CompanyMasterHistoricalColumnChangeEventArgs)(e)));
            }
        }
    }
}
