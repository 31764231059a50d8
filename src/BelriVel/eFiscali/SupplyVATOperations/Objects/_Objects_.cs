namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;
	using System.Data;
	using BelriVel.Framework.BusinessObjects;
	
	
	///<summary> 
	///  Collection of VATAttachmentItem elements
	///</summary>
	[Serializable()]
	[MappingElementAttribute("VATAttachmentItem", true)]
	public class VATAttachmentItems : BaseElementRows<VATAttachmentItem, DL.VATAttachmentItemDataTable, DL.VATAttachmentItemRow>
	{
	
		#region ElementAlias-Hints-Constraint
	    // <summary>This element's string ElementAlias.</summary> 
		public const string ElementAlias = "VATAttachmentItem";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::PresentationOrder.</summary> 
		public const string PresentationOrder = "PresentationOrder";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::VATYear.</summary> 
		public const string VATYear = "VATYear";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::ItemType.</summary> 
		public const string ItemType = "ItemType";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::MadeDate.</summary> 
		public const string MadeDate = "MadeDate";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::MadeUser.</summary> 
		public const string MadeUser = "MadeUser";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::UpdateDate.</summary> 
		public const string UpdateDate = "UpdateDate";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::UpdateUser.</summary> 
		public const string UpdateUser = "UpdateUser";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::ElectronicSupplyType.</summary> 
		public const string ElectronicSupplyType = "ElectronicSupplyType";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::ItemName.</summary> 
		public const string ItemName = "ItemName";
	    // <summary>Hint on data type defined on VATAttachmentItemRow::ItemCode.</summary> 
		public const string ItemCode = "ItemCode";

		#endregion

		
		protected VATAttachmentItems() {}

		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from BaseElementRows table and a specified collection of VATAttachmentItem rows
		/// and sets specific VATAttachmentItem properties.
		///</summary>
		public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, DL.VATAttachmentItemRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject):base(dataTable, rows, parent, businessObject) {}
		
		
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from the specified DataTable and sets specific VATAttachmentItem properties.
		///</summary>
		 public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) :
		 base(dataTable, parent, entityHost){}

		
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from a specific VATAttachmentItem DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) :		
		base(dataTable, autoPopulateRows, parent, entityHost) {}
				
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from a specific VATAttachmentItem DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
				
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from BaseElementRows table and a specified collection of VATAttachmentItem rows
		/// and sets specific VATAttachmentItem properties.
		///</summary>
		 public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, DL.VATAttachmentItemRow[] rows, IBaseElementItemRow parent):base(dataTable, rows, parent) {}
		
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from a specific VATAttachmentItem DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
		
		
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from the specified DataTable and sets specific VATAttachmentItem properties.
		///</summary>
		 public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 		 base(dataTable, parent, businessObject){}

		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from BaseElementRows table and a specified collection of VATAttachmentItem rows
		/// and sets specific VATAttachmentItem properties.
		///</summary>
		 public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, DL.VATAttachmentItemRow[] rows):base(dataTable, rows) {}
		
				
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from a specific VATAttachmentItem DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}
		
		///<summary>
		///  Initializes and deserializes a VATAttachmentItems
		/// from the specified VATAttachmentItem DataTable .
		///</summary>
		public VATAttachmentItems(DL.VATAttachmentItemDataTable dataTable) : base(dataTable) {}
		
		///<summary>
		///  Special constructor used to deserialize the object and do not
		/// break Remote compatibility between versions. 
		///</summary>
		public VATAttachmentItems(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 		base(info, context){}

		public class AccountingRsnVATAttachmentLinks : BelriVel.eFiscali.SupplyVATOperations.Objects.AccountingRsnVATAttachmentLinks
		{
			public AccountingRsnVATAttachmentLinks() { }
		}
		
		public class VATCodeVATAttachmentLinks : BelriVel.eFiscali.SupplyVATOperations.Objects.VATCodeVATAttachmentLinks
		{
			public VATCodeVATAttachmentLinks() { }
		}
	}

	///<summary> 
	/// Collection of AccountingRsnVATAttachmentLink elements
	///</summary>
	[Serializable()]
    [MappingElementAttribute("AccountingRsnVATAttachmentLink")]
	public class AccountingRsnVATAttachmentLinks : BaseElementRows<AccountingRsnVATAttachmentLink, DL.AccountingRsnVATAttachmentLinkDataTable, DL.AccountingRsnVATAttachmentLinkRow>
	{
		
		#region ElementAlias-Hints-Constraint
		// <summary>This element's string ElementAlias.</summary> 
		public const string ElementAlias = "AccountingRsnVATAttachmentLink";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::ItemCode.</summary> 
		public const string ItemCode = "ItemCode";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::ModelCode.</summary> 
		public const string ModelCode = "ModelCode";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::ReasonCode.</summary> 
		public const string ReasonCode = "ReasonCode";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::VATYear.</summary> 
		public const string VATYear = "VATYear";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::SourceApplType.</summary> 
		public const string SourceApplType = "SourceApplType";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::CompanyGroupCode.</summary> 
		public const string CompanyGroupCode = "CompanyGroupCode";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::MadeDate.</summary> 
		public const string MadeDate = "MadeDate";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::MadeUser.</summary> 
		public const string MadeUser = "MadeUser";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::UpdateDate.</summary> 
		public const string UpdateDate = "UpdateDate";
		// <summary>Hint on data type defined on AccountingRsnVATAttachmentLinkRow::UpdateUser.</summary> 
		public const string UpdateUser = "UpdateUser";

		#endregion

		
		protected AccountingRsnVATAttachmentLinks() {}

		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of AccountingRsnVATAttachmentLink rows
		/// and sets specific AccountingRsnVATAttachmentLink properties.
		///</summary>
		public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, DL.AccountingRsnVATAttachmentLinkRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject):base(dataTable, rows, parent, businessObject) {}
		
		
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from the specified DataTable and sets specific AccountingRsnVATAttachmentLink properties.
		///</summary>
		 public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) :
		 base(dataTable, parent, entityHost){}

		
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from a specific AccountingRsnVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) :		
		base(dataTable, autoPopulateRows, parent, entityHost) {}
				
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from a specific AccountingRsnVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
				
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of AccountingRsnVATAttachmentLink rows
		/// and sets specific AccountingRsnVATAttachmentLink properties.
		///</summary>
		 public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, DL.AccountingRsnVATAttachmentLinkRow[] rows, IBaseElementItemRow parent):base(dataTable, rows, parent) {}
		
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from a specific AccountingRsnVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
		
		
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from the specified DataTable and sets specific AccountingRsnVATAttachmentLink properties.
		///</summary>
		 public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 		 base(dataTable, parent, businessObject){}

		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of AccountingRsnVATAttachmentLink rows
		/// and sets specific AccountingRsnVATAttachmentLink properties.
		///</summary>
		 public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, DL.AccountingRsnVATAttachmentLinkRow[] rows):base(dataTable, rows) {}
		
				
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from a specific AccountingRsnVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}
		
		///<summary>
		///  Initializes and deserializes a AccountingRsnVATAttachmentLinks
		/// from the specified AccountingRsnVATAttachmentLink DataTable .
		///</summary>
		public AccountingRsnVATAttachmentLinks(DL.AccountingRsnVATAttachmentLinkDataTable dataTable) : base(dataTable) {}
		
		///<summary>
		///  Special constructor used to deserialize the object and do not
		/// break Remote compatibility between versions. 
		///</summary>
		public AccountingRsnVATAttachmentLinks(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 		base(info, context){}
	}

	///<summary> 
	/// Collection of VATCodeVATAttachmentLink elements
	///</summary>
	[Serializable()]
    [MappingElementAttribute("VATCodeVATAttachmentLink")]
	public class VATCodeVATAttachmentLinks : BaseElementRows<VATCodeVATAttachmentLink, DL.VATCodeVATAttachmentLinkDataTable, DL.VATCodeVATAttachmentLinkRow>
	{
		
		#region ElementAlias-Hints-Constraint
		// <summary>This element's string ElementAlias.</summary> 
		public const string ElementAlias = "VATCodeVATAttachmentLink";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::CompanyGroupCode.</summary> 
		public const string CompanyGroupCode = "CompanyGroupCode";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::ItemCode.</summary> 
		public const string ItemCode = "ItemCode";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::VATCode.</summary> 
		public const string VATCode = "VATCode";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::VATYear.</summary> 
		public const string VATYear = "VATYear";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::SourceApplType.</summary> 
		public const string SourceApplType = "SourceApplType";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::MadeDate.</summary> 
		public const string MadeDate = "MadeDate";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::MadeUser.</summary> 
		public const string MadeUser = "MadeUser";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::UpdateDate.</summary> 
		public const string UpdateDate = "UpdateDate";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::UpdateUser.</summary> 
		public const string UpdateUser = "UpdateUser";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::UpdateVATTaxable.</summary> 
		public const string UpdateVATTaxable = "UpdateVATTaxable";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::UpdateVATAmount.</summary> 
		public const string UpdateVATAmount = "UpdateVATAmount";
		// <summary>Hint on data type defined on VATCodeVATAttachmentLinkRow::VATCodeCode_VATName.</summary> 
		public const string VATCodeCode_VATName = "VATCodeCode_VATName";

		#endregion

		
		protected VATCodeVATAttachmentLinks() {}

		///<summary>A link added (the grid's new row) takes the group of its item's other links; the parent's key gives it the year.</summary>
		public override VATCodeVATAttachmentLink NewItem()
		{
			VATCodeVATAttachmentLink link = base.NewItem();
			if (Count > 1) link.CompanyGroupCode = this[0].CompanyGroupCode;
			return link;
		}

		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of VATCodeVATAttachmentLink rows
		/// and sets specific VATCodeVATAttachmentLink properties.
		///</summary>
		public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, DL.VATCodeVATAttachmentLinkRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject):base(dataTable, rows, parent, businessObject) {}
		
		
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from the specified DataTable and sets specific VATCodeVATAttachmentLink properties.
		///</summary>
		 public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) :
		 base(dataTable, parent, entityHost){}

		
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from a specific VATCodeVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) :		
		base(dataTable, autoPopulateRows, parent, entityHost) {}
				
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from a specific VATCodeVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
				
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of VATCodeVATAttachmentLink rows
		/// and sets specific VATCodeVATAttachmentLink properties.
		///</summary>
		 public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, DL.VATCodeVATAttachmentLinkRow[] rows, IBaseElementItemRow parent):base(dataTable, rows, parent) {}
		
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from a specific VATCodeVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
		
		
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from the specified DataTable and sets specific VATCodeVATAttachmentLink properties.
		///</summary>
		 public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 		 base(dataTable, parent, businessObject){}

		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from BaseElementRows table and a specified collection of VATCodeVATAttachmentLink rows
		/// and sets specific VATCodeVATAttachmentLink properties.
		///</summary>
		 public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, DL.VATCodeVATAttachmentLinkRow[] rows):base(dataTable, rows) {}
		
				
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from a specific VATCodeVATAttachmentLink DataTable taking control if all rows should be updated. 
		///</summary>
	    public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {}
		
		///<summary>
		///  Initializes and deserializes a VATCodeVATAttachmentLinks
		/// from the specified VATCodeVATAttachmentLink DataTable .
		///</summary>
		public VATCodeVATAttachmentLinks(DL.VATCodeVATAttachmentLinkDataTable dataTable) : base(dataTable) {}
		
		///<summary>
		///  Special constructor used to deserialize the object and do not
		/// break Remote compatibility between versions. 
		///</summary>
		public VATCodeVATAttachmentLinks(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 		base(info, context){}
	}
}
