using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.Messages;


using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// A strongly-typed collection.
	/// </summary>
	[Serializable()]
	[MappingElementAttribute("VATAttachmentBalanceCustSuppl", true)]
	public class VATAttachmentBalanceCustSuppls : BaseElementRows<VATAttachmentBalanceCustSuppl, VATAttachmentBalanceCustSupplDataTable, VATAttachmentBalanceCustSupplRow>
	{
		#region Constants
		public const string ElementAlias = "VATAttachmentBalanceCustSuppl";
		public const string CompanyCode = "CompanyCode";
		public const string CustSupplCode = "CustSupplCode";
		public const string LocationCode = "LocationCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYear = "VATYear";
		public const string SourceApplType = "SourceApplType";
		public const string CustSupplType = "CustSupplType";
		public const string Location_LocationName = "Location_LocationName";
		public const string Company_CompanyName = "Company_CompanyName";
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		#endregion

		#region BuilderOverloads
		protected VATAttachmentBalanceCustSuppls() {}

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSuppls"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, VATAttachmentBalanceCustSupplRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {  }

		/// <summary>
		/// Create a new VATAttachmentBalanceCustSuppls wirh empty rows- collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">The <see cref="VATAttachmentBalanceCustSupplDataTable"/> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSuppls"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSuppls"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSuppls"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, VATAttachmentBalanceCustSupplRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {  }	

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSuppls"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSuppls"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSuppls"/>.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {  }
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSuppls"/> collection.</param>		
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, VATAttachmentBalanceCustSupplRow[] rows) : base(dataTable, rows) {  }		
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSuppls"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplDataTable"/> provided.</param>
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {  }		

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSuppls"></see> collection from a <see cref="VATAttachmentBalanceCustSupplDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSuppls"></see> collection.</param>		
		public VATAttachmentBalanceCustSuppls(VATAttachmentBalanceCustSupplDataTable dataTable) : base(dataTable) {  }		

		/// <summary>
		/// This ctor is needed for serialization/deserialization purpose.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo object containing the information required to serialize the collection.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext object containing the source and destination of the serialized stream associated with the collection.</param>
		public VATAttachmentBalanceCustSuppls(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region NestedCollections
		// Nested collections
		public class VATAttachmentBalanceCustSupplVATRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentBalanceCustSupplVATRowss { public VATAttachmentBalanceCustSupplVATRowss() { } }
		public class VATAttachmentBalanceCustSupplRsnRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentBalanceCustSupplRsnRowss { public VATAttachmentBalanceCustSupplRsnRowss() { } }
		#endregion
	}
}
