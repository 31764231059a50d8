namespace BelriVel.eFiscali.XBRL.Objects
{
	using System;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Represent one row in the DataBase Table 'BalanceSheetLinkedXBRLModel'.
	/// </summary>
	[System.Serializable()]
	public class BalanceSheetLinkedXBRLModel : BelriVel.Framework.BusinessObjects.BaseElementItemRow<BelriVel.eFiscali.XBRL.DL.BalanceSheetLinkedXBRLModelRow>
	{
		#region Constructors and Destructors
		#region BalanceSheetLinkedXBRLModel
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> class.
		/// <para>This constructor is used for deserialization.</para>
		/// </summary>
		/// <param name="info">
		/// A <see cref="SerializationInfo">SerializationInfo</see> object that contains the information required to serialize the new <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> object.
		/// </param>
		/// <param name="context">
		/// A <see cref="StreamingContext">StreamingContext</see> object that contains the source and destination of the serialized stream associated with the new <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> object.
		/// </param>
		public BalanceSheetLinkedXBRLModel(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			// Each name read here must match, character for character, a name written in
			// GetObjectData. SerializationInfo.GetValue throws SerializationException for a name
			// it cannot find, so a key read here but never written makes every deserialization
			// fail.
			this._BalanceSheetCodeXBRLLinked = ((string)(info.GetValue("_BalanceSheetCodeXBRLLinked", typeof(string))));
			this._BalanceSheetModelCode = ((string)(info.GetValue("_BalanceSheetModelCode", typeof(string))));
			this._CompanyGroupCode = ((string)(info.GetValue("_CompanyGroupCode", typeof(string))));
			// GetValue converts the stored value to the requested type before the cast. A stream
			// that holds a value that cannot be converted to AlrilixDateTime or AlrilixInt fails
			// here.
			this._MadeDate = ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(info.GetValue("_MadeDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime))));
			this._MadeUser = ((BelriVel.Framework.BaseTypes.AlrilixInt)(info.GetValue("_MadeUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt))));
			this._UpdateDate = ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(info.GetValue("_UpdateDate", typeof(BelriVel.Framework.BaseTypes.AlrilixDateTime))));
			this._UpdateUser = ((BelriVel.Framework.BaseTypes.AlrilixInt)(info.GetValue("_UpdateUser", typeof(BelriVel.Framework.BaseTypes.AlrilixInt))));
			// The model description is restored together with the table columns, so the
			// deserialized object keeps it.
			this._BalanceSheetModel_BalanceSheetModelDescription = ((string)(info.GetValue("_BalanceSheetModel_BalanceSheetModelDescription", typeof(string))));
		}
		#endregion
		#region BalanceSheetLinkedXBRLModel
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> class.
		/// <para>This constructor is used internally as the base of other derived constructors.</para>
		/// </summary>
		public BalanceSheetLinkedXBRLModel() 
		{}
		#endregion
		#region BalanceSheetLinkedXBRLModel
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> class.
		/// </summary>
		/// <param name="row">The row of the typed table.</param>
		/// <param name="parentObject">
        /// A <see cref="IBaseElementRows">IBaseElementRows</see> object that represent the parent object.
		/// </param>
        public BalanceSheetLinkedXBRLModel(BelriVel.eFiscali.XBRL.DL.BalanceSheetLinkedXBRLModelRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject)
            : base(row, parentObject) { }
		#endregion
		#region BalanceSheetLinkedXBRLModel
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModel">BalanceSheetLinkedXBRLModel</see> class.
		/// </summary>
		/// <param name="row">The row of the typed table.</param>
		public BalanceSheetLinkedXBRLModel(BelriVel.eFiscali.XBRL.DL.BalanceSheetLinkedXBRLModelRow row) : base(row) 
		{}
		#endregion
		#endregion

		#region Public Properties

		#region BalanceSheetCodeXBRLLinked
		/// <summary>
		/// Gets or sets the value for the column <b>BalanceSheetCodeXBRLLinked</b>.
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>BalanceSheetCodeXBRLLinked</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "BalanceSheetCodeXBRLLinked")]
		public string BalanceSheetCodeXBRLLinked 
        {
			get 
			{
				// The name string passed here is the same literal as the column in the
				// MappingFieldAttribute above and as the one in the setter. All three must change
				// together.
				return GetPropertyValue("BalanceSheetCodeXBRLLinked", this._BalanceSheetCodeXBRLLinked);
			}
			set 
			{
				SetPropertyValue(value, "BalanceSheetCodeXBRLLinked", ref this._BalanceSheetCodeXBRLLinked);
			}
		}
		#endregion
		#region BalanceSheetModelCode
		/// <summary>
		/// Gets or sets the value for the column <b>BalanceSheetModelCode</b>.
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>BalanceSheetModelCode</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode 
        {
			get 
			{
				return GetPropertyValue("BalanceSheetModelCode", this._BalanceSheetModelCode);
			}
			set 
			{
				SetPropertyValue(value, "BalanceSheetModelCode", ref this._BalanceSheetModelCode);
			}
		}
		#endregion
		#region CompanyGroupCode
		/// <summary>
		/// Gets or sets the value for the column <b>CompanyGroupCode</b>.
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>CompanyGroupCode</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "CompanyGroupCode")]
		public string CompanyGroupCode 
        {
			get 
			{
				return GetPropertyValue("CompanyGroupCode", this._CompanyGroupCode);
			}
			set 
			{
				SetPropertyValue(value, "CompanyGroupCode", ref this._CompanyGroupCode);
			}
		}
		#endregion
		#region MadeDate
		/// <summary>
		/// Gets or sets the value for the column <b>MadeDate</b>.
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixDateTime">AlrilixDateTime</see> that represent the value for the column <b>MadeDate</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "MadeDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate 
        {
			get 
			{
				return GetPropertyValue("MadeDate", this._MadeDate);
			}
			set 
			{
				SetPropertyValue(value, "MadeDate", ref this._MadeDate);
			}
		}
		#endregion
		#region MadeUser
		/// <summary>
		/// Gets or sets the value for the column <b>MadeUser</b>.
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>MadeUser</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "MadeUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser 
        {
			get 
			{
				return GetPropertyValue("MadeUser", this._MadeUser);
			}
			set 
			{
				SetPropertyValue(value, "MadeUser", ref this._MadeUser);
			}
		}
		#endregion
		#region UpdateDate
		/// <summary>
		/// Gets or sets the value for the column <b>UpdateDate</b>.
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixDateTime">AlrilixDateTime</see> that represent the value for the column <b>UpdateDate</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "UpdateDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate 
        {
			get 
			{
				return GetPropertyValue("UpdateDate", this._UpdateDate);
			}
			set 
			{
				SetPropertyValue(value, "UpdateDate", ref this._UpdateDate);
			}
		}
		#endregion
		#region UpdateUser
		/// <summary>
		/// Gets or sets the value for the column <b>UpdateUser</b>.
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>UpdateUser</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "UpdateUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser 
        {
			get 
			{
				return GetPropertyValue("UpdateUser", this._UpdateUser);
			}
			set 
			{
				SetPropertyValue(value, "UpdateUser", ref this._UpdateUser);
			}
		}
		#endregion
		#region BalanceSheetModel_BalanceSheetModelDescription
		/// <summary>
		/// Gets or sets the value for the column <b>BalanceSheetModel_BalanceSheetModelDescription</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>BalanceSheetModel_BalanceSheetModelDescription</b>.
		/// </value>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BalanceSheetLinkedXBRLModel", "BalanceSheetModel_BalanceSheetModelDescription")]
		public string BalanceSheetModel_BalanceSheetModelDescription 
        {
			get 
			{
				return GetPropertyValue("BalanceSheetModel_BalanceSheetModelDescription", this._BalanceSheetModel_BalanceSheetModelDescription);
			}
			set 
			{
				SetPropertyValue(value, "BalanceSheetModel_BalanceSheetModelDescription", ref this._BalanceSheetModel_BalanceSheetModelDescription);
			}
		}
		#endregion

		#endregion

		#region Public Methods
		#region GetObjectData
		/// <summary>
		/// Populates a <see cref="SerializationInfo">SerializationInfo</see> with the data needed to serialize the current object.
		/// </summary>
		/// <param name="info">
		/// A <see cref="SerializationInfo">SerializationInfo</see> that holds the serialized data associated with the current object.
		/// </param>
		/// <param name="context">
		/// A <see cref="StreamingContext">StreamingContext</see> that contains the source and destination of the serialized stream associated with the current object.
		/// </param>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{
			// Base state is written before the fields of this class. This matches the
			// deserialization constructor, which runs base(info, context) before reading its own
			// keys.
			base.GetObjectData(info, context);
			info.AddValue("_BalanceSheetCodeXBRLLinked", this._BalanceSheetCodeXBRLLinked);
			info.AddValue("_BalanceSheetModelCode", this._BalanceSheetModelCode);
			info.AddValue("_CompanyGroupCode", this._CompanyGroupCode);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			// The model description is written like the table columns, so it survives a
			// serialization round trip.
			info.AddValue("_BalanceSheetModel_BalanceSheetModelDescription", this._BalanceSheetModel_BalanceSheetModelDescription);
		}
		#endregion
		#endregion

        #region Protected Methods
        #region CreateBusinessKey
        /// <summary>
        /// Create a "good" business key for the current object. Resolve the business key problem when we inherit the table or we work in Data Island mode.
        /// </summary>
        /// <returns>The "good" business key for the current object.</returns>
        protected override BelriVel.Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey() { return new BalanceSheetLinkedXBRLModelKey(); }
        #endregion
        #endregion
		
		#region Private
		/// <summary>
		/// The field names are not the serialization keys. Those keys are the literal strings in
		/// GetObjectData and in the deserialization constructor, so renaming a field leaves the
		/// stored key unchanged.
		/// </summary>
		private string _BalanceSheetCodeXBRLLinked;
		
		private string _BalanceSheetModelCode;
		
		private string _CompanyGroupCode;
		
		private AlrilixDateTime _MadeDate;
		
		private AlrilixInt _MadeUser;
		
		private AlrilixDateTime _UpdateDate;
		
		private AlrilixInt _UpdateUser;
		
		private string _BalanceSheetModel_BalanceSheetModelDescription;
		#endregion
	}
}
