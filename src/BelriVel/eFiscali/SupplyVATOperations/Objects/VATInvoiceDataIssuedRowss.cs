/*
 * Holds a collection of VAT detail rows and stamps each new row with the next free row number and
 * values copied from the owning VATInvoiceData three parent levels up. Row numbers come from a
 * cached maximum, maxProgr, which is filled from the existing rows the first time it is needed.
 * After that it only grows, so numbers of removed rows are never handed out again. ClearItems and
 * RemoveItem fill the cache before deleting, so the highest number in use is recorded before it
 * can leave the list.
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
    [MappingElement("VATInvoiceDataIssuedRows")]
    public class VATInvoiceDataIssuedRowss : BaseElementRows<VATInvoiceDataIssuedRows, VATInvoiceDataIssuedRowsDataTable, VATInvoiceDataIssuedRowsRow>
    {
        
        /// <summary>
        /// Name of the mapped element; the string constants below are the column names of the
        /// mapped rows.
        /// </summary>
        public const string ElementAlias = "VATInvoiceDataIssuedRows";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string SupplyProgr = "SupplyProgr";
        
        public const string SupplyRowProgr = "SupplyRowProgr";
        
        public const string VATAmount = "VATAmount";
        
        public const string Nature = "Nature";
        
        public const string IsDeductible = "IsDeductible";
        
        public const string SupplyVatRowProgr = "SupplyVatRowProgr";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string SourceApplType = "SourceApplType";
        
        public const string VATYear = "VATYear";
        
        public const string VATCode = "VATCode";
        
        public const string ChargeabilityTax = "ChargeabilityTax";
        
        public const string TaxRate = "TaxRate";
        
        public const string TaxableAmount = "TaxableAmount";
        
        public const string DeductibleRate = "DeductibleRate";
        
        public const string VATCodeCode_VATName = "VATCodeCode_VATName";
        
        /// <summary>
        /// Sets SupplyVatRowProgr from NewProgr before copying the owner's values, so every row
        /// created here gets a number one above the highest seen so far.
        /// </summary>
        public override VATInvoiceDataIssuedRows NewItem()
        {
            VATInvoiceDataIssuedRows item = base.NewItem();
            item.SupplyVatRowProgr = this.NewProgr();

            // The VATInvoiceData that owns this collection sits three Parent links above it, so
            // this collection is assumed to be nested two levels below it.
            VATInvoiceData Parent = (VATInvoiceData)(Object)base.Parent.Parent.Parent;
            
            item.CompanyGroupCode = Parent.Company_CompanyGroupCode;
            item.VATYear = Parent.VATYear;

            // Unlike the issued collection, this reads Company_SourceApplType.Value directly, with
            // no HasValue check.
            item.SourceApplType = Parent.Company_SourceApplType.Value;

            return item;
        }

        /// <summary>
        /// Cached highest row number. A value of 0 or less means not computed yet, and only then
        /// does CalculateMaxProgr scan the rows.
        /// </summary>
        private AlrilixInt maxProgr = 0;

        /// <summary>
        /// Returns the cached maximum plus one and stores the result. For rows numbered 1, 2 and 5,
        /// the first call scans, finds 5 and returns 6; the next call returns 7 without scanning.
        /// </summary>
        public AlrilixInt NewProgr()
        {
            CalculateMaxProgr();
            return maxProgr += 1;
        }

        /// <summary>
        /// Fills the cache before the rows are cleared. Otherwise an empty list would make the next
        /// NewProgr start again at 1 and reuse old numbers.
        /// </summary>
        protected override void ClearItems()
        {
            CalculateMaxProgr();
            base.ClearItems();
        }

        /// <summary>
        /// Records the maximum before the row leaves. For rows 1, 2 and 3, removing 3 first still
        /// makes the next NewProgr return 4, not 3.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            CalculateMaxProgr();
            base.RemoveItem(index);
        }

        private void CalculateMaxProgr()
        {
            // Once the cache is positive it is never recomputed, so later additions or removals do
            // not change it.
            if (maxProgr > 0)
            {
                return;
            }

            if (this.Count() > 0)
            {
                maxProgr = this.Max(p => p.SupplyVatRowProgr);
            }
            else
            {
                // With no rows the cache stays at 0, so the next call scans again and the first
                // number handed out is 1.
                maxProgr = 0;
            }
        }
        /// <summary>
        /// Parameterless constructor for derived types, such as the nested class in the issued
        /// collection.
        /// </summary>
        protected VATInvoiceDataIssuedRowss()
        {
        }
        /// <summary>
        /// Each constructor only forwards to the matching base constructor and adds no logic of its
        /// own.
        /// </summary>
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, VATInvoiceDataIssuedRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, VATInvoiceDataIssuedRowsRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, VATInvoiceDataIssuedRowsRow[] rows) : 
                base(dataTable, rows)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows)
        {
        }
        
        public VATInvoiceDataIssuedRowss(VATInvoiceDataIssuedRowsDataTable dataTable) : 
                base(dataTable)
        {
        }
        
        public VATInvoiceDataIssuedRowss(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        #region Rows List Class Definition

        #endregion
    }
}
