/*
 * Holds the backing state of SPFileHead, a row object over SPFileHeadRow. There is one private
 * field per mapped header value and one per child row collection. The public properties read and
 * write these fields through the base class. The serialization constructor and GetObjectData copy
 * each field under its own name. The validation methods clear, shorten or reset the fields as
 * related values change.
 */
#region Using

using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileHead

	public partial class SPFileHead : BaseElementItemRow<SPFileHeadRow>
	{
		#region Section [SPFileHead] -- Attributes

		private AlrilixDateTime _MadeDate;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _UpdateUser;
		private string _AtecoCode;
		private AlrilixDate _BirthDate;
		private string _BirthProvince;
		/// <summary>
		/// Nullable enums let validation clear the value to null, as it does for BirthSex and
		/// SubscriberBirthSex. _CreationType, _SendingType and _FormatType are plain enums and
		/// cannot be null.
		/// </summary>
		private BirthSex? _BirthSex;
		private AlrilixInt _CAFNumber;
		private AlrilixDate _CommitmentDate;
		private CommitmentType? _CommitmentType;
		private string _CompanyCode;
		private VATFileCreationType _CreationType;
		private string _EMail;
		private string _FaxNumber;
		private AlrilixDateTime _FileGenerationDate;
		private string _FiscalCode;
		private string _IntermediaryFiscalCode;
		private string _PhoneNumber;
		private string _PositionCode;
		private AlrilixBool _PreserveFile;
		private AlrilixDate _ProcEndDate;
		private AlrilixDate _ProcStartDate;
		private SendingType _SendingType;
		private AlrilixInt _SupplyProgr;
		private string _VATRegNo;
		private AlrilixInt _VATYear;
		private AlrilixDate _SubscriberBirthDate;
		private string _SubscriberBirthProvince;
		private BirthSex? _SubscriberBirthSex;
		private string _SubscriberFiscalCode;
		private string _BirthCity;
		private string _SubscriberBirthCity;
		private string _SubscriberFamilyName;
		private string _SubscriberFirstName;
		private string _CompanyName;
		private AlrilixDateTime _ReportGenerationDate;
		private string _ProtocolNumber;
		private string _ProtocolDocNumber;
		private string _SubscriberCompanyName;
		private FormatType _FormatType;
		private string _FirstName;
		private string _FamilyName;
		private string _Position_PositionName;
		private string _Ateco2007Code_Ateco2007Description;
		/// <summary>
		/// AlrilixBool exposes IsNull, IsTrue and IsFalse. ValidatedCompanyCode branches on all
		/// three states to decide which identity fields are kept, shortened or cleared.
		/// </summary>
		private AlrilixBool _Company_PhysicalPerson;
		private SourceApplType? _Company_SourceApplType;

		#endregion

		#region Sections [SPFileHead's Elements] -- Attributes

		/// <summary>
		/// Child row collections start out null until assigned. ValidatedCompanyCode iterates eight
		/// of them (FN, FE, FR, DF, NE, NR, SE, TU) without a null check.
		/// </summary>
		private SPFileRowsFEs _SPFileRowsFEs;
		private SPFileRowsDFs _SPFileRowsDFs;
		private SPFileRowsFNs _SPFileRowsFNs;
		private SPFileRowsFRs _SPFileRowsFRs;
		private SPFileRowsNEs _SPFileRowsNEs;
		private SPFileRowsNRs _SPFileRowsNRs;
		private SPFileRowsSEs _SPFileRowsSEs;
		private SPFileRowsTUs _SPFileRowsTUs;
		private SPFileRowsFAs _SPFileRowsFAs;
		private SPFileRowsSAs _SPFileRowsSAs;
		private SPFileRowsBL1s _SPFileRowsBL1s;
		private SPFileRowsBL2s _SPFileRowsBL2s;

		#endregion
	}

	#endregion
}
