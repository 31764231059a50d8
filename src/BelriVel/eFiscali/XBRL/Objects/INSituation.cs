// ---------------------------------------------------------------------
//
// BelriVel.eFiscali.XBRL.Objects.INSituation.cs
// 
// Purpose: Business object INSituation
//
// ---------------------------------------------------------------------

using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;


// ReSharper disable RedundantIfElseBlock

namespace BelriVel.eFiscali.XBRL.Objects {
	/// <summary>
	/// Business object INSituation.<br></br>
	/// </summary>
	[Serializable]
	public class INSituation : BaseElementItemRow<INSituationRow> {
		#region private members
		/// <summary>
		/// Holds one INSituation record as a serializable business object: its own columns, several
		/// values whose names join another entity and member with an underscore, and a child
		/// collection of situation rows. Each scalar property passes its name and backing field to
		/// the base class's GetPropertyValue and SetPropertyValue, and its MappingField attribute
		/// pairs the table name "INSituation" with a column name. The collection property skips
		/// those helpers and reads and writes its field directly. Binary serialization is written
		/// by hand: the SerializationInfo constructor and GetObjectData must use the same key
		/// strings. INSituationKey identifies a record by INSituationProgr alone, and
		/// CreateBusinessKey gives the base class a new empty key of that type.
		/// </summary>
		private AlrilixInt _INSituationProgr;
		private AlrilixDateTime _MadeDate;
		private AlrilixDateTime _UpdateDate;
		private AlrilixInt _UpdateUser;
		private AlrilixInt _MadeUser;
		private string _CompanyCode;
		private string _INSituationDescription;
		private string _CompanyGroupCode;
		private string _StructureCode;
		private string _INSituationNotes;
		private string _AccountSituationCode;
		private string _BalanceSheetModelCode;
		/// <summary>
		/// Kept separate from _INSituationProgr, which is the only value INSituationKey carries;
		/// this one is mapped and serialized like the other columns but takes no part in the key.
		/// </summary>
		private AlrilixInt _INSituationProgrOrig;		
		/// <summary>
		/// Every field from here to _AccountSituationCEE_AccountSituationDescription has an
		/// Owner_Member name, yet its MappingField attribute still names the "INSituation" table,
		/// with the underscore-joined name as the column. So these values are mapped on this object
		/// like its own columns.
		/// </summary>
		private string _CompanyMaster_CompanyName;
					
		private string _BalanceSheetModel_BalanceSheetModelDescription;
					
		private string _CompanyGroup_CompanyGroupName;
					
		private string _INStructure_StructureDescription;
		/// <summary>
		/// Nullable, so "no structure type" is kept apart from every INStructureType member. It
		/// round-trips through serialization as either a boxed enum value or null.
		/// </summary>
		private INStructureType? _INStructure_StructureType;
		private string _INStructure_TaxonomyCode;
					
		private string _AccountSituationCEE_AccountSituationDescription;
		/// <summary>
		/// The child row collection is the only member mapped with MappingElement instead of
		/// MappingField. Its property does not go through GetPropertyValue or SetPropertyValue, so
		/// assigning it bypasses whatever those base helpers do for the other properties. Because
		/// the whole collection is written into the serialization stream, its type and the rows it
		/// holds must be serializable too.
		/// </summary>
		private INSituationRowss _INSituationRowss;
		#endregion
		#region serialization implementation
		/// <summary>
		/// Constructor for the object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public INSituation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ 		
			// Each key string here must match the name passed to AddValue in GetObjectData
			// exactly. A missing or renamed entry makes GetValue throw SerializationException. A
			// new field therefore needs a line in both places, with the same key and type.
			_INSituationProgr = (AlrilixInt) info.GetValue("_INSituationProgr", typeof(AlrilixInt));      			
			_MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));      			
			_UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));      			
			_UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));      			
			_MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));      			
			_CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));      			
			_INSituationDescription = (string) info.GetValue("_INSituationDescription", typeof(string));      			
			_CompanyGroupCode = (string) info.GetValue("_CompanyGroupCode", typeof(string));      			
			_StructureCode = (string) info.GetValue("_StructureCode", typeof(string));      			
			_INSituationNotes = (string) info.GetValue("_INSituationNotes", typeof(string));      			
			_AccountSituationCode = (string) info.GetValue("_AccountSituationCode", typeof(string));      			
			_BalanceSheetModelCode = (string) info.GetValue("_BalanceSheetModelCode", typeof(string));      			
			_INSituationProgrOrig = (AlrilixInt) info.GetValue("_INSituationProgrOrig", typeof(AlrilixInt));      			
			_CompanyMaster_CompanyName = (string) info.GetValue("_CompanyMaster_CompanyName", typeof(string));      			
			_BalanceSheetModel_BalanceSheetModelDescription = (string) info.GetValue("_BalanceSheetModel_BalanceSheetModelDescription", typeof(string));      			
			_CompanyGroup_CompanyGroupName = (string) info.GetValue("_CompanyGroup_CompanyGroupName", typeof(string));      			
			_INStructure_StructureDescription = (string) info.GetValue("_INStructure_StructureDescription", typeof(string));      			
			// The cast to INStructureType? accepts both a boxed enum value and null, so a record
			// saved without a structure type deserializes with HasValue false instead of failing.
			_INStructure_StructureType = (INStructureType?) info.GetValue("_INStructure_StructureType", typeof(INStructureType?));      			
			_INStructure_TaxonomyCode = (string) info.GetValue("_INStructure_TaxonomyCode", typeof(string));      			
			_AccountSituationCEE_AccountSituationDescription = (string) info.GetValue("_AccountSituationCEE_AccountSituationDescription", typeof(string));      			
			// The collection comes back as a complete object graph. It is null if it was null when
			// the object was serialized, so code reading INSituationRowss after deserialization
			// must allow for that.
			_INSituationRowss = (INSituationRowss) info.GetValue("_INSituationRowss", typeof(INSituationRowss));      		
		}
		#endregion
		#region constructors
		/// <summary>
		/// Default Constructor for the object.
		/// </summary>
		public INSituation() { }

		/// <summary>
		/// Constructor for the object that populates it with the specified row.
		/// </summary>
		/// <param name="row">IN Situation row</param>
		/// <param name="parentObject">Parent object</param>
		public INSituation(INSituationRow row, IBaseElementRows parentObject) : base(row, parentObject) { }

		/// <summary>
		/// Constructor for the object that populates it with the specified row.
		/// </summary>
		/// <param name="row">IN Situation row</param>
		public INSituation(INSituationRow row) : base(row) { }
		#endregion

		#region public properties
		/// <summary>INSituation: INSituationProgr</summary>
		[MappingField("INSituation", "INSituationProgr")]
		public AlrilixInt INSituationProgr { get { return GetPropertyValue<AlrilixInt>("INSituationProgr", _INSituationProgr); } set { SetPropertyValue<AlrilixInt>(value, "INSituationProgr", ref _INSituationProgr); } }
		/// <summary>INSituation: MadeDate</summary>
		[MappingField("INSituation", "MadeDate")]
		public AlrilixDateTime MadeDate { get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); } set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); } }
		/// <summary>INSituation: UpdateDate</summary>
		[MappingField("INSituation", "UpdateDate")]
		public AlrilixDateTime UpdateDate { get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); } set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); } }
		/// <summary>INSituation: UpdateUser</summary>
		[MappingField("INSituation", "UpdateUser")]
		public AlrilixInt UpdateUser { get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); } set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); } }
		/// <summary>INSituation: MadeUser</summary>
		[MappingField("INSituation", "MadeUser")]
		public AlrilixInt MadeUser { get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); } set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); } }
		/// <summary>INSituation: CompanyCode</summary>
		[MappingField("INSituation", "CompanyCode")]
		public string CompanyCode { get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); } set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); } }
		/// <summary>INSituation: INSituationDescription</summary>
		[MappingField("INSituation", "INSituationDescription")]
		public string INSituationDescription { get { return GetPropertyValue<string>("INSituationDescription", _INSituationDescription); } set { SetPropertyValue<string>(value, "INSituationDescription", ref _INSituationDescription); } }
		/// <summary>INSituation: CompanyGroupCode</summary>
		[MappingField("INSituation", "CompanyGroupCode")]
		public string CompanyGroupCode { get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); } set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); } }
		/// <summary>INSituation: StructureCode</summary>
		[MappingField("INSituation", "StructureCode")]
		public string StructureCode { get { return GetPropertyValue<string>("StructureCode", _StructureCode); } set { SetPropertyValue<string>(value, "StructureCode", ref _StructureCode); } }
		/// <summary>INSituation: INSituationNotes</summary>
		[MappingField("INSituation", "INSituationNotes")]
		public string INSituationNotes { get { return GetPropertyValue<string>("INSituationNotes", _INSituationNotes); } set { SetPropertyValue<string>(value, "INSituationNotes", ref _INSituationNotes); } }
		/// <summary>INSituation: AccountSituationCode</summary>
		[MappingField("INSituation", "AccountSituationCode")]
		public string AccountSituationCode { get { return GetPropertyValue<string>("AccountSituationCode", _AccountSituationCode); } set { SetPropertyValue<string>(value, "AccountSituationCode", ref _AccountSituationCode); } }
		/// <summary>INSituation: BalanceSheetModelCode</summary>
		[MappingField("INSituation", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode { get { return GetPropertyValue<string>("BalanceSheetModelCode", _BalanceSheetModelCode); } set { SetPropertyValue<string>(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); } }
		/// <summary>INSituation: INSituationProgrOrig</summary>
		[MappingField("INSituation", "INSituationProgrOrig")]
		public AlrilixInt INSituationProgrOrig { get { return GetPropertyValue<AlrilixInt>("INSituationProgrOrig", _INSituationProgrOrig); } set { SetPropertyValue<AlrilixInt>(value, "INSituationProgrOrig", ref _INSituationProgrOrig); } }
		/// <summary>INSituation: CompanyMaster.CompanyName</summary>
		[MappingField("INSituation", "CompanyMaster_CompanyName")]
		public string CompanyMaster_CompanyName { get { return GetPropertyValue<string>("CompanyMaster_CompanyName", _CompanyMaster_CompanyName); } set { SetPropertyValue<string>(value, "CompanyMaster_CompanyName", ref _CompanyMaster_CompanyName); } }
		/// <summary>INSituation: BalanceSheetModel.BalanceSheetModelDescription</summary>
		[MappingField("INSituation", "BalanceSheetModel_BalanceSheetModelDescription")]
		public string BalanceSheetModel_BalanceSheetModelDescription { get { return GetPropertyValue<string>("BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription); } set { SetPropertyValue<string>(value, "BalanceSheetModel_BalanceSheetModelDescription", ref _BalanceSheetModel_BalanceSheetModelDescription); } }
		/// <summary>INSituation: CompanyGroup.CompanyGroupName</summary>
		[MappingField("INSituation", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName { get { return GetPropertyValue<string>("CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName); } set { SetPropertyValue<string>(value, "CompanyGroup_CompanyGroupName", ref _CompanyGroup_CompanyGroupName); } }
		/// <summary>INSituation: INStructure.StructureDescription</summary>
		[MappingField("INSituation", "INStructure_StructureDescription")]
		public string INStructure_StructureDescription { get { return GetPropertyValue<string>("INStructure_StructureDescription", _INStructure_StructureDescription); } set { SetPropertyValue<string>(value, "INStructure_StructureDescription", ref _INStructure_StructureDescription); } }
		/// <summary>INSituation: INStructure.StructureType</summary>
		[MappingField("INSituation", "INStructure_StructureType")]
		public INStructureType? INStructure_StructureType { get { return GetPropertyValue<INStructureType?>("INStructure_StructureType", _INStructure_StructureType); } set { SetPropertyValue<INStructureType?>(value, "INStructure_StructureType", ref _INStructure_StructureType); } }
		/// <summary>INSituation: INStructure.TaxonomyCode</summary>
		[MappingField("INSituation", "INStructure_TaxonomyCode")]
		public string INStructure_TaxonomyCode { get { return GetPropertyValue<string>("INStructure_TaxonomyCode", _INStructure_TaxonomyCode); } set { SetPropertyValue<string>(value, "INStructure_TaxonomyCode", ref _INStructure_TaxonomyCode); } }
		/// <summary>INSituation: AccountSituationCEE.AccountSituationDescription</summary>
		[MappingField("INSituation", "AccountSituationCEE_AccountSituationDescription")]
		public string AccountSituationCEE_AccountSituationDescription { get { return GetPropertyValue<string>("AccountSituationCEE_AccountSituationDescription", _AccountSituationCEE_AccountSituationDescription); } set { SetPropertyValue<string>(value, "AccountSituationCEE_AccountSituationDescription", ref _AccountSituationCEE_AccountSituationDescription); } }
		/// <summary>INSituation: INSituationRows</summary>
		[MappingElement("INSituationRows")]
		public INSituationRowss INSituationRowss { get { return _INSituationRowss; } set { _INSituationRowss = value; } }
		#endregion
		#region serializazion implementation

		/// <summary>Method to serialize the object in the binary stream.</summary>
		/// <param name="info">.Net Framework context</param>
		/// <param name="context">.Net Framework context</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base state is written first, matching the constructor, which hands info to
			// base(info, context) before reading its own keys. Values are looked up by name, so
			// the order of the AddValue calls below does not matter, but their key strings do.
			base.GetObjectData(info, context);
			info.AddValue("_INSituationProgr", _INSituationProgr);			
			info.AddValue("_MadeDate", _MadeDate);			
			info.AddValue("_UpdateDate", _UpdateDate);			
			info.AddValue("_UpdateUser", _UpdateUser);			
			info.AddValue("_MadeUser", _MadeUser);			
			info.AddValue("_CompanyCode", _CompanyCode);			
			info.AddValue("_INSituationDescription", _INSituationDescription);			
			info.AddValue("_CompanyGroupCode", _CompanyGroupCode);			
			info.AddValue("_StructureCode", _StructureCode);			
			info.AddValue("_INSituationNotes", _INSituationNotes);			
			info.AddValue("_AccountSituationCode", _AccountSituationCode);			
			info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);			
			// The key string written here must stay "_INSituationProgrOrig", the string the
			// deserializing constructor reads. The same holds for every AddValue line in this
			// method.
			info.AddValue("_INSituationProgrOrig", _INSituationProgrOrig);						
			info.AddValue("_CompanyMaster_CompanyName", _CompanyMaster_CompanyName);						
			info.AddValue("_BalanceSheetModel_BalanceSheetModelDescription", _BalanceSheetModel_BalanceSheetModelDescription);						
			info.AddValue("_CompanyGroup_CompanyGroupName", _CompanyGroup_CompanyGroupName);						
			info.AddValue("_INStructure_StructureDescription", _INStructure_StructureDescription);						
			// A nullable value with no content is stored as null, and one with content is stored
			// as the boxed enum. The constructor's cast to INStructureType? handles both.
			info.AddValue("_INStructure_StructureType", _INStructure_StructureType);						
			info.AddValue("_INStructure_TaxonomyCode", _INStructure_TaxonomyCode);						
			info.AddValue("_AccountSituationCEE_AccountSituationDescription", _AccountSituationCEE_AccountSituationDescription);						
			// Every row object reachable from the collection is written into the same stream as
			// this object, so the size of the serialized data grows with the number of child rows.
			info.AddValue("_INSituationRowss", _INSituationRowss);
		}
		#endregion
		#region Business key methods
		/// <summary>Create a instance of the business key for the business class.</summary>
		/// <returns>Returns the business key instance for the current type.</returns>
		/// <remarks>Allows developers to generalize code for all the BOL classes.</remarks>
		protected override BaseBusinessKey CreateBusinessKey() {
			// The key is built with the default constructor, so it only carries the "INSituation"
			// name. No INSituationProgr value is placed in it here. Code that needs the key's
			// value must assign it afterwards, for example through
			// INSituationKey.INSituationProgr.
			return new INSituationKey();
		}

		#endregion
	}

	/// <summary>
	/// Business object key INSituation.<br></br>
	/// </summary>
	[Serializable]
	public class INSituationKey : BaseBusinessKey {
		#region constructors
		/// <summary>Default constructor; Creates a new business key that represents an invalid key value.</summary>
		public INSituationKey() : base("INSituation") { }

		/// <summary>Copy constructor.</summary>
		/// <param name="businessKey">Business key to use to configure this instance.</param>
		public INSituationKey(INSituationKey businessKey) : base(businessKey) { }

		/// <summary>Creates a new business key for the business class using the specificed values.</summary>
		/// <param name="iNSituationProgr">Values that will be used to setup the business key.</param>
		public INSituationKey(AlrilixInt iNSituationProgr) : base("INSituation") {
			// The value is stored under the string "INSituationProgr", the same slot the
			// INSituationProgr property reads and writes. Renaming that string in one place
			// without the others would make the property and this constructor use different
			// entries.
			this["INSituationProgr"] = iNSituationProgr;
		}
		#endregion
		#region public properties
		/// <summary>Value of the INSituationProgr part of the business key.</summary>
		public AlrilixInt INSituationProgr {
			// The indexer hands back an object, which is cast to AlrilixInt. A value of another
			// type stored under this name makes the cast throw InvalidCastException.
			get { return (AlrilixInt) this["INSituationProgr"]; }
			// Writes the same slot that the AlrilixInt constructor fills. This lets a key made
			// with the default constructor, such as the one CreateBusinessKey returns, be given
			// its value later.
			set { this["INSituationProgr"] = value; }
		}
		#endregion
	}
}
