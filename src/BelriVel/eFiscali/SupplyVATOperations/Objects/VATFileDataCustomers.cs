namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{

    #region NameSpace

    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;

    #endregion

    /// <summary>
    /// Business object for Base entity 'VATFileDataCustomers'
    /// </summary>
    [MappingElement("VATFileDataCustomer")]
    [Serializable()]
    public class VATFileDataCustomers : BaseElementRows<VATFileDataCustomer, VATFileDataCustomerDataTable, VATFileDataCustomerRow>
    {

        #region Constants

        /// <summary>
        /// Element alias used to read and write business object to xml
        /// </summary>
        public const string ElementAlias = "VATFileDataCustomer";

        public const string CustomerProgr = "CustomerProgr";
        public const string FiscalCode = "FiscalCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string SupplyProgr = "SupplyProgr";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATRegNo = "VATRegNo";
        public const string CompanyCode = "CompanyCode";
        public const string CustSupplCode = "CustSupplCode";
        public const string CustSupplType = "CustSupplType";
        public const string SourceApplType = "SourceApplType";
        public const string VATYear = "VATYear";
        public const string CL004001 = "CL004001";
        public const string CL004002 = "CL004002";
        public const string CL005001 = "CL005001";
        public const string CL006001 = "CL006001";
        public const string CL007001 = "CL007001";
        public const string CL008001 = "CL008001";
        public const string CL008002 = "CL008002";
        public const string CL009001 = "CL009001";
        public const string CL010001 = "CL010001";
        public const string CL011001 = "CL011001";
        public const string Denomination = "Denomination";
        public const string Customer_FamilyName = "Customer_FamilyName";
        public const string Customer_FirstName = "Customer_FirstName";
        public const string Customer_CompanyName = "Customer_CompanyName";
        #endregion

        #region Constructors

        /// <summary>Serialization constructor.</summary>
        protected VATFileDataCustomers()
        {
        }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/> and a set of <see cref="VATFileDataCustomerRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, VATFileDataCustomerRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            :
                base(dataTable, rows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/> and a set of <see cref="VATFileDataCustomerRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, VATFileDataCustomerRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/> and a set of <see cref="VATFileDataCustomerRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, VATFileDataCustomerRow[] rows)
            : base(dataTable, rows)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        { }

        /// <summary>Create a new <see cref="VATFileDataCustomers"/> from an existing <see cref="VATFileDataCustomerDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        public VATFileDataCustomers(VATFileDataCustomerDataTable dataTable)
            : base(dataTable)
        { }


        /// <summary>Serialization constructor.</summary>
        public VATFileDataCustomers(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion




        #region Help Functions
        public override VATFileDataCustomer NewItem()
        {
            VATFileDataCustomer returnedItem = base.NewItem();
            returnedItem.CustomerProgr = GetNewProgressiveNumber();
            return returnedItem;
        }

        AlrilixInt GetNewProgressiveNumber()
        {
            AlrilixInt newProgressive = 0;
            foreach (VATFileDataCustomer obj in this)
            {
                if (obj.CustomerProgr > newProgressive)
                    newProgressive = obj.CustomerProgr;
            }
            return newProgressive + 1;
        }

        public CustomersGrandTotals GetGrandTotals()
        {
            CustomersGrandTotals grandTotals = new CustomersGrandTotals();
            grandTotals.CustomersCount = this.Count;
            foreach (VATFileDataCustomer item in this)
            {
                grandTotals.TaxableOp += item.CL004001;
                grandTotals.AmountOp += item.CL004002;
                grandTotals.NotTaxableOp += item.CL005001;
                grandTotals.OpExemptFromVAT += item.CL006001;
                grandTotals.TaxableOpWithVATNotInInvoice += item.CL007001;
                grandTotals.TaxableOpPrevYear += item.CL008001;
                grandTotals.AmountOpPrevYear += item.CL008002;
                grandTotals.NotTaxableOpPrevYear += item.CL009001;
                grandTotals.OpExemptFromVATPrevYear += item.CL010001;
                grandTotals.TaxableOpWithVATNotInInvoicePrevYear += item.CL011001;
            }
            return grandTotals;
        }


        #endregion



    }
}
