namespace BelriVel.eFiscali.XBRL.Objects
{
	using System;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Represent one row in the DataBase Table 'FieldStructureHeading' (campi delle intestazioni).
	/// </summary>
	[System.Serializable()]
	public class FieldStructureHeading : BelriVel.Framework.BusinessObjects.BaseElementItemRow<BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow>
	{
		public FieldStructureHeading(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this._FieldCharacterNumber = ((AlrilixInt)(info.GetValue("_FieldCharacterNumber", typeof(AlrilixInt))));
			this._FieldCode = ((string)(info.GetValue("_FieldCode", typeof(string))));
			this._LabelDescription = ((string)(info.GetValue("_LabelDescription", typeof(string))));
			this._MadeDate = ((AlrilixDateTime)(info.GetValue("_MadeDate", typeof(AlrilixDateTime))));
			this._MadeUser = ((AlrilixInt)(info.GetValue("_MadeUser", typeof(AlrilixInt))));
			this._OrderNumber = ((AlrilixInt)(info.GetValue("_OrderNumber", typeof(AlrilixInt))));
			this._TableCode = ((string)(info.GetValue("_TableCode", typeof(string))));
			this._UpdateDate = ((AlrilixDateTime)(info.GetValue("_UpdateDate", typeof(AlrilixDateTime))));
			this._UpdateUser = ((AlrilixInt)(info.GetValue("_UpdateUser", typeof(AlrilixInt))));
			this._FieldDescription = ((string)(info.GetValue("_FieldDescription", typeof(string))));
		}

		public FieldStructureHeading()
		{}

		public FieldStructureHeading(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject)
			: base(row, parentObject) { }

		public FieldStructureHeading(BelriVel.eFiscali.XBRL.DL.FieldStructureHeadingRow row) : base(row)
		{}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldCharacterNumber")]
		public AlrilixInt FieldCharacterNumber
		{
			get { return GetPropertyValue("FieldCharacterNumber", this._FieldCharacterNumber); }
			set { SetPropertyValue(value, "FieldCharacterNumber", ref this._FieldCharacterNumber); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldCode")]
		public string FieldCode
		{
			get { return GetPropertyValue("FieldCode", this._FieldCode); }
			set { SetPropertyValue(value, "FieldCode", ref this._FieldCode); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "LabelDescription")]
		public string LabelDescription
		{
			get { return GetPropertyValue("LabelDescription", this._LabelDescription); }
			set { SetPropertyValue(value, "LabelDescription", ref this._LabelDescription); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate", this._MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref this._MadeDate); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue("MadeUser", this._MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref this._MadeUser); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "OrderNumber")]
		public AlrilixInt OrderNumber
		{
			get { return GetPropertyValue("OrderNumber", this._OrderNumber); }
			set { SetPropertyValue(value, "OrderNumber", ref this._OrderNumber); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "TableCode")]
		public string TableCode
		{
			get { return GetPropertyValue("TableCode", this._TableCode); }
			set { SetPropertyValue(value, "TableCode", ref this._TableCode); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate", this._UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref this._UpdateDate); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser", this._UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref this._UpdateUser); }
		}

		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("FieldStructureHeading", "FieldDescription")]
		public string FieldDescription
		{
			get { return GetPropertyValue("FieldDescription", this._FieldDescription); }
			set { SetPropertyValue(value, "FieldDescription", ref this._FieldDescription); }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_FieldCharacterNumber", this._FieldCharacterNumber);
			info.AddValue("_FieldCode", this._FieldCode);
			info.AddValue("_LabelDescription", this._LabelDescription);
			info.AddValue("_MadeDate", this._MadeDate);
			info.AddValue("_MadeUser", this._MadeUser);
			info.AddValue("_OrderNumber", this._OrderNumber);
			info.AddValue("_TableCode", this._TableCode);
			info.AddValue("_UpdateDate", this._UpdateDate);
			info.AddValue("_UpdateUser", this._UpdateUser);
			info.AddValue("_FieldDescription", this._FieldDescription);
		}

		private AlrilixInt _FieldCharacterNumber;
		private string _FieldCode;
		private string _LabelDescription;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixInt _OrderNumber;
		private string _TableCode;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _FieldDescription;
	}
}
