using System;
using System.Collections.Generic;
using System.Reflection;

using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Cache dei metodi delegati di un oggetto (ValidatingField, ValidatedField, GetFieldState, GetFieldValue),
    /// individuati per alias di campo tramite gli attributi di mapping.
    /// </summary>
    public class DelegateFieldsCache
    {
        private static readonly Dictionary<Type, Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>>> cacheMethods =
            new Dictionary<Type, Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>>>();

        private readonly object baseObject;
        private readonly Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>> methods;

        public DelegateFieldsCache(object baseObject)
        {
            this.baseObject = baseObject;
            Type type = baseObject.GetType();
            lock (cacheMethods)
            {
                if (!cacheMethods.TryGetValue(type, out methods))
                {
                    methods = BuildMethods(type);
                    cacheMethods.Add(type, methods);
                }
            }
        }

        private static Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>> BuildMethods(Type type)
        {
            Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>> result = new Dictionary<DelegateFieldAttributes, Dictionary<string, MethodInfo>>();
            foreach (DelegateFieldAttributes kind in Enum.GetValues(typeof(DelegateFieldAttributes)))
            {
                result.Add(kind, new Dictionary<string, MethodInfo>());
            }
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (DelegateFieldAttributeBase attribute in method.GetCustomAttributes(typeof(DelegateFieldAttributeBase), true))
                {
                    Dictionary<string, MethodInfo> kindMethods = result[GetKind(attribute)];
                    if (!kindMethods.ContainsKey(attribute.Aliasfield))
                    {
                        kindMethods.Add(attribute.Aliasfield, method);
                    }
                }
            }
            return result;
        }

        private static DelegateFieldAttributes GetKind(DelegateFieldAttributeBase attribute)
        {
            if (attribute is ValidatingFieldAttribute)
            {
                return DelegateFieldAttributes.ValidatingField;
            }
            if (attribute is ValidatedFieldAttribute)
            {
                return DelegateFieldAttributes.ValidatedField;
            }
            if (attribute is GetFieldStateAttribute)
            {
                return DelegateFieldAttributes.GetFieldState;
            }
            return DelegateFieldAttributes.GetPropertyValue;
        }

        public bool ContainsDelegateField(DelegateFieldAttributes mappingAttributes, string fieldAlias)
        {
            return methods[mappingAttributes].ContainsKey(fieldAlias);
        }

        private object Invoke(DelegateFieldAttributes kind, string fieldAlias, params object[] args)
        {
            try
            {
                return methods[kind][fieldAlias].Invoke(baseObject, args);
            }
            catch (TargetInvocationException exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        public void CustomValidatingField(string alias, object value)
        {
            if (ContainsDelegateField(DelegateFieldAttributes.ValidatingField, alias))
            {
                Invoke(DelegateFieldAttributes.ValidatingField, alias, value);
            }
        }

        public void CustomValidatedField(string alias, object value)
        {
            if (ContainsDelegateField(DelegateFieldAttributes.ValidatedField, alias))
            {
                Invoke(DelegateFieldAttributes.ValidatedField, alias, value);
            }
        }

        public FieldStates GetFieldState(string fieldAlias)
        {
            if (ContainsDelegateField(DelegateFieldAttributes.GetFieldState, fieldAlias))
            {
                return (FieldStates)Invoke(DelegateFieldAttributes.GetFieldState, fieldAlias);
            }
            return FieldStates.UnKnown;
        }

        public object CustomGetFieldValue(string fieldAlias, object value)
        {
            if (ContainsDelegateField(DelegateFieldAttributes.GetPropertyValue, fieldAlias))
            {
                return Invoke(DelegateFieldAttributes.GetPropertyValue, fieldAlias, value);
            }
            return value;
        }
    }
}
