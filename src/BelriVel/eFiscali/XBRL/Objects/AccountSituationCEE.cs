/*
 * Holds one account situation record as a serializable business object. It carries about thirty
 * scalar values, plus three child collections of rows, areas and headings. Each scalar property
 * carries MappingFieldAttribute with the table name AccountSituationCEE and a column name. Every
 * read and write of a scalar goes through the base class's GetPropertyValue and SetPropertyValue,
 * which are given the property name and the backing field. The collections carry
 * MappingElementAttribute and read and write their fields directly. The serialization constructor
 * and GetObjectData use the same key for each field, and CreateBusinessKey supplies the key type
 * to the base class.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// The generic argument AccountSituationCEERow is the row type that the two row-taking
	/// constructors accept and pass on to the base class.
	/// </summary>
	[Serializable]
	public class AccountSituationCEE: BaseElementItemRow<AccountSituationCEERow>
	{
		// Fields
		private string _CompanyCode;
		/// <summary>
		/// Each scalar field backs one mapped property with the same name minus the leading
		/// underscore. It is serialized under a key equal to its field name, underscore included.
		/// The serialized form depends on those key strings, not on the field names, so a key
		/// changed in only one of the serialization constructor and GetObjectData breaks
		/// round-tripping.
		/// </summary>
		private string _CompanyGroupCode;
		private AlrilixBool _DefinitiveHeadingFlag;
		private AlrilixBool _DefinitiveSituationFlag;
		private string _LocationCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private string _Note;
		private AlrilixBool _TrueBasilea2Flag;
		private AlrilixBool _TrueIncomeTaxReturnFlag;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _BalanceSheetModelCode;
		private string _AccountSituationCode;
		private string _ActivityCode;
		private AlrilixDate _StartDate;
		private AlrilixDate _FinalDate;
		private string _AccountSituationDescription;
		private string _XBRLAccountSituationCode;
		private string _PreviousXBRLAccountSituationCode;
		private string _PreviousAccountSituationCode;
		private string _BalanceSheetCodeXBRLLinked;
		private AlrilixBool _ImportedSituationFlag;
		private AlrilixInt _AccountingPeriod;
		/// <summary>
		/// The fields from here to _LocationMaster_LocationName have an Entity_Member style name.
		/// The code handles them exactly like the plain fields above: each has its own mapped
		/// column, its own serialization key and the same getter and setter pattern.
		/// </summary>
		private string _CompanyGroup_CompanyGroupName;
		private string _BalanceSheetModel_BalanceSheetModelDescription;
		private string _CompanyMaster_CompanyName;
		private string _AccountActivity_ActivityDescription;
		/// <summary>
		/// This is the only field declared as Nullable, so null here means no value. The other
		/// scalars use plain strings or the Alrilix wrapper types.
		/// </summary>
		private Nullable<AccountingPeriodCondition> _ActivityAccountingPeriod_AccountingPeriodCondition;
		private AlrilixDate _ActivityAccountingPeriod_AccountingPeriodFinalDate;
		private AlrilixDate _ActivityAccountingPeriod_AccountingPeriodStartDate;
		private string _BalanceSheetModelXBRL_BalanceSheetModelDescription;
		private string _AccountSituationCEEPrev_AccountSituationDescription;
		private string _LocationMaster_LocationName;
		/// <summary>
		/// The three collection fields are not handled by GetPropertyValue or SetPropertyValue.
		/// They are only read and written directly by their properties and by the two serialization
		/// members.
		/// </summary>
		private AccountSituationCEERowss _AccountSituationCEERowss;
		private AccountSituationCEEAreas _AccountSituationCEEAreas;
		private AccountSituationCEEHeadings _AccountSituationCEEHeadings;


		/// <summary>
		/// Restores an instance from serialized data. The base constructor runs first and restores
		/// the base state, then each field is read back under its key and cast to its declared
		/// type. SerializationInfo.GetValue throws SerializationException when a key is absent, so
		/// data written without one of these keys cannot be loaded by this constructor.
		/// </summary>
		public AccountSituationCEE(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			this._CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
			this._CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));
			this._DefinitiveHeadingFlag = (AlrilixBool) info.GetValue("_DefinitiveHeadingFlag", typeof(AlrilixBool));
			this._DefinitiveSituationFlag = (AlrilixBool) info.GetValue("_DefinitiveSituationFlag", typeof(AlrilixBool));
			this._LocationCode = (string) info.GetValue("_LocationCode", typeof(string));
			this._MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			this._MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
			this._Note = (string) info.GetValue("_Note", typeof(string));
			this._TrueBasilea2Flag = (AlrilixBool) info.GetValue("_TrueBasilea2Flag", typeof(AlrilixBool));
			this._TrueIncomeTaxReturnFlag = 
					(AlrilixBool) info.GetValue("_TrueIncomeTaxReturnFlag", 
					typeof(AlrilixBool));
			this._UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			this._UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
			this._BalanceSheetModelCode = (string) info.GetValue("_BalanceSheetModelCode", typeof(string));
			this._AccountSituationCode = (string) info.GetValue("_AccountSituationCode", typeof(string));
			this._ActivityCode = (string) info.GetValue("_ActivityCode", typeof(string));
			this._StartDate = (AlrilixDate) info.GetValue("_StartDate", typeof(AlrilixDate));
			this._FinalDate = (AlrilixDate) info.GetValue("_FinalDate", typeof(AlrilixDate));
			this._AccountSituationDescription = 
					(string) info.GetValue("_AccountSituationDescription", 
					typeof(string));
			this._XBRLAccountSituationCode = (string) info.GetValue("_XBRLAccountSituationCode", typeof(string));
			this._PreviousXBRLAccountSituationCode = 
					(string) info.GetValue("_PreviousXBRLAccountSituationCode", 
					typeof(string));
			this._PreviousAccountSituationCode = 
					(string) info.GetValue("_PreviousAccountSituationCode", 
					typeof(string));
			this._BalanceSheetCodeXBRLLinked = 
					(string) info.GetValue("_BalanceSheetCodeXBRLLinked", 
					typeof(string));
			this._ImportedSituationFlag = (AlrilixBool) info.GetValue("_ImportedSituationFlag", typeof(AlrilixBool));
			this._AccountingPeriod = (AlrilixInt) info.GetValue("_AccountingPeriod", typeof(AlrilixInt));
			this._CompanyGroup_CompanyGroupName = 
					(string) info.GetValue("_CompanyGroup_CompanyGroupName", 
					typeof(string));
			this._BalanceSheetModel_BalanceSheetModelDescription = 
					(string) info.GetValue("_BalanceSheetModel_BalanceSheetModelDescription", 
					typeof(string));
			this._CompanyMaster_CompanyName = (string) info.GetValue("_CompanyMaster_CompanyName", typeof(string));
			this._AccountActivity_ActivityDescription = 
					(string) info.GetValue("_AccountActivity_ActivityDescription", 
					typeof(string));
			// When a null Nullable was stored, GetValue returns null and the cast yields a
			// Nullable with no value rather than throwing.
			this._ActivityAccountingPeriod_AccountingPeriodCondition = 
					(Nullable<AccountingPeriodCondition>) info.GetValue("_ActivityAccountingPeriod_AccountingPeriodCondition", 
					typeof(Nullable<AccountingPeriodCondition>));
			this._ActivityAccountingPeriod_AccountingPeriodFinalDate = 
					(AlrilixDate) info.GetValue("_ActivityAccountingPeriod_AccountingPeriodFinalDate", 
					typeof(AlrilixDate));
			this._ActivityAccountingPeriod_AccountingPeriodStartDate = 
					(AlrilixDate) info.GetValue("_ActivityAccountingPeriod_AccountingPeriodStartDate", 
					typeof(AlrilixDate));
			this._BalanceSheetModelXBRL_BalanceSheetModelDescription = 
					(string) info.GetValue("_BalanceSheetModelXBRL_BalanceSheetModelDescription", 
					typeof(string));
			this._AccountSituationCEEPrev_AccountSituationDescription = 
					(string) info.GetValue("_AccountSituationCEEPrev_AccountSituationDescription", 
					typeof(string));
			this._LocationMaster_LocationName = 
					(string) info.GetValue("_LocationMaster_LocationName", 
					typeof(string));
			// The three collections are restored as whole objects under their own keys. If null
			// was stored for a collection, the field is null again after loading.
			this._AccountSituationCEERowss = 
					(AccountSituationCEERowss) info.GetValue("_AccountSituationCEERowss", 
					typeof(AccountSituationCEERowss));
			this._AccountSituationCEEAreas = 
					(AccountSituationCEEAreas) info.GetValue("_AccountSituationCEEAreas", 
					typeof(AccountSituationCEEAreas));
			this._AccountSituationCEEHeadings = 
					(AccountSituationCEEHeadings) info.GetValue("_AccountSituationCEEHeadings", 
					typeof(AccountSituationCEEHeadings));
			return;
		}


		/// <summary>
		/// Leaves every field at its type's default, so strings and the three collections start as
		/// null until they are set.
		/// </summary>
		public AccountSituationCEE():
			base()
		{
			return;
		}


		/// <summary>
		/// Builds the object from a row and a parent collection. Both are handed to the base class,
		/// and no field of this class is set here.
		/// </summary>
		public AccountSituationCEE(AccountSituationCEERow row, IBaseElementRows parentObject) : 
				base(row, parentObject)
		{
			return;
		}


		/// <summary>
		/// Same as the previous constructor but without a parent collection. Only the row reaches
		/// the base class.
		/// </summary>
		public AccountSituationCEE(AccountSituationCEERow row):
			base(row)
		{
			return;
		}


		/// <summary>
		/// Every scalar property from here on follows this shape. The getter returns whatever
		/// GetPropertyValue gives back for the name and the current field value. The setter passes
		/// the new value, the name and the field by ref, so any write to the field happens inside
		/// SetPropertyValue. The name string matches both the property name and the column in the
		/// attribute, so keep all three in agreement when renaming.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				return GetPropertyValue<string>("CompanyCode", _CompanyCode);
			}
			set
			{
				SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
				return;
			}
		}


		/// <summary>
		/// Stored as a string code, separate from CompanyCode. The two properties are read and
		/// written independently, and this class does not check that they are consistent with each
		/// other.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				return GetPropertyValue<string>("CompanyGroupCode", 
						_CompanyGroupCode);
			}
			set
			{
				SetPropertyValue<string>(value, "CompanyGroupCode", 
						ref _CompanyGroupCode);
				return;
			}
		}


		/// <summary>
		/// DefinitiveHeadingFlag and DefinitiveSituationFlag are two separate AlrilixBool values.
		/// Setting one does not change the other anywhere in this class.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "DefinitiveHeadingFlag")]
		public AlrilixBool DefinitiveHeadingFlag
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("DefinitiveHeadingFlag", 
						_DefinitiveHeadingFlag);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "DefinitiveHeadingFlag", 
						ref _DefinitiveHeadingFlag);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "DefinitiveSituationFlag")]
		public AlrilixBool DefinitiveSituationFlag
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("DefinitiveSituationFlag", 
						_DefinitiveSituationFlag);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "DefinitiveSituationFlag", 
						ref _DefinitiveSituationFlag);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "LocationCode")]
		public string LocationCode
		{
			get
			{
				return GetPropertyValue<string>("LocationCode", 
						_LocationCode);
			}
			set
			{
				SetPropertyValue<string>(value, "LocationCode", 
						ref _LocationCode);
				return;
			}
		}


		/// <summary>
		/// MadeDate and UpdateDate use AlrilixDateTime, while StartDate and FinalDate below use
		/// AlrilixDate. The user fields pair with them as AlrilixInt values.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
				return;
			}
		}


		/// <summary>
		/// A free-text string. Like every other string here, it is passed through unchanged, with
		/// no trimming or length check in this class.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "Note")]
		public string Note
		{
			get
			{
				return GetPropertyValue<string>("Note", _Note);
			}
			set
			{
				SetPropertyValue<string>(value, "Note", ref _Note);
				return;
			}
		}


		/// <summary>
		/// TrueBasilea2Flag and TrueIncomeTaxReturnFlag follow the same pattern as the other flags,
		/// stored as AlrilixBool and mapped one-to-one to columns of the same name.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "TrueBasilea2Flag")]
		public AlrilixBool TrueBasilea2Flag
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("TrueBasilea2Flag", 
						_TrueBasilea2Flag);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "TrueBasilea2Flag", 
						ref _TrueBasilea2Flag);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "TrueIncomeTaxReturnFlag")]
		public AlrilixBool TrueIncomeTaxReturnFlag
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("TrueIncomeTaxReturnFlag", 
						_TrueIncomeTaxReturnFlag);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "TrueIncomeTaxReturnFlag", 
						ref _TrueIncomeTaxReturnFlag);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return GetPropertyValue<AlrilixDateTime>("UpdateDate", 
						_UpdateDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", 
						ref _UpdateDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
				return;
			}
		}


		/// <summary>
		/// BalanceSheetModelCode and BalanceSheetCodeXBRLLinked are separate string columns. This
		/// class does not derive one from the other.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode
		{
			get
			{
				return GetPropertyValue<string>("BalanceSheetModelCode", 
						_BalanceSheetModelCode);
			}
			set
			{
				SetPropertyValue<string>(value, "BalanceSheetModelCode", 
						ref _BalanceSheetModelCode);
				return;
			}
		}


		/// <summary>
		/// Together with other values, this code may identify the record. The code here only stores
		/// it, and CreateBusinessKey does not read it.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "AccountSituationCode")]
		public string AccountSituationCode
		{
			get
			{
				return GetPropertyValue<string>("AccountSituationCode", 
						_AccountSituationCode);
			}
			set
			{
				SetPropertyValue<string>(value, "AccountSituationCode", 
						ref _AccountSituationCode);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "ActivityCode")]
		public string ActivityCode
		{
			get
			{
				return GetPropertyValue<string>("ActivityCode", 
						_ActivityCode);
			}
			set
			{
				SetPropertyValue<string>(value, "ActivityCode", 
						ref _ActivityCode);
				return;
			}
		}


		/// <summary>
		/// Nothing in this class checks that StartDate is before FinalDate, or that either one
		/// falls inside the activity accounting period dates further down.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "StartDate")]
		public AlrilixDate StartDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("StartDate", _StartDate);
			}
			set
			{
				SetPropertyValue<AlrilixDate>(value, "StartDate", ref _StartDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "FinalDate")]
		public AlrilixDate FinalDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("FinalDate", _FinalDate);
			}
			set
			{
				SetPropertyValue<AlrilixDate>(value, "FinalDate", ref _FinalDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "AccountSituationDescription")]
		public string AccountSituationDescription
		{
			get
			{
				return GetPropertyValue<string>("AccountSituationDescription", 
						_AccountSituationDescription);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"AccountSituationDescription", ref _AccountSituationDescription);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "XBRLAccountSituationCode")]
		public string XBRLAccountSituationCode
		{
			get
			{
				return GetPropertyValue<string>("XBRLAccountSituationCode", 
						_XBRLAccountSituationCode);
			}
			set
			{
				SetPropertyValue<string>(value, "XBRLAccountSituationCode", 
						ref _XBRLAccountSituationCode);
				return;
			}
		}


		/// <summary>
		/// The previous-situation codes are plain strings. No reference to another
		/// AccountSituationCEE object is kept, so following them means looking that situation up
		/// elsewhere.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "PreviousXBRLAccountSituationCode")]
		public string PreviousXBRLAccountSituationCode
		{
			get
			{
				return GetPropertyValue<string>("PreviousXBRLAccountSituationCode", 
						_PreviousXBRLAccountSituationCode);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"PreviousXBRLAccountSituationCode", ref _PreviousXBRLAccountSituationCode);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "PreviousAccountSituationCode")]
		public string PreviousAccountSituationCode
		{
			get
			{
				return GetPropertyValue<string>("PreviousAccountSituationCode", 
						_PreviousAccountSituationCode);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"PreviousAccountSituationCode", ref _PreviousAccountSituationCode);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "BalanceSheetCodeXBRLLinked")]
		public string BalanceSheetCodeXBRLLinked
		{
			get
			{
				return GetPropertyValue<string>("BalanceSheetCodeXBRLLinked", 
						_BalanceSheetCodeXBRLLinked);
			}
			set
			{
				SetPropertyValue<string>(value, "BalanceSheetCodeXBRLLinked", 
						ref _BalanceSheetCodeXBRLLinked);
				return;
			}
		}


		/// <summary>
		/// An AlrilixBool mapped to its own column. It has no effect on any other member of this
		/// class.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "ImportedSituationFlag")]
		public AlrilixBool ImportedSituationFlag
		{
			get
			{
				return GetPropertyValue<AlrilixBool>("ImportedSituationFlag", 
						_ImportedSituationFlag);
			}
			set
			{
				SetPropertyValue<AlrilixBool>(value, "ImportedSituationFlag", 
						ref _ImportedSituationFlag);
				return;
			}
		}


		/// <summary>
		/// Stored as AlrilixInt alongside the separate ActivityAccountingPeriod_ dates. This class
		/// does not link the two.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "AccountingPeriod")]
		public AlrilixInt AccountingPeriod
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("AccountingPeriod", 
						_AccountingPeriod);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "AccountingPeriod", 
						ref _AccountingPeriod);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
			get
			{
				return GetPropertyValue<string>("CompanyGroup_CompanyGroupName", 
						_CompanyGroup_CompanyGroupName);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "BalanceSheetModel_BalanceSheetModelDescription")]
		public string BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				return GetPropertyValue<string>("BalanceSheetModel_BalanceSheetModelDescription", 
						_BalanceSheetModel_BalanceSheetModelDescription);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"BalanceSheetModel_BalanceSheetModelDescription", 
						ref _BalanceSheetModel_BalanceSheetModelDescription);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "CompanyMaster_CompanyName")]
		public string CompanyMaster_CompanyName
		{
			get
			{
				return GetPropertyValue<string>("CompanyMaster_CompanyName", 
						_CompanyMaster_CompanyName);
			}
			set
			{
				SetPropertyValue<string>(value, "CompanyMaster_CompanyName", 
						ref _CompanyMaster_CompanyName);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "AccountActivity_ActivityDescription")]
		public string AccountActivity_ActivityDescription
		{
			get
			{
				return GetPropertyValue<string>("AccountActivity_ActivityDescription", 
						_AccountActivity_ActivityDescription);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"AccountActivity_ActivityDescription", ref _AccountActivity_ActivityDescription);
				return;
			}
		}


		/// <summary>
		/// The generic argument of both helpers is Nullable&lt;AccountingPeriodCondition&gt;, so a
		/// null value passes through the getter and setter like any other value.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodCondition")]
		public Nullable<AccountingPeriodCondition> ActivityAccountingPeriod_AccountingPeriodCondition
		{
			get
			{
				return GetPropertyValue<Nullable<AccountingPeriodCondition>>(
						"ActivityAccountingPeriod_AccountingPeriodCondition", 
						_ActivityAccountingPeriod_AccountingPeriodCondition);
			}
			set
			{
				SetPropertyValue<Nullable<AccountingPeriodCondition>>(value, 
						"ActivityAccountingPeriod_AccountingPeriodCondition", 
						ref _ActivityAccountingPeriod_AccountingPeriodCondition);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodFinalDate")]
		public AlrilixDate ActivityAccountingPeriod_AccountingPeriodFinalDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("ActivityAccountingPeriod_AccountingPeriodFinalDate", 
						_ActivityAccountingPeriod_AccountingPeriodFinalDate);
			}
			set
			{
				SetPropertyValue<AlrilixDate>(value, 
						"ActivityAccountingPeriod_AccountingPeriodFinalDate", 
						ref _ActivityAccountingPeriod_AccountingPeriodFinalDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "ActivityAccountingPeriod_AccountingPeriodStartDate")]
		public AlrilixDate ActivityAccountingPeriod_AccountingPeriodStartDate
		{
			get
			{
				return GetPropertyValue<AlrilixDate>("ActivityAccountingPeriod_AccountingPeriodStartDate", 
						_ActivityAccountingPeriod_AccountingPeriodStartDate);
			}
			set
			{
				SetPropertyValue<AlrilixDate>(value, 
						"ActivityAccountingPeriod_AccountingPeriodStartDate", 
						ref _ActivityAccountingPeriod_AccountingPeriodStartDate);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "BalanceSheetModelXBRL_BalanceSheetModelDescription")]
		public string BalanceSheetModelXBRL_BalanceSheetModelDescription
		{
			get
			{
				return GetPropertyValue<string>("BalanceSheetModelXBRL_BalanceSheetModelDescription", 
						_BalanceSheetModelXBRL_BalanceSheetModelDescription);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"BalanceSheetModelXBRL_BalanceSheetModelDescription", 
						ref _BalanceSheetModelXBRL_BalanceSheetModelDescription);
				return;
			}
		}


		/// <summary>
		/// This description is stored on this object itself. It is not read from a previous
		/// situation when PreviousAccountSituationCode changes.
		/// </summary>
		[MappingFieldAttribute("AccountSituationCEE", "AccountSituationCEEPrev_AccountSituationDescription")]
		public string AccountSituationCEEPrev_AccountSituationDescription
		{
			get
			{
				return GetPropertyValue<string>("AccountSituationCEEPrev_AccountSituationDescription", 
						_AccountSituationCEEPrev_AccountSituationDescription);
			}
			set
			{
				SetPropertyValue<string>(value, 
						"AccountSituationCEEPrev_AccountSituationDescription", 
						ref _AccountSituationCEEPrev_AccountSituationDescription);
				return;
			}
		}


		[MappingFieldAttribute("AccountSituationCEE", "LocationMaster_LocationName")]
		public string LocationMaster_LocationName
		{
			get
			{
				return GetPropertyValue<string>("LocationMaster_LocationName", 
						_LocationMaster_LocationName);
			}
			set
			{
				SetPropertyValue<string>(value, "LocationMaster_LocationName", 
						ref _LocationMaster_LocationName);
				return;
			}
		}


		/// <summary>
		/// The mapping element name is AccountSituationCEERows, which differs from the property
		/// name AccountSituationCEERowss. Whatever uses the attribute relies on the string in the
		/// attribute. The setter replaces the reference directly, so the SetPropertyValue path used
		/// by the scalars is not taken here.
		/// </summary>
		[MappingElementAttribute("AccountSituationCEERows")]
		public AccountSituationCEERowss AccountSituationCEERowss
		{
			get
			{
				return _AccountSituationCEERowss;
			}
			set
			{
				_AccountSituationCEERowss = value;
				return;
			}
		}


		/// <summary>
		/// The element name AccountSituationCEEArea is singular, while the property and field use
		/// the plural. The setter is a direct assignment, like the other two collections.
		/// </summary>
		[MappingElementAttribute("AccountSituationCEEArea")]
		public AccountSituationCEEAreas AccountSituationCEEAreas
		{
			get
			{
				return _AccountSituationCEEAreas;
			}
			set
			{
				_AccountSituationCEEAreas = value;
				return;
			}
		}


		/// <summary>
		/// Like the areas, the element name is singular, the property returns the field as stored,
		/// and it may be null on an object built with the default constructor.
		/// </summary>
		[MappingElementAttribute("AccountSituationCEEHeading")]
		public AccountSituationCEEHeadings AccountSituationCEEHeadings
		{
			get
			{
				return _AccountSituationCEEHeadings;
			}
			set
			{
				_AccountSituationCEEHeadings = value;
				return;
			}
		}


		/// <summary>
		/// Writes the instance for serialization. The base class writes its own state first, then
		/// every field is added under the same key that the serialization constructor reads. A
		/// field added to the class needs a matching AddValue here and a GetValue there.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_DefinitiveHeadingFlag", this._DefinitiveHeadingFlag);
			info.AddValue("_DefinitiveSituationFlag", 
					this._DefinitiveSituationFlag);
			info.AddValue("_LocationCode", this._LocationCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_Note", this._Note);
			info.AddValue("_TrueBasilea2Flag", this._TrueBasilea2Flag);
			info.AddValue("_TrueIncomeTaxReturnFlag", 
					this._TrueIncomeTaxReturnFlag);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_BalanceSheetModelCode", this._BalanceSheetModelCode);
			info.AddValue("_AccountSituationCode", this._AccountSituationCode);
			info.AddValue("_ActivityCode", this._ActivityCode);
			info.AddValue("_StartDate", this._StartDate);
			info.AddValue("_FinalDate", this._FinalDate);
			info.AddValue("_AccountSituationDescription", 
					this._AccountSituationDescription);
			info.AddValue("_XBRLAccountSituationCode", 
					this._XBRLAccountSituationCode);
			info.AddValue("_PreviousXBRLAccountSituationCode", 
					this._PreviousXBRLAccountSituationCode);
			info.AddValue("_PreviousAccountSituationCode", 
					this._PreviousAccountSituationCode);
			info.AddValue("_BalanceSheetCodeXBRLLinked", 
					this._BalanceSheetCodeXBRLLinked);
			info.AddValue("_ImportedSituationFlag", this._ImportedSituationFlag);
			info.AddValue("_AccountingPeriod", this._AccountingPeriod);
			info.AddValue("_CompanyGroup_CompanyGroupName", 
					this._CompanyGroup_CompanyGroupName);
			info.AddValue("_BalanceSheetModel_BalanceSheetModelDescription", 
					this._BalanceSheetModel_BalanceSheetModelDescription);
			info.AddValue("_CompanyMaster_CompanyName", 
					this._CompanyMaster_CompanyName);
			info.AddValue("_AccountActivity_ActivityDescription", 
					this._AccountActivity_ActivityDescription);
			// The cast to object selects the AddValue(string, object) overload. A Nullable with no
			// value is stored as null, which the constructor then turns back into an empty
			// Nullable.
			info.AddValue("_ActivityAccountingPeriod_AccountingPeriodCondition", 
					(object) this._ActivityAccountingPeriod_AccountingPeriodCondition);
			info.AddValue("_ActivityAccountingPeriod_AccountingPeriodFinalDate", 
					this._ActivityAccountingPeriod_AccountingPeriodFinalDate);
			info.AddValue("_ActivityAccountingPeriod_AccountingPeriodStartDate", 
					this._ActivityAccountingPeriod_AccountingPeriodStartDate);
			info.AddValue("_BalanceSheetModelXBRL_BalanceSheetModelDescription", 
					this._BalanceSheetModelXBRL_BalanceSheetModelDescription);
			info.AddValue("_AccountSituationCEEPrev_AccountSituationDescription", 
					this._AccountSituationCEEPrev_AccountSituationDescription);
			info.AddValue("_LocationMaster_LocationName", 
					this._LocationMaster_LocationName);
			// The collections are added as object references, so the formatter writes their
			// contents as part of this object's graph. For that to succeed, their types must
			// themselves be serializable.
			info.AddValue("_AccountSituationCEERowss", 
					this._AccountSituationCEERowss);
			info.AddValue("_AccountSituationCEEAreas", 
					this._AccountSituationCEEAreas);
			info.AddValue("_AccountSituationCEEHeadings", 
					this._AccountSituationCEEHeadings);
			return;
		}


		/// <summary>
		/// Returns a new AccountSituationCEEKey on each call, built with no arguments. None of this
		/// object's values are copied into the key by this method.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new AccountSituationCEEKey();
		}
	}
}
