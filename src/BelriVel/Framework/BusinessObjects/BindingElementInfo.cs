/*
 * Builds and queries a map from a data source type's property names to the element and field names
 * they are bound to, read by reflection from mapping attributes on those properties. Load fills
 * the map, AddMap adds or replaces single entries, and the indexer reads them back. Static helpers
 * resolve dotted data-member paths to the item or element type they reach by walking each
 * segment's property type, and read single mapping attributes off a PropertyInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BusinessObjects {
    public class BindingElementInfo {
        /// <summary>
        /// Shared instance that starts with no mappings.
        /// </summary>
        public static readonly BindingElementInfo Empty = new BindingElementInfo();

        /// <summary>
        /// Keyed by property name with the default case-sensitive comparer, so it holds at most one
        /// BindingFieldInfo per name.
        /// </summary>
        private readonly Dictionary<string, BindingFieldInfo> propertyMap;

        public BindingElementInfo() {
            this.propertyMap = new Dictionary<string, BindingFieldInfo>();
        }

        /// <summary>
        /// Never returns null for an unknown name: the lookup falls back to the shared
        /// BindingFieldInfo.Empty instance.
        /// </summary>
        public BindingFieldInfo this[string propertyName] {
            get {
                return this.FindMappedFieldName(propertyName);
            }
        }

        public int PropertyCount {
            get {
                return this.propertyMap.Count;
            }
        }

        /// <summary>
        /// Yields the mapped property names, while GetEnumerator yields the BindingFieldInfo
        /// values; both follow the dictionary's enumeration order.
        /// </summary>
        public IEnumerable GetNames() {
            foreach (KeyValuePair<string, BindingFieldInfo> fieldMap in this.propertyMap) {
                yield return fieldMap.Key;
            }
        }

        public IEnumerator GetEnumerator() {
            return this.propertyMap.Values.GetEnumerator();
        }

        /// <summary>
        /// Scans the public properties of dataSourceType, and a null type leaves the map unchanged.
        /// MappingFieldAttribute gives a direct entry. MappingExternalFieldAttribute is checked
        /// only when that attribute is absent, and it gives an external entry whose BusinessType is
        /// the item type that its ElementPath reaches from dataSourceType. Properties with neither
        /// attribute are skipped, and AddMap overwrites entries with the same name.
        /// </summary>
        public void Load(Type dataSourceType) {
            if(dataSourceType != null) {
                PropertyInfo[] properties = dataSourceType.GetProperties();
                foreach(PropertyInfo info in properties) {
                    MappingFieldAttribute mappingField = (MappingFieldAttribute)Attribute.GetCustomAttribute(info, typeof(MappingFieldAttribute));
                    if(mappingField != null) {
                        BindingFieldInfo fieldInfo = new BindingFieldInfo(mappingField.FieldInfo.ElementName, mappingField.FieldInfo.FieldName);
                        this.AddMap(info.Name, fieldInfo);
                    } else {
                        MappingExternalFieldAttribute mappingExtField = (MappingExternalFieldAttribute)Attribute.GetCustomAttribute(info, typeof(MappingExternalFieldAttribute));
                        if(mappingExtField != null) {
                            // ElementPath is resolved relative to dataSourceType, so a segment
                            // that is not a property there throws ArgumentException.
                            Type extType = GetBusinessType(dataSourceType, mappingExtField.ElementPath);
                            BindingFieldInfo fieldInfo = new BindingFieldInfo(mappingExtField.FieldInfo.ElementName, mappingExtField.FieldInfo.FieldName, true, extType);
                            this.AddMap(info.Name, fieldInfo);
                        }
                    }
                }
            }
        }

        private static Type GetBusinessType(Type dataSourceType, string businessPath) {
            Type businessType = GetItemType(businessPath, dataSourceType);
            return businessType;
        }

        /// <summary>
        /// Walks every segment of bindingPath except the last through property types and remembers
        /// the deepest one that implements IBusinessObject, or the given type if none does. For a
        /// path "A.B.Name" where only B's type implements IBusinessObject, the entry's BusinessType
        /// is B's type. Returns null when the last property is missing or has no
        /// MappingFieldAttribute, and otherwise marks the entry external.
        /// </summary>
        public BindingFieldInfo GetBindingFieldInfo(string bindingPath, Type type) {
            BindingFieldInfo fieldInfo = null;

            Type curType = type;
            Type businessType = type;
            string[] bindingPathArray = bindingPath.Split(new char[] { '.' });
            for(int i = 0; i < bindingPathArray.Length - 1; i++) {
                curType = curType.GetProperty(bindingPathArray[i]).PropertyType;
                if (curType.GetInterface(typeof(IBusinessObject).FullName, false) != null) {
                    businessType = curType;
                }
            }

            PropertyInfo propInfo = curType.GetProperty(bindingPathArray[bindingPathArray.Length - 1]);
            if(propInfo != null) {
                MappingFieldAttribute mappingField = (MappingFieldAttribute)Attribute.GetCustomAttribute(propInfo, typeof(MappingFieldAttribute));
                if(mappingField != null) {
                    fieldInfo = new BindingFieldInfo(mappingField.FieldInfo.ElementName, mappingField.FieldInfo.FieldName, true, businessType);
                }
            }
            return fieldInfo;
        }

        /// <summary>
        /// Removing first makes the last mapping added for a name win, instead of Add throwing on a
        /// duplicate key.
        /// </summary>
        public void AddMap(string propertyName, BindingFieldInfo fieldMapped) {
            if(this.propertyMap.ContainsKey(propertyName)) {
                this.propertyMap.Remove(propertyName);
            }
            this.propertyMap.Add(propertyName, fieldMapped);
        }

        private BindingFieldInfo FindMappedFieldName(string propertyName) {
            BindingFieldInfo fieldMapped = BindingFieldInfo.Empty;
            if(this.propertyMap.ContainsKey(propertyName)) {
                fieldMapped = this.propertyMap[propertyName];
            }
            return fieldMapped;
        }

        /// <summary>
        /// Returns null for a null PropertyInfo, and otherwise resolves the property's declared
        /// type to its item type.
        /// </summary>
        public static Type GetItemTypeFromPropertyInfo(PropertyInfo elementPropertyInfo) {
            return (elementPropertyInfo == null ? null : GetItemType(elementPropertyInfo.PropertyType));
        }

        public static MappingElementAttribute GetMappingElementAttribute(PropertyInfo info) {
            return (MappingElementAttribute)Attribute.GetCustomAttribute(info, typeof(MappingElementAttribute));
        }
        public static MappingBusinessAttribute GetMappingBusinessAttribute(PropertyInfo info) {
            return (MappingBusinessAttribute)Attribute.GetCustomAttribute(info, typeof(MappingBusinessAttribute));
        }
        public static MappingExternalElementAttribute GetMappingExternalElementAttribute(PropertyInfo info) {
            return (MappingExternalElementAttribute)Attribute.GetCustomAttribute(info, typeof(MappingExternalElementAttribute));
        }
        public static MappingExternalFieldAttribute GetMappingExternalFieldAttribute(PropertyInfo info) {
            return (MappingExternalFieldAttribute)Attribute.GetCustomAttribute(info, typeof(MappingExternalFieldAttribute));
        }

        /// <summary>
        /// These helpers only test whether the attribute is present, and
        /// Attribute.GetCustomAttribute throws on a null info.
        /// </summary>
        public static bool HasPropertyInfoMappingElementAttribute(PropertyInfo info) {
            MappingElementAttribute mappingAttr = (MappingElementAttribute)Attribute.GetCustomAttribute(info, typeof(MappingElementAttribute));
            return (mappingAttr != null);
        }
        public static bool HasPropertyInfoMappingFieldAttribute(PropertyInfo info) {
            MappingFieldAttribute mappingAttr = (MappingFieldAttribute)Attribute.GetCustomAttribute(info, typeof(MappingFieldAttribute));
            return (mappingAttr != null);
        }
        public static bool HasPropertyInfoMappingBusinessAttribute(PropertyInfo info) {
            MappingBusinessAttribute mappingAttr = (MappingBusinessAttribute)Attribute.GetCustomAttribute(info, typeof(MappingBusinessAttribute));
            return (mappingAttr != null);
        }
        public static bool HasPropertyInfoMappingExternalElementAttribute(PropertyInfo info) {
            MappingExternalElementAttribute mappingAttr = (MappingExternalElementAttribute)Attribute.GetCustomAttribute(info, typeof(MappingExternalElementAttribute));
            return (mappingAttr != null);
        }

        /// <summary>
        /// Inspects base types only, never propertyType's own interfaces. If the base implements
        /// IBusinessObject, propertyType itself is the item. If the base is a constructed
        /// BaseElementRows&lt;,,&gt;, the first generic argument assignable to IBaseElementItemRow
        /// is returned, or null if none is. For example, deriving from BaseElementRows&lt;A, R,
        /// C&gt; where only R implements IBaseElementItemRow yields R. Reaching object ends with
        /// null.
        /// </summary>
        private static Type GetItemType(Type propertyType) {
            Type baseType = propertyType.BaseType;
            if(baseType == null || baseType.Equals(typeof(object))) {
                return null;
            } else {
                if(baseType.GetInterface(typeof(IBusinessObject).FullName, false) != null) {
                    return propertyType;
                } else {
                    if(baseType.IsGenericType) {
                        Type super = typeof(BaseElementRows<,,>);
                        Type sub = baseType.GetGenericTypeDefinition();
                        if(sub.Equals(super)) {
                            Type[] typeParameters = baseType.GetGenericArguments();
                            if(typeParameters.Length > 0) {
                                Type itemType = null;
                                foreach (Type parameterType in typeParameters) {
                                    if (typeof(IBaseElementItemRow).IsAssignableFrom(parameterType)) {
                                        itemType = parameterType;
                                        break;
                                    }
                                }
                                return itemType;
                            }
                        }
                    }
                    // Nothing matched at this level, so the search moves one step up the
                    // hierarchy.
                    return GetItemType(baseType);
                }
            }
        }

        public static Type GetItemType(string dataMember, Type currentDatasourceType) {
            return GetSourceType(dataMember, currentDatasourceType, true);
        }

        public static Type GetElementType(string dataMember, Type currentDatasourceType) {
            return GetSourceType(dataMember, currentDatasourceType, false);
        }

        /// <summary>
        /// Resolves dataMember one dot-separated segment at a time, and each segment must name a
        /// public property of the type reached so far. Intermediate segments always advance to the
        /// property's item type. The last segment gives the item type when itemType is true, and
        /// the declared property type otherwise. For "Lines.Product", Lines resolves to its row
        /// type and Product is then looked up on that row type. A segment that is not a property
        /// throws ArgumentException.
        /// </summary>
        private static Type GetSourceType(string dataMember, Type currentDatasourceType, bool itemType) {
            // Returns null without resolving anything when ValueChecker rejects the starting type.
            if(ValueChecker.IsNullOrEmpty(currentDatasourceType)) {
                return null;
            }
            string[] path = dataMember.Split(new char[]{'.'});
            for(int i = 0; i < path.Length; i++) {
                string elementName = path[i];
                PropertyInfo propInfo = currentDatasourceType.GetProperty(elementName);
                if(propInfo != null) {
                    if(i < (path.Length - 1)) {
                        currentDatasourceType = GetItemTypeFromPropertyInfo(propInfo);
                    } else {
                        currentDatasourceType = itemType ? GetItemTypeFromPropertyInfo(propInfo) : propInfo.PropertyType;
                    }
                } else {
                    string message = String.Format("La proprietà {0} non appartiene a {1}", elementName, currentDatasourceType);
                    throw new ArgumentException(message);
                }
            }
            return currentDatasourceType;
        }
    }
}
