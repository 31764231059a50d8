/*
 * Holds field-type elements by alias and converts raw values to the type of the matching field.
 * Add overwrites an existing alias, and Remove ignores unknown ones. The alias indexer returns
 * null for a missing entry, and the position indexer returns null for one past the end.
 * Enumeration yields the stored elements rather than the wrapping items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.DataProvider {
    [Serializable]
    internal class FieldTypeDictionary : IEnumerable, IProvidesFieldType {
        private readonly SelectListElementDictionary internalDictionary = new SelectListElementDictionary();

        internal void Add (string key, FieldSelectListTypedElement value) {
            // Removing first lets Add replace an existing alias instead of hitting a duplicate
            // key.
            if (internalDictionary.ContainsKey(key)) internalDictionary.Remove(key);
            internalDictionary.Add(new SelectListElementItem(key, value));
        }

        internal void Remove(string key) {
            if (internalDictionary.ContainsKey(key)) internalDictionary.Remove(key);
        }

        #region Members of IEnumerable

        public IEnumerator GetEnumerator() {
            // Items are unwrapped so callers receive FieldSelectListTypedElement objects.
            foreach (SelectListElementItem element in internalDictionary.Elements) {
                yield return element.Element;
            }
        }

        #endregion

        #region IProvidesFieldType Members

        public FieldSelectListTypedElement this[string alias] {
            get {
                if (internalDictionary.ContainsKey(alias))
                    return internalDictionary[alias].Element;
                else
                    return null;
            }
        }

        internal FieldSelectListTypedElement this[int index] {
            get {
                // A position at or past the element count returns null.
                if (index < internalDictionary.Elements.Count)
                    return internalDictionary.Elements[index].Element;
                else
                    return null;
            }
        }

        public object CustomTypeConverter(object value, string alias) {
            // An unknown alias returns the value untouched; a known alias converts it to that
            // element's ElementType.
            if (internalDictionary.ContainsKey(alias)) {
                Type fieldType = this[alias].ElementType;
                return TypeConverter.Value2AlrilixTypeValue(value, fieldType);

            }
            return value;
        }

        public object CustomTypeConverter(object value, int index) {
            // Positions outside 0 to Count-1 pass the value through; with three elements, index 3
            // or -1 returns it unchanged.
            if(index < internalDictionary.Count && index >= 0) {
                Type fieldType = this[index].ElementType;
                return TypeConverter.Value2AlrilixTypeValue(value, fieldType);
            }
            return value;
        }
        #endregion

        public void Clear()
        {
            internalDictionary.Clear();
        }
    }
}
