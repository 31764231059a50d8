/*
 * Supplies a CompanyData summary for the current company and VAT year. It builds the summary by
 * reading three records in turn: the company for GlobalParam's current year, then its company
 * group, then the accounts chart model for that group and model code. When EnableCache is off,
 * Instance builds a fresh summary on every call. When it is on, Instance keeps one summary per key
 * in a static dictionary shared by all callers in the process. Clear and Instance use the same
 * lock, so emptying the cache never interleaves with a cached lookup, and if any of the three
 * records is missing the build throws and nothing is stored.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class CompanyDataCache
    {
        /// <summary>
        /// This is the single lock shared by Clear and the cached branch of Instance, and the
        /// dictionary is only touched while it is held.
        /// </summary>
        private static object syncRoot = new object();
        private static Dictionary<string, CompanyData> cache = new Dictionary<string, CompanyData>();
        /// <summary>
        /// This is false by default, so until it is set every Instance call reads the database.
        /// Turning it off later does not empty entries already stored.
        /// </summary>
        public static bool EnableCache { get; set; }

        public static void Clear()
        {
            lock (CompanyDataCache.syncRoot)
            {
                CompanyDataCache.cache.Clear();
            }
        }

        /// <summary>
        /// When caching, the check, the database reads and the add all run under the lock. Two
        /// threads asking for the same key therefore get one shared CompanyData, while a thread
        /// asking for another key waits until those reads finish. Callers share the returned
        /// object, so changing its properties changes what later callers see.
        /// </summary>
        public static CompanyData Instance(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            string key = GetCacheKey(infoSystem);

            if (CompanyDataCache.EnableCache)
            {
                lock (CompanyDataCache.syncRoot)
                {
                    if (!CompanyDataCache.cache.ContainsKey(key))
                    {
                        CompanyDataCache.cache.Add(key, CompanyDataCache.CreateCache(connection, infoSystem, transaction));
                    }

                    // If CreateCache threw, Add was never reached, so the next call for that key
                    // tries the reads again instead of finding a half-built entry.
                    return CompanyDataCache.cache[key];
                }
            }
            else
            {
                return CompanyDataCache.CreateCache(connection, infoSystem, transaction);
            }
        }

        /// <summary>
        /// The key is the company name, an underscore and GlobalParam's current year. A change of
        /// current year therefore selects a separate entry instead of returning the old year's
        /// data.
        /// </summary>
        private static string GetCacheKey(InfoSystem infoSystem)
        {
            return infoSystem.CompanyName + "_" + BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
        }

        private static CompanyData CreateCache(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            CompanyData companyData = new CompanyData();

            // Recupero dati
            CompanyBS company = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, transaction);
            BelriVel.eFiscali.SupplyVATOperations.Objects.CompanyKey key = new BelriVel.eFiscali.SupplyVATOperations.Objects.CompanyKey();
            key.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            key.CompanyCode = infoSystem.CompanyName;
            company.Read(key);
            if (company.CurrentKey != null)
            {
                companyData.CompanyName = company.CompanyName;
                companyData.ModelCode = company.ModelCode;
                companyData.CompanyGroupCode = company.CompanyGroupCode;
                companyData.SourceApplType = company.SourceApplType;
                // A company with no periodicity set gets NonDefinito, so a successfully built
                // summary always has this property filled.
                companyData.BLPeriodicity = company.BLPeriodicity ?? Enumerations.BLPeriodicity.NonDefinito;
                BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS companyGroup = (BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS).FullName, connection, infoSystem, transaction);
                BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey companyGroupKey = new BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey();
                companyGroupKey.CompanyGroupCode = companyData.CompanyGroupCode;
                companyGroup.Read(companyGroupKey);
                if (companyGroup.CurrentKey != null)
                {
                    companyData.CompanyGroupName = companyGroup.CompanyGroupName;
                    BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS accountsChartModel = (BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS)BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS).FullName, connection, infoSystem, transaction);
                    BelriVel.eFiscali.SharedObjects.Objects.AccountsChartModelKey accountsChartModelKey = new BelriVel.eFiscali.SharedObjects.Objects.AccountsChartModelKey();
                    accountsChartModelKey.CompanyGroupCode = companyData.CompanyGroupCode;
                    accountsChartModelKey.ModelCode = companyData.ModelCode;
                    // The model is looked up by both group code and model code. A model code
                    // defined only under another group is therefore reported as missing.
                    accountsChartModel.Read(accountsChartModelKey);
                    if (accountsChartModel.CurrentKey != null)
                    {
                        companyData.ModelName = accountsChartModel.ModelName;
                    }
                    else
                    {
                        throw new Exception(string.Format("Modello Piano dei conti {0} non definito per il Gruppo azienda {1}", accountsChartModelKey.ModelCode, accountsChartModelKey.CompanyGroupCode));
                    }
                }
                else
                {
                    throw new Exception(string.Format("Gruppo azienda {0} non definito", companyGroupKey.CompanyGroupCode));
                }
            }
            else
            {
                throw new Exception(string.Format("Azienda {0} non definita per l'anno {1}", key.CompanyCode, key.VATYear));
            }

            return companyData;
        }

        public class CompanyData
        {
            public string CompanyName { get; set; }
            public string ModelCode { get; set; }
            public string CompanyGroupCode { get; set; }
            public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType { get; set; }
            public string CompanyGroupName { get; set; }
            public string ModelName { get; set; }
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLPeriodicity BLPeriodicity { get; set; }
        }
    }
}
