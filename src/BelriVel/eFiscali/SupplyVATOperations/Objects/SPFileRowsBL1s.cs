/*
 * Keeps the SPFileRowsBL1 rows of one SPFileHead as a typed collection over
 * SPFileRowsBL1DataTable. Each row has a customer side (fields ending in C) and a supplier side
 * (fields ending in S). NewItem numbers a new row one past the highest SupplyRowProgr. It fills
 * both sides with the parent's VAT year and company code, the type codes A and V, and a source
 * type proposed by the associated SPFileCommunicationBS. The sort methods leave the collection's
 * own order alone: each copies the rows into a new List and sorts that copy by name, progressive,
 * or customer or supplier code.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.BS;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Exceptions;

    /// <summary>
    /// [Serializable] and the (SerializationInfo, StreamingContext) constructor below are what the
    /// runtime serializer uses to rebuild an instance. The three generic arguments bind the item
    /// wrapper to its data table and row types.
    /// </summary>
    [Serializable]
    [MappingElement("SPFileRowsBL1")]
    public class SPFileRowsBL1s : BaseElementRows<SPFileRowsBL1, SPFileRowsBL1DataTable, SPFileRowsBL1Row>
    {
        #region const string

        //elements alias
        public const string ElementAlias = "SPFileRowsBL1";
        /// <summary>
        /// Each constant's value is exactly its own identifier, so these strings can stand for
        /// column or field names without typing literals.
        /// </summary>
        public const string SupplyProgr = "SupplyProgr";  
        public const string SupplyRowProgr = "SupplyRowProgr"; 
        public const string BirthCity = "BirthCity"; 
        public const string BirthDate = "BirthDate"; 
        public const string BirthProvince = "BirthProvince";
        public const string CompanyName = "CompanyName"; 
        public const string FamilyName = "FamilyName";
        public const string FirstName = "FirstName"; 
        public const string ForeignStateCode = "ForeignStateCode"; 
        public const string LegalAddress = "LegalAddress"; 
        public const string LegalCity = "LegalCity"; 
        public const string LegalStateCode = "LegalStateCode";
        public const string MadeDate = "MadeDate"; 
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser"; 
        public const string VATCode = "VATCode";
        /// <summary>
        /// Names ending in C belong to the customer side and those ending in S to the supplier
        /// side, as NewItem fills them.
        /// </summary>
        public const string CompanyCodeC = "CompanyCodeC";
        public const string CompanyCodeS = "CompanyCodeS";
        public const string CustSupplCodeC = "CustSupplCodeC";
        public const string CustSupplCodeS = "CustSupplCodeS";
        public const string CustSupplTypeC = "CustSupplTypeC";
        public const string CustSupplTypeS = "CustSupplTypeS";
        public const string SourceApplTypeC = "SourceApplTypeC";
        public const string SourceApplTypeS = "SourceApplTypeS";
        public const string VATYearC = "VATYearC";
        public const string VATYearS = "VATYearS";
        public const string TaxableAmountCR = "TaxableAmountCR";
        public const string VATAmountCR = "VATAmountCR";
        public const string TaxableAmountDB = "TaxableAmountDB";
        public const string VATAmountDB = "VATAmountDB";
        /// <summary>
        /// The Customer_ and Supplier_ groups hold the same set of suffixes but list them in a
        /// different order near the end, so match them by name rather than by position.
        /// </summary>
        public const string Customer_Address = "Customer_Address";
        public const string Customer_BirthCity = "Customer_BirthCity";
        public const string Customer_BirthDate = "Customer_BirthDate";
        public const string Customer_BirthISOCode = "Customer_BirthISOCode";
        public const string Customer_BirthProvince = "Customer_BirthProvince";
        public const string Customer_C3SubjectType = "Customer_C3SubjectType";
        public const string Customer_City = "Customer_City";
        public const string Customer_CompanyName = "Customer_CompanyName";
        public const string Customer_FamilyName = "Customer_FamilyName";
        public const string Customer_FirstName = "Customer_FirstName";
        public const string Customer_FiscalAddress = "Customer_FiscalAddress";
        public const string Customer_FiscalAddressCity = "Customer_FiscalAddressCity";
        public const string Customer_FiscalAddressISOCode = "Customer_FiscalAddressISOCode";
        public const string Customer_ISOCode = "Customer_ISOCode";
        public const string Customer_PhysicalPerson = "Customer_PhysicalPerson";
        public const string Customer_ResidenceISOCode = "Customer_ResidenceISOCode";
        public const string Customer_DeputyFamilyName = "Customer_DeputyFamilyName";
        public const string Customer_DeputyFirstName = "Customer_DeputyFirstName";
        public const string Customer_DeputyBirthDate = "Customer_DeputyBirthDate";
        public const string Customer_DeputyBirthCity = "Customer_DeputyBirthCity";
        public const string Customer_DeputyBirthProvince = "Customer_DeputyBirthProvince";
        public const string Customer_DeputyISOCode = "Customer_DeputyISOCode";
        public const string Customer_BLExclusion = "Customer_BLExclusion";
        public const string Customer_VATRegNo = "Customer_VATRegNo";
        public const string Customer_ForeignFiscalCode = "Customer_ForeignFiscalCode";
        public const string Customer_FiscalCode = "Customer_FiscalCode";
        public const string Supplier_Address = "Supplier_Address";
        public const string Supplier_BirthCity = "Supplier_BirthCity";
        public const string Supplier_BirthDate = "Supplier_BirthDate";
        public const string Supplier_BirthISOCode = "Supplier_BirthISOCode";
        public const string Supplier_BirthProvince = "Supplier_BirthProvince";
        public const string Supplier_C3SubjectType = "Supplier_C3SubjectType";
        public const string Supplier_City = "Supplier_City";
        public const string Supplier_CompanyName = "Supplier_CompanyName";
        public const string Supplier_FamilyName = "Supplier_FamilyName";
        public const string Supplier_FirstName = "Supplier_FirstName";
        public const string Supplier_FiscalAddress = "Supplier_FiscalAddress";
        public const string Supplier_FiscalAddressCity = "Supplier_FiscalAddressCity";
        public const string Supplier_FiscalAddressISOCode = "Supplier_FiscalAddressISOCode";
        public const string Supplier_ISOCode = "Supplier_ISOCode";
        public const string Supplier_PhysicalPerson = "Supplier_PhysicalPerson";
        public const string Supplier_ResidenceISOCode = "Supplier_ResidenceISOCode";
        public const string Supplier_DeputyFamilyName = "Supplier_DeputyFamilyName";
        public const string Supplier_DeputyFirstName = "Supplier_DeputyFirstName";
        public const string Supplier_DeputyBirthDate = "Supplier_DeputyBirthDate";
        public const string Supplier_DeputyBirthCity = "Supplier_DeputyBirthCity";
        public const string Supplier_DeputyBirthProvince = "Supplier_DeputyBirthProvince";
        public const string Supplier_FiscalCode = "Supplier_FiscalCode";
        public const string Supplier_ForeignFiscalCode = "Supplier_ForeignFiscalCode";
        public const string Supplier_VATRegNo = "Supplier_VATRegNo";
        public const string Supplier_DeputyISOCode = "Supplier_DeputyISOCode";
        public const string Supplier_BLExclusion = "Supplier_BLExclusion";
        #endregion  const string

        /// <summary>
        /// Protected, so outside code can't build an instance without a data table.
        /// </summary>
        protected SPFileRowsBL1s()
            : base()
        {
        }

        /// <summary>
        /// Every public constructor forwards its arguments unchanged to BaseElementRows. NewItem
        /// casts Parent to SPFileHead and AssociatedBusiness to SPFileCommunicationBS, so a
        /// collection that will create items needs both set to those types.
        /// </summary>
        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, SPFileRowsBL1Row[] rows, IBaseElementItemRow  parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, IBaseElementItemRow  parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow  parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow  parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, SPFileRowsBL1Row[] rows, IBaseElementItemRow  parent)
            : base(dataTable, rows, parent)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow  parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, IBaseElementItemRow  parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, SPFileRowsBL1Row[] rows)
            : base(dataTable, rows)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public SPFileRowsBL1s(SPFileRowsBL1DataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Deserialization constructor; the class adds no fields of its own, so there is nothing
        /// more to restore here.
        /// </summary>
        public SPFileRowsBL1s(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region collection management methods

        public override SPFileRowsBL1 NewItem()
        {
            // The base creates the item; the rest of this method only assigns its fields.
            SPFileRowsBL1 item = base.NewItem();
            // This is a direct cast. A parent of another type throws InvalidCastException, and a
            // null parent passes the cast but throws a NullReferenceException at parent.VATYear
            // below.
            SPFileHead parent = (SPFileHead)  this.Parent;

            // The new progressive is one more than the highest value found, not the row count, so
            // gaps are kept. For example, rows numbered 1, 2 and 5 give 6, and an empty collection
            // leaves progrMax at 0 and gives 1.
            AlrilixInt progrMax = 0;
            foreach (SPFileRowsBL1 item1 in this)
            {
                if (item1.SupplyRowProgr > progrMax)
                    progrMax = item1.SupplyRowProgr;
            }
            item.SupplyRowProgr = progrMax + 1;

            // Customer
            item.VATYearC = parent.VATYear;
            item.CompanyCodeC = parent.CompanyCode;
            // A new row always starts with the customer side typed A and the supplier side typed
            // V, in the same company and year.
            item.CustSupplTypeC = CustSupplType.A;
            // Each side gets its source type from its own call to GetProposedSourceApplType, so
            // the proposal is requested twice per new row.
            item.SourceApplTypeC = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType(); 
            // Supplier
            item.VATYearS = parent.VATYear;
            item.CompanyCodeS = parent.CompanyCode;
            item.CustSupplTypeS = CustSupplType.V;
            item.SourceApplTypeS = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType(); 

            return item;
        }
        #endregion collection management methods

        #region comparison methods and Sort methods

        /// <summary>
        /// compare operation based on CompanyName in SPFileRowsBL1 collection 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareByCompanyName(SPFileRowsBL1 x, SPFileRowsBL1 y)
        {
            // The key is CompanyName followed by FamilyName, and concatenation treats null as
            // empty. A row with no company name therefore sorts by family name: (null, "Delta")
            // gives "Delta", placed between ("Beta", null) and ("Gamma", null). string.Compare
            // here uses the current culture.
            return string.Compare(x.CompanyName+ x.FamilyName, y.CompanyName+y.FamilyName);
        }

        /// <summary>
        /// sort operation based on CompanyName in SPFileRowsBL1 collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsBL1> SortByCompanyName()
        {
            // The rows are copied into a new list, so sorting it leaves the collection untouched.
            // List.Sort is not stable, so rows with equal keys may come back in any order.
            List<SPFileRowsBL1> QueryStringCartList = new List<SPFileRowsBL1>(this);
            QueryStringCartList.Sort( CompareByCompanyName);
            return QueryStringCartList;
        }

        /// <summary>
        /// compare operation based on SupplyRowProgr in SPFileRowsBL1 collection 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareBySupplyRowProgr(SPFileRowsBL1 x, SPFileRowsBL1 y)
        {
            // Orders by the numbers NewItem assigns, giving the rows in their order of creation
            // unless progressives were changed later.
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// sort operation based on SupplyRowProgr in SPFileRowsBL1 collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsBL1> SortBySupplyRowProgr()
        {
            List<SPFileRowsBL1> SRCList = new List<SPFileRowsBL1>(this);
            SRCList.Sort(CompareBySupplyRowProgr);
            return SRCList;
        }
 
        public System.Collections.Generic.List<SPFileRowsBL1> SortByCustSupplCode(CustSupplType custSupplType)
        {
            List<SPFileRowsBL1> QueryStringCartList = new List<SPFileRowsBL1>(this);

            // Type A sorts on the customer-side fields; any other value, V included, sorts on the
            // supplier side.
            if (custSupplType == CustSupplType.A)
                QueryStringCartList.Sort(CompareByCustCode);
            else
                QueryStringCartList.Sort(CompareBySupplCode);

            return QueryStringCartList;
        }

        private static int CompareByCustCode(SPFileRowsBL1 x, SPFileRowsBL1 y)
        {
            // The key is the type name followed by the code, with a single space for a missing
            // type or a null or empty code. Type A with code "100" gives "A100", and no type with
            // no code gives two spaces. Codes compare as text, so "A100" comes before "A20".
            return string.Compare(
                (!x.CustSupplTypeC.HasValue ? " " : x.CustSupplTypeC.ToString()) + (string.IsNullOrEmpty(x.CustSupplCodeC) ? " " : x.CustSupplCodeC), 
                (!y.CustSupplTypeC.HasValue ? " " : y.CustSupplTypeC.ToString()) + (string.IsNullOrEmpty(y.CustSupplCodeC) ? " " : y.CustSupplCodeC));
        }

        /// <summary>
        /// Builds the same type-plus-code key as CompareByCustCode, from the supplier-side fields.
        /// </summary>
        private static int CompareBySupplCode(SPFileRowsBL1 x, SPFileRowsBL1 y)
        {
            return string.Compare(
                (!x.CustSupplTypeS.HasValue ? " " : x.CustSupplTypeS.ToString()) + (string.IsNullOrEmpty(x.CustSupplCodeS) ? " " : x.CustSupplCodeS), 
                (!y.CustSupplTypeS.HasValue ? " " : y.CustSupplTypeS.ToString()) + (string.IsNullOrEmpty(y.CustSupplCodeS) ? " " : y.CustSupplCodeS));
        }
        /// <summary>
        /// no sort operation applied to SPFileRowsBL1 collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsBL1> NoSort()
        {
            // Returns the rows in enumeration order as a new list, so callers can treat it like
            // the sorted results and change the list without touching the collection.
            List<SPFileRowsBL1> QueryStringCartList = new List<SPFileRowsBL1>(this);

            return QueryStringCartList;
        }

        #endregion comparison methods and Sort methods
    }
}
