/*
 * Builds a map, once per process, from each business class name to the names of businesses whose
 * tables hold a master external link to it. It then answers whether a given business key is still
 * referenced by any of those businesses. CreateBusinessIsUsedByInfos reads the non-interface
 * business classes from FW_META_CLASS and instantiates each one. ProcessBusinessIsUsedByInfos
 * fills the used-by lists from the table descriptors, and LoadIsUsedByinfos stores the result in a
 * static field under a lock. IsBusinessUsedBy looks up one entry, while IsBusinessReferenceUsed
 * and GetBusiness rebind the cached, shared business instances to the caller's connection, info
 * system and transaction before using or returning them.
 */
using System;
using System.Data;

using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;


namespace BelriVel.Framework.BusinessRelations
{
    /// <summary>Class <c>BusinessRelationManager</c> supports a set of methods to manage business relations.</summary> 
    public class BusinessRelationManager :MarshalByRefObject
    {
        private const int ClassTypeId = 3;// Business objt type.

        /// <summary>
        /// Shared cache of relation infos keyed by business name; it stays null until the first
        /// call to LoadIsUsedByinfos and is then reused by every later lookup.
        /// </summary>
        private static BusinessIsUsedByInfos isUsedByinfos = null;

        // OBJECTS FOR SYNC.
        private static object syncRoot = new Object(); // USED ON LoadIsUsedByinfos.
        private static object isBusinessUsedBy = new Object(); // USED ON IsBusinessUsedBy.
        /// <summary>
        /// The three locks nest in the order isBusinessReferenceUsed, isBusinessUsedBy, syncRoot,
        /// and no method here takes them the other way round.
        /// </summary>
        private static object isBusinessReferenceUsed = new Object(); // USED ON IsBusinessReferenceUsed AND GetBusiness.

        public BusinessRelationManager()
        {}

        // INFO LOAD ONCE.
        private static void LoadIsUsedByinfos (Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem)
        {
            BusinessIsUsedByInfos infos = null;

            // The first null test skips the lock once the cache exists; the second test, inside
            // the lock, stops two threads that both saw null from each building the map.
            if (BusinessRelationManager.isUsedByinfos == null)
            {
                // SYNC.
                lock(syncRoot)
                {
                    infos = null;

                    if (BusinessRelationManager.isUsedByinfos == null)
                    {
                        // All businesses are listed first and only then linked, because the
                        // linking step looks up referenced businesses by name in this same
                        // collection.
                        infos = BusinessRelationManager.CreateBusinessIsUsedByInfos(connection, infoSystem);
                        BusinessRelationManager.ProcessBusinessIsUsedByInfos(infos, connection, infoSystem);
                    }

                    BusinessRelationManager.isUsedByinfos = infos;
                }
            }
        }

        /// <summary>
        /// For every external table that is a master relation, records the owning business as a
        /// user of the external business. A referenced business not yet in the collection is
        /// instantiated and added with this one user. Example: if a table of business A links as
        /// master to business B, B's UsedByBusinessNames gains "A".
        /// </summary>
        private static void  ProcessBusinessIsUsedByInfos(BusinessIsUsedByInfos businessInfos, Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem)
        {
            BusinessObjects.IBusinessObject referencedBusiness;
            BusinessIsUsedByInfo referencedBusinessInfo;

            foreach (BusinessIsUsedByInfo businessInfo in businessInfos.Values())
            {
                foreach (ITableDescriptorView targetTable in businessInfo.BusinessInstance.DefinitionEntity.Tables)
                {
                    foreach(IExternalTableDescriptorView extTable in targetTable.ExternalTableList)
                    {

                        // Only links whose primary local table alias equals the foreign table
                        // alias count as master relations; all other external tables are ignored.
                        if (extTable.PrimaryLocalTable.Alias.Equals(extTable.ForeignTableAlias))
                        {
                            // IT'S A MASTER RELATION, NOW THE KEYS CAN BE VALUED.

                            if (businessInfos.ContainsKey(extTable.ExternalBusinessName))
                            {
                                // THE GIVEN BUSINESS IS ATTACHED TO THE OTHER,IT'S USED.
                                
                                if (!businessInfos[extTable.ExternalBusinessName].UsedByBusinessNames.Contains(businessInfo.BusinessName))
                                {
                                    businessInfos[extTable.ExternalBusinessName].UsedByBusinessNames.Add(businessInfo.BusinessName);
                                }
                            }
                            else
                            {
                                try
                                {
                                    referencedBusiness = (BusinessObjects.IBusinessObject) BusinessObjectFactory.CreateInstance(extTable.ExternalBusinessName, connection, infoSystem, null);

                                    if (referencedBusiness != null)
                                    {
                                        referencedBusinessInfo = new BusinessIsUsedByInfo(extTable.ExternalBusinessName, referencedBusiness);

                                        referencedBusinessInfo.UsedByBusinessNames.Add(businessInfo.BusinessName);
                                        businessInfos.Add(referencedBusinessInfo);
                                    }
                                }
                                catch (Exception)
                                {
                                    // A referenced business that cannot be instantiated gets no
                                    // entry from this link, and the loop moves on to the next
                                    // external table.
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        // METHODS FOR IS USED 03/10/2005
        private static BusinessIsUsedByInfos CreateBusinessIsUsedByInfos(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem)
        {
            // Reads every class of type ClassTypeId that is not an interface and wraps a fresh
            // instance of each in an info whose used-by list is filled later by
            // ProcessBusinessIsUsedByInfos.
            BusinessIsUsedByInfos businessInfos = new BusinessIsUsedByInfos();
            BusinessIsUsedByInfo businessInfo;

            string className;

            DataProvider.AlrilixDataReader businessReader;

            SqlDom.SelectStatement essClassSelect;

            // The metadata query runs on the connection's internal system connection, not on the
            // business connection itself.
            Connections.SystemConnection systemConnection = connection.InternalSystemConnection;

            // READ THE ESSDD BUSINESS INFORMATION TO THE TEMP INFO COLLECTION.
            essClassSelect = new BelriVel.Framework.SqlDom.SelectStatement();
            essClassSelect.SelectsList.AddField("FW_META_CLASS","cod_class");
            essClassSelect.FromsList.AddElement("FW_META_CLASS");
            essClassSelect.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.And,"class_type",SqlDom.CompareOperators.EqualTo,BusinessRelationManager.ClassTypeId);
            essClassSelect.ClausesList.AddCompareToValue(SqlDom.BinaryLogicalOperators.None,"is_interface",SqlDom.CompareOperators.EqualTo,false);

            using (businessReader = DataProvider.AlrilixDataUtilities.BuildDataReader(essClassSelect,systemConnection,null))
            {
                // The column ordinal is resolved once, outside the read loop.
                Int32 codClassIndex = businessReader.GetOrdinal("cod_class");
                
                while (businessReader.Read())
                {
                    className = businessReader.GetString(codClassIndex);

                    try
                    {
                        // Any exception while creating an instance is swallowed, so a class that
                        // cannot be instantiated is simply missing from the map.
                        businessInfo = new BusinessIsUsedByInfo(className, (BusinessObjects.IBusinessObject) BusinessObjectFactory.CreateInstance(className, connection, infoSystem, null));
                        businessInfos.Add(businessInfo);
                    }
                    catch (Exception)
                    {}
                }
            }

            return businessInfos;
        }


        /// <summary>Get information about business relations with given business.</summary>
        public static BusinessIsUsedByInfo IsBusinessUsedBy(string businessName, Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, GenericTransaction trx)
        {
            // Returns the cached info for businessName, or null when the name has no entry; the
            // first call builds the map, so it pays for reading and instantiating every business.
            BusinessIsUsedByInfo info = null;

            lock (isBusinessUsedBy)
            {
                BusinessRelationManager.LoadIsUsedByinfos(connection, infoSystem);

                if (BusinessRelationManager.isUsedByinfos.ContainsKey(businessName))
                {
                    info = BusinessRelationManager.isUsedByinfos[businessName];
                }
            }

            return info;
        }

        /// <summary>Gets information about business to which the exposed by the given one. The support is via structure db.</summary>
        public static string IsBusinessReferenceUsed(string businessName, BaseBusinessKey key, Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, GenericTransaction trx)
        {
            // Returns the name of the first using business whose HasUsedObject reports the given
            // key as referenced, or null when none does or the business is unknown.
            string isUsedStr = null;
            BusinessIsUsedByInfo businessInfo;

            lock (isBusinessReferenceUsed)
            {
                businessInfo = BusinessRelationManager.IsBusinessUsedBy(businessName, connection, infoSystem, trx);
                BusinessRelationManager.LoadIsUsedByinfos(connection, infoSystem);
                if (businessInfo != null)
                {
                    foreach (string usedByBusinessName in businessInfo.UsedByBusinessNames)
                    {
                        if (BusinessRelationManager.isUsedByinfos.ContainsKey(usedByBusinessName))
                        {
                            ((Framework.BusinessObjects.IInternalOperations)BusinessRelationManager.isUsedByinfos[usedByBusinessName].BusinessInstance).SetConnection(connection, trx);
                            ((Framework.BusinessObjects.IInternalOperations)BusinessRelationManager.isUsedByinfos[usedByBusinessName].BusinessInstance).SetInfoSystem(infoSystem);
                            // Each candidate is a shared cached instance, so it is bound to the
                            // caller's connection, info system and transaction before
                            // HasUsedObject runs through it.
                            BusinessRelationManager.isUsedByinfos[usedByBusinessName].BusinessInstance.TransactionInstance = trx;

                            if (BusinessRelationManager.isUsedByinfos[usedByBusinessName].BusinessInstance.HasUsedObject(businessName, key))
                            {
                                isUsedStr = usedByBusinessName;
                                // Stops at the first match in UsedByBusinessNames order, so only
                                // one user name is reported even when several businesses reference
                                // the key.
                                break;
                            }
                        }
                    }
                }
            }

            return isUsedStr;
        }

        /// <summary>Gets the relation information of the given business, bound to the given connection and transaction.</summary>
        public static BusinessIsUsedByInfo GetBusiness(string businessName, Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, GenericTransaction trx)
        {
            BusinessIsUsedByInfo businessInfo;

            // Uses the same lock as IsBusinessReferenceUsed, so the rebinding of shared instances
            // in the two methods does not interleave.
            lock (isBusinessReferenceUsed)
            {
                businessInfo = BusinessRelationManager.IsBusinessUsedBy(businessName, connection, infoSystem, trx);
                
                if (businessInfo != null)
                {
                    ((Framework.BusinessObjects.IInternalOperations)businessInfo.BusinessInstance).SetConnection(connection, trx);
                    ((Framework.BusinessObjects.IInternalOperations)businessInfo.BusinessInstance).SetInfoSystem(infoSystem);
                    // The returned instance is the cached one shared by all callers; a later call
                    // to this method or IsBusinessReferenceUsed for the same business rebinds it
                    // to that caller's connection and transaction.
                    businessInfo.BusinessInstance.TransactionInstance = trx;
                }
            }

            return businessInfo;
        }
    }
}
