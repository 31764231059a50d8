namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{

    #region NameSpace

    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;

    #endregion

    /// <summary>
    /// Business object for Base entity 'VATFileDataSuppliers'
    /// </summary>
    [MappingElement("VATFileDataSupplier")]
    [Serializable()]
    public class VATFileDataSuppliers : BaseElementRows<VATFileDataSupplier, VATFileDataSupplierDataTable, VATFileDataSupplierRow>
    {

        #region Constants

        /// <summary>
        /// Element alias used to read and write business object to xml
        /// </summary>
        public const string ElementAlias = "VATFileDataSupplier";

        public const string FiscalCode = "FiscalCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string SupplierProgr = "SupplierProgr";
        public const string SupplyProgr = "SupplyProgr";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATRegNo = "VATRegNo";
        public const string VATYear = "VATYear";
        public const string CustSupplType = "CustSupplType";
        public const string CustSupplCode = "CustSupplCode";
        public const string CompanyCode = "CompanyCode";
        public const string FR004001 = "FR004001";
        public const string FR004002 = "FR004002";
        public const string FR005001 = "FR005001";
        public const string FR006001 = "FR006001";
        public const string FR007001 = "FR007001";
        public const string FR009001 = "FR009001";
        public const string FR009002 = "FR009002";
        public const string FR010001 = "FR010001";
        public const string FR011001 = "FR011001";
        public const string FR012001 = "FR012001";
        public const string FR013001 = "FR013001";
        public const string SourceApplType = "SourceApplType";
        public const string Denomination = "Denomination";
        public const string FR008001 = "FR008001";
        public const string Supplier_FamilyName = "Supplier_FamilyName";
        public const string Supplier_FirstName = "Supplier_FirstName";
        public const string Supplier_CompanyName = "Supplier_CompanyName";
        #endregion

        #region Constructors

        /// <summary>Serialization constructor.</summary>
        protected VATFileDataSuppliers()
        {
        }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/> and a set of <see cref="VATFileDataSupplierRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, VATFileDataSupplierRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            :
                base(dataTable, rows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/> and a set of <see cref="VATFileDataSupplierRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, VATFileDataSupplierRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/> and a set of <see cref="VATFileDataSupplierRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, VATFileDataSupplierRow[] rows)
            : base(dataTable, rows)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        { }

        /// <summary>Create a new <see cref="VATFileDataSuppliers"/> from an existing <see cref="VATFileDataSupplierDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        public VATFileDataSuppliers(VATFileDataSupplierDataTable dataTable)
            : base(dataTable)
        { }


        /// <summary>Serialization constructor.</summary>
        public VATFileDataSuppliers(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion



        #region Help functions
        public override VATFileDataSupplier NewItem()
        {
            VATFileDataSupplier returnedItem = base.NewItem();
            returnedItem.SupplierProgr = GetNewProgressiveNumber();
            return returnedItem;
        }

        AlrilixInt GetNewProgressiveNumber()
        {
            AlrilixInt newProgressive = 0;
            foreach (VATFileDataSupplier obj in this)
            {
                if (obj.SupplierProgr > newProgressive)
                    newProgressive = obj.SupplierProgr;
            }
            return newProgressive + 1;
        }

        public SuppliersGrandTotals GetGrandTotals()
        {
            SuppliersGrandTotals grandTotals = new SuppliersGrandTotals();
            grandTotals.SuppliersCount = this.Count;
            foreach (VATFileDataSupplier item in this)
            {
                grandTotals.TaxableOp += item.FR004001 + item.FR009001;
                grandTotals.AmountOp += item.FR004002 + item.FR009002;
                grandTotals.TaxableOpWithVAT += item.FR005001 + item.FR010001;
                grandTotals.NotTaxableOp += item.FR006001 + item.FR011001;
                grandTotals.OpExemptFromVAT += item.FR007001 + item.FR012001;
                grandTotals.TaxableOpWithVATNotInInvoice += item.FR008001 + item.FR013001;
                grandTotals.TaxableOpPrevYear += item.FR009001;
                grandTotals.AmountOpPrevYear += item.FR009002;
                grandTotals.TaxableOpWithVATPrevYear += item.FR010001;
                grandTotals.NotTaxableOpPrevYear += item.FR011001;
                grandTotals.OpExemptFromVATPrevYear += item.FR012001;
                grandTotals.TaxableOpWithVATNotInInvoicePrevYear += item.FR013001;
            }
            return grandTotals;
        }
        #endregion

    }
}
