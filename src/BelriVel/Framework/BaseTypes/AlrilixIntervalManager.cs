using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace BelriVel.Framework.BaseTypes
{
	/// <summary>
	/// Gestisce la formattazione dell'esainterval.
	/// </summary>
    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name= "AlrilixIntervalManager")]
	public class AlrilixIntervalManager
	{
		[DataMember(Name="AlrilixIntervalInputMaskDefault")]
		internal const AlrilixIntervalInputMask AlrilixIntervalInputMaskDefault = AlrilixIntervalInputMask.Day;
        [DataMember(Name="formatBehaveStrategy")]
		internal IFormatBehaveStrategy formatBehaveStrategy;
        [DataMember(Name="unitMeasure")]
		internal AlrilixIntervalInputMask unitMeasure;
		/// <summary>
		/// Costruttore.
		/// </summary>
		public AlrilixIntervalManager(AlrilixIntervalInputMask inputMask)
		{
			UnitMeasure = inputMask;
		}
		/// <summary>
		/// Maschera mostrata in edit
		/// </summary>
		public string InputMask
		{
			get
			{
				if( formatBehaveStrategy != null )
					return formatBehaveStrategy.InputMask;
				return string.Empty;
			}
		}
        /// <summary>
        /// Maschera di input.
        /// </summary>
		public AlrilixIntervalInputMask UnitMeasure
		{
			get
			{
				return unitMeasure;
			}
			set
			{
				//Gestione del valore non definito.
				if (!Enum.IsDefined(typeof(AlrilixIntervalInputMask), value))
					value = AlrilixIntervalInputMask.Day;
				if (value != unitMeasure)
				{
					unitMeasure = value;
					//Istanza di formatBehaveStrategy
					formatBehaveStrategy = IntervalFormatManager.CreateFormatBehaveStrategy(value);
				}
			}
		}
		/// <summary>
		/// Restituisce La verifica dell'overflow
		/// </summary>
		/// <param name="value">Intervallo da valutare.</param>
		/// <returns></returns>
		public bool IsOverflow(AlrilixInterval value)
		{
			string s = formatBehaveStrategy.Format(value);
			return s.Length > formatBehaveStrategy.InputMask.Replace(@"\", string.Empty).Length;
		}
		/// <summary>
		/// Restituisce il valore dell'intervallo formattato.
		/// </summary>
		/// <param name="value">Intervallo da formattare.</param>
		/// <returns></returns>
		public string Format(AlrilixInterval value)
		{
			return formatBehaveStrategy.Format(value);
		}
		/// <summary>
		/// Restituisce il valore dell'intervallo formattato.
		/// </summary>
		/// <param name="value">Intervallo da formattare, outputMask formato output</param>
		/// <returns></returns>
		public static string Format(AlrilixInterval value, AlrilixIntervalInputMask outputMask)
		{
			IFormatBehaveStrategy strategy = IntervalFormatManager.CreateFormatBehaveStrategy(outputMask);
			return strategy.Format(value);
		}
		/// <summary>
		/// Restituisce l'interval dalla stringa formattata
		/// valori supportati  1d 1d1h... etc.
		/// </summary>
		/// <param name="stringValue"></param>
		/// <returns></returns>
		public static AlrilixInterval Parse(string stringValue)
		{
            if (stringValue != null)
            {
                stringValue = stringValue.Trim();
                if (stringValue.Length > 0)
                {
                    IFormatBehaveStrategy IbTest = IntervalFormatManager.CreateFormatBehaveStrategy(stringValue);
                    return IbTest.Parse(stringValue);
                }
                else
                {
                    return new AlrilixInterval(DBNull.Value);
                }
            }
            else
            {
                throw new ArgumentNullException(stringValue);
            }
		}
	}

	/// <summary>
	/// Factory.
	/// </summary>
	static class IntervalFormatManager
	{
		// stringhe separatori di intervallo
		internal const string DAYINDICATOR = "d";
		internal const string COLON = ":";
		internal const string HOURINDICATOR = "h";
		internal const string MINUTEINDICATOR = "m";
		internal const string MSECONDINDICATOR = "ms";
		internal const string SECONDINDICATOR = "s";
		internal const string ZERO = "0";

		public const string CENTHOUR = "Ch";
		public const string CENTMINUTE = "Cm";
		public const string TENTHHOUR = "Dh";
		public const string TENTHMINUTE = "Dm";
		public const string PIECESPERHOUR = "Ph";

		// Maschere lette in input
		internal static readonly string[] IntervalSeparator = 
            {DAYINDICATOR, HOURINDICATOR, MINUTEINDICATOR, SECONDINDICATOR, MSECONDINDICATOR, COLON, CENTHOUR, CENTMINUTE, TENTHHOUR, TENTHHOUR, PIECESPERHOUR };
		static readonly System.Text.RegularExpressions.Regex regex
			= new System.Text.RegularExpressions.Regex(string.Format("[{0}]+", string.Join(string.Empty, IntervalSeparator)));

		/// <summary>
		/// Maschera dichiarata.
		/// </summary>
		internal static Dictionary<string, AlrilixIntervalInputMask> unitMeasureDictionary
			= new Dictionary<string, AlrilixIntervalInputMask>()
		{
			{DAYINDICATOR, AlrilixIntervalInputMask.Day},
			{HOURINDICATOR, AlrilixIntervalInputMask.Hour},
			{MINUTEINDICATOR, AlrilixIntervalInputMask.Minute},
			{SECONDINDICATOR, AlrilixIntervalInputMask.Second},
			{MSECONDINDICATOR, AlrilixIntervalInputMask.MSecond},
			{CENTHOUR, AlrilixIntervalInputMask.CentHour},
			{CENTMINUTE, AlrilixIntervalInputMask.CentMinute},
			{TENTHHOUR, AlrilixIntervalInputMask.TenthHour},
			{TENTHMINUTE, AlrilixIntervalInputMask.TenthMinute},
			{string.Concat(COLON, COLON), AlrilixIntervalInputMask.HourMinuteSecond},
			{PIECESPERHOUR, AlrilixIntervalInputMask.PiecesPerHour},
		};
		/// <summary>
		/// Restituisce la maschera di input.
		/// </summary>
		/// <param name="stringValue"></param>
		/// <returns></returns>
		static AlrilixIntervalInputMask GetIntervalFormat(string stringValue)
		{
			string sequence = GetIntervalSequence(stringValue);
			//Controllo maschera input
			if (unitMeasureDictionary.ContainsKey(sequence))
				return unitMeasureDictionary[sequence];
			else
				//Formato InputMask non supportato
				throw new FormatException( "Formato non riconosciuto" );
		}
		/// <summary>
		/// Restituisce la sequenza dell'intervallo solo con le maschere separatrici
		/// </summary>
		/// <param name="maskedValue"></param>
		/// <returns></returns>
		static string GetIntervalSequence(string maskedValue)
		{
			StringBuilder builder = new StringBuilder();
			// Split non supporta le regex, dunque si mette in condizione l'oggetto.
			System.Text.RegularExpressions.MatchCollection rc = regex.Matches(maskedValue);
			if (rc.Count > 0)
			{
				foreach (System.Text.RegularExpressions.Match m in rc)
				{
					builder.Append(m.Value);
				}
			}
			return builder.ToString();
		}
		/// <summary>
		/// Restituisce la strategia.
		/// </summary>
		/// <param name="intervalInputMask">Unità di misura.</param>
		/// <returns></returns>
		public static IFormatBehaveStrategy CreateFormatBehaveStrategy(AlrilixIntervalInputMask intervalInputMask)
		{
			IFormatBehaveStrategy result = null;

			switch (intervalInputMask)
			{
				case AlrilixIntervalInputMask.HourMinuteSecond:
					result = new HourMinuteSecond();
					break;
				case AlrilixIntervalInputMask.Day:
					result = new Day();
					break;
				case AlrilixIntervalInputMask.Hour:
					result = new Hour();
					break;
				case AlrilixIntervalInputMask.Minute:
					result = new Minute();
					break;
				case AlrilixIntervalInputMask.Second:
					result = new Second();
					break;
				case AlrilixIntervalInputMask.MSecond:
					result = new MSecond();
					break;
				case AlrilixIntervalInputMask.CentHour:
					result = new CentHour();
					break;
				case AlrilixIntervalInputMask.CentMinute:
					result = new CentMinute();
					break;
				case AlrilixIntervalInputMask.TenthHour:
					result = new TenthHour();
					break;
				case AlrilixIntervalInputMask.TenthMinute:
					result = new TenthMinute();
					break;
				case AlrilixIntervalInputMask.PiecesPerHour:
					result = new PiecesPerHour();
					break;
			}
			return result;
		}
		/// <summary>
		/// Restituisce l'implementazione della strategia
		/// </summary>
		/// <param name="stringValue">Stringa formattata</param>
		/// <returns></returns>
		public static IFormatBehaveStrategy CreateFormatBehaveStrategy(string stringValue)
		{
			AlrilixIntervalInputMask IbTest = GetIntervalFormat(stringValue);
			return CreateFormatBehaveStrategy(IbTest);
		}
	}

	abstract class FormatBehaveStrategy
	{
		/// <summary>
		/// Restituisce l'intervallo dalla stringa formattata.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public abstract AlrilixInterval Parse(string value);
		/// <summary>
		/// Restituisce la stringa formattata dell'intervallo.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public abstract string Format(AlrilixInterval value);
		/// <summary>
		/// Extrae l'intero dalla stringa
		/// e sostituisce i separatori a 0
		/// </summary>
		/// <param name="maskedValue">Stringa mascherata</param>
		/// <returns>array di interi</returns>
		protected static int[] SplitMaskedValue(string maskedValue)
		{
			int[] result = new int[0];
			if (maskedValue.Length > 0)
			{
				string[] ssplit = maskedValue.Split(IntervalFormatManager.IntervalSeparator, StringSplitOptions.None);
				result = new int[ssplit.Length];
				for (int i = 0; i < ssplit.Length; i++)
				{
					// putna fa il parse di null come 0. 
					if ( !int.TryParse(ssplit[i], out result[i]) )
						result[i] = 0;
				}
			}
			return result;
		}
		/// <summary>
		/// Semplice InternalParse
		/// </summary>
		/// <param name="stringValue"></param>
		/// <returns></returns>
		protected static AlrilixInterval InternalParse(string stringValue)
		{
			if (stringValue != null)
			{
				if (stringValue.Length <= 0)
				{
					return new AlrilixInterval( DBNull.Value );
				}
				else
				{
					return new AlrilixInterval( TimeSpan.Parse( stringValue ) );
				}
			}
			else
			{
				throw new ArgumentNullException(stringValue);
			}
		}
	}

	abstract class BaseFractValue : IFormatBehaveStrategy
	{
		protected abstract int ConversionValue { get; }
		protected abstract AlrilixIntervalInputMask UnitMeasure { get; }
		protected abstract string OutputMask { get; }
		public abstract string UnitIndicator { get; }
		public abstract string InputMask { get; }

		#region IFormatBehaveStrategy Members
		/// <summary>
		/// Effettua il test di affinità tra formato e stringa passata.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual AlrilixInterval Parse(string value)
		{
            AlrilixInterval result = AlrilixInterval.Zero;

            if (value != null)
			{
				string _value = value.Replace(UnitIndicator, string.Empty).Trim();
				if (_value.Length > 0)
				{
					double doubleValue;
					if (TryParseValue(_value, out doubleValue))
					{
						result = new AlrilixInterval(TimeSpan.FromMilliseconds(doubleValue));
					}
					else
						//la stringa non viene fatta risalire perché l'affinità va testata
						throw new FormatException("Formato non riconosciuto");
				}
			}
			return result;
		}
		/// <summary>
		/// Formattatrice per intervollo.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual string Format(AlrilixInterval value)
		{
			string result = (value.TotalMilliseconds / ConversionValue).ToString(OutputMask);
			return result;
		}

		/// <summary>
		/// Restituisce il massimo valore accettato.
		/// </summary>
		public virtual decimal MaxValue
		{
			get
			{
				string str = InputMask.Replace('n', '9');
				return Parse(str).TotalMilliseconds;
			}
		}
		/// <summary>
		/// Metodo base di millisecondizzazione
		/// </summary>
		/// <param name="doubleValue"></param>
		/// <returns></returns>
		protected virtual double InternalParseValue(double doubleValue)
		{
			return doubleValue *= ConversionValue;
		}

		/// <summary>
		/// Parser.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="doubleValue"></param>
		/// <returns></returns>
		protected bool TryParseValue(string value, out double doubleValue)
		{
			string stripValue = value.Replace(UnitIndicator, string.Empty);
			if (double.TryParse(stripValue, out doubleValue))
			{
				// chiamata metodo virtual 
				doubleValue = InternalParseValue(doubleValue);
				return true;
			}
			else
				// non è un numero
				return false;
		}
		#endregion

	}
	/// <summary>
	/// Gestisce il comportamento di Day.
	/// </summary>
	class Day : BaseFractValue
	{
		protected override int ConversionValue
		{
			get { return (int)AlrilixInterval.MillisecondsPerDay; }
		}
		protected override AlrilixIntervalInputMask UnitMeasure
		{
			get { return AlrilixIntervalInputMask.Day; }
		}
		protected override string OutputMask
		{
			get { return string.Format(@"0.00 \{0}", UnitIndicator); }
		}
		public override string InputMask
		{
			get { return string.Format(@"nnnn.nn \{0}", UnitIndicator); }
		}
		public override string UnitIndicator
		{
			get { return IntervalFormatManager.DAYINDICATOR; }
		}
		public override decimal MaxValue
		{
			get { return 863999136000; }
		}
	}

	/// <summary>
	/// Gestisce il comportamento di Hour.
	/// </summary>
	class Hour : BaseFractValue
	{
		protected override int ConversionValue
		{
			get { return (int)AlrilixInterval.MillisecondsPerHour; }
		}
		protected override AlrilixIntervalInputMask UnitMeasure
		{
			get { return AlrilixIntervalInputMask.Hour; }
		}
		protected override string OutputMask
		{
			get { return string.Format(@"0.00 \{0}", UnitIndicator); }
		}
		public override string InputMask
		{
			get { return string.Format(@"nnnn.nn \{0}", UnitIndicator); }
		}
		public override string UnitIndicator
		{
			get { return IntervalFormatManager.HOURINDICATOR; }
		}
		public override decimal MaxValue
		{
			get { return 35999964000; }
		}
	}
    
    /// <summary>
    /// Gestisce il comportamento di Minute.
    /// </summary>
    class Minute : BaseFractValue
    {
        protected override int ConversionValue
        {
            get {return (int)AlrilixInterval.MillisecondsPerMinute;}
        }
        protected override AlrilixIntervalInputMask UnitMeasure
        {
            get { return AlrilixIntervalInputMask.Minute; }
        }
        protected override string OutputMask
        {
            get { return string.Format(@"0.00 \{0}", UnitIndicator); }
        }
        public override string InputMask
        {
            get { return string.Format(@"nnnnn.nn \{0}", UnitIndicator); }
        }
        public override string UnitIndicator
        {
            get { return IntervalFormatManager.MINUTEINDICATOR; }
        }
        public override decimal MaxValue
        {
            get { return 5999999400; }
        }
    }
    
    /// <summary>
    /// Gestisce il comportamento di Second.
    /// </summary>
    class Second : BaseFractValue
    {
        protected override int ConversionValue
        {
            get {return (int)AlrilixInterval.MillisecondsPerSeconds;}
        }
        protected override AlrilixIntervalInputMask UnitMeasure
        {
            get { return AlrilixIntervalInputMask.Second; }
        }
        protected override string OutputMask
        {
            get { return string.Format(@"0.00 \{0}", UnitIndicator); }
        }
        public override string InputMask
        {
            get { return string.Format(@"nnnnnn.nn \{0}", UnitIndicator); }
        }
        public override string UnitIndicator
        {
            get { return IntervalFormatManager.SECONDINDICATOR; }
        }
        public override decimal MaxValue
        {
            get { return 999999990; }
        }
    }
    
    /// <summary>
    /// Gestisce il comportamento di MSecond.
    /// </summary>
    class MSecond : BaseFractValue
    {
        protected override int ConversionValue
        {
            get {return 1;}
        }
        protected override AlrilixIntervalInputMask UnitMeasure
        {
            get { return AlrilixIntervalInputMask.MSecond; }
        }
        protected override string OutputMask
        {
            get { return string.Format(@"0 \{0}", UnitIndicator); }
        }
        public override string InputMask
        {
            get { return string.Format(@"nnnnnn \{0}", UnitIndicator); }
        }
        public override string UnitIndicator
        {
            get { return IntervalFormatManager.MSECONDINDICATOR; }
        }
        public override decimal MaxValue
        {
            get { return 999999; }
        }
    }
}
