using System;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

namespace BelriVel.Framework.BaseTypes
{
	/// <summary>
	/// Rappresenta un valore di moneta dal formato scalare.
	/// L'oggetto è composto dalla componente <c>AlrilixDecimal</c> che rappresenta il touln dell'importo e da <c>AlrilixDivisa</c> che descrive la rappresentazione scalare della moneta, il simbolo e la
	/// cifra di arrotondamento.
	/// L'oggetto è accoppiabile per i tipi
	/// <list type="bullet">
	/// <item>
	///		<description><c>AlrilixDecimal</c></description>
	/// </item>
	/// <item>
	///		<description><c>decimal</c></description>
	/// </item>
	/// <item>
	///		<description><c>int</c></description>
	/// </item>
	/// <item>
	///		<description><c>AlrilixMoney</c></description>
	/// </item>
	/// </list>
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "BelriVel.Framework.BaseTypes",Name="AlrilixMoney")]
	[KnownType(typeof(AlrilixMoney))]
	[XmlSchemaProvider("GetSchemaStatic", IsAny = false)]
	public struct AlrilixMoney : IComparable, IAlrilixNullable, IConvertible
	{

		private const string DifferenCurrencyMsg = "Different Currency";
		[DataMember(Name = "currency")]
		internal AlrilixDivisa currency;
		[DataMember(Name = "amount")]
		internal AlrilixDecimal amount;

		public static bool ValidateScale (AlrilixMoney value, short scale)
		{
			return AlrilixDecimal.ValidateScale (value.amount, scale);
		}
		#region Constructors

		public AlrilixMoney (object amount, byte precision, AlrilixDivisa currency)
		{
			this.amount = new AlrilixDecimal (amount, precision, currency.HighScale, currency.Rounding);
			this.currency = currency;
		}

		public AlrilixMoney (AlrilixDecimal amount, AlrilixDivisa currency)
		{
			if (!amount.IsNull && !currency.IsNull) {
				this.amount = amount;
				this.amount.SetRules ((byte)amount.Precision, currency.HighScale, currency.Rounding);
				this.currency = currency;
			} else {
				this.amount = AlrilixDecimal.Null;
				this.currency = AlrilixDivisa.Null;
			}
		}

		public AlrilixMoney (AlrilixDivisa currency) :
		this (AlrilixDecimal.Zero, currency)
		{}

		public AlrilixMoney (AlrilixMoney money)
		{
			amount = money.amount;
			currency = money.currency;
		}

		#endregion

		#region Assignment
		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="amountValue">Valore dell'importo <c>decimal</c>.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (decimal amountValue)
		{
			CheckConsistency ();
			amount.Assign (amountValue);
			return this;
		}

		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="amountValue">Valore dell'importo <c>int</c>.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (int amountValue)
		{
			CheckConsistency ();
			amount.Assign (Convert.ToDecimal (amountValue));
			return this;
		}

		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="money">Oggetto <c>AlrilixMoney</c> per la copia delle propietà.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (AlrilixMoney money)
		{
			amount = money.amount;
			currency = money.currency;
			return this;

		}

		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="obj">Oggetto <c>DBNull</c>.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (DBNull obj)
		{
			amount = AlrilixDecimal.Null;
			return this;
		}

		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="amountValue">Valore dell'importo <c>AlrilixDecimal</c>.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (AlrilixDecimal amountValue)
		{
			CheckConsistency ();
			amountValue.SetRules (amount.Precision, amount.Scale, amount.Rounding);
			amount = amountValue;
			return this;
		}

		/// <summary>
		/// Assegna valori all'oggetto.
		/// </summary>
		/// <param name="obj">Valore dell'importo <c>object</c>.</param>
		/// <returns>Oggetto stesso.</returns>
		public AlrilixMoney Assign (object obj)
		{
			CheckConsistency ();
			amount.Assign (Convert.ToDecimal (obj));
			return this;
		}

		public AlrilixMoney SetDivisa (AlrilixDivisa currency)
		{
			this.currency = currency;
			return this;
		}
		#endregion

		#region Cast

		public static explicit operator AlrilixDecimal (AlrilixMoney money)
		{
			if (money.IsNull)
				return AlrilixDecimal.Null;

			AlrilixDecimal returnValue = new AlrilixDecimal ((byte)money.amount.Precision, money.Scale, money.Rounding);
			returnValue.Assign ((decimal)money.amount);
			return returnValue;
		}

		public static explicit operator decimal (AlrilixMoney money)
		{
			if (money.IsNull)
				throw new InvalidOperationException ("null value extraction");
			AlrilixDecimal returnValue = (AlrilixDecimal)money;
			return Convert.ToDecimal (returnValue);
		}


		#endregion

		#region OperatorOverloading
		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una somma dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="leftOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="rigthOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Somma degli importi.</returns>
		public static AlrilixMoney operator + (AlrilixMoney leftOperand, AlrilixMoney rigthOperand)
		{
			AlrilixMoney retMoney;
			if (!leftOperand.IsNull && !rigthOperand.IsNull) {
				if (leftOperand.currency.Equals (rigthOperand.currency))
					retMoney = new AlrilixMoney (leftOperand.amount + rigthOperand.amount, leftOperand.currency);
				else
					throw new ArgumentException (DifferenCurrencyMsg);
			} else if (leftOperand.IsNull)
				retMoney = leftOperand;
			else
				retMoney = rigthOperand;
			return retMoney;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una sottrazione dell'importo contenuto tra i due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="leftOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="rightOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Sottrazione degli importi.</returns>
		public static AlrilixMoney operator - (AlrilixMoney leftOperand, AlrilixMoney rightOperand)
		{
			AlrilixMoney retMoney;
			if (!leftOperand.IsNull && !rightOperand.IsNull) {
				if (leftOperand.currency.Equals (rightOperand.currency))
					retMoney = new AlrilixMoney (leftOperand.amount - rightOperand.amount, leftOperand.currency);
				else
					throw new ArgumentException (DifferenCurrencyMsg);
			} else if (leftOperand.IsNull)
				retMoney = leftOperand;
			else
				retMoney = rightOperand;
			return retMoney;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una moltiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="leftOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="rightOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Moltiplicazione degli importi.</returns>
		public static AlrilixMoney operator * (AlrilixMoney leftOperand, AlrilixMoney rightOperand)
		{
			AlrilixMoney retMoney;
			if (!leftOperand.IsNull && !rightOperand.IsNull) {
				if (leftOperand.currency.Equals (rightOperand.currency))
					retMoney = new AlrilixMoney (leftOperand.amount * rightOperand.amount, leftOperand.currency);
				else
					throw new ArgumentException (DifferenCurrencyMsg);
			} else if (leftOperand.IsNull)
				retMoney = leftOperand;
			else
				retMoney = rightOperand;
			return retMoney;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="leftOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="rightOperand"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney operator / (AlrilixMoney leftOperand, AlrilixMoney rightOperand)
		{
			AlrilixMoney retMoney;
			if (!leftOperand.IsNull && !rightOperand.IsNull) {
				if (leftOperand.currency.Equals (rightOperand.currency))
					retMoney = new AlrilixMoney (leftOperand.amount / rightOperand.amount, leftOperand.currency);
				else
					throw new ArgumentException (DifferenCurrencyMsg);
			} else if (leftOperand.IsNull)
				retMoney = leftOperand;
			else
				retMoney = rightOperand;
			return retMoney;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una multiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="decimalValue"><c>AlrilixDecimal</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Multiplicazione degli importi.</returns>
		public static AlrilixMoney Multiply (AlrilixMoney moneyValue, AlrilixDecimal decimalValue)
		{
			AlrilixMoney retMoney;
			if (!moneyValue.IsNull && !decimalValue.IsNull)
				retMoney = new AlrilixMoney (moneyValue.amount * decimalValue, moneyValue.currency);
			else
				retMoney = new AlrilixMoney (moneyValue.Divisa);
			return retMoney;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una multiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="decimalValue"><c>AlrilixDecimal</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Multiplicazione degli importi.</returns>
		public static AlrilixMoney operator * (AlrilixMoney moneyValue, AlrilixDecimal decimalValue)
		{
			return Multiply (moneyValue, decimalValue);
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una multiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// </summary>
		/// <param name="decimalValue"><c>AlrilixDecimal</c> Valore.</param>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Multiplicazione degli importi.</returns>
		public static AlrilixMoney operator * (AlrilixDecimal decimalValue, AlrilixMoney moneyValue)
		{
			return Multiply (moneyValue, decimalValue);
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una multiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="qtyValue"><c>AlrilixQuantity</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Multiplicazione degli importi.</returns>
		public static AlrilixMoney operator * (AlrilixMoney moneyValue, AlrilixQuantity qtyValue)
		{
			return Multiply (moneyValue, (AlrilixDecimal)qtyValue);
		}
		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una multiplicazione dell'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="qtyValue"><c>AlrilixQuantity</c> Valore.</param>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Multiplicazione degli importi.</returns>
		public static AlrilixMoney operator * (AlrilixQuantity qtyValue, AlrilixMoney moneyValue)
		{
			return Multiply (moneyValue, (AlrilixDecimal)qtyValue);
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="decimalValue"><c>AlrilixDecimal</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney operator / (AlrilixMoney moneyValue, AlrilixDecimal decimalValue)
		{
			return Divide (moneyValue, decimalValue);
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// </summary>
		/// <param name="number"><c>AlrilixDecimal</c> Valore.</param>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney operator / (AlrilixDecimal number, AlrilixMoney moneyValue)
		{
			if (moneyValue.IsNull || number.IsNull)
				return Divide (moneyValue, number);
			return new AlrilixMoney (number / moneyValue.amount, moneyValue.currency);
		}


		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="qtyValue"><c>AlrilixQuantity</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney operator / (AlrilixMoney moneyValue, AlrilixQuantity qtyValue)
		{
			return Divide (moneyValue, (AlrilixDecimal)qtyValue);
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// L'oggetto di moneta ha la precedenza.
		/// </summary>
		/// <param name="qtyValue"><c>AlrilixQuantity</c> Valore.</param>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney operator / (AlrilixQuantity qtyValue, AlrilixMoney moneyValue)
		{
			return (AlrilixDecimal)qtyValue / moneyValue;
		}

		/// <summary>
		/// Con <c>AlrilixMoney</c> provvede ad eseguire una divisione tra l'importo contenuto nei due oggetti. Viene restituito un oggetto con identica interpretazione della moneta. Gli importi vengono eseguiti
		/// con la massima precisione. Il risultato finale viene arrotondato nella precisione di default. Volendo è possibile eseguire un <c>SetRules</c> per impostare la
		/// precisione finale.
		/// </summary>
		/// <param name="moneyValue"><c>AlrilixMoney</c> Valore.</param>
		/// <param name="number"><c>AlrilixDecimal</c> Valore.</param>
		/// <returns><c>AlrilixMoney</c> Divisione tra gli importi.</returns>
		public static AlrilixMoney Divide (AlrilixMoney moneyValue, AlrilixDecimal number)
		{
			AlrilixMoney retMoney;
			if (!moneyValue.IsNull && !number.IsNull)
				retMoney = new AlrilixMoney (moneyValue.amount / number, moneyValue.currency);
			else
				retMoney = new AlrilixMoney (moneyValue.Divisa);
			return retMoney;
		}
		#endregion

		#region RelationalOperators

		/// <summary>
		/// Questo operatore restituisce un valore boolean che rispecchia la condizione di "minore" in base di confronto dei valori monetari.
		/// </summary>
		/// <param name="oper1"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <param name="oper2"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <returns><c>bool</c> Valore condizionale. Restituisce true in caso di <c>oper1 &lt; oper2</c> altrimenti false.</returns>
		public static bool operator < (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			bool retVal;
			if (!oper1.IsNull && !oper2.IsNull) {
				int comp = oper1.currency.CompareTo (oper2.currency);
				if (comp == 0)
					retVal = oper1.amount < oper2.amount;
				else
					throw new ArgumentException ("AlrilixMoney operator < : Currency is Different!");
			} else
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Questo operatore restituisce un valore boolean che rispecchia la condizione di "maggiore" in base di confronto dei valori monetari.
		/// </summary>
		/// <param name="oper1"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <param name="oper2"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <returns><c>bool</c> Valore condizionale. Restituisce true in caso di <c>oper1 &gt; oper2</c> altrimenti false.</returns>
		public static bool operator > (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			bool retVal;
			if (!oper1.IsNull && !oper2.IsNull) {
				int comp = oper1.currency.CompareTo (oper2.currency);
				if (comp == 0)
					retVal = oper1.amount > oper2.amount;
				else
					throw new ArgumentException ("AlrilixMoney operator > : Currency is Different!");
			} else
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Questo operatore restituisce un valore boolean che rispecchia la condizione di "minore o uguale" in base di confronto dei valori monetari.
		/// </summary>
		/// <param name="oper1"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <param name="oper2"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <returns><c>bool</c> Valore condizionale. Restituisce true in caso di <c>oper1 &lt;= oper2</c> altrimenti false.</returns>
		public static bool operator <= (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			bool retVal;
			if (!oper1.IsNull && !oper2.IsNull) {
				int comp = oper1.currency.CompareTo (oper2.currency);
				if (comp == 0)
					retVal = oper1.amount <= oper2.amount;
				else
					throw new ArgumentException ("AlrilixMoney operator <= : Currency is Different!");
			} else
				retVal = false;

			return retVal;
		}

		/// <summary>
		/// Questo operatore restituisce un valore boolean che rispecchia la condizione di "maggiore o uguale" in base di confronto dei valori monetari.
		/// </summary>
		/// <param name="oper1"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <param name="oper2"><c>AlrilixMoney</c> Valore monetario.</param>
		/// <returns><c>bool</c> Valore condizionale. Restituisce true in caso di <c>oper1 &gt;= oper2</c> altrimenti false.</returns>
		public static bool operator >= (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			bool retVal;
			if (!oper1.IsNull && !oper2.IsNull) {
				int comp = oper1.currency.CompareTo (oper2.currency);
				if (comp == 0)
					retVal = oper1.amount >= oper2.amount;
				else
					throw new ArgumentException ("AlrilixMoney operator >= : Currency is Different!");
			} else
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Confronta due oggetti money.
		/// </summary>
		/// <param name="obj"><c>object</c> operatore di destra.</param>
		/// <returns><c>bool</c> Valore condizionale. Restituisce true in caso l'oggetto obj sia uguale all'oggetto AlrilixMoney.</returns>
		public override bool Equals (object obj)
		{
			bool returnValue = false;
			if(obj is AlrilixMoney)
			{
				AlrilixMoney tmpMoney = (AlrilixMoney)obj;
                if (CheckCurrencyConsistency(tmpMoney))
                    returnValue = CompareToAlrilixMoney(tmpMoney) == 0;
            }
			return returnValue;
		}

		/// <summary>
		/// Mi dice se due oggetti <c>AlrilixMoney</c> sono uguali o meno.
		/// </summary>
		public static bool operator == (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			return (oper1.Equals (oper2));
		}

		/// <summary>
		/// Mi dice se due oggetti <c>AlrilixMoney</c> sono diversi o uguali.
		/// </summary>
		public static bool operator != (AlrilixMoney oper1, AlrilixMoney oper2)
		{
			return !(oper1 == oper2);
		}

		/// <summary>
		/// Metodo ereditato System.Object.
		/// </summary>
		/// <returns>Codice hash dell'oggetto</returns>
		public override int GetHashCode ()
		{
			if (IsNull)
				return 0;
			else
				return amount.GetHashCode () ^ currency.GetHashCode ();
		}
		#endregion

		#region Formatting

		/// <summary>
		/// Ottiene la rappresentazione della stringa i un particolare formato.
		/// </summary>
		/// <returns>Rappresentazione del formato in <c>string</c></returns>
		public override string ToString ()
		{
			if (IsNull)
				return AlrilixDefinitions.NullDisplayValue;
			else {
				decimal tmpDecimal = (decimal)amount;
				NumberFormatInfo customNumberFormat = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone ();
				customNumberFormat.NumberDecimalDigits = currency.LowScale;
				return string.Format (customNumberFormat, "{0:N} {1}", tmpDecimal, currency.CurrencySymbol);
			}
		}

		/// <summary>
		/// Dal formato in <c>string</c> ricostruisce l'elemento <c>AlrilixMoney</c>.
		/// </summary>
		/// <param name="text">rappresentazione in stringa.</param>
		/// <returns>Oggetto <c>AlrilixMoney</c> con valori impostati.</returns>
		public static AlrilixMoney Parse (string text)
		{
			if (text == null)
				throw new ArgumentNullException ("text", "AlrilixMoney.Parse");

			char[] charSeparators = new char[]{' '};
			String[] retVal = text.Split (charSeparators);
			if (retVal.Length < 2)
				throw new FormatException ();
			return new AlrilixMoney (AlrilixDecimal.Parse (retVal[0]), (AlrilixDivisa)retVal[1]);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Restituisce l'oggetto di valuta.
		/// </summary>
		public AlrilixDivisa Divisa {
			get {return currency;}
		}

		/// <summary>
		/// Restituisce la precisione nei confronti della base decimale.
		/// </summary>
		public Byte Precision {
			get {
				if (IsNull)
					throw new InvalidOperationException ("null value extraction");
				return (Byte)amount.Precision;
			}
		}
		
		/// <summary>
		/// Restituisce il fattore di scala di riferimento in base decimale del rappresentazione in stringa.
		/// </summary>
		public Byte Scale {
			get {
				if (IsNull)
					throw new InvalidOperationException ("null value extraction");
				return currency.LowScale;
			}
		}
		
		/// <summary>
		/// Restituisce il metodo di arrotondamento per il formato in stringa.
		/// </summary>
		public Roundings Rounding {
			get {
				if (IsNull)
					throw new InvalidOperationException ("null value extraction");
				return amount.Rounding;
			}
		}
		
		/// <summary>
		/// Restituisce la componente monetaria di massima precisione.
		/// </summary>
		public AlrilixDecimal HighScaleValue {
			get {return amount;}
		}
		#endregion

		#region IComparable
		/// <summary>
		/// Implementa l'interfaccia <c>System.IComparable</c>.
		/// </summary>
		/// <param name="obj">Sorgente per il confronto.</param>
		/// <returns>-1 minore, 0 uguale, 1 maggiore.</returns>
		public int CompareTo(object obj)
		{
			int ret;
			if (obj is AlrilixMoney)
            {
                AlrilixMoney divi = (AlrilixMoney)obj;
                if (currency.Equals(divi.Divisa))
                    ret = CompareToAlrilixMoney(divi);
                else if (IsNull || divi.IsNull)
                    ret = CompareToAlrilixMoney(divi);
                else
                    throw new ArgumentException(DifferenCurrencyMsg);
            }
			else if (obj == null || obj == DBNull.Value)
				ret = 1;
			else
				throw new ArgumentException("Object is not an AlrilixMoney Comparable!");
			return ret;
		}

        private int CompareToAlrilixMoney(AlrilixMoney moneyObj)
        {
			int ret;
			if (!IsNull && !moneyObj.IsNull)
				ret = amount.CompareTo (moneyObj.amount);
			else if (moneyObj.IsNull)
				if (IsNull)
					ret = 0;
				else
					ret = 1;
			else
				ret = -1;

			return ret;
		}
		#endregion

		#region IAlrilixNullable Members
		public bool IsNull {
			get {
				return amount.IsNull || currency.IsNull;
			}
		}

		/// <summary>
		/// Determina se l'oggetto è in uno stato consistente.
		/// </summary>
		public bool IsValid {
			get {
				return !currency.IsNull;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Reimposta l'oggetto rispetto ai parametri in input.
		/// </summary>
		/// <param name="precision">Precisione dell'importo.</param>
		/// <param name="currency">Divisa con scala e metodo di arrotondamento.</param>
		public void SetRules (byte precision, AlrilixDivisa currency)
		{
			if (this.currency.Equals (currency)) {
				amount.SetRules (precision, currency.HighScale, currency.Rounding);
				this.currency = currency;
			} else
				throw new ArgumentException (DifferenCurrencyMsg);
		}
		
		/// <summary>
		/// Reimposta l'oggetto rispetto ai parametri in input.
		/// </summary>
		/// <param name="currency">Divisa con scala e metodo di arrotondamento.</param>
		public void SetRules (AlrilixDivisa currency)
		{
			SetRules ((byte)amount.Precision, currency);
		}

		public AlrilixMoney RoundToLowScale ()
		{
			AlrilixDivisa divi = new AlrilixDivisa (currency);
			divi.HighScale = divi.LowScale;
			SetRules ((byte)amount.Precision, divi);
			return this;
		}
		
		/// <summary>
		/// Verifica che la divisa sia presente.
		/// </summary>
		private void CheckConsistency ()
		{
			if (!IsValid)
				throw new InvalidOperationException ("Currency missing");
		}

		private bool CheckCurrencyConsistency(AlrilixMoney money)
		{
			bool returnValue;
			if (IsNull && money.IsNull)
				returnValue = true;
			else
				returnValue = currency.Equals (money.Divisa);
			return returnValue;
		}
		#endregion

		#region IConvertible

		public TypeCode GetTypeCode ()
		{
			if (IsNull)
				return TypeCode.DBNull;
			else
				return TypeCode.Decimal;
		}

		public bool ToBoolean (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToBoolean (provider);
		}

		public byte ToByte (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToByte (provider);
		}

		public char ToChar (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToChar (provider);
		}

		public DateTime ToDateTime (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToDateTime (provider);
		}

		public decimal ToDecimal (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return (decimal)this;
		}

		public double ToDouble (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return (double)(decimal)this;
		}

		public short ToInt16 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToInt16 (provider);
		}

		public int ToInt32 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToInt32 (provider);
		}

		public long ToInt64 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToInt64 (provider);
		}

		public sbyte ToSByte (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToSByte (provider);
		}

		public float ToSingle (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToSingle (provider);
		}

		public string ToString (IFormatProvider provider)
		{
			if (!IsNull)
				return this.ToString ();
			else
				return AlrilixDefinitions.NullDisplayValue;
		}

		public object ToType (Type conversionType, IFormatProvider provider)
		{
			if (conversionType == typeof(AlrilixMoney) || conversionType == typeof(object))
				return this;
			else if (conversionType == typeof(Nullable<decimal>)) {
				if (IsNull)
					return (Nullable<decimal>)null;
				else
					return (Nullable<decimal>)(decimal)this;
			} else if (conversionType == typeof(AlrilixDecimal)) {
				if (IsNull)
					return AlrilixDecimal.Null;
				else
					return (AlrilixDecimal)this;
			}
			
			throw new InvalidCastException ("AlrilixMoney.ToType " + conversionType.Name);
		}

		public ushort ToUInt16 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");

			return amount.ToUInt16 (provider);
		}

		public uint ToUInt32 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToUInt32 (provider);
		}

		public ulong ToUInt64 (IFormatProvider provider)
		{
			if (IsNull)
				throw new InvalidOperationException ("null value extraction");
			return amount.ToUInt64 (provider);
		}
		#endregion

		#region XmlSerilization
		/// <summary>
		/// Istanza che rappresenta il valore nullo.
		/// </summary>
		public static readonly AlrilixMoney Null = new AlrilixMoney (AlrilixDecimal.Null, AlrilixDivisa.Null);

		public static XmlQualifiedName GetSchemaStatic (XmlSchemaSet xs)
		{
			XmlQualifiedName type = null;
			if (xs != null) {
				xs.Add (GetXmlSchema);
				type = new XmlQualifiedName ("AlrilixMoney", AlrilixDefinitions.AlrilixTypesNameSpace);
			}
			return type;
		}

		public static XmlSchema GetXmlSchema {
			get {
				XmlSerializer validatorXmlSerializer = new XmlSerializer (typeof(XmlSchema));
				StringBuilder strBuilder = new StringBuilder ();
				SchemaBuilderUtility.AddXmlDeclaration (strBuilder);
				SchemaBuilderUtility.AddStartSchemaDeclaration (strBuilder, "AlrilixMoney");
				AlrilixMoney.AppendXmlTypeDefinition (strBuilder);
				SchemaBuilderUtility.AddSchemaElement (strBuilder, "AlrilixMoney");
				SchemaBuilderUtility.AddEndSchemaDeclaration (strBuilder);
				XmlSchema tmpXmlSchema = 
                    (XmlSchema)validatorXmlSerializer.Deserialize (new StringReader (strBuilder.ToString ()));
				return tmpXmlSchema;
			}
		}

		private void Validate(object sender, ValidationEventArgs e)
		{}

		public static void AppendXmlTypeDefinition (StringBuilder sb)
		{
			if (sb != null) {
				AlrilixDecimal.AppendXmlTypeDefinition (sb);
				AlrilixDivisa.AppendXmlTypeDefinition (sb);
				sb.Append ("<xs:complexType name=\"AlrilixMoney\">");
				sb.Append ("<xs:sequence>");
				sb.Append ("<xs:element name=\"Amount\" type=\"AlrilixDecimal\"/>");
				sb.Append ("<xs:element name=\"Currency\" type=\"AlrilixDivisa\"/>");
				sb.Append ("</xs:sequence>");
				sb.Append ("</xs:complexType>");
			}
		}
		#endregion

		#region IXmlSerializable Members

		public XmlSchema GetSchema ()
		{
			return null;
		}

		public void ReadXml (XmlReader reader)
		{
			if (reader != null) {
				try {
					XmlDocument document = new XmlDocument ();
					document.Load (reader);
					document.Schemas.Add (GetXmlSchema);
					document.Validate (new ValidationEventHandler (Validate));
					amount = AlrilixDecimal.ReadXml (document);
					currency = AlrilixDivisa.ReadXml (document);
				} catch(Exception) {
					throw;
				}
			}
		}

		public void WriteXml (XmlWriter writer)
		{
			if (writer != null) {
				writer.WriteStartElement ("AlrilixMoney", AlrilixDefinitions.AlrilixTypesNameSpace);
				writer.WriteStartElement ("Amount");
				AlrilixDecimal.AppenXmlProperties (writer, amount);
				writer.WriteEndElement ();
				writer.WriteStartElement ("Currency");
				AlrilixDivisa.AppenXmlProperties (writer, currency);
				writer.WriteEndElement ();
				writer.WriteEndElement ();
			}
		}
		#endregion
	}
}
