/*
 * Accumulates VAT balances for one attachment item, keyed by the VAT code links copied from that
 * item. Initialize must run first: it loads the links as VATCodeAmount keys, and until then
 * AddVATCodeBalance and ExistVATCode report no match. Each matching balance is added into one of
 * three period totals and, when caching is on, kept so GetVatCodeBalancePreviousYear can search it
 * later. Items compare and hash by item code alone, which VATCodeItems relies on for lookup by
 * code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Equality and hashing use VATFileItemCode only, so two items with the same code are
    /// interchangeable in lists.
    /// </summary>
    public class VATCodeItem
    {
        string vatFileItemCode;
        /// <summary>
        /// Starts uninitialized with all six totals at zero, an empty balance cache and caching
        /// off.
        /// </summary>
        public VATCodeItem()
        {
            initialized = false;
            vatCodeBalances = new List<VATCodeBalance>();
            cachingVATCodeBalance = false;

            vatTaxable = 0;
            vatAmount = 0;
            vatTaxablePreviousYear = 0;
            vatAmountPreviousYear = 0;
            vatTaxablePreviousPeriod = 0;
            VATAmountPreviousPeriod = 0;
        }

        public string VATFileItemCode
        {
            get
            {
                return vatFileItemCode;
            }
            set
            {
                vatFileItemCode = value;
            }
        }

        string vatFileItemName;
        public string VATFileItemName
        {
            get
            {
                return vatFileItemName;
            }
            set
            {
                vatFileItemName = value;
            }
        }

        /// <summary>
        /// Null until Initialize runs; only the key fields of its entries are used, never their
        /// amounts.
        /// </summary>
        List<VATCodeAmount> vatCodeAmounts;

        Framework.BaseTypes.AlrilixDecimal vatTaxable;
        public Framework.BaseTypes.AlrilixDecimal VATTaxable
        {
            get
            {
                return vatTaxable;
            }
            set
            {
                vatTaxable = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatAmount;
        public Framework.BaseTypes.AlrilixDecimal VATAmount
        {
            get
            {
                return vatAmount;
            }
            set
            {
                vatAmount = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatTaxablePreviousYear;
        public Framework.BaseTypes.AlrilixDecimal VATTaxablePreviousYear
        {
            get
            {
                return vatTaxablePreviousYear;
            }
            set
            {
                vatTaxablePreviousYear = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatAmountPreviousYear;
        public Framework.BaseTypes.AlrilixDecimal VATAmountPreviousYear
        {
            get
            {
                return vatAmountPreviousYear;
            }
            set
            {
                vatAmountPreviousYear = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatTaxablePreviousPeriod;
        public Framework.BaseTypes.AlrilixDecimal VATTaxablePreviousPeriod
        {
            get { return vatTaxablePreviousPeriod; }
            set { vatTaxablePreviousPeriod = value; }
        }

        Framework.BaseTypes.AlrilixDecimal vatAmountPreviousPeriod;
        public Framework.BaseTypes.AlrilixDecimal VATAmountPreviousPeriod
        {
            get { return vatAmountPreviousPeriod; }
            set { vatAmountPreviousPeriod = value; }
        }

        /// <summary>
        /// Set by Initialize; while false, AddVATCodeBalance returns false and ExistVATCode reports
        /// no match.
        /// </summary>
        bool initialized;

        List<VATCodeBalance> vatCodeBalances;

        bool cachingVATCodeBalance;
        public bool CachingVATCodeBalance
        {
            get { return cachingVATCodeBalance; }
            set { cachingVATCodeBalance = value; }
        }


        /// <summary>
        /// Replaces the key list with the item's current links but keeps existing totals and cache,
        /// and always returns true.
        /// </summary>
        public bool Initialize(VATAttachmentItemBS vatAttachmentItemBS)
        {
            vatFileItemCode = vatAttachmentItemBS.ItemCode;
            vatFileItemName = vatAttachmentItemBS.ItemName;

            vatCodeAmounts = new List<VATCodeAmount>();

            for (int i = 0; i < vatAttachmentItemBS.VATCodeVATAttachmentLinks.Count; i++)
            {
                VATCodeAmount vatCodeAmount = new VATCodeAmount();
                vatCodeAmount.VATCode = vatAttachmentItemBS.VATCodeVATAttachmentLinks[i].VATCode;
                vatCodeAmount.CompanyGroup = vatAttachmentItemBS.VATCodeVATAttachmentLinks[i].CompanyGroupCode;
                vatCodeAmount.SourceApplType = vatAttachmentItemBS.VATCodeVATAttachmentLinks[i].SourceApplType;
                vatCodeAmounts.Add(vatCodeAmount);
            }

            initialized = true;

            return initialized;
        }

        /// <summary>
        /// Returns true when the balance's key is one of this item's links, even if its period is
        /// none of the three handled below and nothing is added. Example: a CurrentPeriod balance
        /// of taxable 100 and VAT 22 on a linked code raises VATTaxable by 100 and VATAmount by 22.
        /// </summary>
        public bool AddVATCodeBalance(VATCodeBalance vatCodeBalance)
        {
            bool result = false;

            if (initialized)
            {
                VATCodeAmount vatCodeAmount = new VATCodeAmount();

                vatCodeAmount.VATCode = vatCodeBalance.VATCode;
                vatCodeAmount.CompanyGroup = vatCodeBalance.CompanyGroupCode;
                vatCodeAmount.SourceApplType = vatCodeBalance.SourceApplType;


                // IndexOf goes through VATCodeAmount.Equals, matching on VAT code, company group
                // and source application type.
                int index = vatCodeAmounts.IndexOf(vatCodeAmount);

                if (index >= 0)
                {
                    if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.CurrentPeriod)
                    {
                        VATTaxable += vatCodeBalance.VatTaxable;
                        VATAmount += vatCodeBalance.VatAmount;
                    }
                    else if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.PreviousYear)
                    {
                        VATTaxablePreviousYear += vatCodeBalance.VatTaxable;
                        VATAmountPreviousYear += vatCodeBalance.VatAmount;
                    }
                    else if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.PreviousPeriod)
                    {
                        VATTaxablePreviousPeriod += vatCodeBalance.VatTaxable;
                        VATAmountPreviousPeriod += vatCodeBalance.VatAmount;
                    }

                    result = true;

                    // Only matched balances are cached, and only while CachingVATCodeBalance is
                    // on, so caching must be enabled before the balances are added.
                    if (CachingVATCodeBalance)
                    {
                        vatCodeBalances.Add(vatCodeBalance);
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Scans the whole cache and returns the last previous-year balance with the same identity;
        /// null when none matches or caching was off.
        /// </summary>
        public VATCodeBalance GetVatCodeBalancePreviousYear(VATCodeBalance vatCodeBalance)
        {
            VATCodeBalance resultVATCodeBalance = null;

            foreach (VATCodeBalance item in vatCodeBalances)
            {
                if (item.VATBalancePeriod == VATBalancePeriod.PreviousYear && HasTheSameVatCode(item, vatCodeBalance))
                {
                    resultVATCodeBalance = item;                    
                }
            }

            return resultVATCodeBalance;
        }

        /// <summary>
        /// Compares company, VAT year, location, source application, customer/supplier type and
        /// code, company group and VAT code; the period is not compared, so the caller's filter
        /// decides which period matches.
        /// </summary>
        private bool HasTheSameVatCode(VATCodeBalance vatCodeBalanceL, VATCodeBalance vatCodeBalanceR)
        {
            bool result = false;

            if (string.Compare(vatCodeBalanceL.CompanyCode, vatCodeBalanceR.CompanyCode) == 0)
            {
                if (vatCodeBalanceL.VATYear.Equals(vatCodeBalanceR.VATYear) &&
                    string.Compare(vatCodeBalanceL.LocationCode, vatCodeBalanceR.LocationCode) == 0 &&
                    vatCodeBalanceL.SourceApplType == vatCodeBalanceR.SourceApplType &&
                    vatCodeBalanceL.CustSupplType == vatCodeBalanceR.CustSupplType &&
                    string.Compare(vatCodeBalanceL.CustSupplCode, vatCodeBalanceR.CustSupplCode) == 0 &&
                    string.Compare(vatCodeBalanceL.CompanyGroupCode, vatCodeBalanceR.CompanyGroupCode) == 0 &&
                    string.Compare(vatCodeBalanceL.VATCode, vatCodeBalanceR.VATCode) == 0)
                {
                    result = true;
                }


            }

            return result;
        }


        /// <summary>
        /// A read-only wrapper over the live cache, so balances added later show up through it.
        /// </summary>
        public ReadOnlyCollection<VATCodeBalance> VATCodeBalances
        {
            get
            {
                return vatCodeBalances.AsReadOnly();
            }
        }

        /// <summary>
        /// Always false before Initialize, because the key list is not searched then.
        /// </summary>
        public bool ExistVATCode(VATCodeAmount vatCodeAmount)
        {
            int index = -1;

            if (initialized)
            {
                index = vatCodeAmounts.IndexOf(vatCodeAmount);
            }

            return index >= 0;
        }

        /// <summary>
        /// Orders by item code only; the class declares no IComparable, so sorting must pass a
        /// comparer that calls this.
        /// </summary>
        public int CompareTo(VATCodeItem other)
        {
            return String.Compare(VATFileItemCode, other.VATFileItemCode);
        }

        /// <summary>
        /// Matches on item code alone, which lets VATCodeItems find an item with a bare instance
        /// that carries only the code.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            bool result = false;

            VATCodeItem other = (VATCodeItem)obj;

            result = String.Compare(other.VATFileItemCode, VATFileItemCode) == 0;

            return result;
        }


        /// <summary>
        /// Needs VATFileItemCode non-null.
        /// </summary>
        public override int GetHashCode()
        {
            return VATFileItemCode.GetHashCode();
        }
    }
}
