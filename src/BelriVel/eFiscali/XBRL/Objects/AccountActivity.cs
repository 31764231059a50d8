using System;
using System.Runtime.Serialization;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// The row item business class of the table AccountActivity.
	/// Use this object in your business logic to gain access to the fields of the table AccountActivity.
	/// </summary>
	[Serializable()]
	public class AccountActivity : BaseElementItemRow<AccountActivityRow>
	{
		#region Serialization
		/// <summary>
		/// Constructor with deserialization parameters (needed by Remoting).
		/// </summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">StreamingContext object</param>
		public AccountActivity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each name must equal the one written in GetObjectData. SerializationInfo.GetValue
			// throws SerializationException for a missing name, so renaming a field breaks reading
			// data written before the rename. The order of these reads is free because lookup is
			// by name.
			_ActivityCode = (string)info.GetValue("_ActivityCode", typeof(string));
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_ActivityDescription = (string)info.GetValue("_ActivityDescription", typeof(string));
			_CompanyMaster_CompanyName = (string)info.GetValue("_CompanyMaster_CompanyName", typeof(string));
			// The child period collection travels in the same stream as its parent, so
			// ActivityAccountingPeriods has to stay serializable for this object to serialize.
			_ActivityAccountingPeriods = (ActivityAccountingPeriods)info.GetValue("_ActivityAccountingPeriods", typeof(ActivityAccountingPeriods));
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor with parameterless call (needed by CloneObject).
		/// </summary>
		public AccountActivity()
		{
		}

		/// <summary>
		/// Constructor with row and parentObject
		/// </summary>
		/// <param name="row">The result row</param>
		/// <param name="parentObject">The result row parent BaseElementRows</param>
		public AccountActivity(AccountActivityRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Constructor with row
		/// </summary>
		/// <param name="row">The result row</param>
		public AccountActivity(AccountActivityRow row) : base(row)
		{
		}
		#endregion
		#region Alias and fields
		/// <summary>
		/// Every backing field here is written in GetObjectData and read back in the
		/// deserialization constructor, so a new field has to be added in both places.
		/// </summary>
		private string _ActivityCode;
		private string _CompanyCode;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _ActivityDescription;
		private string _CompanyMaster_CompanyName;

		private ActivityAccountingPeriods _ActivityAccountingPeriods;
		#region Contained fields
		/// <summary>
		/// The field ActivityCode mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "ActivityCode")]
		public string ActivityCode
		{
			// In every property of this class, the name passed to GetPropertyValue and
			// SetPropertyValue equals the column named in MappingField, so keep the three in step
			// when renaming. The setter passes the field by ref so the base method can assign it.
			get { return GetPropertyValue<string>("ActivityCode", this._ActivityCode); }
			set { SetPropertyValue<string>(value, "ActivityCode", ref this._ActivityCode); }
		}
		/// <summary>
		/// The field CompanyCode mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "CompanyCode")]
		public string CompanyCode
		{
			get { return GetPropertyValue<string>("CompanyCode", this._CompanyCode); }
			set { SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode); }
		}
		/// <summary>
		/// The field MadeDate mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("MadeDate", this._MadeDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref this._MadeDate); }
		}
		/// <summary>
		/// The field MadeUser mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue<AlrilixInt>("MadeUser", this._MadeUser); }
			set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref this._MadeUser); }
		}
		/// <summary>
		/// The field UpdateDate mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", this._UpdateDate); }
			set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref this._UpdateDate); }
		}
		/// <summary>
		/// The field UpdateUser mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue<AlrilixInt>("UpdateUser", this._UpdateUser); }
			set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref this._UpdateUser); }
		}
		/// <summary>
		/// The field ActivityDescription mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "ActivityDescription")]
		public string ActivityDescription
		{
			get { return GetPropertyValue<string>("ActivityDescription", this._ActivityDescription); }
			set { SetPropertyValue<string>(value, "ActivityDescription", ref this._ActivityDescription); }
		}
		/// <summary>
		/// The field CompanyMaster_CompanyName mapped in the data layer model.
		/// </summary>
		[MappingField("AccountActivity", "CompanyMaster_CompanyName")]
		public string CompanyMaster_CompanyName
		{
			get { return GetPropertyValue<string>("CompanyMaster_CompanyName", this._CompanyMaster_CompanyName); }
			set { SetPropertyValue<string>(value, "CompanyMaster_CompanyName", ref this._CompanyMaster_CompanyName); }
		}

		/// <summary>
		/// The element ActivityAccountingPeriod mapped in the business class.
		/// </summary>
		[MappingElement("ActivityAccountingPeriod")]
		public ActivityAccountingPeriods ActivityAccountingPeriods
		{
			// Unlike the mapped fields, this reads and writes the field directly and does not go
			// through GetPropertyValue or SetPropertyValue.
			get { return this._ActivityAccountingPeriods; }
			set { this._ActivityAccountingPeriods = value; }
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
			// The base state is written first. This class's fields follow under the same names the
			// deserialization constructor reads.
			base.GetObjectData(info, context);
			info.AddValue("_ActivityCode", _ActivityCode);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_ActivityDescription", _ActivityDescription);
			info.AddValue("_CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
			info.AddValue("_ActivityAccountingPeriods", _ActivityAccountingPeriods);
		}
		#endregion		
		#region Business key methods
		/// <summary>
		/// Create the typed business key for this business object.
		/// </summary>
		/// <returns>BelriVel.eFiscali.XBRL.Objects.AccountActivityKey</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns a key with no members filled in. AccountActivityKey names its members
			// ActivityCode and CompanyCode, matching the properties of this class.
			return new AccountActivityKey();
		}

		#endregion
	}
}
