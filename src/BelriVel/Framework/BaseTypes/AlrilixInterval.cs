using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Soap;

namespace BelriVel.Framework.BaseTypes
{
	/// <summary>
	/// Definisce un intervallo di tempo.
	/// </summary>
	/// <remarks>
	/// <para>Struttura nullable.</para>
	/// <para>L'operatore == non funziona come ci si aspetterebbe, 
	/// e cioè che due null siano uguali(ossia!=null restituisca false).
    /// Per il funzionamento corretto della gestione del null, come ad esempio in DataRow["x"] != null,
	/// fare il confronto con in nullValue().</para>
	/// <para>Esempio:
	/// <code>!((IAlrilixNullable)datarow["x"]).IsNull</code></para>
	/// </remarks>
	[TypeConverter(typeof(AlrilixIntervalConverter))]
	[DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixInterval")]
    [KnownType(typeof(AlrilixInterval))]
	[Serializable]
	public struct AlrilixInterval : IComparable, IAlrilixNullable, IConvertible
	{
		/// <summary>
		/// Precisione di default.
		/// </summary>
		public static readonly IntervalPrecisions DefaultPrecision = IntervalPrecisions.Milliseconds;
		// Utilizzo un TimeSpan al posto di un intero, per usufruire delle funzionalità
		// già presenti.
		/// <summary>
		/// TimeSpan di base.
		/// </summary>
		[DataMember(Name="m_Intvl")]
		internal TimeSpan m_Intvl;
		/// <summary>
		/// Valore massimo.
		/// </summary>
		public static readonly AlrilixInterval MaxValue = new AlrilixInterval(TimeSpan.MaxValue);
		/// <summary>
		/// Millisecondi per giorno.
		/// </summary>
		public static readonly Int64 MillisecondsPerDay = 24 * 60 * 60 * 1000;
		/// <summary>
		/// Millisecondi per ora.
		/// </summary>
		public static readonly Int64 MillisecondsPerHour = 60 * 60 * 1000;
		/// <summary>
		/// Millisecondi per minuto.
		/// </summary>
		public static readonly Int64 MillisecondsPerMinute = 60 * 1000;
		/// <summary>
		/// Millisecondi per secondi.
		/// </summary>
		public static readonly Int64 MillisecondsPerSeconds = 1000;
		/// <summary>
		/// Valore minimo.
		/// </summary>
		public static readonly AlrilixInterval MinValue = new AlrilixInterval(TimeSpan.MinValue);
		/// <summary>
		/// Valore nullo.
		/// </summary>
		public static readonly AlrilixInterval Null = new AlrilixInterval(DBNull.Value);
		/// <summary>
		/// Valore zero.
		/// </summary>
		public static readonly AlrilixInterval Zero = new AlrilixInterval(TimeSpan.Zero);
		/// <summary>
		/// Flag di valore nullo.
		/// </summary>
		[DataMember(Name="m_HasValue")]
		internal bool m_HasValue;
		/// <summary>
		/// Precisione dell'alrilixInterval
		/// </summary>
		[DataMember(Name = "precision")]
		internal IntervalPrecisions precision;
		/// <summary>
		/// Maschera con cui l'intervallo è stato letto (solo per la visualizzazione, non serializzata).
		/// </summary>
		[NonSerialized]
		private AlrilixIntervalInputMask format;
		/// <summary>
		/// Maschera con cui l'intervallo è stato letto.
		/// </summary>
		public AlrilixIntervalInputMask Format
		{
			get { return format; }
			set { format = value; }
		}
		/// <summary>
		/// Costruttore a partire dalla sola precisione, con intervallo zero.
		/// </summary>
		/// <param name="precision">Precisione.</param>
		public AlrilixInterval(IntervalPrecisions precision)
		{
			format = default(AlrilixIntervalInputMask);
			m_Intvl = TimeSpan.Zero;
			this.precision = precision;
			m_HasValue = true;
		}
		/// <summary>
		/// Costruttore a partire da ore e minuti.
		/// </summary>
		/// <param name="hours">Ore.</param>
		/// <param name="minutes">Minuti.</param>
		/// <param name="seconds">Secondi.</param>
		public AlrilixInterval(int hours, int minutes, int seconds)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = true;
			this.precision = IntervalPrecisions.Seconds;
			m_Intvl = new TimeSpan(hours, minutes, seconds);
            KeepConsistent();
		}
		/// <summary>
		/// Costruttore a partire da giorni, ore e minuti.
		/// </summary>
		/// <param name="days">Giorni.</param>
		/// <param name="hours">Ore.</param>
		/// <param name="minutes">Minuti.</param>
		/// <param name="seconds">Secondi.</param>
		public AlrilixInterval(int days, int hours, int minutes, int seconds)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = true;
			this.precision = IntervalPrecisions.Seconds;
			m_Intvl = new TimeSpan(days, hours, minutes, seconds);
            KeepConsistent();
		}
		/// <summary>
		/// Costruttore a partire da giorni, ore, minuti, secondi e millisecondi.
		/// </summary>
		/// <param name="days">Giorni.</param>
		/// <param name="hours">Ore.</param>
		/// <param name="minutes">Minuti.</param>
		/// <param name="seconds">Secondi.</param>
		/// <param name="milliseconds">Millisecondi</param>
		public AlrilixInterval(int days, int hours, int minutes, int seconds, int milliseconds)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = true;
			this.precision = IntervalPrecisions.Milliseconds;
			m_Intvl = new TimeSpan(days, hours, minutes, seconds, milliseconds);
            KeepConsistent();
		}
		/// <summary>
		/// Costruttore a partire da un oggetto.
		/// </summary>
		/// <param name="o">Oggetto.</param>
		public AlrilixInterval(Object obj)
			: this(TimeSpan.Zero)
		{
			Assign(obj);
		}
		/// <summary>
		/// Costruttore a partire da un long
		/// </summary>
		/// <param name="milliseconds">Millisecondi.</param>
		public AlrilixInterval(long milliseconds)
			: this(milliseconds, DefaultPrecision)
		{
		}
		/// <summary>
		/// Costruttore a partire da un long
		/// </summary>
		/// <param name="milliseconds">Millisecondi.</param>
		/// <param name="precision">Precisione.</param>
		public AlrilixInterval(long milliseconds, IntervalPrecisions precision)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = true;
			this.precision = precision;
			long mtsVal = milliseconds * 10000; // Tempo nella rappresentazione di TimeSpan
			if (mtsVal / 10000 != milliseconds)
				throw new OverflowException("AlrilixInterval");
            m_Intvl = CreateConsistentTimeSpan(precision, mtsVal);
		}
		/// <summary>
		/// Costruttore a partire da un TimeSpan.
		/// </summary>
		/// <param name="val">TimeSpan.</param>
		public AlrilixInterval(TimeSpan val)
			: this(val, DefaultPrecision)
		{
		}
		/// <summary>
		/// Costruttore a partire da un TimeSpan.
		/// </summary>
		/// <param name="val">TimeSpan.</param>
		/// <param name="precision">Precisione.</param>
		public AlrilixInterval(TimeSpan val, IntervalPrecisions precision)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = true;
			this.precision = precision;
            m_Intvl = CreateConsistentTimeSpan(precision, val.Ticks); ;
		}
		/// <summary>
		/// Costruttore a partire da un flag di nullità.
		/// </summary>
		/// <param name="val">Flag.</param>
		public AlrilixInterval(DBNull Value)
		{
			format = default(AlrilixIntervalInputMask);
			m_HasValue = false;
			precision = DefaultPrecision;
			m_Intvl = TimeSpan.Zero;
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.Days
		/// </summary>
		public int Days
		{
			get
			{
				if (m_HasValue)
                    return m_Intvl.Days;
				else
					throw new InvalidOperationException("null value extraction");
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.Hours
		/// </summary>
		public int Hours
		{
			get
			{
				if (m_HasValue)
					return m_Intvl.Hours;
				else
					throw new InvalidOperationException("null value extraction");
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.Minute
		/// </summary>
		public int Minutes
		{
			get
			{
				if (m_HasValue)
					return m_Intvl.Minutes;
				else
					throw new InvalidOperationException("null value extraction");
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.Seconds
		/// </summary>
		public int Seconds
		{
			get
			{
				if (m_HasValue)
					return m_Intvl.Seconds;
				else
					throw new InvalidOperationException("null value extraction");
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.Millisecondi
		/// </summary>
		public int Milliseconds
		{
			get
			{
				if (m_HasValue)
					return m_Intvl.Milliseconds;
				else
					throw new InvalidOperationException("null value extraction");
			}
		}
		/// <summary>
		/// Indica la precisione utilizzata.
		/// </summary>
		public IntervalPrecisions Precision
		{
			get
			{
				return precision;
			}
			set
			{
				precision = value;
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.TotalDays
		/// </summary>
		public decimal TotalDays
		{
			get
			{
                return (decimal)m_Intvl.TotalDays;
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.TotalHours
		/// </summary>
		public decimal TotalHours
		{
			get
			{
				return (decimal)m_Intvl.TotalHours;
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpna.TotalMilliseconds
		/// </summary>
		public decimal TotalMilliseconds
		{
			get
			{
				return (decimal)m_Intvl.TotalMilliseconds;
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpan.TotalMinutes
		/// </summary>
		public decimal TotalMinutes
		{
			get
			{
				return (decimal)m_Intvl.TotalMinutes;
			}
		}
		/// <summary>
		/// Funzionamento analogo a TimeSpna.TotalSeconds
		/// </summary>
		public decimal TotalSeconds
		{
			get
			{
				return (decimal)m_Intvl.TotalSeconds;
			}
		}
		/// <summary>
		/// Restituisce il valore dell'intervallo in millisecondi.
		/// </summary>
		public long Value
		{
			get
			{
				return m_Intvl.Ticks / 10000;
			}
		}
		#region private declarations

        /// <summary>
        /// Mantiene i TimeSpan adatto alle precisioni utilizzate
        /// </summary>
        public void KeepConsistent()
        {
            m_Intvl = CreateConsistentTimeSpan(precision, m_Intvl.Ticks);
        }

		/// <summary>
		/// Overload operatore +.
		/// </summary>
		public static AlrilixInterval operator +(AlrilixInterval dt2, AlrilixInterval dt1)
		{
			if (((IAlrilixNullable)dt2).IsNull)
				return dt2;
			if (((IAlrilixNullable)dt1).IsNull)
				return dt1;
            return (AlrilixInterval)(dt2.m_Intvl.Add(dt1.m_Intvl));
		}
		/// <summary>
		/// Overload operatore -.
		/// </summary>
		public static AlrilixInterval operator -(AlrilixInterval dt2, AlrilixInterval dt1)
		{
			if (((IAlrilixNullable)dt2).IsNull)
				return dt2;
			if (((IAlrilixNullable)dt1).IsNull)
				return dt1;
            return (AlrilixInterval)(dt2.m_Intvl.Subtract(dt1.m_Intvl));
		}
		/// <summary>
		/// Overload operatore /. Divisione per un intero.
		/// </summary>
		public static AlrilixInterval operator /(AlrilixInterval eintvl, int qty)
		{
			if (eintvl.IsNull)
				return eintvl;
			long i = eintvl.m_Intvl.Ticks / qty;
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
        }
		/// <summary>
		/// Overload operatore *. Moltiplicazione per un intero.
		/// </summary>
		public static AlrilixInterval operator *(AlrilixInterval eintvl, int qty)
		{
			if (eintvl.IsNull)
				return eintvl;
			long i = eintvl.m_Intvl.Ticks * qty;
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
		}
		/// <summary>
		/// Overload operatore /. Divisione per un AlrilixInt.
		/// </summary>
		public static AlrilixInterval operator /(AlrilixInterval eintvl, AlrilixInt qty)
		{
			if (eintvl.IsNull || qty.IsNull)
				return AlrilixInterval.Null;
			long i = eintvl.m_Intvl.Ticks / (int)qty;
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
		}
		/// <summary>
		/// Overload operatore *. Moltiplicazione per un AlrilixInt.
		/// </summary>
		public static AlrilixInterval operator *(AlrilixInterval eintvl, AlrilixInt qty)
		{
			if (eintvl.IsNull || qty.IsNull)
				return AlrilixInterval.Null;
			long i = eintvl.m_Intvl.Ticks * (int)qty;
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
		}
		/// <summary>
		/// Overload operatore *. Moltiplicazione per un AlrilixDecimal.
		/// </summary>
		public static AlrilixInterval operator *(AlrilixInterval eintvl, AlrilixDecimal qty)
		{
			if (((IAlrilixNullable)eintvl).IsNull || ((IAlrilixNullable)qty).IsNull)
				return AlrilixInterval.Null;
			long i = (long)((decimal)eintvl.m_Intvl.Ticks * (decimal)qty);
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
		}
		/// <summary>
		/// Overload operatore /. Divisione per un AlrilixDecimal.
		/// </summary>
		public static AlrilixInterval operator /(AlrilixInterval eintvl, AlrilixDecimal qty)
		{
			if (eintvl.IsNull || qty.IsNull)
				return AlrilixInterval.Null;
			long i = (long)((decimal)eintvl.m_Intvl.Ticks / (decimal)qty);
			AlrilixInterval res = CreateConsistent(eintvl.precision, i);
			return res;
		}
        /// <summary>
        /// Crea un nuovo AlrilixInterval dalle ticks mantenendo consistente
        /// </summary>
        /// <param name="intervalPrecisions"></param>
        /// <param name="ticks"></param>
        /// <returns></returns>
        private static AlrilixInterval CreateConsistent(IntervalPrecisions intervalPrecisions, long ticks)
        {
            TimeSpan consTms = CreateConsistentTimeSpan(intervalPrecisions, ticks);
            return new AlrilixInterval(consTms);
        }
        /// <summary>
        /// Crea un nuovo TimeSpan mantenendo consistente le ticks, in base alla precisione
        /// </summary>
        /// <param name="precision"></param>
        /// <param name="ticks"></param>
        /// <returns></returns>
        private static TimeSpan CreateConsistentTimeSpan(IntervalPrecisions precision, long ticks)
        {
            long exTicks = GetExcessTicks(precision, ticks);
            return new TimeSpan(ticks - exTicks);
        }
        /// <summary>
        /// Calcola le eventuali ticks in eccesso non gestibili per la specifica precisione
        /// </summary>
        /// <param name="precision"></param>
        /// <param name="ticks"></param>
        /// <returns></returns>
        private static long GetExcessTicks(IntervalPrecisions precision, long ticks)
        {
            switch (precision)
            {
                case IntervalPrecisions.Days:  // TimeSpan gestisce già di default una precisione maggiore al millisecondo
                    return ticks % TimeSpan.TicksPerDay; // th = _intvl.Ticks % giorno
                case IntervalPrecisions.Hours:
                    return ticks % TimeSpan.TicksPerHour; // tm = _intvl.Ticks % ora
                case IntervalPrecisions.Minutes:
                    return ticks % TimeSpan.TicksPerMinute; // ts = _intvl.Ticks % minuto
                case IntervalPrecisions.Seconds:
                    return ticks % TimeSpan.TicksPerSecond; // tms = _intvl.Ticks % secondo
                case IntervalPrecisions.Milliseconds:
                default:
                    return ticks % TimeSpan.TicksPerMillisecond;
            }
        }
		#endregion

		#region Assign

		// Nota: non è possibile mettere lo stesso Assign a cui associare le chiamate a
		// seconda del signature, perché in certi casi l'implicit dell'input su AlrilixLong
		// trasforma in DBNull.Value o lo converte in long  (vedi AlrilixInt)
		/// <summary>
		/// Assegna un long.
		/// </summary>
		public AlrilixInterval Assign(long milliseconds)
		{
			m_HasValue = true;
			long mtsVal = milliseconds * 10000; // Tempo nella rappresentazione di TimeSpan
			m_Intvl = new TimeSpan(mtsVal);
            KeepConsistent();
			return this;
		}
		/// <summary>
		/// Assegna null.
		/// </summary>
		public AlrilixInterval Assign(DBNull Val)
		{
			m_HasValue = false;
			return this;
		}
		/// <summary>
		/// Assegna un interval.
		/// </summary>
		public AlrilixInterval Assign(AlrilixInterval interval)
		{
			m_Intvl = interval.m_Intvl;
			m_HasValue = interval.m_HasValue;
            KeepConsistent();
			return this;
		}
		/// <summary>
		/// Assegna un TimeSpan.
		/// </summary>
		public AlrilixInterval Assign(TimeSpan interval)
		{
			m_Intvl = interval;
			m_HasValue = true;
            KeepConsistent();
			return this;
		}
		/// <summary>
		/// Assegna un AlrilixDecimal.
		/// </summary>
		public AlrilixInterval Assign(AlrilixDecimal interval)
		{
			m_HasValue = !((IAlrilixNullable)interval).IsNull;
			if (m_HasValue)
				Assign((long)(decimal)interval);
			return this;
		}
		/// <summary>
		/// Assegna un decimal.
		/// </summary>
		public AlrilixInterval Assign(decimal interval)
		{
			return Assign(Convert.ToInt64(interval));
		}
		/// <summary>
		/// Assegna una stringa.
		/// </summary>
		public AlrilixInterval Assign(string interval)
		{
			AlrilixInterval res = AlrilixIntervalManager.Parse(interval);
			this = res;
			return this;
		}
		/// <summary>
		/// Assegna un AlrilixInt
		/// </summary>
		public AlrilixInterval Assign(AlrilixInt interval)
		{
			m_HasValue = !((IAlrilixNullable)interval).IsNull;
			if (!m_HasValue)
				return this;
			return Assign((long)(int)interval);
		}
		/// <summary>
		/// Assegna un AlrilixLong
		/// </summary>
		public AlrilixInterval Assign(AlrilixLong interval)
		{
			m_HasValue = !((IAlrilixNullable)interval).IsNull;
			if (!m_HasValue)
				return this;
			return Assign((long)interval);
		}
		/// <summary>
		/// Assegna un oggetto.
		/// </summary>
		public AlrilixInterval Assign(object obj)
		{
			if (!object.ReferenceEquals(obj, this))
			{
				if (obj == null)
				{
					m_HasValue = false;
				}
				else
				{
					Type type = obj.GetType();
					if (type == typeof(AlrilixInterval))
					{
						return Assign((AlrilixInterval)obj);
					}
					if (type == typeof(long))
					{
						return Assign((long)obj);
					}
					if (type == typeof(DBNull))
					{
						return Assign((DBNull)obj);
					}
					if (type == typeof(string))
					{
						return Assign((string)obj);
					}
					if (type == typeof(TimeSpan))
					{
						return Assign((TimeSpan)obj);
					}
					if (type == typeof(AlrilixDecimal))
					{
						return Assign((AlrilixDecimal)obj);
					}
					if (type == typeof(decimal))
					{
						return Assign((decimal)obj);
					}
					if (type == typeof(AlrilixInt))
					{
						return Assign((AlrilixInt)obj);
					}
					if (type == typeof(AlrilixLong))
					{
						AlrilixLong l = new AlrilixLong(obj);
						if (l.IsNull)
							return Assign(DBNull.Value);
						else
							return Assign((long)l);
					}
					throw new InvalidCastException("Cannot convert AlrilixInterval from this type");
				}
			}
			return this;
		}
		#endregion

		#region Operators
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Operatore di conversione a TimeSpan.
		/// </summary>
		public static explicit operator TimeSpan(AlrilixInterval Value)
		{
			if (!(Value.m_HasValue))
				throw new InvalidOperationException("null value extraction");
			else
				return Value.m_Intvl;
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Operatore di conversione a AlrilixInterval.
		/// </summary>
		public static implicit operator AlrilixInterval(TimeSpan tms)
		{
			return new AlrilixInterval() { m_Intvl = tms, m_HasValue = true };
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Operatore di conversione a AlrilixInterval.
		/// </summary>
		public static implicit operator AlrilixInterval(long tms)
		{
			AlrilixInterval res = new AlrilixInterval(tms);
			return res;
		}
		/// <summary>
		/// Operatore di conversione a AlrilixInterval.
		/// </summary>
		/// <param name="longValue">Valore da convertire.</param>
		/// <returns>AlrilixInterval di valore longValue.</returns>
		public static explicit operator AlrilixInterval(AlrilixLong longValue)
		{
			AlrilixInterval result = null;
			if (!((IAlrilixNullable)longValue).IsNull)
			{
				result = new AlrilixInterval((long)longValue);
			}
			return result;
		}
		/// <summary>
		/// Operatore di cast per la costante null.
		/// </summary>
		/// <param name="nullLiteral">Null.</param>
		/// <returns>Un AlrilixInterval nullo.</returns>
		public static implicit operator AlrilixInterval(string nullLiteral)
		{
			if (nullLiteral != null)
			{
				throw new ArgumentException("Invalid conversion");
			}
			AlrilixInterval result = new AlrilixInterval(DBNull.Value);
			return result;
		}
		#endregion

		#region operator ==
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore >=.
		/// </summary>
		public static bool operator >=(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			bool b = false;
			if (intvl.m_HasValue && intvr.m_HasValue)
				b = (intvl.m_Intvl >= intvr.m_Intvl);
			return b;
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore <=.
		/// </summary>
		public static bool operator <=(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			bool b = false;
			if (intvl.m_HasValue && intvr.m_HasValue)
				b = (intvl.m_Intvl <= intvr.m_Intvl);
			return b;
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore >.
		/// </summary>
		public static bool operator >(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			bool b = false;
			if (intvl.m_HasValue && intvr.m_HasValue)
				b = (intvl.m_Intvl > intvr.m_Intvl);
			return b;
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore <.
		/// </summary>
		public static bool operator <(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			bool b = false;
			if (intvl.m_HasValue && intvr.m_HasValue)
				b = (intvl.m_Intvl < intvr.m_Intvl);
			return b;
		}
		#endregion operator ==
		#region Comparable
		/// <summary>
        /// Operatore di comparazione.
		/// </summary>
		public int CompareTo(object obj)
		{
			int res;
			if (obj is AlrilixInterval)
			{
				AlrilixInterval i = (AlrilixInterval)obj;
				res = this.CompareToInterval(i);
			}
			else if (obj is AlrilixLong)
			{
				AlrilixInterval i = (AlrilixInterval)(AlrilixLong)obj;
				res = this.CompareToInterval(i);
			}
			else if (obj == System.DBNull.Value)
			{
				res = 1;
			}
			else if (obj == null)
			{
				res = (m_HasValue) ? 1 : 0;
			}
			else
			{
				throw new ArgumentException("Object is not an AlrilixInterval Comparable!");
			}
			return res;
		}
		/// <summary>
		/// CompareTo di specializzazione.
		/// </summary>
		private int CompareToInterval(AlrilixInterval i)
		{
			int res;
			if (this.m_HasValue && i.m_HasValue)
			{
				res = this.m_Intvl.CompareTo(i.m_Intvl);
			}
			else if (!i.m_HasValue)
			{
				res = (m_HasValue) ? 1 : 0;
			}
			else
			{
				res = -1;
			}
			return res;
		}
		#endregion
		#region operator equals
		/// <summary>
		/// Overload metodo Equals.
		/// </summary>
		/// <remarks>Valutazione di uguaglianza.</remarks>
		public override bool Equals(Object obj)
		{
			bool b = false;
			if (obj is AlrilixInterval)
			{
				b = (CompareToInterval((AlrilixInterval)obj) == 0);
			}
			else if (obj is AlrilixLong)
			{
				b = (CompareToInterval((AlrilixInterval)(AlrilixLong)obj) == 0);
			}
			else if (obj == null)
			{
				b = !m_HasValue;
			}
			return b;
		}
		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore ==.
		/// </summary>
		public static bool operator ==(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			return intvl.Equals(intvr);
		}

		// distinto uso dei parametri per facilitare la diff
		/// <summary>
		/// Overload operatore !=.
		/// </summary>
		public static bool operator !=(AlrilixInterval intvl, AlrilixInterval intvr)
		{
			return !(intvl == intvr);
		}

		#endregion
		#region converision methods
		/// <summary>
		/// Restituisce il tipo del sotto-intervallo più 
		/// piccolo gestito.
		/// </summary>	
		public TypeCode GetTypeCode()
		{
			if (m_HasValue)
				return TypeCode.Int64;
			else
				return TypeCode.DBNull;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public bool ToBoolean(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			bool b = Convert.ToBoolean(m_Intvl);
			return b;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public byte ToByte(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			byte b = Convert.ToByte(Value);
			return b;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public char ToChar(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			char c = Convert.ToChar(m_Intvl);
			return c;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public DateTime ToDateTime(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			DateTime dt = Convert.ToDateTime(m_Intvl);
			return dt;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public decimal ToDecimal(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			decimal d = Convert.ToDecimal(Value);
			return d;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public double ToDouble(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			double d = Convert.ToDouble(Value);
			return d;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public short ToInt16(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			short i = Convert.ToInt16(Value);
			return i;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public int ToInt32(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			int i = Convert.ToInt32(Value);
			return i;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public long ToInt64(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			return Value;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public sbyte ToSByte(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			sbyte sb = Convert.ToSByte(Value);
			return sb;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public float ToSingle(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			float f = Convert.ToSingle(Value);
			return f;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public object ToType(Type conversionType, IFormatProvider provider)
		{
			object o;
			if (conversionType == typeof(AlrilixInterval) || conversionType == typeof(object))
			{
				o = this;
			}
			else if (conversionType == typeof(long?))
			{
				o = m_HasValue ? new long?(Value) : (long?)null;
			}
			else
				throw new InvalidCastException(string.Format("AlrilixInterval.ToType {0}", conversionType.Name));
			return o;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public ushort ToUInt16(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			ushort us = Convert.ToUInt16(Value);
			return us;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public uint ToUInt32(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			uint i = Convert.ToUInt32(Value);
			return i;
		}
		/// <summary>
		/// Restituisce un valore specificando il formato.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public ulong ToUInt64(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new InvalidOperationException("null value extraction");
			ulong i = Convert.ToUInt64(Value);
			return i;
		}
		/// <summary>
		/// Informazione di nullità del valore.
		/// </summary>
		public bool IsNull
		{
			get
			{
				return !m_HasValue;
			}
		}
		#endregion converision methods
		/// <summary>
		/// Restituisce una stringa rappresentativa dell'intervallo.
		/// Per il formato, fare riferimento a TimeSpan.
		/// </summary>
        public override string ToString()
		{
			if (!m_HasValue)
				return AlrilixDefinitions.NullDisplayValue;
			return m_Intvl.ToString();
		}
		/// <summary>
		/// Restituisce una stringa rappresentativa dell'intervallo.
		/// Per il formato, fare riferimento a TimeSpan.
		/// </summary>
		/// <param name="provider">Formato.</param>
		public string ToString(IFormatProvider provider)
		{
			if (m_HasValue)
				return m_Intvl.ToString();
			return AlrilixDefinitions.NullDisplayValue;
		}
		/// <summary>
		/// Restituisce l'intervallo nel formato della maschera indicata
		/// (senza strategia di formato per la maschera: come ToString()).
		/// </summary>
		/// <param name="format">Maschera di formato.</param>
		public string ToString(AlrilixIntervalInputMask format)
		{
			IFormatBehaveStrategy strategy = IntervalFormatManager.CreateFormatBehaveStrategy(format);
			return strategy != null ? strategy.Format(this) : ToString();
		}
		/// <summary>
		/// Hashcode dell'intervallo.
		/// </summary>
		public override int GetHashCode()
		{
			return m_HasValue ? m_Intvl.GetHashCode() : 0;
		}
	}
}
