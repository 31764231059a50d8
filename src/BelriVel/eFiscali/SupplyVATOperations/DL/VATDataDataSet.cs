/*
 * Defines a typed dataset that holds VAT document headers in a VATData table and their detail
 * lines in a VATDataRows table, joined by a parent-child relation on the three columns
 * CompanyCode, VATYear and DocCumulative. The constructors only forward their flags to
 * EntityDataSet, and the overrides InitClass, InitVars and InitRelations create the two tables,
 * re-bind the typed fields from the Tables and Relations collections by name, and add the
 * relation. CreateAlrilixDataTable maps a table name to the matching virtual factory, so a table
 * can be rebuilt by name or from an existing DataTable. VATDataRow exposes each header column as a
 * typed property that turns a DB null into a null-like value, and the two event-argument classes
 * narrow their base Row to VATDataRow.
 */
using System;
using System.Data;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.DL
{

    // Typed datasets

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetVATDataDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("VATDataDataSet")]
    public class VATDataDataSet : EntityDataSet
    {
        /// <summary>
        /// Typed handle on the header table; set by InitClass or InitVars and kept in step with
        /// base.Tables["VATData"] only by those methods.
        /// </summary>
        private VATDataDataTable _VATData;

        /// <summary>
        /// Typed handle on the detail-row table, bound the same way as _VATData under the name
        /// "VATDataRows".
        /// </summary>
        private VATDataRowsDataTable _VATDataRows;

        /// <summary>
        /// Relation from header to detail rows; it stays null until InitRelations or InitVars reads
        /// it from base.Relations.
        /// </summary>
        private DataRelation _relationVATData_VATDataRows;
        /// <summary>
        /// Uses "VATDataDataSet" as the class name passed to the base, matching the DataSetName
        /// that InitClass sets.
        /// </summary>
        public VATDataDataSet()
            :
         base("VATDataDataSet")
        {
        }
        
        /// <summary>
        /// Builds the typed dataset on top of an existing DataSet; the base decides how the source
        /// tables are taken over.
        /// </summary>
        public VATDataDataSet(DataSet ds)
            :
         base(ds)
        {
        }
        
        /// <summary>
        /// Serialization constructor, needed because the class is marked Serializable and the base
        /// restores the content from info.
        /// </summary>
        protected VATDataDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            :
         base(info, context)
        {
        }
        
        /// <summary>
        /// Passes both flags through unchanged; the base decides whether InitRelations runs and
        /// whether InitClass creates the tables.
        /// </summary>
        public VATDataDataSet(bool initRelations, bool createTableWithInitClass) :
            base("VATDataDataSet",initRelations,createTableWithInitClass)
        {
        }

        public VATDataDataSet(bool initRelations) :
            base("VATDataDataSet",initRelations)
        {
        }
        
        /// <summary>
        /// Protected constructors let a subclass use its own class name while reusing this table
        /// and relation setup.
        /// </summary>
        protected VATDataDataSet(string className) : base(className)
        {
        }

        protected VATDataDataSet(string className, bool initRelations, bool createTableWithInitClass) :
            base(className,initRelations,createTableWithInitClass)
        {
        }

        protected VATDataDataSet(string className, bool initRelations) :
            base(className,initRelations)
        {
        }

        /// <summary>
        /// Explicit cast of the base Entity; it throws InvalidCastException if Entity holds an
        /// object of another type.
        /// </summary>
        public  BelriVel.eFiscali.SupplyVATOperations.ED.VATDataED ActualEntity
        {
            get
            {
                return ((BelriVel.eFiscali.SupplyVATOperations.ED.VATDataED)(Entity));
            }
        }

        /// <summary>
        /// The setter only replaces the cached field and does not touch base.Tables, so assigning a
        /// different table here makes this property and Tables["VATData"] point at different
        /// objects.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public VATDataDataTable VATData
        {
            get
            {
                return this._VATData;
            }
            set
            {
                this._VATData = value;
            }
        }

        /// <summary>
        /// Same rule as VATData: setting this property does not add the table to or remove it from
        /// base.Tables.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public VATDataRowsDataTable VATDataRows
        {
            get
            {
                return this._VATDataRows;
            }
            set
            {
                this._VATDataRows = value;
            }
        }

        /// <summary>
        /// Read-only view of the cached relation; it returns null if neither InitRelations nor
        /// InitVars has found a relation named "VATData_VATDataRows".
        /// </summary>
        public DataRelation RelationVATData_VATDataRows
        {
            get
            {
                return this._relationVATData_VATDataRows;
            }
        }
        
        /// <summary>
        /// Builds a composite key, so the arrays must pair the columns by position: parentCols[i]
        /// links to childCols[i]. For example, a header with CompanyCode "A", VATYear 2 and
        /// DocCumulative 7 owns exactly the detail rows whose three columns hold those same values.
        /// </summary>
        public override void InitRelations()
        {
            // The base setup runs first, so any relations it adds exist before this one.
            base.InitRelations();
            DataColumn[] parentCols;
            DataColumn[] childCols;
            // These names must match the ones InitClass registers through the table constructors;
            // if a table is missing, the Tables indexer returns null and the Columns access below
            // throws NullReferenceException.
            string parentTable = "VATData";
            string childTable = "VATDataRows";

            parentCols = new DataColumn[3];
            childCols = new DataColumn[3];
            // A missing column name makes the Columns indexer return null, which leaves a null
            // entry in the key array for AddRelation to deal with.
            parentCols[0] = base.Tables[parentTable].Columns["CompanyCode"];
            childCols[0] = base.Tables[childTable].Columns["CompanyCode"];
            parentCols[1] = base.Tables[parentTable].Columns["VATYear"];
            childCols[1] = base.Tables[childTable].Columns["VATYear"];
            parentCols[2] = base.Tables[parentTable].Columns["DocCumulative"];
            childCols[2] = base.Tables[childTable].Columns["DocCumulative"];

            // The final argument is passed through to the base AddRelation unchanged.
            base.AddRelation("VATData_VATDataRows", parentTable, childTable, parentCols, childCols, true);
            // Reads the relation back by name, so this string must stay identical to the name
            // passed to AddRelation just above.
            this._relationVATData_VATDataRows = base.Relations["VATData_VATDataRows"];
        }
        
        /// <summary>
        /// Re-binds the typed fields to whatever tables and relation the collections hold, for
        /// example after the base has filled Tables from another source rather than through
        /// InitClass.
        /// </summary>
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            // The explicit cast throws InvalidCastException if a table of this name exists but is
            // not a VATDataDataTable; a missing table gives null.
            _VATData = ((VATDataDataTable)(base.Tables["VATData"]));
            // Column-level re-binding on the table runs only when initTable is true and the table
            // is present, so a null table is skipped instead of failing.
            if ((initTable == true))
            {
                if ((_VATData != null))
                {
                    _VATData.InitVars();
                }
            }
            _VATDataRows = ((VATDataRowsDataTable)(base.Tables["VATDataRows"]));
            if ((initTable == true))
            {
                if ((_VATDataRows != null))
                {
                    _VATDataRows.InitVars();
                }
            }
            // The relation collection's name indexer returns null when no such relation exists, so
            // this field can be null until InitRelations has run.
            _relationVATData_VATDataRows = base.Relations["VATData_VATDataRows"];
        }

        /// <summary>
        /// Creates the tables through the virtual factories, so a subclass that overrides
        /// CreateVATData or CreateVATDataRows supplies its own table type here.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);

            this._VATData = this.CreateVATData(createTableWithInitClass);
            // Both tables must be in Tables before InitRelations runs, since that method looks
            // them up by name.
            base.Tables.Add(this._VATData);
            this._VATDataRows = this.CreateVATDataRows(createTableWithInitClass);
            base.Tables.Add(this._VATDataRows);

            // Overwrites whatever name the base gave, so the XML root and DataSetName stay
            // "VATDataDataSet" even when a subclass passes another class name.
            this.DataSetName = "VATDataDataSet";
            // The namespace is written into XML produced from this dataset, so changing it changes
            // the serialized form.
            this.Namespace = "http://www.vatdata.example/VATDataDataSet.xsd";
        }


        /// <summary>
        /// Maps a table name to a new empty typed table and returns null for any name other than
        /// the two known ones. CompareTo is culture-aware and case-sensitive, so "vatdata" gets
        /// null. A null tableName throws NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {

            AlrilixDataTable createdTable = null;

            if ((tableName.CompareTo("VATData") == 0))
            {
                createdTable = CreateVATData();
            }

            // The two checks are independent, but the names differ, so at most one of them can
            // match.
            if ((tableName.CompareTo("VATDataRows") == 0))
            {
                createdTable = CreateVATDataRows();
            }

            return createdTable;
        }

        /// <summary>
        /// Same mapping as the name overload, but keyed on dt.TableName and passing dt to the typed
        /// table's constructor; dt must not be null.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {

            AlrilixDataTable createdTable = null;

            if ((dt.TableName.CompareTo("VATData") == 0))
            {
                createdTable = CreateVATData(dt);
            }
            if ((dt.TableName.CompareTo("VATDataRows") == 0))
            {
                createdTable = CreateVATDataRows(dt);
            }

            return createdTable;
        }

        /// <summary>
        /// Factories are virtual so a subclass can return a derived table type; InitClass and both
        /// CreateAlrilixDataTable overloads go through them.
        /// </summary>
        public virtual VATDataDataTable CreateVATData()
        {
            return new VATDataDataTable();
        }

        /// <summary>
        /// The flag is passed to the table constructor, which uses it the same way the dataset uses
        /// createTableWithInitClass.
        /// </summary>
        public virtual VATDataDataTable CreateVATData(bool createTableWithInitClass)
        {
            return new VATDataDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Wraps an existing DataTable, used when a table is rebuilt from one.
        /// </summary>
        public virtual VATDataDataTable CreateVATData(DataTable dt)
        {
            return new VATDataDataTable(dt);
        }

        /// <summary>
        /// Detail-row counterparts of the three header factories, with the same overload pattern.
        /// </summary>
        public virtual VATDataRowsDataTable CreateVATDataRows()
        {
            return new VATDataRowsDataTable();
        }

        public virtual VATDataRowsDataTable CreateVATDataRows(bool createTableWithInitClass)
        {
            return new VATDataRowsDataTable(createTableWithInitClass);
        }

        public virtual VATDataRowsDataTable CreateVATDataRows(DataTable dt)
        {
            return new VATDataRowsDataTable(dt);
        }
    }



    // Entity row


    [global::System.Serializable()]
    public class VATDataRow : AlrilixDataRow
    {

        /// <summary>
        /// Cached at construction so each property can reach the typed column objects without
        /// casting Table again.
        /// </summary>
        private VATDataDataTable _parentTable;

        /// <summary>
        /// Rows are created through a DataRowBuilder, so this constructor runs when the table
        /// builds a new row. The cast throws InvalidCastException if the owning table is not a
        /// VATDataDataTable.
        /// </summary>
        protected internal VATDataRow(DataRowBuilder rb) : 
                base(rb)
        {
            this._parentTable = ((VATDataDataTable)(this.Table));
        }

        /// <summary>
        /// Virtual, so a subclass row can return a more derived table type.
        /// </summary>
        public virtual VATDataDataTable VATDataTable
        {
            get
            {
                return _parentTable;
            }
        }

        /// <summary>
        /// The IsNull check comes before the cast because casting DBNull.Value to string would
        /// throw InvalidCastException; a DB null therefore reads back as a C# null.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(VATDataTable.CompanyCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.CompanyCodeColumn]));
            }
            set
            {
                this[VATDataTable.CompanyCodeColumn] = value;
            }
        }

        /// <summary>
        /// For a DB null, the getter applies AlrilixInt's conversion from string to a null string
        /// instead of returning a C# null, so callers receive whatever empty value that conversion
        /// builds. Otherwise the stored object must be an AlrilixInt, since a cast from object
        /// cannot run a user-defined conversion.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (IsNull(VATDataTable.VATYearColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                return ((AlrilixInt)(this[VATDataTable.VATYearColumn]));
            }
            set
            {
                this[VATDataTable.VATYearColumn] = value;
            }
        }

        public AlrilixInt DocCumulative
        {
            get
            {
                if (IsNull(VATDataTable.DocCumulativeColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                return ((AlrilixInt)(this[VATDataTable.DocCumulativeColumn]));
            }
            set
            {
                this[VATDataTable.DocCumulativeColumn] = value;
            }
        }

        /// <summary>
        /// Same null handling as VATYear, using AlrilixDateTime's conversion from a null string.
        /// </summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (IsNull(VATDataTable.MadeDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                return ((AlrilixDateTime)(this[VATDataTable.MadeDateColumn]));
            }
            set
            {
                this[VATDataTable.MadeDateColumn] = value;
            }
        }

        public AlrilixInt MadeUser
        {
            get
            {
                if (IsNull(VATDataTable.MadeUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                return ((AlrilixInt)(this[VATDataTable.MadeUserColumn]));
            }
            set
            {
                this[VATDataTable.MadeUserColumn] = value;
            }
        }

        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(VATDataTable.UpdateDateColumn))
                {
                    return ((AlrilixDateTime)((string)(null)));
                }
                return ((AlrilixDateTime)(this[VATDataTable.UpdateDateColumn]));
            }
            set
            {
                this[VATDataTable.UpdateDateColumn] = value;
            }
        }

        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(VATDataTable.UpdateUserColumn))
                {
                    return ((AlrilixInt)((string)(null)));
                }
                return ((AlrilixInt)(this[VATDataTable.UpdateUserColumn]));
            }
            set
            {
                this[VATDataTable.UpdateUserColumn] = value;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                if (IsNull(VATDataTable.CompanyGroupCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.CompanyGroupCodeColumn]));
            }
            set
            {
                this[VATDataTable.CompanyGroupCodeColumn] = value;
            }
        }

        public string CustSupplCode
        {
            get
            {
                if (IsNull(VATDataTable.CustSupplCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.CustSupplCodeColumn]));
            }
            set
            {
                this[VATDataTable.CustSupplCodeColumn] = value;
            }
        }

        /// <summary>
        /// Date-only column; a DB null becomes AlrilixDate's conversion of a null string.
        /// </summary>
        public AlrilixDate DocumentDate
        {
            get
            {
                if (IsNull(VATDataTable.DocumentDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                return ((AlrilixDate)(this[VATDataTable.DocumentDateColumn]));
            }
            set
            {
                this[VATDataTable.DocumentDateColumn] = value;
            }
        }

        public string LocationCode
        {
            get
            {
                if (IsNull(VATDataTable.LocationCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.LocationCodeColumn]));
            }
            set
            {
                this[VATDataTable.LocationCodeColumn] = value;
            }
        }

        public string ModelCode
        {
            get
            {
                if (IsNull(VATDataTable.ModelCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.ModelCodeColumn]));
            }
            set
            {
                this[VATDataTable.ModelCodeColumn] = value;
            }
        }

        public string ProtocolNumber
        {
            get
            {
                if (IsNull(VATDataTable.ProtocolNumberColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.ProtocolNumberColumn]));
            }
            set
            {
                this[VATDataTable.ProtocolNumberColumn] = value;
            }
        }

        public string SourceApplName
        {
            get
            {
                if (IsNull(VATDataTable.SourceApplNameColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.SourceApplNameColumn]));
            }
            set
            {
                this[VATDataTable.SourceApplNameColumn] = value;
            }
        }

        public string RecordingNumber
        {
            get
            {
                if (IsNull(VATDataTable.RecordingNumberColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.RecordingNumberColumn]));
            }
            set
            {
                this[VATDataTable.RecordingNumberColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the string and Alrilix properties, there is no IsNull check here: the raw cell,
        /// DBNull included, goes to EnumManager, so a null cell reads as whatever EnumManager
        /// returns for DBNull.
        /// </summary>
        public CustSupplType CustSupplType
        {
            get
            {
                // The column holds a stored value that EnumManager maps to the matching
                // CustSupplType member.
                return (CustSupplType)EnumManager.GetEnumValueFromValue(this[VATDataTable.CustSupplTypeColumn], typeof(CustSupplType));
            }
            set
            {
                this[VATDataTable.CustSupplTypeColumn] = value;
            }
        }

        public string DocumentNumber
        {
            get
            {
                if (IsNull(VATDataTable.DocumentNumberColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.DocumentNumberColumn]));
            }
            set
            {
                this[VATDataTable.DocumentNumberColumn] = value;
            }
        }

        public string ReasonCode
        {
            get
            {
                if (IsNull(VATDataTable.ReasonCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.ReasonCodeColumn]));
            }
            set
            {
                this[VATDataTable.ReasonCodeColumn] = value;
            }
        }

        public AlrilixDate RecordingDate
        {
            get
            {
                if (IsNull(VATDataTable.RecordingDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                return ((AlrilixDate)(this[VATDataTable.RecordingDateColumn]));
            }
            set
            {
                this[VATDataTable.RecordingDateColumn] = value;
            }
        }

        /// <summary>
        /// Same pattern as CustSupplType: no null check, and the raw cell goes straight to
        /// EnumManager.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                return (SourceApplType)EnumManager.GetEnumValueFromValue(this[VATDataTable.SourceApplTypeColumn], typeof(SourceApplType));
            }
            set
            {
                this[VATDataTable.SourceApplTypeColumn] = value;
            }
        }

        public AlrilixDate VATDate
        {
            get
            {
                if (IsNull(VATDataTable.VATDateColumn))
                {
                    return ((AlrilixDate)((string)(null)));
                }
                return ((AlrilixDate)(this[VATDataTable.VATDateColumn]));
            }
            set
            {
                this[VATDataTable.VATDateColumn] = value;
            }
        }

        public string VATRegisterId
        {
            get
            {
                if (IsNull(VATDataTable.VATRegisterIdColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.VATRegisterIdColumn]));
            }
            set
            {
                this[VATDataTable.VATRegisterIdColumn] = value;
            }
        }

        /// <summary>
        /// AlrilixBool value; a DB null reads as AlrilixBool's conversion of a null string, not as
        /// false unless that conversion produces false.
        /// </summary>
        public AlrilixBool ImportedFlag
        {
            get
            {
                if (IsNull(VATDataTable.ImportedFlagColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                return ((AlrilixBool)(this[VATDataTable.ImportedFlagColumn]));
            }
            set
            {
                this[VATDataTable.ImportedFlagColumn] = value;
            }
        }

        /// <summary>
        /// Monetary totals use AlrilixDecimal with the same null handling as the other Alrilix
        /// types.
        /// </summary>
        public AlrilixDecimal TotalDoc
        {
            get
            {
                if (IsNull(VATDataTable.TotalDocColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                return ((AlrilixDecimal)(this[VATDataTable.TotalDocColumn]));
            }
            set
            {
                this[VATDataTable.TotalDocColumn] = value;
            }
        }

        public AlrilixDecimal TotalVATAmount
        {
            get
            {
                if (IsNull(VATDataTable.TotalVATAmountColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                return ((AlrilixDecimal)(this[VATDataTable.TotalVATAmountColumn]));
            }
            set
            {
                this[VATDataTable.TotalVATAmountColumn] = value;
            }
        }

        public AlrilixDecimal TotalVATTaxable
        {
            get
            {
                if (IsNull(VATDataTable.TotalVATTaxableColumn))
                {
                    return ((AlrilixDecimal)((string)(null)));
                }
                return ((AlrilixDecimal)(this[VATDataTable.TotalVATTaxableColumn]));
            }
            set
            {
                this[VATDataTable.TotalVATTaxableColumn] = value;
            }
        }

        public AlrilixBool SummaryDocument
        {
            get
            {
                if (IsNull(VATDataTable.SummaryDocumentColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                return ((AlrilixBool)(this[VATDataTable.SummaryDocumentColumn]));
            }
            set
            {
                this[VATDataTable.SummaryDocumentColumn] = value;
            }
        }

        /// <summary>
        /// Returns the stored byte array itself, not a copy, so changing its contents changes the
        /// value held in the row.
        /// </summary>
        public byte[] Version
        {
            get
            {
                if (IsNull(VATDataTable.VersionColumn))
                {
                    return ((byte[])(null));
                }
                return ((byte[])(this[VATDataTable.VersionColumn]));
            }
            set
            {
                this[VATDataTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// The AccountingRsn_, CustomerSupplier_, Company_, Location_ and VATRegister_ properties
        /// follow the same pattern over their own columns of this table.
        /// </summary>
        public string AccountingRsn_ReasonName
        {
            get
            {
                if (IsNull(VATDataTable.AccountingRsn_ReasonNameColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.AccountingRsn_ReasonNameColumn]));
            }
            set
            {
                this[VATDataTable.AccountingRsn_ReasonNameColumn] = value;
            }
        }

        public AlrilixBool AccountingRsn_ReverseCharge
        {
            get
            {
                if (IsNull(VATDataTable.AccountingRsn_ReverseChargeColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                return ((AlrilixBool)(this[VATDataTable.AccountingRsn_ReverseChargeColumn]));
            }
            set
            {
                this[VATDataTable.AccountingRsn_ReverseChargeColumn] = value;
            }
        }

        public AlrilixBool AccountingRsn_SelfInvoice
        {
            get
            {
                if (IsNull(VATDataTable.AccountingRsn_SelfInvoiceColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                return ((AlrilixBool)(this[VATDataTable.AccountingRsn_SelfInvoiceColumn]));
            }
            set
            {
                this[VATDataTable.AccountingRsn_SelfInvoiceColumn] = value;
            }
        }

        public AlrilixBool AccountingRsn_VariationNote
        {
            get
            {
                if (IsNull(VATDataTable.AccountingRsn_VariationNoteColumn))
                {
                    return ((AlrilixBool)((string)(null)));
                }
                return ((AlrilixBool)(this[VATDataTable.AccountingRsn_VariationNoteColumn]));
            }
            set
            {
                this[VATDataTable.AccountingRsn_VariationNoteColumn] = value;
            }
        }

        /// <summary>
        /// Unlike CustSupplType, this property checks for a DB null first and returns a C# null;
        /// only a present value goes to EnumManager, asked for the nullable enum type.
        /// </summary>
        public Nullable<C3SubjectType> CustomerSupplier_C3SubjectType
        {
            get
            {
                if (IsNull(VATDataTable.CustomerSupplier_C3SubjectTypeColumn))
                {
                    return (Nullable<C3SubjectType>)null;
                }
                return (Nullable<C3SubjectType>)EnumManager.GetEnumValueFromValue(this[VATDataTable.CustomerSupplier_C3SubjectTypeColumn], typeof(Nullable<C3SubjectType>));
            }
            set
            {
                this[VATDataTable.CustomerSupplier_C3SubjectTypeColumn] = value;
            }
        }

        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (IsNull(VATDataTable.CustomerSupplier_CompanyNameColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.CustomerSupplier_CompanyNameColumn]));
            }
            set
            {
                this[VATDataTable.CustomerSupplier_CompanyNameColumn] = value;
            }
        }

        public string CustomerSupplier_FiscalCode
        {
            get
            {
                if (IsNull(VATDataTable.CustomerSupplier_FiscalCodeColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.CustomerSupplier_FiscalCodeColumn]));
            }
            set
            {
                this[VATDataTable.CustomerSupplier_FiscalCodeColumn] = value;
            }
        }

        public string Company_CompanyName
        {
            get
            {
                if (IsNull(VATDataTable.Company_CompanyNameColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.Company_CompanyNameColumn]));
            }
            set
            {
                this[VATDataTable.Company_CompanyNameColumn] = value;
            }
        }

        public string Location_LocationName
        {
            get
            {
                if (IsNull(VATDataTable.Location_LocationNameColumn))
                {
                    return ((string)(null));
                }
                return ((string)(this[VATDataTable.Location_LocationNameColumn]));
            }
            set
            {
                this[VATDataTable.Location_LocationNameColumn] = value;
            }
        }

        /// <summary>
        /// Same nullable-enum pattern as CustomerSupplier_C3SubjectType, using the VATRegisterType
        /// enum from the BS namespace.
        /// </summary>
        public Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType> VATRegister_VATRegisterType
        {
            get
            {
                if (IsNull(VATDataTable.VATRegister_VATRegisterTypeColumn))
                {
                    return (Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>)null;
                }
                return (Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>)EnumManager.GetEnumValueFromValue(this[VATDataTable.VATRegister_VATRegisterTypeColumn], typeof(Nullable<BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterType>));
            }
            set
            {
                this[VATDataTable.VATRegister_VATRegisterTypeColumn] = value;
            }
        }
    }


    // Entity row change event argument class


    [global::System.Serializable()]
    public class VATDataRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        /// <summary>
        /// Carries the changed row and the DataRowAction that describes the change, such as Add,
        /// Change or Delete.
        /// </summary>
        public VATDataRowChangeEventArgs(VATDataRow row, DataRowAction action) : 
                base(row, action)
        {
        }

        /// <summary>
        /// Narrows the base Row to VATDataRow; the cast throws if the base holds a row of another
        /// type.
        /// </summary>
        public virtual VATDataRow Row
        {
            get
            {
                return ((VATDataRow)(base.Row));
            }
        }
    }


    // Entity column change event argument class


    [global::System.Serializable()]
    public class VATDataColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {

        /// <summary>
        /// Carries the row, the column being changed and the proposed new value.
        /// </summary>
        public VATDataColumnChangeEventArgs(VATDataRow row, DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }

        /// <summary>
        /// Same narrowing cast as in VATDataRowChangeEventArgs.
        /// </summary>
        public virtual VATDataRow Row
        {
            get
            {
                return ((VATDataRow)(base.Row));
            }
        }
    }


}
