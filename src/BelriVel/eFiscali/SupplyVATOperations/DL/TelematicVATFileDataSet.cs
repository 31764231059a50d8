/*
 * Defines a typed data set that holds one head table of telematic VAT file data and two child
 * tables, one for customer data and one for supplier data. It also defines the typed head row and
 * the typed event argument classes for that row. InitClass builds the three tables through the
 * virtual Create factories and registers them. InitRelations ties both child tables to the head on
 * the SupplyProgr column, and InitVars re-reads the typed table and relation fields from the
 * collections by name, so the fields match whatever the set currently holds.
 * CreateAlrilixDataTable maps a table name, or a plain DataTable, onto the matching factory. Head
 * rows expose each column as a typed property that turns a DB null into null, except CreationType.
 */
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using System;
using System.Data;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [XmlSchemaProvider("GetTelematicVATFileDataSetSchema")]
    [XmlRoot("TelematicVATFileDataSet")]
    [DesignerCategoryAttribute("code")]
    public class TelematicVATFileDataSet : EntityDataSet
    {
        /// <summary>
        /// Typed head table. InitClass sets it when the set builds its own tables, and InitVars
        /// sets it again from Tables by name. The customer and supplier fields below follow the
        /// same pattern and refer back to this table through SupplyProgr.
        /// </summary>
        private VATFileDataHeadDataTable _VATFileDataHead;
        
        private VATFileDataCustomerDataTable _VATFileDataCustomer;
        
        private VATFileDataSupplierDataTable _VATFileDataSupplier;
        
        /// <summary>
        /// Cached relation objects. InitRelations fills each one right after adding its relation,
        /// and InitVars looks them up again by name. Either path leaves a field null when Relations
        /// has no entry of that name.
        /// </summary>
        private System.Data.DataRelation _relationVATFileDataHead_VATFileDataCustomer;
        private System.Data.DataRelation _relationVATFileDataHead_VATFileDataSupplier;
        
        /// <summary>
        /// Builds the set under a fixed class name passed to the base. InitClass writes the same
        /// name into DataSetName.
        /// </summary>
        public TelematicVATFileDataSet() :
            base("TelematicVATFileDataSet")
        {}
        
        /// <summary>
        /// Hands an existing DataSet to the base constructor unchanged. Any mapping of its tables
        /// to the typed fields is left to the base and to InitVars.
        /// </summary>
        public TelematicVATFileDataSet(System.Data.DataSet ds) :
            base(ds)
        {}

        
        /// <summary>
        /// Deserialization constructor, which is needed by the serialization pattern that the
        /// Serializable attribute implies for a set with custom state. The body is empty, so
        /// anything restored comes from the base.
        /// </summary>
        protected TelematicVATFileDataSet(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        
        /// <summary>
        /// Both flags go straight to the base. InitClass receives a flag of the same name and
        /// passes it to each table factory.
        /// </summary>
        public TelematicVATFileDataSet(bool initRelations, bool createTableWithInitClass) :
            base("TelematicVATFileDataSet", initRelations, createTableWithInitClass)
        {}

        /// <summary>
        /// Same as the overload above, but without the table-creation flag, so whatever default the
        /// base applies is used.
        /// </summary>
        public TelematicVATFileDataSet(bool initRelations) :
            base("TelematicVATFileDataSet", initRelations)
        {}
        
        /// <summary>
        /// The protected overloads let a derived set pass its own class name to the base while
        /// reusing this set's tables, relations and factories.
        /// </summary>
        protected TelematicVATFileDataSet(string className) :
            base(className)
        {}
        
        protected TelematicVATFileDataSet(string className, bool initRelations, bool createTableWithInitClass) :
            base(className, initRelations, createTableWithInitClass)
        {}
        
        protected TelematicVATFileDataSet(string className, bool initRelations) :
            base(className, initRelations)
        {}
        #region TypedProperties

		/// <summary>
		/// Casts the base Entity to the VAT file entity type. A null Entity comes back as null, and
		/// an Entity of any other type makes the explicit cast throw InvalidCastException.
		/// </summary>
		public BelriVel.eFiscali.SupplyVATOperations.ED.TelematicVATFileED ActualEntity
        {
            get
            {
				return ((BelriVel.eFiscali.SupplyVATOperations.ED.TelematicVATFileED)(this.Entity));
            }
        }
        
        /// <summary>
        /// The setter exists so that InitVars can rebind the field. Assigning a table here neither
        /// adds it to Tables nor changes the relations.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public VATFileDataHeadDataTable VATFileDataHead
        {
            get
            {
                return _VATFileDataHead;
            }
            set
            {
				_VATFileDataHead = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATFileDataCustomerDataTable VATFileDataCustomer
        {
            get
            {
                return _VATFileDataCustomer;
            }
            set
            {
                _VATFileDataCustomer = value;
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VATFileDataSupplierDataTable VATFileDataSupplier
        {
            get
            {
                return _VATFileDataSupplier;
            }
            set
            {
                _VATFileDataSupplier = value;
            }
        }
        /// <summary>
        /// Returns the relation cached by InitRelations or InitVars. It stays null until one of
        /// them has run and found the name.
        /// </summary>
        public System.Data.DataRelation RelationVATFileDataHead_VATFileDataCustomer
        {
            get
            {
                return this._relationVATFileDataHead_VATFileDataCustomer;
            }
        }
        
        public System.Data.DataRelation RelationVATFileDataHead_VATFileDataSupplier
        {
            get
            {
                return this._relationVATFileDataHead_VATFileDataSupplier;
            }
        }

		
        #endregion //TypedProperties

		#region InitFunction
        /// <summary>
        /// Calls the base first, then adds the two head-to-child relations, each keyed on
        /// SupplyProgr in both tables. AddRelation receives only table names, so all three tables
        /// must already be in Tables. Each relation is read back by name straight after it is
        /// added; if the name given to AddRelation and the lookup string ever differ, the lookup
        /// finds nothing and the cached field stays null.
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();
                        
            // Customer rows point to their head row through SupplyProgr. For example, a customer
            // row with SupplyProgr 7 is a child of the head row whose SupplyProgr is 7. The
            // trailing true is passed to the base unchanged.
            this.AddRelation("VATFileDataHead_VATFileDataCustomer",
                             "VATFileDataHead",
                             "VATFileDataCustomer",
                             new string[] {"SupplyProgr"},
                             new string[] {"SupplyProgr"},
                             true);

            _relationVATFileDataHead_VATFileDataCustomer = this.Relations["VATFileDataHead_VATFileDataCustomer"];
                        
            // The same key links supplier rows to the head, so one head row with SupplyProgr 7 can
            // own both the customer rows and the supplier rows that carry 7.
            this.AddRelation("VATFileDataHead_VATFileDataSupplier",
                             "VATFileDataHead",
                             "VATFileDataSupplier",
                             new string[] {"SupplyProgr"},
                             new string[] {"SupplyProgr"},
                             true);

            _relationVATFileDataHead_VATFileDataSupplier = this.Relations["VATFileDataHead_VATFileDataSupplier"];
                    }

        /// <summary>
        /// Rebinds the typed fields to the tables and relations now in the collections, looked up
        /// by exact name. A missing table yields null from the DataTableCollection indexer, and its
        /// InitVars call is skipped. A table present under that name but of another class makes the
        /// cast throw InvalidCastException.
        /// </summary>
        protected override void InitVars(bool initTable)
        {
            base.InitVars(initTable);

            this.VATFileDataHead = ((VATFileDataHeadDataTable)(this.Tables["VATFileDataHead"]));
            // Each table refreshes its own column fields through its InitVars only when initTable
            // is true and the table exists.
            if (initTable && this.VATFileDataHead != null)
            {
                ((BelriVel.Framework.DataProvider.AlrilixDataTable)(this.VATFileDataHead)).InitVars();
            }
            // Same lookup and optional refresh for the customer table; its name must match the one
            // used in InitClass and InitRelations.
            this.VATFileDataCustomer = ((VATFileDataCustomerDataTable)(this.Tables["VATFileDataCustomer"]));
            if (initTable && this.VATFileDataCustomer != null)
            {
                ((BelriVel.Framework.DataProvider.AlrilixDataTable)(this.VATFileDataCustomer)).InitVars();
            }
            // Same lookup and optional refresh for the supplier table.
            this.VATFileDataSupplier = ((VATFileDataSupplierDataTable)(this.Tables["VATFileDataSupplier"]));
            if (initTable && this.VATFileDataSupplier != null)
            {
                ((BelriVel.Framework.DataProvider.AlrilixDataTable)(this.VATFileDataSupplier)).InitVars();
            }
            // Relations are read last, after the tables. A name not in Relations gives null rather
            // than an exception.
            this._relationVATFileDataHead_VATFileDataCustomer = this.Relations["VATFileDataHead_VATFileDataCustomer"];
            this._relationVATFileDataHead_VATFileDataSupplier = this.Relations["VATFileDataHead_VATFileDataSupplier"];
            
        }
        
        /// <summary>
        /// Runs the base first, then creates the head, customer and supplier tables through the
        /// virtual factories and adds them in that order. No relations are made here. InitRelations
        /// finds the tables by name, so it can only succeed after these Add calls.
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            base.InitClass(createTableWithInitClass);
            
            // The flag is forwarded as received. A derived set that overrides the factory controls
            // the table type that lands in the field and in Tables.
            this._VATFileDataHead = this.CreateVATFileDataHead(createTableWithInitClass);
            this.Tables.Add(this._VATFileDataHead);

            this._VATFileDataCustomer = this.CreateVATFileDataCustomer(createTableWithInitClass);
            this.Tables.Add(this._VATFileDataCustomer);

            this._VATFileDataSupplier = this.CreateVATFileDataSupplier(createTableWithInitClass);
            this.Tables.Add(this._VATFileDataSupplier);

            // DataSetName and Namespace give the root element name and the XML namespace that the
            // DataSet uses when it writes XML or schema.
            this.DataSetName = "TelematicVATFileDataSet";
            this.Namespace = "http://www.belrivel.com/TelematicVATFileDataSet.xsd";
            

        }

        /// <summary>
        /// Maps a table name to a new table from the matching parameterless factory. The three
        /// checks are separate ifs, but the names differ, so at most one matches. String.CompareTo
        /// uses a culture-sensitive, case-sensitive comparison. For example, "VATFileDataSupplier"
        /// yields a supplier table, while "vatfiledatasupplier" or any unknown name returns null. A
        /// null tableName throws NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
			AlrilixDataTable result = null;
			
            if (tableName.CompareTo("VATFileDataHead") == 0)
            {
                result = this.CreateVATFileDataHead();
            }
            if (tableName.CompareTo("VATFileDataCustomer") == 0)
            {
                result = this.CreateVATFileDataCustomer();
            }
            if (tableName.CompareTo("VATFileDataSupplier") == 0)
            {
                result = this.CreateVATFileDataSupplier();
            }
            return result;
		}

        /// <summary>
        /// Same dispatch keyed on dt.TableName, handing dt to the DataTable overload of the
        /// matching factory. An unknown name returns null, and a null dt throws
        /// NullReferenceException.
        /// </summary>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            AlrilixDataTable result = null;

            if (dt.TableName.CompareTo("VATFileDataHead") == 0)
            {
                result = this.CreateVATFileDataHead(dt);
            }
            if (dt.TableName.CompareTo("VATFileDataCustomer") == 0)
            {
                result = this.CreateVATFileDataCustomer(dt);
            }
            if (dt.TableName.CompareTo("VATFileDataSupplier") == 0)
            {
                result = this.CreateVATFileDataSupplier(dt);
            }
            return result;
        }	
        
        /// <summary>
        /// The factories are virtual so that a derived set can return subclasses of the typed
        /// tables. Each table type has three overloads, one for each construction path used above:
        /// the parameterless one, the flag one and the DataTable one.
        /// </summary>
        public virtual VATFileDataHeadDataTable CreateVATFileDataHead()
        {
            return new VATFileDataHeadDataTable();
        }
        
        /// <summary>
        /// Called by InitClass with the flag that InitClass received.
        /// </summary>
        public virtual VATFileDataHeadDataTable CreateVATFileDataHead(bool createTableWithInitClass)
        {
            return new VATFileDataHeadDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Called by CreateAlrilixDataTable(DataTable). What is taken over from dt is decided by
        /// the table's constructor.
        /// </summary>
        public virtual VATFileDataHeadDataTable CreateVATFileDataHead(DataTable dt)
        {
            return new VATFileDataHeadDataTable(dt);
        }

        /// <summary>
        /// Customer factories mirror the head factories and are reached through the same callers.
        /// </summary>
        public virtual VATFileDataCustomerDataTable CreateVATFileDataCustomer()
        {
            return new VATFileDataCustomerDataTable();
        }
        
        public virtual VATFileDataCustomerDataTable CreateVATFileDataCustomer(bool createTableWithInitClass)
        {
            return new VATFileDataCustomerDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Receives dt when its TableName compares equal to "VATFileDataCustomer".
        /// </summary>
        public virtual VATFileDataCustomerDataTable CreateVATFileDataCustomer(DataTable dt)
        {
            return new VATFileDataCustomerDataTable(dt);
        }

        /// <summary>
        /// Supplier factories mirror the head factories and are reached through the same callers.
        /// </summary>
        public virtual VATFileDataSupplierDataTable CreateVATFileDataSupplier()
        {
            return new VATFileDataSupplierDataTable();
        }
        
        public virtual VATFileDataSupplierDataTable CreateVATFileDataSupplier(bool createTableWithInitClass)
        {
            return new VATFileDataSupplierDataTable(createTableWithInitClass);
        }

        /// <summary>
        /// Receives dt when its TableName compares equal to "VATFileDataSupplier".
        /// </summary>
        public virtual VATFileDataSupplierDataTable CreateVATFileDataSupplier(DataTable dt)
        {
            return new VATFileDataSupplierDataTable(dt);
        }
        #endregion //InitFunction

    }

	#region Row

    /// <summary>
    /// Typed row for the head table. Every column property reads through the parent table's column
    /// objects, so the row has to belong to a VATFileDataHeadDataTable.
    /// </summary>
    [Serializable()]
    public class VATFileDataHeadRow : AlrilixDataRow
    {
        
        private VATFileDataHeadDataTable _parentTable;

		/// <summary>
		/// Reached through DataRowBuilder while the table creates the row. The cast caches the
		/// parent table once, and it throws InvalidCastException if the row is built for another
		/// table type.
		/// </summary>
		protected internal VATFileDataHeadRow(DataRowBuilder rb) : 
                base(rb)
        {
			this._parentTable = ((VATFileDataHeadDataTable)(this.Table));
		}
		
        #region TypedPropertyDefinitions
        /// <summary>
        /// Returns the table cached at construction, so column accesses do not re-cast Table each
        /// time.
        /// </summary>
        public virtual VATFileDataHeadDataTable VATFileDataHeadTable
        {
            get
            {
                return this._parentTable;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		BirthDate
        ///	Description:	Data Nascita Contribuente
        ///	Type of column:	AlrilixDate
        ///</pre>
        ///</summary>
        public AlrilixDate BirthDate
        {
            get
            {
                // A DB null becomes a null string converted through AlrilixDate's conversion from
                // string. Otherwise the stored cell is cast from object, so it must already hold
                // an AlrilixDate.
                if (IsNull(this.VATFileDataHeadTable.BirthDateColumn)) return (AlrilixDate)((string)null);
                else return ((AlrilixDate)(this[this.VATFileDataHeadTable.BirthDateColumn]));
            }
            set
            {
                // Writes the value into the cell as given. The getter later expects the same type
                // back from that cell.
                this[this.VATFileDataHeadTable.BirthDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		BirthSex
        ///	Description:	Sesso
        ///	Type of column:	BirthSex
        ///</pre>
        ///</summary>
        public BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex? BirthSex
        {
            get
            {
                // Nullable enum: a DB null gives null. Otherwise EnumManager turns the raw cell
                // value into a BirthSex? value, with the nullable type passed through typeof.
                if (IsNull(this.VATFileDataHeadTable.BirthSexColumn)) return (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)(null);
                else return ((BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileDataHeadTable.BirthSexColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)));
            }
            set
            {
                // Writes the boxed value. A null BirthSex? boxes to a null reference, and a set
                // value boxes to the underlying enum.
                this[this.VATFileDataHeadTable.BirthSexColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CAFNumber
        ///	Description:	Protocollo Telematico CAF
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt CAFNumber
        {
            get
            {
                // Same null mapping as the date properties, through AlrilixInt's conversion from
                // string.
                if (IsNull(this.VATFileDataHeadTable.CAFNumberColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.CAFNumberColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.CAFNumberColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CompanyName
        ///	Description:	Cognome o Denominazione Ditta Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string CompanyName
        {
            get
            {
                // String columns return a plain null for a DB null. Otherwise the cast requires
                // the cell to hold a string.
                if (IsNull(this.VATFileDataHeadTable.CompanyNameColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.CompanyNameColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.CompanyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		City
        ///	Description:	Comune di Residenza del Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string City
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.CityColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.CityColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.CityColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		BirthProvince
        ///	Description:	Provincia di Nascita Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string BirthProvince
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.BirthProvinceColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.BirthProvinceColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.BirthProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		BirthCity
        ///	Description:	Comune di Nascita Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string BirthCity
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.BirthCityColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.BirthCityColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.BirthCityColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		FamilyName
        ///	Description:	Cognome Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string FamilyName
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.FamilyNameColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.FamilyNameColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.FamilyNameColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		FirstName
        ///	Description:	Nome Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string FirstName
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.FirstNameColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.FirstNameColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.FirstNameColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		FiscalCode
        ///	Description:	Codice Fiscale Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string FiscalCode
        {
            get
            {
                // Same string pattern. This column is kept separate from IntermediaryFiscalCode
                // and ObligatedSubjectFiscalCode, which use the same null handling.
                if (IsNull(this.VATFileDataHeadTable.FiscalCodeColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.FiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.FiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CommitmentDate
        ///	Description:	Data Impegno alla Trasmissione
        ///	Type of column:	AlrilixDate
        ///</pre>
        ///</summary>
        public AlrilixDate CommitmentDate
        {
            get
            {
                // Same AlrilixDate pattern as BirthDate.
                if (IsNull(this.VATFileDataHeadTable.CommitmentDateColumn)) return (AlrilixDate)((string)null);
                else return ((AlrilixDate)(this[this.VATFileDataHeadTable.CommitmentDateColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.CommitmentDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		IntermediaryFiscalCode
        ///	Description:	Codice Fiscale dell'Intermediario
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string IntermediaryFiscalCode
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.IntermediaryFiscalCodeColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.IntermediaryFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.IntermediaryFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		MadeUser
        ///	Description:	Utente Inseritore
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt MadeUser
        {
            get
            {
                // Same AlrilixInt pattern as CAFNumber.
                if (IsNull(this.VATFileDataHeadTable.MadeUserColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.MadeUserColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		MadeDate
        ///	Description:	Data Inserimento Alimentazione
        ///	Type of column:	AlrilixDateTime
        ///</pre>
        ///</summary>
        public AlrilixDateTime MadeDate
        {
            get
            {
                // AlrilixDateTime follows the same null-through-string pattern as the date
                // columns.
                if (IsNull(this.VATFileDataHeadTable.MadeDateColumn)) return (AlrilixDateTime)((string)null);
                else return ((AlrilixDateTime)(this[this.VATFileDataHeadTable.MadeDateColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		ObligatedSubjectFiscalCode
        ///	Description:	Codice Fiscale del Soggetto Rilevante
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string ObligatedSubjectFiscalCode
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.ObligatedSubjectFiscalCodeColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.ObligatedSubjectFiscalCodeColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.ObligatedSubjectFiscalCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		Province
        ///	Description:	Provincia di Residenza del Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string Province
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.ProvinceColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.ProvinceColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.ProvinceColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		SupplyProgr
        ///	Description:	Progressivo Fornitura
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                // This column is the parent key of both relations built in InitRelations. The
                // relations match child rows by this value, so changing it on a head row changes
                // which customer and supplier rows count as its children.
                if (IsNull(this.VATFileDataHeadTable.SupplyProgrColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.SupplyProgrColumn]));
            }
            set
            {
                // Writing a new key here goes through the same cell indexer as every other column,
                // so any rule the relations attach to the key applies on this write.
                this[this.VATFileDataHeadTable.SupplyProgrColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		UpdateDate
        ///	Description:	Data Aggiornamento
        ///	Type of column:	AlrilixDateTime
        ///</pre>
        ///</summary>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.UpdateDateColumn)) return (AlrilixDateTime)((string)null);
                else return ((AlrilixDateTime)(this[this.VATFileDataHeadTable.UpdateDateColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		UpdateUser
        ///	Description:	Utente Aggiornatore.
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt UpdateUser
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.UpdateUserColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.UpdateUserColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CompanyCode
        ///	Description:	Codice Società
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string CompanyCode
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.CompanyCodeColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.CompanyCodeColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.CompanyCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CreationType
        ///	Description:	Modalità di Creazione della Fornitura
        ///	Type of column:	VATFileCreationType
        ///</pre>
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType CreationType
        {
            get
            {
                // Unlike BirthSex and CommitmentType, this getter has no IsNull check and a
                // non-nullable target type. The raw cell, a DB null included, goes straight to
                // EnumManager, and the result is cast to the enum.
                return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileDataHeadTable.CreationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)));
            }
            set
            {
                // Stores the boxed enum value as given.
                this[this.VATFileDataHeadTable.CreationTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		SupplyYear
        ///	Description:	Anno di Valenza Fornitura Telematica
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt SupplyYear
        {
            get
            {
                // Same AlrilixInt pattern as the other integer columns.
                if (IsNull(this.VATFileDataHeadTable.SupplyYearColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.SupplyYearColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.SupplyYearColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		PreserveFile
        ///	Description:	Richiesta di conservazione del file
        ///	Type of column:	AlrilixBool
        ///</pre>
        ///</summary>
        public AlrilixBool PreserveFile
        {
            get
            {
                // Boolean columns use AlrilixBool with the same null-through-string mapping as the
                // other Alrilix types.
                if (IsNull(this.VATFileDataHeadTable.PreserveFileColumn)) return (AlrilixBool)((string)null);
                else return ((AlrilixBool)(this[this.VATFileDataHeadTable.PreserveFileColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.PreserveFileColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		VATYear
        ///	Description:	Anno di Validità Fissa (Anno Cui si Riferiscono le Liq. IVA)
        ///	Type of column:	AlrilixInt
        ///</pre>
        ///</summary>
        public AlrilixInt VATYear
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.VATYearColumn)) return (AlrilixInt)((string)null);
                else return ((AlrilixInt)(this[this.VATFileDataHeadTable.VATYearColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.VATYearColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		PhysicalPerson
        ///	Description:	Persona Fisica
        ///	Type of column:	AlrilixBool
        ///</pre>
        ///</summary>
        public AlrilixBool PhysicalPerson
        {
            get
            {
                // Same AlrilixBool pattern as PreserveFile.
                if (IsNull(this.VATFileDataHeadTable.PhysicalPersonColumn)) return (AlrilixBool)((string)null);
                else return ((AlrilixBool)(this[this.VATFileDataHeadTable.PhysicalPersonColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.PhysicalPersonColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		VATRegNo
        ///	Description:	Partita IVA Contribuente
        ///	Type of column:	String
        ///</pre>
        ///</summary>
        public string VATRegNo
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.VATRegNoColumn)) return (string)(null);
                else return ((string)(this[this.VATFileDataHeadTable.VATRegNoColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.VATRegNoColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		ReportGenerationDate
        ///	Description:	Data di generazione del Documento
        ///	Type of column:	AlrilixDate
        ///</pre>
        ///</summary>
        public AlrilixDate ReportGenerationDate
        {
            get
            {
                // Same AlrilixDate pattern. This column and FileGenerationDate are read and
                // written independently of each other.
                if (IsNull(this.VATFileDataHeadTable.ReportGenerationDateColumn)) return (AlrilixDate)((string)null);
                else return ((AlrilixDate)(this[this.VATFileDataHeadTable.ReportGenerationDateColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.ReportGenerationDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		FileGenerationDate
        ///	Description:	Data di generazione del File
        ///	Type of column:	AlrilixDate
        ///</pre>
        ///</summary>
        public AlrilixDate FileGenerationDate
        {
            get
            {
                if (IsNull(this.VATFileDataHeadTable.FileGenerationDateColumn)) return (AlrilixDate)((string)null);
                else return ((AlrilixDate)(this[this.VATFileDataHeadTable.FileGenerationDateColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.FileGenerationDateColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		CommitmentType
        ///	Description:	Impegno alla presentazione tramiteintermediario
        ///	Type of column:	CommitmentType
        ///</pre>
        ///</summary>
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType? CommitmentType
        {
            get
            {
                // Same nullable enum pattern as BirthSex, with the nullable type passed to
                // EnumManager through typeof.
                if (IsNull(this.VATFileDataHeadTable.CommitmentTypeColumn)) return (BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)(null);
                else return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.VATFileDataHeadTable.CommitmentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)));
            }
            set
            {
                this[this.VATFileDataHeadTable.CommitmentTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///<pre>
        ///	Table:		VATFileDataHead
        ///	Column:		Version
        ///	Description:	Stamp
        ///	Type of column:	Byte[]
        ///</pre>
        ///</summary>
        public byte[] Version
        {
            get
            {
                // Byte array column: a DB null gives null. Otherwise the cell must hold a byte[],
                // or the cast throws InvalidCastException.
                if (IsNull(this.VATFileDataHeadTable.VersionColumn)) return (byte[])(null);
                else return ((byte[])(this[this.VATFileDataHeadTable.VersionColumn]));
            }
            set
            {
                this[this.VATFileDataHeadTable.VersionColumn] = value;
            }
        }
        #endregion //TypedPropertyDefinitions

	} //VATFileDataHeadRow
	#endregion //Row
    #region RowChangeEvent

    /// <summary>
    /// Row change event arguments that return the row typed as a head row.
    /// </summary>
    [Serializable()]
    public class VATFileDataHeadRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
        /// <summary>
        /// Passes the row and the action to the base unchanged.
        /// </summary>
        public VATFileDataHeadRowChangeEventArgs(VATFileDataHeadRow row, DataRowAction action)
            :
                base(row, action)
        {
		}

		/// <summary>
		/// Declared virtual without override, so it hides base.Row, and code holding the base type
		/// still reaches the base property. The cast throws InvalidCastException if the base row is
		/// not a head row.
		/// </summary>
		public virtual VATFileDataHeadRow Row
        {
            get
            {
                return ((VATFileDataHeadRow)(base.Row));
            }
		}

    } //VATFileDataHeadRowChangeEventArgs
	#endregion //RowChangeEvent
    #region ColumnChangeEvent

    /// <summary>
    /// Column change event arguments that carry the typed head row, the changed column and the
    /// proposed value.
    /// </summary>
    [Serializable()]
    public class VATFileDataHeadColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
        /// <summary>
        /// Passes all three arguments to the base unchanged.
        /// </summary>
        public VATFileDataHeadColumnChangeEventArgs(VATFileDataHeadRow row, DataColumn col, Object newValue):
			base(row, col, newValue)
		{
		} 

		/// <summary>
		/// Hides base.Row and casts it in the same way as the row change arguments, with the same
		/// InvalidCastException if the row is not a head row.
		/// </summary>
		public virtual VATFileDataHeadRow Row
        {
            get
            {
                return ((VATFileDataHeadRow)(base.Row));
            }
		}

    } //VATFileDataHeadColumnChangeEventArgs
	#endregion //ColumnChangeEvent
}
