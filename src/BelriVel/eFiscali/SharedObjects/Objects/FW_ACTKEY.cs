using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.DL;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	/// <summary>
	/// Row of table: FW_ACTKEY.
	/// </summary>
	[Serializable()]
	public class FW_ACTKEY : BaseElementItemRow<FW_ACTKEYRow>
	{


		#region Attributes
		/// <summary>
		/// Attribute for Property ActKey.
		/// </summary>
		private String _ActKey;
		/// <summary>
		/// Attribute for Property Code.
		/// </summary>
		private AlrilixInt _Code;
		#endregion

		#region Constructor

		/// <devdoc>
		/// The constructor used for class deserialization.
		/// </devdoc>
		public FW_ACTKEY(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
			// These key names must match the ones written in GetObjectData, or deserialization of
			// a serialized instance fails.
			_ActKey = (String)info.GetValue("_ActKey", typeof(String));
			_Code = (AlrilixInt)info.GetValue("_Code", typeof(AlrilixInt));
		}
		/// <summary>
		/// Initializes a new instance of the FW_ACTKEY.
		/// </summary>
		public FW_ACTKEY() : 
				base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEY.
		/// </summary>
		public FW_ACTKEY(FW_ACTKEYRow row, IBaseElementRows parentObject) : 
				base(row, parentObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEY.
		/// </summary>
		public FW_ACTKEY(FW_ACTKEYRow row) : 
				base(row)
		{
		}
		#endregion Constructor

		#region Properties
		/// <summary>
		/// Property, name of <b>ActKey</b> in DataTable <b>FW_ACTKEY</b>, allows nulls.
		/// </summary>
		[MappingField("FW_ACTKEY", "ActKey")]
		public String ActKey
		{
			get
			{
				// The column name passed here must match the MappingField attribute and the
				// FW_ACTKEYs.ActKey constant.
				return GetPropertyValue("ActKey", _ActKey);
			}
			set
			{
				SetPropertyValue(value, "ActKey", ref _ActKey);
			}
		}
		
		/// <summary>
		/// Property, name of <b>Code</b> in DataTable <b>FW_ACTKEY</b>, allows nulls.
		/// </summary>
		[MappingField("FW_ACTKEY", "Code")]
		public AlrilixInt Code
		{
			get
			{
				return GetPropertyValue("Code", _Code);
			}
			set
			{
				SetPropertyValue(value, "Code", ref _Code);
			}
		}
		#endregion Properties

		#region Methods
		/// <devdoc>
		/// Used internally to serialize the class data for remoting and web service.
		/// </devdoc>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Calls base object.
			base.GetObjectData(info,context);
			// Keys must stay in step with the deserialization constructor.
			info.AddValue("_ActKey", _ActKey);
			info.AddValue("_Code", _Code);
		}
		/// <summary>
		/// Create entity magic key object.
		/// </summary>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// The business key holds only Code, so ActKey plays no part in identifying a row.
			return new FW_ACTKEYKey();
		}


		#endregion Methods
	}
}
