/*
 * Builds a list of value/description pairs for one enum type, and offers static helpers that turn
 * raw numbers, names and the framework's AlrilixInt and AlrilixShort wrappers into enum values and
 * back. A constructor records the enum type, with any Nullable<> removed, and a culture.
 * CreateArrayLists then fills the list with one EnumItem per distinct value. The text comes from a
 * translator named by an EnumTranslatorAttribute on the enum when there is one, and from the
 * member names otherwise. For a Nullable<enum> an item with a null Value goes first. The static
 * helpers unwrap Nullable<T> by taking its first generic argument and resolve numbers by looking
 * up the member name with Enum.GetName and parsing it back.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using System.Collections;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Enums
{
    /// <summary>
    /// The manager is itself the list: each EnumItem pairs a boxed enum value, or null, with the
    /// text to show for it, in the order Enum.GetValues returns the values.
    /// </summary>
    public class EnumManager : List<EnumItem>
    {
        /// <summary>
        /// Passed to the translator for each description; not used when the enum has no translator
        /// attribute.
        /// </summary>
        private Culture culture;

        /// <summary>
        /// Fills this list and is called once from each constructor after baseEnumType is set.
        /// addNull is true only for Nullable&lt;enum&gt;, and it adds a leading item whose Value is
        /// null.
        /// </summary>
        private void CreateArrayLists(bool addNull)
        {
            ArrayList arrayListForNames, arrayListForValues;
            int totalNames = Enum.GetNames(this.baseEnumType).GetLength(0);
            int totalValues = Enum.GetValues(baseEnumType).GetLength(0);
            // Enum.GetValues and Enum.GetNames both return their entries sorted by value, so index
            // i in one matches index i in the other; the loops below rely on that pairing.
            arrayListForValues = new ArrayList(Enum.GetValues(baseEnumType));


            // Only the attribute on the enum type itself is read, with inherit false; the first
            // attribute found decides the translator.
            object[] attributes = baseEnumType.GetCustomAttributes(typeof(EnumTranslatorAttribute), false);
            string nullDescription = String.Empty;
            //verifica se l'enum ha il traslatore ( gli attributi dei campi
            //non sono caricati)
            if (attributes.Length > 0)
            {
                EnumTranslatorAttribute translatorAttribute = (EnumTranslatorAttribute)attributes[0];

                // The translator type is created by full name and assembly name through the
                // framework factory, with an empty argument array.
                EnumTranslator translator = (EnumTranslator)Factory.Factory.CreateInstanceWithAsm(translatorAttribute.TranslatorType.FullName,
                    translatorAttribute.TranslatorType.Assembly.FullName, null, null, new object[0]);

                ArrayList defaultNames = new ArrayList(Enum.GetNames(baseEnumType)); //i nomi di default, il loro ordine deve 
                //corrispondere con i valori
                arrayListForNames = new ArrayList();
                int i = 0;
                foreach (object enumValue in arrayListForValues)
                {
                    // The translator receives values as Int32; Convert.ToInt32 throws
                    // OverflowException for a long or uint based value outside the Int32 range.
                    Int32 enumint = Convert.ToInt32(enumValue);
                    string enumValueDescription = translator.GetEnumItemDescription(this.baseEnumType, enumint, culture);
                    // A null description means the translator has no text for this value, so the
                    // member name at the same index is used instead. For enum { A = 1, B = 2 }
                    // with only B translated to "Second", the names become A, Second.
                    if (enumValueDescription != null)
                    {
                        arrayListForNames.Add(enumValueDescription);
                    }
                    else
                    {
                        arrayListForNames.Add(defaultNames[i]);
                    }
                    i++;
                }
                if (addNull)
                {
                    nullDescription = translator.GetEnumItemNullDescription(this.baseEnumType);
                }
            }
            else
            {
                arrayListForNames = new ArrayList(Enum.GetNames(baseEnumType));

                if (addNull)
                {
                    nullDescription = String.Empty;
                }
            }


            //aggiunge il null come primo elemento	
            if (addNull)
            {
                // The null entry lets a nullable binding show an empty choice; its text is the
                // translator's null description, or an empty string without a translator.
                EnumItem nullItem = new EnumItem();
                nullItem.Description = nullDescription;
                nullItem.Value = null;
                this.Add(nullItem);
            }

            for (int i = 0; i < totalNames; i++)
            {
                // Members that share a value sit next to each other in the sorted arrays, so
                // comparing each value with the previous one keeps a single item per value: enum {
                // A = 1, B = 1, C = 2 } yields two items, one for 1 and C for 2.
                if (i > 0 && arrayListForValues[i].Equals(arrayListForValues[i - 1])) continue; // altro nome dello stesso valore: una voce per valore
                //aggiunge gli oggetti alla collection
                EnumItem item = new EnumItem();
                item.Description = arrayListForNames[i].ToString();
                item.Value = arrayListForValues[i];
                this.Add(item);
            }
        }


        /// <summary>
        /// Accepts an enum type or Nullable&lt;enum&gt;; any other type, including other generic
        /// types, throws ArgumentException. EnumType reports the type as it was passed, while
        /// baseEnumType always holds the bare enum.
        /// </summary>
        public EnumManager(Type type, Culture culture)
        {
            this.culture = culture;
            if (type.IsGenericType) //allow nullable and use the internal type as base enum
            {
                Type t = type.GetGenericTypeDefinition();
                Type[] ts = type.GetGenericArguments();
                // Nullable<> has exactly one type argument, so this accepts only Nullable<> of an
                // enum.
                if (!(t == typeof(Nullable<>) && ts.Length <= 1 && ts[0].IsEnum))
                {
                    throw new ArgumentException("type is not Nullable<Enum Type>");
                }

                this.baseEnumType = ts[0];
                this.actualEnumType = type;
                this.EnumInstance = (Enum)baseEnumType.Assembly.CreateInstance(baseEnumType.FullName);
                this.CreateArrayLists(true);
            }
            else if (type.IsEnum)
            {
                this.baseEnumType = type;
                this.actualEnumType = type;
                this.EnumInstance = (Enum)baseEnumType.Assembly.CreateInstance(baseEnumType.FullName);
                this.CreateArrayLists(false);
            }
            else
            {
                throw new ArgumentException("type is not Enum Type or Nullable<Enum Type>");
            }
        }

        /// <summary>
        /// Builds the list for the runtime type of an existing enum value, which also becomes
        /// EnumInstance; no null item is added.
        /// </summary>
        public EnumManager(Enum enumObject, Culture culture)
        {
            this.culture = culture;
            this.EnumInstance = enumObject;
            this.baseEnumType = enumObject.GetType();
            this.actualEnumType = this.baseEnumType;
            this.CreateArrayLists(false);
        }

        /// <summary>
        /// Maps a number to the member with that value by looking up its name and parsing it back.
        /// A null argument, or a number with no member, reaches Enum.Parse as a null name and ends
        /// in an ArgumentNullException.
        /// </summary>
        public object GetValueFromInt(Nullable<int> i)
        {
            string s = Enum.GetName(this.baseEnumType, i);
            return Enum.Parse(this.baseEnumType, s, false);
        }

        public object GetValue(int i)
        {
            string s = Enum.GetName(this.baseEnumType, i);
            return Enum.Parse(this.baseEnumType, s, false);
        }

        public object GetValue(short i)
        {
            string s = Enum.GetName(this.baseEnumType, i);
            return Enum.Parse(this.baseEnumType, s, false);
        }


        /// <summary>
        /// The type as passed to the constructor, possibly Nullable&lt;enum&gt;, exposed through
        /// EnumType.
        /// </summary>
        Type actualEnumType;
        public Type EnumType
        {
            get { return this.actualEnumType; }
            private set { this.actualEnumType = value; }
        }
        private Enum enumInstance;
        public Enum EnumInstance
        {
            get { return this.enumInstance; }
            set { this.enumInstance = value; }
        }
        /// <summary>
        /// The enum type with any Nullable&lt;&gt; removed; every lookup in this class uses it.
        /// </summary>
        private Type baseEnumType;

        /// <summary>
        /// A null input, as ValueChecker judges it, gives the AlrilixInt converted from a null
        /// string. Any other input goes through Enum.ToObject on the unwrapped enum type and is
        /// unboxed as int.
        /// </summary>
        public static AlrilixInt GetAlrilixIntFromValue(object value, Type enumType)
        {

            AlrilixInt alrilixInt;
            if (ValueChecker.IsNull(value))
            {
                alrilixInt = (AlrilixInt)(string)null;
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                }
                // Unboxing to int succeeds only for int-based enums. Enum.ToObject does not check
                // that the value is defined, so 99 passes through as 99.
                alrilixInt = (int)Enum.ToObject(enumType, value);
            }
            return alrilixInt;
        }

        /// <summary>
        /// Same conversion as GetAlrilixIntFromValue, but returns a Nullable&lt;int&gt; that is
        /// null for null input.
        /// </summary>
        public static Nullable<int> GetIntFromValue(object value, Type enumType)
        {
            Nullable<int> retValue;
            if (ValueChecker.IsNull(value))
            {
                retValue = null;
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                }
                retValue = (int)Enum.ToObject(enumType, value);
            }
            return retValue;
        }

        /// <summary>
        /// The AlrilixInt and AlrilixShort wrappers go through GetValueFromAlrilixInt; a short is
        /// converted to AlrilixInt first. Other non-null values are looked up by name on the
        /// unwrapped enum type.
        /// </summary>
        public static TEnum GetEnumValueFromValue<TEnum>(object value)
        {
            TEnum retValue = default(TEnum);

            if (value is AlrilixInt)
            {
                retValue = (TEnum)EnumManager.GetValueFromAlrilixInt((AlrilixInt)value, typeof(TEnum));
            }
            else if (value is AlrilixShort)
            {
                retValue = (TEnum)EnumManager.GetValueFromAlrilixInt((AlrilixInt)(AlrilixShort)value, typeof(TEnum));
            }
            else if (ValueChecker.IsNull(value) == false)
            {
                Type enumType = typeof(TEnum);
                if (typeof(TEnum).IsGenericType)
                {
                    enumType = typeof(TEnum).GetGenericArguments()[0];
                }

                // A value with no member name leaves default(TEnum), which is null for a
                // Nullable<enum> and zero for a plain enum.
                string nameOfEnumItem = Enum.GetName(enumType, value);
                if (nameOfEnumItem != null)
                {
                    retValue = (TEnum)Enum.Parse(enumType, nameOfEnumItem, false);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Short counterpart of GetAlrilixIntFromValue: Convert.ToInt16 narrows through the enum's
        /// IConvertible implementation and throws OverflowException outside the Int16 range.
        /// </summary>
        public static AlrilixShort GetAlrilixShortFromValue(object value, Type enumType)
        {

            AlrilixShort alrilixInt;
            if (ValueChecker.IsNull(value))
            {
                alrilixInt = (AlrilixShort)(string)null;
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                }
                alrilixInt = Convert.ToInt16(Enum.ToObject(enumType, value));
            }
            return alrilixInt;
        }

        /// <summary>
        /// Dispatches on the runtime type of the value; anything other than AlrilixInt or
        /// AlrilixShort throws ArgumentException.
        /// </summary>
        internal static object GetValueFromAlrilixInt(object value, Type type)
        {
            if (value is AlrilixInt)
            {
                return EnumManager.GetValueFromAlrilixInt((AlrilixInt)value, type);
            }
            else
            {
                if (value is AlrilixShort)
                {
                    return EnumManager.GetValueFromAlrilixInt((AlrilixInt)((AlrilixShort)value), type);
                }
                else
                {
                    throw (new ArgumentException("value is not AlrilixInt or AlrilixShort", "value"));
                }
            }
        }
        /// <summary>
        /// Returns null for a null AlrilixInt, and also when the number has no member. For enum { A
        /// = 1, B = 2 }, the number 3 gives null rather than an exception.
        /// </summary>
        public static object GetValueFromAlrilixInt(AlrilixInt value, Type enumType)
        {
            object enumItem = null;
            if (value.IsNull)
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                    enumItem = null;
                }
                else
                {
                    enumItem = null;
                }
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    Type[] types = enumType.GetGenericArguments();
                    enumType = types[0];
                }


                string name = Enum.GetName(enumType, (int)value);
                if (name != null)
                {
                    enumItem = Enum.Parse(enumType, name, false);
                }
            }
            return enumItem;
        }
        /// <summary>
        /// Untyped counterpart of the generic GetEnumValueFromValue: null or undefined input
        /// returns null instead of default(TEnum).
        /// </summary>
        public static object GetEnumValueFromValue(object value, Type enumType)
        {
            object retValue = null;

            if (value is AlrilixInt)
            {
                retValue = EnumManager.GetValueFromAlrilixInt((AlrilixInt)value, enumType);
            }
            else if (value is AlrilixShort)
            {
                retValue = EnumManager.GetValueFromAlrilixInt((AlrilixInt)(AlrilixShort)value, enumType);
            }
            else if (ValueChecker.IsNull(value) == false)
            {
                if (enumType.IsGenericType)
                {
                    Type[] types = enumType.GetGenericArguments();
                    enumType = types[0];
                }

                string nameOfEnumItem = null;
                // A string is treated as a member name, matched case-sensitively by Enum.Parse; an
                // unknown name throws ArgumentException, whereas an unknown number only yields
                // null.
                if (value is string)
                {
                    nameOfEnumItem = (string)value;
                }
                else
                {
                    nameOfEnumItem = Enum.GetName(enumType, value);
                }
                if (nameOfEnumItem != null)
                {
                    retValue = Enum.Parse(enumType, nameOfEnumItem, false);
                }
            }

            return retValue;
        }
        /// <summary>
        /// AlrilixShort counterpart of GetValueFromAlrilixInt, with the same null results for null
        /// input and for numbers without a member.
        /// </summary>
        public static object GetValueFromAlrilixShort(AlrilixShort value, Type enumType)
        {
            object enumItem = null;
            if (value.IsNull)
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                    enumItem = null;
                }
                else
                {
                    enumItem = null;
                }
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    Type[] types = enumType.GetGenericArguments();
                    enumType = types[0];
                }


                string name = Enum.GetName(enumType, (short)value);
                if (name != null)
                {
                    enumItem = Enum.Parse(enumType, name, false);
                }
            }
            return enumItem;
        }

        /// <summary>
        /// Replaces enumObject with the member for the given number. The target type is read from
        /// the current enumObject, so it must be non-null on entry; a null value sets it to null.
        /// </summary>
        public static void SetValue(AlrilixShort value, ref object enumObject)
        {
            Type enumType = enumObject.GetType();

            if (value.IsNull)
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                    enumObject = null;
                }
                else
                {
                    enumObject = null;
                }
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    Type[] types = enumType.GetGenericArguments();
                    enumType = types[0];
                }


                // Unlike GetValueFromAlrilixShort, an undefined number is not turned into null:
                // Enum.Parse gets a null name and throws.
                string name = Enum.GetName(enumType, (short)value);
                enumObject = Enum.Parse(enumType, name, false);
            }
        }



        public static void SetValue(AlrilixInt value, ref object enumObject)
        {
            Type enumType = enumObject.GetType();

            if (value.IsNull)
            {
                if (enumType.IsGenericType)
                {
                    enumType = enumType.GetGenericArguments()[0];
                    enumObject = null;
                }
                else
                {
                    enumObject = null;
                }
            }
            else
            {
                if (enumType.IsGenericType)
                {
                    Type[] types = enumType.GetGenericArguments();
                    enumType = types[0];
                }


                string name = Enum.GetName(enumType, (int)value);
                enumObject = Enum.Parse(enumType, name, false);
            }
        }

        /// <summary>
        /// For a generic type only the first type argument is checked, so Nullable&lt;DayOfWeek&gt;
        /// counts as an enum here, and so does any other generic type whose first argument is an
        /// enum.
        /// </summary>
        public static bool IsEnum(Type type)
        {
            if (type.IsGenericType)
            {
                Type[] types = type.GetGenericArguments();

                return types.Length > 0 && types[0].IsEnum;
            }
            else
            {
                return type.IsEnum;
            }
        }
    }
}
