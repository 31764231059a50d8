/*
 * Exposes, through read-only properties, the descriptors of the related tables and fields that a
 * VAT invoice data entity definition links to. These cover the company and the position, and, for
 * both issued and received data, the customer or supplier, the VAT register and the row VAT code.
 * Each getter first calls the inherited InternalMakeDefinition with an EntityDefinitionStatus and
 * only then returns its private backing field, so whatever that call sets up happens before the
 * read. Table-view properties pass EntityPropertiesDefinition, fields under the company and
 * position pass FieldsDefinition, and fields under the issued and received tables pass
 * ChildEntitiesDefinition. No getter keeps state of its own, so every read repeats the call.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED {
	
	public partial class VATInvoiceDataED : BelriVel.Framework.BaseBusiness.EntityDefinition {
		
		/// <summary>
		/// Company table view, requested with EntityPropertiesDefinition, the same status that
		/// every IExternalTableDescriptorView property in the class passes.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceData_Company {
			get {
				// Runs on every read, not once. The backing field is returned only after this
				// call, so code that reads _VATInvoiceData_Company directly bypasses it.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceData_Company;
			}
		}
		
		/// <summary>
		/// First of the three company field descriptors. Unlike the fields under the issued and
		/// received tables, these pass FieldsDefinition rather than ChildEntitiesDefinition, so the
		/// stage requested before the read differs between the two groups.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceData_Company_SourceApplType {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.FieldsDefinition);
				return this._VATInvoiceData_Company_SourceApplType;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceData_Company_PhysicalPerson {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.FieldsDefinition);
				return this._VATInvoiceData_Company_PhysicalPerson;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceData_Company_CompanyGroupCode {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.FieldsDefinition);
				return this._VATInvoiceData_Company_CompanyGroupCode;
			}
		}
		
		/// <summary>
		/// Position table view, paired with PositionName below in the same way the company view is
		/// paired with its three fields.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceData_Position {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceData_Position;
			}
		}
		
		/// <summary>
		/// The only position field exposed here. It passes FieldsDefinition, like the company
		/// fields.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceData_Position_PositionName {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.FieldsDefinition);
				return this._VATInvoiceData_Position_PositionName;
			}
		}
		
		/// <summary>
		/// Customer or supplier view for issued data. Its four field properties below match, one
		/// for one, the four under VATInvoiceDataReceived_CustomerSupplier, and each reads its own
		/// backing field.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataIssued_CustomerSupplier {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier;
			}
		}
		
		/// <summary>
		/// From here to the end, every field property passes ChildEntitiesDefinition, so a field
		/// added on the issued or received side matches its siblings only if it does the same.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_CustomerSupplier_PhysicalPerson {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier_PhysicalPerson;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_CustomerSupplier_SourceApplType {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier_SourceApplType;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_CustomerSupplier_VATDataExclusion {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier_VATDataExclusion;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_CustomerSupplier_ForeignFiscalCode {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier_ForeignFiscalCode;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_CustomerSupplier_CrossBorderTransactionsInclusion {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_CustomerSupplier_CrossBorderTransactionsInclusion;
			}
		}
		
		/// <summary>
		/// VAT register view for issued data, with one field, the register type, beneath it.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataIssued_VATRegister {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataIssued_VATRegister;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssued_VATRegister_VATRegisterType {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssued_VATRegister_VATRegisterType;
			}
		}
		
		/// <summary>
		/// VAT code view for the issued rows. Its single name field follows, using the same
		/// EntityPropertiesDefinition and ChildEntitiesDefinition split as the other views.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataIssuedRows_VATCodeCode {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataIssuedRows_VATCodeCode;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataIssuedRows_VATCodeCode_VATName {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataIssuedRows_VATCodeCode_VATName;
			}
		}
		
		/// <summary>
		/// Received-side counterpart of VATInvoiceDataIssued_CustomerSupplier. The two sets share
		/// property names after the prefix but read separate backing fields, so a change made on
		/// one side is not seen on the other.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataReceived_CustomerSupplier {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_CustomerSupplier_PhysicalPerson {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier_PhysicalPerson;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_CustomerSupplier_SourceApplType {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier_SourceApplType;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_CustomerSupplier_VATDataExclusion {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier_VATDataExclusion;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_CustomerSupplier_ForeignFiscalCode {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier_ForeignFiscalCode;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_CustomerSupplier_CrossBorderTransactionsInclusion {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_CustomerSupplier_CrossBorderTransactionsInclusion;
			}
		}
		
		/// <summary>
		/// Received-side VAT register view, with the same shape as the issued one:
		/// EntityPropertiesDefinition for the view and ChildEntitiesDefinition for its type field.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataReceived_VATRegister {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataReceived_VATRegister;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceived_VATRegister_VATRegisterType {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceived_VATRegister_VATRegisterType;
			}
		}
		
		/// <summary>
		/// VAT code view for the received rows, the last table view in the class.
		/// </summary>
		public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATInvoiceDataReceivedRows_VATCodeCode {
			get {
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.EntityPropertiesDefinition);
				return this._VATInvoiceDataReceivedRows_VATCodeCode;
			}
		}
		
		public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATInvoiceDataReceivedRows_VATCodeCode_VATName {
			get {
				// Like every other field getter on the issued and received side, the final getter
				// passes ChildEntitiesDefinition before returning its field.
				this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ChildEntitiesDefinition);
				return this._VATInvoiceDataReceivedRows_VATCodeCode_VATName;
			}
		}
	}
}
