/*
 * Holds typed select-list elements keyed by lower-cased alias and converts raw values to each
 * element's type. Add, Remove, the alias indexer and CustomTypeConverter all lower-case the key
 * first, so lookups ignore the case of the alias; the index-based members use the order of
 * internalDictionary.Elements instead. SelectListElementItem pairs each key with its element and
 * carries the element through serialization.
 */
using System;
using BelriVel.Framework.DataProvider;
using System.Collections;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	internal class FieldTypeDictionary: IEnumerable, IProvidesFieldType
	{
		private readonly SelectListElementDictionary internalDictionary = new SelectListElementDictionary();

		internal void Add(string key, FieldSelectListTypedElement value)
		{
			// Lower-casing here and in every lookup makes "Price" and "PRICE" the same entry.
			key = key.ToLower();
			// Adding an alias that is already present replaces the earlier element, so the last
			// Add wins.
			if (internalDictionary.ContainsKey(key)) {
				internalDictionary.Remove(key);
			}
			internalDictionary.Add(new SelectListElementItem(key, value));
		}

		internal void Remove(string key)
		{
			key = key.ToLower();
			if (internalDictionary.ContainsKey(key)) {
				internalDictionary.Remove(key);
			}
		}

		public IEnumerator GetEnumerator()
		{
			foreach (SelectListElementItem item in internalDictionary.Elements) {
				yield return item.Element;
			}
		}

		public FieldSelectListTypedElement this[string alias]
		{
			get
			{
				alias = alias.ToLower();
				if (internalDictionary.ContainsKey(alias)) {
					return internalDictionary[alias].Element;
				}
				// An unknown alias gives null rather than an exception.
				return null;
			}
		}

		internal FieldSelectListTypedElement this[int index]
		{
			get
			{
				// An index at or past the end gives null.
				if ((index < internalDictionary.Elements.Count)) {
					return internalDictionary.Elements[index].Element;
				}
				return null;
			}
		}

		public object CustomTypeConverter(object value, string alias)
		{
			alias = alias.ToLower();
			if (internalDictionary.ContainsKey(alias)) {
				Type type = this[alias].ElementType;
				return AlrilixTypeConverter.Value2AlrilixTypeValue(value,type);
			}
			// An alias with no registered element returns the value unchanged.
			return value;
		}

		public object CustomTypeConverter(object value, int index)
		{
			// Indexes out of range on either side return the value unchanged.
			if ((index < internalDictionary.Count) && (index >= 0)) {
				Type t = this[index].ElementType;
				return AlrilixTypeConverter.Value2AlrilixTypeValue(value,t);
			}
			return value;
		}

		public void Clear()
		{
			internalDictionary.Clear();
		}
	}
    [Serializable]
    public class SelectListElementDictionary : BelriVel.Framework.Utilities.BaseItemDictionary<string, SelectListElementItem>
    {
        public SelectListElementDictionary()
        {
        }

        /// <summary>
        /// Deserialization constructor, passed straight through to the base dictionary.
        /// </summary>
        protected SelectListElementDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {}
    }

    [Serializable]
    public class SelectListElementItem : BelriVel.Framework.Utilities.BaseItem<string>
    {
        private readonly FieldSelectListTypedElement element;

        public SelectListElementItem(string key, FieldSelectListTypedElement selectListElement)
            : base(key)
        {
            element = selectListElement;
        }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stores the element under "element", the name the deserializing constructor reads
            // back.
            info.AddValue("element", element);
        }

        public SelectListElementItem (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
            // Restores the element written by GetObjectData under the same name.
            element = (FieldSelectListTypedElement)info.GetValue("element", typeof(FieldSelectListTypedElement));
        }

        public FieldSelectListTypedElement Element
        {
            get { return element; }
        }
    }
}
