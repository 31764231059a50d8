/*
 * Wraps a 64-bit integer with a separate null flag so database-style nulls travel alongside
 * numbers. Values enter through constructors, Assign overloads and casts, and the object overload
 * of Assign dispatches on the exact runtime type. Arithmetic and increments keep null, and ordered
 * comparisons are false when either side is null. Equals and CompareTo share CompareToNumber,
 * where null sorts before any number and equals another null, DBNull or a null reference.
 * IConvertible members throw on null except ToString, GetTypeCode and ToType, and XML reading and
 * writing use a Value/Null element pair.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseTypes {
    [Serializable]
    [KnownType(typeof(AlrilixLong))]
    [XmlSchemaProvider("GetSchemaStatic")]
    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixLong")]
    [TypeConverter(typeof(AlrilixLongConverter))]
    public struct AlrilixLong : IComparable, IAlrilixNullable, IConvertible {
        #region Membri dati
        /// <summary>
        /// Valore di default TS#Long_BaseType#
        /// </summary>
        public static readonly int DefaultScale = 0;
        /// <summary>
        /// Precisione di default TS#Long_BaseType#
        /// </summary>
        public static readonly int DefaultPrecision = 21;
        /// <summary>
        /// Arrotondamento di default TS#Long_BaseType#
        /// </summary>
        public static readonly Roundings DefaultRounding = Roundings.Math;

        /// <summary>
        /// This is the null flag. It is false in default(AlrilixLong), so new AlrilixLong() is the
        /// null value, and m_Val only counts while the flag is true.
        /// </summary>
        [DataMember(Name = "m_HasValue")]
        internal bool m_HasValue;
        /// <summary>
        /// Keeps its last value when Assign(DBNull) or a null input clears the flag. Readers check
        /// m_HasValue first, but WriteXml still writes this field.
        /// </summary>
        [DataMember(Name = "m_Val")]
        internal long m_Val;

        /// <summary>
        /// These go through the implicit long conversion, so they are ordinary non-null values.
        /// </summary>
        public static readonly AlrilixLong MaxValue = (AlrilixLong)Int64.MaxValue;
        public static readonly AlrilixLong MinValue = (AlrilixLong)Int64.MinValue;
        /// <summary>
        /// The shared null instance, returned by Parse and by several casts for empty or null
        /// input.
        /// </summary>
        public static readonly AlrilixLong Null = new AlrilixLong(DBNull.Value);
        #endregion

        #region Costruttori
        public AlrilixLong(long Value) {
            m_Val = Value;
            m_HasValue = true;
        }
        public AlrilixLong(DBNull Par) {
            m_Val = 0;
            m_HasValue = false;
        }

        public AlrilixLong(AlrilixLong Value) {
            m_Val = Value.m_Val;
            m_HasValue = Value.m_HasValue;
        }

        /// <summary>
        /// Chains to the DBNull constructor so both fields are assigned even when the interval is
        /// null, as a struct constructor requires.
        /// </summary>
        public AlrilixLong(AlrilixInterval interval) : this(DBNull.Value) {
            if (!interval.IsNull) {
                m_HasValue = true;
                m_Val = interval.Value;
            }
        }

        /// <summary>
        /// Construisce da Nullable
        /// </summary>
        public AlrilixLong(long? nullableIntValue)
            : this(DBNull.Value) {
            // Same pattern: chain to null first so both fields are assigned, then copy the value
            // only when it is present.
            m_HasValue = nullableIntValue.HasValue;
            if (m_HasValue) {
                m_Val = nullableIntValue.Value;
            }
        }

        /// <summary>
        /// Both fields are cleared before Assign(object) because a struct constructor must assign
        /// every field before calling an instance method.
        /// </summary>
        public AlrilixLong(Object Value) {
            m_Val = 0;
            m_HasValue = false;
            Assign(Value);
        }
        #endregion
        #region Metodi pubblici di assegnazione
        public AlrilixLong Assign(long Value) {
            m_Val = Value;
            m_HasValue = true;
            // Assign changes the variable it is called on and returns a copy of the struct, so
            // callers can use either the variable or the returned value.
            return this;
        }

        public AlrilixLong Assign(decimal decValue) {
            // Convert.ToInt64 rounds to the nearest integer with ties to even, so 2.5 stores 2 and
            // 3.5 stores 4. A value outside the long range throws OverflowException.
            m_Val = Convert.ToInt64(decValue);
            m_HasValue = true;
            return this;
        }

        public AlrilixLong Assign(string Val) {
            if (Val != null && Val.Length > 0) {
                // Text from the first comma on is dropped, then text from the first dot, so "12,7"
                // stores 12 and "1.234,5" becomes "1.234" then "1". No rounding happens.
                int indx = Val.IndexOf(",");

                // Tronco il valore in caso sia decimale
                if (indx >= 0) Val = Val.Substring(0, indx);

                indx = Val.IndexOf(".");
                // Tronco il valore in caso sia decimale
                if (indx >= 0) Val = Val.Substring(0, indx);

                // Convert.ToInt64 throws FormatException for non-numeric text and
                // OverflowException beyond the long range. The flag is set only after a successful
                // conversion.
                return Assign(System.Convert.ToInt64(Val));
            }
            else {
                // Null and empty strings give the null state and leave m_Val as it was.
                m_HasValue = false;
                return this;
            }
        }

        public AlrilixLong Assign(DBNull Val) {
            // Only the flag changes; m_Val keeps its previous value.
            m_HasValue = false;
            return this;
        }

        public AlrilixLong Assign(AlrilixLong obj) {
            m_Val = obj.m_Val;
            m_HasValue = obj.m_HasValue;
            return this;
        }

        public AlrilixLong Assign(AlrilixDecimal decValue) {
            m_HasValue = !decValue.IsNull;
            if (m_HasValue) {
                // The decimal goes through Convert.ToInt64 with the same ties-to-even rounding as
                // Assign(decimal).
                m_Val = System.Convert.ToInt64((decimal)decValue);
            }
            return this;
        }

        public AlrilixLong Assign(long? nullableIntValue) {
            m_HasValue = nullableIntValue.HasValue;
            if (m_HasValue) {
                m_Val = nullableIntValue.Value;
            }
            return this;
        }

        public AlrilixLong Assign(AlrilixInterval interval) {
            m_HasValue = !interval.IsNull;
            if (m_HasValue) {
                // Copies interval.Value directly, with no unit conversion.
                m_Val = interval.Value;
            }
            return this;
        }


        public AlrilixLong Assign(Object obj) {
            if (obj != (object)this) {
                if (obj != null) {
                    // Dispatch uses the exact runtime type, so only the listed types are accepted.
                    // A boxed long? arrives as a boxed long or a null reference.
                    Type type = obj.GetType();
                    if (type == typeof(AlrilixLong)) {
                        return Assign((AlrilixLong)obj);
                    }
                    else if (type == typeof(AlrilixInterval)) {
                        return Assign((AlrilixInterval)obj);
                    }
                    else if (type == typeof(AlrilixDecimal)) {
                        return Assign((AlrilixDecimal)obj);
                    }
                    else if (type == typeof(AlrilixInt)) {
                        return Assign((AlrilixLong)(AlrilixInt)obj);
                    }
                    else if (type == typeof(AlrilixShort)) {
                        return Assign((AlrilixLong)(AlrilixShort)obj);
                    }
                    else if (type == typeof(decimal)) {
                        return Assign((decimal)obj);
                    }
                    else if (type == typeof(long)) {
                        return Assign((long)obj);
                    }
                    else if (type == typeof(int)) {
                        // int and short widen to long and reach Assign(long).
                        return Assign((int)obj);
                    }
                    else if (type == typeof(short)) {
                        return Assign((short)obj);
                    }
                    else if (type == typeof(DBNull)) {
                        return Assign((DBNull)obj);
                    }
                    else if (type == typeof(string)) {
                        return Assign((string)obj);
                    }
                    else if (type == typeof(Nullable<long>)) {
                        return Assign((Nullable<long>)obj);
                    }
                    else {
                        // Unlisted types such as double, float or byte are rejected here rather
                        // than converted.
                        throw new InvalidCastException("Cannot convert AlrilixLong from this type");
                    }
                }
                else {
                    // A null reference makes the value null without touching m_Val.
                    m_HasValue = false;
                }
            }

            return this;
        }
        #endregion
        #region Metodi pubblici di cast
        public static explicit operator long(AlrilixLong Value) {
            // Reading a null value as a long throws rather than returning 0.
            if (!Value.m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return Value.m_Val;
        }

        /// <summary>
        /// A long? without a value maps to the shared Null instance.
        /// </summary>
        public static explicit operator AlrilixLong(long? param) {
            if (param.HasValue) {
                return new AlrilixLong(param.Value);
            }
            return Null;
        }

        public static explicit operator AlrilixLong(AlrilixDecimal decValue) {
            if (decValue.IsNull) return Null;
            // Goes through the object constructor, which reaches Assign(AlrilixDecimal) and its
            // ties-to-even rounding.
            return new AlrilixLong((object)decValue);
        }
        
        public static explicit operator AlrilixLong(double dValue) {
            // Convert.ToInt64 rounds the double to the nearest integer with ties to even, so 2.5
            // becomes 2 and 2.6 becomes 3. NaN or out-of-range values throw OverflowException.
            long longValue = System.Convert.ToInt64(dValue);
            return new AlrilixLong(longValue);
        }

        public static implicit operator AlrilixLong(long Value) {
            return new AlrilixLong(Value);
        }

        public static implicit operator AlrilixLong(string Value) {
            // Uses Assign(string), so decimal text is truncated instead of rejected as in Parse,
            // and null or empty text gives null.
            AlrilixLong toRet = new AlrilixLong();
            return toRet.Assign(Value);
        }

        public static implicit operator AlrilixLong(AlrilixInterval intv) {
            // Casting a null string yields the null value through Assign(string). It is replaced
            // only when the interval holds a value.
            AlrilixLong ret = (AlrilixLong)(string)null;
            if (!((IAlrilixNullable)intv).IsNull) {
                ret = new AlrilixLong(intv.Value);
            }
            return ret;
        }

        public static implicit operator AlrilixLong(AlrilixInt intValue) {
            // AlrilixInt and AlrilixShort nulls become Null, and present values widen to long
            // without loss.
            if (intValue.IsNull) return Null;
            return new AlrilixLong((int)intValue);
        }

        public static implicit operator AlrilixLong(AlrilixShort shortValue) {
            if (shortValue.IsNull) return Null;
            return new AlrilixLong((short)shortValue);
        }

        /// <summary>
        /// Forza l'AlrilixLong a Nullabe Long. 
        /// Alcune componenti, come ad esempio il FilterControl con DataSet & BindingSource, non riconoscono il tipo AlrilixLong,
        /// quando si vuole usare una conversione implicita SUPPORTATA dalla componente.
        /// Perci con alcune componenti e' necessario 'forzarla' in NullabeLong, in modo che il mapping sia
        /// con una tiopologia di dati prevista dal FilterControl(questa componente e' un tipico esempio del problema)
        /// </summary>
        public static implicit operator Nullable<Int64>(AlrilixLong actualValue) {
            // Null becomes a long? without a value instead of throwing, unlike the explicit long
            // cast.
            return ToNullableLong(actualValue);
        }

        private static Nullable<Int64> ToNullableLong(AlrilixLong actualValue) {
            if (!actualValue.m_HasValue) {
                return new Nullable<Int64>();
            }

            return new Nullable<Int64>(actualValue.m_Val);
        }
        #endregion
        #region Operatori
        public static AlrilixLong operator +(AlrilixLong one, AlrilixLong two) {
            // The result starts as default, which is null, and gets a value only when both
            // operands have one; the other three operators work the same way.
            AlrilixLong toRet = new AlrilixLong();

            if (one.m_HasValue && two.m_HasValue) {
                toRet.m_HasValue = true;
                toRet.m_Val = one.m_Val + two.m_Val;
            }

            return toRet;
        }

        public static AlrilixLong operator -(AlrilixLong one, AlrilixLong two) {
            AlrilixLong toRet = new AlrilixLong();

            if (one.m_HasValue && two.m_HasValue) {
                toRet.m_HasValue = true;
                toRet.m_Val = one.m_Val - two.m_Val;
            }

            return toRet;
        }

        public static AlrilixLong operator *(AlrilixLong one, AlrilixLong two) {
            AlrilixLong toRet = new AlrilixLong();

            if (one.m_HasValue && two.m_HasValue) {
                toRet.m_HasValue = true;
                toRet.m_Val = one.m_Val * two.m_Val;
            }

            return toRet;
        }

        public static AlrilixLong operator /(AlrilixLong one, AlrilixLong two) {
            AlrilixLong toRet = new AlrilixLong();

            if (one.m_HasValue && two.m_HasValue) {
                toRet.m_HasValue = true;
                // With both operands present, a zero divisor throws DivideByZeroException. Long
                // division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3.
                toRet.m_Val = one.m_Val / two.m_Val;
            }

            return toRet;
        }

		/// <summary>
		/// Operatore di incremento
        /// </summary>
        /// <param name="alrilixLongValue">Valore Long da incrementare</param>
        /// <returns>Long incrementato</returns>
        public static AlrilixLong operator ++(AlrilixLong alrilixLongValue) {
            // The parameter is a copy, so changing it and returning it is what gives a++ and ++a
            // their result. A null stays null.
            if (alrilixLongValue.m_HasValue) alrilixLongValue.m_Val++;
            return alrilixLongValue;
        }

        /// <summary>
        /// Operatore di decremento
        /// </summary>
        /// <param name="alrilixLongValue">Valore Long da decrementare</param>
        /// <returns>Long decrementato</returns>
        public static AlrilixLong operator --(AlrilixLong alrilixLongValue) {
            if (alrilixLongValue.m_HasValue) alrilixLongValue.m_Val--;
            return alrilixLongValue;
        }

		public static bool operator <(AlrilixLong itl, AlrilixLong itr) {
			// The result starts false, so any null operand makes <, <=, > and >= all false. A null
			// is neither below nor at least another value.
			bool toRet = false;
            if (itl.m_HasValue && itr.m_HasValue) {
			    toRet = (itl.m_Val < itr.m_Val);
            }
			return toRet;
		}

		public static bool operator <=(AlrilixLong itl, AlrilixLong itr) {
			bool toRet = false;
            if (itl.m_HasValue && itr.m_HasValue) {
    			toRet = (itl.m_Val <= itr.m_Val);
            }
			return toRet;
		}

		public static bool operator >(AlrilixLong itl, AlrilixLong itr) {
			bool toRet = false;
            if (itl.m_HasValue && itr.m_HasValue) {
			    toRet = (itl.m_Val > itr.m_Val);
            }
			return toRet;
		}

		public static bool operator >=(AlrilixLong itl, AlrilixLong itr) {
			bool toRet = false;
            if (itl.m_HasValue && itr.m_HasValue) {
			    toRet = (itl.m_Val >= itr.m_Val);
            }
			return toRet;
		}

        public static bool operator ==(AlrilixLong itl, AlrilixLong itr) {
            // Equality goes through Equals and CompareToNumber, so two nulls are equal, and a null
            // also equals DBNull.Value or a null reference.
            return itl.Equals(itr);
        }
        public static bool operator !=(AlrilixLong itl, AlrilixLong itr) {
            return !(itl == itr);
        }
        #endregion
        #region Metodi overridati da object
    	public override bool Equals(object obj) {
            bool argumentIsNotComparable;
		    // The out flag for unknown types is ignored here, so an unsupported argument leaves -1
		    // and Equals returns false.
		    bool toRet = (0 == CompareToNumber(obj, out argumentIsNotComparable));
		    return toRet;
		}
    	/// <summary>
    	/// Null hashes to 0, as does the value 0. Equal values always hash alike.
    	/// </summary>
    	public override int GetHashCode()   {return m_HasValue ? m_Val.GetHashCode() : 0; }
        #endregion
        #region Metodi specifici di IComparable
        /// <summary>
        /// Esegue il confronto tra il valore corrente del presente oggetto e un altro secificato.
        /// </summary>
        /// <param name="obj">Un valore da confrontare oppure null.</param>
        /// <returns>
        /// Un numero con segno che indica i valori relativi di questa istanza e l'obj parametro.Valore Condizione Minore di zero Questa istanza precede l'obj parametro nell'ordine di ordinamento. È zero Questa istanza si verifica nella stessa posizione dell'obj parametro nell'ordine di ordinamento. È maggiore di zero Questa istanza segue l'obj parametro nell'ordine di ordinamento. – oppure – l'obj parametro è null.
        /// </returns>
        public int CompareTo(Object obj) {
            bool argumentIsNotComparable;
            // Unlike in Equals, an argument type CompareToNumber does not recognise becomes an
            // ArgumentException here.
            int result = CompareToNumber(obj, out argumentIsNotComparable);

            if (argumentIsNotComparable) {
                throw new ArgumentException("Object is not an AlrilixLong Comparable!");
            }

            return result;
        }

        /// <summary>
        /// Metodo di comodo che genera '-1', ovvero l'equivalent exception, nel caso ci sia una
        /// un errore di argomento.
        /// </summary>
        private int CompareToNumber(object obj, out bool notComparable) {
            // The result starts at -1, so when this is null and the argument is a plain long, int
            // or short, -1 is returned and null sorts before every number.
            int value = -1;
            notComparable = false;
            if (obj is AlrilixLong) {
                AlrilixLong alrilixLong = (AlrilixLong)obj;
                value = CampareLong(alrilixLong);
            }
            else if (obj is AlrilixInt) {
                // Wrapper types are converted to AlrilixLong first so CampareLong applies the same
                // null ordering to all of them.
                AlrilixLong alrilixLong = (AlrilixLong)(AlrilixInt)obj;
                value = CampareLong(alrilixLong);
            }
            else if (obj is AlrilixShort) {
                AlrilixLong alrilixLong = (AlrilixLong)(AlrilixShort)obj;
                value = CampareLong(alrilixLong);
            }
            else if (obj is AlrilixInterval) {
                AlrilixLong alrilixLong = (AlrilixLong)(AlrilixInterval)obj;
                value = CampareLong(alrilixLong);
            }
            else if (obj is AlrilixDecimal) {
                // The AlrilixDecimal conversion rounds, so the value 2 compares equal to a decimal
                // 2.4.
                AlrilixLong alrilixLong = (AlrilixLong)(AlrilixDecimal)obj;
                value = CampareLong(alrilixLong);
            }
            else if (obj is long) {
                if (m_HasValue) {
                    value = m_Val.CompareTo((long)obj);
                }
            }
            else if (obj is int) {
                if (m_HasValue) {
                    AlrilixLong alrilixLong = (AlrilixLong)(int)obj;
                    value = m_Val.CompareTo((alrilixLong.m_Val));
                }
            }
            else if (obj is short) {
                if (m_HasValue) {
                    AlrilixLong alrilixLong = (AlrilixLong)(short)obj;
                    value = m_Val.CompareTo((alrilixLong.m_Val));
                }
            }
            else if (obj == DBNull.Value) {
                // DBNull.Value and a null reference both count as null: the result is 0 when this
                // is null and 1 when it has a value.
                value = m_HasValue ? 1 : 0;
            } else if (obj == null) {
                if (m_HasValue == false) {
                    value = 0;
                }
                else {
                    value = 1;
                }
            }
            else {
                // Any other type leaves -1 and raises the flag, which CompareTo turns into an
                // exception.
                notComparable = true;
            }

            return value;
        }

        private int CampareLong(AlrilixLong el) {
            int value = -1;
            // Both present compare numerically, so 5 against 9 gives a negative result. Null
            // against null gives 0, a value against null gives 1, and null against a value gives
            // -1.
            if (m_HasValue && el.m_HasValue) {
                value = m_Val.CompareTo(el.m_Val);
            } else if (el.m_HasValue == false) {
                if (this.m_HasValue == false) {
                    value = 0;
                } else {
                    value = 1;
                }
            }
            else {
                value = -1;
            }
            return value;
        }

        #endregion
        #region Metodi specifici di IConvertible
        /// <summary> Chiama Convert.ToUInt64(Object,IFormatProvider).</summary>
        public ulong ToUInt64(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            // Like the other numeric conversions below, the provider is unused, and Convert throws
            // OverflowException when m_Val is outside the target range, for example -1 to ulong.
            return System.Convert.ToUInt64(m_Val);
        }

        /// <summary> Chiama Convert.ToSByte(Object,IFormatProvider).</summary>
        public sbyte ToSByte(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToSByte(m_Val);
        }

        /// <summary> Chiama Convert.ToDouble(Object,IFormatProvider).</summary>
        public double ToDouble(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToDouble(m_Val);
        }

        /// <summary> Chiama Convert.ToDateTime(Object,IFormatProvider).</summary>
        public DateTime ToDateTime(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToDateTime(m_Val);
        }

        /// <summary> Chiama Convert.ToSingle(Object,IFormatProvider).</summary>
        public float ToSingle(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToSingle(m_Val);
        }

        /// <summary> Chiama Convert.ToBoolean(Object,IFormatProvider).</summary>
        public bool ToBoolean(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToBoolean(m_Val);
        }

        /// <summary> Chiama Convert.ToInt32(Object,IFormatProvider).</summary>
        public int ToInt32(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToInt32(m_Val);
        }

        /// <summary> Chiama Convert.ToUInt16(Object,IFormatProvider).</summary>
        public ushort ToUInt16(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToUInt16(m_Val);
        }

        /// <summary> Chiama Convert.ToInt16(Object,IFormatProvider).</summary>
        public short ToInt16(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToInt16(m_Val);
        }

        /// <summary> Chiama Convert.ToString(Object,IFormatProvider).</summary>
        string IConvertible.ToString(IFormatProvider provider) {
            // This is the conversion that accepts null, returning the shared null display text.
            if (!m_HasValue)
                return AlrilixDefinitions.NullDisplayValue;
            return m_Val.ToString(provider);
        }

        /// <summary> Chiama Convert.ToByte(Object,IFormatProvider).</summary>
        public byte ToByte(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToByte(m_Val);
        }

        /// <summary> Chiama Convert.ToChar(Object,IFormatProvider).</summary>
        public char ToChar(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToChar(m_Val);
        }

        /// <summary> Chiama Convert.ToInt64(Object,IFormatProvider).</summary>
        public long ToInt64(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToInt64(m_Val);
        }

        /// <summary> Chiama Convert.GetTypeCode(Object).</summary>
        public TypeCode GetTypeCode() {
            if (!m_HasValue)
                return TypeCode.DBNull;
            return TypeCode.Int64;
        }

        /// <summary> Chiama Convert.ToDecimal(Object,IFormatProvider).</summary>
        public decimal ToDecimal(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToDecimal(m_Val);
        }

        ///<summary> Convert as Type.</summary>
        public object ToType(Type conversionType, IFormatProvider provider) {
            // Only AlrilixLong, object and long? are supported, and a null value becomes a long?
            // without a value. Any other target throws InvalidCastException.
            if (conversionType == typeof(AlrilixLong) || conversionType == typeof(object)) {
                return this;
            }
            else if (conversionType == typeof(long?)) {
                return AlrilixLong.ToNullableLong(this);
            }

            throw new InvalidCastException(string.Format("AlrilixLong.ToType {0}", conversionType.Name));
        }

        /// <summary> Chiama Convert.ToUInt32(Object,IFormatProvider).</summary>
        public uint ToUInt32(IFormatProvider provider) {
            if (!m_HasValue)
                throw new System.InvalidOperationException("null value extraction");
            return System.Convert.ToUInt32(m_Val);
        }
        #endregion
        #region Proprieta' ed implementazioni Public
        public bool IsNull { get { return !m_HasValue; } }
        public override string ToString() {
            if (m_HasValue) {
            return m_Val.ToString();
            }
            else {
            return AlrilixDefinitions.NullDisplayValue;
        }
        }
        public static AlrilixLong Parse(string strValue) {
            // Null or empty text gives Null. Otherwise long.Parse uses the current culture and,
            // unlike the string cast, throws FormatException on "12.5" instead of truncating.
            if (String.IsNullOrEmpty(strValue)) {
                return Null;
            }
            return new AlrilixLong(long.Parse(strValue));
        }
        #endregion
        #region Serializable
        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs) {
            // Called through the XmlSchemaProvider attribute. It registers the schema and names
            // the AlrilixLong type in AlrilixTypesNameSpace.
            xs.Add(GetXmlSchema);
            return new XmlQualifiedName("AlrilixLong", AlrilixDefinitions.AlrilixTypesNameSpace);
        }

        public static XmlSchema GetXmlSchema {
            get {
                // Each access builds a new XmlSchema by deserializing the text below, which pairs
                // a nillable integer Value with a nillable boolean Null.
                XmlSerializer s = new XmlSerializer(typeof(XmlSchema));
                StringBuilder schema = new StringBuilder();
                schema.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                schema.Append("<xsd:schema id=\"AlrilixLong\" targetNamespace=\"http://Belrivel/framework/basetypes/types.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://Belrivel/framework/basetypes/types.org/\">");
                schema.Append("<xsd:element name=\"AlrilixLong\" type=\"addr:AlrilixLong\"></xsd:element>");
                schema.Append("<xsd:complexType name=\"AlrilixLong\">");
                schema.Append("<xsd:sequence>");
                schema.Append("<xsd:element name=\"Value\" type=\"xsd:integer\" nillable=\"true\"></xsd:element>");
                schema.Append("<xsd:element name=\"Null\" type=\"xsd:boolean\" nillable=\"true\"></xsd:element>");
                schema.Append("</xsd:sequence>");
                schema.Append("</xsd:complexType>");
                schema.Append("</xsd:schema>");

                XmlSchema sc = (System.Xml.Schema.XmlSchema)s.Deserialize(new StringReader(schema.ToString()));
                return sc;
            }
        }

        /// <summary>
        /// Handler for XmlDocument.Validate. Because a handler is supplied, schema messages are
        /// passed here instead of thrown, and it takes no action.
        /// </summary>
        public void Validate(object sender, ValidationEventArgs e) {
        }

        public XmlSchema GetSchema() {
            // Returns null; the schema comes from GetSchemaStatic through the type attribute.
            return null;
        }

        public void ReadXml(XmlReader reader) {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the incoming XML are not
            // fetched.
            doc.XmlResolver = null;
            doc.InnerXml = reader.ReadInnerXml();
            doc.Schemas.Add(GetXmlSchema);
            doc.Validate(new ValidationEventHandler(Validate));
            // Reads the first Value and Null elements. Value is parsed even when Null is true,
            // because WriteXml always writes m_Val.
            m_Val = System.Convert.ToInt64(doc.GetElementsByTagName("Value")[0].InnerText);
            // bool.Parse ignores case, so the lowercase text from WriteXml reads back correctly.
            m_HasValue = !bool.Parse(doc.GetElementsByTagName("Null")[0].InnerText);
        }

        public void WriteXml(XmlWriter writer) {
            writer.WriteStartElement("AlrilixLong", AlrilixDefinitions.AlrilixTypesNameSpace);
            writer.WriteElementString("Value", m_Val.ToString());
            // Lowercased because bool.ToString gives "True" or "False", while xsd:boolean uses
            // lowercase literals.
            writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
            writer.WriteEndElement();
        }
        #endregion
    }
}
