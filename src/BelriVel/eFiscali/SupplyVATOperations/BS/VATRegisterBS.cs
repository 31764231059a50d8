/*
 * Wraps one VAT register record as a business object: the generic base class does the reading,
 * creating and saving through VATRegisterDL and VATRegisterDataSet, and this class adds to some of
 * those steps. Every mapped property reads or writes the field on VATRegister_MasterRow. Getters
 * throw when there is no master row, and setters then do nothing. When ActiveCaching is on,
 * ReadInternal first looks in an in-memory list of earlier reads matched on the four key fields,
 * and goes to the database only on a miss. NewInternal fills default values, and SaveInternal
 * clears VATSystem74 on Acquisti registers before saving. The list methods open their own
 * connection, read each register's key, then Read each one into a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Resources;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;

using BaseTypes = BelriVel.Framework.BaseTypes;
using Connections = BelriVel.Framework.Connections;
using GenericDataProvider = BelriVel.Framework.GenericDataProvider;
using DataProvider = BelriVel.Framework.DataProvider;

using AlrilixSystem = BelriVel.Framework.AlrilixSystem;
using BusinessObjects = BelriVel.Framework.BusinessObjects;

using ED = BelriVel.eFiscali.SupplyVATOperations.ED;
using BSFramework = BelriVel.Framework.BaseBusiness;

using DataBusinessDescriptors = BelriVel.Framework.BusinessDescriptors;


using Divisa = BelriVel.Framework.Divisa;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    // inside the namespace: BelriVel.eFiscali.Exceptions / BelriVel.eFiscali.Messages would hide them
    using Exceptions = BelriVel.Framework.Exceptions;
    using Messages = BelriVel.Framework.Messages;
    #region VATRegisterBS
    /// <summary>
    /// The generic arguments tie this object to its data layer, its typed dataset and its ED type;
    /// the base class uses them for Read, New and Save.
    /// </summary>
    [Serializable]
    public class VATRegisterBS : BusinessObjects.BusinessObject<VATRegisterDL, VATRegisterDataSet, ED.VATRegisterED>
    {
        #region Constants

        /// <summary>
        /// Holds the same string as typeof(VATRegisterBS).FullName, which is the name the list
        /// methods pass to BusinessObjectFactory when they create new instances.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS";
        #endregion Constants

        #region FieldForCaching

        /// <summary>
        /// One cache entry, pairing a register key with the master row loaded for it. Equality
        /// depends only on the key, so ReadInternal can find an entry with List.IndexOf using a
        /// fresh probe whose VatRegister is still null.
        /// </summary>
        private class VATRegisterCache
        {
            private Objects.VATRegisterKey vatRegisterKey;
            /// <summary>
            /// Stays null in lookup probes and is set only on entries that ReadInternal adds after
            /// a database read.
            /// </summary>
            private Objects.VATRegister vatRegister;

            public Objects.VATRegister VatRegister
            {
                get { return vatRegister; }
                set { vatRegister = value; }
            }

            /// <summary>
            /// Has no setter, because Equals and GetHashCode both depend on the key; changing it
            /// after the entry is in the list would break lookups.
            /// </summary>
            public Objects.VATRegisterKey VatRegisterKey
            {
                get { return vatRegisterKey; }
            }
            

            /// <param name="vatRegisterKey"></param>
            public VATRegisterCache(Objects.VATRegisterKey  vatRegisterKey)
            {
                
                this.vatRegisterKey = vatRegisterKey;

            }

            /// <param name="obj"></param>
            /// <returns></returns>
            public override bool Equals(object obj)
            {
                // The exact type check means an instance of a subclass never equals a
                // VATRegisterCache, even when both hold the same key.
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                Objects.VATRegisterKey tmpKey = ((VATRegisterCache)obj).VatRegisterKey;
                bool check = false;
                // The two string parts use String.Compare without options, which is case-sensitive
                // and uses the current culture. The year and the source type are compared with ==.
                // All four must match for the entries to be equal.
                if (
                    (String.Compare(this.vatRegisterKey.CompanyCode, tmpKey.CompanyCode) == 0) &&
                    (this.vatRegisterKey.VATYear == tmpKey.VATYear) &&
                    (this.vatRegisterKey.SourceApplType == tmpKey.SourceApplType) &&
                    (String.Compare(this.vatRegisterKey.VATRegisterId, tmpKey.VATRegisterId) == 0)
                    )
                    check = true;

                return check;
            }

            /// <returns></returns>
            public override int GetHashCode()
            {
                // Combines the same four fields that Equals compares. List.IndexOf calls only
                // Equals, so this hash matters only if entries are put into a hashed collection.
                int hashCode = VatRegisterKey.CompanyCode.GetHashCode() ^ VatRegisterKey.VATYear.GetHashCode() ^ VatRegisterKey.SourceApplType.GetHashCode() ^ VatRegisterKey.VATRegisterId.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// False by default, so reads go straight to the database until a caller turns caching on.
        /// </summary>
        private bool activeCaching;
        /// <summary>
        /// Created the first time ActiveCaching is set to true and null before that. It is searched
        /// in order from the start, so each lookup costs time in proportion to the number of cached
        /// reads.
        /// </summary>
        List<VATRegisterCache> vatRegisterCaching;

        
        #endregion

        // constructor
        protected internal VATRegisterBS() 
        {
            
        }

        public VATRegisterBS(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem) { }

        public VATRegisterBS(Connections.BaseConnection connection, AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem) { }

        public VATRegisterBS(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, BusinessObjects.BaseBusinessKey keys)
            : base(connection, infoSystem, keys) { }

        public VATRegisterBS(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }

        public VATRegisterBS(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction, BusinessObjects.IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) 
        {
            
        }


        public VATRegisterBS(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem, Divisa.InfoDivisa infoDivisa, GenericDataProvider.GenericTransaction transaction, BusinessObjects.BaseBusinessKey keys) 
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
            
        }

        /// <summary>
        /// Turning caching on creates the list only once. Turning it off keeps the list and its
        /// entries, so turning it back on later serves the old rows again unless ResetCaching is
        /// called first.
        /// </summary>
        public bool ActiveCaching
        {
            get
            {
                return activeCaching;
            }
            set
            {
                activeCaching = value;
                if (activeCaching)
                {
                    if (vatRegisterCaching == null)
                        vatRegisterCaching = new List<VATRegisterCache>();
                }
            }
        }

        
        /// <summary>
        /// Does nothing while caching is off, even if the list still holds entries from an earlier
        /// on period. While caching is on, the list always exists, because setting ActiveCaching to
        /// true created it.
        /// </summary>
        public void ResetCaching()
        {
            if (ActiveCaching)
            {
                vatRegisterCaching.Clear();
            }
        }

        /// <summary>
        /// On a cache hit, the data comes only from memory and the base read is skipped. On a miss,
        /// or with caching off, the base class reads from the database, and the result is cached if
        /// caching is on.
        /// </summary>
        protected override void ReadInternal(Framework.BusinessObjects.BaseBusinessKey key, bool readOnlyValidDate, ref Exceptions.WarningMessageLogList warningToIgnore)
        {
    
            //First of all we check if we are using the row cache.
            //If we are using the row cache we take the RowCache here.
            bool loadData = false;
            VATRegisterCache vatRegisterCacheItem = null;

            if (ActiveCaching)
            {
                // The key must be an Objects.VATRegisterKey; any other BaseBusinessKey makes this
                // cast throw before any read takes place.
                vatRegisterCacheItem = new VATRegisterCache((Objects.VATRegisterKey)key);

                int index = -1;
                // IndexOf returns the first entry whose four key fields match, or -1 when no entry
                // matches.
                if ((index = vatRegisterCaching.IndexOf(vatRegisterCacheItem)) >= 0)
                {
                    
                    //Write in the master collection
                    VATRegisters[0] = vatRegisterCaching[index].VatRegister;

                    //Set the DataSet.
                    base.DocumentAlrilixDataSet = (VATRegisterDataSet)VATRegisters[0].AssociatedRow.Table.DataSet;

                    //Anti-pattern for speeding up the loading from the caching.
                    loadData = true;
                }
            }

            //If we have no loaded data (for now) from cache, we call the standard method for reading from the database.
            if (!loadData)
            {
                // Reached on a cache miss, and always when caching is off; this is the only path
                // that touches the database.
                base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

                //Add the instance to the caching array.
                if (ActiveCaching)
                {
                    //We don't check if the BusinessObject is already in cache, 
                    //we add the instance in any case even if it is already present (read method will retrieved the last written in cache)
                    vatRegisterCacheItem = new VATRegisterCache((Objects.VATRegisterKey)key);
                    // VATRegisters[0] is the master row that the base read has just filled. A
                    // later hit on this key puts this row back and takes the dataset from its
                    // AssociatedRow.
                    vatRegisterCacheItem.VatRegister = this.VATRegisters[0];
                    vatRegisterCaching.Add(vatRegisterCacheItem);

                }
            }
        }
        

        /// <summary>
        /// Validate if the instance of the VATRegister is valid, before saving the element.
        /// In this method the key of the instance are validated.
        /// </summary>
        /// <param name="row">the row of the item (the one that is pointed by the datagrid when a row is changed.</param>
        /// <param name="tableAlias">the table alias for taking the fields.</param>
        protected override void CustomValidateRow(DataProvider.AlrilixDataRow row, string tableAlias, ref Exceptions.WarningMessageLogList warningToIngore)
        {
            
            // The messages below use the labels of the key fields of the definition's first table,
            // looked up by field name.
            BSFramework.EntityDefinition def = Definition;
            DataBusinessDescriptors.FieldDescriptorList fieldList = def.Tables[0].KeyFieldList;

            // Checks the key fields in this order: CompanyCode, VATYear, SourceApplType,
            // VATRegisterId. The first missing one throws a plain Exception with an Italian
            // message naming that field's label. The row and tableAlias arguments are not used by
            // these checks and are only passed on to the base call.
            string errorMessage = string.Empty;

            //Check the validy of the companycode
            if (CompanyCode == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo", fieldList["CompanyCode"].LabelDescription);
                throw new Exception(errorMessage);
            }

            //Check the validy of the VATYear
            if (VATYear == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo", fieldList["VATYear"].LabelDescription);
                throw new Exception(errorMessage);
            }

            //Check the validy of the SourceApplType
            if (SourceApplType == SourceApplType.Unknown)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo", fieldList["SourceApplType"].LabelDescription);
                throw new Exception(errorMessage);
            }

            //Check the validity of the VATRegisterId
            if (VATRegisterId == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo", fieldList["VATRegisterId"].LabelDescription);
                throw new Exception(errorMessage);
            }

            // Base row validation runs only after all four key checks pass.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);

        }

        /// <summary>
        /// Removes all the record in the VATRegister table in the database.
        /// </summary>
        public void RemoveAll(RemoveAllVATRegisterParams removeParams)
        {
            // Passes this instance's connection, info system and transaction to the data layer;
            // which rows are removed depends on removeParams as the data layer reads them.
            BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
        }


        /// <summary>
        /// Returns all the calculated VATRegister efiscali.
        /// </summary>
        /// <param name="companyCode">The company code of the calculated registers.</param>
        /// <param name="vatYear">The VAT year of the calculated registers.</param>
        /// <returns>A list of the calculated registers.</returns>
        public List<VATRegisterBS> GetAllVATRegisters(string companyCode, BaseTypes.AlrilixInt vatYear)
        {
            // Returns an empty list when the data layer returns no rows. Any failure on the way
            // discards the instances already built.
            List<VATRegisterBS> list = new List<VATRegisterBS>();
            DataProvider.AlrilixDataReader dr = null;
            Connections.Connection connection = null;
            try
            {
                // The reader runs on a separate Connection built from ConnectionInstance. Each new
                // instance below is created with ConnectionInstance itself, so its Read runs while
                // this reader still holds its own connection.
                connection = new Connections.Connection(ConnectionInstance);
                connection.Open();
                dr = BusinessObjectDataLayerInstance.GetAllRegisters(connection, InfoSystemInstance, companyCode, vatYear);
                while (dr.Read())
                {
                    Objects.VATRegisterKey keyVATRegister = new Objects.VATRegisterKey();
                    VATRegisterBS vatRegister = (VATRegisterBS)(BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, ConnectionInstance, InfoSystemInstance));
                    // The column arrives as an AlrilixInt; it is converted to int and then cast to
                    // the enum, so a value with no matching SourceApplType member still passes the
                    // cast.
                    keyVATRegister.SourceApplType = (SourceApplType)((int)(BaseTypes.AlrilixInt)dr["SourceApplType"]);
                    keyVATRegister.CompanyCode = (string)dr["CompanyCode"];
                    keyVATRegister.VATRegisterId = (string)dr["VATRegisterId"];
                    keyVATRegister.VATYear = (BaseTypes.AlrilixInt)dr["VATYear"];
                    // Each row leads to a full Read on a new instance, so N rows from the reader
                    // mean N further reads.
                    vatRegister.Read(keyVATRegister);

                    // Instances whose CurrentKey is still null after Read are left out without any
                    // error, so the list can be shorter than the number of rows the reader
                    // returned.
                    if (vatRegister.CurrentKey != null)
                    {
                        list.Add(vatRegister);
                    }
                }
                // On success the reader is closed before the connection that it uses.
                dr.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // On any failure, the reader (if one was opened) and the connection are closed,
                // and the original exception is rethrown with its stack intact.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (connection != null) connection.Close();
                throw;
            }
            return list;

        }


        /// <summary>
        /// Returns all the new calculated VATRegister efiscali.
        /// </summary>
        /// <param name="companyCode">The company code of the calculated registers.</param>
        /// <param name="vatYear">The VAT year of the calculated registers.</param>
        /// <returns>A list of the new calculated registers.</returns>
        public List<VATRegisterBS> GetNewVATRegisters(string companyCode, BaseTypes.AlrilixInt vatYear)
        {
            // Works the same way as GetAllVATRegisters; only the key query differs. The data
            // layer's GetNewRegisters decides which registers count as new.
            List<VATRegisterBS> list = new List<VATRegisterBS>();
            DataProvider.AlrilixDataReader dr = null;
            Connections.Connection connection = null;
            try
            {
                connection = new Connections.Connection(ConnectionInstance);
                connection.Open();
                // Apart from this call, every step repeats GetAllVATRegisters, so a change to how
                // rows become instances must be made in both methods.
                dr = BusinessObjectDataLayerInstance.GetNewRegisters(connection, InfoSystemInstance, companyCode, vatYear);
                while (dr.Read())
                {
                    Objects.VATRegisterKey keyVATRegister = new Objects.VATRegisterKey();
                    VATRegisterBS vatRegister = (VATRegisterBS)(BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, ConnectionInstance, InfoSystemInstance));
                    keyVATRegister.SourceApplType = (SourceApplType)((int)(BaseTypes.AlrilixInt)dr["SourceApplType"]);
                    keyVATRegister.CompanyCode = (string)dr["CompanyCode"];
                    keyVATRegister.VATRegisterId = (string)dr["VATRegisterId"];
                    keyVATRegister.VATYear = (BaseTypes.AlrilixInt)dr["VATYear"];
                    vatRegister.Read(keyVATRegister);

                    // As in GetAllVATRegisters, keys that Read does not turn into a CurrentKey are
                    // dropped without any error.
                    if (vatRegister.CurrentKey != null)
                    {
                        list.Add(vatRegister);
                    }
                }
                dr.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Closes the reader and the connection in the same order as on success, then
                // rethrows the original exception.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (connection != null) connection.Close();
                throw;
            }
            return list;

        }

        /// <summary>
        /// Controls whether NewInternal fills the company name and the source type from
        /// CompanyDataCache.
        /// </summary>
        public bool UseCompanyDataCache
        {
            get
            { return useCompanyDataCache; }
            set
            { useCompanyDataCache = value; }
        }
        /// <summary>
        /// True by default, so new registers take the company data unless a caller turns it off
        /// before calling New.
        /// </summary>
        private bool useCompanyDataCache = true;

        /// <summary>
        /// base.NewInternal runs first because every setter below does nothing while
        /// VATRegister_MasterRow is null. Without that call, the default values would be lost
        /// without any error.
        /// </summary>
        public override void NewInternal(ref Exceptions.WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);
            // Defaults the year to GlobalParam's current year and the company to the InfoSystem
            // company name; callers can overwrite both afterwards.
            this.VATYear = GlobalParam.Instance.CurrentYear;
            this.CompanyCode = this.InfoSystemInstance.CompanyName;
            this.VATRegisterType = VATRegisterType.Sconosciuto;
            if (UseCompanyDataCache)
            {
                // Company data comes from CompanyDataCache for this connection, info system and
                // transaction. The name is written straight into VATRegisters[0] and the source
                // type through the property.
                CompanyDataCache.CompanyData data = CompanyDataCache.Instance(ConnectionInstance, InfoSystemInstance, TransactionInstance);
                this.VATRegisters[0].Company_CompanyName = data.CompanyName;
                this.SourceApplType = data.SourceApplType;
            }
            // The type was just set to Sconosciuto, so this call leaves VATSystem74 unchanged; the
            // rule takes effect only if the type is later changed to Acquisti and the register is
            // saved.
            ResetVATSystem74Default();
        }

        protected override void SaveInternal(ref Exceptions.WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            // Runs before the base save, so a register saved with type Acquisti is stored with
            // VATSystem74 false, whatever value a caller set.
            ResetVATSystem74Default();
            base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
        }

        /// <summary>
        /// Only the Acquisti type changes anything: it sets VATSystem74 to false. Other types are
        /// left alone, and this method never sets the flag to true.
        /// </summary>
        public void ResetVATSystem74Default()
        {
            if (VATRegisterType == VATRegisterType.Acquisti)
                VATSystem74 = false;
        }

        /// <summary>
        /// Passes the current CompanyCode and VATYear from the master row, inside this instance's
        /// transaction. The data layer computes the number and sets isOutOfRange, and the result is
        /// returned unchanged.
        /// </summary>
        public BaseTypes.AlrilixInt CalculateUniqueRegisterNumber(out bool isOutOfRange)
        {
            BelriVel.Framework.BaseTypes.AlrilixInt uniqueRegisterNumber =
                BusinessObjectDataLayerInstance.CalculateUniqueRegisterNumber(ConnectionInstance, InfoSystemInstance, TransactionInstance, CompanyCode, VATYear, out isOutOfRange);
            return uniqueRegisterNumber;
        }

        /// <summary>
        /// Static, so it can be called without a loaded register. It builds its own VATRegisterDL
        /// from the given connection and transaction, and unlike CalculateUniqueRegisterNumber it
        /// also takes a registerId.
        /// </summary>
        public static BaseTypes.AlrilixInt UpdateUniqueRegisterNumber(Connections.Connection connection, AlrilixSystem.InfoSystem infoSystem,
            GenericDataProvider.GenericTransaction transaction, string registerId, string companyCode, BaseTypes.AlrilixInt vatYear, out bool isOutOfRange)
        {
            VATRegisterDL dataLayerInstance = (VATRegisterDL)Framework.BusinessObjectDataLayers.BusinessObjectDataLayerFactory.CreateInstance(typeof(VATRegisterDL).FullName, connection, infoSystem, transaction);
            return dataLayerInstance.UpdateUniqueRegisterNumber(connection, infoSystem, transaction, registerId, companyCode, vatYear, out isOutOfRange);
        }

        #region Master Helper class
        /// <summary>
        /// An empty subclass of Objects.VATRegisters that only adds a public parameterless
        /// constructor.
        /// </summary>
        public class Master : Objects.VATRegisters
        {
            public Master()
            {
            }
        }
        #endregion

        #region VATRegisters

        /// <summary>
        /// Mapping of the primary data of the Business Object (when instantiated through the static methods of the class).
        /// 
        /// </summary>
        [BusinessObjects.MappingElement("VATRegister", true)]
        [Bindable(false), Browsable(false)]
        public Objects.VATRegisters VATRegisters
        {
            // Index 0 of this collection is the master row that ReadInternal replaces on a cache
            // hit and that NewInternal writes the company name into.
            get
            {
                return _VATRegisters;
            }
            set
            {
                _VATRegisters = value;
            }
        }
        Objects.VATRegisters _VATRegisters;

        /// <summary>
        /// VATRegister master pattern
        /// </summary>
        protected virtual Objects.VATRegister VATRegister_MasterRow
        {
            get
            {
                // The base MasterRow is cast to Objects.VATRegister. A null MasterRow gives null
                // here, and the properties below check for that.
                return (Objects.VATRegister)MasterRow;
            }
        }

        #region VATRegister fields in the inheritance hierarchy

        /// <summary>
        /// Each mapped property below works the same way: the getter reads from
        /// VATRegister_MasterRow and throws AlrilixException with CanNotAccessMember when there is
        /// no master row, and the setter ignores the value when there is no master row.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.CompanyCode;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.CompanyCode = value;
                }
            }
        }

        /// <summary>
        /// The last of the four key fields. CustomValidateRow rejects a null value, and the cache
        /// entries compare it with String.Compare.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "VATRegisterId")]
        public string VATRegisterId
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.VATRegisterId;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.VATRegisterId = value;
                }
            }
        }

        /// <summary>
        /// NewInternal defaults it from GlobalParam. CalculateUniqueRegisterNumber sends it to the
        /// data layer together with CompanyCode.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "VATYear")]
        public BaseTypes.AlrilixInt VATYear
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.VATYear;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.VATYear = value;
                }
            }
        }

        /// <summary>
        /// Set from CompanyDataCache in NewInternal when UseCompanyDataCache is true. The value
        /// Unknown fails CustomValidateRow.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.SourceApplType;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.SourceApplType = value;
                }
            }
        }

        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser are only mapped here; nothing in this
        /// class assigns them.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "MadeDate")]
        public BaseTypes.AlrilixDateTime MadeDate
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.MadeDate;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.MadeDate = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "MadeUser")]
        public BaseTypes.AlrilixInt MadeUser
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.MadeUser;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.MadeUser = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "UpdateDate")]
        public BaseTypes.AlrilixDateTime UpdateDate
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.UpdateDate;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.UpdateDate = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "UpdateUser")]
        public BaseTypes.AlrilixInt UpdateUser
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.UpdateUser;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.UpdateUser = value;
                }
            }
        }

        /// <summary>
        /// NewInternal sets it to Sconosciuto. When it is Acquisti, ResetVATSystem74Default, which
        /// runs on every save, forces VATSystem74 to false.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "VATRegisterType")]
        public VATRegisterType VATRegisterType
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.VATRegisterType;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.VATRegisterType = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "SalePointCode")]
        public string SalePointCode
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.SalePointCode;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.SalePointCode = value;
                }
            }
        }

        /// <summary>
        /// InVATAttachment, InConsideration, InBlackList, InC3 and InVATData are AlrilixBool flags
        /// that pass straight through to the master row; this class sets none of them.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "InVATAttachment")]
        public BaseTypes.AlrilixBool InVATAttachment
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.InVATAttachment;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.InVATAttachment = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "InConsideration")]
        public BaseTypes.AlrilixBool InConsideration
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.InConsideration;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.InConsideration = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "InBlackList")]
        public BaseTypes.AlrilixBool InBlackList
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.InBlackList;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.InBlackList = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "InC3")]
        public BaseTypes.AlrilixBool InC3
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.InC3;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.InC3 = value;
                }
            }
        }

        /// <summary>
        /// The code and its description below are mapped as separate fields, and this class does
        /// not keep them in step.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "Ateco2007Code")]
        public string Ateco2007Code
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.Ateco2007Code;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.Ateco2007Code = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "InVATData")]
        public BaseTypes.AlrilixBool InVATData
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.InVATData;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.InVATData = value;
                }
            }
        }

        /// <summary>
        /// A true value can be overwritten with false by ResetVATSystem74Default during
        /// SaveInternal when the register type is Acquisti.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "VATSystem74")]
        public BaseTypes.AlrilixBool VATSystem74
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.VATSystem74;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.VATSystem74 = value;
                }
            }
        }

        /// <summary>
        /// This class never assigns this field; CalculateUniqueRegisterNumber returns a number
        /// without storing it here.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "VATRegisterNumber")]
        public BaseTypes.AlrilixInt VATRegisterNumber
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.VATRegisterNumber;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.VATRegisterNumber = value;
                }
            }
        }

        /// <summary>
        /// NewInternal fills this from CompanyDataCache only when UseCompanyDataCache is true;
        /// otherwise it keeps whatever base.NewInternal left in the row.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.Company_CompanyName;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.Company_CompanyName = value;
                }
            }
        }

        [BusinessObjects.MappingField("VATRegister", "SalePoint_SalePointName")]
        public string SalePoint_SalePointName
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.SalePoint_SalePointName;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.SalePoint_SalePointName = value;
                }
            }
        }

        /// <summary>
        /// Like SalePoint_SalePointName, this description is only passed through to the master row
        /// and is never filled by this class.
        /// </summary>
        [BusinessObjects.MappingField("VATRegister", "Ateco2007_Ateco2007Description")]
        public string Ateco2007_Ateco2007Description
        {
            get
            {
                if (VATRegister_MasterRow != null)
                {
                    return VATRegister_MasterRow.Ateco2007_Ateco2007Description;
                }
                else
                {
                    throw new Exceptions.AlrilixException(Messages.SystemErrors.CanNotAccessMember, new string[] { "VATRegisterBS" });
                }
            }
            set
            {
                if (VATRegister_MasterRow != null)
                {
                    VATRegister_MasterRow.Ateco2007_Ateco2007Description = value;
                }
            }
        }

        #endregion

        #endregion

    }
    #endregion VATRegisterBS


}
