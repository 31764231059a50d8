/*
 * Typed DataSet with four tables: a parent BalanceSheetModel table and three child tables, each
 * tied to the parent by a relation on the pair BalanceSheetModelCode plus CompanyGroupCode.
 * InitClass builds the tables through the virtual Create factories and adds them to Tables.
 * InitRelations registers and caches the three relations, and InitVars rebinds the cached table
 * and relation fields by name from the Tables and Relations collections. The two
 * CreateAlrilixDataTable overrides turn a table name, or a plain DataTable, into the matching
 * typed table. Every constructor only forwards to EntityDataSet, passing
 * "BalanceSheetModelDataSet" as the class name where none is given.
 */
using System;

using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Security.Permissions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.Enums;


namespace BelriVel.eFiscali.XBRL.DL
{
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetBalanceSheetModelDataSetSchema")]
    [System.Xml.Serialization.XmlRootAttribute("BalanceSheetModelDataSet")]
    public class BalanceSheetModelDataSet : EntityDataSet
    {
        /// <summary>
        /// Cached references to the four typed tables. InitClass sets them when it creates the
        /// tables, InitVars sets them from tables already held in Tables, and they stay null until
        /// one of the two has run.
        /// </summary>
        private BalanceSheetModelDataTable _BalanceSheetModel;
        private BalanceSheetModelHeadingDataTable _BalanceSheetModelHeading;
        private BalanceSheetModelLevelsDataTable _BalanceSheetModelLevels;
        private BalanceSheetLinkedXBRLModelDataTable _BalanceSheetLinkedXBRLModel;
    
        /// <summary>
        /// Cached relations, assigned in InitRelations and again in InitVars by looking up the
        /// relation names.
        /// </summary>
        private DataRelation _relationBalanceSheetModel_BalanceSheetModelLevels;
        private DataRelation _relationBalanceSheetModel_BalanceSheetModelHeading;
        private DataRelation _relationBalanceSheetMode_BalanceSheetLinkedXBRLModel;

        /// <summary>
        /// Uses the fixed class name "BalanceSheetModelDataSet"; what initialization follows is
        /// decided by the EntityDataSet constructor.
        /// </summary>
        public BalanceSheetModelDataSet() : 
                base("BalanceSheetModelDataSet")
        {
        }

        /// <summary>
        /// Builds the typed data set from an existing DataSet; how its tables and relations are
        /// taken over is left to EntityDataSet.
        /// </summary>
        public BalanceSheetModelDataSet(DataSet ds) : base(ds)
        {
        }

        /// <summary>
        /// Deserialization constructor, which a Serializable DataSet subclass needs so that it can
        /// be restored from SerializationInfo.
        /// </summary>
        protected BalanceSheetModelDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Both flags go to the base unchanged; InitClass receives a flag of the same name and
        /// passes it to each Create factory.
        /// </summary>
        public BalanceSheetModelDataSet(bool initRelations, bool createTableWithInitClass) : 
                base("BalanceSheetModelDataSet", initRelations, createTableWithInitClass)
        {
        }

        public BalanceSheetModelDataSet(bool initRelations) : 
                base("BalanceSheetModelDataSet", initRelations)
        {
        }

        /// <summary>
        /// These protected constructors let a subclass register under its own class name while
        /// reusing these tables and relations.
        /// </summary>
        protected BalanceSheetModelDataSet(string className) : 
                base(className)
        {
        }

        protected BalanceSheetModelDataSet(string className, bool initRelations, bool createTableWithInitClass) : 
                base(className, initRelations, createTableWithInitClass)
        {
        }

        protected BalanceSheetModelDataSet(string className, bool initRelations) : 
                base(className, initRelations)
        {
        }

        #region Properties
        /// <summary>
        /// Typed view of base.Entity; the cast throws InvalidCastException if Entity holds an
        /// object of another type.
        /// </summary>
        public BelriVel.eFiscali.XBRL.ED.BalanceSheetModelED ActualEntity
        {
            get
            {
                return (BelriVel.eFiscali.XBRL.ED.BalanceSheetModelED)base.Entity;
            }
        }
    
        /// <summary>
        /// Typed access to the parent table. The setter only replaces the cached field: the table
        /// in Tables and the relations built on it are not changed, so a table assigned here is not
        /// added to the data set.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public BalanceSheetModelDataTable BalanceSheetModel
        {
            get
            {
                return this._BalanceSheetModel;
            }
            set
            {
                _BalanceSheetModel = value;
            }
        }
        
        /// <summary>
        /// Same pattern for the heading child table; the getter returns the field last set by
        /// InitClass, InitVars or this setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(false)]
        public BalanceSheetModelHeadingDataTable BalanceSheetModelHeading
        {
            get
            {
                return this._BalanceSheetModelHeading;
            }
            set
            {
                _BalanceSheetModelHeading = value;
            }
        }
        
        /// <summary>
        /// Child table of levels; its rows link to a BalanceSheetModel row through
        /// RelationBalanceSheetModel_BalanceSheetModelLevels.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BalanceSheetModelLevelsDataTable BalanceSheetModelLevels
        {
            get
            {
                return this._BalanceSheetModelLevels;
            }
            set
            {
                _BalanceSheetModelLevels = value;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BalanceSheetLinkedXBRLModelDataTable BalanceSheetLinkedXBRLModel
        {
            get
            {
                return this._BalanceSheetLinkedXBRLModel;
            }
            set
            {
                _BalanceSheetLinkedXBRLModel = value;
            }
        }
    
        /// <summary>
        /// Read-only: values come only from InitRelations or InitVars, and are null before either
        /// has run.
        /// </summary>
        public DataRelation RelationBalanceSheetModel_BalanceSheetModelLevels
        {
            get
            {
                return this._relationBalanceSheetModel_BalanceSheetModelLevels;
            }
        }

        public DataRelation RelationBalanceSheetModel_BalanceSheetModelHeading
        {
            get
            {
                return this._relationBalanceSheetModel_BalanceSheetModelHeading;
            }
        }

        public DataRelation RelationBalanceSheetMode_BalanceSheetLinkedXBRLModel
        {
            get
            {
                return this._relationBalanceSheetMode_BalanceSheetLinkedXBRLModel;
            }
        }
        #endregion
    
        #region override metodi
        /// <summary>
        /// Calls base.InitRelations first, then adds one relation from BalanceSheetModel to each
        /// child table. Each relation pairs parentCols[i] with childCols[i], so both arrays must
        /// list the key columns in the same order, here BalanceSheetModelCode then
        /// CompanyGroupCode. Example: a BalanceSheetModelLevels row with code "A" and group "G1" is
        /// a child only of the BalanceSheetModel row whose code is "A" and whose group is "G1".
        /// </summary>
        public override void InitRelations()
        {
            base.InitRelations();

            string[] parentCols;
            string[] childCols;
            string parentRelTableName = "BalanceSheetModel";
            string childRelTableName = "BalanceSheetModelLevels";
            parentCols = new string[2];
            childCols = new string[2];
            parentCols[0] = "BalanceSheetModelCode";
            childCols[0] = "BalanceSheetModelCode";
            parentCols[1] = "CompanyGroupCode";
            childCols[1] = "CompanyGroupCode";
            // After AddRelation the relation is read back from Relations by the same name, so the
            // cached field refers to the object the data set holds; the name string must match the
            // one InitVars looks up.
            this.AddRelation("BalanceSheetModel_BalanceSheetModelLevels", parentRelTableName, childRelTableName, parentCols, childCols, true);
            this._relationBalanceSheetModel_BalanceSheetModelLevels = this.Relations["BalanceSheetModel_BalanceSheetModelLevels"];
            
            parentRelTableName = "BalanceSheetModel";
            childRelTableName = "BalanceSheetModelHeading";
            parentCols = new string[2];
            childCols = new string[2];
            parentCols[0] = "BalanceSheetModelCode";
            childCols[0] = "BalanceSheetModelCode";
            parentCols[1] = "CompanyGroupCode";
            childCols[1] = "CompanyGroupCode";
            this.AddRelation("BalanceSheetModel_BalanceSheetModelHeading", parentRelTableName, childRelTableName, parentCols, childCols, true);
            this._relationBalanceSheetModel_BalanceSheetModelHeading = this.Relations["BalanceSheetModel_BalanceSheetModelHeading"];
            
            // Third relation, with the same two-column key; fresh arrays are allocated for it as
            // for the previous two.
            parentRelTableName = "BalanceSheetModel";
            childRelTableName = "BalanceSheetLinkedXBRLModel";
            parentCols = new string[2];
            childCols = new string[2];
            parentCols[0] = "BalanceSheetModelCode";
            childCols[0] = "BalanceSheetModelCode";
            parentCols[1] = "CompanyGroupCode";
            childCols[1] = "CompanyGroupCode";
            this.AddRelation("BalanceSheetModel_BalanceSheetLinkedXBRLModel", parentRelTableName, childRelTableName, parentCols, childCols, true);
            this._relationBalanceSheetMode_BalanceSheetLinkedXBRLModel = this.Relations["BalanceSheetModel_BalanceSheetLinkedXBRLModel"];
        }

        /// <summary>
        /// Inizializza le variabili
        /// </summary>
        protected override void InitVars(bool initTable)
        {
            // The base runs first, so inherited state is in place before the typed fields are
            // rebound.
            base.InitVars(initTable);

            // Each table is looked up by name and cast to its typed class. A plain DataTable
            // stored under that name would make the cast throw InvalidCastException. When
            // initTable is true the table's own InitVars is called. The null check lets an absent
            // table, for which Tables returns null, pass without error.
            this._BalanceSheetModel = (BalanceSheetModelDataTable)base.Tables["BalanceSheetModel"];
            if ((initTable == true))
            {
                if ((this._BalanceSheetModel != null))
                {
                    this._BalanceSheetModel.InitVars();
                }
            }
            this._BalanceSheetModelHeading = (BalanceSheetModelHeadingDataTable)base.Tables["BalanceSheetModelHeading"];
            if ((initTable == true))
            {
                if ((this._BalanceSheetModelHeading != null))
                {
                    this._BalanceSheetModelHeading.InitVars();
                }
            }
            this._BalanceSheetModelLevels = (BalanceSheetModelLevelsDataTable)base.Tables["BalanceSheetModelLevels"];
            if ((initTable == true))
            {
                if ((this._BalanceSheetModelLevels != null))
                {
                    this._BalanceSheetModelLevels.InitVars();
                }
            }
            this._BalanceSheetLinkedXBRLModel = (BalanceSheetLinkedXBRLModelDataTable)base.Tables["BalanceSheetLinkedXBRLModel"];
            if ((initTable == true))
            {
                if ((this._BalanceSheetLinkedXBRLModel != null))
                {
                    this._BalanceSheetLinkedXBRLModel.InitVars();
                }
            }
            // Relation lookups have no guard; each field simply takes whatever Relations returns
            // for that name.
            this._relationBalanceSheetModel_BalanceSheetModelLevels = base.Relations["BalanceSheetModel_BalanceSheetModelLevels"];
            this._relationBalanceSheetModel_BalanceSheetModelHeading = base.Relations["BalanceSheetModel_BalanceSheetModelHeading"];
            this._relationBalanceSheetMode_BalanceSheetLinkedXBRLModel = base.Relations["BalanceSheetModel_BalanceSheetLinkedXBRLModel"];
        }

        /// <summary>
        /// Inizializza struttura classe
        /// </summary>
        protected override void InitClass(bool createTableWithInitClass)
        {
            // The base InitClass runs first. The four tables are then created through the virtual
            // factories and added to Tables in the order parent, heading, levels, linked XBRL, so
            // a subclass that overrides a factory changes the table type placed here.
            base.InitClass(createTableWithInitClass);

            this._BalanceSheetModel = CreateBalanceSheetModel(createTableWithInitClass);
            this.Tables.Add(this._BalanceSheetModel);

            this._BalanceSheetModelHeading = CreateBalanceSheetModelHeading(createTableWithInitClass);
            this.Tables.Add(this._BalanceSheetModelHeading);

            this._BalanceSheetModelLevels = CreateBalanceSheetModelLevels(createTableWithInitClass);
            this.Tables.Add(this._BalanceSheetModelLevels);

            this._BalanceSheetLinkedXBRLModel = CreateBalanceSheetLinkedXBRLModel(createTableWithInitClass);
            this.Tables.Add(this._BalanceSheetLinkedXBRLModel);
            
            // DataSetName and Namespace give the root element name and the XML namespace used when
            // the data set is read or written as XML.
            this.DataSetName = "BalanceSheetModelDataSet";
            this.Namespace = "http://www.balancesheet.example/BalanceSheetModelDataSet.xsd";
        }

        /// <summary>
        /// Crea una AlrilixDataTable in base al nome della tabella
        /// </summary>
        /// <param name="tableName">Nome della tabella</param>
        public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
        {
            // tableName is compared with each of the four names using string.CompareTo, which is
            // culture-sensitive. A match sets returnTable, and no match leaves it null. A null
            // tableName throws NullReferenceException at the first comparison. The parameterless
            // factories are used, so each table is built with their default settings.
            AlrilixDataTable returnTable = null;
            if ((tableName.CompareTo("BalanceSheetModel") == 0))
            {
                returnTable = this.CreateBalanceSheetModel();
            }
            if ((tableName.CompareTo("BalanceSheetModelHeading") == 0))
            {
                returnTable = this.CreateBalanceSheetModelHeading();
            }
            if ((tableName.CompareTo("BalanceSheetModelLevels") == 0))
            {
                returnTable = this.CreateBalanceSheetModelLevels();
            }
            if ((tableName.CompareTo("BalanceSheetLinkedXBRLModel") == 0))
            {
                returnTable = this.CreateBalanceSheetLinkedXBRLModel();
            }
            return returnTable;
        }
        
        /// <summary>
        /// Crea una AlrilixDataTable in base ad una DataTable
        /// </summary>
        /// <param name="dt">DataTable</param>
        public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
        {
            // Same dispatch, keyed on dt.TableName; dt is passed to the DataTable-based factory so
            // the typed table is built from it, and an unmatched name returns null.
            AlrilixDataTable returnTable = null;
            if ((dt.TableName.CompareTo("BalanceSheetModel") == 0))
            {
                returnTable = this.CreateBalanceSheetModel(dt);
            }
            if ((dt.TableName.CompareTo("BalanceSheetModelHeading") == 0))
            {
                returnTable = this.CreateBalanceSheetModelHeading(dt);
            }
            if ((dt.TableName.CompareTo("BalanceSheetModelLevels") == 0))
            {
                returnTable = this.CreateBalanceSheetModelLevels(dt);
            }
            if ((dt.TableName.CompareTo("BalanceSheetLinkedXBRLModel") == 0))
            {
                returnTable = this.CreateBalanceSheetLinkedXBRLModel(dt);
            }
            return returnTable;
        }
        #endregion
        
        #region Funzioni di Create Data Table
        /// <summary>
        /// Each table has three virtual factories: parameterless for
        /// CreateAlrilixDataTable(string), with the flag for InitClass, and from a DataTable for
        /// CreateAlrilixDataTable(DataTable). Overriding one lets a derived data set supply its own
        /// table subclass wherever that overload is called.
        /// </summary>
        public virtual BalanceSheetModelDataTable CreateBalanceSheetModel()
        {
            return new BalanceSheetModelDataTable();
        }

        public virtual BalanceSheetModelDataTable CreateBalanceSheetModel(bool createTableWithInitClass)
        {
            return new BalanceSheetModelDataTable(createTableWithInitClass);
        }

        public virtual BalanceSheetModelDataTable CreateBalanceSheetModel(DataTable dt)
        {
            return new BalanceSheetModelDataTable(dt);
        }

        /// <summary>
        /// Heading factories, with the same three overloads and the same callers as the
        /// BalanceSheetModel ones.
        /// </summary>
        public virtual BalanceSheetModelHeadingDataTable CreateBalanceSheetModelHeading()
        {
            return new BalanceSheetModelHeadingDataTable();
        }

        public virtual BalanceSheetModelHeadingDataTable CreateBalanceSheetModelHeading(bool createTableWithInitClass)
        {
            return new BalanceSheetModelHeadingDataTable(createTableWithInitClass);
        }

        public virtual BalanceSheetModelHeadingDataTable CreateBalanceSheetModelHeading(DataTable dt)
        {
            return new BalanceSheetModelHeadingDataTable(dt);
        }

        /// <summary>
        /// Levels factories; InitClass calls the flag overload after creating the heading table.
        /// </summary>
        public virtual BalanceSheetModelLevelsDataTable CreateBalanceSheetModelLevels()
        {
            return new BalanceSheetModelLevelsDataTable();
        }

        public virtual BalanceSheetModelLevelsDataTable CreateBalanceSheetModelLevels(bool createTableWithInitClass)
        {
            return new BalanceSheetModelLevelsDataTable(createTableWithInitClass);
        }

        public virtual BalanceSheetModelLevelsDataTable CreateBalanceSheetModelLevels(DataTable dt)
        {
            return new BalanceSheetModelLevelsDataTable(dt);
        }

        /// <summary>
        /// Factories for the linked XBRL model table, the last one InitClass adds.
        /// </summary>
        public virtual BalanceSheetLinkedXBRLModelDataTable CreateBalanceSheetLinkedXBRLModel()
        {
            return new BalanceSheetLinkedXBRLModelDataTable();
        }

        public virtual BalanceSheetLinkedXBRLModelDataTable CreateBalanceSheetLinkedXBRLModel(bool createTableWithInitClass)
        {
            return new BalanceSheetLinkedXBRLModelDataTable(createTableWithInitClass);
        }

        public virtual BalanceSheetLinkedXBRLModelDataTable CreateBalanceSheetLinkedXBRLModel(DataTable dt)
        {
            return new BalanceSheetLinkedXBRLModelDataTable(dt);
        }
        #endregion        
    }
}
