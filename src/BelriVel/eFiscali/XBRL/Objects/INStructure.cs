/*
 * Represents one structure record: its code, description, notes, taxonomy code, type, audit stamps
 * and a nested INStructureRowss collection. Scalar properties go through the base GetPropertyValue
 * and SetPropertyValue helpers, keyed by property name. The child collection is a plain field
 * exposed under a MappingElement attribute. GetObjectData and the serialization constructor carry
 * every field, the child collection included, under matching keys. CreateBusinessKey supplies an
 * INStructureKey whose single part is StructureCode.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	public class INStructure : BaseElementItemRow<INStructureRow>
	{
		#region Private Fields
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private string _StructureCode;
		private string _StructureDescription;
		private string _StructureNotes;
		private string _TaxonomyCode;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private INStructureType _StructureType;
		/// <summary>
		/// Child rows of this structure; unlike the other fields, this one is not routed through
		/// the base property helpers.
		/// </summary>
		private INStructureRowss _INStructureRowss;
		#endregion

		#region Serialization Constructors

		/// <summary>
		/// Reads back every key written by GetObjectData, including the child collection, so a
		/// deserialized structure arrives with its rows; keys and types must match those written.
		/// </summary>
		public INStructure(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context)
		{
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate",typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser",typeof(AlrilixInt));
			_StructureCode = (string)info.GetValue("_StructureCode",typeof(string));
			_StructureDescription = (string)info.GetValue("_StructureDescription",typeof(string));
			_StructureNotes = (string)info.GetValue("_StructureNotes",typeof(string));
			_TaxonomyCode = (string)info.GetValue("_TaxonomyCode",typeof(string));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate",typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser",typeof(AlrilixInt));
			_StructureType = (INStructureType)info.GetValue("_StructureType",typeof(INStructureType));
			_INStructureRowss = (INStructureRowss)info.GetValue("_INStructureRowss", typeof(INStructureRowss));

		}

		#endregion Serialization Constructors

		#region Constructors
	
		/// <summary>
		/// Fields stay at their defaults, so INStructureRowss is null until assigned.
		/// </summary>
		public INStructure()
		{
		}

		public INStructure(INStructureRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}
        
		public INStructure(INStructureRow row)
			: base(row)
		{
		}
		
		#endregion Constructors
	
		#region Public Properties
		
		[MappingField("INStructure", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
		}
		
		[MappingField("INStructure", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
		}
		
		/// <summary>
		/// StructureCode is the single value INStructureKey identifies the record by.
		/// </summary>
		[MappingField("INStructure", "StructureCode")]
		public string StructureCode
		{
			get { return this.GetPropertyValue<string>("StructureCode", _StructureCode); }
			set { this.SetPropertyValue<string>(value, "StructureCode", ref _StructureCode); }
		}
		
		[MappingField("INStructure", "StructureDescription")]
		public string StructureDescription
		{
			get { return this.GetPropertyValue<string>("StructureDescription", _StructureDescription); }
			set { this.SetPropertyValue<string>(value, "StructureDescription", ref _StructureDescription); }
		}
		
		[MappingField("INStructure", "StructureNotes")]
		public string StructureNotes
		{
			get { return this.GetPropertyValue<string>("StructureNotes", _StructureNotes); }
			set { this.SetPropertyValue<string>(value, "StructureNotes", ref _StructureNotes); }
		}
		
		[MappingField("INStructure", "TaxonomyCode")]
		public string TaxonomyCode
		{
			get { return this.GetPropertyValue<string>("TaxonomyCode", _TaxonomyCode); }
			set { this.SetPropertyValue<string>(value, "TaxonomyCode", ref _TaxonomyCode); }
		}
		
		[MappingField("INStructure", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { return this.GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
			set { this.SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
		}
		
		[MappingField("INStructure", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { return this.GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
			set { this.SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
		}

		/// <summary>
		/// Enum-typed column whose stored value is an INStructureType.
		/// </summary>
		[MappingField("INStructure", "StructureType")]
		public INStructureType StructureType
		{
			get { return this.GetPropertyValue<INStructureType>("StructureType", _StructureType); }
			set { this.SetPropertyValue<INStructureType>(value, "StructureType", ref _StructureType); }
		}
		
		/// <summary>
		/// MappingElement, not MappingField, marks this as a nested element named INStructureRows,
		/// and the getter and setter touch the field directly, bypassing GetPropertyValue and
		/// SetPropertyValue.
		/// </summary>
		[MappingElement("INStructureRows")]
		public INStructureRowss INStructureRowss 
		{ 
			get { return _INStructureRowss; }
			set { _INStructureRowss = value; }
		}
				
		#endregion Public Properties
		
		#region Serialization Methods

		/// <summary>
		/// Writes the base state first and then each field, with the child collection as a whole
		/// object, so that collection must itself be serializable for this call to succeed.
		/// </summary>
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info,context);
			
			info.AddValue("_MadeDate",_MadeDate);
			info.AddValue("_MadeUser",_MadeUser);
			info.AddValue("_StructureCode",_StructureCode);
			info.AddValue("_StructureDescription",_StructureDescription);
			info.AddValue("_StructureNotes",_StructureNotes);
			info.AddValue("_TaxonomyCode",_TaxonomyCode);
			info.AddValue("_UpdateDate",_UpdateDate);
			info.AddValue("_UpdateUser",_UpdateUser);
			info.AddValue("_StructureType",_StructureType);
			info.AddValue("_INStructureRowss",_INStructureRowss);
		}

		#endregion
		
		#region Protected/Internal Methods
		/// <summary>
		/// Returns a key with no parts set; per INStructureKey, its only part is StructureCode.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			return new INStructureKey();
		}
		#endregion Protected/Internal Methods
	}
}
