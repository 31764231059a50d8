/*
 * Keeps the SPFileRowsSA rows of an SPFileHead as a typed collection over SPFileRowsSADataTable.
 * Each row carries a single customer or supplier with its code, fiscal code and totals. NewItem
 * numbers a new row one past the highest SupplyRowProgr and copies the VAT year and company code
 * from the parent head. It sets type A and a source type proposed by the associated
 * SPFileCommunicationBS. The sort methods copy the rows into a new List and sort only that copy,
 * by company name, fiscal code, progressive, or type plus code.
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
    /// [Serializable] and the (SerializationInfo, StreamingContext) constructor below let the
    /// runtime serializer rebuild an instance. The generic arguments bind the item wrapper to its
    /// data table and row types.
    /// </summary>
    [Serializable]
    [MappingElement("SPFileRowsSA")]
    public class SPFileRowsSAs : BaseElementRows<SPFileRowsSA, SPFileRowsSADataTable, SPFileRowsSARow>
    {
        #region const string

        //elements alias
        public const string ElementAlias = "SPFileRowsSA";
        // sunto pf-items
        public const string SupplyProgr = "SupplyProgr";
        /// <summary>
        /// Each constant's value is exactly its own identifier. CustSupplType among them hides the
        /// enumeration of the same name inside this class.
        /// </summary>
        public const string SupplyRowProgr = "SupplyRowProgr";
        public const string CompanyCode = "CompanyCode";
        public const string CompanyName = "CompanyName";
        public const string CustSupplCode = "CustSupplCode";
        public const string CustSupplType = "CustSupplType";
        public const string FiscalCode = "FiscalCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string TotalAmount = "TotalAmount";
        public const string TotalOpNumber = "TotalOpNumber";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATYear = "VATYear";
        public const string RentType = "RentType";
        public const string SourceApplType = "SourceApplType";
        /// <summary>
        /// The CustomerSupplier_ names describe the one party on the row, unlike SPFileRowsBL1,
        /// which keeps separate Customer_ and Supplier_ sets.
        /// </summary>
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
        public const string CustomerSupplier_BLExclusion = "CustomerSupplier_BLExclusion";
        #endregion  const string

        /// <summary>
        /// Protected, so outside code can't build an instance without a data table.
        /// </summary>
        protected SPFileRowsSAs()
            : base()
        {
        }

        /// <summary>
        /// The public constructors forward unchanged to BaseElementRows. NewItem casts Parent to
        /// SPFileHead and AssociatedBusiness to SPFileCommunicationBS, so a collection that creates
        /// items needs both set to those types.
        /// </summary>
        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, SPFileRowsSARow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, SPFileRowsSARow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, SPFileRowsSARow[] rows)
            : base(dataTable, rows)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public SPFileRowsSAs(SPFileRowsSADataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Deserialization constructor; the class has no fields of its own to restore.
        /// </summary>
        public SPFileRowsSAs(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region collection management methods

        public override SPFileRowsSA NewItem()
        {
            SPFileRowsSA item = base.NewItem();
            // A parent of another type throws InvalidCastException here, and a null parent throws
            // NullReferenceException at parent.VATYear below.
            SPFileHead parent = (SPFileHead) this.Parent;

            // The highest progressive plus one: rows 3 and 4 give 5, an empty collection gives 1,
            // and gaps below the maximum are never refilled.
            AlrilixInt progrMax = 0;
            foreach (SPFileRowsSA item1 in this)
            {
                if (item1.SupplyRowProgr > progrMax)
                    progrMax = item1.SupplyRowProgr;
            }
            item.SupplyRowProgr = progrMax + 1;
            item.VATYear = parent.VATYear;
            item.CompanyCode = parent.CompanyCode;

            // Fully qualified because, inside this class, the bare name CustSupplType means the
            // string constant declared above, not the enumeration.
            item.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.A;
            // The proposed source type comes from the business service, so AssociatedBusiness must
            // be an SPFileCommunicationBS or the cast throws.
            item.SourceApplType = ((SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType(); 

            return item;
        }
        #endregion collection management methods

        #region comparison methods and Sort methods

        /// <summary>
        /// compare operation based on CompanyName in SPFileRowsSA collection 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareByCompanyName(SPFileRowsSA x, SPFileRowsSA y)
        {
            // Only CompanyName is compared. string.Compare puts null before any string and uses
            // the current culture.
            return string.Compare(x.CompanyName, y.CompanyName);
        }

        /// <summary>
        /// compare operation based on FiscalCode in SPFileRowsSA collection 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareByFiscalCode(SPFileRowsSA x, SPFileRowsSA y)
        {
            // Fiscal codes compare as culture-sensitive text, not as numbers, and rows without one
            // sort first.
            return string.Compare(x.FiscalCode, y.FiscalCode);
        }

        /// <summary>
        /// sort operation based on CompanyName in SPFileRowsSA collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsSA> SortByCompanyName()
        {
            // The copy is sorted, so the collection keeps its order. Rows with equal names may
            // come back in any order, because List.Sort is not stable.
            List<SPFileRowsSA> QueryStringCartList = new List<SPFileRowsSA>(this);
            QueryStringCartList.Sort(CompareByCompanyName);
            return QueryStringCartList;
        }

        /// <summary>
        /// sort operation based on FiscalCode in SPFileRowsSA collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsSA> SortByFiscalCode()
        {
            List<SPFileRowsSA> QueryStringCartList = new List<SPFileRowsSA>(this);
            QueryStringCartList.Sort(CompareByFiscalCode);
            return QueryStringCartList;
        }

        /// <summary>
        /// compare operation based on SupplyRowProgr in SPFileRowsSA collection 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private static int CompareBySupplyRowProgr(SPFileRowsSA x, SPFileRowsSA y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// sort operation based on SupplyRowProgr in SPFileRowsSA collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsSA> SortBySupplyRowProgr()
        {
            List<SPFileRowsSA> SRCList = new List<SPFileRowsSA>(this);
            SRCList.Sort(CompareBySupplyRowProgr);
            return SRCList;
        }

        public System.Collections.Generic.List<SPFileRowsSA> SortByCustSupplCode()
        {
            List<SPFileRowsSA> QueryStringCartList = new List<SPFileRowsSA>(this);
            // One key for all rows, since this row type has a single party; the type is compared
            // first, then the code.
            QueryStringCartList.Sort(CompareByCustSupplCode);
            return QueryStringCartList;
        }

        private static int CompareByCustSupplCode(SPFileRowsSA x, SPFileRowsSA y)
        {
            
            // A missing type or a null or empty code becomes a single space, so type A with code
            // "7" gives "A7", and no type and no code gives two spaces. Codes compare as text:
            // "A10" sorts before "A7".
            return string.Compare(
                (!x.CustSupplType.HasValue ? " " : x.CustSupplType.ToString()) + (string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode), 
                (!y.CustSupplType.HasValue ? " " : y.CustSupplType.ToString()) + (string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode));
        }

        /// <summary>
        /// no sort operation applied to SPFileRowsSA collection 
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<SPFileRowsSA> NoSort()
        {
            // Returns the rows in enumeration order as a new list that callers may change without
            // affecting the collection.
            List<SPFileRowsSA> QueryStringCartList = new List<SPFileRowsSA>(this);

            return QueryStringCartList;
        }

        #endregion comparison methods and Sort methods
    }
}
