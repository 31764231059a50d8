using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.DL;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	/// <summary>
	/// Row of table: Position (posizioni).
	/// </summary>
	[Serializable()]
	public class Position : BaseElementItemRow<PositionRow>
	{
		public Position(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_PositionCode = (string)info.GetValue("_PositionCode", typeof(string));
			_PositionName = (string)info.GetValue("_PositionName", typeof(string));
		}

		public Position()
		{
		}

		public Position(PositionRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		public Position(PositionRow row) : base(row)
		{
		}

		#region Fields

		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private string _PositionCode;
		private string _PositionName;

		#endregion

		#region Properties

		[MappingField(Positions.ElementAlias, Positions.MadeDate)]
		public AlrilixDateTime MadeDate
		{
			get { return GetPropertyValue("MadeDate", _MadeDate); }
			set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
		}

		[MappingField(Positions.ElementAlias, Positions.MadeUser)]
		public AlrilixInt MadeUser
		{
			get { return GetPropertyValue("MadeUser", _MadeUser); }
			set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
		}

		[MappingField(Positions.ElementAlias, Positions.UpdateDate)]
		public AlrilixDateTime UpdateDate
		{
			get { return GetPropertyValue("UpdateDate", _UpdateDate); }
			set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
		}

		[MappingField(Positions.ElementAlias, Positions.UpdateUser)]
		public AlrilixInt UpdateUser
		{
			get { return GetPropertyValue("UpdateUser", _UpdateUser); }
			set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
		}

		[MappingField(Positions.ElementAlias, Positions.PositionCode)]
		public string PositionCode
		{
			get { return GetPropertyValue("PositionCode", _PositionCode); }
			set { SetPropertyValue(value, "PositionCode", ref _PositionCode); }
		}

		[MappingField(Positions.ElementAlias, Positions.PositionName)]
		public string PositionName
		{
			get { return GetPropertyValue("PositionName", _PositionName); }
			set { SetPropertyValue(value, "PositionName", ref _PositionName); }
		}

		#endregion

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_PositionCode", _PositionCode);
			info.AddValue("_PositionName", _PositionName);
		}

		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new PositionKey();
		}
	}

	[Serializable()]
	public class PositionKey : BaseBusinessKey
	{
		public PositionKey() : base("Position")
		{
		}

		public PositionKey(PositionKey businessKey) : base(businessKey)
		{
		}

		public PositionKey(string positionCode) : base("Position")
		{
			this["PositionCode"] = positionCode;
		}

		public string PositionCode
		{
			get { return (string)this["PositionCode"]; }
			set { this["PositionCode"] = value; }
		}
	}
}
