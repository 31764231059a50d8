using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
  /// <summary>Collection items implementation of BLFileDataRows business object.</summary>
  [Serializable]
  [MappingElement(BLFileDataRowss.ElementAlias)]
  public class BLFileDataRowss : BaseElementRows<BLFileDataRows, BLFileDataRowsDataTable, BLFileDataRowsRow> {

    #region Constants and possibly MappingElement of Children Elements

    /// <summary>BLFileDataRows Alias name</summary>
    public const string ElementAlias = "BLFileDataRows";

    /// <summary>SupplyProgr XSD const</summary>
    public const string SupplyProgr = "SupplyProgr";

    /// <summary>ModuleNumber XSD const</summary>
    public const string ModuleNumber = "ModuleNumber";

    /// <summary>CustCode XSD const</summary>
    public const string CustCode = "CustCode";
    /// <summary>CustType XSD const</summary>
    public const string CustType = "CustType";
    /// <summary>CustVATYear XSD const</summary>
    public const string CustVATYear = "CustVATYear";


    /// <summary>FirstName XSD const</summary>
    public const string FirstName = "FirstName";
    /// <summary>ForeignStateCode XSD const</summary>
    public const string ForeignStateCode = "ForeignStateCode";

    /// <summary>MadeDate XSD const</summary>
    public const string MadeDate = "MadeDate";
    /// <summary>MadeUser XSD const</summary>
    public const string MadeUser = "MadeUser";

    /// <summary>SupplCode XSD const</summary>
    public const string SupplCode = "SupplCode";
    /// <summary>SupplCompanyCode XSD const</summary>
    public const string SupplCompanyCode = "SupplCompanyCode";
    /// <summary>SupplType XSD const</summary>
    public const string SupplType = "SupplType";

    /// <summary>UpdateDate XSD const</summary>
    public const string UpdateDate = "UpdateDate";
    /// <summary>UpdateUser XSD const</summary>
    public const string UpdateUser = "UpdateUser";

    /// <summary>A2 XSD const</summary>
    public const string A2 = "A2";
    /// <summary>A3 XSD const</summary>
    public const string A3 = "A3";
    /// <summary>A4 XSD const</summary>
    public const string A4 = "A4";
    /// <summary>A5 XSD const</summary>
    public const string A5 = "A5";
    /// <summary>A6 XSD const</summary>
    public const string A6 = "A6";
    /// <summary>A7 XSD const</summary>
    public const string A7 = "A7";
    /// <summary>A8 XSD const</summary>
    public const string A8 = "A8";
    /// <summary>A9 XSD const</summary>
    public const string A9 = "A9";
    /// <summary>A10 XSD const</summary>
    public const string A10 = "A10";
    /// <summary>A11 XSD const</summary>
    public const string A11 = "A11";
    /// <summary>A12 XSD const</summary>
    public const string A12 = "A12";
    /// <summary>A13 XSD const</summary>
    public const string A13 = "A13";
    /// <summary>A14 XSD const</summary>
    public const string A14 = "A14";
    /// <summary>A15 XSD const</summary>
    public const string A15 = "A15";
    /// <summary>A16 XSD const</summary>
    public const string A16 = "A16";
    /// <summary>A17 XSD const</summary>
    public const string A17 = "A17";
    /// <summary>A18 XSD const</summary>
    public const string A18 = "A18";
    /// <summary>A19 XSD const</summary>
    public const string A19 = "A19";
    /// <summary>A20 XSD const</summary>
    public const string A20 = "A20";
    /// <summary>A21 XSD const</summary>
    public const string A21 = "A21";
    /// <summary>A22 XSD const</summary>
    public const string A22 = "A22";
    /// <summary>A23 XSD const</summary>
    public const string A23 = "A23";
    /// <summary>A24 XSD const</summary>
    public const string A24 = "A24";
    /// <summary>A25 XSD const</summary>
    public const string A25 = "A25";
    /// <summary>A26 XSD const</summary>
    public const string A26 = "A26";
    /// <summary>A27 XSD const</summary>
    public const string A27 = "A27";
    /// <summary>A28 XSD const</summary>
    public const string A28 = "A28";
    /// <summary>A29 XSD const</summary>
    public const string A29 = "A29";
    /// <summary>A30 XSD const</summary>
    public const string A30 = "A30";
    /// <summary>A31 XSD const</summary>
    public const string A31 = "A31";
    /// <summary>A32 XSD const</summary>
    public const string A32 = "A32";
    /// <summary>A33 XSD const</summary>
    public const string A33 = "A33";
    /// <summary>A34 XSD const</summary>
    public const string A34 = "A34";
    /// <summary>A35 XSD const</summary>
    public const string A35 = "A35";

    /// <summary>CustCompanyCode XSD const</summary>
    public const string CustCompanyCode = "CustCompanyCode";

    /// <summary>SupplVATYear XSD const</summary>
    public const string SupplVATYear = "SupplVATYear";

    /// <summary>SupplSourceApplType XSD const</summary>
    public const string SupplSourceApplType = "SupplSourceApplType";

    /// <summary>CustSourceApplType XSD const</summary>
    public const string CustSourceApplType = "CustSourceApplType";

    /// <summary>CompanyName XSD const</summary>
    public const string CompanyName = "CompanyName";

    /// <summary>BirthCity XSD const</summary>
    public const string BirthCity = "BirthCity";
    /// <summary>BirthProvince XSD const</summary>
    public const string BirthProvince = "BirthProvince";

    /// <summary>CountyName XSD const</summary>
    public const string CountyName = "CountyName";
    /// <summary>ResidenceCity XSD const</summary>
    public const string ResidenceCity = "ResidenceCity";
    /// <summary>ForeignAddress XSD const</summary>
    public const string ForeignAddress = "ForeignAddress";
    /// <summary>VATRegNo XSD const</summary>
    public const string VATRegNo = "VATRegNo";
    /// <summary>FiscalCode XSD const</summary>
    public const string FiscalCode = "FiscalCode";
    /// <summary>BirthDate XSD const</summary>
    public const string BirthDate = "BirthDate";

    /// <summary>A90 XSD const</summary>
    public const string A90 = "A90";
    /// <summary>A91 XSD const</summary>
    public const string A91 = "A91";
    /// <summary>A92 XSD const</summary>
    public const string A92 = "A92";
    /// <summary>A93 XSD const</summary>
    public const string A93 = "A93";


    #region NavigateByPKConstraintCustomer

    /// <summary>A2 XSD alias for Customer element</summary>
    public const string Customer_PhysicalPerson = "Customer_PhysicalPerson";
    /// <summary>A3 XSD alias for Customer element</summary>
    public const string Customer_BirthDate = "Customer_BirthDate";
    /// <summary>A4 XSD alias for Customer element</summary>
    public const string Customer_FamilyName = "Customer_FamilyName";
    /// <summary>A5 XSD alias for Customer element</summary>
    public const string Customer_FirstName = "Customer_FirstName";
    /// <summary>A6 XSD alias for Customer element</summary>
    public const string Customer_BirthCity = "Customer_BirthCity";
    /// <summary>A7 XSD alias for Customer element</summary>
    public const string Customer_BirthProvince = "Customer_BirthProvince";
    /// <summary>A8 XSD alias for Customer element</summary>
    public const string Customer_ResidenceCountyName = "Customer_ResidenceCountyName";
    /// <summary>A9 XSD alias for Customer element</summary>
    public const string Customer_VATRegNo = "Customer_VATRegNo";
    /// <summary>A10 XSD alias for Customer element</summary>
    public const string Customer_ForeignFiscalCode = "Customer_ForeignFiscalCode";
    /// <summary>A11 XSD alias for Customer element</summary>
    public const string Customer_FiscalAddressCountyName = "Customer_FiscalAddressCountyName";
    /// <summary>A12 XSD alias for Customer element</summary>
    public const string Customer_CompanyName = "Customer_CompanyName";
    /// <summary>A13 XSD alias for Customer element</summary>
    public const string Customer_ISOCode = "Customer_ISOCode";
    /// <summary>A14 XSD alias for Customer element</summary>
    public const string Customer_FiscalAddressCity = "Customer_FiscalAddressCity";
    /// <summary>A15 XSD alias for Customer element</summary>
    public const string Customer_City = "Customer_City";
    /// <summary>A16 XSD alias for Customer element</summary>
    public const string Customer_FiscalAddress = "Customer_FiscalAddress";
    /// <summary>A17 XSD alias for Customer element</summary>
    public const string Customer_Address = "Customer_Address";
    /// <summary>A18 XSD alias for Customer element</summary>
    public const string Customer_BirthISOCode = "Customer_BirthISOCode";
    /// <summary>A19 XSD alias for Customer element</summary>
    public const string Customer_ResidenceISOCode = "Customer_ResidenceISOCode";
    /// <summary>A20 XSD alias for Customer element</summary>
    public const string Customer_FiscalAddressISOCode = "Customer_FiscalAddressISOCode";
    /// <summary>A21 XSD alias for Customer element</summary>
    public const string Customer_FiscalCode = "Customer_FiscalCode";

    #endregion

    #region NavigateByPKConstraintSupplier



    /// <summary>A22 XSD alias for Supplier element</summary>
    public const string Supplier_PhysicalPerson = "Supplier_PhysicalPerson";
    /// <summary>A23 XSD alias for Supplier element</summary>
    public const string Supplier_FamilyName = "Supplier_FamilyName";
    /// <summary>A24 XSD alias for Supplier element</summary>
    public const string Supplier_FirstName = "Supplier_FirstName";
    /// <summary>A25 XSD alias for Supplier element</summary>
    public const string Supplier_BirthDate = "Supplier_BirthDate";
    /// <summary>A26 XSD alias for Supplier element</summary>
    public const string Supplier_BirthCity = "Supplier_BirthCity";
    /// <summary>A27 XSD alias for Supplier element</summary>
    public const string Supplier_BirthProvince = "Supplier_BirthProvince";
    /// <summary>A28 XSD alias for Supplier element</summary>
    public const string Supplier_VATRegNo = "Supplier_VATRegNo";
    /// <summary>A29 XSD alias for Supplier element</summary>
    public const string Supplier_ForeignFiscalCode = "Supplier_ForeignFiscalCode";
    /// <summary>A30 XSD alias for Supplier element</summary>
    public const string Supplier_FiscalAddressCountyName = "Supplier_FiscalAddressCountyName";
    /// <summary>A31 XSD alias for Supplier element</summary>
    public const string Supplier_ResidenceCountyName = "Supplier_ResidenceCountyName";
    /// <summary>A32 XSD alias for Supplier element</summary>
    public const string Supplier_CompanyName = "Supplier_CompanyName";
    /// <summary>A33 XSD alias for Supplier element</summary>
    public const string Supplier_FiscalAddressCity = "Supplier_FiscalAddressCity";
    /// <summary>A34 XSD alias for Supplier element</summary>
    public const string Supplier_City = "Supplier_City";
    /// <summary>A35 XSD alias for Supplier element</summary>
    public const string Supplier_FiscalAddress = "Supplier_FiscalAddress";
    /// <summary>A36 XSD alias for Supplier element</summary>
    public const string Supplier_Address = "Supplier_Address"; 
    /// <summary>A37 XSD alias for Supplier element</summary>
    public const string Supplier_ISOCode = "Supplier_ISOCode";
    /// <summary>A38 XSD alias for Supplier element</summary>
    public const string Supplier_BirthISOCode = "Supplier_BirthISOCode";
    /// <summary>A39 XSD alias for Supplier element</summary>
    public const string Supplier_ResidenceISOCode = "Supplier_ResidenceISOCode";
    /// <summary>A40 XSD alias for Supplier element</summary>
    public const string Supplier_FiscalAddressISOCode = "Supplier_FiscalAddressISOCode";
    /// <summary>A41 XSD alias for Supplier element</summary>
    public const string Supplier_FiscalCode = "Supplier_FiscalCode";

    #endregion

    #region NavigateByPKConstraintNation



    /// <summary>A90 XSD alias for Nation element</summary>
    public const string Nation_InternalCode = "Nation_InternalCode";
    /// <summary>A91 XSD alias for Nation element</summary>
    public const string Nation_ISOCode = "Nation_ISOCode";
    /// <summary>A92 XSD alias for Nation element</summary>
    public const string Nation_CountryArea = "Nation_CountryArea";
    /// <summary>A93 XSD alias for Nation element</summary>
    public const string Nation_BlackListCounty = "Nation_BlackListCounty";
    /// <summary>A94 XSD alias for Nation element</summary>
    public const string Nation_VATRegNoCharNumber = "Nation_VATRegNoCharNumber";
    /// <summary>A95 XSD alias for Nation element</summary>
    public const string Nation_NationName = "Nation_NationName";

    #endregion

    #endregion

    private CompanyBS companyBS;

    #region Constructors

    /// <summary>Creates an instance of BLFileDataRows</summary>
    protected BLFileDataRowss() : base() {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, BLFileDataRowsRow[] rows , IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="entityHost"></param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, IBaseElementItemRow parent,  IEntityHost entityHost) : base(dataTable, parent, entityHost) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="entityHost"></param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}

    /// <summary>Creates an instance of BLFileDataRows. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    /// <param name="parent">Parent of Collection</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, BLFileDataRowsRow[] rows , IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

    /// <summary>Creates an instance of BLFileDataRows. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

    /// <summary>Creates an instance of BLFileDataRows. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, BLFileDataRowsRow[] rows) : base(dataTable, rows) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    public BLFileDataRowss(BLFileDataRowsDataTable dataTable) : base(dataTable) {}

    /// <summary>Creates an instance of BLFileDataRows</summary>
    /// <param name="info">Instance of Serialized object</param>
    /// <param name="context">Context for serialization</param>
    public BLFileDataRowss(SerializationInfo info, StreamingContext context) : base(info, context) {}

    #endregion

    #region Anagrafic Attributes Declarations

    /// <summary>Declares CompanyBS business object for child business object Company</summary>
    protected CompanyBS CompanyBS {
      get {
        if (companyBS == null) {
          IBusinessObject associatedBusiness = this.AssociatedBusiness;
          companyBS = (CompanyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance (typeof(CompanyBS).FullName, associatedBusiness.ConnectionInstance, associatedBusiness.InfoSystemInstance, null);
        }
        return companyBS;
      }
    }

    #endregion

    #region Methods to sort collection items programmatically

    /// <summary>Sort items of this collection by CompanyName field</summary>    
    private static int CompareByCompanyName(BLFileDataRows x, BLFileDataRows y)
    {
      return string.Compare(x.CompanyName, y.CompanyName);
    }

    /// <summary>Sort items of this collection by CompanyName field and return a list</summary>    
    public List<BLFileDataRows> SortByCompanyName()
    {
      List<BLFileDataRows> entities = new List<BLFileDataRows>(this);
      entities.Sort(CompareByCompanyName);
      return entities;
    }

    /// <summary>Return the items of this collection in their current order</summary>
    public List<BLFileDataRows> NoSort()
    {
      List<BLFileDataRows> entities = new List<BLFileDataRows>(this);
      return entities;
    }

    #endregion


    #region NewItem


    /// <summary>Add row to collection and specify business logic foreac field</summary>
    public override BLFileDataRows NewItem()
    {
      BLFileDataRows entity = base.NewItem();

      entity.ModuleNumber = GetNewProgressiveNumber();
      entity.CustVATYear = ((BLFileDataHead)Parent).VATYear;
      entity.CustCompanyCode = ((BLFileDataHead)Parent).CompanyCode;
      entity.CustType = CustSupplType.CustomerType;
      entity.SupplVATYear = ((BLFileDataHead)Parent).VATYear;
      entity.SupplCompanyCode = ((BLFileDataHead)Parent).CompanyCode;
      entity.SupplType = CustSupplType.SupplierType;
      
      CompanyKey companyKey = new CompanyKey();
      companyKey.CompanyCode = ((BLFileDataHead)Parent).CompanyCode;
      companyKey.VATYear = ((BLFileDataHead)Parent).VATYear;
      CompanyBS.Read(companyKey);
      if (CompanyBS.CurrentKey != null)
      {
        entity.SupplSourceApplType = companyBS.SourceApplType;
        entity.CustSourceApplType = companyBS.SourceApplType;
      }
      
      return entity;
    }

    /// <summary>Resolve internal progressive  number</summary>
    private AlrilixInt GetNewProgressiveNumber()
    {
      AlrilixInt progNum = 0;
      foreach (BLFileDataRows entityItem in this)
      {
        if (entityItem.ModuleNumber > progNum)
        {
          progNum = entityItem.ModuleNumber;
        }
      }
      return progNum + 1;
    }

    #endregion

  }

}
