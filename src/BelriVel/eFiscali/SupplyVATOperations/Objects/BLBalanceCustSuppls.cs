/*
 * Typed collection of balance header records over BLBalanceCustSupplDataTable, mapped to the
 * BLBalanceCustSuppl element. Constants give the alias and field names, including
 * CustomerSupplier_CompanyName next to the stored columns. A nested public subclass of the detail
 * collection makes an empty rows collection constructible from outside. The constructors forward
 * to BaseElementRows with the same overload set as the detail type.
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

	[Serializable] 
	[MappingElement("BLBalanceCustSuppl", true)]
	public class BLBalanceCustSuppls : BaseElementRows<BLBalanceCustSuppl, BLBalanceCustSupplDataTable, BLBalanceCustSupplRow>
	{
		#region Constants

		/// <summary>
		/// Header fields carry no VATCode or amount columns, but year, company, month and quarter
		/// match the rows element, so RemoveAll can apply one filter to both tables.
		/// </summary>
		public const string ElementAlias = "BLBalanceCustSuppl";
		public const string CompanyCode = "CompanyCode";
		public const string LocationCode = "LocationCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string CustSupplCode = "CustSupplCode";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYear = "VATYear";
		public const string SourceApplType = "SourceApplType";
		public const string CustSupplType = "CustSupplType";
		public const string ReferenceMonth = "ReferenceMonth";
		public const string ReferenceQuarter = "ReferenceQuarter";
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

		#endregion

		/// <summary>
		/// Inside this class the name BLBalanceCustSupplRowss means this nested type, not the
		/// namespace-level one. Its public parameterless constructor calls the base's protected one
		/// and yields an empty detail collection.
		/// </summary>
		public class BLBalanceCustSupplRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.BLBalanceCustSupplRowss { public BLBalanceCustSupplRowss() { } }

		#region Constructors - Public

		/// <summary>
		/// Protected empty constructor, as on the detail collection; outside code must use the
		/// DataTable-based overloads.
		/// </summary>
		protected BLBalanceCustSuppls() { } 
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, BLBalanceCustSupplRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) { } 
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
				: base(dataTable, autoPopulateRows, parent, entityHost) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, BLBalanceCustSupplRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) { } 
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, BLBalanceCustSupplRow[] rows)
            : base(dataTable, rows) { }
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows) { } 
		public BLBalanceCustSuppls(BLBalanceCustSupplDataTable dataTable) : base(dataTable) { }
		/// <summary>
		/// Deserialization constructor for this Serializable type, handled entirely by the base.
		/// </summary>
		public BLBalanceCustSuppls(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
