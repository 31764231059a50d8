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
	[MappingElementAttribute("VATAttachmentBalanceCustSupplVATRows")]
	public class VATAttachmentBalanceCustSupplVATRowss : BaseElementRows<VATAttachmentBalanceCustSupplVATRows, VATAttachmentBalanceCustSupplVATRowsDataTable, VATAttachmentBalanceCustSupplVATRowsRow>
	{
		#region Constants
		public const string ElementAlias = "VATAttachmentBalanceCustSupplVATRows";
		public const string RowType = "RowType";
		public const string VATCode = "VATCode";
		public const string CompanyCode = "CompanyCode";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string CustSupplCode = "CustSupplCode";
		public const string CustSupplType = "CustSupplType";
		public const string LocationCode = "LocationCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string SourceApplType = "SourceApplType";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYear = "VATYear";
		public const string ManualVATAmount = "ManualVATAmount";
		public const string ManualVATTaxable = "ManualVATTaxable";
		public const string ImportedVATAmount = "ImportedVATAmount";
		public const string ImportedVATTaxable = "ImportedVATTaxable";
		public const string VatTaxableSummery = "VatTaxableSummery";
		public const string VatAmountSummery = "VatAmountSummery";
		public const string VATCodeCode_VATName = "VATCodeCode_VATName";
		#endregion

		#region BuilderOverloads
		protected VATAttachmentBalanceCustSupplVATRowss() {}

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplVATRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, VATAttachmentBalanceCustSupplVATRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {  }

		/// <summary>
		/// Create a new VATAttachmentBalanceCustSupplVATRowss wirh empty rows- collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">The <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"/> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplVATRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, VATAttachmentBalanceCustSupplVATRowsRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {  }	

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/>.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {  }
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplVATRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection.</param>		
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, VATAttachmentBalanceCustSupplVATRowsRow[] rows) : base(dataTable, rows) {  }		
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplVATRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"/> provided.</param>
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {  }		

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplVATRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplVATRowss"></see> collection.</param>		
		public VATAttachmentBalanceCustSupplVATRowss(VATAttachmentBalanceCustSupplVATRowsDataTable dataTable) : base(dataTable) {  }		

		/// <summary>
		/// This ctor is needed for serialization/deserialization purpose.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo object containing the information required to serialize the collection.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext object containing the source and destination of the serialized stream associated with the collection.</param>
		public VATAttachmentBalanceCustSupplVATRowss(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
