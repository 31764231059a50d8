/*
 * Holds the collection of issued VAT invoice records that sits directly under a VATInvoiceData.
 * Each new record is stamped with the next free SupplyRowProgr and the company values of that
 * owner. Row numbers use the same cached, only-growing maximum as the detail-row collection, with
 * the cache filled before any clear or remove. The Sort methods copy the records into a new List
 * and order it by key strings or numbers, leaving the collection itself unchanged.
 * CustSupplCounter counts distinct customer or supplier codes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using System.Security.Cryptography;
using System.Linq;
using System.Security.Principal;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    [Serializable()]
    [MappingElement("VATInvoiceDataIssued")]
    public class VATInvoiceDataIssueds : BaseElementRows<VATInvoiceDataIssued, VATInvoiceDataIssuedDataTable, VATInvoiceDataIssuedRow>
    {
        
        /// <summary>
        /// Name of the mapped element; the string constants below are the column names of the
        /// mapped records.
        /// </summary>
        public const string ElementAlias = "VATInvoiceDataIssued";
        
        public const string SupplyProgr = "SupplyProgr";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string Surname = "Surname";
        
        public const string FiscalCode = "FiscalCode";
        
        public const string OfficeAddress = "OfficeAddress";
        
        public const string VATYear = "VATYear";
        
        public const string DocumentDate = "DocumentDate";
        
        public const string PermEstabAddress = "PermEstabAddress";
        
        public const string OfficeCity = "OfficeCity";
        
        public const string OfficeCountry = "OfficeCountry";
        
        public const string OfficePostalCode = "OfficePostalCode";
        
        public const string OfficeProvince = "OfficeProvince";
        
        public const string PermEstabCity = "PermEstabCity";
        
        public const string PermEstabCountry = "PermEstabCountry";
        
        public const string PermEstabPostalCode = "PermEstabPostalCode";
        
        public const string PermEstabProvince = "PermEstabProvince";
        
        public const string Name = "Name";
        
        public const string OfficeStreetNumber = "OfficeStreetNumber";
        
        public const string PermEstabStreetNumber = "PermEstabStreetNumber";
        
        public const string DocumentNumber = "DocumentNumber";
        
        public const string FilePosition = "FilePosition";
        
        public const string CustSupplType = "CustSupplType";
        
        public const string CustSupplCode = "CustSupplCode";
        
        public const string CountryId = "CountryId";
        
        public const string FileName = "FileName";
        
        public const string DocumentType = "DocumentType";
        
        public const string SupplyRowProgr = "SupplyRowProgr";
        
        public const string VATFiscalCodeId = "VATFiscalCodeId";
        
        public const string SourceApplType = "SourceApplType";
        
        public const string VATRegisterId = "VATRegisterId";
        
        public const string CompanyName = "CompanyName";
        
        public const string FiscalRepCompanyName = "FiscalRepCompanyName";
        
        public const string FiscalRepCountryId = "FiscalRepCountryId";
        
        public const string FiscalRepName = "FiscalRepName";
        
        public const string FiscalRepSurname = "FiscalRepSurname";
        
        public const string FiscalRepVATFiscalCodeId = "FiscalRepVATFiscalCodeId";
        
        public const string DocumentRegistrationDate = "DocumentRegistrationDate";
        
        public const string VATDate = "VATDate";
        
        public const string VATRegisterNumber = "VATRegisterNumber";
        
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
        
        public const string CustomerSupplier_SourceApplType = "CustomerSupplier_SourceApplType";
        
        public const string CustomerSupplier_VATDataExclusion = "CustomerSupplier_VATDataExclusion";
        
        public const string CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode";
        
        public const string CustomerSupplier_CrossBorderTransactionsInclusion = "CustomerSupplier_CrossBorderTransactionsInclusion";
        
        public const string VATRegister_VATRegisterType = "VATRegister_VATRegisterType";
        
        /// <summary>
        /// The owner is the direct Parent here, unlike the detail rows, which reach it three levels
        /// up.
        /// </summary>
        public override VATInvoiceDataIssued NewItem()
        {
            VATInvoiceDataIssued item = base.NewItem();
            item.SupplyRowProgr = this.NewProgr();

            VATInvoiceData Parent = (VATInvoiceData)(Object)base.Parent;

            item.CompanyCode = Parent.CompanyCode;
            item.VATYear = Parent.VATYear;

            // SourceApplType is copied only when the owner has a company code and a value for it;
            // otherwise the record keeps whatever base.NewItem gave it.
            if (!string.IsNullOrEmpty(Parent.CompanyCode))
            {
                if (Parent.Company_SourceApplType.HasValue)
                {
                    item.SourceApplType = Parent.Company_SourceApplType.Value;
                }
            }

            return item;
        }

        /// <summary>
        /// Cached highest SupplyRowProgr. A value of 0 or less means not computed yet, and once
        /// positive it only increases.
        /// </summary>
        private AlrilixInt maxProgr = 0;

        /// <summary>
        /// Returns the cached maximum plus one and stores the result. For records numbered 3 and 8,
        /// the first call scans, finds 8 and returns 9; the next returns 10.
        /// </summary>
        public AlrilixInt NewProgr()
        {
            CalculateMaxProgr();
            return maxProgr += 1;
        }

        /// <summary>
        /// Records the highest number before clearing, so numbers are not reused after the list is
        /// emptied.
        /// </summary>
        protected override void ClearItems()
        {
            CalculateMaxProgr();
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            // Records the highest number before removal. Taking out the top record first therefore
            // does not lower the next number handed out.
            CalculateMaxProgr();
            base.RemoveItem(index);
        }

        private void CalculateMaxProgr()
        {
            // Once positive the cache is never rescanned, so rows added or removed later do not
            // change it.
            if (maxProgr > 0)
            {
                return;
            }

            if (this.Count() > 0)
            {
                maxProgr = this.Max(p => p.SupplyRowProgr);
            }
            else
            {
                maxProgr = 0;
            }
        }
        /// <summary>
        /// Builds one key per record: the file name (a space if null), then the file position and
        /// the row number, each padded with zeros to 11 digits. Padding makes text order match
        /// number order for non-negative values of up to 11 digits. For example, file "A", position
        /// 12, row 3 gives "A00000000012" followed by "00000000003". The keys are compared with
        /// String.Compare, which is culture-sensitive.
        /// </summary>
        private static int CompareByFileNamePosition(VATInvoiceDataIssued x, VATInvoiceDataIssued y)
        {
            string sx = (x.FileName == null ? " " : x.FileName) +
                        (x.FilePosition == ((string)null) ? "00000000000" : ((AlrilixDecimal)x.FilePosition).ToString("00000000000")) +
                        ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000");
            string sy = (y.FileName == null ? " " : y.FileName) +
                        (y.FilePosition == ((string)null) ? "00000000000" : ((AlrilixDecimal)y.FilePosition).ToString("00000000000")) +
                        ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000");

            return String.Compare(sx, sy);
        }
        /// <summary>
        /// Copies the records into a new list, so sorting never changes the order of the collection
        /// itself.
        /// </summary>
        public List<VATInvoiceDataIssued> SortByFileNamePosition()
        {
            List<VATInvoiceDataIssued> temp = new List<VATInvoiceDataIssued>(this);
            temp.Sort(CompareByFileNamePosition);
            return temp;
        }

        /// <summary>
        /// Compares the row numbers directly, with no string key.
        /// </summary>
        private static int CompareBySupplyRowProgr(VATInvoiceDataIssued x, VATInvoiceDataIssued y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }
        public List<VATInvoiceDataIssued> SortBySupplyRowProgr()
        {
            List<VATInvoiceDataIssued> temp = new List<VATInvoiceDataIssued>(this);
            temp.Sort(CompareBySupplyRowProgr);
            return temp;
        }

        /// <summary>
        /// Uses the company name when it is set. Otherwise it uses surname, a space, the name and
        /// the 11-digit row number, so people with the same name still sort by row. Records with
        /// equal company names produce equal keys, and List.Sort may leave them in any order.
        /// </summary>
        private static int CompareByCompanyName(VATInvoiceDataIssued x, VATInvoiceDataIssued y)
        {
            string sx = (!string.IsNullOrEmpty(x.CompanyName))? x.CompanyName : ( x.Surname + " " + x.Name + ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000"));
            string sy = (!string.IsNullOrEmpty(y.CompanyName))? y.CompanyName : (y.Surname + " " + y.Name + ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000"));
            return String.Compare(sx, sy);
        }
        public List<VATInvoiceDataIssued> SortByCompanyName()
        {
            List<VATInvoiceDataIssued> temp = new List<VATInvoiceDataIssued>(this);
            temp.Sort(CompareByCompanyName);
            return temp;
        }

        /// <summary>
        /// Same copy-then-sort pattern, keyed by customer or supplier type and then code.
        /// </summary>
        public List<VATInvoiceDataIssued> SortByCustSupplCode()
        {
            List<VATInvoiceDataIssued> temp = new List<VATInvoiceDataIssued>(this);
            temp.Sort(CompareByCustSupplCode);
            return temp;
        }

        /// <summary>
        /// The key is the type's text, then the code (a space if empty), then the 11-digit row
        /// number. Records therefore group by type first, and within equal type and code they
        /// follow row order.
        /// </summary>
        private static int CompareByCustSupplCode(VATInvoiceDataIssued x, VATInvoiceDataIssued y)
        {
            string sx = x.CustSupplType.ToString() + (string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode) + ((AlrilixDecimal)x.SupplyRowProgr).ToString("00000000000");
            string sy = y.CustSupplType.ToString() + (string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode) + ((AlrilixDecimal)y.SupplyRowProgr).ToString("00000000000");
            return String.Compare(sx, sy);
        }

        /// <summary>
        /// Returns a copy in the collection's current order, for callers that expect a list like
        /// the Sort methods return.
        /// </summary>
        public List<VATInvoiceDataIssued> NoSort()
        {
            List<VATInvoiceDataIssued> temp = new List<VATInvoiceDataIssued>(this);
            return temp;
        }

        /// <summary>
        /// Counts distinct CustSupplCode values by grouping the records. All null codes fall into
        /// one group, and selecting First from each group does not change the count. For codes A,
        /// B, A and null the result is 3.
        /// </summary>
        public AlrilixInt CustSupplCounter()
        {
            var o = from x in this
                   group x by x.CustSupplCode into g
                   select g.First();
            return o.ToList().Count;
        }
        /// <summary>
        /// Parameterless constructor for derived types, such as the nested detail-row class below.
        /// </summary>
        protected VATInvoiceDataIssueds()
        {
        }
        /// <summary>
        /// Each constructor only forwards to the matching base constructor and adds no logic of its
        /// own.
        /// </summary>
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, VATInvoiceDataIssuedRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, VATInvoiceDataIssuedRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, VATInvoiceDataIssuedRow[] rows) : 
                base(dataTable, rows)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows)
        {
        }
        
        public VATInvoiceDataIssueds(VATInvoiceDataIssuedDataTable dataTable) : 
                base(dataTable)
        {
        }
        
        public VATInvoiceDataIssueds(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        #region Rows List Class Definition

        /// <summary>
        /// Nested subclass of the top-level detail-row collection. Its only addition is a public
        /// parameterless constructor, which calls the protected parameterless base constructor.
        /// </summary>
        public class VATInvoiceDataIssuedRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataIssuedRowss
        {
            
            public VATInvoiceDataIssuedRowss()
            {
            }
        }
        #endregion
    }
}
