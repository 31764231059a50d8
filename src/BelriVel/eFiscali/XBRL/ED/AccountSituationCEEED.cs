/*
 * Describes one account situation entity as a set of descriptor references: a header table view,
 * five child table views (rows, areas, headings, locations, footnotes) and five external lookup
 * views attached to the header. The constructor passes the connection and information system to
 * the EntityDefinition base, then records as plain strings the names of this entity and its
 * business, data-layer and dataset types. Each public property calls InternalMakeDefinition with
 * DefinitionRequestedByCodeReference before it returns its private descriptor. Properties are
 * declared for the header view and its fields through BalanceSheetCodeXBRLLinked.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.XBRL;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.eFiscali.XBRL.ED
{
	#region AccountSituationCEE
	[System.Serializable]
	public partial class AccountSituationCEEED : BelriVel.Framework.BaseBusiness.EntityDefinition
	{
		#region AccountSituationCEE descriptors declaration
		/// <summary>
		/// Header table view. The fields down to _AccountSituationCEE_Version describe its columns.
		/// Each later table view repeats its CompanyCode, CompanyGroupCode, BalanceSheetModelCode
		/// and AccountSituationCode descriptors as separate fields of its own.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEE;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_CompanyGroupCode;
		/// <summary>
		/// Each property returns its field directly, so a field's descriptor type and its
		/// property's return type must change together, or the getter will not compile.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEE_DefinitiveHeadingFlag;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEE_DefinitiveSituationFlag;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_LocationCode;
		/// <summary>
		/// MadeDate and UpdateDate use DatetimeFieldDescriptor, while StartDate and FinalDate
		/// further down use DateFieldDescriptor, so the two pairs are different descriptor classes.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEE_MadeDate;
		/// <summary>
		/// MadeUser and UpdateUser are NumericFieldDescriptor, so the user is held as a number
		/// rather than as a string.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEE_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_Note;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEE_TrueBasilea2Flag;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEE_TrueIncomeTaxReturnFlag;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEE_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEE_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_ActivityCode;
		private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _AccountSituationCEE_StartDate;
		private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _AccountSituationCEE_FinalDate;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_AccountSituationDescription;
		/// <summary>
		/// XBRLAccountSituationCode and PreviousXBRLAccountSituationCode sit beside
		/// AccountSituationCode and PreviousAccountSituationCode as separate string descriptors, so
		/// each XBRL code and its plain counterpart are distinct columns.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_XBRLAccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_PreviousXBRLAccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_PreviousAccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEE_BalanceSheetCodeXBRLLinked;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEE_ImportedSituationFlag;
		/// <summary>
		/// AccountingPeriod is numeric, unlike the string code descriptors around it.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEE_AccountingPeriod;
		/// <summary>
		/// Each of the six table views ends with a TimeStampFieldDescriptor named Version, and it
		/// is the only timestamp-typed descriptor in each view.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEE_Version;
		/// <summary>
		/// Rows view. Besides the repeated header codes and the four audit descriptors, it adds
		/// LineNumber, BalanceSheetItemCode, PrintingPositionNumber, PreviousText and six more
		/// numeric descriptors for account and total values.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEERows;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_BalanceSheetItemCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_CompanyGroupCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_LineNumber;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEERows_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEERows_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_AdjustmentAmount;
		/// <summary>
		/// Two values come with a RoundedUnit twin: BalanceSheetCEEAccount with
		/// BalanceSheetCEERoundedUnitAccount, and PreviousTotalAmount with
		/// PreviousRoundedUnitTotalAmount. TotalAmount and AdjustmentAmount have no such twin among
		/// these fields.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_BalanceSheetCEEAccount;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_BalanceSheetCEERoundedUnitAccount;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_PrintingPositionNumber;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_PreviousTotalAmount;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_PreviousRoundedUnitTotalAmount;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEERows_TotalAmount;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEERows_PreviousText;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEERows_Version;
		/// <summary>
		/// Area view. Beyond the repeated header codes, the audit descriptors and Version, it holds
		/// only AreaCode.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEEArea;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEArea_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEArea_AreaCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEArea_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEArea_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEArea_CompanyGroupCode;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEArea_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEArea_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEArea_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEArea_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEEArea_Version;
		/// <summary>
		/// Heading view. It carries two line numbers, HeadingLineNumber and LineNumber, plus
		/// presentation descriptors: three bool flags for bold, italics and underline,
		/// CharacterType, the numeric CharacterDimension, and the enumerated HeadingTypeIndicator
		/// and AlignmentIndicator.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEEHeading;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEEHeading_BoldLettersFlag;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_CharacterType;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_CompanyGroupCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEHeading_HeadingLineNumber;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEEHeading_ItalicsFlag;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEHeading_LineDescription;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEHeading_LineNumber;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEHeading_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEHeading_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _AccountSituationCEEHeading_UnderlinedFlag;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEHeading_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEHeading_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _AccountSituationCEEHeading_HeadingTypeIndicator;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _AccountSituationCEEHeading_AlignmentIndicator;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEHeading_CharacterDimension;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEEHeading_Version;
		/// <summary>
		/// Location view. It has its own LocationCode, LocationLineNumber and numeric
		/// LocationBalanceSheetCEEAccount alongside LineNumber and BalanceSheetItemCode. The header
		/// also declares a LocationCode descriptor, which is a separate object.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEELocation;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_CompanyGroupCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEELocation_LineNumber;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEELocation_LocationBalanceSheetCEEAccount;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_LocationCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEELocation_LocationLineNumber;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEELocation_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEELocation_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEELocation_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEELocation_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEELocation_BalanceSheetItemCode;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEELocation_Version;
		/// <summary>
		/// Footnote view. It holds LineNumber, the text in CurrentText and the enumerated
		/// CurrentLanguage, besides the repeated codes, audit descriptors and Version.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _AccountSituationCEEFootnote;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEFootnote_AccountSituationCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEFootnote_CompanyGroupCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEFootnote_CompanyCode;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEFootnote_BalanceSheetModelCode;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEFootnote_LineNumber;
		private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _AccountSituationCEEFootnote_CurrentText;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEFootnote_MadeDate;
		private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _AccountSituationCEEFootnote_UpdateDate;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEFootnote_UpdateUser;
		private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _AccountSituationCEEFootnote_MadeUser;
		private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _AccountSituationCEEFootnote_CurrentLanguage;
		private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _AccountSituationCEEFootnote_Version;
		/// <summary>
		/// External views are typed IExternalTableDescriptorView, and each is followed by the
		/// GenericFieldDescriptor fields paired with it. All five carry the header prefix, so they
		/// belong to the header table and not to a child view.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _AccountSituationCEE_CompanyGroup;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_CompanyGroup_CompanyGroupName;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _AccountSituationCEE_BalanceSheetModel;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_BalanceSheetModel_BalanceSheetModelDescription;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _AccountSituationCEE_CompanyMaster;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_CompanyMaster_CompanyName;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _AccountSituationCEE_AccountActivity;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_AccountActivity_ActivityDescription;
		private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _AccountSituationCEE_ActivityAccountingPeriod;
		/// <summary>
		/// ActivityAccountingPeriod is the one external view with two generic descriptors,
		/// AccountingPeriodCondition and AccountingPeriodFinalDate. Each of the other four external
		/// views has one.
		/// </summary>
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodCondition;
		private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodFinalDate;
		#endregion
		#region Constructor
		/// <summary>
		/// Hands connection and infoSystem unchanged to EntityDefinition, then sets the naming
		/// properties. It never calls InternalMakeDefinition, so constructing the object alone does
		/// not go through that call.
		/// </summary>
		public AccountSituationCEEED(Connection connection, InfoSystem infoSystem) : base (connection, infoSystem)
		{
			// BaseName and BaseNamespace are the stems the later names follow. For example,
			// BaseNamespace + ".BS." + BaseName + "BS" gives
			// "BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS". The same stems with ".DL." and
			// the suffix "DL" give DataLayerName.
			BaseName = "AccountSituationCEE";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			// This string is this class's own full name: namespace BelriVel.eFiscali.XBRL.ED plus
			// AccountSituationCEEED. Because it is a literal, renaming the class or namespace
			// leaves it unchanged, and the compiler will not report the mismatch.
			EntityName = "BelriVel.eFiscali.XBRL.ED.AccountSituationCEEED";
			BusinessName = "BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDL";
			// Sits in the same DL namespace as DataLayerName, but its type name ends in DataSet
			// instead of DL.
			DataSetName="BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataSet";
			// BaseNamespace with ".Objects" appended.
			TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = "AccountSituationCEE";
			// Assigned after the base constructor has run, so this entity ends up with false
			// whatever EntityDefinition set during its own construction.
			StaticData = false;
		}
		#endregion
		#region Descriptors properties
		/// <summary>
		/// Returns the header table view. Code inside the class that reads _AccountSituationCEE
		/// directly bypasses the definition request this getter makes.
		/// </summary>
		public ITableDescriptorView AccountSituationCEE
		{
			// Single-line form of the pattern every getter follows: request the definition first,
			// return the field second. Reversing the order would return the field as it stood
			// before the request.
			get { InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference); return _AccountSituationCEE;}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_CompanyCode
		{
			// InternalMakeDefinition is called on every read, not just the first, since nothing in
			// these getters tests whether it has already run.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_CompanyCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_CompanyGroupCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_CompanyGroupCode;
			}
		}
		//Field
		public BoolFieldDescriptor AccountSituationCEE_DefinitiveHeadingFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_DefinitiveHeadingFlag;
			}
		}
		//Field
		public BoolFieldDescriptor AccountSituationCEE_DefinitiveSituationFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_DefinitiveSituationFlag;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_LocationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_LocationCode;
			}
		}
		//Auto field (Informative field,can't be directly modified)
		public DatetimeFieldDescriptor AccountSituationCEE_MadeDate
		{
			// Like every property here, this getter has no setter and no check of its own; it only
			// requests the definition and returns the descriptor.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_MadeDate;
			}
		}
		//Auto field (Informative field,can't be directly modified)
		public NumericFieldDescriptor AccountSituationCEE_MadeUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_MadeUser;
			}
		}
		//Field
		public StringFieldDescriptor AccountSituationCEE_Note
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_Note;
			}
		}
		//Field
		public BoolFieldDescriptor AccountSituationCEE_TrueBasilea2Flag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_TrueBasilea2Flag;
			}
		}
		//Field
		public BoolFieldDescriptor AccountSituationCEE_TrueIncomeTaxReturnFlag
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_TrueIncomeTaxReturnFlag;
			}
		}
		//Auto field (Informative field,can't be directly modified)
		public DatetimeFieldDescriptor AccountSituationCEE_UpdateDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_UpdateDate;
			}
		}
		//Auto field (Informative field,can't be directly modified)
		public NumericFieldDescriptor AccountSituationCEE_UpdateUser
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_UpdateUser;
			}
		} 
		//Code field
		public StringFieldDescriptor AccountSituationCEE_BalanceSheetModelCode
		{
			// Returns only the header's descriptor. The Rows, Area, Heading, Location and Footnote
			// views each hold a separate BalanceSheetModelCode descriptor that this property never
			// returns.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_BalanceSheetModelCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_AccountSituationCode
		{
			// Returns the header's AccountSituationCode descriptor, not the same-named descriptor
			// held by any child view.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_AccountSituationCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_ActivityCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_ActivityCode;
			}
		}
		//Field
		public DateFieldDescriptor AccountSituationCEE_StartDate
		{
			// The return type is DateFieldDescriptor, matching the field, not the
			// DatetimeFieldDescriptor used by MadeDate and UpdateDate.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_StartDate;
			}
		}
		//Field
		public DateFieldDescriptor AccountSituationCEE_FinalDate
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_FinalDate;
			}
		}
		//Field
		public StringFieldDescriptor AccountSituationCEE_AccountSituationDescription
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_AccountSituationDescription;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_XBRLAccountSituationCode
		{
			// Returns the XBRL code descriptor, which is a different field from the one returned
			// by AccountSituationCEE_AccountSituationCode.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_XBRLAccountSituationCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_PreviousXBRLAccountSituationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_PreviousXBRLAccountSituationCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_PreviousAccountSituationCode
		{
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_PreviousAccountSituationCode;
			}
		}
		//Code field
		public StringFieldDescriptor AccountSituationCEE_BalanceSheetCodeXBRLLinked
		{
			// Last declared property. None of the properties above corresponds to the header's
			// ImportedSituationFlag, AccountingPeriod or Version, or to any child or external
			// descriptor.
			get
			{
				InternalMakeDefinition(EntityDefinitionStatus.DefinitionRequestedByCodeReference);
				return _AccountSituationCEE_BalanceSheetCodeXBRLLinked;
			}
		}
		#endregion
	}
	#endregion

} // BelriVel.eFiscali.XBRL.ED
