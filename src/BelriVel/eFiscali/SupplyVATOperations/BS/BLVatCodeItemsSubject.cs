/*
 * Splits VAT code balances into a goods bucket and a services bucket, then derives the figures of
 * three summary sections (the regions Prospetto 1, 2 and 3) from them. A caller builds the object
 * with a CustSupplType and calls Initialize with the attachment item list, which seeds both
 * buckets from the same list. It then feeds balances through AddVATCodeBalance, which routes each
 * one by its OperationType. Every amount property looks up one or more VATCodeItem entries by the
 * code VATAttachmentItemBS.GetItemCodeFromBLItemType gives for a BLType, sums the chosen fields,
 * and returns zero for missing entries. Section 1 follows the
 * IncludePreviousChangeInPeriodOperation switch, while sections 2 and 3 always read only
 * previous-period or previous-year fields across four BL types.
 */
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
        /// <summary>
        ///  Questa classe gestisce i prospetti statistici Beni Servizi
        /// </summary>
        public class BLVatCodeItemsSubject : VATCodeItemsSubject
        {
                /// <summary>
                /// Receives every balance whose OperationType is Beni; all Goods* properties and
                /// the goods half of OperationExemptFromVAT read from it.
                /// </summary>
                private VATCodeItems goodsItems;
                /// <summary>
                /// Receives every balance whose OperationType is Servizi; all Services* properties
                /// and the services half of OperationExemptFromVAT read from it.
                /// </summary>
                private VATCodeItems servicesItems;
                /// <summary>
                /// Backing field for IncludeChangePreviousStartDate; it has no initializer, so it
                /// starts as false, the C# default for bool.
                /// </summary>
                private bool includeChangePreviousStartDate;

                /// <summary>
                /// Chooses, for the section 1 properties only, whether previous-year and
                /// previous-period amounts are added to the current ones; the section 2 and 3
                /// properties never read it.
                /// </summary>
                public bool IncludePreviousChangeInPeriodOperation
                {
                        get { return (includePreviousChangeInPeriodOperation); }
                        set { this.includePreviousChangeInPeriodOperation = value; }
                }

                /// <summary>
                /// Plain read/write wrapper over includeChangePreviousStartDate; the setter does
                /// nothing beyond storing the value.
                /// </summary>
                public bool IncludeChangePreviousStartDate
                {
                        get { return (includeChangePreviousStartDate); }
                        set { includeChangePreviousStartDate = value; }
                }


                /// <summary>
                /// Declared after the property that uses it, which C# allows. The true initializer
                /// runs before the constructor body, so a new instance adds previous-year and
                /// previous-period amounts into the section 1 totals unless a caller sets
                /// IncludePreviousChangeInPeriodOperation to false.
                /// </summary>
                private bool includePreviousChangeInPeriodOperation = true;

                /// <summary>
                /// Stores the CustSupplType on the inherited property and creates both buckets, so
                /// goodsItems and servicesItems hold objects from construction on and are never
                /// reassigned anywhere in this class.
                /// </summary>
                public BLVatCodeItemsSubject(CustSupplType custSupplType)
                {
                        this.CustSupplType = custSupplType;
                        goodsItems = new VATCodeItems();
                        servicesItems = new VATCodeItems();
                }

                #region Overrides
                /// <summary>
                /// The getter reports only the base value, while the setter pushes the new value to
                /// the base and to both buckets. The reported value matches the buckets' setting
                /// only as long as every change goes through this setter.
                /// </summary>
                public override bool CachingVATCodeBalance
                {
                        get
                        {
                                return base.CachingVATCodeBalance;
                        }
                        set
                        {
                                base.CachingVATCodeBalance = value;
                                // The buckets need the same flag as the base because
                                // AddVATCodeBalance below stores balances in them instead of
                                // passing them to the base.
                                goodsItems.CachingVATCodeBalance = value;
                                servicesItems.CachingVATCodeBalance = value;
                        }
                }

                /// <summary>
                /// Read-only accessor over the goods bucket; callers can read it but cannot replace
                /// it, and every goods total below indexes it by item code.
                /// </summary>
                public VATCodeItems GoodsItems
                {
                        get { return goodsItems; }
                }

                /// <summary>
                /// Read-only accessor over the services bucket, indexed by item code in the same
                /// way as GoodsItems.
                /// </summary>
                public VATCodeItems ServicesItems
                {
                        get { return servicesItems; }
                }

                /// <summary>
                /// Seeds both buckets from the same attachment item list, goods first and then
                /// services. It reports true unconditionally, because whatever each bucket's own
                /// Initialize returns is discarded.
                /// </summary>
                public override bool Initialize(List<BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS> vatAttachmentItems)
                {
                        goodsItems.Initialize(vatAttachmentItems);
                        servicesItems.Initialize(vatAttachmentItems);

                        return true;
                }

                /// <summary>
                /// Routes a balance by OperationType: Beni goes to the goods bucket and Servizi to
                /// the services bucket. Any other value is ignored without error, and the base
                /// implementation is never called.
                /// </summary>
                public override void AddVATCodeBalance(VATCodeBalance vatCodeBalance)
                {
                        if (vatCodeBalance.OperationType == OperationType.Beni)
                        {
                                goodsItems.AddVATCodeBalance(vatCodeBalance);
                                // The early return keeps a goods balance from also being tested
                                // against Servizi.
                                return;
                        }
                        // A balance whose OperationType is neither Beni nor Servizi fails both
                        // tests and is dropped, so it counts in no total of this class.
                        if (vatCodeBalance.OperationType == OperationType.Servizi)
                        {
                                servicesItems.AddVATCodeBalance(vatCodeBalance);
                        }
                }
                #endregion

                #region Properties Prospetto 1
                /// <summary>
                /// Beni Imponibili
                /// </summary>
                public AlrilixDecimal GoodsTaxableAmount
                {
                        // Looks up the goods entry under the item code for BLType.Imponibile and
                        // returns its taxable base. With the switch on, VATTaxable 1000,
                        // VATTaxablePreviousYear 200 and VATTaxablePreviousPeriod 50 give 1250;
                        // with it off the result is 1000. A missing entry gives 0.
                        get
                        {
                                // Starts at zero so a missing entry returns 0 instead of failing;
                                // in that case SetRules is never applied to the returned value.
                                AlrilixDecimal val = 0;
                                // The key is the string code that VATAttachmentItemBS derives from
                                // BLType.Imponibile, so entries must be stored in the bucket under
                                // that same code to be found here.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                // The indexer result is checked for null before any field is read,
                                // so a bucket without this entry simply leaves val at zero.
                                if (item != null)
                                {
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        // Reapplies rules to the sum, keeping its own Precision
                                        // but setting Scales.Non_arrotondare and
                                        // Roundings.ArrotondaSuperiore_5_Inferiore_5, so the
                                        // returned value carries those rules whatever rules the
                                        // operands had.
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Beni IVA
                /// </summary>
                public AlrilixDecimal GoodsVATAmount
                {
                        // Same lookup as GoodsTaxableAmount, still keyed by BLType.Imponibile, but
                        // sums the VAT fields. With the switch on, VATAmount 220,
                        // VATAmountPreviousYear 44 and VATAmountPreviousPeriod 11 give 275; with
                        // it off the result is 220.
                        get
                        {
                                AlrilixDecimal val = 0;
                                // Only the Imponibile entry is read, so VAT held on the other BL
                                // types never enters this figure.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATAmount + item.VATAmountPreviousYear + item.VATAmountPreviousPeriod;
                                        else
                                                val = item.VATAmount;
                                        // Same rule setting as the taxable properties, applied
                                        // only when the entry exists.
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi Imponibili
                /// </summary>
                public AlrilixDecimal ServicesTaxableAmount
                {
                        // Services counterpart of GoodsTaxableAmount: the taxable base of the
                        // Imponibile entry in the services bucket, widened with the previous-year
                        // and previous-period amounts when the switch is on.
                        get
                        {
                                AlrilixDecimal val = 0;
                                // Uses the same Imponibile code as the goods properties; the two
                                // buckets are told apart by which one is indexed, not by the key.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        // Rules are set only inside the null check, matching the
                                        // goods properties.
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi IVA
                /// </summary>
                public AlrilixDecimal ServicesVATAmount
                {
                        // Services counterpart of GoodsVATAmount, reading the VAT fields of the
                        // Imponibile entry in the services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        // Example with the switch on: VATAmount 100, previous year
                                        // 0 and previous period 5 give 105; with the switch off
                                        // the result is 100.
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATAmount + item.VATAmountPreviousYear + item.VATAmountPreviousPeriod;
                                        else
                                                val = item.VATAmount;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Beni Fuori Campo IVA
                /// </summary>
                public AlrilixDecimal GoodsNoTaxableAmount
                {
                        // Reads the goods entry for BLType.Non_imponibile and returns its taxable
                        // base, never a VAT field, with the same switch rule as the other section
                        // 1 properties.
                        get
                        {
                                AlrilixDecimal val = 0;
                                // Only the key differs from GoodsTaxableAmount; the summing and
                                // rule setting are identical.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // Example with the switch on: 400 current, 0 previous year
                                        // and 25 previous period give 425.
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi Fuori Campo IVA
                /// </summary>
                public AlrilixDecimal ServicesNoTaxableAmount
                {
                        // Services counterpart of GoodsNoTaxableAmount: the taxable base of the
                        // Non_imponibile entry in the services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        // Same three-field sum when the switch is on; only
                                        // VATTaxable is read when it is off.
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Operazioni Esenti
                /// </summary>
                public AlrilixDecimal OperationExemptFromVAT
                {
                        // Unlike the other section 1 properties, combines both buckets: the
                        // taxable base of the BLType.Esente entry from goods plus the one from
                        // services. Either entry may be missing and then adds nothing. With the
                        // switch on, goods 300 + 0 + 20 and services 100 + 10 + 0 give 430.
                        get
                        {
                                AlrilixDecimal val = 0;
                                // The same Esente key is used for both buckets, so one code lookup
                                // serves both halves.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // The goods half assigns with =, which replaces the
                                        // starting zero; the services half below adds with +=.
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // The item variable is reused for the services entry; val still
                                // holds the goods amount, or 0 if the goods entry was missing.
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val += item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val += item.VATTaxable;
                                        // Rules are set again after the addition, so the final
                                        // value carries them even when the goods entry was
                                        // missing; if both are missing, 0 is returned without
                                        // them.
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Beni Non Soggetti IVA
                /// </summary>
                public AlrilixDecimal GoodsOperationNoVAT
                {
                        // Reads the goods entry for BLType.Non_soggetta_ad_IVA and returns its
                        // taxable base, following the section 1 switch.
                        get
                        {
                                AlrilixDecimal val = 0;
                                // Each section 1 property fetches its own key on every read;
                                // nothing is cached between calls.
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi Non Soggetti IVA
                /// </summary>
                public AlrilixDecimal ServicesOperationNoVAT
                {
                        // Services counterpart of GoodsOperationNoVAT, reading the
                        // Non_soggetta_ad_IVA entry in the services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        // Example with the switch off: only VATTaxable is
                                        // returned, so previous-year 70 and previous-period 5 are
                                        // left out of the figure.
                                        if (this.IncludePreviousChangeInPeriodOperation)
                                                val = item.VATTaxable + item.VATTaxablePreviousYear + item.VATTaxablePreviousPeriod;
                                        else
                                                val = item.VATTaxable;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                #endregion
                #region Properties Prospetto 2
                /// <summary>
                /// Beni Imponibili
                /// </summary>
                public AlrilixDecimal GoodsTaxableAmountPreviousPeriod
                {
                        // Sums VATTaxablePreviousPeriod over the goods entries for four BL types
                        // (Imponibile, Non_imponibile, Esente and Non_soggetta_ad_IVA) and skips
                        // any entry that is missing. IncludePreviousChangeInPeriodOperation is not
                        // consulted. Example: 100, a missing entry, 30 and 20 give 150.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // The first entry assigns and the later ones add with +=.
                                        // Because val starts at zero, the additions are still
                                        // correct when the Imponibile entry is missing.
                                        val = item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // key and item are reused for each BL type in turn; each lookup is
                                // independent of whether the previous one found an entry.
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        // SetRules follows every addition, so the running total
                                        // keeps the rules whichever entries exist; if none exist,
                                        // 0 is returned without them.
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // The Esente entry contributes here as well, even though section 1
                                // reports it only through OperationExemptFromVAT.
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Last of the four types; the order of the additions does not
                                // change the sum.
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Beni IVA
                /// </summary>
                public AlrilixDecimal GoodsVATAmountPreviousPeriod
                {
                        // Same four-type walk over the goods bucket as
                        // GoodsTaxableAmountPreviousPeriod, but summing VATAmountPreviousPeriod.
                        // The VAT fields of the Non_imponibile, Esente and Non_soggetta_ad_IVA
                        // entries are added whatever they hold, so any nonzero value there shows
                        // up in this total.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // Example: Imponibile 22 and Non_imponibile 0, with the
                                        // other two entries missing, give 22.
                                        val = item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Returns the running total, or 0 with default rules when the
                                // goods bucket has none of the four entries.
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi Imponibili
                /// </summary>
                public AlrilixDecimal ServicesTaxableAmountPreviousPeriod
                {
                        // Services counterpart of GoodsTaxableAmountPreviousPeriod:
                        // VATTaxablePreviousPeriod summed over the same four BL types in the
                        // services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        // Assigns rather than adds, like the goods version;
                                        // missing types below simply leave val unchanged.
                                        val = item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Example: services entries of 60 for Imponibile and 15 for
                                // Non_soggetta_ad_IVA, with the other two missing, return 75.
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi IVA
                /// </summary>
                public AlrilixDecimal ServicesVATAmountPreviousPeriod
                {
                        // Services counterpart of GoodsVATAmountPreviousPeriod, adding
                        // VATAmountPreviousPeriod from all four BL types in the services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        val = item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Esente and Non_soggetta_ad_IVA VAT fields are included here as
                                // for goods, so this is not limited to the Imponibile VAT.
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousPeriod;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                #endregion
                #region Properties Prospetto 3
                /// <summary>
                /// Beni Imponibili
                /// </summary>
                public AlrilixDecimal GoodsTaxableAmountPreviousYear
                {
                        // Same four-type walk over goods as section 2, but reading
                        // VATTaxablePreviousYear. Example: Imponibile 500 and Esente 40, with
                        // Non_imponibile and Non_soggetta_ad_IVA missing, give 540. The section 1
                        // switch has no effect here.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // Only the previous-year field is read; the current and
                                        // previous-period amounts are left out of every section 3
                                        // total.
                                        val = item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Returns the previous-year total; with no matching goods entries
                                // it stays 0.
                                return (val);
                        }
                }
                /// <summary>
                /// Beni IVA
                /// </summary>
                public AlrilixDecimal GoodsVATAmountPreviousYear
                {
                        // Adds VATAmountPreviousYear from the goods entries for all four BL types,
                        // skipping missing ones, with rules reapplied after each step.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = GoodsItems[key];
                                if (item != null)
                                {
                                        // Example: Imponibile 110 and Non_soggetta_ad_IVA 0 give
                                        // 110 when the other two entries are missing.
                                        val = item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = GoodsItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi Imponibili
                /// </summary>
                public AlrilixDecimal ServicesTaxableAmountPreviousYear
                {
                        // Services counterpart of GoodsTaxableAmountPreviousYear, summing
                        // VATTaxablePreviousYear over the four BL types in the services bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        val = item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        // Exempt services from the previous year are counted here
                                        // together with the taxable ones, not reported apart.
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATTaxablePreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                return (val);
                        }
                }
                /// <summary>
                /// Servizi IVA
                /// </summary>
                public AlrilixDecimal ServicesVATAmountPreviousYear
                {
                        // Services counterpart of GoodsVATAmountPreviousYear, summing
                        // VATAmountPreviousYear over the same four BL types in the services
                        // bucket.
                        get
                        {
                                AlrilixDecimal val = 0;
                                string key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Imponibile);
                                VATCodeItem item = ServicesItems[key];
                                if (item != null)
                                {
                                        val = item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_imponibile);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Esente);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                key = VATAttachmentItemBS.GetItemCodeFromBLItemType(BLType.Non_soggetta_ad_IVA);
                                item = ServicesItems[key];
                                if (item != null)
                                {
                                        val += item.VATAmountPreviousYear;
                                        val.SetRules(val.Precision, Scales.Non_arrotondare, Roundings.ArrotondaSuperiore_5_Inferiore_5);
                                }
                                // Returns the running total; a services bucket with none of the
                                // four entries yields 0 without the rules set by SetRules.
                                return (val);
                        }
                }
                #endregion
        }
}
