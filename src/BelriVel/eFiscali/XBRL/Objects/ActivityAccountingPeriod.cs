using System;
using System.Runtime.Serialization;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// The row item business class of the table ActivityAccountingPeriod.
	/// Use this object in your business logic to gain access to the fields of the table ActivityAccountingPeriod.
	/// </summary>
	[Serializable()]
	public class ActivityAccountingPeriod : BaseElementItemRow<ActivityAccountingPeriodRow>
	{
		#region Serialization
		/// <summary>
		/// Constructor with deserialization parameters (needed by Remoting).
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>
		public ActivityAccountingPeriod(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each name must equal the one written in GetObjectData, or GetValue throws
			// SerializationException. AccountingTypeIndicator and AccountingPeriodCondition are
			// cast back to their own types, so those types must be serializable as well.
			_AccountingPeriodStartDate = (AlrilixDate)info.GetValue("_AccountingPeriodStartDate", typeof(AlrilixDate));
			_AccountingTypeIndicator = (AccountingTypeIndicator)info.GetValue("_AccountingTypeIndicator", typeof(AccountingTypeIndicator));
			_BalanceSheetRatificationDate = (AlrilixDate)info.GetValue("_BalanceSheetRatificationDate", typeof(AlrilixDate));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_ActivityCode = (string)info.GetValue("_ActivityCode", typeof(string));
			_AccountingPeriodCondition = (AccountingPeriodCondition)info.GetValue("_AccountingPeriodCondition", typeof(AccountingPeriodCondition));
			_AccountingPeriodFinalDate = (AlrilixDate)info.GetValue("_AccountingPeriodFinalDate", typeof(AlrilixDate));
			_AccountingPeriod = (AlrilixInt)info.GetValue("_AccountingPeriod", typeof(AlrilixInt));
			_FiscalPeriod = (AlrilixInt)info.GetValue("_FiscalPeriod", typeof(AlrilixInt));
			_CompanyMaster_CompanyName = (string)info.GetValue("_CompanyMaster_CompanyName", typeof(string));
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor with parameterless call (needed by CloneObject).
		/// </summary>
		public ActivityAccountingPeriod()
		{
		}

		/// <summary>
		/// Constructor with row and parentObject
		/// </summary>
		/// <param name="row">The result row</param>
		/// <param name="parentObject">The result row parent BaseElementRows</param>
		public ActivityAccountingPeriod(ActivityAccountingPeriodRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Constructor with row
		/// </summary>
		/// <param name="row">The result row</param>
		public ActivityAccountingPeriod(ActivityAccountingPeriodRow row) : base(row)
		{
		}
		#endregion
		#region Alias and fields
		/// <summary>
		/// The period dates use AlrilixDate, while the MadeDate and UpdateDate stamps use
		/// AlrilixDateTime. NewItem and the neighbour lookups in ActivityAccountingPeriods do their
		/// arithmetic only on the AlrilixDate fields.
		/// </summary>
		private AlrilixDate _AccountingPeriodStartDate;
		private AccountingTypeIndicator _AccountingTypeIndicator;
		private AlrilixDate _BalanceSheetRatificationDate;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		/// <summary>
		/// CompanyCode and ActivityCode carry the same names as the AccountActivityKey members.
		/// </summary>
		private string _CompanyCode;
		private string _ActivityCode;
		private AccountingPeriodCondition _AccountingPeriodCondition;
		private AlrilixDate _AccountingPeriodFinalDate;
		/// <summary>
		/// AccountingPeriod is the number ActivityAccountingPeriods fills in NewItem and uses to
		/// tell items apart in its neighbour lookups. NewItem does not set FiscalPeriod.
		/// </summary>
		private AlrilixInt _AccountingPeriod;
		private AlrilixInt _FiscalPeriod;
		private string _CompanyMaster_CompanyName;

		#region Contained fields
		/// <summary>
		/// The field AccountingPeriodStartDate mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "AccountingPeriodStartDate")]
		public AlrilixDate AccountingPeriodStartDate
		{
			// As in every property here, the name passed to GetPropertyValue and SetPropertyValue
			// equals the MappingField column. The setter hands the field over by ref so the base
			// method can assign it.
			get { return GetPropertyValue<AlrilixDate>("AccountingPeriodStartDate", this._AccountingPeriodStartDate); }
			set { SetPropertyValue<AlrilixDate>(value, "AccountingPeriodStartDate", ref this._AccountingPeriodStartDate); }
		}
		/// <summary>
		/// The field AccountingTypeIndicator mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "AccountingTypeIndicator")]
		public AccountingTypeIndicator AccountingTypeIndicator
		{
			get { return GetPropertyValue<AccountingTypeIndicator>("AccountingTypeIndicator", this._AccountingTypeIndicator); }
			set { SetPropertyValue<AccountingTypeIndicator>(value, "AccountingTypeIndicator", ref this._AccountingTypeIndicator); }
		}
		/// <summary>
		/// The field BalanceSheetRatificationDate mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "BalanceSheetRatificationDate")]
		public AlrilixDate BalanceSheetRatificationDate
		{
			get { return GetPropertyValue<AlrilixDate>("BalanceSheetRatificationDate", this._BalanceSheetRatificationDate); }
			set { SetPropertyValue<AlrilixDate>(value, "BalanceSheetRatificationDate", ref this._BalanceSheetRatificationDate); }
		}
		/// <summary>
		/// The field MadeDate mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate); }
		}
		/// <summary>
		/// The field MadeUser mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser); }
		}
		/// <summary>
		/// The field UpdateDate mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate); }
		}
		/// <summary>
		/// The field UpdateUser mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser); }
		}
		/// <summary>
		/// The field CompanyCode mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue<string>("CompanyCode", this._CompanyCode); }
			set { SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode); }
		}
		/// <summary>
		/// The field ActivityCode mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "ActivityCode")]
		public string ActivityCode
		{
			get { return GetPropertyValue<string>("ActivityCode", this._ActivityCode); }
			set { SetPropertyValue<string>(value, "ActivityCode", ref this._ActivityCode); }
		}
		/// <summary>
		/// The field AccountingPeriodCondition mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "AccountingPeriodCondition")]
		public AccountingPeriodCondition AccountingPeriodCondition
		{
			get { return GetPropertyValue<AccountingPeriodCondition>("AccountingPeriodCondition", this._AccountingPeriodCondition); }
			set { SetPropertyValue<AccountingPeriodCondition>(value, "AccountingPeriodCondition", ref this._AccountingPeriodCondition); }
		}
		/// <summary>
		/// The field AccountingPeriodFinalDate mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "AccountingPeriodFinalDate")]
		public AlrilixDate AccountingPeriodFinalDate
		{
			// The final date feeds both NewItem, which derives the next start and final date from
			// it, and the neighbour lookups. Changing it can change which periods count as
			// adjacent and therefore which of them may be removed.
			get { return GetPropertyValue<AlrilixDate>("AccountingPeriodFinalDate", this._AccountingPeriodFinalDate); }
			set { SetPropertyValue<AlrilixDate>(value, "AccountingPeriodFinalDate", ref this._AccountingPeriodFinalDate); }
		}
		/// <summary>
		/// The field AccountingPeriod mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "AccountingPeriod")]
		public AlrilixInt AccountingPeriod
		{
			// Two items with the same AccountingPeriod value are never treated as neighbours of
			// each other by ActivityAccountingPeriods.
			get { return GetPropertyValue<AlrilixInt>("AccountingPeriod", this._AccountingPeriod); }
			set { SetPropertyValue<AlrilixInt>(value, "AccountingPeriod", ref this._AccountingPeriod); }
		}
		/// <summary>
		/// The field FiscalPeriod mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "FiscalPeriod")]
		public AlrilixInt FiscalPeriod
		{
			get { return GetPropertyValue<AlrilixInt>("FiscalPeriod", this._FiscalPeriod); }
			set { SetPropertyValue<AlrilixInt>(value, "FiscalPeriod", ref this._FiscalPeriod); }
		}
		/// <summary>
		/// The field CompanyMaster_CompanyName mapped in the data layer model.
		/// </summary>
		[MappingField("ActivityAccountingPeriod", "CompanyMaster_CompanyName")]
		public string CompanyMaster_CompanyName
		{
			get { return GetPropertyValue<string>("CompanyMaster_CompanyName", this._CompanyMaster_CompanyName); }
			set { SetPropertyValue<string>(value, "CompanyMaster_CompanyName", ref this._CompanyMaster_CompanyName); }
		}

		#endregion
		#endregion
		#region Serialization
		/// <summary>
		/// Implements GetObjectData method for serialization.
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first. The fields follow under the names the
			// deserialization constructor reads.
			base.GetObjectData(info, context);
			info.AddValue("_AccountingPeriodStartDate", _AccountingPeriodStartDate);
			info.AddValue("_AccountingTypeIndicator", _AccountingTypeIndicator);
			info.AddValue("_BalanceSheetRatificationDate", _BalanceSheetRatificationDate);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_ActivityCode", _ActivityCode);
			info.AddValue("_AccountingPeriodCondition", _AccountingPeriodCondition);
			info.AddValue("_AccountingPeriodFinalDate", _AccountingPeriodFinalDate);
			info.AddValue("_AccountingPeriod", _AccountingPeriod);
			info.AddValue("_FiscalPeriod", _FiscalPeriod);
			info.AddValue("_CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
		}
		#endregion		
		#region Business key methods
		/// <summary>
		/// Create the typed business key for this business object.
		/// </summary>
		/// <returns>BelriVel.eFiscali.XBRL.Objects.ActivityAccountingPeriodKey</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns a key with no members filled in.
			return new ActivityAccountingPeriodKey();
		}

		#endregion
	}
}
