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
    #region SPFileRowsDF

    /// <summary>
    /// Collection of business objects: SPFileRowsDF
    /// </summary>
    [BelriVel.Framework.BusinessObjects.MappingElementAttribute("SPFileRowsDF")]
    [Serializable]
    public class SPFileRowsDFs : BaseElementRows<SPFileRowsDF, SPFileRowsDFDataTable, SPFileRowsDFRow>
    {
        #region Public Constants

        /// <summary>
        ///  SPFileRowsDF ElementAlias = "SPFileRowsDF"
        /// </summary>            
        public const string ElementAlias = "SPFileRowsDF";

        /// <summary>
        ///  SPFileRowsDF MadeDate = "MadeDate"
        /// </summary>              
        public const string MadeDate = "MadeDate";

        /// <summary>
        ///  SPFileRowsDF MadeUser = "MadeUser"
        /// </summary>              
        public const string MadeUser = "MadeUser";

        /// <summary>
        ///  SPFileRowsDF UpdateDate = "UpdateDate"
        /// </summary>              
        public const string UpdateDate = "UpdateDate";

        /// <summary>
        ///  SPFileRowsDF UpdateUser = "UpdateUser"
        /// </summary>              
        public const string UpdateUser = "UpdateUser";

        /// <summary>
        ///  SPFileRowsDF AmountConfirmation = "AmountConfirmation"
        /// </summary>              
        public const string AmountConfirmation = "AmountConfirmation";

        /// <summary>
        ///  SPFileRowsDF CompanyCode = "CompanyCode"
        /// </summary>              
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        ///  SPFileRowsDF CompanyName = "CompanyName"
        /// </summary>              
        public const string CompanyName = "CompanyName";

        /// <summary>
        ///  SPFileRowsDF SourceApplType = "SourceApplType"
        /// </summary>              
        public const string SourceApplType = "SourceApplType";

        /// <summary>
        ///  SPFileRowsDF SupplyProgr = "SupplyProgr"
        /// </summary>              
        public const string SupplyProgr = "SupplyProgr";

        /// <summary>
        ///  SPFileRowsDF SupplyRowProgr = "SupplyRowProgr"
        /// </summary>              
        public const string SupplyRowProgr = "SupplyRowProgr";

        /// <summary>
        ///  SPFileRowsDF VATYear = "VATYear"
        /// </summary>              
        public const string VATYear = "VATYear";

        /// <summary>
        ///  SPFileRowsDF CustSupplCode = "CustSupplCode"
        /// </summary>              
        public const string CustSupplCode = "CustSupplCode";

        /// <summary>
        ///  SPFileRowsDF FiscalCode = "FiscalCode"
        /// </summary>              
        public const string FiscalCode = "FiscalCode";

        /// <summary>
        ///  SPFileRowsDF OperationDate = "OperationDate"
        /// </summary>              
        public const string OperationDate = "OperationDate";

        /// <summary>
        ///  SPFileRowsDF TotalAmount = "TotalAmount"
        /// </summary>              
        public const string TotalAmount = "TotalAmount";

        /// <summary>
        ///  SPFileRowsDF CustSupplType = "CustSupplType"
        /// </summary>              
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        ///  SPFileRowsDF RentLeasing = "RentLeasing"
        /// </summary>              
        public const string RentLeasing = "RentLeasing";

        /// <summary>
        ///  SPFileRowsDF RentType = "RentType"
        /// </summary>              
        public const string RentType = "RentType";

        /// <summary>
        ///  SPFileRowsDF OrigCustSupplCode = "OrigCustSupplCode"
        /// </summary>              
        public const string OrigCustSupplCode = "OrigCustSupplCode";

        /// <summary>
        ///  SPFileRowsDF CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson"
        /// </summary>              
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";

        /// <summary>
        ///  SPFileRowsDF CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName"
        /// </summary>              
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        ///  SPFileRowsDF CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType"
        /// </summary>              
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <remarks>
        /// This constructor it is meant for internal use only.
        /// IT SHOULD NOT BE USED DIRECTLY!!!
        /// </remarks>
        protected SPFileRowsDFs()
            : base()
        {
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsDFRow">SPFileRowsDFRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, SPFileRowsDFRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsDFRow">SPFileRowsDFRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, SPFileRowsDFRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsDFRow">SPFileRowsDFRow</see></param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, SPFileRowsDFRow[] rows) : base(dataTable, rows) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        public SPFileRowsDFs(SPFileRowsDFDataTable dataTable) : base(dataTable) { }

        #endregion

        #region Serialization

        /// <summary>
        /// Constructor for the SPFileRowsDFs class
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data</param>
        /// <param name="context">The destination (see StreamingContext) for this serialization</param>
        public SPFileRowsDFs(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Returns a new SPFileRowsDF objects with default initialization
        /// </summary>
        public override SPFileRowsDF NewItem()
        {
            SPFileRowsDF newItem = base.NewItem();

            SPFileHead sPFileHead = (SPFileHead)this.Parent;

            AlrilixInt maxSupplyRowProgr = 0;
            foreach (SPFileRowsDF so in this)
            {
                if (so.SupplyRowProgr > maxSupplyRowProgr)
                {
                    maxSupplyRowProgr = so.SupplyRowProgr;
                }
            }

            newItem.SupplyRowProgr = maxSupplyRowProgr + 1;

            newItem.VATYear  = sPFileHead.VATYear;
            newItem.CompanyCode  = sPFileHead.CompanyCode;
            newItem.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
            newItem.SourceApplType = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();

            return newItem;
        }

        #endregion

        #region Sorting and other Methods

        /// <summary>
        /// Compares the "CompanyName" property of two SPFileRowsDF objects
        /// </summary>
        /// <param name="x">First SPFileRowsDF object</param>
        /// <param name="y">Second SPFileRowsDF object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCompanyName(SPFileRowsDF x, SPFileRowsDF y)
        {
            return string.Compare(x.CompanyName, y.CompanyName);
        }

        /// <summary>
        /// Compares the "FiscalCode" property of two SPFileRowsDF objects
        /// </summary>
        /// <param name="x">First SPFileRowsDF object</param>
        /// <param name="y">Second SPFileRowsDF object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByFiscalCode(SPFileRowsDF x, SPFileRowsDF y)
        {
            return string.Compare(x.FiscalCode, y.FiscalCode);
        }

        /// <summary>
        /// Sort the collection based on CompanyName property
        /// </summary>        
        public List<SPFileRowsDF> SortByCompanyName()
        {
            List<SPFileRowsDF> sortedList = new List<SPFileRowsDF>(this);
            sortedList.Sort(CompareByCompanyName);

            return sortedList;
        }

        /// <summary>
        /// Sort the collection based on FiscalCode property
        /// </summary>        
        public List<SPFileRowsDF> SortByFiscalCode()
        {
            List<SPFileRowsDF> sortedList = new List<SPFileRowsDF>(this);
            sortedList.Sort(CompareByFiscalCode);

            return sortedList;
        }

        /// <summary>
        /// Compares the "SupplyRowProgr" property of two SPFileRowsDF objects
        /// </summary>
        /// <param name="x">First SPFileRowsDF object</param>
        /// <param name="y">Second SPFileRowsDF object</param>
        /// <returns>Comparison result</returns>
        private static int CompareBySupplyRowProgr(SPFileRowsDF x, SPFileRowsDF y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// Sort the collection based on SupplyRowProgr property
        /// </summary>        
        public List<SPFileRowsDF> SortBySupplyRowProgr()
        {
            List<SPFileRowsDF> sortedList = new List<SPFileRowsDF>(this);
            sortedList.Sort(CompareBySupplyRowProgr);

            return sortedList;
        }

        /// <summary>
        /// Sort the collection based on CustSupplCode
        /// </summary>        
        public List<SPFileRowsDF> SortByCustSupplCode()
        {
            List<SPFileRowsDF> sortedList = new List<SPFileRowsDF>(this);
            sortedList.Sort(CompareByCustSupplCode);

            return sortedList;
        }

        /// <summary>
        /// Compares the "CustSupplCode" property of two SPFileRowsDF objects
        /// </summary>
        /// <param name="x">First SPFileRowsDF object</param>
        /// <param name="y">Second SPFileRowsDF object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCustSupplCode(SPFileRowsDF x, SPFileRowsDF y)
        {
            string value1 = $"{x.CustSupplType}{(string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode)}";
            string value2 = $"{y.CustSupplType}{(string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)}";

            return string.Compare(value1, value2);
        }

        /// <summary>
        /// Do Nothing (without sorting)
        /// </summary>          
        public List<SPFileRowsDF> NoSort()
        {
            List<SPFileRowsDF> sortedList = new List<SPFileRowsDF>(this);

            return sortedList;
        }

        #endregion
    }
    #endregion
}
