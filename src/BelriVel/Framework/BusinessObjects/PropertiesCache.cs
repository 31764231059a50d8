using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Default implementation of the IPropertiesCache interface
    /// </summary>
    public class PropertiesCache : IPropertiesCache
    {
        /// <summary>
        /// The column-based object
        /// </summary>
        private readonly object baseObject;

        /// <summary>
        /// The type of underlying columnBasedObject
        /// </summary>
        private readonly Type baseObjectType;

        /// <summary>
        /// Constructor of the cache using a typed ColumnBasedObject
        /// </summary>
        /// <param name="baseObject">A column-based object</param>
        public PropertiesCache(object baseObject)
        {
            this.baseObject = baseObject;
            baseObjectType = baseObject.GetType();
        }

        /// <summary>
        /// Checks under lock whether the type is already in the cache
        /// </summary>
        private bool IsTypeCached()
        {
            lock (cacheProperties)
            {
                return cacheProperties.ContainsKey(BaseObjectType);
            }
        }

        /// <summary>
        /// Returns under lock the cache entry of the type, loading it if needed
        /// </summary>
        private BaseItemRowCache GetTypeCache()
        {
            ManagePropertiesCache();
            lock (cacheProperties)
            {
                return cacheProperties[BaseObjectType];
            }
        }

        /// <summary>
        /// Manage the static cache of properties
        /// </summary>
        internal void ManagePropertiesCache()
        {
            if (!IsTypeCached())
            {
                var acquiredLock = false;
                try
                {
                    Monitor.Enter(cacheProperties, ref acquiredLock);
                    // Ricontrollo nel caso il thread, che ha il blocco sulla cache, perchè sta aggiungendo i valori, stesse aggiungendo la 
                    // stessa entry che ho trovato io in precedenza
                    if (!cacheProperties.ContainsKey(BaseObjectType))
                    {
                        AddItemsToPropertiesCache();
                    }
                }
                finally
                {
                    if (acquiredLock)
                    {
                        Monitor.Exit(cacheProperties);
                    }
                }
            }
        }

        /// <summary>
        /// Aggiunge gli elementi al cachi di proprietà. E' stato necessario spostare nel metodo questa sezione per evitare che
        /// due elementi sovrapposti, identici e concorrenti stempassero la cache caricando due volte le stesse informazioni.
        /// 
        /// L'accesso al metodo è sequenziale, dato che utilizza la lista acquisendo un monitor, il ricontrollo sul contenimento
        /// dell'oggetto nella cache nel metodo calllante e la presenza di monitor implicito nella lista ne fanno un metodo thread-safe.
        /// </summary>
        private void AddItemsToPropertiesCache()
        {
            BaseItemRowCache typeCache = new BaseItemRowCache();

            PropertyInfo[] info = BaseObjectType.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.SetProperty);
            Object[] attributeArray;
            BaseItemRowCache.PropertyType propertyType = BaseItemRowCache.PropertyType.Other;

            // Ricavo il tableDescriptor dell'oggetto in esame.
            ITableDescriptorView tableDescriptor = null;
            if (baseObject is IBusinessObject)
            {
                IBusinessObject businessObject = (IBusinessObject)baseObject;
                if (businessObject.DefinitionEntity != null)
                {
                    tableDescriptor = businessObject.DefinitionEntity.MasterTable.BaseTabledescriptor;
                }
            }
            else if (baseObject is IBaseElementItemRow)
            {
                IBaseElementItemRow itemRow = (IBaseElementItemRow)baseObject;
                if (itemRow.Parent != null)
                {
                    tableDescriptor = itemRow.Parent.AssociateTableDescriptor.BaseTabledescriptor;
                }
            }

            // Creo una collection per tenere l'ordinamento
            PositionManager orderedPropertyCol = new PositionManager();

            //Per tutte i possibili attributi
            foreach (PropertyInfo pInfo in info)
            {
                // Ricavo, se c'è, la posizione della proprietà
                int position = 0;
                string alias = string.Empty;
                bool isKeyField = false;

                // MappingFieldAttribute = Field Campi
                attributeArray = pInfo.GetCustomAttributes(typeof(MappingFieldAttribute), false);
                if (attributeArray.GetLength(0) > 0)
                {
                    MappingFieldAttribute attributeField = (MappingFieldAttribute)attributeArray[0];
                    alias = attributeField.FieldInfo.FieldName;
                    propertyType = BaseItemRowCache.PropertyType.Field;

                    if (tableDescriptor != null && tableDescriptor.PrimaryFieldList.Contains(alias))
                    {
                        GenericFieldDescriptor fieldDescriptor = tableDescriptor.PrimaryFieldList[alias];
                        position = fieldDescriptor.Position;
                        isKeyField = fieldDescriptor.KeyField;
                    }
                    else
                    {
                        position = int.MaxValue;
                    }
                }

                // MappingElementAttribute = Field Elementi
                attributeArray = pInfo.GetCustomAttributes(typeof(MappingElementAttribute), false);
                if (attributeArray.GetLength(0) > 0)
                {
                    MappingElementAttribute attributeElement = (MappingElementAttribute)attributeArray[0];
                    alias = attributeElement.AliasElement;
                    propertyType = BaseItemRowCache.PropertyType.Element;

                    if (tableDescriptor != null)
                    {
                        position = ((IProvidesPosition)tableDescriptor.EntityDefinitionInstance.Tables[alias]).Position;
                    }
                }

                // MappingBusinessAttribute = Business (ma non ElementAttribute)
                attributeArray = pInfo.GetCustomAttributes(typeof(MappingBusinessAttribute), false);
                if ((attributeArray.GetLength(0) > 0) && !(attributeArray[0] is MappingExternalElementAttribute))
                {
                    MappingBusinessAttribute attributeBusiness = (MappingBusinessAttribute)attributeArray[0];
                    alias = attributeBusiness.AliasElement;
                    propertyType = BaseItemRowCache.PropertyType.Business;

                    if (tableDescriptor != null)
                    {
                        position = ((IProvidesPosition)tableDescriptor.ExternalTableList[alias]).Position;
                    }
                }

                // MappingExternalFieldAttribute
                attributeArray = pInfo.GetCustomAttributes(typeof(MappingExternalFieldAttribute), false);
                if (attributeArray.GetLength(0) > 0)
                {
                    MappingExternalFieldAttribute attributeField = (MappingExternalFieldAttribute)attributeArray[0];
                    alias = attributeField.FieldInfo.ElementName + "." + attributeField.FieldInfo.FieldName;
                    propertyType = BaseItemRowCache.PropertyType.Field;
                    position = int.MaxValue;
                }

                AliasInfo aliasInfo = new AliasInfo(alias, isKeyField, new PropertyCache(pInfo), propertyType);
                if (!string.IsNullOrEmpty(alias))
                {
                    orderedPropertyCol.Add(position, aliasInfo);
                }
            }

            // riempo il cache di esecuzione
            foreach (AliasInfo aliasInfo in orderedPropertyCol)
            {
                if (typeCache.ContainsKey(aliasInfo.Alias))
                {
                    // Gestisco il caso mi provenga un underlyingType
                    if (aliasInfo.Value.Info.DeclaringType.IsSubclassOf(typeCache[aliasInfo.Alias].Info.DeclaringType))
                    {
                        typeCache[aliasInfo.Alias] = aliasInfo.Value;
                    }
                }
                else
                {
                    typeCache.Add(aliasInfo.Alias, aliasInfo.Value, aliasInfo.AliasType);
                }
            }

            cacheProperties.Add(BaseObjectType, typeCache);
        }

        /// <summary>
        /// The type of underlying columnBasedObject
        /// </summary>
        public Type BaseObjectType
        {
            get
            {
                return baseObjectType;
            }
        }

        /// <summary>
        /// The object of underlying columnBasedObject
        /// </summary>
        public object BaseObject
        {
            get
            {
                return baseObject;
            }
        }

        /// <summary>
        /// The static cache containing all the informations about the column in the entity
        /// </summary>
        internal static readonly Dictionary<Type, BaseItemRowCache> cacheProperties = new Dictionary<Type, BaseItemRowCache>();

        /// <summary>
        /// Method to get information about property via it's alias.
        /// </summary>
        /// <param name="alias">The alias of the column</param>
        /// <returns>Returns null if the column doesn't exist, a PropertyCache if the column exsist</returns>
        public PropertyCache GetPropertyInfo(string alias)
        {
            BaseItemRowCache typeCache = GetTypeCache();
            if (typeCache.ContainsKey(alias))
            {
                return typeCache[alias];
            }

            return null;
        }

        /// <summary>
        /// Method to determine if a column is exists on the entity
        /// </summary>
        /// <param name="alias">The alias of the column</param>
        /// <returns>Return true for exists column, false for not exists</returns>
        public bool ContainsProperty(string alias)
        {
            return (GetPropertyInfo(alias) != null);
        }

        /// <summary>
        /// Get child row for a given collection
        /// </summary>
        /// <param name="alias">Field or attribute name</param>
        /// <returns>Child rows collection</returns>
        public IBaseElementRows GetChilds(string alias)
        {
            return GetValue(alias) as IBaseElementRows;
        }

        /// <summary>
        /// Get the value for the given column
        /// </summary>
        /// <param name="alias">The alias</param>
        /// <returns>The value</returns>
        public object GetValue(string alias)
        {
            PropertyCache cacheItem = GetPropertyInfo(alias);
            if (cacheItem != null)
            {
                return cacheItem.Get(BaseObject);
            }
            else
            {
                throw new ArgumentNullException(alias, "Property not founded");
            }
        }

        /// <summary>
        /// Set the value of a giving column
        /// </summary>
        /// <param name="alias">The alias</param>
        /// <param name="value">The new Value</param>
        public void SetValue(string alias, object value)
        {
            PropertyCache cacheItem = GetPropertyInfo(alias);
            if (cacheItem != null)
            {
                cacheItem.Set(BaseObject, value);
            }
            else
            {
                throw new ArgumentNullException(alias, "Property not founded");
            }
        }

        /// <summary>
        /// Property that return all the column-name
        /// </summary>
        public List<string> AliasList
        {
            get
            {
                return GetTypeCache().AliasList;
            }
        }
        /// <summary>
        /// Property that return all the child-column-name
        /// </summary>
        public List<string> AliasAllChildList
        {
            get
            {
                return GetTypeCache().AliasAllChildList;
            }
        }
        /// <summary>
        /// Property that return all the element-column-name
        /// </summary>
        public List<string> AliasElementList
        {
            get
            {
                return GetTypeCache().AliasElementList;
            }
        }
        /// <summary>
        /// Property that return all the business-column-name
        /// </summary>
        public List<string> AliasBusinessList
        {
            get
            {
                return GetTypeCache().AliasBusinessList;
            }
        }
        /// <summary>
        /// Property that return all the field-name
        /// </summary>
        public List<string> AliasFieldList
        {
            get
            {
                return GetTypeCache().AliasFieldList;
            }
        }

        /// <summary>
        /// Metodo che ritorna l'ennumeratore degli alias
        /// </summary>
        /// <returns>Enumerator containing the alias properties</returns>
        public IEnumerator<string> GetAliasPropertiesEnumerator()
        {
            return GetTypeCache().Keys.GetEnumerator();
        }

        /// <summary>
        /// Method that return properties info with have setter and getter, of the field type.
        /// </summary>
        /// <returns>Enumeration of PropertyInfo</returns>
        public IEnumerable<PropertyInfo> FieldEnumerator()
        {
            return DefaultPropertyInfoEnumerator(AliasFieldList);
        }
        /// <summary>
        /// Method that return properties info with have setter and getter, of the element type.
        /// </summary>
        /// <returns>Enumeration of PropertyInfo</returns>
        public IEnumerable<PropertyInfo> ElementEnumerator()
        {
            return DefaultPropertyInfoEnumerator(AliasElementList);
        }
        /// <summary>
        /// Method that return properties info with have setter and getter, of the business type.
        /// </summary>
        /// <returns>Enumeration of PropertyInfo</returns>
        public IEnumerable<PropertyInfo> BusinessEnumerator()
        {
            return DefaultPropertyInfoEnumerator(AliasBusinessList);
        }

        /// <summary>
        /// private default enumerator
        /// </summary>
        /// <param name="listToIterate"></param>
        /// <returns></returns>
        protected IEnumerable<PropertyInfo> DefaultPropertyInfoEnumerator(List<string> listToIterate)
        {
            foreach (string field in listToIterate)
            {
                yield return GetPropertyInfo(field).Info;
            }
        }
    }
}
