using System;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable]
	[MappingElement("VATInvoiceDataReceived")]
    public class VATInvoiceDataReceiveds : BaseElementRows<VATInvoiceDataReceived, VATInvoiceDataReceivedDataTable, VATInvoiceDataReceivedRow>
    {
		#region *** ElementAlias ***
		/// <summary>
		/// Element alias.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public new const string ElementAlias = "VATInvoiceDataReceived";
		#endregion

		#region *** Sid constants ***
		/// <summary>
		/// CompanyCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		/// CompanyName column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CompanyName = "CompanyName";
		/// <summary>
		/// CountryId column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CountryId = "CountryId";
		/// <summary>
		/// CustSupplCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
        public const string CustSupplCode = "CustSupplCode";
		/// <summary>
		/// CustSupplType column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
        public const string CustSupplType = "CustSupplType";
		/// <summary>
		/// DocumentRegistrationDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string DocumentRegistrationDate = "DocumentRegistrationDate";
		/// <summary>
		/// FiscalCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalCode = "FiscalCode";
		/// <summary>
		/// MadeDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		/// MadeUser column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// Name column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string Name = "Name";
		/// <summary>
		/// OfficeAddress column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficeAddress = "OfficeAddress";
		/// <summary>
		/// OfficeCity column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficeCity = "OfficeCity";
		/// <summary>
		/// OfficeCountry column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficeCountry = "OfficeCountry";
		/// <summary>
		/// OfficePostalCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficePostalCode = "OfficePostalCode";
		/// <summary>
		/// OfficeProvince column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficeProvince = "OfficeProvince";
		/// <summary>
		/// OfficeStreetNumber column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string OfficeStreetNumber = "OfficeStreetNumber";
		/// <summary>
		/// PermEstabAddress column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabAddress = "PermEstabAddress";
		/// <summary>
		/// PermEstabCity column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabCity = "PermEstabCity";
		/// <summary>
		/// PermEstabCountry column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabCountry = "PermEstabCountry";
		/// <summary>
		/// PermEstabPostalCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabPostalCode = "PermEstabPostalCode";
		/// <summary>
		/// PermEstabProvince column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabProvince = "PermEstabProvince";
		/// <summary>
		/// PermEstabStreetNumber column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string PermEstabStreetNumber = "PermEstabStreetNumber";
		/// <summary>
		/// SupplyProgr column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>
		/// Surname column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string Surname = "Surname";
		/// <summary>
		/// UpdateDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		/// UpdateUser column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>
		/// VATYear column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATYear = "VATYear";
		/// <summary>
		/// SourceApplType column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>
		/// FilePosition column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FilePosition = "FilePosition";
		/// <summary>
		/// FileName column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FileName = "FileName";
		/// <summary>
		/// DocumentType column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string DocumentType = "DocumentType";
		/// <summary>
		/// SupplyRowProgr column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
        public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>
		/// VATFiscalCodeId column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATFiscalCodeId = "VATFiscalCodeId";
		/// <summary>
		/// VATRegisterId column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATRegisterId = "VATRegisterId";
		/// <summary>
		/// DocumentNumber column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string DocumentNumber = "DocumentNumber";
		/// <summary>
		/// ProtocolNumber column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string ProtocolNumber = "ProtocolNumber";
		/// <summary>
		/// FiscalRepCompanyName column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalRepCompanyName = "FiscalRepCompanyName";
		/// <summary>
		/// FiscalRepCountryId column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalRepCountryId = "FiscalRepCountryId";
		/// <summary>
		/// FiscalRepName column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalRepName = "FiscalRepName";
		/// <summary>
		/// FiscalRepSurname column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalRepSurname = "FiscalRepSurname";
		/// <summary>
		/// FiscalRepVATFiscalCodeId column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string FiscalRepVATFiscalCodeId = "FiscalRepVATFiscalCodeId";
		/// <summary>
		/// DocumentDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string DocumentDate = "DocumentDate";
		/// <summary>
		/// CustomerSupplier_PhysicalPerson key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
		/// <summary>
		/// CustomerSupplier_SourceApplType key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CustomerSupplier_SourceApplType = "CustomerSupplier_SourceApplType";
		/// <summary>
		/// CustomerSupplier_VATDataExclusion key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CustomerSupplier_VATDataExclusion = "CustomerSupplier_VATDataExclusion";
		/// <summary>
		/// CustomerSupplier_ForeignFiscalCode key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode";
		/// <summary>
		/// CustomerSupplier_CrossBorderTransactionsInclusion key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CustomerSupplier_CrossBorderTransactionsInclusion = "CustomerSupplier_CrossBorderTransactionsInclusion";
		/// <summary>
		/// VATRegister_VATRegisterType key constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATRegister_VATRegisterType = "VATRegister_VATRegisterType";
		#endregion



        #region *** Public overloads ***

        public override VATInvoiceDataReceived NewItem()
        {
            var retValue = base.NewItem();

            retValue.SupplyRowProgr = NewProgr();

            VATInvoiceData parent = (VATInvoiceData)base.Parent;

            retValue.CompanyCode = parent.CompanyCode;
            retValue.VATYear = parent.VATYear;
            if (!String.IsNullOrEmpty(CompanyCode))
                if (parent.Company_SourceApplType != null)
                    retValue.SourceApplType = parent.Company_SourceApplType.Value;

            return retValue;
        }

        public AlrilixInt NewProgr()
        {
            CalculateMaxProgr();
            return ++maxProgr;
        }

        protected override void ClearItems()
        {
            CalculateMaxProgr();
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            CalculateMaxProgr();
            base.RemoveItem(index);
        }

        private void CalculateMaxProgr()
        {
            if (maxProgr > 0) return;

            if (Count > 0)
                maxProgr = this.Max(p => p.SupplyRowProgr);
            else
                maxProgr = 0;
        }

        private static int CompareByFileNamePosition(VATInvoiceDataReceived x, VATInvoiceDataReceived y)
        {
            string xValue = (x.FileName == null ? " " : x.FileName) + (x.FilePosition == null ? "00000000000" : ((AlrilixDecimal)x.FilePosition).ToString("00000000000")) + ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000");
            string yValue = (y.FileName == null ? " " : y.FileName) + (y.FilePosition == null ? "00000000000" : ((AlrilixDecimal)y.FilePosition).ToString("00000000000")) + ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000");
            return xValue.CompareTo(yValue);
        }

        public System.Collections.Generic.List<VATInvoiceDataReceived> SortByFileNamePosition()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> arrRetValue = new System.Collections.Generic.List<VATInvoiceDataReceived>(this);
            arrRetValue.Sort(new System.Comparison<VATInvoiceDataReceived>(CompareByFileNamePosition));

            return arrRetValue;
        }

        private static int CompareBySupplyRowProgr(VATInvoiceDataReceived x, VATInvoiceDataReceived y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        public System.Collections.Generic.List<VATInvoiceDataReceived> SortBySupplyRowProgr()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> arrRetValue = new System.Collections.Generic.List<VATInvoiceDataReceived>(this);
            arrRetValue.Sort(new System.Comparison<VATInvoiceDataReceived>(CompareBySupplyRowProgr));

            return arrRetValue;
        }

        private static int CompareByCompanyName(VATInvoiceDataReceived x, VATInvoiceDataReceived y)
        {
            string xValue = (!String.IsNullOrEmpty(x.CompanyName) ? x.CompanyName : x.Surname + " " + x.Name + ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000"));
            string yValue = (!String.IsNullOrEmpty(y.CompanyName) ? y.CompanyName : y.Surname + " " + y.Name + ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000"));
            return xValue.CompareTo(yValue);
        }

        public System.Collections.Generic.List<VATInvoiceDataReceived> SortByCompanyName()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> arrRetValue = new System.Collections.Generic.List<VATInvoiceDataReceived>(this);
            arrRetValue.Sort(new System.Comparison<VATInvoiceDataReceived>(CompareByCompanyName));

            return arrRetValue;
        }

        public System.Collections.Generic.List<VATInvoiceDataReceived> SortByCustSupplCode()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> arrRetValue = new System.Collections.Generic.List<VATInvoiceDataReceived>(this);
            arrRetValue.Sort(new System.Comparison<VATInvoiceDataReceived>(CompareByCustSupplCode));

            return arrRetValue;
        }

        private static int CompareByCustSupplCode(VATInvoiceDataReceived x, VATInvoiceDataReceived y)
        {
            string xValue = x.CustSupplType.ToString() + (String.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode) + ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000");
            string yValue = y.CustSupplType.ToString() + (String.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode) + ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000");

            return xValue.CompareTo(yValue);
        }

        public System.Collections.Generic.List<VATInvoiceDataReceived> NoSort()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> arrRetValue = new System.Collections.Generic.List<VATInvoiceDataReceived>(this);

            return arrRetValue;
        }

        public AlrilixInt CustSupplCounter()
        {
            System.Collections.Generic.List<VATInvoiceDataReceived> NotUnique = this.GroupBy(x => x.CustSupplCode).Select(x => x.First()).ToList();

            return NotUnique.Count;
        }

        private AlrilixInt maxProgr = 0;
        #endregion

        #region Constructors

        protected VATInvoiceDataReceiveds() { }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            VATInvoiceDataReceivedRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            VATInvoiceDataReceivedRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable,
            VATInvoiceDataReceivedRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceiveds(VATInvoiceDataReceivedDataTable dataTable)
            : base(dataTable)
        {
        }

        public VATInvoiceDataReceiveds(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public class VATInvoiceDataReceivedRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataReceivedRowss
        {
            public VATInvoiceDataReceivedRowss() { }
        }
    }
}
