using System;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;


namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	/// <summary>
	/// EntityDefinition for table SPFileCommunication
	/// </summary>
	public partial class SPFileCommunicationED: EntityDefinition
	{
		/// <summary>
		/// Create a new SPFileCommunicationED
		/// </summary>
		public SPFileCommunicationED (Connection connection, InfoSystem infoSystem) : base (connection, infoSystem)
		{
			BaseName = "SPFileCommunication";
			BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
			EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.SPFileCommunicationED";
			BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS";
			DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDL";
			DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDataSet";
			TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";

			Description = "SPFileCommunication";
			StaticData = false;
		}


		#region Table SPFileHead definition

		/// <summary>
		/// ITableDescriptorView: SPFileHead
		/// </summary>
		public ITableDescriptorView SPFileHead
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead;
			}
		}

		/// <summary>
		/// SPFileHead field: MadeDate - made date
		/// </summary>
		public DatetimeFieldDescriptor SPFileHead_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_MadeDate;
			}
		}

		/// <summary>
		/// SPFileHead field: UpdateDate - update date
		/// </summary>
		public DatetimeFieldDescriptor SPFileHead_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_UpdateDate;
			}
		}

		/// <summary>
		/// SPFileHead field: MadeUser - made user
		/// </summary>
		public NumericFieldDescriptor SPFileHead_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_MadeUser;
			}
		}

		/// <summary>
		/// SPFileHead field: UpdateUser - update user
		/// </summary>
		public NumericFieldDescriptor SPFileHead_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_UpdateUser;
			}
		}

		/// <summary>
		/// SPFileHead field: AtecoCode - ateco code
		/// </summary>
		public StringFieldDescriptor SPFileHead_AtecoCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_AtecoCode;
			}
		}

		/// <summary>
		/// SPFileHead field: BirthDate - birth date
		/// </summary>
		public DateFieldDescriptor SPFileHead_BirthDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_BirthDate;
			}
		}

		/// <summary>
		/// SPFileHead field: BirthProvince - birth province
		/// </summary>
		public StringFieldDescriptor SPFileHead_BirthProvince
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_BirthProvince;
			}
		}

		/// <summary>
		/// SPFileHead field: BirthSex - birth sex
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_BirthSex
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_BirthSex;
			}
		}

		/// <summary>
		/// SPFileHead field: CAFNumber - ca f number
		/// </summary>
		public NumericFieldDescriptor SPFileHead_CAFNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CAFNumber;
			}
		}

		/// <summary>
		/// SPFileHead field: CommitmentDate - commitment date
		/// </summary>
		public DateFieldDescriptor SPFileHead_CommitmentDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CommitmentDate;
			}
		}

		/// <summary>
		/// SPFileHead field: CommitmentType - commitment type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_CommitmentType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CommitmentType;
			}
		}

		/// <summary>
		/// SPFileHead field: CompanyCode - company code
		/// </summary>
		public StringFieldDescriptor SPFileHead_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CompanyCode;
			}
		}

		/// <summary>
		/// SPFileHead field: CreationType - creation type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_CreationType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CreationType;
			}
		}

		/// <summary>
		/// SPFileHead field: EMail - e mail
		/// </summary>
		public StringFieldDescriptor SPFileHead_EMail
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_EMail;
			}
		}

		/// <summary>
		/// SPFileHead field: FaxNumber - fax number
		/// </summary>
		public StringFieldDescriptor SPFileHead_FaxNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FaxNumber;
			}
		}

		/// <summary>
		/// SPFileHead field: FileGenerationDate - file generation date
		/// </summary>
		public DatetimeFieldDescriptor SPFileHead_FileGenerationDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FileGenerationDate;
			}
		}

		/// <summary>
		/// SPFileHead field: FiscalCode - fiscal code
		/// </summary>
		public StringFieldDescriptor SPFileHead_FiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FiscalCode;
			}
		}

		/// <summary>
		/// SPFileHead field: IntermediaryFiscalCode - intermediary fiscal code
		/// </summary>
		public StringFieldDescriptor SPFileHead_IntermediaryFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_IntermediaryFiscalCode;
			}
		}

		/// <summary>
		/// SPFileHead field: PhoneNumber - phone number
		/// </summary>
		public StringFieldDescriptor SPFileHead_PhoneNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_PhoneNumber;
			}
		}

		/// <summary>
		/// SPFileHead field: PositionCode - position code
		/// </summary>
		public StringFieldDescriptor SPFileHead_PositionCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_PositionCode;
			}
		}

		/// <summary>
		/// SPFileHead field: PreserveFile - preserve file
		/// </summary>
		public BoolFieldDescriptor SPFileHead_PreserveFile
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_PreserveFile;
			}
		}

		/// <summary>
		/// SPFileHead field: ProcEndDate - proc end date
		/// </summary>
		public DateFieldDescriptor SPFileHead_ProcEndDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_ProcEndDate;
			}
		}

		/// <summary>
		/// SPFileHead field: ProcStartDate - proc start date
		/// </summary>
		public DateFieldDescriptor SPFileHead_ProcStartDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_ProcStartDate;
			}
		}

		/// <summary>
		/// SPFileHead field: SendingType - sending type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_SendingType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SendingType;
			}
		}

		/// <summary>
		/// SPFileHead field: SupplyProgr - supply progr
		/// </summary>
		public NumericFieldDescriptor SPFileHead_SupplyProgr
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SupplyProgr;
			}
		}

		/// <summary>
		/// SPFileHead field: VATRegNo - vat reg no
		/// </summary>
		public StringFieldDescriptor SPFileHead_VATRegNo
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_VATRegNo;
			}
		}

		/// <summary>
		/// SPFileHead field: VATYear - vat year
		/// </summary>
		public NumericFieldDescriptor SPFileHead_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_VATYear;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberBirthDate - subscriber birth date
		/// </summary>
		public DateFieldDescriptor SPFileHead_SubscriberBirthDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberBirthDate;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberBirthProvince - subscriber birth province
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberBirthProvince
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberBirthProvince;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberBirthSex - subscriber birth sex
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_SubscriberBirthSex
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberBirthSex;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberFiscalCode - subscriber fiscal code
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberFiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberFiscalCode;
			}
		}

		/// <summary>
		/// SPFileHead field: BirthCity - birth city
		/// </summary>
		public StringFieldDescriptor SPFileHead_BirthCity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_BirthCity;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberBirthCity - subscriber birth city
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberBirthCity
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberBirthCity;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberFamilyName - subscriber family name
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberFamilyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberFamilyName;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberFirstName - subscriber first name
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberFirstName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberFirstName;
			}
		}

		/// <summary>
		/// SPFileHead field: CompanyName - company name
		/// </summary>
		public StringFieldDescriptor SPFileHead_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_CompanyName;
			}
		}

		/// <summary>
		/// SPFileHead field: ReportGenerationDate - report generation date
		/// </summary>
		public DatetimeFieldDescriptor SPFileHead_ReportGenerationDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_ReportGenerationDate;
			}
		}

		/// <summary>
		/// SPFileHead field: ProtocolNumber - protocol number
		/// </summary>
		public StringFieldDescriptor SPFileHead_ProtocolNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_ProtocolNumber;
			}
		}

		/// <summary>
		/// SPFileHead field: ProtocolDocNumber - protocol doc number
		/// </summary>
		public StringFieldDescriptor SPFileHead_ProtocolDocNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_ProtocolDocNumber;
			}
		}

		/// <summary>
		/// SPFileHead field: SubscriberCompanyName - subscriber company name
		/// </summary>
		public StringFieldDescriptor SPFileHead_SubscriberCompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_SubscriberCompanyName;
			}
		}

		/// <summary>
		/// SPFileHead field: FormatType - format type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileHead_FormatType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FormatType;
			}
		}

		/// <summary>
		/// SPFileHead field: FirstName - first name
		/// </summary>
		public StringFieldDescriptor SPFileHead_FirstName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FirstName;
			}
		}

		/// <summary>
		/// SPFileHead field: FamilyName - family name
		/// </summary>
		public StringFieldDescriptor SPFileHead_FamilyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_FamilyName;
			}
		}

		/// <summary>
		/// SPFileHead field: Version - version
		/// </summary>
		public TimeStampFieldDescriptor SPFileHead_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
				return _SPFileHead_Version;
			}
		}

		#endregion

		#region Table SPFileRowsFE definition

		/// <summary>
		/// ITableDescriptorView: SPFileRowsFE
		/// </summary>
		public ITableDescriptorView SPFileRowsFE
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: MadeDate - made date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsFE_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_MadeDate;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: MadeUser - made user
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_MadeUser;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: UpdateDate - update date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsFE_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_UpdateDate;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: UpdateUser - update user
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_UpdateUser;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: AmountConfirmation - amount confirmation
		/// </summary>
		public BoolFieldDescriptor SPFileRowsFE_AmountConfirmation
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_AmountConfirmation;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: CompanyCode - company code
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_CompanyCode;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: CompanyName - company name
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_CompanyName;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SourceApplType - source appl type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsFE_SourceApplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SourceApplType;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SummaryDoc - summary doc
		/// </summary>
		public BoolFieldDescriptor SPFileRowsFE_SummaryDoc
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SummaryDoc;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SupplyProgr - supply progr
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_SupplyProgr
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SupplyProgr;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SupplyRowProgr - supply row progr
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_SupplyRowProgr
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SupplyRowProgr;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: VATAmount - vat amount
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_VATAmount
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_VATAmount;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: VATYear - vat year
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_VATYear;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: CustSupplCode - cust suppl code
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_CustSupplCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_CustSupplCode;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: FiscalCode - fiscal code
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_FiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_FiscalCode;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: VATRegNo - vat reg no
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_VATRegNo
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_VATRegNo;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: DocumentNumber - document number
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_DocumentNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_DocumentNumber;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: TaxableAmount - taxable amount
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_TaxableAmount
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_TaxableAmount;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: DocumentDate - document date
		/// </summary>
		public DateFieldDescriptor SPFileRowsFE_DocumentDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_DocumentDate;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: RecordingDate - recording date
		/// </summary>
		public DateFieldDescriptor SPFileRowsFE_RecordingDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_RecordingDate;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: CustSupplType - cust suppl type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsFE_CustSupplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_CustSupplType;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: UnexposedVAT - unexposed vat
		/// </summary>
		public BoolFieldDescriptor SPFileRowsFE_UnexposedVAT
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_UnexposedVAT;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SelfInvoice - self invoice
		/// </summary>
		public BoolFieldDescriptor SPFileRowsFE_SelfInvoice
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SelfInvoice;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: SummaryDocNumber - summary doc number
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFE_SummaryDocNumber
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_SummaryDocNumber;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: RentType - rent type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsFE_RentType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_RentType;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: OrigCustSupplCode - orig cust suppl code
		/// </summary>
		public StringFieldDescriptor SPFileRowsFE_OrigCustSupplCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_OrigCustSupplCode;
			}
		}

		/// <summary>
		/// SPFileRowsFE field: Version - version
		/// </summary>
		public TimeStampFieldDescriptor SPFileRowsFE_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFE_Version;
			}
		}

		#endregion

		#region Table SPFileRowsDF definition

		/// <summary>
		/// ITableDescriptorView: SPFileRowsDF
		/// </summary>
		public ITableDescriptorView SPFileRowsDF
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: MadeDate - made date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsDF_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_MadeDate;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: MadeUser - made user
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_MadeUser;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: UpdateDate - update date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsDF_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_UpdateDate;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: UpdateUser - update user
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_UpdateUser;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: AmountConfirmation - amount confirmation
		/// </summary>
		public BoolFieldDescriptor SPFileRowsDF_AmountConfirmation
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_AmountConfirmation;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: CompanyCode - company code
		/// </summary>
		public StringFieldDescriptor SPFileRowsDF_CompanyCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_CompanyCode;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: CompanyName - company name
		/// </summary>
		public StringFieldDescriptor SPFileRowsDF_CompanyName
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_CompanyName;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: SourceApplType - source appl type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsDF_SourceApplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_SourceApplType;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: SupplyProgr - supply progr
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_SupplyProgr
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_SupplyProgr;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: SupplyRowProgr - supply row progr
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_SupplyRowProgr
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_SupplyRowProgr;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: VATYear - vat year
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_VATYear
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_VATYear;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: CustSupplCode - cust suppl code
		/// </summary>
		public StringFieldDescriptor SPFileRowsDF_CustSupplCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_CustSupplCode;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: FiscalCode - fiscal code
		/// </summary>
		public StringFieldDescriptor SPFileRowsDF_FiscalCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_FiscalCode;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: OperationDate - operation date
		/// </summary>
		public DateFieldDescriptor SPFileRowsDF_OperationDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_OperationDate;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: TotalAmount - total amount
		/// </summary>
		public NumericFieldDescriptor SPFileRowsDF_TotalAmount
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_TotalAmount;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: CustSupplType - cust suppl type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsDF_CustSupplType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_CustSupplType;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: RentLeasing - rent leasing
		/// </summary>
		public BoolFieldDescriptor SPFileRowsDF_RentLeasing
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_RentLeasing;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: RentType - rent type
		/// </summary>
		public EnumeratedFieldDescriptor SPFileRowsDF_RentType
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_RentType;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: OrigCustSupplCode - orig cust suppl code
		/// </summary>
		public StringFieldDescriptor SPFileRowsDF_OrigCustSupplCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_OrigCustSupplCode;
			}
		}

		/// <summary>
		/// SPFileRowsDF field: Version - version
		/// </summary>
		public TimeStampFieldDescriptor SPFileRowsDF_Version
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsDF_Version;
			}
		}

		#endregion

		#region Table SPFileRowsFN definition

		/// <summary>
		/// ITableDescriptorView: SPFileRowsFN
		/// </summary>
		public ITableDescriptorView SPFileRowsFN
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFN;
			}
		}

		/// <summary>
		/// SPFileRowsFN field: MadeDate - made date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsFN_MadeDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFN_MadeDate;
			}
		}

		/// <summary>
		/// SPFileRowsFN field: MadeUser - made user
		/// </summary>
		public NumericFieldDescriptor SPFileRowsFN_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFN_MadeUser;
			}
		}

		/// <summary>
		/// SPFileRowsFN field: UpdateDate - update date
		/// </summary>
		public DatetimeFieldDescriptor SPFileRowsFN_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.FullyDefined);
				return _SPFileRowsFN_UpdateDate;
			}
		}

		#endregion
	}
}
