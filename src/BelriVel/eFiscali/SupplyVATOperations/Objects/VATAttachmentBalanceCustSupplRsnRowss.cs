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
	[MappingElementAttribute("VATAttachmentBalanceCustSupplRsnRows")]
	public class VATAttachmentBalanceCustSupplRsnRowss : BaseElementRows<VATAttachmentBalanceCustSupplRsnRows, VATAttachmentBalanceCustSupplRsnRowsDataTable, VATAttachmentBalanceCustSupplRsnRowsRow>
	{
		#region Constants
		public const string ElementAlias = "VATAttachmentBalanceCustSupplRsnRows";
		public const string CompanyCode = "CompanyCode";
		public const string CustSupplCode = "CustSupplCode";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string CustSupplType = "CustSupplType";
		public const string ImportedNumber = "ImportedNumber";
		public const string LocationCode = "LocationCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string ManualNumber = "ManualNumber";
		public const string ModelCode = "ModelCode";
		public const string ReasonCode = "ReasonCode";
		public const string RowType = "RowType";
		public const string SourceApplType = "SourceApplType";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYear = "VATYear";
		public const string TotalDocumentsNumber = "TotalDocumentsNumber";
		public const string AccountingRsn_ReasonName = "AccountingRsn_ReasonName";
		#endregion

		#region Properties
		/// <summary>
		/// Represents the value for the aggregate function HowManyDocuments on element with Alias VATAttachmentBalanceCustSupplRsnRows.
		/// </summary>
		public AlrilixInt HowManyDocuments
		{
			get
			{
				var documentsNumbers = (AlrilixInt)0;
				foreach (VATAttachmentBalanceCustSupplRsnRows vatAttRsnrow in this)
				{
					documentsNumbers = documentsNumbers + vatAttRsnrow.TotalDocumentsNumber;
				}
				return documentsNumbers;

			}
		}

		#endregion Properties
		#region BuilderOverloads
		protected VATAttachmentBalanceCustSupplRsnRowss() {}

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRsnRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, VATAttachmentBalanceCustSupplRsnRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {  }

		/// <summary>
		/// Create a new VATAttachmentBalanceCustSupplRsnRowss wirh empty rows- collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">The <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"/> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		/// <param name="entityHost">The <see cref="IEntityHost"/> associated to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRsnRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, VATAttachmentBalanceCustSupplRsnRowsRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {  }	

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"/> provided.</param>
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {  }

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="parent">The parent <see cref="IBaseElementItemRow"/> where the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection comes from.</param>
		/// <param name="businessObject">The <see cref="IBusinessObject"/> associated to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/>.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {  }
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="rows">A <see cref="VATAttachmentBalanceCustSupplRsnRowsRow"></see> collection that contains the rows to be added to the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection.</param>		
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, VATAttachmentBalanceCustSupplRsnRowsRow[] rows) : base(dataTable, rows) {  }		
		
		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param> 
		/// <param name="autoPopulateRows">Specify if the rows of the <see cref="VATAttachmentBalanceCustSupplRsnRowss"/> collection should be automatically populated from the <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"/> provided.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {  }		

		/// <summary>
		/// Create a new <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection from a <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see>.
		/// </summary>
		/// <param name="dataTable">A <see cref="VATAttachmentBalanceCustSupplRsnRowsDataTable"></see> that contains the values to be used to create the <see cref="VATAttachmentBalanceCustSupplRsnRowss"></see> collection.</param>		
		public VATAttachmentBalanceCustSupplRsnRowss(VATAttachmentBalanceCustSupplRsnRowsDataTable dataTable) : base(dataTable) {  }		

		/// <summary>
		/// This ctor is needed for serialization/deserialization purpose.
		/// </summary>
		/// <param name="info">A System.Runtime.Serialization.SerializationInfo object containing the information required to serialize the collection.</param>
		/// <param name="context">A System.Runtime.Serialization.StreamingContext object containing the source and destination of the serialized stream associated with the collection.</param>
		public VATAttachmentBalanceCustSupplRsnRowss(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
	}
}
