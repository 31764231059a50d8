/*
 * Defines a serializable collection of VATData rows, bound to the "VATData" mapping element and
 * built on BaseElementRows with a typed data table and row type. The string constants hold the
 * field names of that element. Every constructor only forwards its arguments to the base
 * constructor with the same parameters, so loading, parenting and row handling all happen in the
 * base class.
 */
using System;

using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	[MappingElement("VATData", true)]
	public class VATDatas : BaseElementRows<VATData, VATDataDataTable, VATDataRow>
	{
		/// <summary>
		/// Redeclared with new so that VATDatas.VATDataRowss names this nested type, hiding the
		/// inherited member of the same name; it adds no members to Objects.VATDataRowss.
		/// </summary>
		public new class VATDataRowss : Objects.VATDataRowss {}
		
		#region Mapping constants (ElementAlias = "VATData")

		/// <summary>
		/// new hides the inherited ElementAlias, so VATDatas.ElementAlias yields "VATData", the
		/// same name given to the MappingElement attribute; the two must change together.
		/// </summary>
		public new const string ElementAlias = "VATData";
		/// <summary>
		/// Each constant's value equals its identifier, so changing a value changes the field name
		/// used for the mapping, not just the symbol.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		public const string VATYear = "VATYear";
		public const string DocCumulative = "DocCumulative";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string CustSupplCode = "CustSupplCode";
		public const string DocumentDate = "DocumentDate";
		public const string LocationCode = "LocationCode";
		public const string ModelCode = "ModelCode";
		public const string ProtocolNumber = "ProtocolNumber";
		public const string SourceApplName = "SourceApplName";
		public const string RecordingNumber = "RecordingNumber";
		public const string CustSupplType = "CustSupplType";
		public const string DocumentNumber = "DocumentNumber";
		public const string ReasonCode = "ReasonCode";
		public const string RecordingDate = "RecordingDate";	
		public const string SourceApplType = "SourceApplType";
		public const string VATDate = "VATDate";
		public const string VATRegisterId = "VATRegisterId";
		public const string ImportedFlag = "ImportedFlag";
		public const string TotalDoc = "TotalDoc";
		public const string TotalVATAmount = "TotalVATAmount";
		public const string TotalVATTaxable = "TotalVATTaxable";
		public const string SummaryDocument = "SummaryDocument";
		/// <summary>
		/// These names join a prefix and a field name with an underscore, such as
		/// AccountingRsn_ReasonName, unlike the plain names above.
		/// </summary>
		public const string AccountingRsn_ReasonName = "AccountingRsn_ReasonName";
		public const string AccountingRsn_ReverseCharge = "AccountingRsn_ReverseCharge";
		public const string AccountingRsn_SelfInvoice = "AccountingRsn_SelfInvoice";
		public const string AccountingRsn_VariationNote = "AccountingRsn_VariationNote";
		public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";
		public const string Company_CompanyName = "Company_CompanyName";
		public const string Location_LocationName = "Location_LocationName";
		public const string VATRegister_VATRegisterType = "VATRegister_VATRegisterType";
		
		#endregion



		/// <summary>
		/// Constructor for rows collection members.
		/// </summary>
		protected VATDatas()
		{
		}

		#region Extended constructor methods

		/// <summary>
		/// The extended overloads pass a parent row together with either an IBusinessObject or an
		/// IEntityHost; the choice of overload decides which of the two the base receives.
		/// </summary>
		public VATDatas(VATDataDataTable dataTable, VATDataRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject)
		{
		}

		public VATDatas(VATDataDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost)
		{
		}

		/// <summary>
		/// autoPopulateRows is handed to the base unchanged, and what it does is decided there.
		/// </summary>
		public VATDatas(VATDataDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		public VATDatas(VATDataDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}
		
		#endregion

		#region Backwards compatibility constructors.
		
        /// <summary>
        /// These overloads leave out the business object or entity host, or the parent too, and
        /// call the base constructor with the shorter argument list.
        /// </summary>
        public VATDatas(VATDataDataTable dataTable, VATDataRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent)
        {
        }
        public VATDatas(VATDataDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent)
        {
        }
        public VATDatas(VATDataDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject)
        {
        }
        public VATDatas(VATDataDataTable dataTable, VATDataRow[] rows) : base(dataTable, rows)
        {
        }
        public VATDatas(VATDataDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows)
        {
        }
        public VATDatas(VATDataDataTable dataTable) : base(dataTable)
        {
        }
        /// <summary>
        /// Used when the type is deserialized; info and context go straight to the base, which
        /// restores the state.
        /// </summary>
        public VATDatas(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }

        #endregion
	}
}
