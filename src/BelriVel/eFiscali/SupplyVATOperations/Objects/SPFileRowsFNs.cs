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
    #region SPFileRowsFN

    /// <summary>
    /// Collection of business objects: SPFileRowsFN
    /// </summary>
    [BelriVel.Framework.BusinessObjects.MappingElementAttribute("SPFileRowsFN")]
    [Serializable]
    public class SPFileRowsFNs : BaseElementRows<SPFileRowsFN, SPFileRowsFNDataTable, SPFileRowsFNRow>
    {
        #region Public Constants

        /// <summary>
        ///  SPFileRowsFN ElementAlias = "SPFileRowsFN"
        /// </summary>            
        public const string ElementAlias = "SPFileRowsFN";

        /// <summary>
        ///  SPFileRowsFN MadeDate = "MadeDate"
        /// </summary>              
        public const string MadeDate = "MadeDate";

        /// <summary>
        ///  SPFileRowsFN MadeUser = "MadeUser"
        /// </summary>              
        public const string MadeUser = "MadeUser";

        /// <summary>
        ///  SPFileRowsFN UpdateDate = "UpdateDate"
        /// </summary>              
        public const string UpdateDate = "UpdateDate";

        /// <summary>
        ///  SPFileRowsFN UpdateUser = "UpdateUser"
        /// </summary>              
        public const string UpdateUser = "UpdateUser";

        /// <summary>
        ///  SPFileRowsFN CompanyCode = "CompanyCode"
        /// </summary>              
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        ///  SPFileRowsFN CompanyName = "CompanyName"
        /// </summary>              
        public const string CompanyName = "CompanyName";

        /// <summary>
        ///  SPFileRowsFN SourceApplType = "SourceApplType"
        /// </summary>              
        public const string SourceApplType = "SourceApplType";

        /// <summary>
        ///  SPFileRowsFN SupplyProgr = "SupplyProgr"
        /// </summary>              
        public const string SupplyProgr = "SupplyProgr";

        /// <summary>
        ///  SPFileRowsFN SupplyRowProgr = "SupplyRowProgr"
        /// </summary>              
        public const string SupplyRowProgr = "SupplyRowProgr";

        /// <summary>
        ///  SPFileRowsFN VATAmount = "VATAmount"
        /// </summary>              
        public const string VATAmount = "VATAmount";

        /// <summary>
        ///  SPFileRowsFN VATYear = "VATYear"
        /// </summary>              
        public const string VATYear = "VATYear";

        /// <summary>
        ///  SPFileRowsFN FamilyName = "FamilyName"
        /// </summary>              
        public const string FamilyName = "FamilyName";

        /// <summary>
        ///  SPFileRowsFN FirstName = "FirstName"
        /// </summary>              
        public const string FirstName = "FirstName";

        /// <summary>
        ///  SPFileRowsFN BirthDate = "BirthDate"
        /// </summary>              
        public const string BirthDate = "BirthDate";

        /// <summary>
        ///  SPFileRowsFN BirthProvince = "BirthProvince"
        /// </summary>              
        public const string BirthProvince = "BirthProvince";

        /// <summary>
        ///  SPFileRowsFN DocumentNumber = "DocumentNumber"
        /// </summary>              
        public const string DocumentNumber = "DocumentNumber";

        /// <summary>
        ///  SPFileRowsFN TaxableAmount = "TaxableAmount"
        /// </summary>              
        public const string TaxableAmount = "TaxableAmount";

        /// <summary>
        ///  SPFileRowsFN AmountConfirmation = "AmountConfirmation"
        /// </summary>              
        public const string AmountConfirmation = "AmountConfirmation";

        /// <summary>
        ///  SPFileRowsFN DocumentDate = "DocumentDate"
        /// </summary>              
        public const string DocumentDate = "DocumentDate";

        /// <summary>
        ///  SPFileRowsFN RecordingDate = "RecordingDate"
        /// </summary>              
        public const string RecordingDate = "RecordingDate";

        /// <summary>
        ///  SPFileRowsFN BirthCity = "BirthCity"
        /// </summary>              
        public const string BirthCity = "BirthCity";

        /// <summary>
        ///  SPFileRowsFN LegalAddress = "LegalAddress"
        /// </summary>              
        public const string LegalAddress = "LegalAddress";

        /// <summary>
        ///  SPFileRowsFN LegalCity = "LegalCity"
        /// </summary>              
        public const string LegalCity = "LegalCity";

        /// <summary>
        ///  SPFileRowsFN Receipt = "Receipt"
        /// </summary>              
        public const string Receipt = "Receipt";

        /// <summary>
        ///  SPFileRowsFN LegalStateCode = "LegalStateCode"
        /// </summary>              
        public const string LegalStateCode = "LegalStateCode";

        /// <summary>
        ///  SPFileRowsFN ForeignStateCode = "ForeignStateCode"
        /// </summary>              
        public const string ForeignStateCode = "ForeignStateCode";

        /// <summary>
        ///  SPFileRowsFN RentType = "RentType"
        /// </summary>              
        public const string RentType = "RentType";

        /// <summary>
        ///  SPFileRowsFN CustSupplCode = "CustSupplCode"
        /// </summary>              
        public const string CustSupplCode = "CustSupplCode";

        /// <summary>
        ///  SPFileRowsFN CustSupplType = "CustSupplType"
        /// </summary>              
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        ///  SPFileRowsFN VATCode = "VATCode"
        /// </summary>              
        public const string VATCode = "VATCode";

        /// <summary>
        ///  SPFileRowsFN OrigCustSupplCode = "OrigCustSupplCode"
        /// </summary>              
        public const string OrigCustSupplCode = "OrigCustSupplCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson"
        /// </summary>              
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName"
        /// </summary>              
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_BirthCity = "CustomerSupplier_BirthCity"
        /// </summary>              
        public const string CustomerSupplier_BirthCity = "CustomerSupplier_BirthCity";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_BirthDate = "CustomerSupplier_BirthDate"
        /// </summary>              
        public const string CustomerSupplier_BirthDate = "CustomerSupplier_BirthDate";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_BirthProvince = "CustomerSupplier_BirthProvince"
        /// </summary>              
        public const string CustomerSupplier_BirthProvince = "CustomerSupplier_BirthProvince";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FamilyName = "CustomerSupplier_FamilyName"
        /// </summary>              
        public const string CustomerSupplier_FamilyName = "CustomerSupplier_FamilyName";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FirstName = "CustomerSupplier_FirstName"
        /// </summary>              
        public const string CustomerSupplier_FirstName = "CustomerSupplier_FirstName";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode"
        /// </summary>              
        public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FiscalAddress = "CustomerSupplier_FiscalAddress"
        /// </summary>              
        public const string CustomerSupplier_FiscalAddress = "CustomerSupplier_FiscalAddress";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FiscalAddressCity = "CustomerSupplier_FiscalAddressCity"
        /// </summary>              
        public const string CustomerSupplier_FiscalAddressCity = "CustomerSupplier_FiscalAddressCity";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode"
        /// </summary>              
        public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_City = "CustomerSupplier_City"
        /// </summary>              
        public const string CustomerSupplier_City = "CustomerSupplier_City";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_Address = "CustomerSupplier_Address"
        /// </summary>              
        public const string CustomerSupplier_Address = "CustomerSupplier_Address";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode"
        /// </summary>              
        public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode"
        /// </summary>              
        public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyFamilyName = "CustomerSupplier_DeputyFamilyName"
        /// </summary>              
        public const string CustomerSupplier_DeputyFamilyName = "CustomerSupplier_DeputyFamilyName";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyFirstName = "CustomerSupplier_DeputyFirstName"
        /// </summary>              
        public const string CustomerSupplier_DeputyFirstName = "CustomerSupplier_DeputyFirstName";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyBirthDate = "CustomerSupplier_DeputyBirthDate"
        /// </summary>              
        public const string CustomerSupplier_DeputyBirthDate = "CustomerSupplier_DeputyBirthDate";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyBirthCity = "CustomerSupplier_DeputyBirthCity"
        /// </summary>              
        public const string CustomerSupplier_DeputyBirthCity = "CustomerSupplier_DeputyBirthCity";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyBirthProvince = "CustomerSupplier_DeputyBirthProvince"
        /// </summary>              
        public const string CustomerSupplier_DeputyBirthProvince = "CustomerSupplier_DeputyBirthProvince";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_DeputyISOCode = "CustomerSupplier_DeputyISOCode"
        /// </summary>              
        public const string CustomerSupplier_DeputyISOCode = "CustomerSupplier_DeputyISOCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType"
        /// </summary>              
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_VATRegNo = "CustomerSupplier_VATRegNo"
        /// </summary>              
        public const string CustomerSupplier_VATRegNo = "CustomerSupplier_VATRegNo";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode"
        /// </summary>              
        public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";

        /// <summary>
        ///  SPFileRowsFN CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode"
        /// </summary>              
        public const string CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode";

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <remarks>
        /// This constructor it is meant for internal use only.
        /// IT SHOULD NOT BE USED DIRECTLY!!!
        /// </remarks>
        protected SPFileRowsFNs()
            : base()
        {
        }

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFNRow">SPFileRowsFNRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, SPFileRowsFNRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="entityHost">IEntityHost</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFNRow">SPFileRowsFNRow</see></param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, SPFileRowsFNRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="parent">Parent <see cref="IBaseElementItemRow">ElementRow</see></param>
        /// <param name="businessObject">Business Object</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="rows">Array of <see cref="SPFileRowsFNRow">SPFileRowsFNRow</see></param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, SPFileRowsFNRow[] rows) : base(dataTable, rows) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        /// <param name="autoPopulateRows">Autopopulate rows while creating</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="dataTable">IDataTableBusiness</param>
        public SPFileRowsFNs(SPFileRowsFNDataTable dataTable) : base(dataTable) { }

        #endregion

        #region Serialization

        /// <summary>
        /// Constructor for the SPFileRowsFNs class
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data</param>
        /// <param name="context">The destination (see StreamingContext) for this serialization</param>
        public SPFileRowsFNs(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Returns a new SPFileRowsFN objects with default initialization
        /// </summary>
        public override SPFileRowsFN NewItem()
        {
            SPFileRowsFN newItem = base.NewItem();

            SPFileHead sPFileHead = (SPFileHead)this.Parent;

            AlrilixInt maxSupplyRowProgr = 0;
            foreach (SPFileRowsFN so in this)
            {
                if (so.SupplyRowProgr > maxSupplyRowProgr)
                {
                    maxSupplyRowProgr = so.SupplyRowProgr;
                }
            }

            newItem.SupplyRowProgr = maxSupplyRowProgr + 1;

            newItem.VATYear = sPFileHead.VATYear;
            newItem.CompanyCode = sPFileHead.CompanyCode;
            newItem.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
            newItem.SourceApplType = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();

            return newItem;
        }

        #endregion

        #region Sorting and other Methods

        /// <summary>
        /// Compares the "CustSupplType", "CompanyName" and "FamilyName" properties of two SPFileRowsFN objects
        /// </summary>
        /// <param name="x">First SPFileRowsFN object</param>
        /// <param name="y">Second SPFileRowsFN object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCompanyName(SPFileRowsFN x, SPFileRowsFN y)
        {
            return string.Compare(x.CustSupplType + x.CompanyName + x.FamilyName, y.CustSupplType + y.CompanyName + y.FamilyName);
        }

        #region ProvaPerTipologiaCF
        private static int CompareByCustSupplType(SPFileRowsFN x, SPFileRowsFN y)
        {
            return string.Compare(x.CustSupplType.ToString(), y.CustSupplType.ToString());
        }
        #endregion

        /// <summary>
        /// Sort the collection based on CustSupplType, CompanyName and FamilyName properties
        /// </summary>        
        public List<SPFileRowsFN> SortByCompanyName()
        {
            List<SPFileRowsFN> sortedList = new List<SPFileRowsFN>(this);
            sortedList.Sort(CompareByCompanyName);

            return sortedList;
        }

        /// <summary>
        /// Compares the "SupplyRowProgr" property of two SPFileRowsFN objects
        /// </summary>
        /// <param name="x">First SPFileRowsFN object</param>
        /// <param name="y">Second SPFileRowsFN object</param>
        /// <returns>Comparison result</returns>
        private static int CompareBySupplyRowProgr(SPFileRowsFN x, SPFileRowsFN y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// Sort the collection based on SupplyRowProgr property
        /// </summary>        
        public List<SPFileRowsFN> SortBySupplyRowProgr()
        {
            List<SPFileRowsFN> sortedList = new List<SPFileRowsFN>(this);
            sortedList.Sort(CompareBySupplyRowProgr);

            return sortedList;
        }

        #region ProvaPerTipologiaCF
        /// <summary>
        /// Sort the collection based on CustSupplCode
        /// </summary>        
        public List<SPFileRowsFN> SortByCustSupplCode()
        {
            List<SPFileRowsFN> sortedList = new List<SPFileRowsFN>(this);
            sortedList.Sort(CompareByCustSupplCode);

            return sortedList;
        }

        /// <summary>
        /// Compares the "CustSupplCode" property of two SPFileRowsFN objects
        /// </summary>
        /// <param name="x">First SPFileRowsFN object</param>
        /// <param name="y">Second SPFileRowsFN object</param>
        /// <returns>Comparison result</returns>
        private static int CompareByCustSupplCode(SPFileRowsFN x, SPFileRowsFN y)
        {
            string value1 = $"{x.CustSupplType}{(string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode)}";
            string value2 = $"{y.CustSupplType}{(string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)}";

            return string.Compare(value1, value2);
        }
        #endregion

        /// <summary>
        /// Sort the collection based on CustSupplType only
        /// </summary>          
        public List<SPFileRowsFN> NoSort()
        {
            #region ProvaPerTipologiaCF
            List<SPFileRowsFN> sortedList = new List<SPFileRowsFN>(this);
            sortedList.Sort(CompareByCustSupplType);
            #endregion
            return sortedList;
        }

        #endregion
    }
    #endregion
}
