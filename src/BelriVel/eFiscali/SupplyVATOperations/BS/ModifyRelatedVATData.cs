/*
 * Applies manual corrections to stored VAT-related records. Each item subclass builds the key of
 * one record type, creates the business object that loads and saves that type, and copies its own
 * non-key values onto the loaded object. ModifyRelatedVATData.Execute walks an item array in
 * order. For each item it reads the record by key, and only when a record was found does it copy
 * the values and save. It raises a progress event after each item, whether or not the record was
 * found.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Connections;

using BelriVel.eFiscali.Elaboration;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	#region RelatedVATDataItem

	/// <summary>
	/// Contract for one correction: GetBusinessKey names the record, CreateBusinessObject supplies
	/// the object that reads and saves it, and CopyTo writes the new values. Execute calls them in
	/// the order create (once), read by key, copy, save.
	/// </summary>
	public abstract class RelatedVATDataItem
	{
		internal abstract BaseBusinessKey GetBusinessKey();
		internal abstract void CopyTo(IBusinessObject businessObject);
		internal abstract IBusinessObject CreateBusinessObject(Connection connection, InfoSystem infoSystem);

		#region costruttore

		protected RelatedVATDataItem()
		{
		}

		#endregion
	}

	#endregion

	#region RelatedVATDataVATCodeItem

	/// <summary>
	/// Classe per la gestione manuale delle variazioni di dati per VATCode
	/// </summary>
	public class RelatedVATDataVATCodeItem : RelatedVATDataItem
	{
		#region Chiave

		/// <summary>
		/// These four values build the VATCodeKey used to read the record; CopyTo never writes
		/// them, so a correction cannot move a record to another key.
		/// </summary>
		public string CompanyGroupCode { get; set; }

		public AlrilixInt VATYear { get; set; }

		public SourceApplType SourceApplType { get; set; }

		public string VATCode { get; set; }

		#endregion

		#region Campi rimossi dalla chiave

		/// <summary>
		/// VATNatureType is the only value this item writes to the stored record.
		/// </summary>
		public Enumerations.VATInvoiceDataNature VATNatureType { get; set; }

		#endregion

		#region GetBusinessKey

		/// <summary>
		/// The key is built in the order CompanyGroupCode, VATYear, SourceApplType, VATCode.
		/// </summary>
		internal override BaseBusinessKey GetBusinessKey()
		{
			Objects.VATCodeKey result =
				new Objects.VATCodeKey(CompanyGroupCode, VATYear, SourceApplType, VATCode);
			return result;
		}

		#endregion

		#region CopyTo

		/// <summary>
		/// Expects the VATCodeBS from this item's CreateBusinessObject, already read by Execute,
		/// and overwrites only VATNatureType on it.
		/// </summary>
		internal override void CopyTo(IBusinessObject businessObject)
		{
			VATCodeBS item = businessObject as VATCodeBS;
			item.VATNatureType = this.VATNatureType;
		}

		#endregion

		#region CreateBusinessObject

		/// <summary>
		/// The object is created through the factory with no transaction, so each Save in Execute
		/// is not grouped with the others by this code.
		/// </summary>
		internal override IBusinessObject CreateBusinessObject(Connection connection, InfoSystem infoSystem)
		{
			IBusinessObject result = (VATCodeBS)BusinessObjectFactory.CreateInstance(
				typeof(VATCodeBS).FullName, connection, infoSystem, (GenericTransaction)null);

			return result;
		}

		#endregion
	}

	#endregion

	#region RelatedVATDataAccountingRsnItem

	/// <summary>
	/// Classe per la gestione manuale delle variazioni di dati per AccountingRsn
	/// </summary>
	public class RelatedVATDataAccountingRsnItem : RelatedVATDataItem
	{
		#region Chiave

		public string CompanyGroupCode { get; set; }

		public string ModelCode { get; set; }

		public AlrilixInt VATYear { get; set; }

		public SourceApplType SourceApplType { get; set; }

		public string ReasonCode { get; set; }

		#endregion

		#region Campi rimossi dalla chiave

		public AlrilixBool InVATData { get; set; }

		public Enumerations.VATInvoiceDataDocumentType VATDocumentType { get; set; }

		public AlrilixBool VATVariationNote { get; set; }

		public AlrilixBool VATSelfInvoice { get; set; }

		public AlrilixBool VATReverseCharge { get; set; }

		public Enumerations.ChargeabilityTaxType ChargeabilityTax { get; set; }

		#endregion

		#region GetBusinessKey

		internal override BaseBusinessKey GetBusinessKey()
		{
			// The key takes ReasonCode before VATYear and SourceApplType, which differs from the
			// order the properties are declared in.
			Objects.AccountingRsnKey result =
				new Objects.AccountingRsnKey(
					CompanyGroupCode, ModelCode, ReasonCode, VATYear, SourceApplType);
			return result;
		}

		#endregion

		#region CopyTo

		/// <summary>
		/// Copies the six non-key values onto the AccountingRsnBS that Execute has read. Key fields
		/// are left as read.
		/// </summary>
		internal override void CopyTo(IBusinessObject businessObject)
		{
			AccountingRsnBS item = businessObject as AccountingRsnBS;
			item.InVATData = this.InVATData;
			item.VATDocumentType = this.VATDocumentType;
			item.VATVariationNote = this.VATVariationNote;
			item.VATSelfInvoice = this.VATSelfInvoice;
			item.VATReverseCharge = this.VATReverseCharge;
			item.ChargeabilityTax = this.ChargeabilityTax;
		}

		#endregion

		#region CreateBusinessObject

		internal override IBusinessObject CreateBusinessObject(Connection connection, InfoSystem infoSystem)
		{
			IBusinessObject result = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(
				typeof(AccountingRsnBS).FullName, connection, infoSystem, (GenericTransaction)null);

			return result;
		}

		#endregion
	}

	#endregion

	#region RelatedVATDataVATRegisterItem

	/// <summary>
	/// Classe per la gestione manuale delle variazioni di dati per VATRegister
	/// </summary>
	public class RelatedVATDataVATRegisterItem : RelatedVATDataItem
	{
		#region Chiave

		public string CompanyCode { get; set; }

		public AlrilixInt VATYear { get; set; }

		public SourceApplType SourceApplType { get; set; }

		public string VATRegisterId { get; set; }

		#endregion

		#region Campi rimossi dalla chiave

		public AlrilixBool InVATData { get; set; }

		public AlrilixBool VATSystem74 { get; set; }

		#endregion

		#region GetBusinessKey

		internal override BaseBusinessKey GetBusinessKey()
		{
			// The key takes VATRegisterId before VATYear and SourceApplType.
			VATRegisterKey result =
				new VATRegisterKey(CompanyCode, VATRegisterId, VATYear, SourceApplType);
			return result;
		}

		#endregion

		#region CopyTo

		/// <summary>
		/// Writes InVATData and VATSystem74 onto the VATRegisterBS that Execute has read.
		/// </summary>
		internal override void CopyTo(IBusinessObject businessObject)
		{
			VATRegisterBS item = businessObject as VATRegisterBS;
			item.InVATData = this.InVATData;
			item.VATSystem74 = this.VATSystem74;
		}

		#endregion

		#region CreateBusinessObject

		internal override IBusinessObject CreateBusinessObject(Connection connection, InfoSystem infoSystem)
		{
			IBusinessObject result = (VATRegisterBS)BusinessObjectFactory.CreateInstance(
				typeof(VATRegisterBS).FullName, connection, infoSystem, (GenericTransaction)null);

			return result;
		}

		#endregion
	}

	#endregion

	#region RelatedVATDataCustomerSupplierItem

	/// <summary>
	/// Classe per la gestione manuale delle variazioni di dati per CustomerSupplier
	/// </summary>
	public class RelatedVATDataCustomerSupplierItem : RelatedVATDataItem
	{
		#region Chiave

		public string CompanyCode { get; set; }

		public AlrilixInt VATYear { get; set; }

		public SourceApplType SourceApplType { get; set; }

		public CustSupplType CustSupplType { get; set; }

		public string CustSupplCode { get; set; }

		#endregion

		#region Campi rimossi dalla chiave

		public string CompanyName { get; set; }

		public string FirstName { get; set; }

		public string FamilyName { get; set; }

		public string ISOCode { get; set; }

		public string VATRegNo { get; set; }

		public string FiscalCode { get; set; }

		public string ForeignFiscalCode { get; set; }

		public AlrilixBool PhysicalPerson { get; set; }

		public string ResidenceAddress { get; set; }

		public string ResidenceCity { get; set; }

		public string ResidencePostalCode { get; set; }

		public string ResidenceProvince { get; set; }

		public AlrilixBool VATDataExclusion { get; set; }

		public AlrilixBool CrossBorderTransactionsInclusion { get; set; }

		#endregion

		#region GetBusinessKey

		internal override BaseBusinessKey GetBusinessKey()
		{
			// The key order is CompanyCode, CustSupplCode, VATYear, CustSupplType, SourceApplType.
			CustomerSupplierKey result =
				new CustomerSupplierKey(CompanyCode, CustSupplCode, VATYear, CustSupplType, SourceApplType);
			return result;
		}

		#endregion

		#region CopyTo

		internal override void CopyTo(IBusinessObject businessObject)
		{
			CustomerSupplierBS item = businessObject as CustomerSupplierBS;
			item.CompanyName = this.CompanyName;
			item.FirstName = this.FirstName;
			item.FamilyName = this.FamilyName;
			item.ISOCode = this.ISOCode;
			item.VATRegNo = this.VATRegNo;
			item.FiscalCode = this.FiscalCode;
			item.ForeignFiscalCode = this.ForeignFiscalCode;
			// The four Residence* values land in the object's Address, City, ZIPCode and Province
			// properties.
			item.Address = this.ResidenceAddress;
			item.City = this.ResidenceCity;
			item.ZIPCode = this.ResidencePostalCode;
			item.Province = this.ResidenceProvince;
			item.PhysicalPerson = this.PhysicalPerson;
			item.VATDataExclusion = this.VATDataExclusion;
			item.CrossBorderTransactionsInclusion = this.CrossBorderTransactionsInclusion;
		}

		#endregion

		#region CreateBusinessObject

		internal override IBusinessObject CreateBusinessObject(Connection connection, InfoSystem infoSystem)
		{
			IBusinessObject result = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(
				typeof(CustomerSupplierBS).FullName, connection, infoSystem, (GenericTransaction)null);

			return result;
		}

		#endregion
	}

	#endregion

	#region ModifyRelatedVATData
		
	/// <summary>
	/// Permette la modifica manuale dei dati collegati
	/// </summary>
	public class ModifyRelatedVATData
	{
		#region Eventi

		/// <summary>
		/// Raised once per processed item with the array length as maximum, but only when a handler
		/// is attached.
		/// </summary>
		public event ProgressElaborationEventHandler ProgressChanged;

		#endregion

		#region Execute

		/// <summary>
		/// Every item reuses the business object created from the first item, so all items in one
		/// call are read and saved through that type. An empty array creates nothing and raises no
		/// event.
		/// </summary>
		public void Execute(Connection connection, InfoSystem infoSystem, RelatedVATDataItem[] items)
		{
			int count = 0;
			IBusinessObject businessObject = null;

			foreach (RelatedVATDataItem i in items)
			{
				// The object is created lazily on the first item and then kept. Each later Read
				// reloads it with the next key.
				if (businessObject == null)
				{
					businessObject = i.CreateBusinessObject(connection, infoSystem);
				}
				((ICRUDStateFull)businessObject).Read(i.GetBusinessKey());
				// A null CurrentKey after Read means no record matched the key. That item is
				// skipped without error and still counts toward progress.
				if (((IBusinessStateFullProperties)businessObject).CurrentKey != null)
				{
					i.CopyTo(businessObject);
					((ICRUDStateFull)businessObject).Save();
				}
				// count only advances when a handler is attached. With 3 items the handler sees
				// (3,1), (3,2), (3,3), including items whose record was not found.
				if (ProgressChanged != null)
				{
					++count;
					ProgressChanged(new ProgressElaborationArgs(items.Length, count));
				}
			}

		}

		#endregion
	}

	#endregion
}
