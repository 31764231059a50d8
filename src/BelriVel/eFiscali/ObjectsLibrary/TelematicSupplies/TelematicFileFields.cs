/*
 * Holds an ordered list of telematic record fields and renders them, in insertion order, as one
 * fixed-format text line by joining each field's ToString. The Add helpers create a field, append
 * it and may set MaxLength and Value, so the order of calls is the order of the output. Derived
 * record classes keep numbered sections in private instance fields. The two-argument indexer
 * builds a field name from a pattern and an index, finds that field through a per-type reflection
 * cache shared by all instances, and reads or writes its Value. Counting helpers check IsEmpty and
 * IsAmount on each field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    /// <summary>
    /// Rappresenta le sezioni dinamiche di un rec (es. aaa003cggggg. aaa004cggggg).
    /// </summary>
    public class TelematicFileFields : IEnumerable<TelematicFileField>
    {



        #region Members
        /// <summary>
        /// Lock object guarding insertion into PropertyCache; it is static, so every instance and
        /// subtype shares it.
        /// </summary>
        static object syncRoot = new object();

        /// <summary>
        /// Maps each runtime type to its private instance fields by name. It is filled once per
        /// type, on first use of the name-based indexer, and never cleared.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, FieldInfo>> PropertyCache = new Dictionary<Type, Dictionary<string, FieldInfo>>();
        /// <summary>
        /// Fields in output order; ToString, Length, the integer indexer and enumeration all read
        /// this list.
        /// </summary>
        private List<TelematicFileField> elements;
        #endregion

        #region Private methods
        /// <summary>
        /// Builds the field map for the runtime type, so a subclass gets its own fields rather than
        /// this class's. Type.GetFields with NonPublic and Instance does not return private fields
        /// declared in base classes, so the sections must be declared on the concrete type being
        /// indexed.
        /// </summary>
        private void PopulatePropertyCache()
        {

            // The map is built outside the lock and the key is checked again under it. If two
            // threads both build a map, the second result is dropped, so Add never throws on a
            // duplicate key.
            if (!PropertyCache.ContainsKey(this.GetType()))
            {
                Dictionary<string, FieldInfo> cache = new Dictionary<string, FieldInfo>();

                foreach (FieldInfo property in this.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    // When two returned fields share a name, the first one seen is kept.
                    if (!cache.ContainsKey(property.Name))
                    {
                        cache.Add(property.Name, property);
                    }
                }
                lock (syncRoot)
                {
                    if (!PropertyCache.ContainsKey(this.GetType()))
                    {
                        PropertyCache.Add(this.GetType(), cache);
                    }
                }
            }
        }

        /// <summary>
        /// Expands the name pattern with the index padded to three digits: name "amount{0}" and
        /// index 7 give "amount007". A name that matches no field makes the dictionary lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private FieldInfo GetProperty(int index, string name)
        {
            string fieldName = string.Format(name, index.ToString("000"));
            PopulatePropertyCache();
            return PropertyCache[GetType()][fieldName];
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reads or writes the Value of the field object stored in the numbered private member. For
        /// the date, amount and three numeric kinds, Value is looked up by its return type
        /// (AlrilixDate, AlrilixDecimal or AlrilixInt), so the typed property is picked even if the
        /// class has another property named Value. Other kinds use the plain name lookup. The
        /// branches are tested in order, so a class matching more than one kind takes the first
        /// matching branch.
        /// </summary>
        public object this[int index, string name]
        {
            get
            {
                object field = this.GetProperty(index, name).GetValue(this);

                if (field is TelematicFileDateField)
                {
                    return field.GetType().GetProperty("Value", typeof(AlrilixDate)).GetValue(field, null);
                }
                else if (field is TelematicFileAmountField)
                {
                    return field.GetType().GetProperty("Value", typeof(AlrilixDecimal)).GetValue(field, null);
                }
                else if (field is TelematicFileNumericField)
                {
                    return field.GetType().GetProperty("Value", typeof(AlrilixInt)).GetValue(field, null);
                }
                else if (field is TelematicFileNumericFixedField)
                {
                    return field.GetType().GetProperty("Value", typeof(AlrilixInt)).GetValue(field, null);
                }
                else if (field is TelematicFileNumericNoFixedField)
                {
                    return field.GetType().GetProperty("Value", typeof(AlrilixInt)).GetValue(field, null);
                }

                else
                {
                    return field.GetType().GetProperty("Value").GetValue(field, null);
                }
            }
            // The setter passes value to PropertyInfo.SetValue without conversion, so it must
            // already have the property's type or reflection throws ArgumentException.
            set
            {
                object field = this.GetProperty(index, name).GetValue(this);

                if (field is TelematicFileDateField)
                {
                    field.GetType().GetProperty("Value", typeof(AlrilixDate)).SetValue(field, value, null);
                }
                else if (field is TelematicFileAmountField)
                {
                    field.GetType().GetProperty("Value", typeof(AlrilixDecimal)).SetValue(field, value, null);
                }
                else if (field is TelematicFileNumericField)
                {
                    field.GetType().GetProperty("Value", typeof(AlrilixInt)).SetValue(field, value, null);
                }

                else if (field is TelematicFileNumericFixedField)
                {
                    field.GetType().GetProperty("Value", typeof(AlrilixInt)).SetValue(field, value, null);
                }
                else if (field is TelematicFileNumericNoFixedField)
                {
                    field.GetType().GetProperty("Value", typeof(AlrilixInt)).SetValue(field, value, null);
                }
                else
                {
                    field.GetType().GetProperty("Value").SetValue(field, value, null);
                }
            }
        }

        #endregion

        public TelematicFileFields()
        {
            this.elements = new List<TelematicFileField>();
        }


        public void Add(TelematicFileField field)
        {
            this.elements.Add(field);
        }

        public TelematicFileAlfanumericField AddAlfanumeric()
        {
            TelematicFileAlfanumericField field = new TelematicFileAlfanumericField();
            this.Add(field);
            return field;
        }

        /// <summary>
        /// Creates, appends and sizes an alphanumeric field in one call. The returned field is the
        /// one now last in the list, so callers can go on setting its properties.
        /// </summary>
        public TelematicFileAlfanumericField AddAlfanumeric(int size)
        {
            TelematicFileAlfanumericField field = this.AddAlfanumeric();
            field.MaxLength = size;
            return field;
        }

        public TelematicFileAlfanumericField AddAlfanumeric(int size, string value)
        {
            TelematicFileAlfanumericField field = this.AddAlfanumeric(size);
            field.Value = value;
            return field;
        }

        public TelematicFileNumericField AddNumeric()
        {
            TelematicFileNumericField field = new TelematicFileNumericField();
            this.Add(field);
            return field;
        }

        public TelematicFileNumericField AddNumeric(int size, AlrilixInt value)
        {
            TelematicFileNumericField field = this.AddNumeric(size);
            field.Value = value;
            return field;
        }

        public TelematicFileNumericField AddNumeric(int size)
        {
            TelematicFileNumericField field = this.AddNumeric();
            field.MaxLength = size;
            return field;
        }

        // Campo Numerico Fisso
        public TelematicFileNumericFixedField AddFixedNumeric()
        {
            TelematicFileNumericFixedField field = new TelematicFileNumericFixedField();
            this.Add(field);
            return field;
        }

        public TelematicFileNumericFixedField AddFixedNumeric(int size, AlrilixInt value)
        {
            TelematicFileNumericFixedField field = this.AddFixedNumeric(size);
            field.Value = value;
            return field;
        }

        public TelematicFileNumericFixedField AddFixedNumeric(int size)
        {

            TelematicFileNumericFixedField field = this.AddFixedNumeric();
            field.MaxLength = size;
            return field;
        }

        // Campo Numerico No Fisso
        public TelematicFileNumericNoFixedField AddNoFixedNumeric()
        {
            TelematicFileNumericNoFixedField field = new TelematicFileNumericNoFixedField();
            this.Add(field);
            return field;
        }

        public TelematicFileNumericNoFixedField AddNoFixedNumeric(int size, AlrilixInt value)
        {
            TelematicFileNumericNoFixedField field = this.AddNoFixedNumeric(size);
            field.Value = value;
            return field;
        }

        public TelematicFileNumericNoFixedField AddNoFixedNumeric(int size)
        {
            TelematicFileNumericNoFixedField field = this.AddNoFixedNumeric();
            field.MaxLength = size;
            return field;
        }

        public TelematicFileDateField AddDate()
        {
            TelematicFileDateField field = new TelematicFileDateField();
            this.Add(field);
            return field;
        }
        /// <summary>
        /// The filler width goes to the constructor rather than through MaxLength, unlike the other
        /// helpers.
        /// </summary>
        public TelematicFileFillerField AddFiller(int size)
        {
            TelematicFileFillerField field = new TelematicFileFillerField(size);
            this.Add(field);
            return field;

        }

        /// <summary>
        /// Positional access in insertion order; an index outside 0 to Count-1 makes List throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public TelematicFileField this[int index]
        {
            get
            {
                return this.elements[index];
            }
        }

        /// <summary>
        /// Joins each field's rendering in insertion order with no separator; an empty list gives
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            string ret = string.Empty;
            foreach (TelematicFileField field in this.elements)
            {
                ret += field.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Length of the rendered line. All fields are rendered again on every read, so the result
        /// reflects current values rather than declared sizes.
        /// </summary>
        public int Length
        {
            get
            {
                string str = this.ToString();
                return str.Length;
            }
        }

        public int Count
        {
            get
            {
                return this.elements.Count;
            }
        }

        /// <summary>
        /// Removes every field from the list; the reflection cache and any subclass section fields
        /// are left as they are.
        /// </summary>
        public void Clear()
        {
            this.elements.Clear();
        }











        #region IEnumerable<TelematicFileField> Members

        /// <summary>
        /// Iterates the live list, so adding or clearing fields during enumeration makes List's
        /// enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<TelematicFileField> GetEnumerator()
        {
            foreach (var item in this.elements)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion


        /// <summary>
        /// Counts non-empty fields plus every amount field, even an empty one. Two filled text
        /// fields, one empty text field and one empty amount field give 3.
        /// </summary>
        public int NotEmptyElementCount
        {
            get
            {
                int c = 0;
                foreach (TelematicFileField field in this)
                {
                    if (!field.IsEmpty)
                    {
                        c++;
                    }
                    else
                        if (field.IsAmount)
                        {
                            c++;
                        }
                }
                return c;
            }
        }

        /// <summary> 
        /// Indica se tutti i campi amount sono vuoti.
        /// </summary>
        public bool AllAmountFieldAreEmpty
        {
            // Stops at the first amount field that is not empty. With no amount fields at all, or
            // an empty list, the result is true.
            get
            {
                bool ret = true;
                foreach (TelematicFileField field in this)
                {
                    if (field.IsAmount && !field.IsEmpty)
                    {
                        ret = false;
                        break;
                    }
                }
                return ret;
            }
        }





    }
}
