/*
 * Defines a typed data set holding the INStructure and INStructureRows tables, linked parent to
 * child on their StructureCode columns. InitClass creates both tables through virtual factory
 * methods, adds them, and sets the data set's name and XML namespace. InitRelations adds the named
 * relation. InitVars rebinds the table and relation fields by name from the collections, for
 * example after the data set has been rebuilt. The CreateAlrilixDataTable overloads choose a
 * factory by table name, so code that knows only a name or a plain DataTable can get the matching
 * typed table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Resources;
using System.ComponentModel.Design.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BelriVel.eFiscali.XBRL.DL
{
  /// <summary>
	/// Class <c>INStructureDataSet</c>.
	/// </summary>
  [Serializable()]
  [XmlSchemaProvider("GetINStructureDataSetSchema")]
  [DesignerCategory("code")]
  [XmlRoot("INStructureDataSet")]
  public class INStructureDataSet : EntityDataSet
  {
    #region Table variables
    /// <summary>
    /// Assigned by InitClass or by InitVars. They stay null when the named table is absent from
    /// Tables.
    /// </summary>
    private INStructureDataTable _INStructure;
    private INStructureRowsDataTable _INStructureRows;
    #endregion
    #region Relations Variables
    private DataRelation _relationINStructure_INStructureRows;
    #endregion

    #region Constructors
    public INStructureDataSet() : base("INStructureDataSet") {}
    public INStructureDataSet(DataSet ds) : base(ds) {}
    protected INStructureDataSet(SerializationInfo info, StreamingContext context) : base(info, context){}
    public INStructureDataSet(bool initRelations, bool createTableWithInitClass) 
                        : base("INStructureDataSet", initRelations, createTableWithInitClass) {}
    public INStructureDataSet(bool initRelations) : base("INStructureDataSet", initRelations) {}
    protected INStructureDataSet(string className) : base(className) {}
    protected INStructureDataSet(string className, bool initRelations, bool createTableWithInitClass) 
                        : base(className, initRelations, createTableWithInitClass)  {}
    protected INStructureDataSet(string className, bool initRelations) : base(className, initRelations) {}
    #endregion
    #region Properties
    /// <summary>
    /// Casts the entity the base class holds. An entity of another class throws
    /// InvalidCastException.
    /// </summary>
    public BelriVel.eFiscali.XBRL.ED.INStructureED ActualEntity
    {
      get{return (BelriVel.eFiscali.XBRL.ED.INStructureED) base.Entity;}
    }
    #region table and relations properties
    /// <summary>
    /// Content tells a designer to serialize the table's contents rather than the reference, and
    /// Browsable(false) keeps the property out of property grids.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(false)]
    public INStructureDataTable INStructure
    {
      get
      {
        return _INStructure;
      }
      // Replaces only the field. The Tables collection and the relation are left as they were.
      set
      {
        _INStructure = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(false)]
    public INStructureRowsDataTable INStructureRows
    {
      get
      {
        return _INStructureRows;
      }
      set
      {
        _INStructureRows = value;
      }
    }

    public DataRelation  RelationINStructure_INStructureRows
    {
      get{ return _relationINStructure_INStructureRows;}
    }
    #endregion
    #endregion
    #region override methods
    #region Relations  Functions
    /// <summary>  
    /// Required by Framework.
    /// Adds the relation between the structure and its rows
    /// </summary>
    public override void InitRelations()
    {
      base.InitRelations();
      string[] parentColumnNames, childColumnNames;
      string parentTable = "INStructure";
      string childTable = "INStructureRows";
      parentColumnNames = new string[] {"StructureCode"};
      childColumnNames = new string[ ] {"StructureCode"};

      // Matches parent and child on StructureCode. The relation is then read back by its name, so
      // the field refers to the object the Relations collection actually holds.
      AddRelation ("INStructure_INStructureRows", parentTable, childTable , parentColumnNames, childColumnNames, true);
     _relationINStructure_INStructureRows = Relations["INStructure_INStructureRows"];
    }
    #endregion
    #region init vars
    protected override void InitVars(bool initTable)
    {
      base.InitVars(initTable);
      // The cast throws if a table with this name has another class. A table's own InitVars runs
      // only when initTable is true and the table is present.
      INStructure = (INStructureDataTable) Tables["INStructure"];
      if (initTable && (INStructure != null))
        INStructure.InitVars();
      INStructureRows = (INStructureRowsDataTable) Tables["INStructureRows"];
      if (initTable && (INStructureRows != null))
        INStructureRows.InitVars();
      // The DataRelationCollection string indexer returns null for an unknown name, so the field
      // is null until InitRelations has added the relation.
      _relationINStructure_INStructureRows = Relations["INStructure_INStructureRows"];
    }

    #region class initialization and dialog customization
    /// <summary>
    /// init class structure (columns, relations ...)
    /// </summary>
    protected override void InitClass(bool createTableWithInitClass)
    {
      base.InitClass(createTableWithInitClass);
      // Uses the virtual factories so that a subclass can supply its own table classes. The parent
      // table is added before its child.
      _INStructure = CreateINStructure(createTableWithInitClass);
      Tables.Add(_INStructure);
      _INStructureRows = CreateINStructureRows(createTableWithInitClass);
      Tables.Add(_INStructureRows);

      DataSetName = "INStructureDataSet";
      Namespace = "http://www.vendor.example/INStructureDataSet.xsd";
    }
    #endregion;
    #region Methods to create entity data tables
    public override AlrilixDataTable CreateAlrilixDataTable(string tableName)
    {
      AlrilixDataTable retValue = null;
      // string.CompareTo is case-sensitive and compares by culture. A name matching neither table
      // gives null. The two names differ, so at most one branch assigns.
      if (tableName.CompareTo("INStructure") == 0)
        retValue = CreateINStructure();
      if (tableName.CompareTo("INStructureRows") == 0)
        retValue = CreateINStructureRows();
      return retValue;
    }

    /// <summary>
    /// Same dispatch, but on the incoming table's name. The DataTable is handed to the constructor
    /// that takes an existing table.
    /// </summary>
    public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt)
    {
      AlrilixDataTable retValue = null;
      if (dt.TableName.CompareTo("INStructure") == 0)
        retValue = CreateINStructure(dt);
      if (dt.TableName.CompareTo("INStructureRows") == 0)
        retValue = CreateINStructureRows(dt);
      return retValue;
    }
    #endregion;
    #endregion
    #endregion
    #region Methods to create data tables
    public virtual INStructureDataTable CreateINStructure()
    {
      return new INStructureDataTable();
    }
    /// <summary>
    /// The flag goes to the table constructor, and InitClass uses this overload when it builds the
    /// data set.
    /// </summary>
    public virtual INStructureDataTable CreateINStructure(bool createTableWithInitClass)
    {
      return new INStructureDataTable(createTableWithInitClass);
    }
    public virtual INStructureDataTable CreateINStructure(DataTable dt)
    {
      return new INStructureDataTable(dt);
    }
    public virtual INStructureRowsDataTable CreateINStructureRows()
    {
      return new INStructureRowsDataTable();
    }
    public virtual INStructureRowsDataTable CreateINStructureRows(bool createTableWithInitClass)
    {
      return new INStructureRowsDataTable(createTableWithInitClass);
    }
    public virtual INStructureRowsDataTable CreateINStructureRows(DataTable dt)
    {
      return new INStructureRowsDataTable(dt);
    }
    #endregion
  }
}
