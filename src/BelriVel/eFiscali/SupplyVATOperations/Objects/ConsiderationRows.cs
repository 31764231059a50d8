using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Classe ConsiderationRows
	/// </summary>
	[Serializable]
    [MappingElement(ConsiderationRows.ElementAlias, true)]
	public class ConsiderationRows : BaseElementRows<ConsiderationRow, ConsiderationRowDataTable, ConsiderationRowRow>
	{
		#region Table String Const

        /// <summary>
        /// This value is also the first argument of the MappingElement attribute on this class, so
        /// editing it changes that attribute too. It is the singular row name "ConsiderationRow",
        /// not the class name, and the two should not be assumed to match.
        /// </summary>
        public const string ElementAlias = "ConsiderationRow";
		/// <summary>
		/// Every constant below holds a string equal to its own identifier. Because they are const,
		/// callers in other assemblies get the value copied in when they compile, so changing a
		/// value has no effect there until those callers are rebuilt.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		public const string VATYear = "VATYear";
		public const string DocumentNumber = "DocumentNumber";
		public const string ProtocolNumber = "ProtocolNumber";
		public const string RecordingDate = "RecordingDate";
		public const string RecordingNumber = "RecordingNumber";
		public const string ReasonCode = "ReasonCode";
		public const string LocationCode = "LocationCode";
		public const string VATDate = "VATDate";
		public const string VATRegisterId = "VATRegisterId";
		public const string VATTaxable = "VATTaxable";
		public const string VATAmount = "VATAmount";
		public const string VATCode = "VATCode";
		public const string CompanyGroupCode = "CompanyGroupCode";
		public const string DocCumulative = "DocCumulative";
		public const string DocCumulativeRow = "DocCumulativeRow";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string ModelCode = "ModelCode";
		public const string SourceApplName = "SourceApplName";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string SourceApplType = "SourceApplType";
		public const string NonDeductVATPerc = "NonDeductVATPerc";
		public const string PreviousYearsChange = "PreviousYearsChange";
		public const string CustSupplType = "CustSupplType";
		public const string CustSupplCode = "CustSupplCode";
		public const string DebitCredit = "DebitCredit";
        public const string SalePoint = "SalePoint";
        public const string DocumentDate = "DocumentDate";
        /// <summary>
        /// Unlike the plain names above, these four use a Prefix_Field form with an underscore.
        /// Keep the spelling exactly as written, underscore included, because the string value, not
        /// the identifier, is what a name lookup compares.
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";
		public const string Location_LocationName = "Location_LocationName";
        public const string AccountingRsn_ReasonName = "AccountingRsn_ReasonName";
        /// <summary>
        /// The doubled "Code" in this identifier and its value is intentional as written. Keep it
        /// as is so both stay identical.
        /// </summary>
        public const string VATCodeCode_VATName = "VATCodeCode_VATName";

		#endregion

        /// <summary>
		/// Costruttore vuoto solo per uso interno
		/// </summary>
        protected ConsiderationRows() { }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="rows">ConsiderationRow data rows collection</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		/// <param name="businessObject">IBusinessObject which exposes rows</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, ConsiderationRowRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject)
		{}

		/// <summary>
		/// Costruttore 
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		/// <param name="entityHost">IEntityHost which exposes rows</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost)
		{ }

		/// <summary>
		/// Costruttore 
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="autoPopulateRows">Indicates whether all the table columns should automatically be populated into ConsiderationRow</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		/// <param name="entityHost">IEntityHost which exposes rows</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{ }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="autoPopulateRows">Indicates whether all the table columns should automatically be populated into ConsiderationRow</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		/// <param name="businessObject">IBusinessObject which exposes rows</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{ }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="rows">ConsiderationRow data rows collection</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, ConsiderationRowRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent)
		{ }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="autoPopulateRows">Indicates whether all the table columns should automatically be populated into ConsiderationRow</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent)
		{ }

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="parent">Parent IBusinessObjectRow</param>
		/// <param name="businessObject">IBusinessObject which exposes rows</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject)
		{}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="rows">ConsiderationRow data rows collection</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, ConsiderationRowRow[] rows)
			: base(dataTable, rows)
		{}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		/// <param name="autoPopulateRows">Indicates whether all the table columns should automatically be populated into ConsiderationRow</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows)
		{}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="dataTable">Data table from/to populate bysource/target</param>
		public ConsiderationRows(ConsiderationRowDataTable dataTable)
			:base	(dataTable)
			{}


		/// <summary>
		/// Constructor used for deserialization.
		/// </summary>
		/// <param name="info">SerializationInfo object.</param>
		/// <param name="context">StreamingContext object.</param>
		public ConsiderationRows(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		
	}
}
