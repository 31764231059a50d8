using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Data transport class implementing the IBusinessObjectRow interface.
	/// </summary>
	[Serializable()]
	public class AccountSituationCEEArea : BaseElementItemRow<DL.AccountSituationCEEAreaRow>
	{
		private string _AccountSituationCode;
		private string _AreaCode;
		private string _BalanceSheetModelCode;
		private string _CompanyCode;
		private string _CompanyGroupCode;
		private BelriVel.Framework.BaseTypes.AlrilixDateTime _MadeDate;
		private BelriVel.Framework.BaseTypes.AlrilixInt _MadeUser;
		private BelriVel.Framework.BaseTypes.AlrilixDateTime _UpdateDate;
		private BelriVel.Framework.BaseTypes.AlrilixInt _UpdateUser;
		private string _AccountArea_AreaDescription;
		private string _BalanceSheetModelCEEArea_BalanceSheetModelDescription;
		private string _CompanyMasterCEEArea_CompanyName;
		private string _CompanyGroupCEEArea_CompanyGroupName;
		/// <summary>
		/// Override of .net Equals method. <i>.net Equals method is overriden by AreaCode field</i>
		/// </summary>
		/// <param name="obj"><see cref="object"/> object</param>
		/// <returns><see cref="bool"/></returns>
		public override bool Equals(object obj)
		{
			// Comparing GetType rather than using is/as means an instance of a derived class is
			// never equal to an AccountSituationCEEArea, even with the same AreaCode. That keeps
			// Equals symmetric across the hierarchy. A null argument returns false.
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			}
			AccountSituationCEEArea reference = obj as AccountSituationCEEArea;
			// Identity rests on AreaCode alone, so rows that differ only in AccountSituationCode,
			// BalanceSheetModelCode, CompanyCode or CompanyGroupCode compare equal. String == is
			// ordinal and case-sensitive, and two null codes compare equal.
			return reference.AreaCode == this.AreaCode;
		}
		/// <summary>
		/// Override of .net GetHashCode method. <i>.net GetHashCode method is overriden by AreaCode field</i>
		/// </summary>
		/// <returns><see cref="int"/></returns>
		public override int GetHashCode()
		{
			// This hashes the same single field Equals uses, so equal objects always get equal
			// hashes. AreaCode must be non-null here, because GetHashCode on a null string throws
			// NullReferenceException. An instance whose AreaCode changes while it is a dictionary
			// key or set member stays filed under its old hash.
			return this.AreaCode.GetHashCode();
		}
		#region Constructors
		#region Serialization Constructor and Methods
		/// <summary>
		/// Constructor for serialization purposes.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public AccountSituationCEEArea(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Every key read here must match the one written in GetObjectData exactly.
			// SerializationInfo.GetValue throws when a key is absent, so a field added on only one
			// side breaks deserialization. The base constructor has already restored the inherited
			// state before these lines run.
			this._AccountSituationCode = (string)info.GetValue("_AccountSituationCode", typeof(string));
			this._AreaCode = (string)info.GetValue("_AreaCode", typeof(string));
			this._BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
			this._CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			this._CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
			this._MadeDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._MadeUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._UpdateDate = (BelriVel.Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime));
			this._UpdateUser = (BelriVel.Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt));
			this._AccountArea_AreaDescription = (string)info.GetValue("_AccountArea_AreaDescription", typeof(string));
			this._BalanceSheetModelCEEArea_BalanceSheetModelDescription = (string)info.GetValue("_BalanceSheetModelCEEArea_BalanceSheetModelDescription", typeof(string));
			this._CompanyMasterCEEArea_CompanyName = (string)info.GetValue("_CompanyMasterCEEArea_CompanyName", typeof(string));
			this._CompanyGroupCEEArea_CompanyGroupName = (string)info.GetValue("_CompanyGroupCEEArea_CompanyGroupName", typeof(string));

		}

		/// <summary>
		/// Data transport constructor.
		/// </summary>
		public AccountSituationCEEArea()
		{
		}


		/// <summary>
		/// Public constructor where row of dataTable is imported and parent object is a BaseElementRows derived object.
		/// </summary>
		/// <param name="row"><see cref="DL.AccountSituationCEEAreaRow"/> object.</param>
		/// <param name="parentObject">Parent object.</param>
		public AccountSituationCEEArea(DL.AccountSituationCEEAreaRow row, Framework.BusinessObjects.IBaseElementRows parentObject)
			: base(row, parentObject)
		{
		}

		/// <summary>
		/// On demand constructor where NO row is imported.
		/// </summary>
		/// <param name="row"><see cref="DL.AccountSituationCEEAreaRow"/> object, which may be null.</param>
		public AccountSituationCEEArea(DL.AccountSituationCEEAreaRow row)
			: base(row)
		{
		}
		#endregion
		#endregion

		#region Public Properties
		/// <summary>
		/// Account Situation Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "AccountSituationCode")]
		public string AccountSituationCode {
			get {
				// The name string matches the MappingField column name and the property name. If
				// the column is renamed, all three must change together.
				return this.GetPropertyValue<string>("AccountSituationCode",
						this._AccountSituationCode);
			}
			set {
				// The backing field is passed by ref so the base setter writes it directly. The
				// getter receives only its current value.
				this.SetPropertyValue<string>(value, "AccountSituationCode",
						ref this._AccountSituationCode);
			}
		}
		/// <summary>
		/// Account Area Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "AreaCode")]
		public string AreaCode {
			get {
				return this.GetPropertyValue<string>("AreaCode",
						this._AreaCode);
			}
			// AreaCode alone drives Equals and GetHashCode, so assigning it changes this object's
			// identity.
			set {
				this.SetPropertyValue<string>(value, "AreaCode",
						ref this._AreaCode);
			}
		}
		/// <summary>
		/// Balance Sheet Model Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode {
			get {
				return this.GetPropertyValue<string>("BalanceSheetModelCode",
						this._BalanceSheetModelCode);
			}
			set {
				this.SetPropertyValue<string>(value, "BalanceSheetModelCode",
						ref this._BalanceSheetModelCode);
			}
		}
		/// <summary>
		/// Company Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "CompanyCode")]
		public string CompanyCode {
			get {
				return this.GetPropertyValue<string>("CompanyCode",
						this._CompanyCode);
			}
			set {
				this.SetPropertyValue<string>(value, "CompanyCode",
						ref this._CompanyCode);
			}
		}
		/// <summary>
		/// Company Group Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "CompanyGroupCode")]
		public string CompanyGroupCode {
			get {
				return this.GetPropertyValue<string>("CompanyGroupCode",
						this._CompanyGroupCode);
			}
			set {
				this.SetPropertyValue<string>(value, "CompanyGroupCode",
						ref this._CompanyGroupCode);
			}
		}
		/// <summary>
		/// Row Made date
		/// </summary>
		[MappingField("AccountSituationCEEArea", "MadeDate")]
		public AlrilixDateTime MadeDate {
			get {
				return this.GetPropertyValue<AlrilixDateTime>("MadeDate",
						this._MadeDate);
			}
			set {
				this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate",
						ref this._MadeDate);
			}
		}
		/// <summary>
		/// Row Made user
		/// </summary>
		[MappingField("AccountSituationCEEArea", "MadeUser")]
		public AlrilixInt MadeUser {
			get {
				return this.GetPropertyValue<AlrilixInt>("MadeUser",
						this._MadeUser);
			}
			set {
				this.SetPropertyValue<AlrilixInt>(value, "MadeUser",
						ref this._MadeUser);
			}
		}
		/// <summary>
		/// Row Update date
		/// </summary>
		[MappingField("AccountSituationCEEArea", "UpdateDate")]
		public AlrilixDateTime UpdateDate {
			get {
				return this.GetPropertyValue<AlrilixDateTime>("UpdateDate",
						this._UpdateDate);
			}
			set {
				this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate",
						ref this._UpdateDate);
			}
		}
		/// <summary>
		/// Row Update user
		/// </summary>
		[MappingField("AccountSituationCEEArea", "UpdateUser")]
		public AlrilixInt UpdateUser {
			get {
				return this.GetPropertyValue<AlrilixInt>("UpdateUser",
						this._UpdateUser);
			}
			set {
				this.SetPropertyValue<AlrilixInt>(value, "UpdateUser",
						ref this._UpdateUser);
			}
		}
		/// <summary>
		/// Account Area Description, this the link property of Account Situation Area Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "AccountArea_AreaDescription")]
		public string AccountArea_AreaDescription {
			get {
				return this.GetPropertyValue<string>("AccountArea_AreaDescription",
						this._AccountArea_AreaDescription);
			}
			set {
				this.SetPropertyValue<string>(value, "AccountArea_AreaDescription",
						ref this._AccountArea_AreaDescription);
			}
		}
		/// <summary>
		/// Balance Sheet Model Description, this the link property of Account Situation Area Code and Balance Sheet Model Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "BalanceSheetModelCEEArea_BalanceSheetModelDescription")]
		public string BalanceSheetModelCEEArea_BalanceSheetModelDescription {
			get {
				return this.GetPropertyValue<string>("BalanceSheetModelCEEArea_BalanceSheetModelDescription",
						this._BalanceSheetModelCEEArea_BalanceSheetModelDescription);
			}
			set {
				this.SetPropertyValue<string>(value, "BalanceSheetModelCEEArea_BalanceSheetModelDescription",
						ref this._BalanceSheetModelCEEArea_BalanceSheetModelDescription);
			}
		}
		/// <summary>
		/// Company Name, this the link property of Account Situation Area Code and Company Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "CompanyMasterCEEArea_CompanyName")]
		public string CompanyMasterCEEArea_CompanyName {
			get {
				return this.GetPropertyValue<string>("CompanyMasterCEEArea_CompanyName",
						this._CompanyMasterCEEArea_CompanyName);
			}
			set {
				this.SetPropertyValue<string>(value, "CompanyMasterCEEArea_CompanyName",
						ref this._CompanyMasterCEEArea_CompanyName);
			}
		}
		/// <summary>
		/// Company Group Name, this the link property of Account Situation Area Code and Company Group Code
		/// </summary>
		[MappingField("AccountSituationCEEArea", "CompanyGroupCEEArea_CompanyGroupName")]
		public string CompanyGroupCEEArea_CompanyGroupName {
			get {
				return this.GetPropertyValue<string>("CompanyGroupCEEArea_CompanyGroupName",
						this._CompanyGroupCEEArea_CompanyGroupName);
			}
			set {
				this.SetPropertyValue<string>(value, "CompanyGroupCEEArea_CompanyGroupName",
						ref this._CompanyGroupCEEArea_CompanyGroupName);
			}
		}
		#endregion

		#region Serialization Implementation
		/// <summary>
		/// Base data is written first, then one entry per backing field. Only key names matter to
		/// SerializationInfo, not order, but every key added here must be read back in the
		/// serialization constructor.
		/// </summary>
		public override void GetObjectData(SerializationInfo info,
				StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_AccountSituationCode", this._AccountSituationCode);
			info.AddValue("_AreaCode", this._AreaCode);
			info.AddValue("_BalanceSheetModelCode", this._BalanceSheetModelCode);
			info.AddValue("_CompanyCode", this._CompanyCode);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_AccountArea_AreaDescription", this._AccountArea_AreaDescription);
			info.AddValue("_BalanceSheetModelCEEArea_BalanceSheetModelDescription", this._BalanceSheetModelCEEArea_BalanceSheetModelDescription);
			info.AddValue("_CompanyMasterCEEArea_CompanyName", this._CompanyMasterCEEArea_CompanyName);
			info.AddValue("_CompanyGroupCEEArea_CompanyGroupName", this._CompanyGroupCEEArea_CompanyGroupName);
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Each call returns a new key object built with no arguments. No value from this row is
		/// passed to it in this method.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new AccountSituationCEEAreaKey();
		}

		#endregion
	}
}
