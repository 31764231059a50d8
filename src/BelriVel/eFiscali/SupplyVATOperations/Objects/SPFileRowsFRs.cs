using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Messages;


using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region SPFileRowsFR

    /// <summary>
    /// Collection of business objects: SPFileRowsFR
    /// </summary>
    [BelriVel.Framework.BusinessObjects.MappingElementAttribute("SPFileRowsFR")]
    [Serializable]
    public class SPFileRowsFRs : BaseElementRows<SPFileRowsFR, SPFileRowsFRDataTable, SPFileRowsFRRow>
    {
        #region Public Constants

        /// <summary>
        ///  SPFileRowsFR ElementAlias = "SPFileRowsFR"
        /// </summary>            
        public const string ElementAlias = "SPFileRowsFR";

        /// <summary>
        ///  SPFileRowsFR MadeDate = "MadeDate"
        /// </summary>              
        public const string MadeDate = "MadeDate";

        /// <summary>
        ///  SPFileRowsFR MadeUser = "MadeUser"
        /// </summary>              
        public const string MadeUser = "MadeUser";

        /// <summary>
        ///  SPFileRowsFR UpdateUser = "UpdateUser"
        /// </summary>              
        public const string UpdateUser = "UpdateUser";

        /// <summary>
        ///  SPFileRowsFR UpdateDate = "UpdateDate"
        /// </summary>              
        public const string UpdateDate = "UpdateDate";

        /// <summary>
        ///  SPFileRowsFR AmountConfirmation = "AmountConfirmation"
        /// </summary>              
        public const string AmountConfirmation = "AmountConfirmation";

        /// <summary>
        ///  SPFileRowsFR CompanyCode = "CompanyCode"
        /// </summary>              
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        ///  SPFileRowsFR CompanyName = "CompanyName"
        /// </summary>              
        public const string CompanyName = "CompanyName";

        /// <summary>
        ///  SPFileRowsFR SourceApplType = "SourceApplType"
        /// </summary>              
        public const string SourceApplType = "SourceApplType";

        /// <summary>
        ///  SPFileRowsFR SummaryDoc = "SummaryDoc"
        /// </summary>              
        public const string SummaryDoc = "SummaryDoc";

        /// <summary>
        ///  SPFileRowsFR SupplyProgr = "SupplyProgr"
        /// </summary>              
        public const string SupplyProgr = "SupplyProgr";

        /// <summary>
        ///  SPFileRowsFR SupplyRowProgr = "SupplyRowProgr"
        /// </summary>              
        public const string SupplyRowProgr = "SupplyRowProgr";

        /// <summary>
        ///  SPFileRowsFR VATAmount = "VATAmount"
        /// </summary>              
        public const string VATAmount = "VATAmount";

        /// <summary>
        ///  SPFileRowsFR VATYear = "VATYear"
        /// </summary>              
        public const string VATYear = "VATYear";

        /// <summary>
        ///  SPFileRowsFR CustSupplCode = "CustSupplCode"
        /// </summary>              
        public const string CustSupplCode = "CustSupplCode";

        /// <summary>
        ///  SPFileRowsFR VATRegNo = "VATRegNo"
        /// </summary>              
        public const string VATRegNo = "VATRegNo";

        /// <summary>
        ///  SPFileRowsFR TaxableAmount = "TaxableAmount"
        /// </summary>              
        public const string TaxableAmount = "TaxableAmount";

        /// <summary>
        ///  SPFileRowsFR DocumentDate = "DocumentDate"
        /// </summary>              
        public const string DocumentDate = "DocumentDate";

        /// <summary>
        ///  SPFileRowsFR RecordingDate = "RecordingDate"
        /// </summary>              
        public const string RecordingDate = "RecordingDate";

        /// <summary>
        ///  SPFileRowsFR CustSupplType = "CustSupplType"
        /// </summary>              
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        ///  SPFileRowsFR SelfInvoice = "SelfInvoice"
        /// </summary>              
        public const string SelfInvoice = "SelfInvoice";

        /// <summary>
        ///  SPFileRowsFR ReverseCharge = "ReverseCharge"
        /// </summary>              
        public const string ReverseCharge = "ReverseCharge";

        /// <summary>
        ///  SPFileRowsFR UnexposedVAT = "UnexposedVAT"
        /// </summary>              
        public const string UnexposedVAT = "UnexposedVAT";

        /// <summary>
        ///  SPFileRowsFR SummaryDocNumber = "SummaryDocNumber"
        /// </summary>              
        public const string SummaryDocNumber = "SummaryDocNumber";

        /// <summary>
        ///  SPFileRowsFR OrigCustSupplCode = "OrigCustSupplCode"
        /// </summary>              
        public const string OrigCustSupplCode = "OrigCustSupplCode";

        /// <summary>
        ///  SPFileRowsFR CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson"
        /// </summary>              
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";

        /// <summary>
        ///  SPFileRowsFR CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName"
        /// </summary>              
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        ///  SPFileRowsFR CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType"
        /// </summary>              
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <remarks>
        /// This constructor it is meant for internal use only.
        /// IT SHOULD NOT BE USED DIRECTLY!!!
        /// </remarks>
        protected SPFileRowsFRs()
            : base()
        {
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFRRow">SPFileRowsFRRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, SPFileRowsFRRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFRRow">SPFileRowsFRRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, SPFileRowsFRRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFRRow">SPFileRowsFRRow</see></param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, SPFileRowsFRRow[] rows) : base(dataTable, rows) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        public SPFileRowsFRs(SPFileRowsFRDataTable dataTable) : base(dataTable) { }

        #endregion

        #region Serialization

        /// <summary>
        /// Constructor for the SPFileRowsFRs class
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data</param>
        /// <param name="context">The destination (see StreamingContext) for this serialization</param>
        public SPFileRowsFRs(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Returns a new SPFileRowsFR objects with default initialization
        /// </summary>
        public override SPFileRowsFR NewItem()
        {
            SPFileRowsFR newItem = base.NewItem();

            SPFileHead sPFileHead = (SPFileHead)this.Parent;

            AlrilixInt maxSupplyRowProgr = 0;
            foreach (SPFileRowsFR so in this)
            {
                if (so.SupplyRowProgr > maxSupplyRowProgr)
                {
                    maxSupplyRowProgr = so.SupplyRowProgr;
                }
            }

            newItem.SupplyRowProgr = maxSupplyRowProgr + 1;

            newItem.VATYear = sPFileHead.VATYear;
            newItem.CompanyCode = sPFileHead.CompanyCode;
            newItem.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier;
            newItem.SourceApplType = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();

            return newItem;
        }

        #endregion

        #region Sorting and other Methods

        /// <summary>
        /// Compares the "CompanyName" property of two SPFileRowsFR objects
        /// </summary>
        /// <param name="x">First SPFileRowsFR object</param>
        /// <param name="y">Second SPFileRowsFR object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCompanyName(SPFileRowsFR x, SPFileRowsFR y)
        {
            return string.Compare(x.CompanyName, y.CompanyName);
        }

        /// <summary>
        /// Compares the "VATRegNo" property of two SPFileRowsFR objects
        /// </summary>
        /// <param name="x">First SPFileRowsFR object</param>
        /// <param name="y">Second SPFileRowsFR object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByVATRegNo(SPFileRowsFR x, SPFileRowsFR y)
        {
            return string.Compare(x.VATRegNo, y.VATRegNo);
        }

        /// <summary>
        /// Sort the collection based on CompanyName property
        /// </summary>        
        public List<SPFileRowsFR> SortByCompanyName()
        {
            List<SPFileRowsFR> sortedList = new List<SPFileRowsFR>(this);
            sortedList.Sort(CompareByCompanyName);

            return sortedList;
        }

        /// <summary>
        /// Sort the collection based on VATRegNo property
        /// </summary>        
        public List<SPFileRowsFR> SortByVATRegNo()
        {
            List<SPFileRowsFR> sortedList = new List<SPFileRowsFR>(this);
            sortedList.Sort(CompareByVATRegNo);

            return sortedList;
        }

        /// <summary>
        /// Compares the "SupplyRowProgr" property of two SPFileRowsFR objects
        /// </summary>
        /// <param name="x">First SPFileRowsFR object</param>
        /// <param name="y">Second SPFileRowsFR object</param>
        /// <returns>Comparison result</returns>
        private static int CompareBySupplyRowProgr(SPFileRowsFR x, SPFileRowsFR y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// Sort the collection based on SupplyRowProgr property
        /// </summary>        
        public List<SPFileRowsFR> SortBySupplyRowProgr()
        {
            List<SPFileRowsFR> sortedList = new List<SPFileRowsFR>(this);
            sortedList.Sort(CompareBySupplyRowProgr);

            return sortedList;
        }

        /// <summary>
        /// Sort the collection based on CustSupplCode
        /// </summary>        
        public List<SPFileRowsFR> SortByCustSupplCode()
        {
            List<SPFileRowsFR> sortedList = new List<SPFileRowsFR>(this);
            sortedList.Sort(CompareByCustSupplCode);

            return sortedList;
        }

        /// <summary>
        /// Compares the "CustSupplCode" property of two SPFileRowsFR objects
        /// </summary>
        /// <param name="x">First SPFileRowsFR object</param>
        /// <param name="y">Second SPFileRowsFR object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCustSupplCode(SPFileRowsFR x, SPFileRowsFR y)
        {
            string value1 = $"{x.CustSupplType}{(string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode)}";
            string value2 = $"{y.CustSupplType}{(string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)}";

            return string.Compare(value1, value2);
        }
        
        /// <summary>
        /// Do Nothing (without sorting)
        /// </summary>          
        public List<SPFileRowsFR> NoSort()
        {
            List<SPFileRowsFR> sortedList = new List<SPFileRowsFR>(this);

            return sortedList;
        }

        #endregion
    }
    #endregion
}
