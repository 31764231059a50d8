#region using directives

using System.Data;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

#endregion

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	/// <summary>
	/// Wraps a LocationMasterRow. Each property names its LocationMaster column through
	/// MappingField.
	/// </summary>
	[System.Serializable]
	public class LocationMaster : BaseElementItemRow<LocationMasterRow>
	{
		#region Private Members
		private string _CompanyCode;
		private string _LocationCode;
		private string _LocationName;
		private AlrilixDateTime _MadeDate;
		private AlrilixInt _MadeUser;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private LocationIndicatorType _LocationTypeIndicator;
		private string _CompanyMaster_CompanyName;
		#endregion

		#region Deserialization
		/// <summary> 
		/// The LocationMaster Constructor used for deserialization
		/// </summary> 
		/// <param name="info"> 
		/// The SerializationInfo
		/// </param> 
		/// <param name="context"> 
		/// The StreamingContext
		/// </param> 
		public LocationMaster(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Keys must match those written in GetObjectData exactly. A key absent from info makes
			// GetValue throw SerializationException, so any new field has to be added on both
			// sides.
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
			_LocationName = (string)info.GetValue("_LocationName", typeof(string));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_LocationTypeIndicator = (LocationIndicatorType)info.GetValue("_LocationTypeIndicator", typeof(LocationIndicatorType));
			_CompanyMaster_CompanyName = (string)info.GetValue("_CompanyMaster_CompanyName", typeof(string));
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Inizializza un nuovo oggetto vuoto della tabella LocationMaster
		/// </summary>
		public LocationMaster()
			: base()
		{
		}

		/// <summary>
		/// Inizializza un actual object della tabella LocationMaster 
		/// </summary>
		/// <param name="row">LocationMasterRow </param>
		/// <param name="parentObject">Parent Object</param>
		public LocationMaster(LocationMasterRow row, IBaseElementRows parentObject)
			: base(row, parentObject)
		{
		}

		/// <summary>
		/// Inizializza un actual object della tabella LocationMaster 
		/// </summary>
		/// <param name="row">LocationMasterRow </param>
		public LocationMaster(LocationMasterRow row)
			: base(row)
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// CompanyCode
		/// </summary>
		[MappingField("LocationMaster", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				// The name passed here is a string the compiler does not check. It must stay equal
				// to the property and column name, or the wrong value is read.
				return (string)GetPropertyValue<string>("CompanyCode", _CompanyCode);
			}
			set
			{
				// The field is passed by ref so SetPropertyValue does the assignment. Writing
				// _CompanyCode directly would skip that call.
				SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
			}
		}

		/// <summary>
		/// LocationCode
		/// </summary>
		[MappingField("LocationMaster", "LocationCode")]
		public string LocationCode
		{
			get
			{
				return (string)GetPropertyValue<string>("LocationCode", _LocationCode);
			}
			set
			{
				SetPropertyValue<string>(value, "LocationCode", ref _LocationCode);
			}
		}

		/// <summary>
		/// LocationName
		/// </summary>
		[MappingField("LocationMaster", "LocationName")]
		public string LocationName
		{
			get
			{
				return (string)GetPropertyValue<string>("LocationName", _LocationName);
			}
			set
			{
				SetPropertyValue<string>(value, "LocationName", ref _LocationName);
			}
		}

		/// <summary>
		/// MadeDate
		/// </summary>
		[MappingField("LocationMaster", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				return (AlrilixDateTime)GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
			}
		}

		/// <summary>
		/// MadeUser
		/// </summary>
		[MappingField("LocationMaster", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				return (AlrilixInt)GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
			}
		}

		/// <summary>
		/// UpdateDate
		/// </summary>
		[MappingField("LocationMaster", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				return (AlrilixDateTime)GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
			}
			set
			{
				SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
			}
		}

		/// <summary>
		/// UpdateUser
		/// </summary>
		[MappingField("LocationMaster", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				return (AlrilixInt)GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
			}
		}

		/// <summary>
		/// LocationTypeIndicator
		/// </summary>
		[MappingField("LocationMaster", "LocationTypeIndicator")]
		public LocationIndicatorType LocationTypeIndicator
		{
			get
			{
				// The cast assumes the stored value is a LocationIndicatorType.
				return (LocationIndicatorType)GetPropertyValue<LocationIndicatorType>("LocationTypeIndicator", _LocationTypeIndicator);
			}
			set
			{
				SetPropertyValue<LocationIndicatorType>(value, "LocationTypeIndicator", ref _LocationTypeIndicator);
			}
		}

		/// <summary>
		/// CompanyMaster_CompanyName
		/// </summary>
		[MappingField("LocationMaster", "CompanyMaster_CompanyName")]
		public string CompanyMaster_CompanyName
		{
			get
			{
				// This is mapped as a LocationMaster column even though the name carries a
				// CompanyMaster prefix.
				return (string)GetPropertyValue<string>("CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
			}
			set
			{
				SetPropertyValue<string>(value, "CompanyMaster_CompanyName", ref _CompanyMaster_CompanyName);
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// The GetObjectData is called when serializing this object
		/// </summary> 
		/// <param name="info"> 
		/// The SerializationInfo that holds the serialized object data about the exception being thrown
		/// </param> 
		/// <param name="context"> 
		/// The StreamingContext that contains contextual information about the source or destination
		/// </param> 
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first. The keys below must not repeat names the base
			// already adds, or AddValue throws.
			base.GetObjectData(info, context);
			info.AddValue("_CompanyCode", _CompanyCode);
			info.AddValue("_LocationCode", _LocationCode);
			info.AddValue("_LocationName", _LocationName);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_LocationTypeIndicator", _LocationTypeIndicator);
			info.AddValue("_CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Create a new BusinessKey for the current item
		/// </summary>
		/// <returns>LocationMasterKey instance with right parameters</returns>
		protected override BaseBusinessKey CreateBusinessKey()
		{
			// Returns an empty key; CompanyCode and LocationCode are not filled in here.
			return new LocationMasterKey();
		}
		#endregion
	}
}
