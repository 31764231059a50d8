using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.EncodeWr;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
  /// <summary>Collection items implementation of BLFileDataHead business object.</summary>
  [Serializable]
  [MappingElement(BLFileDataHeads.ElementAlias, true)]
  public class BLFileDataHeads : BaseElementRows<BLFileDataHead, BLFileDataHeadDataTable, BLFileDataHeadRow> {

    #region Constants and possibly MappingElement of Children Elements

    /// <summary>BLFileDataHead Alias name</summary>
    public const string ElementAlias = "BLFileDataHead";

    /// <summary>SupplyProgr XSD const</summary>
    public const string SupplyProgr = "SupplyProgr";
    /// <summary>UpdateDate XSD const</summary>
    public const string UpdateDate = "UpdateDate";
    /// <summary>MadeDate XSD const</summary>
    public const string MadeDate = "MadeDate";
    /// <summary>UpdateUser XSD const</summary>
    public const string UpdateUser = "UpdateUser";
    /// <summary>MadeUser XSD const</summary>
    public const string MadeUser = "MadeUser";
    /// <summary>CompanyCode XSD const</summary>
    public const string CompanyCode = "CompanyCode";
    /// <summary>VATRegNo XSD const</summary>
    public const string VATRegNo = "VATRegNo";
    /// <summary>VATYear XSD const</summary>
    public const string VATYear = "VATYear";
    /// <summary>CreationType XSD const</summary>
    public const string CreationType = "CreationType";
    /// <summary>CorrectiveCommunication XSD const</summary>
    public const string CorrectiveCommunication = "CorrectiveCommunication";
    /// <summary>IntegratingCommunication XSD const</summary>
    public const string IntegratingCommunication = "IntegratingCommunication";
    /// <summary>PeriodicityVariation XSD const</summary>
    public const string PeriodicityVariation = "PeriodicityVariation";
    /// <summary>PreserveFile XSD const</summary>
    public const string PreserveFile = "PreserveFile";
    /// <summary>BirthSex XSD const</summary>
    public const string BirthSex = "BirthSex";
    /// <summary>CommitmentType XSD const</summary>
    public const string CommitmentType = "CommitmentType";
    /// <summary>FileGenerationDate XSD const</summary>
    public const string FileGenerationDate = "FileGenerationDate";
    /// <summary>ForeignStateCode XSD const</summary>
    public const string ForeignStateCode = "ForeignStateCode";
    /// <summary>IntermediaryFiscalCode XSD const</summary>
    public const string IntermediaryFiscalCode = "IntermediaryFiscalCode";
    /// <summary>JuridicalNature XSD const</summary>
    public const string JuridicalNature = "JuridicalNature";
    /// <summary>PositionCode XSD const</summary>
    public const string PositionCode = "PositionCode";
    /// <summary>RegistrantFiscalCode XSD const</summary>
    public const string RegistrantFiscalCode = "RegistrantFiscalCode";
    /// <summary>ReportGenerationDate XSD const</summary>
    public const string ReportGenerationDate = "ReportGenerationDate";
    /// <summary>SubscriberBirthSex XSD const</summary>
    public const string SubscriberBirthSex = "SubscriberBirthSex";

    /// <summary>BirthDate XSD const</summary>
    public const string BirthDate = "BirthDate";
    /// <summary>SubscriberBirthDate XSD const</summary>
    public const string SubscriberBirthDate = "SubscriberBirthDate";
    /// <summary>CommitmentDate XSD const</summary>
    public const string CommitmentDate = "CommitmentDate";

    /// <summary>FiscalCode XSD const</summary>
    public const string FiscalCode = "FiscalCode";
    /// <summary>EMail XSD const</summary>
    public const string EMail = "EMail";
    /// <summary>PhoneNumber XSD const</summary>
    public const string PhoneNumber = "PhoneNumber";
    /// <summary>FaxNumber XSD const</summary>
    public const string FaxNumber = "FaxNumber";
    /// <summary>FamilyName XSD const</summary>
    public const string FamilyName = "FamilyName";
    /// <summary>FirstName XSD const</summary>
    public const string FirstName = "FirstName";
    /// <summary>BirthCity XSD const</summary>
    public const string BirthCity = "BirthCity";
    /// <summary>BirthProvince XSD const</summary>
    public const string BirthProvince = "BirthProvince";
    /// <summary>CompanyName XSD const</summary>
    public const string CompanyName = "CompanyName";
    /// <summary>ForeignStateResidence XSD const</summary>
    public const string ForeignStateResidence = "ForeignStateResidence";
    /// <summary>ForeignStateVATRegNo XSD const</summary>
    public const string ForeignStateVATRegNo = "ForeignStateVATRegNo";
    /// <summary>SubscriberFamilyName XSD const</summary>
    public const string SubscriberFamilyName = "SubscriberFamilyName";
    /// <summary>SubscriberFirstName XSD const</summary>
    public const string SubscriberFirstName = "SubscriberFirstName";
    /// <summary>SubscriberBirthCity XSD const</summary>
    public const string SubscriberBirthCity = "SubscriberBirthCity";
    /// <summary>SubscriberBirthProvince XSD const</summary>
    public const string SubscriberBirthProvince = "SubscriberBirthProvince";
    /// <summary>ResidenceCity XSD const</summary>
    public const string ResidenceCity = "ResidenceCity";
    /// <summary>ResidenceProvince XSD const</summary>
    public const string ResidenceProvince = "ResidenceProvince";
    /// <summary>ResidenceZIPCode XSD const</summary>
    public const string ResidenceZIPCode = "ResidenceZIPCode";
    /// <summary>ResidenceAddress XSD const</summary>
    public const string ResidenceAddress = "ResidenceAddress";
    /// <summary>SubscriberPhoneNumber XSD const</summary>
    public const string SubscriberPhoneNumber = "SubscriberPhoneNumber";
    /// <summary>CAFNumber XSD const</summary>
    public const string CAFNumber = "CAFNumber";

    /// <summary>ReferenceMonth XSD const</summary>
    public const string ReferenceMonth = "ReferenceMonth";
    /// <summary>ReferenceQuarter XSD const</summary>
    public const string ReferenceQuarter = "ReferenceQuarter";
    /// <summary>ReferenceYear XSD const</summary>
    public const string ReferenceYear = "ReferenceYear";
    /// <summary>SubscriberFiscalCode XSD const</summary>
    public const string SubscriberFiscalCode = "SubscriberFiscalCode";
    /// <summary>SendingType XSD const</summary>
    public const string SendingType = "SendingType";
    /// <summary>ProtocolDocNumber XSD const</summary>
    public const string ProtocolDocNumber = "ProtocolDocNumber";
    /// <summary>ProtocolNumber XSD const</summary>
    public const string ProtocolNumber = "ProtocolNumber";

    /// <summary>ProcStartDate XSD const</summary>
    public const string ProcStartDate = "ProcStartDate";
    /// <summary>ProcEndDate XSD const</summary>
    public const string ProcEndDate = "ProcEndDate";

    /// <summary>AtecoCode XSD const</summary>
    public const string AtecoCode = "AtecoCode";
    /// <summary>SubscriberCompanyName XSD const</summary>
    public const string SubscriberCompanyName = "SubscriberCompanyName";
    /// <summary>OverThreshold XSD const</summary>
    public const string OverThreshold = "OverThreshold";

    /// <summary>Company_VATSettlementType XSD alias for SPFileRowsBLs.NavigateByPKConstraintComany element</summary>
    public const string Company_VATSettlementType = "Company_VATSettlementType";
    /// <summary>Company_PhysicalPerson XSD alias for SPFileRowsBLs.NavigateByPKConstraintComany element</summary>
    public const string Company_PhysicalPerson = "Company_PhysicalPerson";
    /// <summary>Company_CompanyName XSD alias for SPFileRowsBLs.NavigateByPKConstraintComany element</summary>
    public const string Company_CompanyName = "Company_CompanyName";
    /// <summary>Company_ForeignStateISOCode XSD alias for SPFileRowsBLs.NavigateByPKConstraintComany element</summary>
    public const string Company_ForeignStateISOCode = "Company_ForeignStateISOCode";
    /// <summary>Company_BLPeriodicity XSD alias for SPFileRowsBLs.NavigateByPKConstraintComany element</summary>
    public const string Company_BLPeriodicity = "Company_BLPeriodicity";

    /// <summary>Nation_ISOCode XSD alias for SPFileRowsBLs.NavigateByPKConstraintNation element</summary>
    public const string Nation_ISOCode = "Nation_ISOCode";
    /// <summary>Nation_BlackListCounty XSD alias for SPFileRowsBLs.NavigateByPKConstraintNation element</summary>
    public const string Nation_BlackListCounty = "Nation_BlackListCounty";
    /// <summary>Nation_InternalCode XSD alias for SPFileRowsBLs.NavigateByPKConstraintNation element</summary>
    public const string Nation_InternalCode = "Nation_InternalCode";

    /// <summary>Position_PositionName XSD alias for SPFileRowsBLs.NavigateByPKConstraintPosition element</summary>
    public const string Position_PositionName = "Position_PositionName";

    /// <summary>Ateco2007Code_Ateco2007Description XSD alias for SPFileRowsBLs.NavigateByPKConstraintAteco2007Code element</summary>
    public const string Ateco2007Code_Ateco2007Description = "Ateco2007Code_Ateco2007Description";


    /// <summary>BLFileDataRowss Alias name</summary>
    public class BLFileDataRowss  : BelriVel.eFiscali.SupplyVATOperations.Objects.BLFileDataRowss
	    {
		    /// <summary>Creates an instance of BLFileDataRowss</summary>
		    public BLFileDataRowss(): base()
		    {
		    }
	    }


    /// <summary>SPFileRowsBLs Alias name</summary>
    public class SPFileRowsBLs  : BelriVel.eFiscali.SupplyVATOperations.Objects.SPFileRowsBLs
	    {
		    /// <summary>Creates an instance of SPFileRowsBLs</summary>
		    public SPFileRowsBLs(): base()
		    {
		    }
	    }


    #endregion

    #region Constructors

    /// <summary>Creates an instance of BLFileDataHead</summary>
    protected BLFileDataHeads() {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, BLFileDataHeadRow[] rows , IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="entityHost"></param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, IBaseElementItemRow parent,  IEntityHost entityHost) : base(dataTable, parent, entityHost) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="entityHost"></param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}

    /// <summary>Creates an instance of BLFileDataHead. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    /// <param name="parent">Parent of Collection</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, BLFileDataHeadRow[] rows , IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

    /// <summary>Creates an instance of BLFileDataHead. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    /// <param name="parent">Parent of Collection</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

    /// <summary>Creates an instance of BLFileDataHead. Constructor used for child Entity</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="parent">Parent of Collection</param>
    /// <param name="businessObject">Back reference of Business Object that popolate this Entity</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="rows">Represetns record to allocate</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, BLFileDataHeadRow[] rows) : base(dataTable, rows) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    /// <param name="autoPopulateRows">Indicates if it is mandatory to initialize the base rows table. If true initialize the rows table</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="dataTable">Instance of Data table to deserialize</param>
    public BLFileDataHeads(BLFileDataHeadDataTable dataTable) : base(dataTable) {}

    /// <summary>Creates an instance of BLFileDataHead</summary>
    /// <param name="info">Instance of Serialized object</param>
    /// <param name="context">Context for serialization</param>
    public BLFileDataHeads(SerializationInfo info, StreamingContext context) : base(info, context) {}



    #endregion

  }

}
