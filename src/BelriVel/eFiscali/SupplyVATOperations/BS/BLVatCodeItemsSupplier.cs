/*
 * Exposes one supplier's VAT totals, kept by the base class, as numbered read-only items A19 to
 * A35, and derives sign-split sums and totals from them. The base constructor receives
 * CustSupplType.Supplier. Every property is recomputed from the base amounts on each read, with no
 * caching or state change. A90 to A93 carry the same names as in the customer class but map the
 * signs the other way round: here A90 and A91 hold the magnitudes of negative previous-period and
 * previous-year items, and A92 and A93 hold the positive ones.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business class that contains the supply VAT operations
    /// </summary>
    public class BLVatCodeItemsSupplier : BLVatCodeItemsSubject
    {
        #region [ Methods - Constructors ]

        /// <summary>
        /// Passes the Supplier subject type to the base class, which is the only construction
        /// difference from the customer variant.
        /// </summary>
        public BLVatCodeItemsSupplier()
            : base(CustSupplType.Supplier)
        {
        }

        #endregion [ Methods - Constructors ]

        #region [ Methods - Public Properties ]

        /// <summary>
        /// A19 to A27 map the current-period base amounts one to one, in the same order as A2 to
        /// A10 in the customer class.
        /// </summary>
        public AlrilixDecimal A19
        {
            get { return this.GoodsTaxableAmount; }
        }

        public AlrilixDecimal A20
        {
            get { return this.GoodsVATAmount; }
        }

        public AlrilixDecimal A21
        {
            get { return this.ServicesTaxableAmount; }
        }

        public AlrilixDecimal A22
        {
            get { return this.ServicesVATAmount; }
        }

        public AlrilixDecimal A23
        {
            get { return this.GoodsNoTaxableAmount; }
        }

        public AlrilixDecimal A24
        {
            get { return this.ServicesNoTaxableAmount; }
        }

        public AlrilixDecimal A25
        {
            get { return this.OperationExemptFromVAT; }
        }

        public AlrilixDecimal A26
        {
            get { return this.GoodsOperationNoVAT; }
        }

        public AlrilixDecimal A27
        {
            get { return this.ServicesOperationNoVAT; }
        }

        /// <summary>
        /// A28 to A31 hold previous-period corrections and A32 to A35 previous-year corrections.
        /// Any of them may be negative, which the sign-split sums below rely on.
        /// </summary>
        public AlrilixDecimal A28
        {
            get { return this.GoodsTaxableAmountPreviousPeriod; }
        }

        public AlrilixDecimal A29
        {
            get { return this.GoodsVATAmountPreviousPeriod; }
        }

        public AlrilixDecimal A30
        {
            get { return this.ServicesTaxableAmountPreviousPeriod; }
        }

        public AlrilixDecimal A31
        {
            get { return this.ServicesVATAmountPreviousPeriod; }
        }

        public AlrilixDecimal A32
        {
            get { return this.GoodsTaxableAmountPreviousYear; }
        }

        public AlrilixDecimal A33
        {
            get { return this.GoodsVATAmountPreviousYear; }
        }

        public AlrilixDecimal A34
        {
            get { return this.ServicesTaxableAmountPreviousYear; }
        }

        public AlrilixDecimal A35
        {
            get { return this.ServicesVATAmountPreviousYear; }
        }

        /// <summary>
        /// Adds the magnitudes of the negative taxable items A28, A30, A32 and A34. For example,
        /// A28=-30, A30=50, A32=-10 and A34=0 give 40. The customer A90 would instead take the
        /// positive items.
        /// </summary>
        public AlrilixDecimal A90
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A28 < 0)
                {
                    retValue -= this.A28;
                }
                if (this.A30 < 0)
                {
                    retValue -= this.A30;
                }
                if (this.A32 < 0)
                {
                    retValue -= this.A32;
                }
                if (this.A34 < 0)
                {
                    retValue -= this.A34;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Like A90, but adds the magnitudes of the negative VAT items A29, A31, A33 and A35.
        /// </summary>
        public AlrilixDecimal A91
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A29 < 0)
                {
                    retValue -= this.A29;
                }
                if (this.A31 < 0)
                {
                    retValue -= this.A31;
                }
                if (this.A33 < 0)
                {
                    retValue -= this.A33;
                }
                if (this.A35 < 0)
                {
                    retValue -= this.A35;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Sums only the positive taxable items. With the A90 example this gives 50, and A92 minus
        /// A90 (50-40=10) equals the signed sum A28+A30+A32+A34.
        /// </summary>
        public AlrilixDecimal A92
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A28 > 0)
                {
                    retValue += this.A28;
                }
                if (this.A30 > 0)
                {
                    retValue += this.A30;
                }
                if (this.A32 > 0)
                {
                    retValue += this.A32;
                }
                if (this.A34 > 0)
                {
                    retValue += this.A34;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Like A92, but sums the positive VAT items A29, A31, A33 and A35.
        /// </summary>
        public AlrilixDecimal A93
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A29 > 0)
                {
                    retValue += this.A29;
                }
                if (this.A31 > 0)
                {
                    retValue += this.A31;
                }
                if (this.A33 > 0)
                {
                    retValue += this.A33;
                }
                if (this.A35 > 0)
                {
                    retValue += this.A35;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Adds all nine current-period items, including the VAT amounts A20 and A22.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierTaxableAmount
        {
            get
            {
                return this.A19 + this.A20 + this.A21 + this.A22 + this.A23 + this.A24 + this.A25 + this.A26 + this.A27;
            }
        }

        /// <summary>
        /// Same as the sum above without the VAT amounts A20 and A22, so only the bases and the
        /// non-VAT amounts remain.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierAmount
        {
            get
            {
                return this.A19 + this.A21 + this.A23 + this.A24 + this.A25 + this.A26 + this.A27;
            }
        }

        /// <summary>
        /// Signed sum of the previous-period taxable and VAT items, so negative corrections reduce
        /// the total.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierTaxableAmountPreviousPeriod
        {
            get
            {
                return this.A28 + this.A29 + this.A30 + this.A31;
            }
        }

        /// <summary>
        /// Signed sum of the previous-period taxable items A28 and A30 only. With the A90 example,
        /// -30+50 gives 20.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierAmountPreviousPeriod
        {
            get
            {
                return this.A28 + this.A30;
            }
        }

        /// <summary>
        /// Signed sum of the previous-year taxable and VAT items A32 to A35.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierTaxableAmountPreviousYear
        {
            get
            {
                return this.A32 + this.A33 + this.A34 + this.A35;
            }
        }

        /// <summary>
        /// Signed sum of the previous-year taxable items A32 and A34, without VAT.
        /// </summary>
        public virtual AlrilixDecimal TotalSupplierAmountPreviousYear
        {
            get
            {
                return this.A32 + this.A34;
            }
        }

        /// <summary>
        /// Checks only the base items A19 to A35. A90 to A93 derive from A28 to A35, so they are
        /// zero too whenever this returns true.
        /// </summary>
        public virtual bool AllSupplierOperationsAreZero
        {
            get
            {
                return this.A19 == 0 && this.A20 == 0 && this.A21 == 0 && this.A22 == 0 && this.A23 == 0 && this.A24 == 0 && this.A25 == 0 && this.A26 == 0 && this.A27 == 0 && this.A28 == 0 && this.A29 == 0 && this.A30 == 0 && this.A31 == 0 && this.A32 == 0 && this.A33 == 0 && this.A34 == 0 && this.A35 == 0;
            }
        }

        #endregion [ Methods - Public Properties ]
    }
}
