using System;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business dei dati IVA (documenti IVA con le loro righe) da cui si generano le comunicazioni.
    /// </summary>
    [Serializable()]
    public class VATDataBS : BusinessObject<VATDataDL, VATDataDataSet, VATDataED>
    {
        private VATDatas _VATDatas;
        private bool allowDeleteImportedRows;

        #region Constructors

        protected internal VATDataBS() : base()
        {
        }

        public VATDataBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public VATDataBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public VATDataBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        {
        }

        public VATDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        public VATDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public VATDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion Constructors

        [MappingElement("VATData", true)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public VATDatas VATDatas
        {
            get { return _VATDatas; }
            set { _VATDatas = value; }
        }

        protected virtual VATData VATData_MasterRow
        {
            get { return (VATData)this.MasterRow; }
        }

        [MappingField("VATData", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.CompanyCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.CompanyCode = value;
                }
            }
        }

        [MappingField("VATData", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.VATYear;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.VATYear = value;
                }
            }
        }

        [MappingField("VATData", "DocCumulative")]
        public AlrilixInt DocCumulative
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.DocCumulative;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.DocCumulative = value;
                }
            }
        }

        [MappingField("VATData", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.CompanyGroupCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.CompanyGroupCode = value;
                }
            }
        }

        [MappingField("VATData", "CustSupplCode")]
        public string CustSupplCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.CustSupplCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.CustSupplCode = value;
                }
            }
        }

        [MappingField("VATData", "DocumentDate")]
        public AlrilixDate DocumentDate
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.DocumentDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.DocumentDate = value;
                }
            }
        }

        [MappingField("VATData", "LocationCode")]
        public string LocationCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.LocationCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.LocationCode = value;
                }
            }
        }

        [MappingField("VATData", "ModelCode")]
        public string ModelCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.ModelCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.ModelCode = value;
                }
            }
        }

        [MappingField("VATData", "ProtocolNumber")]
        public string ProtocolNumber
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.ProtocolNumber;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.ProtocolNumber = value;
                }
            }
        }

        [MappingField("VATData", "SourceApplName")]
        public string SourceApplName
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.SourceApplName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.SourceApplName = value;
                }
            }
        }

        [MappingField("VATData", "RecordingNumber")]
        public string RecordingNumber
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.RecordingNumber;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.RecordingNumber = value;
                }
            }
        }

        [MappingField("VATData", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.CustSupplType;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.CustSupplType = value;
                }
            }
        }

        [MappingField("VATData", "DocumentNumber")]
        public string DocumentNumber
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.DocumentNumber;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.DocumentNumber = value;
                }
            }
        }

        [MappingField("VATData", "ReasonCode")]
        public string ReasonCode
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.ReasonCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.ReasonCode = value;
                }
            }
        }

        [MappingField("VATData", "RecordingDate")]
        public AlrilixDate RecordingDate
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.RecordingDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.RecordingDate = value;
                }
            }
        }

        [MappingField("VATData", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.SourceApplType;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.SourceApplType = value;
                }
            }
        }

        [MappingField("VATData", "VATDate")]
        public AlrilixDate VATDate
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.VATDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.VATDate = value;
                }
            }
        }

        [MappingField("VATData", "VATRegisterId")]
        public string VATRegisterId
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.VATRegisterId;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.VATRegisterId = value;
                }
            }
        }

        [MappingField("VATData", "ImportedFlag")]
        public AlrilixBool ImportedFlag
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.ImportedFlag;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.ImportedFlag = value;
                }
            }
        }

        [MappingField("VATData", "SummaryDocument")]
        public AlrilixBool SummaryDocument
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.SummaryDocument;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.SummaryDocument = value;
                }
            }
        }

        [MappingField("VATData", "TotalDoc")]
        public AlrilixDecimal TotalDoc
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.TotalDoc;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.TotalDoc = value;
                }
            }
        }

        [MappingField("VATData", "TotalVATAmount")]
        public AlrilixDecimal TotalVATAmount
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.TotalVATAmount;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.TotalVATAmount = value;
                }
            }
        }

        [MappingField("VATData", "TotalVATTaxable")]
        public AlrilixDecimal TotalVATTaxable
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.TotalVATTaxable;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.TotalVATTaxable = value;
                }
            }
        }

        [MappingField("VATData", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.Company_CompanyName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
        }

        [MappingField("VATData", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.CustomerSupplier_CompanyName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
        }

        [MappingField("VATData", "Location_LocationName")]
        public string Location_LocationName
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.Location_LocationName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
        }

        [MappingField("VATData", "AccountingRsn_ReasonName")]
        public string AccountingRsn_ReasonName
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.AccountingRsn_ReasonName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATDataBS");
                }
            }
        }

        /// <summary>
        /// Vero se non c'e' alcun documento IVA caricato.
        /// </summary>
        public bool IsEmpty
        {
            get { return VATDatas == null || VATDatas.Count <= 0; }
        }

        /// <summary>
        /// Se falso non si possono eliminare i documenti IVA importati.
        /// </summary>
        public bool AllowDeleteImportedRows
        {
            get { return this.allowDeleteImportedRows; }
            set { this.allowDeleteImportedRows = value; }
        }

        protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
            allowDeleteImportedRows = true;
        }

        protected override void DeleteInternal(bool useKey, BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
            if (!AllowDeleteImportedRows)
            {
                if (ImportedFlag.IsTrue)
                {
                    throw new Exception(
                        "Attenzione, non è ammessa l'eliminazione di righe IVA importate. Operazione annullata.");
                }
            }
            base.DeleteInternal(useKey, keys, ref warningToIgnore);
        }

        private bool useCompanyDataCache = true;
        /// <summary>
        /// Se vero il nuovo documento prende i dati dell'azienda dalla cache (falso negli import).
        /// </summary>
        public bool UseCompanyDataCache
        {
            get { return useCompanyDataCache; }
            set { useCompanyDataCache = value; }
        }

        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            CompanyCode = InfoSystemInstance.CompanyName;

            if (UseCompanyDataCache)
            {
                CompanyDataCache.CompanyData companyData = CompanyDataCache.Instance(ConnectionInstance, InfoSystemInstance, TransactionInstance);

                CompanyGroupCode = companyData.CompanyGroupCode;
                ModelCode = companyData.ModelCode;
                SourceApplType = companyData.SourceApplType;
            }
        }

        protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            if (DocCumulative <= 0)
            {
                DocCumulative = BusinessObjectDataLayerInstance.GetMaxDocCumulative(ConnectionInstance, InfoSystemInstance, CompanyCode, VATYear, TransactionInstance) + 1;
            }
            base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
        }

        [MappingElement("VATDataRows")]
        public VATDataRowss VATDataRowss
        {
            get
            {
                if (VATData_MasterRow != null)
                {
                    return VATData_MasterRow.VATDataRowss;
                }
                return null;
            }
            set
            {
                if (VATData_MasterRow != null)
                {
                    VATData_MasterRow.VATDataRowss = value;
                }
            }
        }

        /// <summary>
        /// Ultimo progressivo documento (DocCumulative) dell'azienda nell'anno.
        /// </summary>
        public int GetMaxDocCumulative(string companyCode, AlrilixInt year)
        {
            return BusinessObjectDataLayerInstance.GetMaxDocCumulative(ConnectionInstance, InfoSystemInstance, companyCode, year, TransactionInstance);
        }

        /// <summary>
        /// Numero delle righe IVA dell'azienda nelle date del periodo della comunicazione dati fatture.
        /// </summary>
        public int GetVATDataRowsCount(AlrilixInt vatYear, VATInvoiceDataPeriod period, string companyCode)
        {
            AlrilixDate minDate;
            AlrilixDate maxDate;
            VATInvoiceDataBS.DetermineMinMaxDatePeriod(period, out minDate, out maxDate, (int)vatYear);

            int rowsCount = 0;
            AlrilixDataReader reader = BusinessObjectDataLayerInstance.GetVATDataRowsCount(ConnectionInstance, InfoSystemInstance, vatYear, companyCode, minDate, maxDate);
            try
            {
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    rowsCount = reader.GetInt32(reader.GetOrdinal("RowsCount"));
                }
            }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
            return rowsCount;
        }

        /// <summary>
        /// Righe IVA dei clienti o dei fornitori dell'azienda nelle date del periodo della comunicazione dati fatture
        /// (clienti: solo registri in regime 74 ter se vatSystem74), una vista per riga IVA.
        /// </summary>
        public System.Collections.Generic.IEnumerable<VATDataRowView> GetAllVATDataRows(AlrilixInt vatYear, string companyCode,
            VATInvoiceDataPeriod period, CustSupplType custSupplType, bool vatSystem74)
        {
            AlrilixDate minDate;
            AlrilixDate maxDate;
            VATInvoiceDataBS.DetermineMinMaxDatePeriod(period, out minDate, out maxDate, (int)vatYear);

            AlrilixDataReader reader = BusinessObjectDataLayerInstance.GetAllVATDataRows(ConnectionInstance, InfoSystemInstance, vatYear, companyCode, minDate, maxDate, custSupplType, vatSystem74);
            try
            {
                while (reader.Read())
                {
                    yield return new VATDataRowView
                    {
                        VATYear = (AlrilixInt)reader["VATYear"],
                        CompanyCode = (string)reader["CompanyCode"],
                        DocCumulative = (AlrilixInt)reader["DocCumulative"],
                        CompanyGroupCode = (string)reader["CompanyGroupCode"],
                        CustSupplCode = (string)reader["CustSupplCode"],
                        CustSupplType = (CustSupplType)(int)(AlrilixInt)reader["CustSupplType"],
                        DocumentDate = (AlrilixDate)(AlrilixDateTime)reader["DocumentDate"],
                        DocumentNumber = (string)reader["DocumentNumber"],
                        LocationCode = (string)reader["LocationCode"],
                        ProtocolNumber = (string)reader["ProtocolNumber"],
                        ModelCode = (string)reader["ModelCode"],
                        ReasonCode = (string)reader["ReasonCode"],
                        RecordingDate = (AlrilixDate)(AlrilixDateTime)reader["RecordingDate"],
                        SourceApplType = (SourceApplType)(int)(AlrilixInt)reader["SourceApplType"],
                        VATDate = (AlrilixDate)(AlrilixDateTime)reader["VATDate"],
                        VATRegisterId = (string)reader["VATRegisterId"],
                        SummaryDocument = (AlrilixBool)reader["SummaryDocument"],
                        VATCode = (string)reader["VATCode"],
                        VATTaxable = (AlrilixDecimal)reader["VATTaxable"],
                        VATAmount = (AlrilixDecimal)reader["VATAmount"],
                        CustSupplVATDataExclusion = (AlrilixBool)reader["VATDataExclusion"],
                        ReverseChargeType = (ReverseChargeType)(int)(AlrilixInt)reader["ReverseChargeType"],
                        OperationType = (VATDataOperationType)(int)(AlrilixInt)reader["OperationType"],
                        TotalDoc = (AlrilixDecimal)reader["TotalDoc"],
                        CrossBorderTransactionsInclusion = (AlrilixBool)reader["CrossBorderTransactionsInclusion"],
                        CustSupplISOCode = (string)reader["ISOCode"],
                        VATDocumentType = (VATInvoiceDataDocumentType)JoinedEnumValue(reader["VATDocumentType"]),
                        VATSelfInvoice = (AlrilixBool)reader["VATSelfInvoice"],
                        AccountingRsnInVATData = (AlrilixBool)reader["AccountingRsnInVATData"],
                        VATVariationNote = (AlrilixBool)reader["VATVariationNote"],
                        VATReverseCharge = (AlrilixBool)reader["VATReverseCharge"],
                        ChargeabilityTax = (ChargeabilityTaxType)JoinedEnumValue(reader["ChargeabilityTax"]),
                        TaxRate = (AlrilixDecimal)reader["TaxRate"],
                        VATNatureType = (VATInvoiceDataNature)JoinedEnumValue(reader["VATNatureType"]),
                        RegisterInVATData = (AlrilixBool)reader["RegisterInVATData"],
                        VATSystem74 = (AlrilixBool)reader["VATSystem74"]
                    };
                }
            }
            finally
            {
                reader.Close();
                reader.Dispose();
            }
        }

        // Valore di un enumerato di una tabella in outer join (causale, codice IVA): Non_definito (0) se manca
        private static int JoinedEnumValue(object value)
        {
            AlrilixInt enumValue = (AlrilixInt)value;
            return enumValue.IsNull ? 0 : (int)enumValue;
        }

        /// <summary>
        /// Elimina i dati IVA indicati dai parametri.
        /// </summary>
        public void RemoveAll(RemoveAllVATDataBSParams removeParams)
        {
            BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
        }
    }
}
