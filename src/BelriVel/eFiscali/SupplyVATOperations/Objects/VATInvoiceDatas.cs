/*
 * Defines the row collection behind the VAT invoice data element. It holds string constants for
 * the element alias and each column, which the business object's mapping attributes reference, and
 * a method that draws new progressive numbers from a database sequence. That sequence is created
 * on first use from the associated business object's connection and then reused by the instance.
 * The constructors only forward to BaseElementRows. The nested classes give this type local names
 * for its three deferred child collections.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	[MappingElement(ElementAlias, true)]
	public class VATInvoiceDatas : BaseElementRows<VATInvoiceData, VATInvoiceDataDataTable, VATInvoiceDataRow>
	{

		#region Constants

		/// <summary>
		/// Null until NewProgr first runs. From then on, the same Sequence, and the connection
		/// captured at that moment, serves every later call on this instance.
		/// </summary>
		private VATInvoiceDataSequence sequence = null;

		/// <summary>
		/// Used in MappingElement on this class and as the first argument of each MappingField in
		/// the business object. Each constant's string value is the column name, so changing a
		/// value changes which column the mapped property reads.
		/// </summary>
		public const string ElementAlias = "VATInvoiceData";
		public const string CompanyCode = "CompanyCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYear = "VATYear";
		public const string SupplyProgr = "SupplyProgr";
		public const string PositionCode = "PositionCode";
		public const string SubscriberFiscalCode = "SubscriberFiscalCode";
		public const string FiscalCode = "FiscalCode";
		public const string Name = "Name";
		public const string OfficePostalCode = "OfficePostalCode";
		public const string OfficeAddress = "OfficeAddress";
		public const string OfficeCity = "OfficeCity";
		public const string OfficeCountry = "OfficeCountry";
		public const string OfficeProvince = "OfficeProvince";
		public const string Surname = "Surname";
		public const string CountryId = "CountryId";
		public const string PermEstabAddress = "PermEstabAddress";
		public const string PermEstabCity = "PermEstabCity";
		public const string PermEstabCountry = "PermEstabCountry";
		public const string PermEstabPostalCode = "PermEstabPostalCode";
		public const string PermEstabProvince = "PermEstabProvince";
		public const string PermEstabStreetNumber = "PermEstabStreetNumber";
		public const string OfficeStreetNumber = "OfficeStreetNumber";
		public const string FiscalRepCompanyName = "FiscalRepCompanyName";
		public const string FiscalRepName = "FiscalRepName";
		public const string FiscalRepSurname = "FiscalRepSurname";
		public const string FiscalRepVATFiscalCodeId = "FiscalRepVATFiscalCodeId";
		public const string VATFiscalCodeId = "VATFiscalCodeId";
		public const string Period = "Period";
		public const string Note = "Note";
		public const string CommitmentDate = "CommitmentDate";
		public const string CommitmentSubmission = "CommitmentSubmission";
		public const string RepresentativeFiscalCode = "RepresentativeFiscalCode";
		public const string Canceled = "Canceled";
		public const string CompanyName = "CompanyName";
		public const string CommunicationState = "CommunicationState";
		public const string CrossBorderTransactions = "CrossBorderTransactions";
		public const string Company_SourceApplType = "Company_SourceApplType";
		public const string Company_PhysicalPerson = "Company_PhysicalPerson";
		public const string Company_CompanyGroupCode = "Company_CompanyGroupCode";
		public const string Position_PositionName = "Position_PositionName";


		/// <summary>
		/// Returns the next value of the VATInvoiceData sequence. On the first call the sequence is
		/// null, so it is built from AssociatedBusiness's connection; later calls skip that step
		/// and only advance. The explicit cast throws InvalidCastException if AssociatedBusiness
		/// does not implement IBusinessStateFullProperties. A null AssociatedBusiness casts to null
		/// and then throws NullReferenceException when ConnectionInstance is read.
		/// </summary>
		public AlrilixInt NewProgr()
		{
			if (sequence == null)
			{
				sequence = new VATInvoiceDataSequence(((IBusinessStateFullProperties)AssociatedBusiness).ConnectionInstance);
			}
			return sequence.NexValue();
		}

		#endregion Constants

		#region Constructors

		/// <summary>
		/// Fixes the sequence name to VATInvoiceData and forwards the connection. This differs from
		/// the VATInvoiceDataProgrNum sequence that the business object uses for its hex
		/// progressive numbers.
		/// </summary>
		private class VATInvoiceDataSequence : Sequence
		{
            public VATInvoiceDataSequence(BelriVel.Framework.Connections.Connection connection)
				: base("VATInvoiceData",connection)
			{
			}
		}
		
		/// <summary>
		/// Parameterless and protected, so only derived types, such as the business object's Master
		/// with its implicit constructor, can construct without a data table.
		/// </summary>
		protected VATInvoiceDatas()
		{ }

        /// <summary>
        /// Every public constructor passes its arguments unchanged to BaseElementRows. They differ
        /// only in whether rows are given or auto-populated, whether a parent is set, and whether a
        /// business object or an entity host is attached.
        /// </summary>
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, VATInvoiceDataRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, VATInvoiceDataRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {}
			       public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, VATInvoiceDataRow[] rows) : base(dataTable, rows) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable, Boolean autoPopulateRows) : base(dataTable, autoPopulateRows) {}
        public VATInvoiceDatas(VATInvoiceDataDataTable dataTable) : base(dataTable) {}
        /// <summary>
        /// The deserialization constructor, which only forwards to the base.
        /// </summary>
        public VATInvoiceDatas(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		
		#endregion Constructors
		
		#region Deferred Loads


        #region Deferred Element: VATInvoiceDataFileSendings
        /// <summary>
        /// These are empty subclasses of the same-named types in the Objects namespace. Inside this
        /// class the simple names resolve to the nested types, so the base types must be written
        /// fully qualified.
        /// </summary>
        public class VATInvoiceDataFileSendings : BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataFileSendings
        {
        }

        #endregion Deferred Elements VATInvoiceDataFileSendings


        #region Deferred Element: VATInvoiceDataReceiveds
        public class VATInvoiceDataReceiveds : BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataReceiveds
        {
        }

        #endregion Deferred Elements VATInvoiceDataReceiveds


        #region Deferred Element: VATInvoiceDataIssueds
        public class VATInvoiceDataIssueds : BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataIssueds
        {
        }

        #endregion Deferred Elements VATInvoiceDataIssueds


		#endregion Deferred Loads

	}
}
