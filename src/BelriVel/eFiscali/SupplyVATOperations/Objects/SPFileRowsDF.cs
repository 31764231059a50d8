/*
 * Holds one row of a supply file as a serializable business object. Its values live in private
 * fields that are read and written through the base-class property helpers, and each property
 * carries the SPFileRowsDF mapping name. Field events tie the row to the SPFileHead two parent
 * levels up: validated handlers copy the head's VATYear and CompanyCode onto the row, and a
 * validating handler accepts a CustSupplCode only when CustSupplType is Customer. Field-state
 * handlers take three states from the head, while CompanyName and FiscalCode depend on whether
 * CustSupplCode is filled. Rows are identified by SPFileRowsDFKey, and binary serialization writes
 * and reads every field under matching string keys.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;




namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Is marked Serializable and also has a serialization constructor plus a GetObjectData
	/// override, so both sides of the round trip are handled here.
	/// </summary>
	[Serializable]
	public class SPFileRowsDF : BaseElementItemRow<SPFileRowsDFRow>
	{
		#region Field Attributies

		/// <summary>
		/// Backing stores for the mapped properties below. GetObjectData writes each one, and the
		/// serialization constructor reads it back, under a key equal to the field's own name, so a
		/// new field needs an entry in both places.
		/// </summary>
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixBool _AmountConfirmation;
		private String _CompanyCode;
		private String _CompanyName;
		/// <summary>
		/// Nullable, unlike CustSupplType and RentType, so a row can carry no source application;
		/// null survives the round trip because the reader asks for the nullable type.
		/// </summary>
		private SourceApplType? _SourceApplType;
		private AlrilixInt _SupplyProgr;
		private AlrilixInt _SupplyRowProgr;
		private AlrilixInt _VATYear;
		private String _CustSupplCode;
		private String _FiscalCode;
		private AlrilixDate _OperationDate;
		private AlrilixDecimal _TotalAmount;
		private CustSupplType _CustSupplType;
		private AlrilixBool _RentLeasing;
		private RentType _RentType;
		private String _OrigCustSupplCode;
		private AlrilixBool _CustomerSupplier_PhysicalPerson;
		private String _CustomerSupplier_CompanyName;
		/// <summary>
		/// Also nullable, so an unset subject type stays null rather than falling to the enum's
		/// zero value.
		/// </summary>
		private C3SubjectType? _CustomerSupplier_C3SubjectType;
		#endregion

	
		#region Serialization/Deserialization

		/// <summary>
		/// Rebuilds the row from serialized data after the base class restores its own part.
		/// SerializationInfo.GetValue throws when a key is absent, so data written before a field
		/// existed cannot be read unless this constructor changes.
		/// </summary>
		public SPFileRowsDF(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
			_CompanyCode = (String)info.GetValue("_CompanyCode", typeof(String));
			_CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
			_SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_CustSupplCode = (String)info.GetValue("_CustSupplCode", typeof(String));
			_FiscalCode = (String)info.GetValue("_FiscalCode", typeof(String));
			_OperationDate = (AlrilixDate)info.GetValue("_OperationDate", typeof(AlrilixDate));
			_TotalAmount = (AlrilixDecimal)info.GetValue("_TotalAmount", typeof(AlrilixDecimal));
			_CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
			_RentLeasing = (AlrilixBool)info.GetValue("_RentLeasing", typeof(AlrilixBool));
			_RentType = (RentType)info.GetValue("_RentType", typeof(RentType));
			_OrigCustSupplCode = (String)info.GetValue("_OrigCustSupplCode", typeof(String));
			_CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
			_CustomerSupplier_CompanyName = (String)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
			_CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
		}

		/// <summary>
		/// Leaves every field at its default: the nullable enums start null and the non-nullable
		/// enums start at their zero value.
		/// </summary>
		public SPFileRowsDF()
		{
			// Do nothing
		}

		/// <summary>
		/// Wraps a data row and attaches it to a parent rows collection. The handlers below cast
		/// Parent.Parent to SPFileHead, so they only work when the row sits under a head in this
		/// way.
		/// </summary>
		public SPFileRowsDF(SPFileRowsDFRow row, IBaseElementRows parentObject)
			: base(row, parentObject)
		{ }

		public SPFileRowsDF(SPFileRowsDFRow row)
			: base(row)
		{ }

		#endregion

	
		#region Field Attributies

		
		/// <summary>
		/// Each property passes its own name and backing field to GetPropertyValue and
		/// SetPropertyValue. The same name is repeated in the MappingField attribute and in the
		/// event attributes further down, so renaming a property means changing every one of these
		/// strings together.
		/// </summary>
		[MappingField("SPFileRowsDF", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}
		
		[MappingField("SPFileRowsDF", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		
		[MappingField("SPFileRowsDF", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}
		
		[MappingField("SPFileRowsDF", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}
		
		[MappingField("SPFileRowsDF", "AmountConfirmation")]
		public AlrilixBool AmountConfirmation
		{
			get { return GetPropertyValue<AlrilixBool>("AmountConfirmation", _AmountConfirmation); }
			set { SetPropertyValue<AlrilixBool>(value, "AmountConfirmation", ref _AmountConfirmation); }
		}
		
		[MappingField("SPFileRowsDF", "CompanyCode")]
		public String CompanyCode
		{
			get { return GetPropertyValue<String>("CompanyCode", _CompanyCode); }
			set { SetPropertyValue<String>(value, "CompanyCode", ref _CompanyCode); }
		}
		
		[MappingField("SPFileRowsDF", "CompanyName")]
		public String CompanyName
		{
			get { return GetPropertyValue<String>("CompanyName", _CompanyName); }
			set { SetPropertyValue<String>(value, "CompanyName", ref _CompanyName); }
		}
		
		[MappingField("SPFileRowsDF", "SourceApplType")]
		public SourceApplType? SourceApplType
		{
			get { return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType); }
			set { SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType); }
		}
		
		[MappingField("SPFileRowsDF", "SupplyProgr")]
		public AlrilixInt SupplyProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr); }
		}
		
		/// <summary>
		/// Together with SupplyProgr, this forms the row's business key in SPFileRowsDFKey.
		/// </summary>
		[MappingField("SPFileRowsDF", "SupplyRowProgr")]
		public AlrilixInt SupplyRowProgr
		{
			get { return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr); }
			set { SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr); }
		}
		
		[MappingField("SPFileRowsDF", "VATYear")]
		public AlrilixInt VATYear
		{
			get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
			set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
		}
		
		/// <summary>
		/// Guarded by ValidatingCustSupplCode, and it decides the state of CompanyName and
		/// FiscalCode through GetFieldStateByCompanyName.
		/// </summary>
		[MappingField("SPFileRowsDF", "CustSupplCode")]
		public String CustSupplCode
		{
			get { return GetPropertyValue<String>("CustSupplCode", _CustSupplCode); }
			set { SetPropertyValue<String>(value, "CustSupplCode", ref _CustSupplCode); }
		}
		
		[MappingField("SPFileRowsDF", "FiscalCode")]
		public String FiscalCode
		{
			get { return GetPropertyValue<String>("FiscalCode", _FiscalCode); }
			set { SetPropertyValue<String>(value, "FiscalCode", ref _FiscalCode); }
		}
		
		[MappingField("SPFileRowsDF", "OperationDate")]
		public AlrilixDate OperationDate
		{
			get { return GetPropertyValue<AlrilixDate>("OperationDate", _OperationDate); }
			set { SetPropertyValue<AlrilixDate>(value, "OperationDate", ref _OperationDate); }
		}
		
		[MappingField("SPFileRowsDF", "TotalAmount")]
		public AlrilixDecimal TotalAmount
		{
			get { return GetPropertyValue<AlrilixDecimal>("TotalAmount", _TotalAmount); }
			set { SetPropertyValue<AlrilixDecimal>(value, "TotalAmount", ref _TotalAmount); }
		}
		
		[MappingField("SPFileRowsDF", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get { return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType); }
			set { SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
		}
		
		[MappingField("SPFileRowsDF", "RentLeasing")]
		public AlrilixBool RentLeasing
		{
			get { return GetPropertyValue<AlrilixBool>("RentLeasing", _RentLeasing); }
			set { SetPropertyValue<AlrilixBool>(value, "RentLeasing", ref _RentLeasing); }
		}
		
		[MappingField("SPFileRowsDF", "RentType")]
		public RentType RentType
		{
			get { return GetPropertyValue<RentType>("RentType", _RentType); }
			set { SetPropertyValue<RentType>(value, "RentType", ref _RentType); }
		}
		
		[MappingField("SPFileRowsDF", "OrigCustSupplCode")]
		public String OrigCustSupplCode
		{
			get { return GetPropertyValue<String>("OrigCustSupplCode", _OrigCustSupplCode); }
			set { SetPropertyValue<String>(value, "OrigCustSupplCode", ref _OrigCustSupplCode); }
		}
		
		[MappingField("SPFileRowsDF", "CustomerSupplier_PhysicalPerson")]
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get { return GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson); }
			set { SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson); }
		}
		
		[MappingField("SPFileRowsDF", "CustomerSupplier_CompanyName")]
		public String CustomerSupplier_CompanyName
		{
			get { return GetPropertyValue<String>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName); }
			set { SetPropertyValue<String>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName); }
		}
		
		[MappingField("SPFileRowsDF", "CustomerSupplier_C3SubjectType")]
		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get { return GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType); }
			set { SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType); }
		}
		#endregion

	
		#region Serialization/Deserialization

		/// <summary>
		/// Writes the base data first, then each field under the same key the serialization
		/// constructor reads; the nullable enums are stored as null when unset.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_AmountConfirmation", _AmountConfirmation);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_FiscalCode", _FiscalCode);
			info.AddValue("_OperationDate", _OperationDate);
			info.AddValue("_TotalAmount", _TotalAmount);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_RentLeasing", _RentLeasing);
			info.AddValue("_RentType", _RentType);
			info.AddValue("_OrigCustSupplCode", _OrigCustSupplCode);
			info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
		}


		#endregion

		/// <summary>
		/// Returns an empty key whose SupplyProgr and SupplyRowProgr are not filled here.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new SPFileRowsDFKey();
		}

		#region Field Events

		/// <summary>
		/// Runs before CustSupplCode is accepted. A null value always passes; any other value
		/// throws unless the row's current CustSupplType is Customer. Because the check reads the
		/// type already on the row, CustSupplType must be set before a code is entered, and a row
		/// typed as anything other than Customer rejects every non-null code.
		/// </summary>
		[ValidatingField("SPFileRowsDF", "CustSupplCode")]
		public virtual void ValidatingCustSupplCode(Object value)
		{
			if (value != null)
			{
				if(CustSupplType != CustSupplType.Customer)
				{
					throw new Exception("Sono ammessi solo i clienti!");
				}
			}
		}

		[ValidatedField("SPFileRowsDF", "CustSupplType")]
		public virtual void ValidatedCustSupplType(Object value)
		{
		}

		/// <summary>
		/// After VATYear changes, both VATYear and CompanyCode are forced back to the head's
		/// values, so a row cannot hold a year or company that differs from its head. For example,
		/// if the head has year Y and another year is entered, the row ends with Y again. Each
		/// assignment runs only when the values differ, so an already matching row is not written
		/// again.
		/// </summary>
		[ValidatedField("SPFileRowsDF", "VATYear")]
		public virtual void ValidatedVATYear(Object value)
		{
			// The cast throws InvalidCastException if the grandparent is not an SPFileHead.
			if (VATYear != ((SPFileHead) Parent.Parent).VATYear)
				VATYear = ((SPFileHead) Parent.Parent).VATYear;

			if (CompanyCode != ((SPFileHead) Parent.Parent).CompanyCode)
				CompanyCode = ((SPFileHead) Parent.Parent).CompanyCode;
		}

		/// <summary>
		/// Applies the same rule to CompanyCode alone: any value entered is replaced by the head's
		/// CompanyCode.
		/// </summary>
		[ValidatedField("SPFileRowsDF", "CompanyCode")]
		public virtual void ValidatedCompanyCode(Object value)
		{
			if (CompanyCode != ((SPFileHead) Parent.Parent).CompanyCode)
				CompanyCode = ((SPFileHead) Parent.Parent).CompanyCode;
		}

		#endregion

		#region Get Field State Events

		/// <summary>
		/// Shared rule for CompanyName and FiscalCode. Both are Blocked while CustSupplCode is null
		/// or empty and Locked once a code is entered, so clearing CustSupplCode switches both
		/// fields back to Blocked.
		/// </summary>
		protected virtual FieldStates GetFieldStateByCompanyName()
		{
			if (ValueChecker.IsNullOrEmpty(CustSupplCode) == true)
			{
				return FieldStates.Blocked;

			}

			return FieldStates.Locked;
		}

		/// <summary>
		/// SourceApplType, CustSupplType and CustSupplCode all take the state the head computes
		/// from its company code, so these row fields follow the head's state.
		/// </summary>
		[GetFieldStateAttribute("SPFileRowsDF", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType()
		{
			return ((SPFileHead) Parent.Parent).GetFieldStateByCompanyCode();
		}

		[GetFieldStateAttribute("SPFileRowsDF", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType()
		{
			return ((SPFileHead) Parent.Parent).GetFieldStateByCompanyCode();
		}

		[GetFieldStateAttribute("SPFileRowsDF", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode()
		{
			return ((SPFileHead) Parent.Parent).GetFieldStateByCompanyCode();
		}

		/// <summary>
		/// CompanyName and FiscalCode both defer to GetFieldStateByCompanyName, so they always
		/// share one state.
		/// </summary>
		[GetFieldStateAttribute("SPFileRowsDF", "CompanyName")]
		public virtual FieldStates GetFieldStateCompanyName()
		{
			return GetFieldStateByCompanyName();
		}

		[GetFieldStateAttribute("SPFileRowsDF", "FiscalCode")]
		public virtual FieldStates GetFieldStateFiscalCode()
		{
			return GetFieldStateByCompanyName();
		}

		#endregion
	}
}
