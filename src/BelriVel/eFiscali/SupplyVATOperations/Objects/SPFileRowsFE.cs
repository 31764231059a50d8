namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;
	using System.Data;

	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Utilities;

	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	
	/// <summary>
	/// Summary description for SPFileRowsFE.
	/// </summary>
	
	[Serializable()]
	public partial class SPFileRowsFE : BaseElementItemRow<SPFileRowsFERow>
	{
		#region Private Fields

		/// <summary>
		/// Private fields
		/// </summary>

		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixBool _AmountConfirmation;
		private String _CompanyCode;
		private String _CompanyName;
		private SourceApplType? _SourceApplType;
		private AlrilixBool _SummaryDoc;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixDecimal _VATAmount;
		private AlrilixInt _VATYear;
		private String _CustSupplCode;
		private String _FiscalCode;
		private String _VATRegNo;
		private String _DocumentNumber;
		private AlrilixDecimal _TaxableAmount;
		private AlrilixDate _DocumentDate;
		private AlrilixDate _RecordingDate;
		private CustSupplType _CustSupplType;
		private AlrilixBool _UnexposedVAT;
		private AlrilixBool _SelfInvoice;
		private AlrilixInt _SummaryDocNumber;
		private RentType _RentType;                         
		private AlrilixBool _CustomerSupplier_PhysicalPerson;
		private String _CustomerSupplier_CompanyName;
		private C3SubjectType? _CustomerSupplier_C3SubjectType;
		private String _OrigCustSupplCode;

		#endregion
		
		#region Serialization Constructor

		/// <summary>
		/// Constructor for business object deserialization.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo containing the serialized object data.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext containing the source of the serialized stream associated with the deserialized object.</param>

		public SPFileRowsFE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			/// <summary>
			/// Private fields
			/// </summary>

			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
			_CompanyCode = (String)info.GetValue("_CompanyCode", typeof(String));
			_CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
			_SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			_SummaryDoc = (AlrilixBool)info.GetValue("_SummaryDoc", typeof(AlrilixBool));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			_VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_CustSupplCode = (String)info.GetValue("_CustSupplCode", typeof(String));
			_FiscalCode = (String)info.GetValue("_FiscalCode", typeof(String));
			_VATRegNo = (String)info.GetValue("_VATRegNo", typeof(String));
			_DocumentNumber = (String)info.GetValue("_DocumentNumber", typeof(String));
			_TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			_DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
			_RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
			_CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
			_UnexposedVAT = (AlrilixBool)info.GetValue("_UnexposedVAT", typeof(AlrilixBool));
			_SelfInvoice = (AlrilixBool)info.GetValue("_SelfInvoice", typeof(AlrilixBool));
			_SummaryDocNumber = (AlrilixInt)info.GetValue("_SummaryDocNumber", typeof(AlrilixInt));
			_RentType = (RentType)info.GetValue("_RentType", typeof(RentType));
			_OrigCustSupplCode = (String)info.GetValue("_OrigCustSupplCode", typeof(String));
			
			_CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
			_CustomerSupplier_CompanyName = (String)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
			_CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
		}
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
	
		public SPFileRowsFE() : base()
		{
		}
		
		//*****************************************************************************
				
		/// <summary>
		/// Constructor used to fill a business object with the contents of a data row.
		/// </summary>
		/// <param name="row">DataRow object to read from.</param>
		/// <param name="parentObject">The associated parent object, which owns the business object.</param>

		public SPFileRowsFE(SPFileRowsFERow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		//*****************************************************************************
		
		/// <summary>
		/// Constructor used to fill a business object as child of a root business object with the contents of a data row.
		/// </summary>
		/// <param name="row">DataRow object to read from.</param>

		public SPFileRowsFE(SPFileRowsFERow row) : base(row)
		{
		}
	
		#endregion
		
		#region Functional Properties

		/// <summary>
		/// Gets or sets MadeDate.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.MadeDate)]		
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>(SPFileRowsFE.BOFieldNames.MadeDate, this._MadeDate); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.MadeDate, ref _MadeDate); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets MadeUser.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.MadeUser)]		
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.MadeUser, this._MadeUser); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.MadeUser, ref _MadeUser); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets UpdateDate.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.UpdateDate)]		
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>(SPFileRowsFE.BOFieldNames.UpdateDate, this._UpdateDate); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.UpdateDate, ref _UpdateDate); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets UpdateUser.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.UpdateUser)]		
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.UpdateUser, this._UpdateUser); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.UpdateUser, ref _UpdateUser); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets AmountConfirmation.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.AmountConfirmation)]		
		public AlrilixBool AmountConfirmation
		{
			get { return GetPropertyValue<AlrilixBool>(SPFileRowsFE.BOFieldNames.AmountConfirmation, this._AmountConfirmation); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.AmountConfirmation, ref _AmountConfirmation); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets CompanyCode.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CompanyCode)]		
		public String CompanyCode
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.CompanyCode, this._CompanyCode); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CompanyCode, ref _CompanyCode); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets CompanyName.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CompanyName)]		
		public String CompanyName
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.CompanyName, this._CompanyName); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CompanyName, ref _CompanyName); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SourceApplType.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SourceApplType)]		
		public SourceApplType? SourceApplType
		{
			get { return GetPropertyValue<SourceApplType?>(SPFileRowsFE.BOFieldNames.SourceApplType, this._SourceApplType); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SourceApplType, ref _SourceApplType); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SummaryDoc.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SummaryDoc)]		
		public AlrilixBool SummaryDoc
		{
			get { return GetPropertyValue<AlrilixBool>(SPFileRowsFE.BOFieldNames.SummaryDoc, this._SummaryDoc); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SummaryDoc, ref _SummaryDoc); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SupplyProgr.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SupplyProgr)]		
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.SupplyProgr, this._SupplyProgr); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SupplyProgr, ref _SupplyProgr); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SupplyRowProgr.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SupplyRowProgr)]		
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.SupplyRowProgr, this._SupplyRowProgr); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SupplyRowProgr, ref _SupplyRowProgr); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets VATAmount.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.VATAmount)]		
		public AlrilixDecimal VATAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>(SPFileRowsFE.BOFieldNames.VATAmount, this._VATAmount); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.VATAmount, ref _VATAmount); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets VATYear.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.VATYear)]		
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.VATYear, this._VATYear); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.VATYear, ref _VATYear); }
		}

		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets CustSupplCode.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplCode)]		
		public String CustSupplCode
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.CustSupplCode, this._CustSupplCode); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CustSupplCode, ref _CustSupplCode); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets FiscalCode.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.FiscalCode)]		
		public String FiscalCode
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.FiscalCode, this._FiscalCode); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.FiscalCode, ref _FiscalCode); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets VATRegNo.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.VATRegNo)]		
		public String VATRegNo
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.VATRegNo, this._VATRegNo); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.VATRegNo, ref _VATRegNo); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets DocumentNumber.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.DocumentNumber)]		
		public String DocumentNumber
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.DocumentNumber, this._DocumentNumber); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.DocumentNumber, ref _DocumentNumber); }
		}

		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets TaxableAmount.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.TaxableAmount)]		
		public AlrilixDecimal TaxableAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>(SPFileRowsFE.BOFieldNames.TaxableAmount, this._TaxableAmount); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.TaxableAmount, ref _TaxableAmount); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets DocumentDate.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.DocumentDate)]		
		public AlrilixDate DocumentDate
		{
			get { return GetPropertyValue<AlrilixDate>(SPFileRowsFE.BOFieldNames.DocumentDate, this._DocumentDate); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.DocumentDate, ref _DocumentDate); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets RecordingDate.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.RecordingDate)]		
		public AlrilixDate RecordingDate
		{
			get { return GetPropertyValue<AlrilixDate>(SPFileRowsFE.BOFieldNames.RecordingDate, this._RecordingDate); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.RecordingDate, ref _RecordingDate); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets CustSupplType.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplType)]		
		public CustSupplType CustSupplType
		{
			get { return GetPropertyValue<CustSupplType>(SPFileRowsFE.BOFieldNames.CustSupplType, this._CustSupplType); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CustSupplType, ref _CustSupplType); }
		}

		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets UnexposedVAT.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.UnexposedVAT)]		
		public AlrilixBool UnexposedVAT
		{
			get { return GetPropertyValue<AlrilixBool>(SPFileRowsFE.BOFieldNames.UnexposedVAT, this._UnexposedVAT); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.UnexposedVAT, ref _UnexposedVAT); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SelfInvoice.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SelfInvoice)]		
		public AlrilixBool SelfInvoice
		{
			get { return GetPropertyValue<AlrilixBool>(SPFileRowsFE.BOFieldNames.SelfInvoice, this._SelfInvoice); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SelfInvoice, ref _SelfInvoice); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets SummaryDocNumber.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SummaryDocNumber)]		
		public AlrilixInt SummaryDocNumber
		{
			get { return GetPropertyValue<AlrilixInt>(SPFileRowsFE.BOFieldNames.SummaryDocNumber, this._SummaryDocNumber); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.SummaryDocNumber, ref _SummaryDocNumber); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets RentType.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.RentType)]		
		public RentType RentType
		{
			get { return GetPropertyValue<RentType>(SPFileRowsFE.BOFieldNames.RentType, this._RentType); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.RentType, ref _RentType); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets OrigCustSupplCode.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.OrigCustSupplCode)]		
		public String OrigCustSupplCode
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.OrigCustSupplCode, this._OrigCustSupplCode); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.OrigCustSupplCode, ref _OrigCustSupplCode); }
		}
		
		//*****************************************************************************
		
		/// <summary>
		/// Gets or sets CustomerSupplier_PhysicalPerson.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustomerSupplier_PhysicalPerson)]		
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get { return GetPropertyValue<AlrilixBool>(SPFileRowsFE.BOFieldNames.CustomerSupplier_PhysicalPerson, this._CustomerSupplier_PhysicalPerson); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CustomerSupplier_PhysicalPerson, ref _CustomerSupplier_PhysicalPerson); }
		}

		//*****************************************************************************

		/// <summary>
		/// Gets or sets CustomerSupplier_CompanyName.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustomerSupplier_CompanyName)]		
		public String CustomerSupplier_CompanyName
		{
			get { return GetPropertyValue<String>(SPFileRowsFE.BOFieldNames.CustomerSupplier_CompanyName, this._CustomerSupplier_CompanyName); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CustomerSupplier_CompanyName, ref _CustomerSupplier_CompanyName); }
		}

		//*****************************************************************************

		/// <summary>
		/// Gets or sets CustomerSupplier_C3SubjectType.
		/// </summary>

		[MappingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustomerSupplier_C3SubjectType)]		
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get { return GetPropertyValue<C3SubjectType?>(SPFileRowsFE.BOFieldNames.CustomerSupplier_C3SubjectType, this._CustomerSupplier_C3SubjectType); }
			set { SetPropertyValue(value, SPFileRowsFE.BOFieldNames.CustomerSupplier_C3SubjectType, ref _CustomerSupplier_C3SubjectType); }
		}
		#endregion
		
		#region Serialization

		/// <summary>
		/// Sets the System.Runtime.Serialization.SerializationInfo with the data of the business object.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
 		
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			/// <summary>
			/// Base serialization
			/// </summary>

			base.GetObjectData(info, context);
			

			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_AmountConfirmation", this._AmountConfirmation);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyName", this._CompanyName);
			info.AddValue("_SourceApplType", this._SourceApplType);
			info.AddValue("_SummaryDoc", this._SummaryDoc);
			info.AddValue("_SupplyProgr", this._SupplyProgr);
			info.AddValue("_SupplyRowProgr", this._SupplyRowProgr);
			info.AddValue("_VATAmount", this._VATAmount);
			info.AddValue("_VATYear", this._VATYear);
			info.AddValue("_CustSupplCode", this._CustSupplCode);
			info.AddValue("_FiscalCode", this._FiscalCode);
			info.AddValue("_VATRegNo", this._VATRegNo);
			info.AddValue("_DocumentNumber", this._DocumentNumber);
			info.AddValue("_TaxableAmount", this._TaxableAmount);
			info.AddValue("_DocumentDate", this._DocumentDate);
			info.AddValue("_RecordingDate", this._RecordingDate);
			info.AddValue("_CustSupplType", this._CustSupplType);
			info.AddValue("_UnexposedVAT", this._UnexposedVAT);
			info.AddValue("_SelfInvoice", this._SelfInvoice);
			info.AddValue("_SummaryDocNumber", this._SummaryDocNumber);
			info.AddValue("_RentType", this._RentType);
			info.AddValue("_OrigCustSupplCode", this._OrigCustSupplCode);
			
			info.AddValue("_CustomerSupplier_PhysicalPerson", this._CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_CompanyName", this._CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_C3SubjectType", this._CustomerSupplier_C3SubjectType);
		}
		#endregion
		
		#region Public methods
		
		/// <summary>
		/// Creats the business key for the business object.
		/// </summary>
		/// <returns>The business key for the business object.</returns>
		
		protected override BaseBusinessKey CreateBusinessKey()
		{
			SPFileRowsFEKey businessKey = new SPFileRowsFEKey();

			return businessKey;
		}

		//*****************************************************************************
		
		/// <summary>
		/// Occurs when the value of the object SPFileRowsFE CustSupplCode field is changing.
		/// </summary>
		/// <param name="value">New field value.</param>

		[ValidatingField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplCode)]
		public virtual void ValidatingCustSupplCode(object value)
		{
			if (value != null && CustSupplType != CustSupplType.C)
			{
				throw new Exception("Sono ammessi solo i clienti!");
			}
		}

		//*****************************************************************************
		
		/// <summary>
		/// Occurs when the value of the object SPFileRowsFE CustSupplType field has been changed.
		/// </summary>
		/// <param name="value">New field value.</param>

		[ValidatedField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplType)]
		public virtual void ValidatedCustSupplType(object value)
		{
		}

		//*****************************************************************************
		
		/// <summary>
		/// Occurs when the value of the object SPFileRowsFE VATYear field has been changed.
		/// </summary>
		/// <param name="value">New field value.</param>

		[ValidatedField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.VATYear)]
		public virtual void ValidatedVATYear(object value)
		{
			if (VATYear != ((SPFileHead)(Parent.Parent)).VATYear)
			{
				VATYear = ((SPFileHead)(Parent.Parent)).VATYear;
			}
			
			if (CompanyCode != ((SPFileHead)(Parent.Parent)).CompanyCode)
			{
				CompanyCode = ((SPFileHead)(Parent.Parent)).CompanyCode;
			}
		}

		//*****************************************************************************
		
		/// <summary>
		/// Occurs when the value of the object SPFileRowsFE CompanyCode field has been changed.
		/// </summary>
		/// <param name="value">New field value.</param>

		[ValidatedField(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CompanyCode)]
		public virtual void ValidatedCompanyCode(object value)
		{
			if (CompanyCode != ((SPFileHead)(Parent.Parent)).CompanyCode)
			{
				CompanyCode = ((SPFileHead)(Parent.Parent)).CompanyCode;
			}
		}
		
		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE CompanyName field.
		/// </summary>
		/// <returns>The object SPFileRowsFE CompanyName field state.</returns>

		protected virtual FieldStates GetFieldStateByCompanyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode))
			{
				return FieldStates.ReadOnly;
			}

			return FieldStates.Normal;
		}
		
		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE SourceApplType field.
		/// </summary>
		/// <returns>The object SPFileRowsFE SourceApplType field state.</returns>
		
		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.SourceApplType)]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((SPFileHead)(Parent.Parent)).GetFieldStateByCompanyCode();
		}

		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE CustSupplType field.
		/// </summary>
		/// <returns>The object SPFileRowsFE CustSupplType field state.</returns>
		
		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplType)]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((SPFileHead)(Parent.Parent)).GetFieldStateByCompanyCode();
		}

		//*****************************************************************************
		
		/// <summary>
		/// Gets the field state of the object SPFileRowsFE CustSupplCode field.
		/// </summary>
		/// <returns>The object SPFileRowsFE CustSupplCode field state.</returns>

		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CustSupplCode)]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			return ((SPFileHead)(Parent.Parent)).GetFieldStateByCompanyCode();
		}

		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE CompanyName field.
		/// </summary>
		/// <returns>The object SPFileRowsFE CompanyName field state.</returns>

		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.CompanyName)]
		public virtual FieldStates GetFieldStateCompanyName()
		{
			return GetFieldStateByCompanyName();
		}
		
		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE FiscalCode field.
		/// </summary>
		/// <returns>The object SPFileRowsFE FiscalCode field state.</returns>

		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.FiscalCode)]
		public virtual FieldStates GetFieldStateFiscalCode()
		{
			return GetFieldStateByCompanyName();
		}

		//*****************************************************************************

		/// <summary>
		/// Gets the field state of the object SPFileRowsFE VATRegNo field.
		/// </summary>
		/// <returns>The object SPFileRowsFE VATRegNo field state.</returns>

		[GetFieldState(SPFileRowsFE.BOName, SPFileRowsFE.RDFieldNames.VATRegNo)]
		public virtual FieldStates GetFieldStateVATRegNo()
		{
			return GetFieldStateByCompanyName();
		}
		#endregion
	}
}
