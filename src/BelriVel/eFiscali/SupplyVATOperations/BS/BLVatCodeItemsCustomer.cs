/*
 * Exposes one customer's VAT totals, kept by the base class, as numbered read-only items A2 to
 * A18, and derives sign-split sums and totals from them. The base constructor receives
 * CustSupplType.Customer. Every property is computed on each read from the base amounts, so
 * nothing is cached and nothing here changes state. A90 to A93 split the previous-period and
 * previous-year items by sign, positive amounts into A90 and A91 and the magnitudes of negative
 * amounts into A92 and A93, and the totals group the same items by period.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business class that contains the supply VAT operations
    /// </summary>
    public class BLVatCodeItemsCustomer : BLVatCodeItemsSubject
    {
        #region [ Methods - Constructors ]

        /// <summary>
        /// Passes the Customer subject type to the base class. This is the only difference from the
        /// supplier variant at construction.
        /// </summary>
        public BLVatCodeItemsCustomer()
            : base(CustSupplType.Customer)
        {
        }

        #endregion [ Methods - Constructors ]

        #region [ Methods - Public Properties ]

        /// <summary>
        /// A2 to A10 map the current-period base amounts one to one: goods and services taxable and
        /// VAT amounts, non-taxable amounts, exempt operations and operations without VAT.
        /// </summary>
        public AlrilixDecimal A2
        {
            get { return this.GoodsTaxableAmount; }
        }

        public AlrilixDecimal A3
        {
            get { return this.GoodsVATAmount; }
        }

        public AlrilixDecimal A4
        {
            get { return this.ServicesTaxableAmount; }
        }

        public AlrilixDecimal A5
        {
            get { return this.ServicesVATAmount; }
        }

        public AlrilixDecimal A6
        {
            get { return this.GoodsNoTaxableAmount; }
        }

        public AlrilixDecimal A7
        {
            get { return this.ServicesNoTaxableAmount; }
        }

        public AlrilixDecimal A8
        {
            get { return this.OperationExemptFromVAT; }
        }

        public AlrilixDecimal A9
        {
            get { return this.GoodsOperationNoVAT; }
        }

        public AlrilixDecimal A10
        {
            get { return this.ServicesOperationNoVAT; }
        }

        /// <summary>
        /// A11 to A14 hold previous-period corrections and A15 to A18 previous-year corrections.
        /// These items may be negative, which is why the sums below test the sign.
        /// </summary>
        public AlrilixDecimal A11
        {
            get { return this.GoodsTaxableAmountPreviousPeriod; }
        }

        public AlrilixDecimal A12
        {
            get { return this.GoodsVATAmountPreviousPeriod; }
        }

        public AlrilixDecimal A13
        {
            get { return this.ServicesTaxableAmountPreviousPeriod; }
        }

        public AlrilixDecimal A14
        {
            get { return this.ServicesVATAmountPreviousPeriod; }
        }

        public AlrilixDecimal A15
        {
            get { return this.GoodsTaxableAmountPreviousYear; }
        }

        public AlrilixDecimal A16
        {
            get { return this.GoodsVATAmountPreviousYear; }
        }

        public AlrilixDecimal A17
        {
            get { return this.ServicesTaxableAmountPreviousYear; }
        }

        public AlrilixDecimal A18
        {
            get { return this.ServicesVATAmountPreviousYear; }
        }

        /// <summary>
        /// Sums only the positive taxable items among A11, A13, A15 and A17. For example, A11=100,
        /// A13=-40, A15=0 and A17=25 give 125. The -40 is left out here and is counted in A92
        /// instead.
        /// </summary>
        public AlrilixDecimal A90
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A11 > 0)
                {
                    retValue += this.A11;
                }
                if (this.A13 > 0)
                {
                    retValue += this.A13;
                }
                if (this.A15 > 0)
                {
                    retValue += this.A15;
                }
                if (this.A17 > 0)
                {
                    retValue += this.A17;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Like A90, but sums the positive VAT items A12, A14, A16 and A18.
        /// </summary>
        public AlrilixDecimal A91
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A12 > 0)
                {
                    retValue += this.A12;
                }
                if (this.A14 > 0)
                {
                    retValue += this.A14;
                }
                if (this.A16 > 0)
                {
                    retValue += this.A16;
                }
                if (this.A18 > 0)
                {
                    retValue += this.A18;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Subtracting each negative taxable item adds its magnitude, so the result is zero or
        /// positive. With the A90 example, A13=-40 gives 40, and A90 minus A92 (125-40=85) equals
        /// A11+A13+A15+A17.
        /// </summary>
        public AlrilixDecimal A92
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A11 < 0)
                {
                    retValue -= this.A11;
                }
                if (this.A13 < 0)
                {
                    retValue -= this.A13;
                }
                if (this.A15 < 0)
                {
                    retValue -= this.A15;
                }
                if (this.A17 < 0)
                {
                    retValue -= this.A17;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Like A92, but returns the magnitudes of the negative VAT items A12, A14, A16 and A18.
        /// </summary>
        public AlrilixDecimal A93
        {
            get
            {
                AlrilixDecimal retValue = 0;
                if (this.A12 < 0)
                {
                    retValue -= this.A12;
                }
                if (this.A14 < 0)
                {
                    retValue -= this.A14;
                }
                if (this.A16 < 0)
                {
                    retValue -= this.A16;
                }
                if (this.A18 < 0)
                {
                    retValue -= this.A18;
                }
                return retValue;
            }
        }

        /// <summary>
        /// Adds all nine current-period items, so the VAT amounts A3 and A5 are included along with
        /// the taxable bases.
        /// </summary>
        public virtual AlrilixDecimal TotalCustomerTaxableAmount
        {
            get
            {
                return this.A2 + this.A3 + this.A4 + this.A5 + this.A6 + this.A7 + this.A8 + this.A9 + this.A10;
            }
        }

        /// <summary>
        /// Same as the sum above but leaves out the VAT amounts A3 and A5, so only the bases and
        /// the non-VAT amounts remain.
        /// </summary>
        public virtual AlrilixDecimal TotalCustomerAmount
        {
            get
            {
                return this.A2 + this.A4 + this.A6 + this.A7 + this.A8 + this.A9 + this.A10;
            }
        }

        /// <summary>
        /// Signed sum of the previous-period taxable and VAT items. Negative corrections reduce it,
        /// unlike A90 to A93.
        /// </summary>
        public virtual AlrilixDecimal TotalCustomerTaxableAmountPreviousPeriod
        {
            get
            {
                return this.A11 + this.A12 + this.A13 + this.A14;
            }
        }

        public virtual AlrilixDecimal TotalCustomerAmountPreviousPeriod
        {
            get
            {
                return this.A11 + this.A13;
            }
        }

        /// <summary>
        /// Signed sum of the previous-year taxable and VAT items A15 to A18.
        /// </summary>
        public virtual AlrilixDecimal TotalCustomerTaxableAmountPreviousYear
        {
            get
            {
                return this.A15 + this.A16 + this.A17 + this.A18;
            }
        }

        public virtual AlrilixDecimal TotalCustomerAmountPreviousYear
        {
            get
            {
                return this.A15 + this.A17;
            }
        }

        /// <summary>
        /// Checks only the base items A2 to A18. A90 to A93 derive from A11 to A18, so they are
        /// also zero whenever this returns true.
        /// </summary>
        public virtual bool AllCustomerOperationsAreZero
        {
            get
            {
                return this.A2 == 0 && this.A3 == 0 && this.A4 == 0 && this.A5 == 0 && this.A6 == 0 && this.A7 == 0 && this.A8 == 0 && this.A9 == 0 && this.A10 == 0 && this.A11 == 0 && this.A12 == 0 && this.A13 == 0 && this.A14 == 0 && this.A15 == 0 && this.A16 == 0 && this.A17 == 0 && this.A18 == 0;
            }
        }

        #endregion [ Methods - Public Properties ]
    }
}
