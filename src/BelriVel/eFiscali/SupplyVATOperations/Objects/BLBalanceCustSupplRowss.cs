/*
 * Typed collection of balance detail rows over BLBalanceCustSupplRowsDataTable, tied by the
 * MappingElement attribute to the BLBalanceCustSupplRows element. Its string constants spell the
 * element alias and each field name, so callers can refer to columns without literals. VATYear,
 * CompanyCode, ReferenceMonth and ReferenceQuarter name the fields that RemoveAll filters on
 * through the entity definition. Each constructor only forwards to BaseElementRows, with overloads
 * for explicit rows, auto-population, a parent row, and a business object or entity host.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.BusinessObjects;

	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.Exceptions;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using System.Runtime.Serialization;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.BusinessObjectDataLayers;
	using BelriVel.Framework.BusinessDescriptors;

    using BelriVel.eFiscali.ObjectsLibrary;

	/// <summary>
	/// Serializable, which is why the SerializationInfo constructor at the end exists; it hands
	/// deserialization to the base.
	/// </summary>
	[Serializable] 
	[MappingElement("BLBalanceCustSupplRows")]
	public class BLBalanceCustSupplRowss : BaseElementRows<BLBalanceCustSupplRows, BLBalanceCustSupplRowsDataTable, BLBalanceCustSupplRowsRow>
	{
		#region Constants
		
		/// <summary>
		/// The alias matches the name given in MappingElement; the remaining constants are field
		/// names, alongside the amount, audit and code fields of a detail row.
		/// </summary>
		public const string ElementAlias = "BLBalanceCustSupplRows";
		public const string ImportedVATAmount = "ImportedVATAmount";
		public const string ImportedVATTaxable = "ImportedVATTaxable";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string ManualVATAmount = "ManualVATAmount";
		public const string ManualVATTaxable = "ManualVATTaxable";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATCode = "VATCode";
		public const string VATYear = "VATYear";
		public const string CompanyCode = "CompanyCode";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string CustSupplCode = "CustSupplCode";
		public const string LocationCode = "LocationCode";
		public const string CustSupplType = "CustSupplType";
		public const string SourceApplType = "SourceApplType";
		public const string BLRowType = "BLRowType";
		public const string OperationType = "OperationType";
		public const string ReferenceMonth = "ReferenceMonth";
		public const string ReferenceQuarter = "ReferenceQuarter";
		#endregion

		#region Constructors - Public
		
		/// <summary>
		/// Protected, so only subclasses can build an empty collection. BLBalanceCustSuppls nests a
		/// public subclass whose parameterless constructor reaches it implicitly.
		/// </summary>
		protected BLBalanceCustSupplRowss() {} 
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, BLBalanceCustSupplRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) { } 
		/// <summary>
		/// autoPopulateRows is handed straight to the base, which decides what gets filled in.
		/// </summary>
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
				: base(dataTable, autoPopulateRows, parent, entityHost) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, BLBalanceCustSupplRowsRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) { } 
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, BLBalanceCustSupplRowsRow[] rows)
			: base(dataTable, rows) { }
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows) { } 
		public BLBalanceCustSupplRowss(BLBalanceCustSupplRowsDataTable dataTable) : base(dataTable) { }
		/// <summary>
		/// Deserialization constructor, used when an instance of this Serializable type is read
		/// back.
		/// </summary>
		public BLBalanceCustSupplRowss(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
