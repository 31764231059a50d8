/*
 * Gives SPFileHead custom binary serialization. GetObjectData writes the base state and then every
 * field of the class under a key equal to the field name. The (SerializationInfo,
 * StreamingContext) constructor restores the base state and reads the same keys back into the same
 * fields. Header values and the twelve child row collections travel together, so one round trip
 * carries the header with all its rows. The key list in the two methods is the contract between
 * them: a field added to the class must be written and read here under one identical name.
 */
#region Using

using System;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileHead

	[Serializable]
	public partial class SPFileHead : BaseElementItemRow<SPFileHeadRow>
	{
		#region Serialization

		/// <summary>
		/// Deserialization constructor. The base constructor runs first with the same info and
		/// context, so base state is in place before any field here is set. Each GetValue looks its
		/// key up by name, and a stream lacking any of these keys makes GetValue throw
		/// SerializationException.
		/// </summary>
		public SPFileHead(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// GetValue returns an object of the requested type, and the cast restores the static
			// type of the field.
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_AtecoCode = (string)info.GetValue("_AtecoCode", typeof(string));
			_BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
			_BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
			// For a nullable enum, GetValue yields either null or the boxed enum, and the cast to
			// BirthSex? accepts both. A value cleared by validation therefore survives the round
			// trip as null.
			_BirthSex = (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)info.GetValue("_BirthSex", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?));
			_CAFNumber = (AlrilixInt)info.GetValue("_CAFNumber", typeof(AlrilixInt));
			_CommitmentDate = (AlrilixDate)info.GetValue("_CommitmentDate", typeof(AlrilixDate));
			_CommitmentType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?)info.GetValue("_CommitmentType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?));
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			// _CreationType, _SendingType and _FormatType are non-nullable enums, so the cast
			// would throw on a stored null. GetObjectData cannot write null for them because they
			// are value types.
			_CreationType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType)info.GetValue("_CreationType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType));
			_EMail = (string)info.GetValue("_EMail", typeof(string));
			_FaxNumber = (string)info.GetValue("_FaxNumber", typeof(string));
			_FileGenerationDate = (AlrilixDateTime)info.GetValue("_FileGenerationDate", typeof(AlrilixDateTime));
			_FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
			_IntermediaryFiscalCode = (string)info.GetValue("_IntermediaryFiscalCode", typeof(string));
			_PhoneNumber = (string)info.GetValue("_PhoneNumber", typeof(string));
			_PositionCode = (string)info.GetValue("_PositionCode", typeof(string));
			_PreserveFile = (AlrilixBool)info.GetValue("_PreserveFile", typeof(AlrilixBool));
			_ProcEndDate = (AlrilixDate)info.GetValue("_ProcEndDate", typeof(AlrilixDate));
			_ProcStartDate = (AlrilixDate)info.GetValue("_ProcStartDate", typeof(AlrilixDate));
			_SendingType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType)info.GetValue("_SendingType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_SubscriberBirthDate = (AlrilixDate)info.GetValue("_SubscriberBirthDate", typeof(AlrilixDate));
			_SubscriberBirthProvince = (string)info.GetValue("_SubscriberBirthProvince", typeof(string));
			_SubscriberBirthSex = (BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?)info.GetValue("_SubscriberBirthSex", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex?));
			_SubscriberFiscalCode = (string)info.GetValue("_SubscriberFiscalCode", typeof(string));
			_BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
			_SubscriberBirthCity = (string)info.GetValue("_SubscriberBirthCity", typeof(string));
			_SubscriberFamilyName = (string)info.GetValue("_SubscriberFamilyName", typeof(string));
			_SubscriberFirstName = (string)info.GetValue("_SubscriberFirstName", typeof(string));
			_CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
			_ReportGenerationDate = (AlrilixDateTime)info.GetValue("_ReportGenerationDate", typeof(AlrilixDateTime));
			_ProtocolNumber = (string)info.GetValue("_ProtocolNumber", typeof(string));
			_ProtocolDocNumber = (string)info.GetValue("_ProtocolDocNumber", typeof(string));
			_SubscriberCompanyName = (string)info.GetValue("_SubscriberCompanyName", typeof(string));
			_FormatType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType)info.GetValue("_FormatType", typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType));
			_FirstName = (string)info.GetValue("_FirstName", typeof(string));
			_FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
			_Position_PositionName = (string)info.GetValue("_Position_PositionName", typeof(string));
			_Ateco2007Code_Ateco2007Description = (string)info.GetValue("_Ateco2007Code_Ateco2007Description", typeof(string));
			_Company_PhysicalPerson = (AlrilixBool)info.GetValue("_Company_PhysicalPerson", typeof(AlrilixBool));
			_Company_SourceApplType = (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?)info.GetValue("_Company_SourceApplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));
			// Each child collection comes back as a whole object graph. A collection that was null
			// when written comes back as null.
			_SPFileRowsFEs = (SPFileRowsFEs)info.GetValue("_SPFileRowsFEs", typeof(SPFileRowsFEs));
			_SPFileRowsDFs = (SPFileRowsDFs)info.GetValue("_SPFileRowsDFs", typeof(SPFileRowsDFs));
			_SPFileRowsFNs = (SPFileRowsFNs)info.GetValue("_SPFileRowsFNs", typeof(SPFileRowsFNs));
			_SPFileRowsFRs = (SPFileRowsFRs)info.GetValue("_SPFileRowsFRs", typeof(SPFileRowsFRs));
			_SPFileRowsNEs = (SPFileRowsNEs)info.GetValue("_SPFileRowsNEs", typeof(SPFileRowsNEs));
			_SPFileRowsNRs = (SPFileRowsNRs)info.GetValue("_SPFileRowsNRs", typeof(SPFileRowsNRs));
			_SPFileRowsSEs = (SPFileRowsSEs)info.GetValue("_SPFileRowsSEs", typeof(SPFileRowsSEs));
			_SPFileRowsTUs = (SPFileRowsTUs)info.GetValue("_SPFileRowsTUs", typeof(SPFileRowsTUs));
			_SPFileRowsFAs = (SPFileRowsFAs)info.GetValue("_SPFileRowsFAs", typeof(SPFileRowsFAs));
			_SPFileRowsSAs = (SPFileRowsSAs)info.GetValue("_SPFileRowsSAs", typeof(SPFileRowsSAs));
			_SPFileRowsBL1s = (SPFileRowsBL1s)info.GetValue("_SPFileRowsBL1s", typeof(SPFileRowsBL1s));
			_SPFileRowsBL2s = (SPFileRowsBL2s)info.GetValue("_SPFileRowsBL2s", typeof(SPFileRowsBL2s));
		}

		/// <summary>
		/// Writes the object for serialization. base.GetObjectData runs first so the base class
		/// adds its entries. Those entries and the field-name keys below share one
		/// SerializationInfo, and adding the same name twice throws SerializationException.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			// Entries are looked up by name, so the order of these AddValue calls need not match
			// the order of reads in the constructor.
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_AtecoCode", _AtecoCode);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_BirthProvince", _BirthProvince);
			// A null nullable enum is stored as null; a set one is stored as its boxed enum value.
			info.AddValue("_BirthSex", _BirthSex);
			info.AddValue("_CAFNumber", _CAFNumber);
			info.AddValue("_CommitmentDate", _CommitmentDate);
			info.AddValue("_CommitmentType", _CommitmentType);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_CreationType", _CreationType);
			info.AddValue("_EMail", _EMail);
			info.AddValue("_FaxNumber", _FaxNumber);
			info.AddValue("_FileGenerationDate", _FileGenerationDate);
			info.AddValue("_FiscalCode", _FiscalCode);
			info.AddValue("_IntermediaryFiscalCode", _IntermediaryFiscalCode);
			info.AddValue("_PhoneNumber", _PhoneNumber);
			info.AddValue("_PositionCode", _PositionCode);
			info.AddValue("_PreserveFile", _PreserveFile);
			info.AddValue("_ProcEndDate", _ProcEndDate);
			info.AddValue("_ProcStartDate", _ProcStartDate);
			info.AddValue("_SendingType", _SendingType);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_VATRegNo", _VATRegNo);
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_SubscriberBirthDate", _SubscriberBirthDate);
			info.AddValue("_SubscriberBirthProvince", _SubscriberBirthProvince);
			info.AddValue("_SubscriberBirthSex", _SubscriberBirthSex);
			info.AddValue("_SubscriberFiscalCode", _SubscriberFiscalCode);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_SubscriberBirthCity", _SubscriberBirthCity);
			info.AddValue("_SubscriberFamilyName", _SubscriberFamilyName);
			info.AddValue("_SubscriberFirstName", _SubscriberFirstName);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_ReportGenerationDate", _ReportGenerationDate);
			info.AddValue("_ProtocolNumber", _ProtocolNumber);
			info.AddValue("_ProtocolDocNumber", _ProtocolDocNumber);
			info.AddValue("_SubscriberCompanyName", _SubscriberCompanyName);
			info.AddValue("_FormatType", _FormatType);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_Position_PositionName", _Position_PositionName);
			info.AddValue("_Ateco2007Code_Ateco2007Description", _Ateco2007Code_Ateco2007Description);
			info.AddValue("_Company_PhysicalPerson", _Company_PhysicalPerson);
			info.AddValue("_Company_SourceApplType", _Company_SourceApplType);
			// Collections are added as object references. The formatter then serializes each
			// collection's graph, which requires those collection and row types to be serializable
			// as well.
			info.AddValue("_SPFileRowsFEs", _SPFileRowsFEs);
			info.AddValue("_SPFileRowsDFs", _SPFileRowsDFs);
			info.AddValue("_SPFileRowsFNs", _SPFileRowsFNs);
			info.AddValue("_SPFileRowsFRs", _SPFileRowsFRs);
			info.AddValue("_SPFileRowsNEs", _SPFileRowsNEs);
			info.AddValue("_SPFileRowsNRs", _SPFileRowsNRs);
			info.AddValue("_SPFileRowsSEs", _SPFileRowsSEs);
			info.AddValue("_SPFileRowsTUs", _SPFileRowsTUs);
			info.AddValue("_SPFileRowsFAs", _SPFileRowsFAs);
			info.AddValue("_SPFileRowsSAs", _SPFileRowsSAs);
			info.AddValue("_SPFileRowsBL1s", _SPFileRowsBL1s);
			// The twelve collection keys written here match the twelve read at the end of the
			// constructor.
			info.AddValue("_SPFileRowsBL2s", _SPFileRowsBL2s);
		}
		#endregion
	}

	#endregion
}
