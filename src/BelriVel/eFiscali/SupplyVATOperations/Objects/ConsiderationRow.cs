using System;
using System.Runtime.Serialization;

using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
  #region ConsiderationRow
  /// <summary>
  /// Business row entity ConsiderationRow
  /// </summary>
  [Serializable]
  public class ConsiderationRow : Framework.BusinessObjects.BaseElementItemRow<ConsiderationRowRow>
  {
    #region Fields
    string _CompanyCode;
    /// <summary>
    /// Year for which you are managing the recording
    /// </summary>
    AlrilixInt _VATYear;
    /// <summary>
    /// Document number or invoice / Receipt number
    /// </summary>
    string _DocumentNumber;
    /// <summary>
    /// Current accounting general progressive
    /// </summary>
    string _ProtocolNumber;
    /// <summary>
    /// Record date
    /// </summary>
    AlrilixDateTime _RecordingDate;
    /// <summary>
    /// Numero registrazione
    /// </summary>
    string _RecordingNumber;
    /// <summary>
    /// Reason code
    /// </summary>
    string _ReasonCode;
    /// <summary>
    /// Location code
    /// </summary>
    string _LocationCode;
    /// <summary>
    /// Tax date
    /// </summary>
    AlrilixDateTime _VATDate;
    /// <summary>
    /// Indicating the VAT register
    /// </summary>
    string _VATRegisterId;
    /// <summary>
    /// VAT amount taxable
    /// </summary>
    AlrilixDecimal _VATTaxable;
    /// <summary>
    /// Tax amount
    /// </summary>
    AlrilixDecimal _VATAmount;
    /// <summary>
    /// VAT code
    /// </summary>
    string _VATCode;
    /// <summary>
    /// Company group code
    /// </summary>
    string _CompanyGroupCode;
    AlrilixInt _DocCumulative;
    AlrilixInt _DocCumulativeRow;
    AlrilixDateTime _MadeDate;
    AlrilixInt _MadeUser;
    string _ModelCode;
    string _SourceApplName;
    AlrilixDateTime _UpdateDate;
    /// <summary>
    /// Code of the authorized user of the registration
    /// </summary>
    AlrilixInt _UpdateUser;
    SourceApplType _SourceApplType;
    /// <summary>
    /// Percentage not deductible
    /// </summary>
    AlrilixDecimal _NonDeductVATPerc;
    /// <summary>
    /// True if the document was generated in a previous year
    /// </summary>
    AlrilixBool _PreviousYearsChange;
    /// <summary>
    /// Operator type (customer / supplier)
    /// </summary>
    CustSupplType? _CustSupplType;
    /// <summary>
    /// Code Supplier / Customer
    /// </summary>
    string _CustSupplCode;
    DebitCredit _DebitCredit;
    string _SalePoint;
    AlrilixDateTime _DocumentDate;
    string _Company_CompanyName;
    string _Location_LocationName;
    string _AccountingRsn_ReasonName;
    string _VATCodeCode_VATName;
    #endregion
    #region Constructors
    /// <summary>
    /// Builds a business row entity ConsiderationRow
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public ConsiderationRow(SerializationInfo info, StreamingContext context) : base(info, context)
    { 
        _CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
        _VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
        _DocumentNumber = (string) info.GetValue("_DocumentNumber", typeof(string));
        _ProtocolNumber = (string) info.GetValue("_ProtocolNumber", typeof(string));
        _RecordingDate = (AlrilixDateTime) info.GetValue("_RecordingDate", typeof(AlrilixDateTime));
        _RecordingNumber = (string) info.GetValue("_RecordingNumber", typeof(string));
        _ReasonCode = (string) info.GetValue("_ReasonCode", typeof(string));
        _LocationCode = (string) info.GetValue("_LocationCode", typeof(string));
        _VATDate = (AlrilixDateTime) info.GetValue("_VATDate", typeof(AlrilixDateTime));
        _VATRegisterId = (string) info.GetValue("_VATRegisterId", typeof(string));
        _VATTaxable = (AlrilixDecimal) info.GetValue("_VATTaxable", typeof(AlrilixDecimal));
        _VATAmount = (AlrilixDecimal) info.GetValue("_VATAmount", typeof(AlrilixDecimal));
        _VATCode = (string) info.GetValue("_VATCode", typeof(string));
        _CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
        _DocCumulative = (AlrilixInt) info.GetValue("_DocCumulative", typeof(AlrilixInt));
        _DocCumulativeRow = (AlrilixInt) info.GetValue("_DocCumulativeRow", typeof(AlrilixInt));
        _MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
        _MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
        _ModelCode = (string) info.GetValue("_ModelCode", typeof(string));
        _SourceApplName = (string) info.GetValue("_SourceApplName", typeof(string));
        _UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
        _UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
        _SourceApplType = (SourceApplType) info.GetValue("_SourceApplType", typeof(SourceApplType));
        _NonDeductVATPerc = (AlrilixDecimal) info.GetValue("_NonDeductVATPerc", typeof(AlrilixDecimal));
        _PreviousYearsChange = (AlrilixBool) info.GetValue("_PreviousYearsChange", typeof(AlrilixBool));
        _CustSupplType = (CustSupplType?) info.GetValue("_CustSupplType", typeof(CustSupplType?));
        _CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
        _DebitCredit = (DebitCredit) info.GetValue("_DebitCredit", typeof(DebitCredit));
        _SalePoint = (string) info.GetValue("_SalePoint", typeof(string));
        _DocumentDate = (AlrilixDateTime) info.GetValue("_DocumentDate", typeof(AlrilixDateTime));
        _Company_CompanyName = (string) info.GetValue("_Company_CompanyName", typeof(string));
        _Location_LocationName = (string) info.GetValue("_Location_LocationName", typeof(string));
        _AccountingRsn_ReasonName = (string) info.GetValue("_AccountingRsn_ReasonName", typeof(string));
        _VATCodeCode_VATName = (string) info.GetValue("_VATCodeCode_VATName", typeof(string));
    }
    
    public ConsiderationRow() : base()
    {
    }
    
    public ConsiderationRow ( ConsiderationRowRow row , Framework.BusinessObjects.IBaseElementRows parentObject ) : base(row, parentObject)
    {
    }

    public ConsiderationRow (BelriVel.eFiscali.SupplyVATOperations.DL.ConsiderationRowRow row) : base(row)
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets or sets the value of CompanyCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "CompanyCode" )]
    public string CompanyCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "CompanyCode", this._CompanyCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "CompanyCode", ref this._CompanyCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATYear structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATYear" )]
    public AlrilixInt VATYear
    {
        get
        {
            return ( GetPropertyValue<AlrilixInt> ( "VATYear", this._VATYear ) );
        }
        set
        {
            SetPropertyValue<AlrilixInt> ( value, "VATYear", ref this._VATYear );
        }
    }
    /// <summary>
    /// Gets or sets the value of DocumentNumber structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "DocumentNumber" )]
    public string DocumentNumber
    {
        get
        {
            return ( GetPropertyValue<string> ( "DocumentNumber", this._DocumentNumber ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "DocumentNumber", ref this._DocumentNumber );
        }
    }
    /// <summary>
    /// Gets or sets the value of ProtocolNumber structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "ProtocolNumber" )]
    public string ProtocolNumber
    {
        get
        {
            return ( GetPropertyValue<string> ( "ProtocolNumber", this._ProtocolNumber ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "ProtocolNumber", ref this._ProtocolNumber );
        }
    }
    /// <summary>
    /// Gets or sets the value of RecordingDate structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "RecordingDate" )]
    public AlrilixDateTime RecordingDate
    {
        get
        {
            return ( GetPropertyValue<AlrilixDateTime> ( "RecordingDate", this._RecordingDate ) );
        }
        set
        {
            SetPropertyValue<AlrilixDateTime> ( value, "RecordingDate", ref this._RecordingDate );
        }
    }
    /// <summary>
    /// Gets or sets the value of RecordingNumber structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "RecordingNumber" )]
    public string RecordingNumber
    {
        get
        {
            return ( GetPropertyValue<string> ( "RecordingNumber", this._RecordingNumber ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "RecordingNumber", ref this._RecordingNumber );
        }
    }
    /// <summary>
    /// Gets or sets the value of ReasonCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "ReasonCode" )]
    public string ReasonCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "ReasonCode", this._ReasonCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "ReasonCode", ref this._ReasonCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of LocationCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "LocationCode" )]
    public string LocationCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "LocationCode", this._LocationCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "LocationCode", ref this._LocationCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATDate structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATDate" )]
    public AlrilixDateTime VATDate
    {
        get
        {
            return ( GetPropertyValue<AlrilixDateTime> ( "VATDate", this._VATDate ) );
        }
        set
        {
            SetPropertyValue<AlrilixDateTime> ( value, "VATDate", ref this._VATDate );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATRegisterId structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATRegisterId" )]
    public string VATRegisterId
    {
        get
        {
            return ( GetPropertyValue<string> ( "VATRegisterId", this._VATRegisterId ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "VATRegisterId", ref this._VATRegisterId );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATTaxable structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATTaxable" )]
    public AlrilixDecimal VATTaxable
    {
        get
        {
            return ( GetPropertyValue<AlrilixDecimal> ( "VATTaxable", this._VATTaxable ) );
        }
        set
        {
            SetPropertyValue<AlrilixDecimal> ( value, "VATTaxable", ref this._VATTaxable );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATAmount structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATAmount" )]
    public AlrilixDecimal VATAmount
    {
        get
        {
            return ( GetPropertyValue<AlrilixDecimal> ( "VATAmount", this._VATAmount ) );
        }
        set
        {
            SetPropertyValue<AlrilixDecimal> ( value, "VATAmount", ref this._VATAmount );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATCode" )]
    public string VATCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "VATCode", this._VATCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "VATCode", ref this._VATCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of CompanyGroupCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "CompanyGroupCode" )]
    public string CompanyGroupCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "CompanyGroupCode", this._CompanyGroupCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "CompanyGroupCode", ref this._CompanyGroupCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of DocCumulative structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "DocCumulative" )]
    public AlrilixInt DocCumulative
    {
        get
        {
            return ( GetPropertyValue<AlrilixInt> ( "DocCumulative", this._DocCumulative ) );
        }
        set
        {
            SetPropertyValue<AlrilixInt> ( value, "DocCumulative", ref this._DocCumulative );
        }
    }
    /// <summary>
    /// Gets or sets the value of DocCumulativeRow structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "DocCumulativeRow" )]
    public AlrilixInt DocCumulativeRow
    {
        get
        {
            return ( GetPropertyValue<AlrilixInt> ( "DocCumulativeRow", this._DocCumulativeRow ) );
        }
        set
        {
            SetPropertyValue<AlrilixInt> ( value, "DocCumulativeRow", ref this._DocCumulativeRow );
        }
    }
    /// <summary>
    /// Gets or sets the value of MadeDate structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "MadeDate" )]
    public AlrilixDateTime MadeDate
    {
        get
        {
            return ( GetPropertyValue<AlrilixDateTime> ( "MadeDate", this._MadeDate ) );
        }
        set
        {
            SetPropertyValue<AlrilixDateTime> ( value, "MadeDate", ref this._MadeDate );
        }
    }
    /// <summary>
    /// Gets or sets the value of MadeUser structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "MadeUser" )]
    public AlrilixInt MadeUser
    {
        get
        {
            return ( GetPropertyValue<AlrilixInt> ( "MadeUser", this._MadeUser ) );
        }
        set
        {
            SetPropertyValue<AlrilixInt> ( value, "MadeUser", ref this._MadeUser );
        }
    }
    /// <summary>
    /// Gets or sets the value of ModelCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "ModelCode" )]
    public string ModelCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "ModelCode", this._ModelCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "ModelCode", ref this._ModelCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of SourceApplName structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "SourceApplName" )]
    public string SourceApplName
    {
        get
        {
            return ( GetPropertyValue<string> ( "SourceApplName", this._SourceApplName ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "SourceApplName", ref this._SourceApplName );
        }
    }
    /// <summary>
    /// Gets or sets the value of UpdateDate structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "UpdateDate" )]
    public AlrilixDateTime UpdateDate
    {
        get
        {
            return ( GetPropertyValue<AlrilixDateTime> ( "UpdateDate", this._UpdateDate ) );
        }
        set
        {
            SetPropertyValue<AlrilixDateTime> ( value, "UpdateDate", ref this._UpdateDate );
        }
    }
    /// <summary>
    /// Gets or sets the value of UpdateUser structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "UpdateUser" )]
    public AlrilixInt UpdateUser
    {
        get
        {
            return ( GetPropertyValue<AlrilixInt> ( "UpdateUser", this._UpdateUser ) );
        }
        set
        {
            SetPropertyValue<AlrilixInt> ( value, "UpdateUser", ref this._UpdateUser );
        }
    }
    /// <summary>
    /// Gets or sets the value of SourceApplType structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "SourceApplType" )]
    public SourceApplType SourceApplType
    {
        get
        {
            return ( GetPropertyValue<SourceApplType> ( "SourceApplType", this._SourceApplType ) );
        }
        set
        {
            SetPropertyValue<SourceApplType> ( value, "SourceApplType", ref this._SourceApplType );
        }
    }
    /// <summary>
    /// Gets or sets the value of NonDeductVATPerc structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "NonDeductVATPerc" )]
    public AlrilixDecimal NonDeductVATPerc
    {
        get
        {
            return ( GetPropertyValue<AlrilixDecimal> ( "NonDeductVATPerc", this._NonDeductVATPerc ) );
        }
        set
        {
            SetPropertyValue<AlrilixDecimal> ( value, "NonDeductVATPerc", ref this._NonDeductVATPerc );
        }
    }
    /// <summary>
    /// Gets or sets the value of PreviousYearsChange structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "PreviousYearsChange" )]
    public AlrilixBool PreviousYearsChange
    {
        get
        {
            return ( GetPropertyValue<AlrilixBool> ( "PreviousYearsChange", this._PreviousYearsChange ) );
        }
        set
        {
            SetPropertyValue<AlrilixBool> ( value, "PreviousYearsChange", ref this._PreviousYearsChange );
        }
    }
    /// <summary>
    /// Gets or sets the value of CustSupplType structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "CustSupplType" )]
    public CustSupplType? CustSupplType
    {
        get
        {
            return ( GetPropertyValue<CustSupplType?> ( "CustSupplType", this._CustSupplType ) );
        }
        set
        {
            SetPropertyValue<CustSupplType?> ( value, "CustSupplType", ref this._CustSupplType );
        }
    }
    /// <summary>
    /// Gets or sets the value of CustSupplCode structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "CustSupplCode" )]
    public string CustSupplCode
    {
        get
        {
            return ( GetPropertyValue<string> ( "CustSupplCode", this._CustSupplCode ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "CustSupplCode", ref this._CustSupplCode );
        }
    }
    /// <summary>
    /// Gets or sets the value of DebitCredit structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "DebitCredit" )]
    public DebitCredit DebitCredit
    {
        get
        {
            return ( GetPropertyValue<DebitCredit> ( "DebitCredit", this._DebitCredit ) );
        }
        set
        {
            SetPropertyValue<DebitCredit> ( value, "DebitCredit", ref this._DebitCredit );
        }
    }
    /// <summary>
    /// Gets or sets the value of SalePoint structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "SalePoint" )]
    public string SalePoint
    {
        get
        {
            return ( GetPropertyValue<string> ( "SalePoint", this._SalePoint ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "SalePoint", ref this._SalePoint );
        }
    }
    /// <summary>
    /// Gets or sets the value of DocumentDate structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "DocumentDate" )]
    public AlrilixDateTime DocumentDate
    {
        get
        {
            return ( GetPropertyValue<AlrilixDateTime> ( "DocumentDate", this._DocumentDate ) );
        }
        set
        {
            SetPropertyValue<AlrilixDateTime> ( value, "DocumentDate", ref this._DocumentDate );
        }
    }
    /// <summary>
    /// Gets or sets the value of Company_CompanyName structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "Company_CompanyName" )]
    public string Company_CompanyName
    {
        get
        {
            return ( GetPropertyValue<string> ( "Company_CompanyName", this._Company_CompanyName ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "Company_CompanyName", ref this._Company_CompanyName );
        }
    }
    /// <summary>
    /// Gets or sets the value of Location_LocationName structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "Location_LocationName" )]
    public string Location_LocationName
    {
        get
        {
            return ( GetPropertyValue<string> ( "Location_LocationName", this._Location_LocationName ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "Location_LocationName", ref this._Location_LocationName );
        }
    }
    /// <summary>
    /// Gets or sets the value of AccountingRsn_ReasonName structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "AccountingRsn_ReasonName" )]
    public string AccountingRsn_ReasonName
    {
        get
        {
            return ( GetPropertyValue<string> ( "AccountingRsn_ReasonName", this._AccountingRsn_ReasonName ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "AccountingRsn_ReasonName", ref this._AccountingRsn_ReasonName );
        }
    }
    /// <summary>
    /// Gets or sets the value of VATCodeCode_VATName structure
    /// </summary>
    [Framework.BusinessObjects.MappingFieldAttribute ( "ConsiderationRow", "VATCodeCode_VATName" )]
    public string VATCodeCode_VATName
    {
        get
        {
            return ( GetPropertyValue<string> ( "VATCodeCode_VATName", this._VATCodeCode_VATName ) );
        }
        set
        {
            SetPropertyValue<string> ( value, "VATCodeCode_VATName", ref this._VATCodeCode_VATName );
        }
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Insert object data on serialization
    /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue("_CompanyCode", this._CompanyCode);
        info.AddValue("_VATYear", this._VATYear);
        info.AddValue("_DocumentNumber", this._DocumentNumber);
        info.AddValue("_ProtocolNumber", this._ProtocolNumber);
        info.AddValue("_RecordingDate", this._RecordingDate);
        info.AddValue("_RecordingNumber", this._RecordingNumber);
        info.AddValue("_ReasonCode", this._ReasonCode);
        info.AddValue("_LocationCode", this._LocationCode);
        info.AddValue("_VATDate", this._VATDate);
        info.AddValue("_VATRegisterId", this._VATRegisterId);
        info.AddValue("_VATTaxable", this._VATTaxable);
        info.AddValue("_VATAmount", this._VATAmount);
        info.AddValue("_VATCode", this._VATCode);
        info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
        info.AddValue("_DocCumulative", this._DocCumulative);
        info.AddValue("_DocCumulativeRow", this._DocCumulativeRow);
        info.AddValue("_MadeDate", this._MadeDate);
        info.AddValue("_MadeUser", this._MadeUser);
        info.AddValue("_ModelCode", this._ModelCode);
        info.AddValue("_SourceApplName", this._SourceApplName);
        info.AddValue("_UpdateDate", this._UpdateDate);
        info.AddValue("_UpdateUser", this._UpdateUser);
        info.AddValue("_SourceApplType", this._SourceApplType);
        info.AddValue("_NonDeductVATPerc", this._NonDeductVATPerc);
        info.AddValue("_PreviousYearsChange", this._PreviousYearsChange);
        info.AddValue("_CustSupplType", this._CustSupplType);
        info.AddValue("_CustSupplCode", this._CustSupplCode);
        info.AddValue("_DebitCredit", this._DebitCredit);
        info.AddValue("_SalePoint", this._SalePoint);
        info.AddValue("_DocumentDate", this._DocumentDate);
        info.AddValue("_Company_CompanyName", this._Company_CompanyName);
        info.AddValue("_Location_LocationName", this._Location_LocationName);
        info.AddValue("_AccountingRsn_ReasonName", this._AccountingRsn_ReasonName);
        info.AddValue("_VATCodeCode_VATName", this._VATCodeCode_VATName);
    }

    /// <summary>
    ///  Creates a business key
    /// </summary>
    /// <returns></returns>
    protected override Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
    {
        return new BelriVel.eFiscali.SupplyVATOperations.Objects.ConsiderationRowKey();
    }
    #endregion
  }
  #endregion
}
