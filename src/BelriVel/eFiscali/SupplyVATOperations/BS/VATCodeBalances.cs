/*
 * Holds VAT balances and accounting-reason counters in dictionaries keyed by value-equal key
 * types. VATCodeBalances is filled either directly with Add or through AddToSummery. AddToSummery
 * builds each balance's key with CreateKey, then either stores the balance or sums it into the one
 * already under that key. A comparer sorts balances by DocCumulative and OperationType.
 * AccountingRsnCounters stores AccountingRsnCounter objects under their own KeyFields, whose
 * Equals and GetHashCode decide when two counters collide.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Dictionary-backed collection. It exposes a public GetEnumerator without implementing
    /// IEnumerable, which is enough for foreach, including the loop in AddToSummery.
    /// </summary>
    public class VATCodeBalances
    {
        #region Fields
        private Dictionary<VATCodeBalanceKey, VATCodeBalance> vatCodeBalances;
        #endregion Fields

        #region Constructor
        public VATCodeBalances()
        {
            this.vatCodeBalances = new Dictionary<VATCodeBalanceKey, VATCodeBalance>();
        }
        #endregion Constructor

        #region Indexer
        /// <summary>
        /// Throws KeyNotFoundException when the key is absent; check with Exist first.
        /// </summary>
        public VATCodeBalance this[VATCodeBalanceKey vatCodeBalanceKey]
        {
            get
            {
                return this.vatCodeBalances[vatCodeBalanceKey];
            }
        }
        #endregion Indexer

        #region Methods

        /// <summary>
        /// Exposes the enumerator, which supports a simple iteration over a non-generic collection.
        /// </summary>
        public IEnumerator<VATCodeBalance> GetEnumerator()
        {
            // Yields the stored balances in the dictionary's enumeration order, which is not a
            // sorted order; sort with VATCodeBalanceSortOnDocComulative if needed. Adding or
            // removing entries while iterating makes the dictionary enumerator throw.
            foreach (VATCodeBalance vatCodeBalance in vatCodeBalances.Values)
            {
                yield return vatCodeBalance;
            }
        }

        /// <summary>
        /// Insert VATCodeBalance in the collection
        /// </summary>
        public void Add(VATCodeBalance vatCodeBalance, VATCodeBalanceKey vatCodeBalanceKey)
        {
            // The key is taken as given rather than derived from the balance, and a duplicate key
            // throws ArgumentException.
            this.vatCodeBalances.Add(vatCodeBalanceKey, vatCodeBalance);
        }

        /// <summary>
        /// Inserisce un oggetto se la chiave non è già presente, altrimenti ne effettua la somma
        /// </summary>
        public void AddToSummery(VATCodeBalance vatCodeBalanceToSum)
        {
            VATCodeBalance vatCodeBalance = null;

            // The key type depends on ElectronicSupplyType, so otherwise identical balances land
            // in a plain entry or a C3 entry.
            VATCodeBalanceKey vatCodeBalanceKey = vatCodeBalanceToSum.CreateKey();

            if (this.vatCodeBalances.ContainsKey(vatCodeBalanceKey))
            {
                vatCodeBalance = this.vatCodeBalances[vatCodeBalanceKey];
                vatCodeBalance.Sum(vatCodeBalanceToSum);
            }
            else
            {
                // The passed object itself becomes the stored entry, so later sums under this key
                // change the caller's instance. For example, adding A (100) and then B (50) with
                // equal keys leaves A stored at 150 and B unchanged.
                this.Add(vatCodeBalanceToSum, vatCodeBalanceKey);
            }
        }

        /// <summary>
        /// Inserisce un oggetto se la chiave non è già presente, altrimenti ne effettua la somma
        /// </summary>
        public void AddToSummery(VATCodeBalances vatCodeBalances)
        {
            // Each balance of the other collection is merged by key. Passing this collection
            // itself finds every key already present, so each balance is summed with itself and
            // doubles, and the dictionary is not changed during the loop.
            foreach (VATCodeBalance vatCodeBalance in vatCodeBalances)
            {
                this.AddToSummery(vatCodeBalance);
            }
        }

        /// <summary>
        /// Removes all kets and values from the collection
        /// </summary>
        public void Clear()
        {
            this.vatCodeBalances.Clear();
        }

        /// <summary>
        /// Check if the key exists
        /// </summary>
        public bool Exist(VATCodeBalanceKey vatCodeBalanceKey)
        {
            return vatCodeBalances.ContainsKey(vatCodeBalanceKey);
        }

        /// <summary>
        /// Gets the number of key/value pairs contained in the collection.
        /// </summary>
        public int Count
        {
            // Number of distinct keys, which equals the number of stored balances.
            get { return this.vatCodeBalances.Keys.Count; }
        }

        #endregion Methods
    }

    /// <summary>
    /// Class comparer whose instance is used to sort the VATCodeBalances by DocCumulative and then by OperationType
    /// </summary>
    public class VATCodeBalanceSortOnDocComulative : IComparer<VATCodeBalance>
    {
        /// <summary>
        /// Orders by DocCumulative, breaking ties by the underlying value of OperationType;
        /// balances equal on both compare as 0.
        /// </summary>
        public Int32 Compare(VATCodeBalance x, VATCodeBalance y)
        {
            Int32 ret = x.DocCumulative.CompareTo(y.DocCumulative);
            if (ret == 0)
                ret = x.OperationType.CompareTo(y.OperationType);

            return ret;
        }
    }

    /// <summary>
    /// Counter pair for one accounting-reason key; both numbers start at zero.
    /// </summary>
    public class AccountingRsnCounter
    {
        #region Fields
        AccountingRsnCounterKeyFields accountingRsnCounterKeyFields;
        AlrilixInt number;
        AlrilixInt manualNumber;
        #endregion Fields

        #region Constructor
        public AccountingRsnCounter()
        {
            this.accountingRsnCounterKeyFields = new AccountingRsnCounterKeyFields();
            this.number = 0;
            this.manualNumber = 0;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// AccountingRsnCounters uses this object as the dictionary key, so it must not be replaced
        /// or modified after the counter is added; otherwise its hash changes and lookups stop
        /// finding the entry.
        /// </summary>
        public AccountingRsnCounterKeyFields KeyFields
        {
            get { return this.accountingRsnCounterKeyFields; }
            set { this.accountingRsnCounterKeyFields = value; }
        }

        public AlrilixInt Number
        {
            get { return this.number; }
            set { this.number = value; }
        }

        public AlrilixInt ManualNumber
        {
            get { return this.manualNumber; }
            set { this.manualNumber = value; }
        }
        #endregion Properties

        #region Inner Class
        public class AccountingRsnCounterKeyFields
        {
            #region Private Fields
            string companyCode;
            AlrilixInt vatYear;
            string locationCode;
            SourceApplType sourceApplType;
            CustSupplType custSupplType;
            string custSupplCode;
            RowType rowType;
            string companyGroupCode;
            string modelCode;
            string reasonCode;
            #endregion Private Fields

            #region Properties
            public string CompanyCode
            {
                get { return companyCode; }
                set { companyCode = value; }
            }

            public AlrilixInt VATYear
            {
                get { return vatYear; }
                set { vatYear = value; }
            }

            public string LocationCode
            {
                get { return locationCode; }
                set { locationCode = value; }
            }

            public CustSupplType CustSupplType
            {
                get { return custSupplType; }
                set { custSupplType = value; }
            }

            public string CustSupplCode
            {
                get { return custSupplCode; }
                set { custSupplCode = value; }
            }

            public SourceApplType SourceApplType
            {
                get { return sourceApplType; }
                set { sourceApplType = value; }
            }

            public RowType RowType
            {
                get { return rowType; }
                set { rowType = value; }
            }

            public string CompanyGroupCode
            {
                get { return companyGroupCode; }
                set { companyGroupCode = value; }
            }

            public string ModelCode
            {
                get { return modelCode; }
                set { modelCode = value; }
            }

            public string ReasonCode
            {
                get { return reasonCode; }
                set { reasonCode = value; }
            }
            #endregion Properties

            /// <summary>
            /// Compares all ten key fields, including RowType, ModelCode and ReasonCode. An exact
            /// type match is required, and strings use String.Compare, so null equals null but not
            /// an empty string.
            /// </summary>
            public override bool Equals(Object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                AccountingRsnCounterKeyFields castedObj = (AccountingRsnCounterKeyFields)obj;
                Boolean ret = false;

                if (String.Compare(this.CompanyCode, castedObj.CompanyCode) == 0 &&
                    this.VATYear == castedObj.VATYear &&
                    String.Compare(this.LocationCode, castedObj.LocationCode) == 0 &&
                    this.SourceApplType == castedObj.sourceApplType &&
                    this.CustSupplType == castedObj.CustSupplType &&
                    String.Compare(this.CustSupplCode, castedObj.CustSupplCode) == 0 &&
                    this.RowType == castedObj.RowType &&
                    String.Compare(this.CompanyGroupCode, castedObj.CompanyGroupCode) == 0 &&
                    String.Compare(this.ModelCode, castedObj.ModelCode) == 0 &&
                    String.Compare(this.ReasonCode, castedObj.ReasonCode) == 0)
                {
                    ret = true;
                }

                return ret;
            }

            /// <summary>
            /// Every string is null-coalesced to String.Empty before hashing, so keys with null
            /// fields can still be hashed; null and empty give the same hash but are still unequal
            /// under Equals.
            /// </summary>
            public override int GetHashCode()
            {
                int ret = (this.CompanyCode ?? String.Empty).GetHashCode() ^
                    this.VATYear.GetHashCode() ^
                    (this.LocationCode ?? String.Empty).GetHashCode() ^
                    this.SourceApplType.GetHashCode() ^
                    this.CustSupplType.GetHashCode() ^
                    (this.CustSupplCode ?? String.Empty).GetHashCode() ^
                    this.RowType.GetHashCode() ^
                    (this.CompanyGroupCode ?? String.Empty).GetHashCode() ^
                    (this.ModelCode ?? String.Empty).GetHashCode() ^
                    (this.ReasonCode ?? String.Empty).GetHashCode();

                return ret;
            }
        }
        #endregion Inner Class
    }

    public class AccountingRsnCounters
    {
        #region Fields
        Dictionary<AccountingRsnCounter.AccountingRsnCounterKeyFields, AccountingRsnCounter> accountingRsnCounters;
        #endregion Fields

        #region Constructor
        public AccountingRsnCounters()
        {
            this.accountingRsnCounters = new Dictionary<AccountingRsnCounter.AccountingRsnCounterKeyFields, AccountingRsnCounter>();
        }
        #endregion Constructor

        #region Indexer
        public AccountingRsnCounter this[AccountingRsnCounter.AccountingRsnCounterKeyFields accountingRsnCounterKeyFields]
        {
            get
            {
                // Throws KeyNotFoundException for an absent key.
                return this.accountingRsnCounters[accountingRsnCounterKeyFields];
            }
        }
        #endregion Indexer

        #region Methods

        /// <summary>
        /// Exposes the enumerator, which supports a simple iteration over a non-generic collection.
        /// </summary>
        public IEnumerator<AccountingRsnCounter> GetEnumerator()
        {
            // Yields counters in the dictionary's enumeration order; changing the collection
            // during the loop makes the enumerator throw.
            foreach (AccountingRsnCounter accountingRsnCounter in accountingRsnCounters.Values)
            {
                yield return accountingRsnCounter;
            }
        }

        /// <summary>
        /// Insert AccountingRsnCounter in the collection
        /// </summary>
        public void Add(AccountingRsnCounter accountingRsnCounter)
        {
            // The counter's current KeyFields becomes the key; adding a second counter with equal
            // key fields throws ArgumentException.
            this.accountingRsnCounters.Add(accountingRsnCounter.KeyFields, accountingRsnCounter);
        }

        /// <summary>
        /// Removes all keys and values from the collection
        /// </summary>
        public void Clear()
        {
            this.accountingRsnCounters.Clear();
        }

        /// <summary>
        /// Check if the key exists
        /// </summary>
        public bool Exist(AccountingRsnCounter.AccountingRsnCounterKeyFields accountingRsnCounterKeyFields)
        {
            return accountingRsnCounters.ContainsKey(accountingRsnCounterKeyFields);
        }
        #endregion Methods
    }
}
